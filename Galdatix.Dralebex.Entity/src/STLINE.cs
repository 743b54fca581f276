/*
 * One line of item movement: the item, optional variant and barcode, AMOUNT in unit UOMREF with
 * two conversion factors, branch and source index, and the time it was processed. Many nullable
 * ids tie the line to related records, such as an order line, a CNTDETAIL, a QPRODLINE, a
 * PPRODLINE or an ITORDERLINE, each with a matching object reference. It also records the creating
 * user and terminal, and an optional check made by a terminal.
 */
using System;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Entity
{
    public class STLINE
    {
        /// <summary>
        /// Starts SALESPKLINE empty, so packet lines can be attached to a new line without a null
        /// check.
        /// </summary>
        public STLINE()
        {
            this.SALESPKLINE = new HashSet<SALESPKLINE>();
        }
    
        public int LOGICALREF { get; set; }
        /// <summary>
        /// Nullable, so a line need not belong to a header in STFICHE.
        /// </summary>
        public Nullable<int> STFICHEREF { get; set; }
        public short TRCODE { get; set; }
        public short IOCODE { get; set; }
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
        public Nullable<short> DESTBRANCH { get; set; }
        public Nullable<short> DESTINDEX { get; set; }
        public System.DateTime PROCESSDATE { get; set; }
        public Nullable<int> ORDERFICHEREF { get; set; }
        public Nullable<int> ORDERLINEREF { get; set; }
        public Nullable<int> CNTFICHEREF { get; set; }
        public Nullable<int> CNTDETAILREF { get; set; }
        public Nullable<int> QPRODREF { get; set; }
        public Nullable<int> QPRODLINEREF { get; set; }
        public Nullable<int> USERREF { get; set; }
        public Nullable<int> TERMINALREF { get; set; }
        public Nullable<int> SHIPINFOREF { get; set; }
        public Nullable<int> PPRODORDREF { get; set; }
        public Nullable<int> PPRODORDFICHEREF { get; set; }
        public Nullable<int> PPRODLINEREF { get; set; }
        public string SPECODE { get; set; }
        public Nullable<bool> ISCSNOENTRY { get; set; }
        /// <summary>
        /// A second order-line id besides ORDERLINEREF. Only ORDERLINEREF has an object reference
        /// here.
        /// </summary>
        public Nullable<int> MAINORDERLINEREF { get; set; }
        public Nullable<int> STCOMPLNREF { get; set; }
        /// <summary>
        /// A check is recorded through three separate nullable columns: this flag, the checking
        /// terminal's id and the time. This class does not keep them in step, so callers set them
        /// together.
        /// </summary>
        public Nullable<bool> CHECKED { get; set; }
        public Nullable<int> CHECKEDBYTERMINALREF { get; set; }
        public Nullable<System.DateTime> CHECKEDDATE { get; set; }
        public Nullable<int> POLINEREF { get; set; }
        /// <summary>
        /// BARCODEKIND and BARCODETYPE sit beside BARCODEREF and UNITBARCODEREF. All four are
        /// nullable, so a line may carry no barcode data at all.
        /// </summary>
        public Nullable<short> BARCODEKIND { get; set; }
        public Nullable<int> BARCODETYPE { get; set; }
        public Nullable<int> SLREF { get; set; }
        public Nullable<int> UNITBARCODEREF { get; set; }
        public Nullable<int> ITORDERFICHEREF { get; set; }
        public Nullable<int> ITORDERLINEREF { get; set; }
        public Nullable<int> PRODUCTIONSTLINEREF { get; set; }
    
        public virtual CNTDETAIL CNTDETAIL { get; set; }
        public virtual CNTFICHE CNTFICHE { get; set; }
        public virtual ITORDERFICHE ITORDERFICHE { get; set; }
        public virtual ITORDERLINE ITORDERLINE { get; set; }
        /// <summary>
        /// The LABEL_CARD reference has no matching id property in this class.
        /// </summary>
        public virtual LABEL_CARD LABEL_CARD { get; set; }
        public virtual ORDERFICHE ORDERFICHE { get; set; }
        public virtual PPRODLINE PPRODLINE { get; set; }
        public virtual PPRODORD PPRODORD { get; set; }
        public virtual PPRODORDFICHE PPRODORDFICHE { get; set; }
        public virtual QPRODLINE QPRODLINE { get; set; }
        public virtual QPRODORD QPRODORD { get; set; }
        public virtual ICollection<SALESPKLINE> SALESPKLINE { get; set; }
        public virtual STFICHE STFICHE { get; set; }
        public virtual ORDERLINE ORDERLINE { get; set; }
    }
}
