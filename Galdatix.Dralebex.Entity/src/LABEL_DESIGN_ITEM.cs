/*
 * Links a LABEL_DESIGN to an item and an optional variant, with an object reference only on the
 * design side.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    
    public class LABEL_DESIGN_ITEM
    {
        public int LOGICALREF { get; set; }
        public int LABELDESINGREF { get; set; }
        public int ITEMREF { get; set; }
        public Nullable<int> VARIANTREF { get; set; }
    
        public virtual LABEL_DESIGN LABEL_DESIGN { get; set; }
    }
}
