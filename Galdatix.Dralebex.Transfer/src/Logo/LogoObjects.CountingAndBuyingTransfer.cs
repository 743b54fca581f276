/*
 * Builds Logo documents through the UnityObjects API from synced data and posts them.
 * countingTransfer turns a counting fiche and its lines into a stock-movement material slip, and
 * buyingTransfer turns a buying stock fiche into a purchase dispatch or purchase invoice. Both
 * read transfer parameters from TransferDataManager and create a Data object from the shared uapp
 * application. They fill the header fields, append TRANSACTIONS lines with serial/lot barcodes
 * added by transferLogoBarcodes, then call exportXML before post and return post's TransferResult.
 * buyingTransfer also links lines to Logo orders or offers and applies extensions, global
 * discounts and, depending on order references, campaigns.
 */
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer.Base;
using Galdatix.Dralebex.Transfer.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityObjects;

namespace Galdatix.Dralebex.Transfer.Logo
{
	public static partial class LogoObjects
	{
        /// <summary>
        /// IOCODE selects which counting lines getCntlines returns, and TRCODE is written as the
        /// slip TYPE and also chooses the exportXML code and the post caption.
        /// </summary>
        private static TransferResult countingTransfer(EntityModelContainer pDbcontext, TRANS_CNTFICHE_VIEW pCntfiche, int IOCODE, int TRCODE)
        {
            // int.Parse throws if the parameter is not numeric, and only the value 1 turns on the
            // serial/lot handling passed to transferLogoBarcodes.
            bool isUsedSerialLotNumberModule = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.SystemTransferExpirationDateWithErpBarcode)) == 1;

            // ToList fixes the lines in one list that serves both the emptiness check and the
            // loop.
            List<LG_COUNTING_SYNC> cntlines = getCntlines(pDbcontext, pCntfiche.LOGICALREF, IOCODE).ToList();
            if(!cntlines.Any())
            {
                // An empty counting fiche yields a failed result with an empty message, and no
                // Logo object is created.
                return new TransferResult(false, "");
            }

            string currselTotals = TransferDataManager.GetParameterValue(OrderParameter.CountingOrderGeneralCurrency);
            string currselDetails = TransferDataManager.GetParameterValue(OrderParameter.CountingOrderLinesCurrency);
            object logoTime = 0;
            // PackTime fills logoTime through the ref argument from the fiche's start hour, minute
            // and second, for example 14:05:30, and the result goes to the TIME field.
            uapp.PackTime(pCntfiche.STARTDATE.Hour, pCntfiche.STARTDATE.Minute, pCntfiche.STARTDATE.Second, ref logoTime);

            Data LData = uapp.NewDataObject(DataObjectType.doMaterialSlip);
            LData.New();
            LData.DataFields.FieldByName("GROUP").Value = (int)Stflgroups.SFLT_STOCKMOVE;
            LData.DataFields.FieldByName("TYPE").Value = TRCODE;
            LData.DataFields.FieldByName("NUMBER").Value = "~";
            LData.DataFields.FieldByName("DATE").Value = pCntfiche.STARTDATE;
            LData.DataFields.FieldByName("TIME").Value = logoTime;
            LData.DataFields.FieldByName("SOURCE_WH").Value = pCntfiche.SOURCEINDEX;
            LData.DataFields.FieldByName("SOURCE_COST_GRP").Value = pCntfiche.COSTGRP;
            LData.DataFields.FieldByName("SOURCE_DIVISION_NR").Value = pCntfiche.BRANCH;
            // An empty parameter falls back to the transaction currency (totals) or the pricing
            // currency (details); otherwise the text must parse as an int, so "2" gives 2 and
            // non-numeric text throws.
            LData.DataFields.FieldByName("CURRSEL_TOTALS").Value = string.IsNullOrEmpty(currselTotals) ? (int)GeneralCurrencyParameterValue.TransactionCurrency : int.Parse(currselTotals);
            LData.DataFields.FieldByName("CURRSEL_DETAILS").Value = string.IsNullOrEmpty(currselDetails) ? (int)LinesCurrencyParameterValue.PricingCurrency : int.Parse(currselDetails);

            // Each counting line becomes one appended transaction, and LL[LL.Count - 1] always
            // addresses the line just appended.
            Lines LL = LData.DataFields.FieldByName("TRANSACTIONS").Lines;
            foreach(LG_COUNTING_SYNC tempLine in cntlines)
            {
                LL.AppendLine();
                LL[LL.Count - 1].FieldByName("LINE_TYPE").Value = 0;
                LL[LL.Count - 1].FieldByName("ITEM_CODE").Value = tempLine.CODE;
                LL[LL.Count - 1].FieldByName("VARIANTCODE").Value = tempLine.VARIANTCODE;
                LL[LL.Count - 1].FieldByName("QUANTITY").Value = tempLine.AMOUNT;
                LL[LL.Count - 1].FieldByName("SOURCEINDEX").Value = pCntfiche.SOURCEINDEX;
                LL[LL.Count - 1].FieldByName("SOURCECOSTGRP").Value = pCntfiche.COSTGRP;
                LL[LL.Count - 1].FieldByName("UNIT_CODE").Value = tempLine.UNITCODE;
                LL[LL.Count - 1].FieldByName("UNIT_CONV1").Value = tempLine.CONVFACT1;
                LL[LL.Count - 1].FieldByName("UNIT_CONV2").Value = tempLine.CONVFACT2;
                // UNIT_CONV3 to UNIT_CONV8 carry the line's dimension, area, volume and weight
                // values, and volume and weight are written again below as the gross info fields.
                LL[LL.Count - 1].FieldByName("UNIT_CONV3").Value = tempLine.WIDTH;
                LL[LL.Count - 1].FieldByName("UNIT_CONV4").Value = tempLine.LENGTH;
                LL[LL.Count - 1].FieldByName("UNIT_CONV5").Value = tempLine.HEIGHT;
                LL[LL.Count - 1].FieldByName("UNIT_CONV6").Value = tempLine.AREA;
                LL[LL.Count - 1].FieldByName("UNIT_CONV7").Value = tempLine.VOLUME_;
                LL[LL.Count - 1].FieldByName("UNIT_CONV8").Value = tempLine.WEIGHT;

                LL[LL.Count - 1].FieldByName("GROSS_U_INFO1").Value = tempLine.VOLUME_;
                LL[LL.Count - 1].FieldByName("GROSS_U_INFO2").Value = tempLine.WEIGHT;

                // A null SERILOTNS leaves the line without barcodes; otherwise each serial/lot
                // record is passed to transferLogoBarcodes along with LL and the current counting
                // line.
                if (tempLine.SERILOTNS != null)
                {
                    foreach (TRANS_SERILOTN_VIEW tempSerilotn in tempLine.SERILOTNS)
                    {
                        transferLogoBarcodes(pDbcontext, tempSerilotn, LL, pCntfiche, tempLine, IOCODE, pCntfiche.STARTDATE, isUsedSerialLotNumberModule);
                    }
                }
            }
            // A TRCODE equal to SayimFazlasi keeps that code, and every other value maps to
            // SayimEksigi; the caption passed to post is chosen the same way.
            exportXML(LData, pCntfiche.LOGICALREF, TRCODE == (int)Trcodes.SayimFazlasi ? Trcodes.SayimFazlasi : Trcodes.SayimEksigi, string.Empty);

            return post(LData, "CNTFICHE", pCntfiche.LOGICALREF, TRCODE == (int)Trcodes.SayimFazlasi ? "Sayım Fazlası Fişi" : "Sayım Eksiği Fişi", false);
        }

        /// <summary>
        /// pOrderficheref supplies the transfer date and pQprodList adds lines through
        /// addQpodlines. Extensions are split by TYPE: 0 for the header, and 1 for lines whose
        /// STLINEREF matches the line's SIRANO.
        /// </summary>
        private static TransferResult buyingTransfer(EntityModelContainer pDbcontext, TRANS_STFICHE_VIEW pStfiche, int pOrderficheref, List<TRANS_ORDER_QPROD_VIEW> pQprodList, List<TRANS_EXTENSION_VIEW> extensions)
        {
            // BuyingOrderLineUnit is parsed as an int and handed to getStlines as its mode.
            int transferMode = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.BuyingOrderLineUnit));
            List<TRANS_STLINE_VIEW> stlines = getStlines(pDbcontext, pStfiche.LOGICALREF, transferMode, true, 0);
            addQpodlines(pQprodList, stlines);
            // The check follows addQpodlines, so a fiche whose only lines come from pQprodList
            // still transfers. An empty result returns success with an explanatory message, unlike
            // countingTransfer, which returns failure.
            if (!stlines.Any())
            {
                return new TransferResult(true, MessageResources.fiches_without_detail_lines_cannot_be_transferred);
            }

            bool isUsedSerialLotNumberModule = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.SystemTransferExpirationDateWithErpBarcode)) == 1;
            string currselTotals = TransferDataManager.GetParameterValue(OrderParameter.BuyingOrderGeneralCurrency);
            string currselDetails = TransferDataManager.GetParameterValue(OrderParameter.BuyingOrderLinesCurrency);
            // The order fiche info decides below whether currency selection comes from
            // setOrderFicheInfos or from the parameters, and it is reused for line linking and the
            // global order discount.
            List<TRANS_LGORFICHE_INFOBYREF> orderFicheInfoList = pDbcontext.TRANS_LGORFICHE_INFOBYREF(Lgsetref, pStfiche.LOGICALREF).ToList();
            DateTime orderTransferDate = TransferDataManager.GetOrderTransferDate(pOrderficheref, (int)OrderParameter.BuyingOrderTransferDate);
            string verificationDate = TransferDataManager.GetParameterValue(OrderParameter.BuyingTransferReportRate);
            // isFicheDateStock is true only when BuyingAutoCorrespondLogoOrder is 1, and it is
            // passed to GetReferenceList and setStcompln.
            bool isFicheDateStock = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.BuyingAutoCorrespondLogoOrder)) == 1;

            string transferTrcode = pStfiche.TRANSFERTYPE.ToString();

            object logoTime = 0;
            uapp.PackTime(orderTransferDate.Hour, orderTransferDate.Minute, orderTransferDate.Second, ref logoTime);

            // Transfer types 0, 4 and 26 create a purchase dispatch, and any other type creates a
            // purchase invoice. The match is on the string form of TRANSFERTYPE, so 26 becomes
            // "26" and matches.
            Data LData = "0,4,26".Split(',').Contains(transferTrcode) ? uapp.NewDataObject(DataObjectType.doPurchDispatch) : uapp.NewDataObject(DataObjectType.doPurchInvoice);
            LData.New();
            LData.DataFields.FieldByName("TYPE").Value = getBuyingTrcode(transferTrcode);
            LData.DataFields.FieldByName("NUMBER").Value = "~";
            LData.DataFields.FieldByName("DOC_NUMBER").Value = pStfiche.DISPATCHNO;
            LData.DataFields.FieldByName("DATE").Value = orderTransferDate;
            LData.DataFields.FieldByName("TIME").Value = logoTime;
            LData.DataFields.FieldByName("ARP_CODE").Value = pStfiche.CLIENTCODE;
            LData.DataFields.FieldByName("SOURCE_WH").Value = pStfiche.SOURCEINDEX;
            LData.DataFields.FieldByName("SOURCE_COST_GRP").Value = pStfiche.COSTGRP;
            LData.DataFields.FieldByName("DIVISION").Value = pStfiche.BRANCH;
            LData.DataFields.FieldByName("EINVOICE").Value = TransferDataManager.GetEInvoiceValue(pStfiche.CLEINV);
            LData.DataFields.FieldByName("DOC_DATE").Value = orderTransferDate;

            // Only type 0 sets DISP_STATUS, and only then are e-despatch fields written when the
            // global EDespatch flag is 1. DOC_DATE is set again there to the same transfer date.
            if (transferTrcode == "0")
            {
                LData.DataFields.FieldByName("DISP_STATUS").Value = 1;

                if(GlobalVariables.EDespatch == 1)
                {
                    LData.DataFields.FieldByName("EDESPATCH").Value = GlobalVariables.EDespatch;
                    LData.DataFields.FieldByName("SHIP_DATE").Value = orderTransferDate;
                    LData.DataFields.FieldByName("SHIP_TIME").Value = logoTime;
                    LData.DataFields.FieldByName("DOC_TIME").Value = logoTime;
                    LData.DataFields.FieldByName("DOC_DATE").Value = orderTransferDate;
                }
            }
            
            // The e-archive fields depend only on the global flag, not on the transfer type.
            if(GlobalVariables.EArchive == 1)
            {
                LData.DataFields.FieldByName("EARCHIVEDETR_SENDMOD").Value = pStfiche.SENDMOD;
                LData.DataFields.FieldByName("EARCHIVEDETR_INTSALESADDR").Value = GlobalVariables.IntSalesAddr;
                LData.DataFields.FieldByName("EARCHIVEDETR_INTPAYMENTTYPE").Value = pStfiche.EINVOICETYP;
                LData.DataFields.FieldByName("EARCHIVEDETR_INSTEADOFDESP").Value = pStfiche.INSTEADOFDESP;
            }

            if(GlobalVariables.EInvoice == 1)
            {
                LData.DataFields.FieldByName("EINVOICE_TYPE").Value = pStfiche.EINVOICETYP;
                // When CLEINV is 1, the profile goes to EINVOICE_PROFILEID for types 0, 1, 4 and
                // 26, and to PROFILE_ID for 2 and 3. It is not set for any other type.
                if(pStfiche.CLEINV == 1)
                {
                    if(new string[] { "0", "1", "4", "26" }.Contains(transferTrcode))
                    {
                        LData.DataFields.FieldByName("EINVOICE_PROFILEID").Value = pStfiche.PROFILEID;
                    }
                    else if(new string[] { "2", "3" }.Contains(transferTrcode))
                    {
                        LData.DataFields.FieldByName("PROFILE_ID").Value = pStfiche.PROFILEID;
                    }
                }
            }

            // With linked order info, currency selection is left to setOrderFicheInfos. The
            // parameter defaults, as in countingTransfer, apply only when no order info is found.
            if(orderFicheInfoList.Any())
            {
                setOrderFicheInfos(pDbcontext, pStfiche, LData, orderFicheInfoList, transferTrcode, verificationDate);
            }
            else
            {
                LData.DataFields.FieldByName("CURRSEL_TOTALS").Value = string.IsNullOrEmpty(currselTotals) ? (int)GeneralCurrencyParameterValue.TransactionCurrency : int.Parse(currselTotals);
                LData.DataFields.FieldByName("CURRSEL_DETAILS").Value = string.IsNullOrEmpty(currselDetails) ? (int)LinesCurrencyParameterValue.PricingCurrency : int.Parse(currselDetails);
            }

            setStficheExtensions(LData, extensions.Where(p => p.TYPE == 0).ToList());

            bool isApplyCampaign = false;
            Lines LLines = LData.DataFields.FieldByName("TRANSACTIONS").Lines;
            foreach(TRANS_STLINE_VIEW line in stlines)
            {
                // pCount starts at 1 and GetReferenceList can change it through ref. The inner
                // loop then appends that many transaction lines for the same stock line, and each
                // uses i to index referenceList.
                int pCount = 1;
                List<TRANS_LGORFLINE_REFERENCE> referenceList = TransferDataManager.GetReferenceList(Lgsetref, isFicheDateStock, line, ref pCount);
                // This is reassigned for every stock line, so after the loop it reflects only the
                // references of the last line.
                isApplyCampaign = referenceList.Any();
                for(int i = 0; i < pCount; i++)
                {
                    int lineType = getBuyingLineType(line.CARDTYPE);
                    // A LGORFLINEREF already on the line takes precedence. Otherwise the i-th
                    // reference's LOGICALREF is used, or 0 when the list is empty; for example,
                    // with references 10 and 11, pass i = 1 gives 11.
                    int lgorRef = line.LGORFLINEREF ?? (!referenceList.Any() ? 0 : referenceList[i].LOGICALREF.GetValueOrDefault());

                    LLines.AppendLine();
                    LLines[LLines.Count - 1].FieldByName("TYPE").Value = lineType;
                    LLines[LLines.Count - 1].FieldByName("MASTER_CODE").Value = line.ITEMCODE;
                    LLines[LLines.Count - 1].FieldByName("VARIANTCODE").Value = line.VARIANTCODE;
                    LLines[LLines.Count - 1].FieldByName("QUANTITY").Value = line.AMOUNT;
                    LLines[LLines.Count - 1].FieldByName("UNIT_CODE").Value = line.UNITCODE;
                    LLines[LLines.Count - 1].FieldByName("UNIT_CONV1").Value = line.CONVFACT1;
                    LLines[LLines.Count - 1].FieldByName("UNIT_CONV2").Value = line.CONVFACT2;
                    LLines[LLines.Count - 1].FieldByName("UNIT_CONV3").Value = line.WIDTH;
                    LLines[LLines.Count - 1].FieldByName("UNIT_CONV4").Value = line.LENGTH;
                    LLines[LLines.Count - 1].FieldByName("UNIT_CONV5").Value = line.HEIGHT;
                    LLines[LLines.Count - 1].FieldByName("UNIT_CONV6").Value = line.AREA;
                    LLines[LLines.Count - 1].FieldByName("UNIT_CONV7").Value = line.VOLUME;
                    LLines[LLines.Count - 1].FieldByName("UNIT_CONV8").Value = line.WEIGHT;
                    LLines[LLines.Count - 1].FieldByName("GROSS_U_INFO1").Value = line.VOLUME;
                    LLines[LLines.Count - 1].FieldByName("GROSS_U_INFO2").Value = line.WEIGHT;
                    LLines[LLines.Count - 1].FieldByName("SOURCEINDEX").Value = line.SOURCEINDEX;
                    LLines[LLines.Count - 1].FieldByName("SOURCECOSTGRP").Value = line.COSTGRP;
                    LLines[LLines.Count - 1].FieldByName("VAT_RATE").Value = line.VAT;
                    LLines[LLines.Count - 1].FieldByName("ADD_TAX_CODE").Value = line.ADDTAXCODE;
                    LLines[LLines.Count - 1].FieldByName("ADD_TAX_EFFECT_KDV").Value = line.ADDTAXEFFECTKDV;

                    // Type 8 lines get FIXAST_STATUS 1 here, and an FA_INFO sub-line after the
                    // order or offer info is set.
                    if (lineType == 8)
                    {
                        LLines[LLines.Count - 1].FieldByName("FIXAST_STATUS").Value = 1;
                    }

                    LLines[LLines.Count - 1].FieldByName("AUXIL_CODE").Value = line.SPECODE;
                    LLines[LLines.Count - 1].FieldByName("DESCRIPTION").Value = line.DESCRIPTION;
                    // ADD_TAX_RATE is written only for lines not tied to an order reference, that
                    // is, when lgorRef is 0.
                    if(lgorRef == 0)
                    {
                        LLines[LLines.Count - 1].FieldByName("ADD_TAX_RATE").Value = line.ADDTAXRATE;
                    }

                    // Barcodes are added per serial/lot record using Iocodes.Giris, the stock
                    // fiche's TRCODE cast to Trcodes, and the order transfer date.
                    if (line.SERILOTNS != null)
                    {
                        foreach (TRANS_SERILOTN_VIEW tempSerilotn in line.SERILOTNS.Where(p => p.BARCODE != null || !string.IsNullOrEmpty(p.BARCODE)))
                        {
                            transferLogoBarcodes(pDbcontext, tempSerilotn, LLines, line, (Trcodes)pStfiche.TRCODE, Iocodes.Giris, orderTransferDate, isUsedSerialLotNumberModule);
                        }
                    }

                    // A positive offer reference routes the line to setOfferLineInfos. Otherwise
                    // setOrderLineInfos receives lgorRef and the ratio CONVFACT1 / CONVFACT2, each
                    // defaulting to 1 when null, so 12 and 3 give 4 and 12 and null give 12.
                    if (line.LGOFFTRANSREF != null && line.LGOFFTRANSREF > 0)
                    {
                        setOfferLineInfos(pDbcontext, pStfiche, line.SOURCEINDEX, LLines, orderFicheInfoList, referenceList, line.LGOFFTRANSREF, i, 1);
                    }
                    else
                    {
                        setOrderLineInfos(pDbcontext, pStfiche, line.SOURCEINDEX, LLines, orderFicheInfoList, referenceList, lgorRef, i, 1, (line.CONVFACT1 ?? 1) / (line.CONVFACT2 ?? 1), lineType);
                    }

                    if(lineType == 8)
                    {
                        Lines aInfoList = LLines[LLines.Count - 1].FieldByName("FA_INFO").Lines;
                        aInfoList.AppendLine();
                        aInfoList[aInfoList.Count - 1].FieldByName("INTERNAL_REFERENCE").Value = 1;
                        // The FA_INFO code joins the fiche LOGICALREF and the ITEMREF with a
                        // hyphen, so 500 and 37 give "500-37".
                        aInfoList[aInfoList.Count - 1].FieldByName("CODE").Value = string.Format("{0}-{1}", pStfiche.LOGICALREF, line.ITEMREF);
                    }
                    if(lineType == 6)
                    {
                        // Type 6 lines also go through setStcompln with the order info and the
                        // isFicheDateStock flag.
                        setStcompln(pDbcontext, pStfiche, isFicheDateStock, orderFicheInfoList, LLines, line);
                    }
                    // Only line extensions whose STLINEREF equals this line's SIRANO are applied,
                    // once per appended transaction line.
                    setStlineExtensions(LLines, extensions.Where(p => p.TYPE == 1 && p.STLINEREF == line.SIRANO).ToList());
                }
            }

            // Global discounts are applied after all lines exist. The offer discount always runs;
            // the order discount runs only when order info exists and uses the first entry with a
            // positive LGORFICHEREF.
            setOfferGlobDiscount(pDbcontext, pStfiche, LLines);

            if (orderFicheInfoList.Any())
            {
                setOrficheGlobDiscount(pDbcontext, orderFicheInfoList.FirstOrDefault(p => p.LGORFICHEREF > 0).LGORFICHEREF, LLines);
            }
            // ApplyCampaign runs only when the last processed stock line had no order references.
            if(!isApplyCampaign)
            {
                LData.ApplyCampaign();
            }
            exportXML(LData, pStfiche.LOGICALREF, Trcodes.Alis, transferTrcode);
            // The last argument to post is true only for transfer type 2, because the only digit
            // string contained in "2" is "2" itself.
            return post(LData, "STFICHE", pStfiche.LOGICALREF, "Satınalma İrsaliyesi", "2".Contains(transferTrcode));
        }
	}
}
