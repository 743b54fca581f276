/*
 * Holds the same item, amount, unit, conversion and barcode columns as STLINE. It also has the
 * required ids STFICHEREF and STLINEREF, plus optional order and terminal ids. It declares no
 * object references, so related rows are reached by id alone.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class STLINE_CHECK
    {
        public int LOGICALREF { get; set; }
        public int STFICHEREF { get; set; }
        public int STLINEREF { get; set; }
        public int ITEMREF { get; set; }
        public Nullable<int> VARIANTREF { get; set; }
        public Nullable<int> BARCODEREF { get; set; }
        public double AMOUNT { get; set; }
        public int USREF { get; set; }
        public int UOMREF { get; set; }
        public double CONVFACT1 { get; set; }
        public double CONVFACT2 { get; set; }
        public System.DateTime PROCESSDATE { get; set; }
        public Nullable<int> ORDERFICHEREF { get; set; }
        public Nullable<int> ORDERLINEREF { get; set; }
        public Nullable<int> TERMINALREF { get; set; }
        public Nullable<short> BARCODEKIND { get; set; }
        public Nullable<int> BARCODETYPE { get; set; }
        public Nullable<int> SLREF { get; set; }
        public Nullable<int> UNITBARCODEREF { get; set; }
    }
}
