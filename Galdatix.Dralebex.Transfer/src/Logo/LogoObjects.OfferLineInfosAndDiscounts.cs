/*
 * Fills Logo slip lines (UnityObjects.Lines) from offer and order data read through the entity
 * context, and records demand pegging for depot transfers. setOfferLineInfos writes prices,
 * currency, codes and site onto the last slip line, then appends one discount line per offer line
 * discount. The three glob discount methods each append footer discount lines for an order, an
 * offer or an order fiche. Every write targets pSlipLine[Count - 1], so each method relies on the
 * line it should fill being the one appended most recently, and every AppendLine moves that
 * target. releationDemandToDepotTransfer builds one pegging record per linked demand line and
 * posts it.
 */
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Transfer.Logo {
    public static partial class LogoObjects {
        /// <summary>
        /// Copies offer line i of pReferenceList onto the current last slip line. A value from
        /// pOrficheInfoList is used only when all rows agree on it, giving one distinct value.
        /// Otherwise defaults apply: exchange type 4, both update flags 1 and salesman null.
        /// Nothing after the salesman code is written unless lgreference is positive. If any
        /// discount rows exist, the last line afterwards is the final appended discount line, not
        /// the item line.
        /// </summary>
        private static void setOfferLineInfos(EntityModelContainer pDbcontext, TRANS_STFICHE_VIEW pStfiche, int pSourceIndex, UnityObjects.Lines pSlipLine, List<TRANS_LGORFICHE_INFOBYREF> pOrficheInfoList, List<TRANS_LGORFLINE_REFERENCE> pReferenceList, int? lgreference, int i, double pAmountRate) {
            var uType = 0;
            var pprice = 0;
            short ohType = 0;
            var salsCode = "";
            if (pOrficheInfoList.Any()) {
                var salsMans = pOrficheInfoList.Select(p => p.SALESMANCODE).Distinct().ToArray();
                var uTypes = pOrficheInfoList.Select(p => p.UPDCURR).Distinct().ToArray();
                var pTypes = pOrficheInfoList.Select(p => p.UPDTRCURR).Distinct().ToArray();
                var exTypes = pOrficheInfoList.Select(p => p.LINEEXCTYP).Distinct().ToArray();
                var trCurrs = pOrficheInfoList.Select(p => p.TRCURR).Distinct().ToArray();
                // Exchange type 4 is chosen as soon as either the line exchange types or the
                // transaction currencies differ among rows. For example, two rows with TRCURR 1
                // and 20 give 4 even when LINEEXCTYP matches.
                ohType = (short)(exTypes.Count() == 1 && trCurrs.Count() == 1 ? exTypes.First() : (short)4);
                uType = uTypes.Count() == 1 ? uTypes.First() : 1;
                pprice = pTypes.Count() == 1 ? pTypes.First() : 1;
                salsCode = salsMans.Count() == 1 ? salsMans.First() : null;
                // Written only when info rows exist. With none, the line keeps its SALEMANCODE,
                // and salsCode stays an empty string for the discount lines appended below.
                pSlipLine[pSlipLine.Count - 1].FieldByName("SALEMANCODE").Value = salsCode;
            }
            if (lgreference > 0) {
                double? exrate = 0;
                double? eprice = 0;
                double? nprice = 0;
                // Starts from the rate stored on the offer line. A null rate becomes 0, which
                // later turns off the currency price division.
                exrate = pReferenceList[i].TRRATE ?? 0;
                // Only these type and flag combinations replace the stored rate with the daily
                // rate of the fiche date. With an empty info list ohType stays 0, so the stored
                // rate is kept. The round trip through a short date string drops the time of day,
                // and a missing daily rate gives 0.
                if (ohType == 4 && uType == 1 || ohType == 2 && pprice == 1) {
                    if (pReferenceList[i].TRCURR is not null) {
                        if (pReferenceList[i].TRCURR != 0)
                            exrate = pDbcontext.LG_DAILY_EXCHANGE(Lgsetref, DateTime.Parse(pStfiche.DATE_.ToShortDateString()), pReferenceList[i].TRCURR).FirstOrDefault() ?? 0;
                    }
                }
                // In the PRICEX branch eprice keeps the currency price and nprice is its local
                // amount. For example, PRICEX 10 at rate 30 gives eprice 10 and nprice 300, and
                // only eprice is later scaled by pAmountRate.
                if (pReferenceList[i].TRCURR is not null and not 0 && exrate > 0 && pOrficheInfoList.FirstOrDefault()?.UPDLOCALORTRAMNT == "1") {
                    nprice = pReferenceList[i].PRICEX * exrate;
                    eprice = pReferenceList[i].PRICEX;
                }
                else {
                    // The currency price comes from the local PRICE divided by the rate, and the
                    // local price is scaled here. For example, PRICE 300, rate 30 and pAmountRate
                    // 0.5 give eprice 10, then 5 after the next step, and nprice 150. With rate 0,
                    // eprice stays 0 and EDT_PRICE is written as 0.
                    if (exrate > 0)
                        eprice = pReferenceList[i].PRICE / exrate;
                    nprice = pReferenceList[i].PRICE * pAmountRate;
                }
                eprice = eprice * pAmountRate;
                // Logo kayıt sayfası ürün satırı alanlarını ofer dan gelen bilgiler ile set ediyoruz
                if (pReferenceList[i].TRCURR is not null) pSlipLine[pSlipLine.Count - 1].FieldByName("EDT_CURR").Value = pReferenceList[i].TRCURR;
                // Prices are rounded to six decimals. Nullable offer fields in this block are
                // written only when set, so a null leaves the line's current value in place.
                if (eprice is not null) pSlipLine[pSlipLine.Count - 1].FieldByName("EDT_PRICE").Value = Math.Round((double)eprice, 6);
                if (pReferenceList[i].PRRATE is not null) pSlipLine[pSlipLine.Count - 1].FieldByName("PR_RATE").Value = Math.Round((double)pReferenceList[i].PRRATE, 6);
                if (pReferenceList[i].PRPRICE is not null) pSlipLine[pSlipLine.Count - 1].FieldByName("PC_PRICE").Value = Math.Round((double)pReferenceList[i].PRPRICE, 6);
                if (nprice is not null) pSlipLine[pSlipLine.Count - 1].FieldByName("PRICE").Value = Math.Round((double)nprice, 6);
                if (pReferenceList[i].LINETYPE is not null) pSlipLine[pSlipLine.Count - 1].FieldByName("TYPE").Value = pReferenceList[i].LINETYPE;
                if (pReferenceList[i].PARENTLNREF is not null) pSlipLine[pSlipLine.Count - 1].FieldByName("PARENTLNREF").Value = pReferenceList[i].PARENTLNREF;
                if (pReferenceList[i].GLOBTRANS is not null) pSlipLine[pSlipLine.Count - 1].FieldByName("DETAIL_LEVEL").Value = pReferenceList[i].GLOBTRANS;
                if (pReferenceList[i].DISCPER is not null) pSlipLine[pSlipLine.Count - 1].FieldByName("DISCOUNT_RATE").Value = pReferenceList[i].DISCPER;
                var mcenterCode = pReferenceList.Any() ? pReferenceList[i].EMCENTERCODE : string.Empty;
                // From here on, values are written even when the offer field is null. ORDER_SITE
                // falls back to the global site id.
                pSlipLine[pSlipLine.Count - 1].FieldByName("PAYMENT_CODE").Value = pReferenceList[i].PAYMENTCODE;
                pSlipLine[pSlipLine.Count - 1].FieldByName("OFFERTRANS_REF").Value = lgreference;
                pSlipLine[pSlipLine.Count - 1].FieldByName("ORDER_SITE").Value = pReferenceList[i].SITEID ?? GlobalVariables.LgSiteId;
                pSlipLine[pSlipLine.Count - 1].FieldByName("VAT_RATE").Value = pReferenceList[i].VAT;
                pSlipLine[pSlipLine.Count - 1].FieldByName("FROMORDWITHPAY").Value = pReferenceList[i].WITHPAYTRANS;
                pSlipLine[pSlipLine.Count - 1].FieldByName("ADD_TAX_RATE").Value = pReferenceList[i].ADDTAXRATE;
                pSlipLine[pSlipLine.Count - 1].FieldByName("PROJECT_CODE").Value = pReferenceList[i].PROJECTCODE;
                var auxilCode = pSlipLine[pSlipLine.Count - 1].FieldByName("AUXIL_CODE").Value;
                // An AUXIL_CODE already on the line wins, and SPECODE fills it only when it is
                // null.
                pSlipLine[pSlipLine.Count - 1].FieldByName("AUXIL_CODE").Value = auxilCode == null ? pReferenceList[i].SPECODE : auxilCode;
                pSlipLine[pSlipLine.Count - 1].FieldByName("AUXIL_CODE2").Value = pReferenceList[i].SPECODE2;
                // The same EMCENTERCODE goes into all four OHP codes.
                pSlipLine[pSlipLine.Count - 1].FieldByName("OHP_CODE1").Value = mcenterCode;
                pSlipLine[pSlipLine.Count - 1].FieldByName("OHP_CODE2").Value = mcenterCode;
                pSlipLine[pSlipLine.Count - 1].FieldByName("OHP_CODE3").Value = mcenterCode;
                pSlipLine[pSlipLine.Count - 1].FieldByName("OHP_CODE4").Value = mcenterCode;
                // Appends one TYPE 2 discount line per discount row of this offer line. AppendLine
                // moves the Count - 1 target, so every write in the loop lands on the new line.
                // Each line inherits the payment flag, salesman, source index and site from the
                // item's offer line.
                foreach (var offrLine in pDbcontext.TRANS_LGOFFERLN_DISCOUNT(Lgsetref, lgreference).ToList()) {
                    pSlipLine.AppendLine();
                    pSlipLine[pSlipLine.Count - 1].FieldByName("TYPE").Value = 2;
                    pSlipLine[pSlipLine.Count - 1].FieldByName("MASTER_CODE").Value = offrLine.CODE;
                    pSlipLine[pSlipLine.Count - 1].FieldByName("DISCOUNT_RATE").Value = offrLine.DISCPER;
                    pSlipLine[pSlipLine.Count - 1].FieldByName("OFFERTRANS_REF").Value = offrLine.LGOFFTRANSREF;
                    pSlipLine[pSlipLine.Count - 1].FieldByName("FROMORDWITHPAY").Value = pReferenceList[i].WITHPAYTRANS;
                    pSlipLine[pSlipLine.Count - 1].FieldByName("SALEMANCODE").Value = salsCode;
                    pSlipLine[pSlipLine.Count - 1].FieldByName("SOURCEINDEX").Value = pSourceIndex;
                    pSlipLine[pSlipLine.Count - 1].FieldByName("ORDER_SITE").Value = pReferenceList[i].SITEID ?? GlobalVariables.LgSiteId;
                }
            }
        }

        /// <summary>
        /// Appends one footer discount line per global discount row of the order behind pStfiche.
        /// Line type, code, total, payment flag and VAT rate come from the row, while DETAIL_LEVEL
        /// and DISCEXP_CALC are fixed at 1.
        /// </summary>
        private static void setOrderGlobDiscount(EntityModelContainer pDbcontext, TRANS_STFICHE_VIEW pStfiche, UnityObjects.Lines pSlipLine) {
            //Sipariş iskonto
            foreach (var orderGDis in (pDbcontext.TRANS_LGORFLINE_GLOBDISCOUNT(Lgsetref, pStfiche.LOGICALREF)).ToList()) {
                pSlipLine.AppendLine();
                pSlipLine[pSlipLine.Count - 1].FieldByName("TYPE").Value = orderGDis.LINETYPE;
                pSlipLine[pSlipLine.Count - 1].FieldByName("MASTER_CODE").Value = orderGDis.CODE;
                pSlipLine[pSlipLine.Count - 1].FieldByName("DETAIL_LEVEL").Value = 1;
                pSlipLine[pSlipLine.Count - 1].FieldByName("DISCEXP_CALC").Value = 1;
                pSlipLine[pSlipLine.Count - 1].FieldByName("TOTAL").Value = orderGDis.TOTAL;
                pSlipLine[pSlipLine.Count - 1].FieldByName("FROMORDWITHPAY").Value = orderGDis.WITHPAYTRANS;
                pSlipLine[pSlipLine.Count - 1].FieldByName("VAT_RATE").Value = orderGDis.VAT;
            }
        }
        /// <summary>
        /// Follows the same footer pattern for the offer's global discounts, but TYPE is fixed at 2
        /// and no VAT rate is set.
        /// </summary>
        private static void setOfferGlobDiscount(EntityModelContainer pDbcontext, TRANS_STFICHE_VIEW pStfiche, UnityObjects.Lines pSlipLine) {
            //OFFER iskonto
            foreach (var orderGDis in (pDbcontext.TRANS_LGOFFERLN_GLOBDISCOUNT(Lgsetref, pStfiche.LOGICALREF)).ToList()) {
                pSlipLine.AppendLine();
                pSlipLine[pSlipLine.Count - 1].FieldByName("TYPE").Value = 2;
                pSlipLine[pSlipLine.Count - 1].FieldByName("MASTER_CODE").Value = orderGDis.CODE;
                pSlipLine[pSlipLine.Count - 1].FieldByName("DETAIL_LEVEL").Value = 1;
                pSlipLine[pSlipLine.Count - 1].FieldByName("DISCEXP_CALC").Value = 1;
                pSlipLine[pSlipLine.Count - 1].FieldByName("TOTAL").Value = orderGDis.TOTAL;
                pSlipLine[pSlipLine.Count - 1].FieldByName("FROMORDWITHPAY").Value = orderGDis.WITHPAYTRANS;
            }
        }
        /// <summary>
        /// Appends the order fiche's global discounts, looked up by fiche reference. Only type,
        /// detail level and discount rate are carried over; no code or total is set.
        /// </summary>
        private static void setOrficheGlobDiscount(EntityModelContainer pDbcontext, int pOrficheref, UnityObjects.Lines pSlipLine) {
            //ordf iskonto
            foreach (var orderGDis in (pDbcontext.TRANS_ORFICHE_GLOBDISCOUNT(Lgsetref, pOrficheref)).ToList()) {
                pSlipLine.AppendLine();
                pSlipLine[pSlipLine.Count - 1].FieldByName("TYPE").Value = orderGDis.LINETYPE;
                pSlipLine[pSlipLine.Count - 1].FieldByName("DETAIL_LEVEL").Value = orderGDis.GLOBTRANS;
                pSlipLine[pSlipLine.Count - 1].FieldByName("DISCOUNT_RATE").Value = orderGDis.DISCPER;
            }
        }
        /// <summary>
        /// Links a transferred stock fiche to the demand lines it meets. One pegging record is
        /// built for each row returned for the fiche and pInternalref, and each is posted on its
        /// own.
        /// </summary>
        private static void releationDemandToDepotTransfer(EntityModelContainer pDbcontext, TRANS_STFICHE_VIEW pStfiche, int pInternalref) {
            var demandLines = pDbcontext.TRANS_STLINE_DEMANDLINEREF(Lgsetref, pStfiche.LOGICALREF, pInternalref).ToList();
            // One data object serves every row, with New() called before each set of fields, so
            // records are posted one after another rather than as a batch.
            var demandPegging = uapp.NewDataObject(UnityObjects.DataObjectType.doDemandPegging);
            foreach (var dLine in demandLines) {
                // The met amount is the smaller of the two. For example, AMOUNT 8 and DAMOUNT 5
                // give 5, and AMOUNT 3 and DAMOUNT 5 give 3.
                double demndAmount = dLine.AMOUNT > dLine.DAMOUNT ? dLine.DAMOUNT : dLine.AMOUNT;
                demandPegging.New();
                demandPegging.DataFields.FieldByName("LINE_TYPE").Value = 0;
                demandPegging.DataFields.FieldByName("DET_LINE").Value = 0;
                demandPegging.DataFields.FieldByName("PARENTTYPE").Value = 0;
                demandPegging.DataFields.FieldByName("CHILD_TYPE").Value = 2;
                demandPegging.DataFields.FieldByName("ITEM_CODE").Value = dLine.ITEMCODE;
                demandPegging.DataFields.FieldByName("VARIANTCODE").Value = dLine.VARIANTCODE;
                demandPegging.DataFields.FieldByName("U_EDIT").Value = dLine.UNITCODE;
                // The item and unit also serve as the main item and unit, so MEET_AMNT and
                // MAIN_MEET_AMNT carry the same figure.
                demandPegging.DataFields.FieldByName("MAIN_ITEM_CODE").Value = dLine.ITEMCODE;
                demandPegging.DataFields.FieldByName("MAIN_U_EDIT").Value = dLine.UNITCODE;
                demandPegging.DataFields.FieldByName("MEET_AMNT").Value = demndAmount;
                demandPegging.DataFields.FieldByName("MAIN_MEET_AMNT").Value = demndAmount;
                demandPegging.DataFields.FieldByName("CHILD_REFERENCE").Value = dLine.LSTLINEREF;
                demandPegging.DataFields.FieldByName("DEMAND_REFERENCE").Value = dLine.LGDEMANDLINEREF;
                demandPegging.DataFields.FieldByName("DEMAND_SITEID").Value = (int)(dLine.SITEID ?? GlobalVariables.LgSiteId);
                post(demandPegging, string.Empty, 0, string.Empty, false);
            }
        }
    }
}
