/*
 * Maps a row of PRO_LOCORDERFICHE_VIEW holding source and destination location references and
 * codes, plus the CONSTITUENT fields. LOGICALREF, DATE_ and STATUS are forwarded to the
 * ISelectableEntity and IColoredGrid members.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("PRO_LOCORDERFICHE_VIEW", Schema = GlobalProperties.DEYS_STOCKCARD_SYSTEM_COMPANY_PERIOD_SCHEMA_NAME)]
    public class PRO_LOCORDERFICHE_VIEW : ISelectableEntity, IColoredGrid
    {
        #region CalculationProperies
        public bool Readonly { get; set; }
        public int RecordId { get { return LOGICALREF; } }
        public ulong LongRecordId { get { return (ulong)LOGICALREF; } }
        public bool? CanSelect { get { return null; } }
        public DateTime Date { get { return this.DATE_; } }
        /// <summary>
        /// STATUS is a plain short here, while SOURCEINDEX and BRANCH are nullable, so Status never
        /// needs a null fallback.
        /// </summary>
        public int Status { get { return this.STATUS; } }
        #endregion
    
        public int LOGICALREF { get; set; }
        public string FICHENO { get; set; }
        public System.DateTime DATE_ { get; set; }
        public string STATUSINFO { get; set; }
        /// <summary>
        /// This is nullable here, unlike SOURCEINDEX in PRO_CNTFICHE_VIEW, so callers comparing it
        /// with a short must handle null.
        /// </summary>
        public Nullable<short> SOURCEINDEX { get; set; }
        public string SOURCENAME { get; set; }
        public string TERMINALS { get; set; }
        /// <summary>
        /// SOURCELOCATIONREF and DESTLOCATIONREF are non-nullable ints, so every row must carry
        /// both.
        /// </summary>
        public int SOURCELOCATIONREF { get; set; }
        public int DESTLOCATIONREF { get; set; }
        public Nullable<short> BRANCH { get; set; }
        public short STATUS { get; set; }
        public string SOURCELOCCODE { get; set; }
        public string DESTLOCCODE { get; set; }
        public string CONSTITUENTFICHENO { get; set; }
        public string CONSTITUENTGROUPCODE { get; set; }
        public string CONSTITUENTTRCODEINFO { get; set; }
    }
}
