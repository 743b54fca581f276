/*
 * Sets a default unit for one item barcode type: a UOMREF, a MAINUNIT flag and an optional AMOUNT.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    
    public class ITEM_BARCODETYPE_DEFAULT_UNIT
    {
        public int LOGICALREF { get; set; }
        public int ITEMBARCODETYPEREF { get; set; }
        public bool MAINUNIT { get; set; }
        /// <summary>
        /// Null means no amount is stored, which differs from a stored 0.
        /// </summary>
        public Nullable<double> AMOUNT { get; set; }
        public int UOMREF { get; set; }
    
        public virtual ITEM_BARCODETYPE ITEM_BARCODETYPE { get; set; }
    }
}
