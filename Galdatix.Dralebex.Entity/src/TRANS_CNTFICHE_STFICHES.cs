/*
 * Has a reference, a STARTDATE and short code fields; it matches TRANS_CNTFICHE_VIEW plus TRCODE
 * and IOCODE.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TRANS_CNTFICHE_STFICHES
    {
        public int LOGICALREF { get; set; }

        /// <summary>
        /// Non-nullable DateTime, so an unset STARTDATE reads as DateTime.MinValue.
        /// </summary>
        public System.DateTime STARTDATE { get; set; }

        public short BRANCH { get; set; }

        public short SOURCEINDEX { get; set; }

        public short TRCODE { get; set; }

        public short COSTGRP { get; set; }

        public short STATUS { get; set; }

        public short IOCODE { get; set; }
    }
}
