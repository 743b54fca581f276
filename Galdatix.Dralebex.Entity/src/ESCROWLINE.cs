/*
 * Entity for one ESCROWLINE row. It holds an item with optional variant and barcode references, an
 * AMOUNT with its unit references and two conversion factors, and the branch and source index. It
 * also holds optional links to order, user, terminal, shipping and other records. Four navigation
 * properties reach the related STFICHE, ORDERFICHE, LABEL_CARD and ORDERLINE entities.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class ESCROWLINE
    {
        public int LOGICALREF { get; set; }
        public Nullable<int> STFICHEREF { get; set; }
        public int ITEMREF { get; set; }
        public Nullable<int> VARIANTREF { get; set; }
        public Nullable<int> BARCODEREF { get; set; }
        public double AMOUNT { get; set; }
        public int USREF { get; set; }
        public int UOMREF { get; set; }
        public double CONVFACT1 { get; set; }
        public double CONVFACT2 { get; set; }
        public Nullable<int> CLIENTREF { get; set; }
        public short BRANCH { get; set; }
        public short SOURCEINDEX { get; set; }
        public System.DateTime PROCESSDATE { get; set; }
        public Nullable<int> ORDERFICHEREF { get; set; }
        public Nullable<int> ORDERLINEREF { get; set; }
        public Nullable<int> USERREF { get; set; }
        public Nullable<int> TERMINALREF { get; set; }
        public Nullable<int> SHIPINFOREF { get; set; }
        public Nullable<short> BARCODEKIND { get; set; }
        public Nullable<int> BARCODETYPE { get; set; }
        public Nullable<int> SLREF { get; set; }
        public Nullable<int> UNITBARCODEREF { get; set; }

        /// <summary>
        /// These are virtual so Entity Framework can load the related rows lazily through a proxy.
        /// </summary>
        public virtual STFICHE STFICHE { get; set; }
        public virtual ORDERFICHE ORDERFICHE { get; set; }
        public virtual LABEL_CARD LABEL_CARD { get; set; }
        public virtual ORDERLINE ORDERLINE { get; set; }
    }
}
