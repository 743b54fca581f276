/*
 * A sales packet identified by BARCODE, with its type, creation time and level, plus optional
 * terminal, user, order, client and ship-info ids. Packet lines point back to packets twice, which
 * is why the card has two line collections.
 */
using System;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Entity
{
    public class SALESPACKET_CARD
    {
        /// <summary>
        /// Starts both line collections empty, so lines can be added to a new card without a null
        /// check.
        /// </summary>
        public SALESPACKET_CARD()
        {
            this.SALESPKLINE = new HashSet<SALESPKLINE>();
            this.SALESPKLINE1 = new HashSet<SALESPKLINE>();
        }
    
        public int LOGICALREF { get; set; }
        public int SALESPACKETTYPE { get; set; }
        public string BARCODE { get; set; }
        public System.DateTime PROCESSDATE { get; set; }
        public short LEVEL_ { get; set; }
        public bool ADDALLLEVEL { get; set; }
        public Nullable<int> TERMINALREF { get; set; }
        public Nullable<int> USERREF { get; set; }
        public Nullable<int> ORDERFICHEREF { get; set; }
        public Nullable<int> CLIENTREF { get; set; }
        public Nullable<int> SHIPINFOREF { get; set; }
    
        public virtual SALESPACKET_TYPE SALESPACKET_TYPE { get; set; }
        public virtual ICollection<SALESPKLINE> SALESPKLINE { get; set; }
        public virtual ICollection<SALESPKLINE> SALESPKLINE1 { get; set; }
        public virtual ORDERFICHE ORDERFICHE { get; set; }
    }
}
