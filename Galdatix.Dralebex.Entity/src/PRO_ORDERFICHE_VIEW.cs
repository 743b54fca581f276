/*
 * Maps a row of PRO_ORDERFICHE_VIEW and forwards LOGICALREF, DATE_ and STATUS to ISelectableEntity
 * and IColoredGrid. ChildList can hold other rows of this same type and PARENTREF carries a
 * nullable reference. This class only stores the two; filling ChildList is left to whoever builds
 * the rows.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("PRO_ORDERFICHE_VIEW", Schema = GlobalProperties.DEYS_STOCKCARD_SYSTEM_COMPANY_PERIOD_SCHEMA_NAME)]
    public class PRO_ORDERFICHE_VIEW : ISelectableEntity, IColoredGrid
    {
        #region CalculationProperies
        public bool Readonly { get; set; }
        public int RecordId { get { return LOGICALREF; } }
        public ulong LongRecordId { get { return (ulong)LOGICALREF; } }
        public bool? CanSelect { get { return null; } }
        public DateTime Date { get { return this.DATE_; } }
        public int Status { get { return this.STATUS; } }
        /// <summary>
        /// Starts null because nothing here assigns it, so callers must create the list before
        /// adding rows to it.
        /// </summary>
        public IList<PRO_ORDERFICHE_VIEW> ChildList { get; set; } 
        #endregion

        public int LOGICALREF { get; set; }
        public string CLDEFINITION { get; set; }
        public string CLCODE { get; set; }
        public string DESTNAME { get; set; }
        public System.DateTime DATE_ { get; set; }
        public string DISPATCHNO { get; set; }
        public string FICHENO { get; set; }
        public string SOURCENAME { get; set; }
        public short STATUS { get; set; }
        public string STATUSINFO { get; set; }
        public string TRANSINFO { get; set; }
        public string LGFICHENO { get; set; }
        public Nullable<short> SOURCEINDEX { get; set; }
        public Nullable<short> DESTINDEX { get; set; }
        public string SHIPCODE { get; set; }
        public string SHIPNAME { get; set; }
        public string TERMINALS { get; set; }
        /// <summary>
        /// Null when the view gives no value; nothing in this class ties it to ChildList.
        /// </summary>
        public Nullable<int> PARENTREF { get; set; }
        public string GROUPCODE { get; set; }
        /// <summary>
        /// A nullable bool, so a row may report true, false or no value at all.
        /// </summary>
        public bool? ISLOGOCHANGED { get; set; }
    }
}
