/*
 * Flat report row giving an item's total AMOUNT in one unit. The item, unit and main-unit flag are
 * nullable, so a row may lack them.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class REPORT_TOTAL_DEPOT_AMOUNT
    {
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public double AMOUNT { get; set; }
        public Nullable<int> ITEMREF { get; set; }
        public string UNITCODE { get; set; }
        public Nullable<bool> MAINUNIT { get; set; }
        public Nullable<int> UOMREF { get; set; }
        public string ITEMNAME3 { get; set; }
        public string ITEMNAME2 { get; set; }
    }
}
