/*
 * One item on a tare card, with optional variant and barcode ids, a barcode kind and type that are
 * required here, an AMOUNT and a WEIGHT.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TARELINE
    {
        public int LOGICALREF { get; set; }
        public int TAREREF { get; set; }
        public int ITEMREF { get; set; }
        public Nullable<int> VARIANTREF { get; set; }
        public short BARCODEKIND { get; set; }
        public int BARCODETYPE { get; set; }
        public Nullable<int> BARCODEREF { get; set; }
        public double AMOUNT { get; set; }
        public double WEIGHT { get; set; }
    
        public virtual TARE_CARD TARE_CARD { get; set; }
        public virtual LABEL_CARD LABEL_CARD { get; set; }
    }
}
