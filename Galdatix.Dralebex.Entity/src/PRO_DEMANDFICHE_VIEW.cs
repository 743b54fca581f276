/*
 * Maps a row of PRO_DEMANDFICHE_VIEW, and its ISelectableEntity and IColoredGrid members only
 * forward columns. LOGICALREF becomes RecordId and LongRecordId, DATE_ becomes Date and STATUS
 * becomes Status.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("PRO_DEMANDFICHE_VIEW", Schema = GlobalProperties.DEYS_STOCKCARD_SYSTEM_COMPANY_PERIOD_SCHEMA_NAME)]
    public class PRO_DEMANDFICHE_VIEW : ISelectableEntity, IColoredGrid
    {
        #region CalculationProperies
        /// <summary>
        /// Readonly is the only calculation member with a setter and is not derived from any
        /// column, so it stays false until a caller sets it.
        /// </summary>
        public bool Readonly { get; set; }
        public int RecordId { get { return LOGICALREF; } }
        public ulong LongRecordId { get { return (ulong)LOGICALREF; } }
        public bool? CanSelect { get { return null; } }
        public DateTime Date { get { return this.DATE_; } }
        /// <summary>
        /// A short STATUS widens to int without loss, so 3 stays 3.
        /// </summary>
        public int Status { get { return this.STATUS; } }
        #endregion
    
        public int LOGICALREF { get; set; }
        public string FICHENO { get; set; }
        public string DOCODE { get; set; }
        public System.DateTime DATE_ { get; set; }
        public short STATUS { get; set; }
        public short SOURCEINDEX { get; set; }
        public string STATUSINFO { get; set; }
        public string SOURCENAME { get; set; }
        public string LGFICHENO { get; set; }
        public string TERMINALS { get; set; }
        public string EMPLOYEENAME { get; set; }
    }
}
