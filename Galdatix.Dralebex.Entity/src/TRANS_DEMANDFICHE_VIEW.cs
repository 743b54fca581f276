/*
 * Carries one header: a reference, a date, a branch, a source index and two code strings; DATE_
 * reads DateTime.MinValue when unset.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TRANS_DEMANDFICHE_VIEW
    {
        public int LOGICALREF { get; set; }

        public System.DateTime DATE_ { get; set; }

        public short BRANCH { get; set; }

        public short SOURCEINDEX { get; set; }

        public string EMPLOYEECODE { get; set; }

        public string DOCODE { get; set; }
    }
}
