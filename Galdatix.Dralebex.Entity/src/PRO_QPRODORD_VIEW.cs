/*
 * Maps a row of PRO_QPRODORD_VIEW and forwards LOGICALREF, DATE_ and STATUS to ISelectableEntity
 * and IColoredGrid. The remaining members are columns read as the view returns them.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("PRO_QPRODORD_VIEW", Schema = GlobalProperties.DEYS_STOCKCARD_SYSTEM_COMPANY_PERIOD_SCHEMA_NAME)]
    public class PRO_QPRODORD_VIEW : ISelectableEntity, IColoredGrid
    {
        #region CalculationProperies
        public bool Readonly { get; set; }
        public int RecordId { get { return LOGICALREF; } }
        public ulong LongRecordId { get { return (ulong)LOGICALREF; } }
        public bool? CanSelect { get { return null; } }
        public DateTime Date { get { return this.DATE_; } }
        /// <summary>
        /// A short STATUS widens to int with its value unchanged.
        /// </summary>
        public int Status { get { return this.STATUS; } }
        #endregion
    
        public int LOGICALREF { get; set; }
        public string FICHENO { get; set; }
        public short SOURCEINDEX { get; set; }
        public string SOURCENAME { get; set; }
        public short STATUS { get; set; }
        public string STATUSINFO { get; set; }
        public System.DateTime DATE_ { get; set; }
        public string DISPATCHNO { get; set; }
        public string LGFICHENO { get; set; }
        public string MATLGFICHENOS { get; set; }
        public string TERMINALS { get; set; }
        /// <summary>
        /// A plain bool here, while QPRODORD.STCITEMSCANBEREADWITHTERMINAL is nullable, so every
        /// row of the view must carry a value.
        /// </summary>
        public bool STCITEMSCANBEREADWITHTERMINAL { get; set; }
    }
}
