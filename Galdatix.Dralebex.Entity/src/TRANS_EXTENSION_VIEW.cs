/*
 * Stores one VALUE as a string beside OBJECTFIELDNAME and OBJECTDATATYPE, so readers convert it
 * themselves; STLINEREF may be null.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TRANS_EXTENSION_VIEW
    {
        public int LOGICALREF { get; set; }

        public int TYPE { get; set; }

        public string OBJECTFIELDNAME { get; set; }

        public string OBJECTDATATYPE { get; set; }

        public Nullable<int> STLINEREF { get; set; }

        public string VALUE { get; set; }
    }
}
