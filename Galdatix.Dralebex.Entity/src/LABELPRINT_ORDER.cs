/*
 * Records one label print request: a design ref, a barcode ref and LABELCOUNT, the asking
 * terminal, the service and optional printer, order date and print result, plus optional barcode
 * type and kind, display amount and unit, and setting ref. Unlike FORMPRINT_ORDER it holds ids
 * only and no object references.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;

    public class LABELPRINT_ORDER
    {
        public int LOGICALREF { get; set; }
        public int LABELDESINGREF { get; set; }
        public int BARCODEREF { get; set; }
        public int LABELCOUNT { get; set; }
        public int TERMINALREF { get; set; }
        public int FORMPRINTSERVICEREF { get; set; }
        public int? FORMPRINTSERVICEPRINTERREF { get; set; }
        public System.DateTime ORDERDATE { get; set; }
        /// <summary>
        /// Three states: true, false or null when no value is stored.
        /// </summary>
        public Nullable<bool> ISRPRINTED { get; set; }
        public Nullable<System.DateTime> PRINTDATE { get; set; }
        public string MESSAGE { get; set; }
        /// <summary>
        /// BARCODETYPE is short? here, while LABEL_CARD_RESERVED stores it as int?, so copying from
        /// there into here needs a cast.
        /// </summary>
        public Nullable<short> BARCODETYPE { get; set; }
        public Nullable<short> BARCODEKIND { get; set; }
        public Nullable<double> DISPLAYAMOUNT { get; set; }
        public Nullable<int> DISPLAYUOMREF { get; set; }
        public Nullable<int> LGSETREF { get; set; }
    }
}
