/*
 * Maps a row of PRO_ORFICHE_VIEW and exposes it to ISelectableEntity and IColoredGrid by
 * forwarding LOGICALREF, DATE_ and STATUS.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("PRO_ORFICHE_VIEW", Schema = GlobalProperties.DEYS_STOCKCARD_SYSTEM_COMPANY_PERIOD_SCHEMA_NAME)]
    public class PRO_ORFICHE_VIEW : ISelectableEntity, IColoredGrid
    {
        #region CalculationProperties
        public bool Readonly { get; set; }
        public int RecordId { get { return LOGICALREF; } }
        /// <summary>
        /// LongRecordId widens LOGICALREF to ulong; in an unchecked context a negative value wraps
        /// to a large number rather than staying negative.
        /// </summary>
        public ulong LongRecordId { get { return (ulong)LOGICALREF; } }
        public bool? CanSelect { get { return null; } }
        public DateTime Date { get { return this.DATE_; } }
        /// <summary>
        /// STATUS is declared as int in this view rather than short, so Status returns it
        /// unchanged.
        /// </summary>
        public int Status { get { return this.STATUS; } }
        #endregion
    
        public int LOGICALREF { get; set; }
        public string CLDEFINITION { get; set; }
        public string CLCODE { get; set; }
        public System.DateTime DATE_ { get; set; }
        public string DOCODE { get; set; }
        public string FICHENO { get; set; }
        public string SOURCENAME { get; set; }
        public int STATUS { get; set; }
        public string STATUSINFO { get; set; }
        public string LGFICHENO { get; set; }
        public Nullable<short> SOURCEINDEX { get; set; }
        public string TERMINALS { get; set; }
    }
}
