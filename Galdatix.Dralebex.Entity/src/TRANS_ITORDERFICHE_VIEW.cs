/*
 * Header record with a reference, a date, a dispatch number, a branch, a cost group and a source
 * index; none of these fields is nullable.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TRANS_ITORDERFICHE_VIEW
    {
        public short BRANCH { get; set; }

        public short COSTGRP { get; set; }

        public System.DateTime DATE_ { get; set; }

        public string DISPATCHNO { get; set; }

        public int LOGICALREF { get; set; }

        public short SOURCEINDEX { get; set; }
    }
}
