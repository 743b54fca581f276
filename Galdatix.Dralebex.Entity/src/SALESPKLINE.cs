/*
 * One line in a sales packet. It may point to an order, a stock line or a second packet
 * (CHILDSALESPACKETREF), and it records the terminal and the time.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class SALESPKLINE
    {
        public int LOGICALREF { get; set; }
        public Nullable<int> ORDERFICHEREF { get; set; }
        public int SALESPACKETREF { get; set; }
        public int SALESPACKETTYPE { get; set; }
        public Nullable<int> STLINEREF { get; set; }
        /// <summary>
        /// Nullable id of a second packet card. Together with SALESPACKETREF, this gives the line
        /// two card references.
        /// </summary>
        public Nullable<int> CHILDSALESPACKETREF { get; set; }
        public int TERMINALREF { get; set; }
        public System.DateTime PROCESSDATE { get; set; }
    
        public virtual SALESPACKET_CARD SALESPACKET_CARD { get; set; }
        public virtual SALESPACKET_CARD SALESPACKET_CARD1 { get; set; }
        public virtual SALESPACKET_TYPE SALESPACKET_TYPE { get; set; }
        public virtual ORDERFICHE ORDERFICHE { get; set; }
        public virtual STLINE STLINE { get; set; }
    }
}
