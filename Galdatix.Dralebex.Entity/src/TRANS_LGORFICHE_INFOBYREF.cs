/*
 * Gathers many header-level fields keyed by LGORFICHEREF: trading and code fields, currency and
 * rate settings, explanation lines, e-invoice options, payment details, tax exception reasons, and
 * a contact and address block. It is plain data with auto-properties; nothing here computes or
 * validates a value. Many value fields are nullable, so readers must treat a missing value apart
 * from zero.
 */
using System;

namespace Galdatix.Dralebex.Entity
{
    public class TRANS_LGORFICHE_INFOBYREF
    {

        public string TRADINGGRP { get; set; }

        public string CYPHCODE { get; set; }

        public string DOCTRACKINGNR { get; set; }

        public string PAYPLANCODE { get; set; }

        public string SALESMANCODE { get; set; }

        public string PROJECTCODE { get; set; }

        /// <summary>
        /// Both exchange-type shorts are nullable, so callers must handle no value.
        /// </summary>
        public Nullable<short> GENEXCTYP { get; set; }

        public Nullable<short> LINEEXCTYP { get; set; }

        public string EMUHACCCODE { get; set; }

        public string GENEXP1 { get; set; }

        public string GENEXP2 { get; set; }

        public string GENEXP3 { get; set; }

        public string GENEXP4 { get; set; }

        /// <summary>
        /// TRCURR and TRRATE may be null, while UPDCURR and UPDTRCURR always hold a value and read
        /// 0 when never set.
        /// </summary>
        public Nullable<short> TRCURR { get; set; }

        public short UPDCURR { get; set; }

        public short UPDTRCURR { get; set; }

        public Nullable<double> TRRATE { get; set; }

        /// <summary>
        /// DEPARTMENT and FACTORYNR are plain shorts and read 0 when never set, so 0 cannot be told
        /// apart from unset.
        /// </summary>
        public short DEPARTMENT { get; set; }

        public short FACTORYNR { get; set; }

        /// <summary>
        /// UPDLOCALORTRAMNT is a string, not a short like UPDCURR, so any test on it compares text.
        /// </summary>
        public string UPDLOCALORTRAMNT { get; set; }

        public string SPECODE { get; set; }

        public string SHPAGNCOD { get; set; }

        public string SHPTYPCOD { get; set; }

        /// <summary>
        /// EINVOICE, EINVOICETYP, SENDMOD, PROFILEID and both INSTEADOFDESP properties are nullable
        /// shorts.
        /// </summary>
        public Nullable<short> EINVOICE { get; set; }

        public string INSTALLMENTNUMBER { get; set; }

        public string INTPAYMENTAGENT { get; set; }

        /// <summary>
        /// INTPAYMENTDATE is a nullable int rather than a DateTime, so how it maps to a date rests
        /// with the code that reads it.
        /// </summary>
        public Nullable<int> INTPAYMENTDATE { get; set; }

        public Nullable<short> INTPAYMENTTYPE { get; set; }

        public string INTSALESADDR { get; set; }

        public string VATEXCEPTCODE { get; set; }

        public string VATEXCEPTREASON { get; set; }

        public string ATAXEXCEPTREASON { get; set; }

        public Nullable<double> REPORTRATE { get; set; }

        public string GENEXP5 { get; set; }

        public string GENEXP6 { get; set; }

        public Nullable<short> EINVOICETYP { get; set; }

        public Nullable<short> SENDMOD { get; set; }

        public Nullable<short> INSTEADOFDESP { get; set; }

        public string INTPAYMENTDESC { get; set; }

        public Nullable<short> ORFINSTEADOFDESP { get; set; }

        public string EDESCRIPTION { get; set; }

        public Nullable<short> PROFILEID { get; set; }

        /// <summary>
        /// From TCKNO to AFFECTRISK every field is a string except ISPERCURR, ISCOMP and
        /// AFFECTRISK, which are nullable shorts.
        /// </summary>
        public string TCKNO { get; set; }

        public string DISTRICT { get; set; }

        public string EMAILADDR { get; set; }

        public Nullable<short> ISPERCURR { get; set; }

        public string TAXOFFICE { get; set; }

        public string TELCODES1 { get; set; }

        public string TELCODES2 { get; set; }

        public string TELNRS1 { get; set; }

        public string TELNRS2 { get; set; }

        public string NAME { get; set; }

        public string SURNAME { get; set; }

        public string ADDR1 { get; set; }

        public string ADDR2 { get; set; }

        public string CITYCODE { get; set; }

        public string CITY { get; set; }

        public string COUNTRYCODE { get; set; }

        public string COUNTRY { get; set; }

        public string POSTCODE { get; set; }

        public string DISTRICTCODE { get; set; }

        public string TOWNCODE { get; set; }

        public string TOWN { get; set; }

        public Nullable<short> ISCOMP { get; set; }

        public string TAXNR { get; set; }

        public string DEFINITION_ { get; set; }

        public Nullable<short> AFFECTRISK { get; set; }

        /// <summary>
        /// LGORFICHEREF is the only non-nullable int here and reads 0 when unset.
        /// </summary>
        public int LGORFICHEREF { get; set; }
    }
}
