/*
 * Entity for one ERP_TRANSFER_EXTENSION_VALUE row: a string VALUE stored against FIELDREF,
 * STFICHEREF and an optional STLINEREF, with a navigation property back to its
 * ERP_TRANSFER_EXTENSION_FILED.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class ERP_TRANSFER_EXTENSION_VALUE
    {
        public int LOGICALREF { get; set; }
        public int STFICHEREF { get; set; }
        public Nullable<int> STLINEREF { get; set; }
        public int FIELDREF { get; set; }
        public string VALUE { get; set; }
        public int TEMINALREF { get; set; }
        public System.DateTime PROCESSDATE { get; set; }
    
        public virtual ERP_TRANSFER_EXTENSION_FILED ERP_TRANSFER_EXTENSION_FILED { get; set; }
    }
}
