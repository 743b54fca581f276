/*
 * Records one reservation of an item amount, tied to a LABEL_CARD only through a nullable
 * BARCODEREF, with order and location order refs, a RESERVATIONTYPE, creation data, a cancel
 * record, barcode kind and type, and PPROD refs.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    
    public class LABEL_CARD_RESERVED
    {
        public int LOGICALREF { get; set; }
        /// <summary>
        /// Nullable, unlike BARCODEREF in LABEL_CARD_LGREFERENCE and LABEL_CARD_UNITA, so a row can
        /// exist with no card ref at all.
        /// </summary>
        public Nullable<int> BARCODEREF { get; set; }
        public int ITEMREF { get; set; }
        /// <summary>
        /// Non-nullable here although LABEL_CARD.VARIANTREF is nullable, so this field cannot hold
        /// null and copying a null variant needs an int chosen for it.
        /// </summary>
        public int VARIANTREF { get; set; }
        public double AMOUNT { get; set; }
        public int USREF { get; set; }
        public int UOMREF { get; set; }
        public double CONVFACT1 { get; set; }
        public double CONVFACT2 { get; set; }
        public string GROUPCODE { get; set; }
        public Nullable<int> ORDERFICHEREF { get; set; }
        public Nullable<int> ORDERLINEREF { get; set; }
        public Nullable<int> LOCORDERFICHEREF { get; set; }
        public Nullable<int> LOCORDERLINEREF { get; set; }
        public int RESERVATIONTYPE { get; set; }
        /// <summary>
        /// Non-nullable creation date, so an unset row holds DateTime.MinValue.
        /// </summary>
        public System.DateTime CREATEDDATE { get; set; }
        public Nullable<int> CREATEDUSERREF { get; set; }
        public Nullable<int> CREATEDTERMINALREF { get; set; }
        /// <summary>
        /// ISCANCELLED is a plain bool while the three CANCELLED fields below are nullable; nothing
        /// in this class keeps them consistent, so a row can be flagged true with no CANCELLEDDATE
        /// set.
        /// </summary>
        public bool ISCANCELLED { get; set; }
        public Nullable<System.DateTime> CANCELLEDDATE { get; set; }
        public Nullable<int> CANCELLEDUSERREF { get; set; }
        public Nullable<int> CANCELLEDTERMINALREF { get; set; }
        /// <summary>
        /// BARCODEKIND is short? but BARCODETYPE is int? here, whereas LABELPRINT_ORDER stores both
        /// as short?, so copying BARCODETYPE there needs a cast.
        /// </summary>
        public Nullable<short> BARCODEKIND { get; set; }
        public Nullable<int> BARCODETYPE { get; set; }
        public Nullable<int> SLREF { get; set; }
        public Nullable<int> PPRODORDFICHEREF { get; set; }
        public Nullable<int> PPRODLINEREF { get; set; }
    
        public virtual LABEL_CARD LABEL_CARD { get; set; }
    }
}
