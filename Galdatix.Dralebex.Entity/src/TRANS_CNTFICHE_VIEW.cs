/*
 * Holds a reference, a start date and four short codes; it is TRANS_CNTFICHE_STFICHES without
 * TRCODE and IOCODE.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TRANS_CNTFICHE_VIEW
    {
        public int LOGICALREF { get; set; }

        public System.DateTime STARTDATE { get; set; }

        public short BRANCH { get; set; }

        public short SOURCEINDEX { get; set; }

        public short COSTGRP { get; set; }

        public short STATUS { get; set; }
    }
}
