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
        /// Builds a sales dispatch or invoice from the slip, as buyingTransfer does for purchases:
        /// lines matched to their ERP order or offer lines, serial/lot barcodes going out, the
        /// set-completion lines of the order (quick productions for pTrCode 0, realized productions
        /// for pTrCode 1) and the extension fields; then exports and posts it.
        /// </summary>
        private static TransferResult salesTransfer(EntityModelContainer pDbcontext, TRANS_STFICHE_VIEW pStfiche, int pOrderficheref, int pTrCode, List<TRANS_ORDER_QPROD_VIEW> pQprodList, List<TRANS_ORDER_PPROD_VIEW> pPprodList, List<TRANS_EXTENSION_VIEW> extensions)
        {
            int lineUnit = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.SalesOrderLineUnit));
            List<TRANS_STLINE_VIEW> stlines = getStlines(pDbcontext, pStfiche.LOGICALREF, lineUnit, true, 0);
            if (pTrCode == 0)
                addQpodlines(pQprodList, stlines);
            else if (pTrCode == 1)
                addPpodlines(pPprodList, stlines);
            if (!stlines.Any())
            {
                return new TransferResult(true, MessageResources.fiches_without_detail_lines_cannot_be_transferred);
            }

            bool isUsedSerialLotNumberModule = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.SystemTransferExpirationDateWithErpBarcode)) == 1;
            string currselTotals = TransferDataManager.GetParameterValue(OrderParameter.SalesOrderGeneralCurrency);
            string currselDetails = TransferDataManager.GetParameterValue(OrderParameter.SalesOrderLinesCurrency);
            List<TRANS_LGORFICHE_INFOBYREF> orderFicheInfoList = pDbcontext.TRANS_LGORFICHE_INFOBYREF(Lgsetref, pStfiche.LOGICALREF).ToList();
            DateTime orderTransferDate = TransferDataManager.GetOrderTransferDate(pOrderficheref, (int)OrderParameter.SalesOrderTransferDate);
            string reportRate = TransferDataManager.GetParameterValue(OrderParameter.SalesTransferReportRate);
            bool isFicheDateStock = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.SalesAutoCorrespondLogoOrder)) == 1;

            string transferTrcode = pStfiche.TRANSFERTYPE.ToString();

            object logoTime = 0;
            uapp.PackTime(orderTransferDate.Hour, orderTransferDate.Minute, orderTransferDate.Second, ref logoTime);

            // Transfer types 0, 1 and 4 build a sales dispatch, every other type a sales invoice.
            Data LData = "0,1,4".Split(',').Contains(transferTrcode) ? uapp.NewDataObject(DataObjectType.doSalesDispatch) : uapp.NewDataObject(DataObjectType.doSalesInvoice);
            LData.New();
            LData.DataFields.FieldByName("TYPE").Value = getSalesTrcode(transferTrcode);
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

            if (transferTrcode == "0")
            {
                LData.DataFields.FieldByName("DISP_STATUS").Value = 1;
                if (GlobalVariables.EDespatch == 1)
                {
                    LData.DataFields.FieldByName("EDESPATCH").Value = GlobalVariables.EDespatch;
                    LData.DataFields.FieldByName("SHIP_DATE").Value = orderTransferDate;
                    LData.DataFields.FieldByName("SHIP_TIME").Value = logoTime;
                    LData.DataFields.FieldByName("DOC_TIME").Value = logoTime;
                }
            }

            if (GlobalVariables.EArchive == 1)
            {
                LData.DataFields.FieldByName("EARCHIVEDETR_SENDMOD").Value = pStfiche.SENDMOD;
                LData.DataFields.FieldByName("EARCHIVEDETR_INTSALESADDR").Value = GlobalVariables.IntSalesAddr;
                LData.DataFields.FieldByName("EARCHIVEDETR_INTPAYMENTTYPE").Value = pStfiche.EINVOICETYP;
                LData.DataFields.FieldByName("EARCHIVEDETR_INSTEADOFDESP").Value = pStfiche.INSTEADOFDESP;
            }

            if (GlobalVariables.EInvoice == 1)
            {
                LData.DataFields.FieldByName("EINVOICE_TYPE").Value = pStfiche.EINVOICETYP;
                if (pStfiche.CLEINV == 1)
                {
                    if (new[] { "0", "1", "4", "26" }.Contains(transferTrcode))
                        LData.DataFields.FieldByName("EINVOICE_PROFILEID").Value = pStfiche.PROFILEID;
                    else if (new[] { "2", "3" }.Contains(transferTrcode))
                        LData.DataFields.FieldByName("PROFILE_ID").Value = pStfiche.PROFILEID;
                }
            }

            if (orderFicheInfoList.Any())
            {
                setOrderFicheInfos(pDbcontext, pStfiche, LData, orderFicheInfoList, transferTrcode, reportRate);
            }
            else
            {
                LData.DataFields.FieldByName("CURRSEL_TOTALS").Value = string.IsNullOrEmpty(currselTotals) ? (int)GeneralCurrencyParameterValue.TransactionCurrency : int.Parse(currselTotals);
                LData.DataFields.FieldByName("CURRSEL_DETAILS").Value = string.IsNullOrEmpty(currselDetails) ? (int)LinesCurrencyParameterValue.PricingCurrency : int.Parse(currselDetails);
            }

            setStficheExtensions(LData, extensions.Where(p => p.TYPE == 0).ToList());

            bool isApplyCampaign = false;
            Lines LLines = LData.DataFields.FieldByName("TRANSACTIONS").Lines;
            foreach (TRANS_STLINE_VIEW line in stlines)
            {
                int pCount = 1;
                List<TRANS_LGORFLINE_REFERENCE> referenceList = TransferDataManager.GetReferenceList(Lgsetref, isFicheDateStock, line, ref pCount);
                isApplyCampaign = referenceList.Any();
                for (int i = 0; i < pCount; i++)
                {
                    int lineType = getSalesLineType(line.CARDTYPE);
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
                    LLines[LLines.Count - 1].FieldByName("AUXIL_CODE").Value = line.SPECODE;
                    LLines[LLines.Count - 1].FieldByName("DESCRIPTION").Value = line.DESCRIPTION;
                    if (lgorRef == 0)
                    {
                        LLines[LLines.Count - 1].FieldByName("ADD_TAX_RATE").Value = line.ADDTAXRATE;
                    }

                    if (line.SERILOTNS != null)
                    {
                        foreach (TRANS_SERILOTN_VIEW tempSerilotn in line.SERILOTNS.Where(p => !string.IsNullOrEmpty(p.BARCODE)))
                        {
                            // Barcodes on sales lines are sent as outgoing movements.
                            transferLogoBarcodes(pDbcontext, tempSerilotn, LLines, line, (Trcodes)pStfiche.TRCODE, Iocodes.Cikis, orderTransferDate, isUsedSerialLotNumberModule);
                        }
                    }

                    if (line.LGOFFTRANSREF != null && line.LGOFFTRANSREF > 0)
                    {
                        setOfferLineInfos(pDbcontext, pStfiche, line.SOURCEINDEX, LLines, orderFicheInfoList, referenceList, line.LGOFFTRANSREF, i, 1);
                    }
                    else
                    {
                        setOrderLineInfos(pDbcontext, pStfiche, line.SOURCEINDEX, LLines, orderFicheInfoList, referenceList, lgorRef, i, 1, (line.CONVFACT1 ?? 1) / (line.CONVFACT2 ?? 1), lineType);
                    }

                    setStlineExtensions(LLines, extensions.Where(p => p.TYPE == 1 && p.STLINEREF == line.SIRANO).ToList());
                }
            }

            setOfferGlobDiscount(pDbcontext, pStfiche, LLines);
            setOrderGlobDiscount(pDbcontext, pStfiche, LLines);
            if (!isApplyCampaign)
            {
                LData.ApplyCampaign();
            }
            exportXML(LData, pStfiche.LOGICALREF, Trcodes.Satis, transferTrcode);
            // Transfer types 2 and 3 are invoices, whose reference is read back as the slip's.
            return post(LData, "STFICHE", pStfiche.LOGICALREF, "Satış İrsaliyesi", "2,3".Contains(transferTrcode));
        }
    }
}
