/*
 * Maps a row of PRO_CNTFICHE_VIEW and serves ISelectableEntity and IColoredGrid by forwarding to
 * its columns. RecordId and LongRecordId come from LOGICALREF, Date comes from STARTDATE, and
 * Status is STATUS widened to int.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("PRO_CNTFICHE_VIEW", Schema = GlobalProperties.DEYS_STOCKCARD_SYSTEM_COMPANY_PERIOD_SCHEMA_NAME)]
    public class PRO_CNTFICHE_VIEW : ISelectableEntity, IColoredGrid
    {
        #region CalculationProperies
        public bool Readonly { get; set; }
        public int RecordId { get { return LOGICALREF; } }
        /// <summary>
        /// Outside a checked context, a negative LOGICALREF wraps when cast to ulong, so -1 becomes
        /// 18446744073709551615; positive values keep their number.
        /// </summary>
        public ulong LongRecordId { get { return (ulong)LOGICALREF; } }
        /// <summary>
        /// Always null, so this class gives no answer for an individual row.
        /// </summary>
        public bool? CanSelect { get { return null; } }
        public DateTime Date { get { return this.STARTDATE; } }
        public int Status { get { return this.STATUS; } }
        #endregion
    
        public int LOGICALREF { get; set; }
        public System.DateTime STARTDATE { get; set; }
        public string FICHENO { get; set; }
        public string SOURCENAME { get; set; }
        public short STATUS { get; set; }
        public string STATUSINFO { get; set; }
        public Nullable<System.DateTime> ENDDATE { get; set; }
        public short SOURCEINDEX { get; set; }
        public string LGFICHENO { get; set; }
        public string TERMINALS { get; set; }
    }
}
