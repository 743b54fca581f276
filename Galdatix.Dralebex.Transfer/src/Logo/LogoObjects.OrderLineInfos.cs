/*
 * Copies the data of one order line onto the slip line that was appended last. It is used when an
 * order is turned into a slip, and the values come from the order's header rows and from one
 * reference row. The header rows give a shared currency mode and salesman. The reference row at
 * index i gives prices, which are scaled by a quantity factor and, when needed, re-rated with the
 * daily exchange rate for the slip date. The remaining fields are then copied as they are, and a
 * campaign sub-line is added. When the row has a campaign point of zero, the order line's discount
 * rows are added as further slip lines after it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityObjects;
using Newtonsoft.Json;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common;
using System.Data.Entity.Core.Objects;

namespace Galdatix.Dralebex.Transfer.Logo
{
    public static partial class LogoObjects
    {

        /// <summary>
        /// Writes to pSlipLine[Count - 1], so the caller must already have appended the line to
        /// fill. pOrficheInfoList is read with Any() before any null check, so it must not be null.
        /// The index i must be valid for pReferenceList. pSourceIndex is used only on the added
        /// discount lines. A lineType of 8 replaces the reference row's line type.
        /// </summary>
        private static void setOrderLineInfos(EntityModelContainer pDbcontext, TRANS_STFICHE_VIEW pStfiche, int  pSourceIndex, UnityObjects.Lines pSlipLine, List<TRANS_LGORFICHE_INFOBYREF> pOrficheInfoList, List<TRANS_LGORFLINE_REFERENCE> pReferenceList , int? lgreference, int i, double pAmountRate,double pConvertionRate, int lineType = 0)
        {
            // These keep their defaults when the info list is empty. In that case CURR_OTRA is 0,
            // neither currency mode matches, and no daily rate is fetched.
            int UpdModeFrom4 = 0;
            int UpdModeFrom2 = 0;
            short CURR_OTRA = 0;
            string saleman = "";
            // Each value below is used only when every info row agrees on it. Otherwise a fallback
            // is used.
            if (pOrficheInfoList.Any())
            {
               var uiCodes = pOrficheInfoList.Select(p => p.SALESMANCODE).Distinct().ToArray();
               var updCurrs = pOrficheInfoList.Select(p => p.UPDCURR).Distinct().ToArray();
               var updTrCurrs = pOrficheInfoList.Select(p => p.UPDTRCURR).Distinct().ToArray();
               var lineexc = pOrficheInfoList.Select(p => p.LINEEXCTYP).Distinct().ToArray();
               var tr = pOrficheInfoList.Select(p => p.TRCURR).Distinct().ToArray();
               // Example: if every row has LINEEXCTYP 2 and the same TRCURR, CURR_OTRA is 2. If
               // the rows mix currencies or types, it falls back to 4.
               var trcurr = lineexc.Count() == 1 && tr.Count() == 1 ? lineexc.First() : (short?)4;
               CURR_OTRA = (short)trcurr;
                // When the rows disagree, both update modes fall back to 1, and the salesman falls
                // back to null.
                UpdModeFrom2 = updCurrs.Count() == 1 ? updCurrs.First() : 1;
                UpdModeFrom4 = updTrCurrs.Count() == 1 ? updTrCurrs.First() : 1;
                saleman = uiCodes.Count() == 1 ? uiCodes.First() : null;
                // When the salesmen differ, a null is written here, so the line gets no salesman.
                pSlipLine[pSlipLine.Count - 1].FieldByName("SALEMANCODE").Value = saleman;
            }

            // A null reference compares false here, so the line is left with only the salesman
            // set.
            if (lgreference > 0)
            {
                // The starting rate is the row's own TRRATE, or 0 when it is null.
                double rate = pReferenceList[i].TRRATE.GetValueOrDefault();
                double? price = 0;
                double? editprice = 0;
                // Example: UINFO1 1, UINFO2 12, pConvertionRate 1 and pAmountRate 6 give
                // converrate 12 and fc = 6 / (12 * 1) = 0.5. Every price below is multiplied by
                // fc.
                var converrate = pReferenceList[i].UINFO2/pReferenceList[i].UINFO1;
                var onepiece = pConvertionRate;
                var amountonepiece = pAmountRate;
                var fc = amountonepiece / (converrate * onepiece);

                string ttype = pStfiche.TRANSFERTYPE.ToString();
                // Contains is a substring test on the text, so transfer types 1 and 3 pass and 2
                // does not. This branch handles prices that must have VAT added when TRCODE is 8
                // and the row is not VAT-included.
                if ("1,3".Contains(ttype) && pReferenceList[i].VATINC == 0 && pStfiche.TRCODE == 8)
                {
                    // The stored TRCURR rate is replaced by the day's rate only in the shared mode
                    // that CURR_OTRA selects. That means mode 4 with UPDTRCURR 1, or mode 2 with
                    // UPDCURR 1.
                    if ((CURR_OTRA == 4 && UpdModeFrom4 == 1) || (CURR_OTRA == 2 && UpdModeFrom2 == 1))
                        if (pReferenceList[i].TRCURR != null && pReferenceList[i].TRCURR != 0)
                        {
                            // The date goes through a short-date string and is parsed back, so
                            // only the calendar day is kept. If the query returns no row, rate
                            // becomes 0, and the price branches below then treat the line as
                            // unrated.
                            rate = pDbcontext.LG_DAILY_EXCHANGE(Lgsetref, DateTime.Parse(pStfiche.DATE_.ToShortDateString()), pReferenceList[i].TRCURR).FirstOrDefault().GetValueOrDefault();
                        }

                    // The flag is read from the first info row only. With "1", the price is built
                    // from PRICEX times the rate. Example: PRICEX 10, VATAMNT 18, AMOUNT 10 and
                    // rate 2 give a VAT per unit of 1.8, an editprice of 23.6 and a price of 23.6
                    // * fc.
                    if(pReferenceList[i].TRCURR != 0 && rate > 0 && pOrficheInfoList.Any() && pOrficheInfoList.FirstOrDefault().UPDLOCALORTRAMNT == "1")
                    {
                        var vatPerUnit = (pReferenceList[i].VATAMNT / pReferenceList[i].AMOUNT);
                        price = (pReferenceList[i].PRICEX + vatPerUnit) * rate;
                        editprice = (pReferenceList[i].PRICEX + vatPerUnit) * rate;
                        price = price * fc;
                    }
                    else
                    {
                        // editprice is divided by the rate only when the rate is positive.
                        // Otherwise it stays 0.
                        if (rate > 0)
                        {
                            // The gross price is PRICE plus VAT percent. For example, PRICE 100
                            // with VAT 18 gives 118, and with rate 2 editprice is 59.
                            editprice = ((pReferenceList[i].PRICE * pReferenceList[i].VAT) / 100 + pReferenceList[i].PRICE) / rate;
                        }
                        price = ((pReferenceList[i].PRICE * pReferenceList[i].VAT) / 100 + pReferenceList[i].PRICE) * fc;
                    }
                }
                else
                {
                    if (pReferenceList[i].TRCURR != null && pReferenceList[i].TRCURR != 0)
                    {
                        // This is the same daily-rate rule as above, but here it applies only to
                        // rows with a non-zero currency.
                        if ((CURR_OTRA == 4 && UpdModeFrom4 == 1) || (CURR_OTRA == 2 && UpdModeFrom2 == 1))
                            rate = pDbcontext.LG_DAILY_EXCHANGE(Lgsetref, DateTime.Parse(pStfiche.DATE_.ToShortDateString()), pReferenceList[i].TRCURR).FirstOrDefault().GetValueOrDefault();
                    }

                    if (pReferenceList[i].TRCURR != 0 && rate > 0 && pOrficheInfoList != null && pOrficheInfoList.Any() && pOrficheInfoList.FirstOrDefault().UPDLOCALORTRAMNT == "1")
                    {
                        // For transfer type 2 with VAT included and TRCODE 8, the VAT per unit is
                        // taken off PRICEX before the rate is applied.
                        if ("2".Contains(ttype) && pReferenceList[i].VATINC == 1 && pStfiche.TRCODE == 8)
                        {
                            var vatPerUnit = (pReferenceList[i].VATAMNT / pReferenceList[i].AMOUNT);
                            price = (pReferenceList[i].PRICEX - vatPerUnit) * rate;
                            editprice = (pReferenceList[i].PRICEX - vatPerUnit) * rate;
                            price = price * fc;
                        }
                        else
                        {
                            price = (pReferenceList[i].PRICEX) * rate;
                            editprice = (pReferenceList[i].PRICEX) * rate;
                            price = price * fc;
                        }
                    }
                    else
                    {
                        if ("2".Contains(ttype) && pReferenceList[i].VATINC == 1 && pStfiche.TRCODE == 8)
                        {
                            if (rate > 0)
                            {
                                editprice = pReferenceList[i].PRICE / rate;
                            }
                            var linepfcv = (pReferenceList[i].VATAMNT / pReferenceList[i].AMOUNT);
                            // Here the VAT per unit is subtracted after PRICE has been scaled by
                            // fc, not before.
                            price = pReferenceList[i].PRICE * fc - linepfcv;
                        }
                        else
                        {
                            if (rate > 0)
                            {
                                editprice = pReferenceList[i].PRICE / rate;
                            }
                            price = pReferenceList[i].PRICE * fc;
                        }
                    }
                }

                // This scales editprice by fc in every branch. It is the only fc scaling for the
                // branches that did not apply it above.
                editprice = editprice * fc;

                if (pReferenceList[i].TRCURR is not null)
                {
                    // When PRCURR is set, this value is overwritten further down.
                    pSlipLine[pSlipLine.Count - 1].FieldByName("EDT_CURR").Value = pReferenceList[i].TRCURR;
                }

                if (editprice is not null)
                {
                    // When PRPRICE is set, this is overwritten further down by an unrounded
                    // PRPRICE * fc.
                    pSlipLine[pSlipLine.Count - 1].FieldByName("EDT_PRICE").Value = Math.Round((double)editprice, 6);
                }

                if (pReferenceList[i].PRRATE is not null)
                {
                    // The block that follows writes PR_RATE again, so its result is the one left
                    // on the line. That block also takes VAT off for TRCODE 1 with VAT included.
                    if ("2".Contains(ttype) && pReferenceList[i].VATINC == 1 && pStfiche.TRCODE == 8)
                    {
                        pSlipLine[pSlipLine.Count - 1].FieldByName("PR_RATE").Value = Math.Round(pReferenceList[i].PRRATE.Value - pReferenceList[i].VATAMNT, 6);
                    }
                    else
                    {
                        pSlipLine[pSlipLine.Count - 1].FieldByName("PR_RATE").Value = Math.Round(pReferenceList[i].PRRATE.Value, 6);
                    }

                    // VATAMNT is subtracted from the rate for VAT-included lines on TRCODE 1, and
                    // for transfer type 2 on TRCODE 8.
                    if ((pReferenceList[i].VATINC == 1 && pStfiche.TRCODE == 1) || ("2".Contains(ttype) && pReferenceList[i].VATINC == 1 && pStfiche.TRCODE == 8))
                    {
                        pSlipLine[pSlipLine.Count - 1].FieldByName("PR_RATE").Value = Math.Round(pReferenceList[i].PRRATE.Value - pReferenceList[i].VATAMNT, 6);
                    }
                    else
                    {
                        pSlipLine[pSlipLine.Count - 1].FieldByName("PR_RATE").Value = Math.Round(pReferenceList[i].PRRATE.Value, 6);
                    }
                }


                if (pReferenceList[i].PRPRICE is not null)
                {
                    // PC_PRICE follows the same two-step pattern as PR_RATE. It can also be reset
                    // again further down for rows that are not VAT-included.
                    if ("2".Contains(ttype) && pReferenceList[i].VATINC == 1 && pStfiche.TRCODE == 8)
                    {
                        pSlipLine[pSlipLine.Count - 1].FieldByName("PC_PRICE").Value = Math.Round(pReferenceList[i].PRPRICE.Value - pReferenceList[i].VATAMNT, 6);
                    }
                    else
                    {
                        pSlipLine[pSlipLine.Count - 1].FieldByName("PC_PRICE").Value = Math.Round(pReferenceList[i].PRPRICE.Value, 6);
                    }

                    if ((pReferenceList[i].VATINC == 1 && pStfiche.TRCODE == 1) || ("2".Contains(ttype) && pReferenceList[i].VATINC == 1 && pStfiche.TRCODE == 8))
                    {
                        pSlipLine[pSlipLine.Count - 1].FieldByName("PC_PRICE").Value = Math.Round(pReferenceList[i].PRPRICE.Value - pReferenceList[i].VATAMNT, 6);
                    }
                    else
                    {
                        pSlipLine[pSlipLine.Count - 1].FieldByName("PC_PRICE").Value = Math.Round(pReferenceList[i].PRPRICE.Value, 6);
                    }
                }


                if (pReferenceList[i].PRCURR is not null)
                {
                    // PRCURR takes priority over TRCURR for the edit currency, and it also sets
                    // the price currency.
                    pSlipLine[pSlipLine.Count - 1].FieldByName("EDT_CURR").Value = pReferenceList[i].PRCURR;
                    pSlipLine[pSlipLine.Count - 1].FieldByName("CURR_PRICE").Value = pReferenceList[i].PRCURR;
                }


                if (pReferenceList[i].PRPRICE is not null)
                {
                    // This replaces the rounded EDT_PRICE computed above with the unrounded
                    // PRPRICE * fc.
                    pSlipLine[pSlipLine.Count - 1].FieldByName("EDT_PRICE").Value = pReferenceList[i].PRPRICE * fc;
                }

                // For rows that are not VAT-included, this leaves PC_PRICE as the plain rounded
                // PRPRICE, with no VAT deduction.
                if (pReferenceList[i].PRPRICE is not null && pReferenceList[i].VATINC != 1)
                    pSlipLine[pSlipLine.Count - 1].FieldByName("PC_PRICE").Value = Math.Round(pReferenceList[i].PRPRICE.Value, 6);

                if (price is not null)
                {
                    pSlipLine[pSlipLine.Count - 1].FieldByName("PRICE").Value = Math.Round((double)price, 6);
                }

                if (pReferenceList[i].LINETYPE is not null)
                {
                    // The type is written only when the row has a LINETYPE. In that case a
                    // caller's lineType of 8 takes priority.
                    pSlipLine[pSlipLine.Count - 1].FieldByName("TYPE").Value = lineType == 8 ? lineType : pReferenceList[i].LINETYPE.Value;
                }

                if (pReferenceList[i].PARENTLNREF is not null)
                {
                    pSlipLine[pSlipLine.Count - 1].FieldByName("PARENTLNREF").Value = pReferenceList[i].PARENTLNREF;
                }
                if (pReferenceList[i].GLOBTRANS is not null)
                {
                    pSlipLine[pSlipLine.Count - 1].FieldByName("DETAIL_LEVEL").Value = pReferenceList[i].GLOBTRANS;
                }

                if (pReferenceList[i].DISCPER is not null)
                {
                    pSlipLine[pSlipLine.Count - 1].FieldByName("DISCOUNT_RATE").Value = pReferenceList[i].DISCPER;
                }

                // These fields are written unconditionally, so null values from the row are
                // written as they are.
                pSlipLine[pSlipLine.Count - 1].FieldByName("PAYMENT_CODE").Value = pReferenceList[i].PAYMENTCODE;
                pSlipLine[pSlipLine.Count - 1].FieldByName("DESCRIPTION").Value = pReferenceList[i].LINEEXP;
                pSlipLine[pSlipLine.Count - 1].FieldByName("ORDER_REFERENCE").Value = lgreference;
                // If the row has no site, the global site id is used. The discount lines below use
                // the same fallback.
                pSlipLine[pSlipLine.Count - 1].FieldByName("ORDER_SITE").Value = pReferenceList[i].SITEID != null ? pReferenceList[i].SITEID : GlobalVariables.LgSiteId;
                pSlipLine[pSlipLine.Count - 1].FieldByName("VAT_RATE").Value = pReferenceList[i].VAT;
                pSlipLine[pSlipLine.Count - 1].FieldByName("FROMORDWITHPAY").Value = pReferenceList[i].WITHPAYTRANS;
                pSlipLine[pSlipLine.Count - 1].FieldByName("ADD_TAX_RATE").Value = pReferenceList[i].ADDTAXRATE;

                if (pReferenceList[i].TAXCODE != null)
                {
                    pSlipLine[pSlipLine.Count - 1].FieldByName("ADD_TAX_CODE").Value = pReferenceList[i].TAXCODE;
                    pSlipLine[pSlipLine.Count - 1].FieldByName("ADD_TAX_DEF").Value = pReferenceList[i].TAXCODE;
                }
                // A null TAXAMOUNT compares false, so the conversion factor is then left unset.
                if (pReferenceList[i].TAXAMOUNT > 0)
                {
                    pSlipLine[pSlipLine.Count - 1].FieldByName("ADD_TAX_CONV_FACT").Value = pReferenceList[i].TAXAMOUNT;
                }

                if (pReferenceList[i].PROJECTCODE != null)
                {
                    pSlipLine[pSlipLine.Count - 1].FieldByName("PROJECT_CODE").Value = pReferenceList[i].PROJECTCODE;
                }

                if (pReferenceList[i].EMCENTERCODE != null)
                {
                    pSlipLine[pSlipLine.Count - 1].FieldByName("OHP_CODE1").Value = pReferenceList[i].EMCENTERCODE;
                }

                if (pReferenceList[i].VATEMCENTERCODE != null)
                {
                    pSlipLine[pSlipLine.Count - 1].FieldByName("OHP_CODE2").Value = pReferenceList[i].VATEMCENTERCODE;
                }

                if (pReferenceList[i].EMACCOUNTCODE != null)
                {
                    pSlipLine[pSlipLine.Count - 1].FieldByName("GL_CODE1").Value = pReferenceList[i].EMACCOUNTCODE;
                }

                if (pReferenceList[i].VATEMACCOUNTCODE != null)
                {
                    pSlipLine[pSlipLine.Count - 1].FieldByName("GL_CODE2").Value = pReferenceList[i].VATEMACCOUNTCODE;
                }

                // This is a substring test again. On TRCODE 8 or 1, transfer types 1 and 3 force
                // VAT included to 1, and 0 and 2 force it to 0. Any other type keeps the row's
                // VATINC.
                if (pStfiche.TRCODE == 8 || pStfiche.TRCODE == 1)
                {
                    pSlipLine[pSlipLine.Count - 1].FieldByName("VAT_INCLUDED").Value = "1,3".Contains(ttype) ? (short)1 :
                                                                           "0,2".Contains(ttype) ? (short)0 : pReferenceList[i].VATINC;
                }

                // A value already on the line is kept. SPECODE fills AUXIL_CODE only when the
                // field is null.
                object AUXIL_CODE = pSlipLine[pSlipLine.Count - 1].FieldByName("AUXIL_CODE").Value;
                pSlipLine[pSlipLine.Count - 1].FieldByName("AUXIL_CODE").Value = AUXIL_CODE is null ? pReferenceList[i].SPECODE : AUXIL_CODE;
                pSlipLine[pSlipLine.Count - 1].FieldByName("AUXIL_CODE2").Value = pReferenceList[i].SPECODE2;

                pSlipLine[pSlipLine.Count - 1].FieldByName("VATEXCEPT_CODE").Value = pReferenceList[i].VATEXCEPTCODE;
                pSlipLine[pSlipLine.Count - 1].FieldByName("VATEXCEPT_REASON").Value = pReferenceList[i].VATEXCEPTREASON;

                pSlipLine[pSlipLine.Count - 1].FieldByName("DEDUCT_CODE").Value = pReferenceList[i].DEDUCTCODE;
                pSlipLine[pSlipLine.Count - 1].FieldByName("DEDUCTION_PART1").Value = pReferenceList[i].DEDUCTIONPART1;
                pSlipLine[pSlipLine.Count - 1].FieldByName("DEDUCTION_PART2").Value = pReferenceList[i].DEDUCTIONPART2;

                // One campaign sub-line is appended to the slip line, and it receives only the
                // campaign codes that are not null.
                UnityObjects.Lines lstCampaignInfos = pSlipLine[pSlipLine.Count - 1].FieldByName("CAMPAIGN_INFOS").Lines;
                lstCampaignInfos.AppendLine();

                if (pReferenceList[i].CAMPAINCODE1 != null)
                {
                    lstCampaignInfos[lstCampaignInfos.Count - 1].FieldByName("CAMPCODE1").Value = pReferenceList[i].CAMPAINCODE1;
                }
                if (pReferenceList[i].CAMPAINCODE2 != null)
                {
                    lstCampaignInfos[lstCampaignInfos.Count - 1].FieldByName("CAMPCODE2").Value = pReferenceList[i].CAMPAINCODE2;
                }
                if (pReferenceList[i].CAMPAINCODE3 != null)
                {
                    lstCampaignInfos[lstCampaignInfos.Count - 1].FieldByName("CAMPCODE3").Value = pReferenceList[i].CAMPAINCODE3;
                }
                if (pReferenceList[i].CAMPAINCODE4 != null)
                {
                    lstCampaignInfos[lstCampaignInfos.Count - 1].FieldByName("CAMPCODE4").Value = pReferenceList[i].CAMPAINCODE4;
                }
                if (pReferenceList[i].CAMPAINCODE5 != null)
                {
                    lstCampaignInfos[lstCampaignInfos.Count - 1].FieldByName("CAMPCODE5").Value = pReferenceList[i].CAMPAINCODE5;
                }
                if (pReferenceList[i].POINTCAMP1 != null)
                {
                    lstCampaignInfos[lstCampaignInfos.Count - 1].FieldByName("PCAMPCODE").Value = pReferenceList[i].POINTCAMP1;
                }

                if (pReferenceList[i].CAMPPOINT is not null)
                {
                    pSlipLine[pSlipLine.Count - 1].FieldByName("CAMPAIGN_POINT").Value = pReferenceList[i].CAMPPOINT;
                }

                // The discount rows are queried by the order line reference every time, even when
                // they are not used below.
                var sFicheLineDiscountList = pDbcontext.TRANS_LGORFLINE_DISCOUNT(Lgsetref, lgreference).ToList();

                // A null CAMPPOINT compares false, so discount lines are added only when the point
                // is exactly 0.
                if (pReferenceList[i].CAMPPOINT == 0)
                {
                    foreach (TRANS_LGORFLINE_DISCOUNT item in sFicheLineDiscountList)
                    {
                        // After this append, Count - 1 points to the new discount line, so the
                        // fields that follow are written to it and not to the product line.
                        pSlipLine.AppendLine();
                        pSlipLine[pSlipLine.Count - 1].FieldByName("TYPE").Value = item.LINETYPE;
                        pSlipLine[pSlipLine.Count - 1].FieldByName("MASTER_CODE").Value = item.CODE;
                        pSlipLine[pSlipLine.Count - 1].FieldByName("DISCOUNT_RATE").Value = item.DISCPER;
                        pSlipLine[pSlipLine.Count - 1].FieldByName("ORDER_REFERENCE").Value = item.LGORFLINEREF;
                        pSlipLine[pSlipLine.Count - 1].FieldByName("FROMORDWITHPAY").Value = pReferenceList[i].WITHPAYTRANS;
                        // The discount line shares the salesman resolved from the info rows, and
                        // it also shares the product line's payment flag and site.
                        pSlipLine[pSlipLine.Count - 1].FieldByName("SALEMANCODE").Value = saleman;
                        pSlipLine[pSlipLine.Count - 1].FieldByName("SOURCEINDEX").Value = pSourceIndex;
                        pSlipLine[pSlipLine.Count - 1].FieldByName("ORDER_SITE").Value = pReferenceList[i].SITEID != null ? pReferenceList[i].SITEID : GlobalVariables.LgSiteId;
                        pSlipLine[pSlipLine.Count - 1].FieldByName("VAT_RATE").Value = item.VAT;
                        pSlipLine[pSlipLine.Count - 1].FieldByName("DESCRIPTION").Value = item.LINEEXP;
                        // Only discount rows with a line number get a campaign sub-line. That
                        // sub-line copies the product row's five campaign codes but not the point
                        // campaign code.
                        if (item.LINENR is not null)
                        {
                            UnityObjects.Lines lineCampaignInfos = pSlipLine[pSlipLine.Count - 1].FieldByName("CAMPAIGN_INFOS").Lines;
                            lineCampaignInfos.AppendLine();
                            if (pReferenceList[i].CAMPAINCODE1 != null)
                            {
                                lineCampaignInfos[lineCampaignInfos.Count - 1].FieldByName("CAMPCODE1").Value = pReferenceList[i].CAMPAINCODE1;
                            }
                            if (pReferenceList[i].CAMPAINCODE2 != null)
                            {
                                lineCampaignInfos[lineCampaignInfos.Count - 1].FieldByName("CAMPCODE2").Value = pReferenceList[i].CAMPAINCODE2;
                            }
                            if (pReferenceList[i].CAMPAINCODE3 != null)
                            {
                                lineCampaignInfos[lineCampaignInfos.Count - 1].FieldByName("CAMPCODE3").Value = pReferenceList[i].CAMPAINCODE3;
                            }
                            if (pReferenceList[i].CAMPAINCODE4 != null)
                            {
                                lineCampaignInfos[lineCampaignInfos.Count - 1].FieldByName("CAMPCODE4").Value = pReferenceList[i].CAMPAINCODE4;
                            }
                            if (pReferenceList[i].CAMPAINCODE5 != null)
                            {
                                lineCampaignInfos[lineCampaignInfos.Count - 1].FieldByName("CAMPCODE5").Value = pReferenceList[i].CAMPAINCODE5;
                            }
                        }
                    }
                }
            }
        }
    }
}
