/*
 * Stock location row for an item, with amount, unit, branch, source index and a blocked flag, and
 * a derived DESCRIPTION.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity;
    using System.Data.Entity.Spatial;
    
    public partial class PRO_ITEM_LOCATION
    {
        public int LOCATIONREF { get; set; }
        public string CODE { get; set; }
        public Nullable<double> AMOUNT { get; set; }
        public string UNITCODE { get; set; }
        public Nullable<short> BRANCH { get; set; }
        public Nullable<short> SOURCEINDEX { get; set; }
        public Nullable<int> UOMREF { get; set; }
        public bool ISBLOCKED { get; set; }

        public string DESCRIPTION
        {
            // Blocked locations get an HTML italic marker. For example, a blocked A-01 gives "A-01
            // <i>(Blocked)</i>" and an unblocked one gives just "A-01", so the text can contain
            // markup.
            get { return string.Format("{0}{1}", CODE, ISBLOCKED ? " <i>(Blocked)</i>" : string.Empty); }
        }
    }
}
