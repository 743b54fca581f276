/*
 * Header record with TRCODE, a source branch and index, source and detail codes, a dispatch
 * number, a cost group, and optional destination, site and PRODORDERTYP values.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TRANS_PPRODORDFICHE_VIEW
    {
        public int LOGICALREF { get; set; }

        public short TRCODE { get; set; }

        public short SOURCEINDEX { get; set; }

        public short BRANCH { get; set; }

        public string SOURCE_WSCODE { get; set; }

        public string SPO_DETAIL_CODE { get; set; }

        public Nullable<int> SRCPOLN_REFERENCE { get; set; }

        public string DISPATCHNO { get; set; }

        /// <summary>
        /// DESTBRANCH and DESTINDEX may be null, while BRANCH and SOURCEINDEX are non-nullable
        /// shorts.
        /// </summary>
        public Nullable<short> DESTBRANCH { get; set; }

        public Nullable<short> DESTINDEX { get; set; }

        public short COSTGRP { get; set; }

        public Nullable<short> SITEID { get; set; }

        public Nullable<short> PRODORDERTYP { get; set; }
    }
}
