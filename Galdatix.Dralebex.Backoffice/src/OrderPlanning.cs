/*
 * Holds a start and end date, an optional source branch and index, a required destination branch
 * and index, and two boolean flags.
 */
using System;
namespace Galdatix.Dralebex.Backoffice
{
    public class OrderPlanning
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public Int16? Branch { get; set; }
        public Int16? Sourceindex { get; set; }
        public Int16 DestBranch { get; set; }
        public Int16 DestSourceindex { get; set; }
        public bool SalesPicking { get; set; }
        public bool Ean1 { get; set; }
    }
}
