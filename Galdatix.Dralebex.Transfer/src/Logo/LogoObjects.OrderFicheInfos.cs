/*
 * Fills the header fields of an order slip held in a UnityObjects Data object from a list of
 * per-line info rows. The method first reduces each column of the rows to its set of distinct
 * values. Most header fields get a value only when every row agrees on it and are set to null
 * otherwise, while the e-invoice and e-archive fields take the first row's value without any
 * check. Currency selection codes and the transaction rate come from these sets, and when currency
 * updating applies, the daily exchange rate for the slip date is read from the database. The
 * transaction-code parameter picks between two sets of field names for the same data, and a global
 * e-archive flag and a report-rate flag turn optional groups on.
 */
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityObjects;

namespace Galdatix.Dralebex.Transfer.Logo
{
    public static partial class LogoObjects
    {
        /// <summary>
        /// pTrcodeparam is matched as text against fixed code lists, and pSalesTransferReportRate
        /// is a "1"/other flag. pDbcontext is used only for the exchange-rate lookup, and pStfiche
        /// only for its DATE_.
        /// </summary>
        private static void setOrderFicheInfos(EntityModelContainer pDbcontext, TRANS_STFICHE_VIEW pStfiche, Data pSlipFiche, List<TRANS_LGORFICHE_INFOBYREF> pOrficheInfoList, string pTrcodeparam, string pSalesTransferReportRate)
        {
            // Each array holds the distinct values of one column across all rows, with null
            // counted as a value of its own, so a length of 1 below means all rows agree. Example:
            // PAYPLANCODE values "P1", "P1", null give ["P1", null], whose length is 2, so
            // PAYMENT_CODE becomes null.
            string[] _paymentCodes = pOrficheInfoList.Select(p => p.PAYPLANCODE).Distinct().ToArray();
            string[] _salescodes = pOrficheInfoList.Select(p => p.SALESMANCODE).Distinct().ToArray();
            string[] _projectcodes = pOrficheInfoList.Select(p => p.PROJECTCODE).Distinct().ToArray();
            string[] _tradeGrps = pOrficheInfoList.Select(p => p.TRADINGGRP).Distinct().ToArray();
            string[] _drspCodes = pOrficheInfoList.Select(p => p.DOCTRACKINGNR).Distinct().ToArray();
            string[] _orfGlCodes = pOrficheInfoList.Select(p => p.CYPHCODE).Distinct().ToArray();
            string[] _orfGlCodesForRisk = pOrficheInfoList.Select(p => p.EMUHACCCODE).Distinct().ToArray();
            short?[] _genExcypTypes = pOrficheInfoList.Select(p => p.GENEXCTYP).Distinct().ToArray();
            short?[] _lineExcypTypes = pOrficheInfoList.Select(p => p.LINEEXCTYP).Distinct().ToArray();
            short?[] _orfCurrencyTransferLineBase = pOrficheInfoList.Select(p => p.TRCURR).Distinct().ToArray();
            double?[] _orfExcRateLineBase = pOrficheInfoList.Select(p => p.TRRATE).Distinct().ToArray();
            short[] _orfUpdTrCurrLineBase = pOrficheInfoList.Select(p => p.UPDTRCURR).Distinct().ToArray();
            short[] _orfUpdCurrLineBase = pOrficheInfoList.Select(p => p.UPDCURR).Distinct().ToArray();
            string[] _genExProd1Codes = pOrficheInfoList.Select(p => p.GENEXP1).Distinct().ToArray();
            string[] _genExProd2Codes = pOrficheInfoList.Select(p => p.GENEXP2).Distinct().ToArray();
            string[] _genExProd3Codes = pOrficheInfoList.Select(p => p.GENEXP3).Distinct().ToArray();
            string[] _genExProd4Codes = pOrficheInfoList.Select(p => p.GENEXP4).Distinct().ToArray();
            string[] _genExProd5Codes = pOrficheInfoList.Select(p => p.GENEXP5).Distinct().ToArray();
            string[] _genExProd6Codes = pOrficheInfoList.Select(p => p.GENEXP6).Distinct().ToArray();
            short[] _clientFactories = pOrficheInfoList.Select(p => p.FACTORYNR).Distinct().ToArray();
            short[] _clientDepartments = pOrficheInfoList.Select(p => p.DEPARTMENT).Distinct().ToArray();
            string[] _specialCodeList= pOrficheInfoList.Select(p => p.SPECODE).Distinct().ToArray();
            string[] shpPointCodes = pOrficheInfoList.Select(p => p.SHPAGNCOD).Distinct().ToArray();
            string[] shpTypeCodes = pOrficheInfoList.Select(p => p.SHPTYPCOD).Distinct().ToArray();
            double?[] _reportRates = pOrficheInfoList.Select(p => p.REPORTRATE).Distinct().ToArray();
            string[] _vatExceptCodes = pOrficheInfoList.Select(p => p.VATEXCEPTCODE).Distinct().ToArray();
            string[] _vatExceptReasons = pOrficheInfoList.Select(p => p.VATEXCEPTREASON).Distinct().ToArray();
            string[] _addTaxExceptReasons = pOrficheInfoList.Select(p => p.ATAXEXCEPTREASON).Distinct().ToArray();


            // A single shared GENEXCTYP is used as it is, and anything else becomes 2. Example:
            // 1,1 gives 1, while 1,2 or an empty list gives 2. A shared null stays null, because
            // null is one distinct value.
            short? _efatFlag = _genExcypTypes.Count() == 1 ? _genExcypTypes.First() : (short)2;
            // The shared LINEEXCTYP is used only if the rows also share one TRCURR; otherwise the
            // value is 4. Example: LINEEXCTYP 2,2 with TRCURR 1,1 gives 2, but TRCURR 1,20 gives
            // 4.
            short? _efatType = _lineExcypTypes.Count() == 1 && _orfCurrencyTransferLineBase.Count() == 1 ? _lineExcypTypes.First() : (short)4;
            int _updCurrList = pOrficheInfoList.Select(p => p.UPDCURR).Distinct().ToArray().Count() == 1 ? pOrficheInfoList.Select(p => p.UPDCURR).Distinct().ToArray().First() : 1;
            int _updTrCurrList = pOrficheInfoList.Select(p => p.UPDTRCURR).Distinct().ToArray().Count() == 1 ? pOrficheInfoList.Select(p => p.UPDTRCURR).Distinct().ToArray().First() : 1;
            // This is null when rows differ in TRCURR or there are no rows, which also blocks the
            // exchange-rate lookup below.
            short? _currTransaction = pOrficheInfoList.Select(p => p.TRCURR).Distinct().ToArray().Count() == 1 ? pOrficheInfoList.Select(p => p.TRCURR).Distinct().ToArray().First() : null;
            short?[] _affectRisks = pOrficheInfoList.Select(p => p.AFFECTRISK).Distinct().ToArray();
            double _excRate = 0;
            // Because of the fallback to 1, mixed update flags also open this branch, but a rate
            // is fetched only when a single transaction currency exists.
            if (_updCurrList == 1 || _updTrCurrList == 1)
            {
                // DATE_ is round-tripped through the current culture's short date string to drop
                // its time part. If the lookup yields no row or a null rate, GetValueOrDefault
                // leaves _excRate at 0, and that skips the TC_RATE/TC_XRATE write further down.
                if (_currTransaction != null)
                {                    
                    //İşlem para birimi varsa, ilgili tarih için işlem paritesini alıyoruz.
                    _excRate = pDbcontext.LG_DAILY_EXCHANGE(Lgsetref, DateTime.Parse(pStfiche.DATE_.ToShortDateString()), _currTransaction.Value).FirstOrDefault().GetValueOrDefault();
                }
            }
            // With per-line currency type 2, no transaction-currency update, and lines carrying
            // different TRRATE values, a single header rate can't be set, so the type is raised to
            // 4. Example: rates 30.5 and 31.0 turn 2 into 4.
            if (_efatType == 2 && _updTrCurrList == 0 && _orfExcRateLineBase.Count() > 1)
                _efatType = 4;

            #region orfiche general values fields

            // Any() is true whenever the list has rows, so this group runs for every non-empty
            // list. Each field takes the first distinct value, which is the first row's value,
            // without checking that other rows agree.
            if (pOrficheInfoList.Select(p => p.EINVOICE).Distinct().ToArray().Any())
            {
                pSlipFiche.DataFields.FieldByName("EINVOICE").Value = pOrficheInfoList.Select(p => p.EINVOICE).Distinct().ToArray().First();
                if (pOrficheInfoList.Select(p => p.EINVOICETYP).Distinct().ToArray().Any())
                    pSlipFiche.DataFields.FieldByName("EINVOICE_TYPE").Value = pOrficheInfoList.Select(p => p.EINVOICETYP).Distinct().ToArray().First();

                pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_SENDMOD").Value = pOrficheInfoList.Select(p => p.SENDMOD).Distinct().ToArray().First();
                pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_INTPAYMENTTYPE").Value = pOrficheInfoList.Select(p => p.INTPAYMENTTYPE).Distinct().ToArray().First();
                // The payment date is today's date formatted as dd.MM.yyyy, not a value from the
                // rows.
                pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_INTPAYMENTDATE").Value = DateTime.Now.ToString("dd.MM.yyyy");
                pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_INTPAYMENTAGENT").Value = pOrficheInfoList.Select(p => p.INTPAYMENTAGENT).Distinct().ToArray().First();
                pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_INSTALLMENTNUMBER").Value = pOrficheInfoList.Select(p => p.INSTALLMENTNUMBER).Distinct().ToArray().First();
                pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_INTSALESADDR").Value = pOrficheInfoList.Select(p => p.INTSALESADDR).Distinct().ToArray().First();
                pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_INSTEADOFDESP").Value = pOrficheInfoList.Select(p => p.INSTEADOFDESP).Distinct().ToArray().First();
                pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_INTPAYMENTDESC").Value = pOrficheInfoList.Select(p => p.INTPAYMENTDESC).Distinct().ToArray().First();

                // The buyer identity, address, contact and tax-office fields are copied only when
                // the global e-archive setting equals 1.
                if (GlobalVariables.EArchive == 1)
                {
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_ISCOMP").Value = pOrficheInfoList.Select(p => p.ISCOMP).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_TAXNR").Value = pOrficheInfoList.Select(p => p.TAXNR).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_TCKNO").Value = pOrficheInfoList.Select(p => p.TCKNO).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_NAME").Value = pOrficheInfoList.Select(p => p.NAME).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_SURNAME").Value = pOrficheInfoList.Select(p => p.SURNAME).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_DEFINITION").Value = pOrficheInfoList.Select(p => p.DEFINITION_).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_ADDR1").Value = pOrficheInfoList.Select(p => p.ADDR1).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_ADDR2").Value = pOrficheInfoList.Select(p => p.ADDR2).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_CITYCODE").Value = pOrficheInfoList.Select(p => p.CITYCODE).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_CITY").Value = pOrficheInfoList.Select(p => p.CITY).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_COUNTRYCODE").Value = pOrficheInfoList.Select(p => p.COUNTRYCODE).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_COUNTRY").Value = pOrficheInfoList.Select(p => p.COUNTRY).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_POSTCODE").Value = pOrficheInfoList.Select(p => p.POSTCODE).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_DISTRICTCODE").Value = pOrficheInfoList.Select(p => p.DISTRICTCODE).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_DISTRICT").Value = pOrficheInfoList.Select(p => p.DISTRICT).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_TOWNCODE").Value = pOrficheInfoList.Select(p => p.TOWNCODE).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_TOWN").Value = pOrficheInfoList.Select(p => p.TOWN).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_EMAILADDR").Value = pOrficheInfoList.Select(p => p.EMAILADDR).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_ISPERCURR").Value = pOrficheInfoList.Select(p => p.ISPERCURR).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_TAXOFFICE").Value = pOrficheInfoList.Select(p => p.TAXOFFICE).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_TELCODES1").Value = pOrficheInfoList.Select(p => p.TELCODES1).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_TELCODES2").Value = pOrficheInfoList.Select(p => p.TELCODES2).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_TELNRS1").Value = pOrficheInfoList.Select(p => p.TELNRS1).Distinct().ToArray().First();
                    pSlipFiche.DataFields.FieldByName("EARCHIVEDETR_TELNRS2").Value = pOrficheInfoList.Select(p => p.TELNRS2).Distinct().ToArray().First();
                }
            }

            // This is a substring test on the text "2,3", not the Split-based exact match used
            // below. It is true for "2" and "3". First() here throws if the list is empty.
            if ("2,3".Contains(pTrcodeparam))
            {
                pSlipFiche.DataFields.FieldByName("EINSTEAD_OF_DISPATCH").Value = pOrficheInfoList.Select(p => p.ORFINSTEADOFDESP).Distinct().ToArray().First();
                pSlipFiche.DataFields.FieldByName("EDESCRIPTION").Value = pOrficheInfoList.Select(p => p.EDESCRIPTION).Distinct().ToArray().First();
                pSlipFiche.DataFields.FieldByName("PROFILE_ID").Value = pOrficheInfoList.Select(p => p.PROFILEID).Distinct().ToArray().First();
            }

            //ödeme planı
            pSlipFiche.DataFields.FieldByName("PAYMENT_CODE").Value = _paymentCodes.Count() == 1 ? _paymentCodes.First() : null;

            //satış elemanı
            if ("0,1,4,26".Split(',').Contains(pTrcodeparam))
            {
                // For codes 0, 1, 4 and 26 the fields are named SALESMANCODE and DOC_TRACKING_NR,
                // and the currency update flags and transaction currency are written too. Other
                // codes use SALESMAN_CODE and DOC_TRACK_NR and leave those currency fields
                // untouched. Unlike the other fields, differing salesman codes don't clear the
                // value: if any row has a code, the first distinct code is written.
                pSlipFiche.DataFields.FieldByName("SALESMANCODE").Value = _salescodes.Any(p => p != null) ? _salescodes.First() : null;
                pSlipFiche.DataFields.FieldByName("DOC_TRACKING_NR").Value = _drspCodes.Count() == 1 ? _drspCodes.First() : null;
                pSlipFiche.DataFields.FieldByName("UPDCURR").Value = _updCurrList;
                pSlipFiche.DataFields.FieldByName("UPDTRCURR").Value = _updTrCurrList;
                pSlipFiche.DataFields.FieldByName("CURR_TRANSACTION").Value = _currTransaction;
            }
            else
            {
                pSlipFiche.DataFields.FieldByName("SALESMAN_CODE").Value = _salescodes.Any(p => p != null) ? _salescodes.First() : null;
                pSlipFiche.DataFields.FieldByName("DOC_TRACK_NR").Value = _drspCodes.Count() == 1 ? _drspCodes.First() : null;
            }

            // Project code and trading group are written only when shared by all rows, and are
            // null otherwise.
            pSlipFiche.DataFields.FieldByName("PROJECT_CODE").Value = _projectcodes.Count() == 1 ? _projectcodes.First() : null;
            pSlipFiche.DataFields.FieldByName("TRADING_GRP").Value = _tradeGrps.Count() == 1 ? _tradeGrps.First() : null;

            // AUTH_CODE is filled from CYPHCODE and GL_CODE from EMUHACCCODE, each only when all
            // rows share one value.
            pSlipFiche.DataFields.FieldByName("AUTH_CODE").Value = _orfGlCodes.Count() == 1 ? _orfGlCodes.First() : null;
            pSlipFiche.DataFields.FieldByName("GL_CODE").Value = _orfGlCodesForRisk.Count() == 1 ? _orfGlCodesForRisk.First() : null;//NOT!! önemli
            // These receive the values worked out above: _efatFlag (shared GENEXCTYP or 2) and
            // _efatType (shared LINEEXCTYP or 4, possibly raised to 4).
            pSlipFiche.DataFields.FieldByName("CURRSEL_TOTALS").Value = _efatFlag;
            pSlipFiche.DataFields.FieldByName("CURRSEL_DETAILS").Value = _efatType;
            #endregion

            //her siparişte olucak satırlar
            pSlipFiche.DataFields.FieldByName("AUXIL_CODE").Value = _specialCodeList.Count() == 1 ? _specialCodeList.First() : null;
            // Shipping agent and shipment type follow the shared-value rule, so rows with
            // different agents leave the header empty.
            pSlipFiche.DataFields.FieldByName("SHIPPING_AGENT").Value = shpPointCodes.Count() == 1 ? shpPointCodes.First() : null;
            pSlipFiche.DataFields.FieldByName("SHIPMENT_TYPE").Value = shpTypeCodes.Count() == 1 ? shpTypeCodes.First() : null;

            //kur
            if (pSalesTransferReportRate == "1")
            {
                // The report rate is written only when the flag parameter is exactly "1". The same
                // code groups as for the salesman fields choose RC_RATE over RC_XRATE, and
                // differing line rates give null.
                if ("0,1,4,26".Split(',').Contains(pTrcodeparam))
                {
                    pSlipFiche.DataFields.FieldByName("RC_RATE").Value = _reportRates.Count() == 1 ? _reportRates.First() : null;
                }
                else
                {
                    pSlipFiche.DataFields.FieldByName("RC_XRATE").Value = _reportRates.Count() == 1 ? _reportRates.First() : null;
                }
            }

            //istisnalar
            pSlipFiche.DataFields.FieldByName("VATEXCEPT_CODE").Value = _vatExceptCodes.Count() == 1 ? _vatExceptCodes.First() : null;
            // The VAT exception code, VAT exception reason and additional-tax exception reason
            // each need a single shared value across rows, and are null otherwise.
            pSlipFiche.DataFields.FieldByName("VATEXCEPT_REASON").Value = _vatExceptReasons.Count() == 1 ? _vatExceptReasons.First() : null;
            pSlipFiche.DataFields.FieldByName("ADDTAXEXCEPT_REASON").Value = _addTaxExceptReasons.Count() == 1 ? _addTaxExceptReasons.First() : null;

            // Without transaction-currency update, the header rate is taken from the lines when
            // the totals flag or detail type is 2. Example: TRRATE 30.5 on every line gives
            // TC_RATE 30.5, and mixed rates give null. For other code groups the field is named
            // TC_XRATE.
            if (_updTrCurrList == 0)
            {
                if ((_efatType == 2 || _efatFlag == 2))
                {
                    if ("0,1,4,26".Split(',').Contains(pTrcodeparam))
                    {
                        pSlipFiche.DataFields.FieldByName("TC_RATE").Value = _orfExcRateLineBase.Count() == 1 ? _orfExcRateLineBase.First() : null;
                    }
                    else
                    {
                        pSlipFiche.DataFields.FieldByName("TC_XRATE").Value = _orfExcRateLineBase.Count() == 1 ? _orfExcRateLineBase.First() : null;
                    }
                }
            }

            // With transaction-currency update on, the daily-table rate fetched above is written
            // instead. It is written only if positive, so a missing rate leaves the field
            // unchanged. If _updTrCurrList holds a shared value other than 0 or 1, neither this
            // block nor the one before it writes a rate.
            if (_updTrCurrList == 1)
            {
                if ((_efatType == 2 || _efatFlag == 2))
                {
                    if (_excRate > 0)
                    {
                        if ("0,1,4,26".Split(',').Contains(pTrcodeparam))
                        {
                            pSlipFiche.DataFields.FieldByName("TC_RATE").Value = _excRate;
                        }
                        else
                        {
                            pSlipFiche.DataFields.FieldByName("TC_XRATE").Value = _excRate;
                        }
                    }
                }
            }

            // Only the first distinct AFFECTRISK is read and then inverted: 0 gives 1, and any
            // other value, null included, gives 0. Example: [0, 1] gives 1. With an empty list,
            // First() throws InvalidOperationException here, as it is not guarded.
            pSlipFiche.DataFields.FieldByName("AFFECT_RISK").Value = _affectRisks.First() == 0 ? 1 : 0;

            //açıklama                
            pSlipFiche.DataFields.FieldByName("NOTES1").Value = _genExProd1Codes.Count() == 1 ? _genExProd1Codes.First() : null;
            // Note fields 1–6 copy GENEXP1–GENEXP6 using the shared-value rule. Factory and
            // department, by contrast, are written only when shared; otherwise the field keeps
            // whatever value it already had instead of being set to null.
            pSlipFiche.DataFields.FieldByName("NOTES2").Value = _genExProd2Codes.Count() == 1 ? _genExProd2Codes.First() : null;
            pSlipFiche.DataFields.FieldByName("NOTES3").Value = _genExProd3Codes.Count() == 1 ? _genExProd3Codes.First() : null;
            pSlipFiche.DataFields.FieldByName("NOTES4").Value = _genExProd4Codes.Count() == 1 ? _genExProd4Codes.First() : null;
            pSlipFiche.DataFields.FieldByName("NOTES5").Value = _genExProd5Codes.Count() == 1 ? _genExProd5Codes.First() : null;
            pSlipFiche.DataFields.FieldByName("NOTES6").Value = _genExProd6Codes.Count() == 1 ? _genExProd6Codes.First() : null;

            //imalathane                
            if (_clientFactories.Count() == 1)
                pSlipFiche.DataFields.FieldByName("FACTORY").Value = _clientFactories.First();

            //departman
            if (_clientDepartments.Count() == 1)
                pSlipFiche.DataFields.FieldByName("DEPARTMENT").Value = _clientDepartments.First();
        }
    }
}
