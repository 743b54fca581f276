/*
 * Header record with a client code, a date, a branch, a cost group, a source index, TRCODE, a
 * payment plan, a currency and a trading group, plus several optional e-invoice shorts.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TRANS_ORFICHE_VIEW
    {
        public int LOGICALREF { get; set; }

        public string CLIENTCODE { get; set; }

        public System.DateTime DATE_ { get; set; }

        public short BRANCH { get; set; }

        public short COSTGRP { get; set; }

        public short SOURCEINDEX { get; set; }

        public Nullable<short> CLEINV { get; set; }

        public Nullable<short> SENDMOD { get; set; }

        /// <summary>
        /// EINVOICETYP and EINVOICETYPE are two independent nullable properties, so setting one
        /// leaves the other unchanged.
        /// </summary>
        public Nullable<short> EINVOICETYP { get; set; }

        public Nullable<short> INSTEADOFDESP { get; set; }

        public Nullable<short> PROFILEID { get; set; }

        public Nullable<short> EINVOICETYPE { get; set; }

        public short TRCODE { get; set; }

        public string PAYPLANCODE { get; set; }

        /// <summary>
        /// CCURRENCY is a required short and reads 0 when unset.
        /// </summary>
        public short CCURRENCY { get; set; }

        public string TRADEGROUPCODE { get; set; }
    }
}
