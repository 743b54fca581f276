/*
 * Header record that groups lines. It carries TRCODE and IOCODE, a branch and source index, an
 * optional destination branch and index, and optional ids of an order, a CNTFICHE, a client, ship
 * info and an ITORDERFICHE. Its STLINE, ORDERLINE and ESCROWLINE sets list the lines under it, and
 * it also holds two separate ITORDERLINE sets.
 */
namespace Galdatix.Dralebex.Entity
{
    using System;
    using System.Collections.Generic;
    
    public class STFICHE
    {
        /// <summary>
        /// Starts all five collections as empty sets, so lines can be added to a new header without
        /// null checks.
        /// </summary>
        public STFICHE()
        {
            this.ESCROWLINE = new HashSet<ESCROWLINE>();
            this.SOURCEITORDERLINE = new HashSet<ITORDERLINE>();
            this.TARGETITORDERLINE = new HashSet<ITORDERLINE>();
            this.STLINE = new HashSet<STLINE>();
            this.ORDERLINE = new HashSet<ORDERLINE>();
        }
    
        public int LOGICALREF { get; set; }
        public Nullable<int> ORDERFICHEREF { get; set; }
        public Nullable<int> CNTFICHEREF { get; set; }
        public Nullable<int> CLIENTREF { get; set; }
        public Nullable<int> SHIPINFOREF { get; set; }
        public Nullable<short> QUEUENR { get; set; }
        public short TRCODE { get; set; }
        public short IOCODE { get; set; }
        public short BRANCH { get; set; }
        public short SOURCEINDEX { get; set; }
        public Nullable<short> DESTBRANCH { get; set; }
        public Nullable<short> DESTINDEX { get; set; }
        public Nullable<int> LGFICHEREF { get; set; }
        /// <summary>
        /// A required flag, while ISORDERCLIENT below is nullable.
        /// </summary>
        public bool ISTRANSFERED { get; set; }
        public Nullable<bool> ISORDERCLIENT { get; set; }
        public Nullable<int> ITORDERFICHEREF { get; set; }
    
        public virtual ICollection<ESCROWLINE> ESCROWLINE { get; set; }
        /// <summary>
        /// The two ITORDERLINE sets are distinct collections, so a line held in one need not appear
        /// in the other.
        /// </summary>
        public virtual ICollection<ITORDERLINE> SOURCEITORDERLINE { get; set; }
        public virtual ICollection<ITORDERLINE> TARGETITORDERLINE { get; set; }
        public virtual ITORDERFICHE ITORDERFICHE { get; set; }
        public virtual ORDERFICHE ORDERFICHE { get; set; }
        public virtual ICollection<STLINE> STLINE { get; set; }
        public virtual ICollection<ORDERLINE> ORDERLINE { get; set; }
    }
}
