/*
 * Two ISelectableEntity row types for barcode lines with item, unit and amount fields. Each gives
 * an int RecordId and a ulong LongRecordId from its barcode references. Each also sums STAMOUNT
 * and AVAMOUNT into TOTAMOUNT and reports CanSelect as null. QPROD_BARCODE_VIEW falls back across
 * three nullable references for its id, while PPROD_BARCODE_VIEW uses a single int BARCODEREF.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class QPROD_BARCODE_VIEW : ISelectableEntity
    {
        public bool Readonly { get; set; }

        public int RecordId
        {
            get
            {
                // Takes the first set reference in the order BARCODEREF, SLREF, UNITBARCODEREF, or
                // 0 if none is set. For example, BARCODEREF null and SLREF 7 give 7.
                return BARCODEREF ?? SLREF ?? UNITBARCODEREF ?? 0;
            }
        }
        public ulong LongRecordId
        {
            // Uses the same order and fallback as RecordId, widened to ulong.
            get { return (ulong?)BARCODEREF ?? (ulong?)SLREF ?? (ulong?)UNITBARCODEREF ?? 0; }
        }
        public Nullable<double> INSAMOUNT { get; set; }
        public double TOTAMOUNT
        {
            // A null STAMOUNT counts as 0: STAMOUNT 2 with AVAMOUNT 5 gives 7, and STAMOUNT null
            // gives 5.
            get { return (STAMOUNT ?? 0) + AVAMOUNT; }
        }

        public Nullable<bool> CanSelect
        {
            // Returns null on every read, in both view types.
            get { return null; }
        }

        public Nullable<int> BARCODEREF { get; set; }

        public string BARCODE { get; set; }

        public string UNITCODE { get; set; }

        public Nullable<double> STAMOUNT { get; set; }

        public double AVAMOUNT { get; set; }

        public string ITEMCODE { get; set; }

        public string ITEMNAME { get; set; }

        public int ITEMREF { get; set; }

        public int UOMREF { get; set; }

        public double CONVFACT1 { get; set; }

        public double CONVFACT2 { get; set; }

        public int USREF { get; set; }

        public string ITEMNAME3 { get; set; }

        public string ITEMNAME2 { get; set; }

        public short BARCODEKIND { get; set; }

        public Nullable<int> SLREF { get; set; }

        public string BARCODEKINDDEFINITION { get; set; }

        public int BARCODETYPE { get; set; }
        public Nullable<int> UNITBARCODEREF { get; set; }
        public string CLIENTLOTNO { get; set; }
    }

    /// <summary>
    /// Üretim Emri Çalışması Esnasında Çalışılan Ürünün Serisini Tutar.
    /// </summary>
    public class PPROD_BARCODE_VIEW : ISelectableEntity
    {
        public bool Readonly { get; set; }

        public int RecordId
        {
            get { return BARCODEREF; }
        }
        public ulong LongRecordId
        {
            get
            {
                return (ulong)BARCODEREF;
            }
        }
        private double insAmount;
        public Nullable<double> INSAMOUNT
        {
            get { return insAmount; }
            // Stores null as 0, so this getter never returns null, while
            // QPROD_BARCODE_VIEW.INSAMOUNT can.
            set { insAmount = value ?? 0; }
        }
        public double TOTAMOUNT
        {
            // Same null-as-zero sum as in QPROD_BARCODE_VIEW.
            get { return (STAMOUNT ?? 0) + AVAMOUNT; }
        }

        public Nullable<bool> CanSelect
        {
            get { return null; }
        }

        public int BARCODEREF { get; set; }

        public string BARCODE { get; set; }

        public string UNITCODE { get; set; }

        public Nullable<double> STAMOUNT { get; set; }

        public double AVAMOUNT { get; set; }

        public string ITEMCODE { get; set; }

        public string ITEMNAME { get; set; }

        public int ITEMREF { get; set; }

        public int UOMREF { get; set; }

        public double CONVFACT1 { get; set; }

        public double CONVFACT2 { get; set; }

        public int USREF { get; set; }

        public int VARIANTREF { get; set; }
    }
}
