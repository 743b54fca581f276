/*
 * Maps a row of PRO_PPRODORD_ORDER_VIEW holding item and unit data, MASTER, ROUTING and BOMREV
 * codes and names, and the ACCAMOUNT and PLNAMOUNT figures. Its columns are forwarded to the
 * ISelectableEntity and IColoredGrid members.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("PRO_PPRODORD_ORDER_VIEW", Schema = GlobalProperties.DEYS_STOCKCARD_SYSTEM_COMPANY_PERIOD_SCHEMA_NAME)]
    public class PRO_PPRODORD_ORDER_VIEW : ISelectableEntity, IColoredGrid
    {
        #region CalculationProperies
        public bool Readonly { get; set; }
        public int RecordId { get { return LOGICALREF; } }
        public ulong LongRecordId { get { return (ulong)LOGICALREF; } }
        public bool? CanSelect { get { return null; } }
        /// <summary>
        /// DATE_ is nullable in this view, so Date falls back to DateTime.Today, the current local
        /// date at midnight. For a row with no date, reads on different days therefore return
        /// different values.
        /// </summary>
        public DateTime Date { get { return this.DATE_ ?? DateTime.Today; } }
        public int Status { get { return this.STATUS; } }
        #endregion
    
        public string FICHENO { get; set; }
        public Nullable<System.DateTime> DATE_ { get; set; }
        public string DISPATCHNO { get; set; }
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public string UNITCODE { get; set; }
        public short STATUS { get; set; }
        /// <summary>
        /// FACTORY is text here, while PPRODORD.FACTORY is a short.
        /// </summary>
        public string FACTORY { get; set; }
        public int LOGICALREF { get; set; }
        public string STATUSINFO { get; set; }
        public string LGPRODORDFICHENO { get; set; }
        public string LGFICHENO { get; set; }
        public string MASTERCODE { get; set; }
        public string MASTERNAME { get; set; }
        public string ROUTINGCODE { get; set; }
        public string ROUTINGNAME { get; set; }
        public string BOMREVCODE { get; set; }
        public string BOMREVNAME { get; set; }
        /// <summary>
        /// ACCAMOUNT and PLNAMOUNT are nullable and pass through as read; nothing here fills in a
        /// missing value.
        /// </summary>
        public Nullable<double> ACCAMOUNT { get; set; }
        public Nullable<double> PLNAMOUNT { get; set; }
        public string ITEMNAME3 { get; set; }
        public string ITEMNAME2 { get; set; }
        public string CLCODE { get; set; }
        public string CLDEFINITION { get; set; }
        public string LINESPECODE { get; set; }
    }
}
