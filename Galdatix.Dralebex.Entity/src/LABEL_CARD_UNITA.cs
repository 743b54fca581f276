/*
 * Stores one extra unit for a LABEL_CARD: a UOMREF, an AMOUNT in it, an optional MAINUNIT flag and
 * optional CONVFACT1 and CONVFACT2.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    
    public class LABEL_CARD_UNITA
    {
        public int LOGICALREF { get; set; }
        public int BARCODEREF { get; set; }
        public int UOMREF { get; set; }
        public double AMOUNT { get; set; }
        /// <summary>
        /// A nullable flag, unlike the plain bool MAINUNIT in ITEM_BARCODETYPE_DEFAULT_UNIT.
        /// </summary>
        public Nullable<bool> MAINUNIT { get; set; }
        public Nullable<double> CONVFACT1 { get; set; }
        public Nullable<double> CONVFACT2 { get; set; }
    
        public virtual LABEL_CARD LABEL_CARD { get; set; }
    }
}
