/*
 * Holds a per-LANGUAGE NAME for a TRCODE, with a navigation back to its TRCODE_INFO parent.
 */
using System;
namespace Galdatix.Dralebex.Entity
{
    public class TRCODE_INFO_NAME
    {
        public int LOGICALREF { get; set; }

        public Int16 TRCODE { get; set; }
        public string LANGUAGE { get; set; }
        public string NAME { get; set; }

        public virtual TRCODE_INFO TRCODE_INFO { get; set; }
    }
}
