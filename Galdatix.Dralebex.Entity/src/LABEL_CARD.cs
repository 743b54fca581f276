/*
 * Holds one labelled card: the BARCODE string, item and optional variant, an amount with its
 * USREF, UOMREF and CONVFACT values, optional size and weight measures, lot, dates, and order and
 * PPROD refs. It also holds eight related collections, from CNTLINE through STLINE, which the
 * constructor creates empty.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    
    public class LABEL_CARD
    {
        /// <summary>
        /// All eight collections start as empty HashSets, so adding to any of them on a new card
        /// needs no null check.
        /// </summary>
        public LABEL_CARD()
        {
            this.CNTLINE = new HashSet<CNTLINE>();
            this.ESCROWLINE = new HashSet<ESCROWLINE>();
            this.LABEL_CARD_LGREFERENCE = new HashSet<LABEL_CARD_LGREFERENCE>();
            this.LABEL_CARD_RESERVED = new HashSet<LABEL_CARD_RESERVED>();
            this.LABEL_CARD_UNITA = new HashSet<LABEL_CARD_UNITA>();
            this.TARELINE = new HashSet<TARELINE>();
            this.LOCLINE = new HashSet<LOCLINE>();
            this.STLINE = new HashSet<STLINE>();
        }
    
        public int LOGICALREF { get; set; }
        public string BARCODE { get; set; }
        public int ITEMREF { get; set; }
        public Nullable<int> VARIANTREF { get; set; }
        /// <summary>
        /// A plain double; CONVFACT1 and CONVFACT2 are stored beside it and never applied by this
        /// class.
        /// </summary>
        public double AMOUNT { get; set; }
        public int USREF { get; set; }
        public int UOMREF { get; set; }
        public double CONVFACT1 { get; set; }
        public double CONVFACT2 { get; set; }
        /// <summary>
        /// Each measure is nullable, so null means nothing is recorded while 0 is a stored zero.
        /// </summary>
        public Nullable<double> WIDTH { get; set; }
        public Nullable<double> LENGTH { get; set; }
        public Nullable<double> HEIGHT { get; set; }
        /// <summary>
        /// AREA and VOLUME are stored independently; nothing here derives them from WIDTH, LENGTH
        /// and HEIGHT, so a card with width 2 and length 3 can hold any AREA.
        /// </summary>
        public Nullable<double> AREA { get; set; }
        public Nullable<double> VOLUME { get; set; }
        public Nullable<double> WEIGHT { get; set; }
        public string DEFAULTLOCATION { get; set; }
        /// <summary>
        /// Non-nullable, so an unset card holds DateTime.MinValue, while EXPIRATIONDATE and
        /// PRODUCTIONDATE can be null.
        /// </summary>
        public System.DateTime PROCESSDATE { get; set; }
        public int LGSETREF { get; set; }
        public Nullable<System.DateTime> EXPIRATIONDATE { get; set; }
        public string CLIENTLOTNO { get; set; }
        public string SPECODE { get; set; }
        /// <summary>
        /// Three states: true, false or null.
        /// </summary>
        public Nullable<bool> ISCSNO { get; set; }
        public Nullable<int> ORDERFICHEREF { get; set; }
        public Nullable<int> ORDERLINEREF { get; set; }
        public Nullable<double> TARE { get; set; }
        public Nullable<System.DateTime> PRODUCTIONDATE { get; set; }
        public Nullable<short> TYPE { get; set; }
        public string NAME { get; set; }
        public Nullable<int> PPRODORDREF { get; set; }
        public Nullable<int> PPRODORDFICHEREF { get; set; }
        public Nullable<int> PPRODLINEREF { get; set; }
    
        public virtual ICollection<CNTLINE> CNTLINE { get; set; }
        public virtual ICollection<ESCROWLINE> ESCROWLINE { get; set; }
        public virtual ICollection<LABEL_CARD_LGREFERENCE> LABEL_CARD_LGREFERENCE { get; set; }
        public virtual ICollection<LABEL_CARD_RESERVED> LABEL_CARD_RESERVED { get; set; }
        public virtual ICollection<LABEL_CARD_UNITA> LABEL_CARD_UNITA { get; set; }
        public virtual ICollection<TARELINE> TARELINE { get; set; }
        public virtual ICollection<LOCLINE> LOCLINE { get; set; }
        public virtual ICollection<STLINE> STLINE { get; set; }
    }
}
