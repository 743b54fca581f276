/*
 * Maps a row of PRO_QPRODORD_LINK_VIEW holding item, unit and amount columns. It implements
 * ISelectableEntity but not IColoredGrid and has no Date or Status member.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;
    
    [Table("PRO_QPRODORD_LINK_VIEW", Schema = GlobalProperties.DEYS_STOCKCARD_SYSTEM_COMPANY_PERIOD_SCHEMA_NAME)]
    public class PRO_QPRODORD_LINK_VIEW : ISelectableEntity
    {
        #region CalculationProperies
        public bool Readonly { get; set; }
        public int RecordId { get { return LOGICALREF; } }
        /// <summary>
        /// Widens LOGICALREF to ulong, so a negative value wraps in an unchecked context.
        /// </summary>
        public ulong LongRecordId { get { return (ulong)LOGICALREF; } }
        public bool? CanSelect { get { return null; } }
        #endregion
    
        public string FICHENO { get; set; }
        public string SOURCENAME { get; set; }
        public string STATUSINFO { get; set; }
        public System.DateTime DATE_ { get; set; }
        public string DISPATCHNO { get; set; }
        public int LOGICALREF { get; set; }
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public string UNITCODE { get; set; }
        /// <summary>
        /// AMOUNT and STAMOUNT are both nullable and kept separate; nothing here compares or
        /// combines them.
        /// </summary>
        public double? AMOUNT { get; set; }
        public double? STAMOUNT { get; set; }
        public string LGFICHENO { get; set; }
        public string ITEMNAME3 { get; set; }
        public string ITEMNAME2 { get; set; }
    }
}
