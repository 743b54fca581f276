/*
 * Links a LABEL_CARD, by BARCODEREF and object reference, to optional outside refs for a
 * production order, order fiche and line with its TRCODE, client and ship info, plus optional user
 * and terminal refs, a PROCESSDATE and a cancel flag.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    
    public class LABEL_CARD_LGREFERENCE
    {
        public int LOGICALREF { get; set; }
        public int BARCODEREF { get; set; }
        public Nullable<int> LGPRODORDREF { get; set; }
        public Nullable<int> LGORFICHEREF { get; set; }
        public Nullable<int> LGORFLINEREF { get; set; }
        public Nullable<short> LGORFTRCODE { get; set; }
        public Nullable<int> CLIENTREF { get; set; }
        public Nullable<int> SHIPINFOREF { get; set; }
        /// <summary>
        /// Non-nullable, so an unset row holds DateTime.MinValue.
        /// </summary>
        public System.DateTime PROCESSDATE { get; set; }
        public Nullable<int> USERREF { get; set; }
        public Nullable<int> TERMINALREF { get; set; }
        /// <summary>
        /// A plain bool, so a new row starts as false.
        /// </summary>
        public bool ISCANCELLED { get; set; }
    
        public virtual LABEL_CARD LABEL_CARD { get; set; }
    }
}
