/*
 * Links a BARCODE to INSLTRANSREF and INTRANSREF, with AMOUNT, SOURCEAMOUNT, SITEID and two
 * optional dates.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TRANS_ERP_BARCODE_SOURCE_LINE_VIEW
    {
        public double AMOUNT { get; set; }

        public int INSLTRANSREF { get; set; }

        public string BARCODE { get; set; }

        public int INTRANSREF { get; set; }

        public double SOURCEAMOUNT { get; set; }

        /// <summary>
        /// Either date may be null, and nothing in this class relates the two dates to each other.
        /// </summary>
        public Nullable<System.DateTime> EXPIRATIONDATE { get; set; }

        public Nullable<System.DateTime> PRODUCTIONDATE { get; set; }

        public short SITEID { get; set; }
    }
}
