/*
 * Flat report row per item and unit with two quantity columns, LAMOUNT and PAMOUNT, and a STOCKREF
 * that may be null.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class REPORT_DEPOTSTATE
    {
        public string ITEMCODE { get; set; }
        public string ITEMNAME { get; set; }
        public double LAMOUNT { get; set; }
        public double PAMOUNT { get; set; }
        public Nullable<int> STOCKREF { get; set; }
        public string UNITCODE { get; set; }
        public string ITEMNAME3 { get; set; }
        public string ITEMNAME2 { get; set; }
    }
}
