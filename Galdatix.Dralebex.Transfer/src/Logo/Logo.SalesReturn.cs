/*
 * Builds return documents in the ERP object model from a stock fiche view row and posts them, one
 * static method for sales returns and one for buying returns. Each method reads its order
 * parameters, loads the fiche's lines, returns early when there are none, and fills the header
 * fields on a new data object. It then appends one transaction line per fiche line, with its
 * reference info, barcodes and extensions. Finally it exports the object to XML and hands it to
 * post. Both methods share the static uapp application object and Lgsetref with the rest of
 * LogoObjects, so uapp must be ready before either is called.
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
        /// Sales-return path. The fiche's TRANSFERTYPE picks both the object kind and the TYPE
        /// code. The result comes from post, or is the early "no detail lines" result when the
        /// fiche has no lines.
        /// </summary>
        private static TransferResult salesReturnTransfer(EntityModelContainer pDbcontext, TRANS_STFICHE_VIEW pStfiche, int pOrderficheref, List<TRANS_ORDER_QPROD_VIEW> pQprodList, List<TRANS_EXTENSION_VIEW> extensions)
        {
            // int.Parse throws if this parameter is missing or not numeric. The value is the unit
            // getStlines reads the lines in.
            var currselTotals = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.SalesReturnOrderLineUnit));
            // Only the value 1 (unlink the order) sets this flag. It is passed on to setStlineInfos
            // for every referenced line.
            var isMersisAndEiArchive = (int.Parse(TransferDataManager.GetParameterValue(OrderParameter.SalesReturnUnlinkSalesOrder)) == 1);

            // The line list is fetched first because every later step needs it. pQprodList is
            // passed to addQpodlines before the emptiness check, so that check sees the list as
            // addQpodlines leaves it.
            var stlines = getStlines(pDbcontext, pStfiche.LOGICALREF, currselTotals);
            addQpodlines(pQprodList, stlines);

            // An empty fiche yields a TransferResult whose first argument is true and which
            // carries a message. No data object is created and nothing is posted.
            if (!stlines.Any())
                return new TransferResult(true, MessageResources.fiches_without_detail_lines_cannot_be_transferred);

            var currselTotal = TransferDataManager.GetParameterValue(OrderParameter.SalesReturnOrderGeneralCurrency);
            var currselDetail = TransferDataManager.GetParameterValue(OrderParameter.SalesReturnOrderLinesCurrency);

            // Any value other than 1 gives false, and int.Parse throws when the parameter is
            // missing. The flag is forwarded to each transferLogoBarcodes call.
            var volBarcodes = (int.Parse(TransferDataManager.GetParameterValue(OrderParameter.SystemTransferExpirationDateWithErpBarcode)) == 1);

            var transferTrcode = pStfiche.TRANSFERTYPE.ToString();

            // When this query returns rows, setOrderFicheInfos fills the header and the CURRSEL
            // defaults below are skipped.
            var lgOrderficheInfos = pDbcontext.TRANS_LGORFICHE_INFOBYREF(Lgsetref, pStfiche.LOGICALREF).ToList();

            // The date comes from the order and the sales-return transfer-date parameter. Its time
            // part is packed below, so one moment feeds DATE, TIME and SHIP_TIME.
            var orderTransferTime = TransferDataManager.GetOrderTransferDate(pOrderficheref, (int)OrderParameter.SalesReturnOrderTransferDate);
            // PackTime writes the packed value back through the ref argument, which is why time is
            // declared as an object. For a transfer time of 14:05:30, it is called with (14, 5,
            // 30).
            object time = 0;
            uapp.PackTime(orderTransferTime.Hour, orderTransferTime.Minute, orderTransferTime.Second, ref time);

            // Codes "0", "1" and "4" build a sales dispatch and every other code builds a sales
            // invoice. The later EDESPATCH and profile-id branches rely on this same code.
            var udata = "0,1,4".Contains(transferTrcode) ? uapp.NewDataObject(DataObjectType.doSalesDispatch) : uapp.NewDataObject(DataObjectType.doSalesInvoice);
            udata.New();
            // New() must run before any field is written, because it starts the record that all
            // FieldByName writes below fill in.
            udata.DataFields.FieldByName("TYPE").Value = getSalesReturnTrcode(transferTrcode);
            udata.DataFields.FieldByName("NUMBER").Value = "~";
            udata.DataFields.FieldByName("DOC_NUMBER").Value = pStfiche.DISPATCHNO;
            udata.DataFields.FieldByName("DATE").Value = orderTransferTime;
            udata.DataFields.FieldByName("TIME").Value = time;
            udata.DataFields.FieldByName("ARP_CODE").Value = pStfiche.CLIENTCODE;
            udata.DataFields.FieldByName("SOURCE_WH").Value = pStfiche.SOURCEINDEX;
            udata.DataFields.FieldByName("SOURCE_COST_GRP").Value = pStfiche.COSTGRP;
            udata.DataFields.FieldByName("DIVISION").Value = pStfiche.BRANCH;
            if (lgOrderficheInfos.Any())
            {
                setOrderFicheInfos(pDbcontext, pStfiche, udata, lgOrderficheInfos, transferTrcode, "0");
            }
            else
            {
                // An empty parameter falls back to 2 for totals and 4 for details. Otherwise the
                // text is parsed, so a non-numeric value throws. For example, currselTotal ""
                // gives 2, and "1" gives 1.
                udata.DataFields.FieldByName("CURRSEL_TOTALS").Value = string.IsNullOrEmpty(currselTotal) ? 2 : int.Parse(currselTotal);
                udata.DataFields.FieldByName("CURRSEL_DETAILS").Value = string.IsNullOrEmpty(currselDetail) ? 4 : int.Parse(currselDetail);
            }

            // In this method EINVOICE is written after setOrderFicheInfos. Any EINVOICE value set
            // there is therefore overwritten.
            udata.DataFields.FieldByName("EINVOICE").Value = TransferDataManager.GetEInvoiceValue(pStfiche.CLEINV);
            // Only code "0" marks the dispatch status. Its e-despatch fields are added only when
            // the global EDespatch flag is 1. SHIP_DATE is today's date, while SHIP_TIME reuses
            // the packed transfer time.
            if (transferTrcode == "0")
            {
                udata.DataFields.FieldByName("DISP_STATUS").Value = 1;
                if (GlobalVariables.EDespatch == 1)
                {
                    udata.DataFields.FieldByName("EDESPATCH").Value = GlobalVariables.EDespatch;
                    udata.DataFields.FieldByName("SHIP_DATE").Value = DateTime.Today;
                    udata.DataFields.FieldByName("SHIP_TIME").Value = time;
                }
            }

            //---------------Earchive extensions---------------------
            if (GlobalVariables.EArchive == 1)
            {
                // These four e-archive fields are filled only when the global EArchive flag is 1.
                // Apart from the internal sales address taken from GlobalVariables, they come from
                // the fiche.
                udata.DataFields.FieldByName("EARCHIVEDETR_SENDMOD").Value = pStfiche.SENDMOD;
                udata.DataFields.FieldByName("EARCHIVEDETR_INTSALESADDR").Value = GlobalVariables.IntSalesAddr;
                udata.DataFields.FieldByName("EARCHIVEDETR_INTPAYMENTTYPE").Value = pStfiche.EINVOICETYP;
                udata.DataFields.FieldByName("EARCHIVEDETR_INSTEADOFDESP").Value = pStfiche.INSTEADOFDESP;
            }

            // The profile id is written only when e-invoicing is on globally and the client's
            // CLEINV is 1. Codes 0, 1, 4 and 26 use EINVOICE_PROFILEID, codes 2 and 3 use
            // PROFILE_ID, and any other code writes neither.
            if (GlobalVariables.EInvoice == 1)
            {
                udata.DataFields.FieldByName("EINVOICE_TYPE").Value = pStfiche.EINVOICETYP;

                if (pStfiche.CLEINV == 1)
                {

                    if (new[] { "0", "1", "4", "26" }.Contains(transferTrcode))
                        udata.DataFields.FieldByName("EINVOICE_PROFILEID").Value = pStfiche.PROFILEID;
                    else if (new[] { "2", "3" }.Contains(transferTrcode))
                        udata.DataFields.FieldByName("PROFILE_ID").Value = pStfiche.PROFILEID;
                }
            }
            // Extensions with TYPE 0 belong to the header. Line-level extensions (TYPE 1) are
            // applied inside the loop.
            setStficheExtensions(udata, extensions.Where(p => p.TYPE == 0).ToList());


            // trans is the object's line collection. Each iteration appends one line and addresses
            // it as trans[trans.Count - 1], so every write below targets the line just appended.
            var trans = udata.DataFields.FieldByName("TRANSACTIONS").Lines;
            foreach (var line in stlines)
            {
                // The reference list is fetched for every line, but it is only used when
                // LGSTLINEREF is positive.
                var lgStlineInfos = TransferDataManager.GetLgStlineReferenceList(Lgsetref, line);

                trans.AppendLine();
                // Every appended line gets TYPE 0 and RET_COST_TYPE 1, whatever the fiche line
                // holds.
                trans[trans.Count - 1].FieldByName("TYPE").Value = 0;
                trans[trans.Count - 1].FieldByName("MASTER_CODE").Value = line.ITEMCODE;
                trans[trans.Count - 1].FieldByName("VARIANTCODE").Value = line.VARIANTCODE;
                trans[trans.Count - 1].FieldByName("QUANTITY").Value = line.AMOUNT;
                trans[trans.Count - 1].FieldByName("UNIT_CODE").Value = line.UNITCODE;
                trans[trans.Count - 1].FieldByName("UNIT_CONV1").Value = line.CONVFACT1;
                trans[trans.Count - 1].FieldByName("UNIT_CONV2").Value = line.CONVFACT2;
                // UNIT_CONV3 to UNIT_CONV8 take the line's width, length, height, area, volume and
                // weight in that order. GROSS_U_INFO1 and GROSS_U_INFO2 repeat volume and weight.
                trans[trans.Count - 1].FieldByName("UNIT_CONV3").Value = line.WIDTH;
                trans[trans.Count - 1].FieldByName("UNIT_CONV4").Value = line.LENGTH;
                trans[trans.Count - 1].FieldByName("UNIT_CONV5").Value = line.HEIGHT;
                trans[trans.Count - 1].FieldByName("UNIT_CONV6").Value = line.AREA;
                trans[trans.Count - 1].FieldByName("UNIT_CONV7").Value = line.VOLUME;
                trans[trans.Count - 1].FieldByName("UNIT_CONV8").Value = line.WEIGHT;
                trans[trans.Count - 1].FieldByName("GROSS_U_INFO1").Value = line.VOLUME;
                trans[trans.Count - 1].FieldByName("GROSS_U_INFO2").Value = line.WEIGHT;
                trans[trans.Count - 1].FieldByName("SOURCEINDEX").Value = line.SOURCEINDEX;
                trans[trans.Count - 1].FieldByName("SOURCECOSTGRP").Value = line.COSTGRP;
                trans[trans.Count - 1].FieldByName("AUXIL_CODE").Value = line.SPECODE;
                trans[trans.Count - 1].FieldByName("RET_COST_TYPE").Value = 1;
                trans[trans.Count - 1].FieldByName("DESCRIPTION").Value = line.DESCRIPTION;
                if (line.LGSTLINEREF > 0)
                {
                    setStlineInfos(trans, line, lgStlineInfos, isMersisAndEiArchive);
                }
                // A null SERILOTNS skips barcodes for that line. Entries with a null or empty
                // BARCODE are filtered out, and each remaining entry produces one
                // transferLogoBarcodes call.
                if (line.SERILOTNS != null)
                {
                    foreach (var serilot in line.SERILOTNS.Where(p => !string.IsNullOrEmpty(p.BARCODE)))
                    {
                        // Sales returns pass Iocodes.Giris here, and buying returns pass
                        // Iocodes.Cikis.
                        transferLogoBarcodes(pDbcontext, serilot, trans, line, (Trcodes)pStfiche.TRCODE, Iocodes.Giris, orderTransferTime, volBarcodes);
                    }
                }
                // Line extensions are matched by STLINEREF against the line's SIRANO. A line with
                // no matching TYPE 1 rows gets an empty list.
                setStlineExtensions(trans, extensions.Where(p => p.TYPE == 1 && p.STLINEREF == line.SIRANO).ToList());
            }

            // The XML export happens before posting and is tagged Trcodes.SatisIade together with
            // the transfer code.
            exportXML(udata, pStfiche.LOGICALREF, Trcodes.SatisIade, transferTrcode);
            // post receives the header table name, the fiche reference and a label. Its last
            // argument is true only for codes "2" and "3".
            return post(udata, "STFICHE", pStfiche.LOGICALREF, "Satış İade İrsaliyesi", "2,3".Contains(transferTrcode));
        }

        /// <summary>
        /// This mirrors salesReturnTransfer but reads the line unit from
        /// BuyingReturnOrderLineUnit. It uses the buying-return time, purchase objects
        /// and its own code sets.
        /// </summary>
        private static TransferResult buyingReturnTransfer(EntityModelContainer pDbcontext, TRANS_STFICHE_VIEW pStfiche, int pOrderficheref, List<TRANS_ORDER_QPROD_VIEW> pQprodList, List<TRANS_EXTENSION_VIEW> extensions)
        {
            // int.Parse throws if either parameter is missing or not numeric. The second flag is
            // true only for the value 1 and is passed to setStlineInfos.
            var currselTotals = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.BuyingReturnOrderLineUnit));
            var isMersisAndEiArchive = (int.Parse(TransferDataManager.GetParameterValue(OrderParameter.BuyingReturnUnlinkBuyingOrder)) == 1);

            // As in the sales path, the emptiness check comes after addQpodlines, and an empty
            // result returns before any data object exists.
            var stlines = getStlines(pDbcontext, pStfiche.LOGICALREF, currselTotals);
            addQpodlines(pQprodList, stlines);
            if (!stlines.Any())
                return new TransferResult(true, MessageResources.fiches_without_detail_lines_cannot_be_transferred);

            var currselTotal = TransferDataManager.GetParameterValue(OrderParameter.BuyingReturnOrderGeneralCurrency);
            var currselDetail = TransferDataManager.GetParameterValue(OrderParameter.BuyingReturnOrderLinesCurrency);

            var volBarcodes = (int.Parse(TransferDataManager.GetParameterValue(OrderParameter.SystemTransferExpirationDateWithErpBarcode)) == 1);

            var transferTrcode = pStfiche.TRANSFERTYPE.ToString();
            var lgOrderficheInfos = pDbcontext.TRANS_LGORFICHE_INFOBYREF(Lgsetref, pStfiche.LOGICALREF).ToList();

            // The transfer date here is driven by the buying-return transfer-date parameter, and
            // its time part is packed into time below.
            var orderTransferTime = TransferDataManager.GetOrderTransferDate(pOrderficheref, (int)OrderParameter.BuyingReturnOrderTransferDate);

            object time = 0;
            uapp.PackTime(orderTransferTime.Hour, orderTransferTime.Minute, orderTransferTime.Second, ref time);

            // Only codes "0" and "4" build a purchase dispatch. Unlike the sales path, code "1"
            // goes to a purchase invoice.
            var udata = "0,4".Contains(transferTrcode) ? uapp.NewDataObject(DataObjectType.doPurchDispatch) : uapp.NewDataObject(DataObjectType.doPurchInvoice);
            udata.New();
            // getBuyingReturnTrcode maps the transfer code to the header TYPE.
            udata.DataFields.FieldByName("TYPE").Value = getBuyingReturnTrcode(transferTrcode);
            udata.DataFields.FieldByName("NUMBER").Value = "~";
            udata.DataFields.FieldByName("DOC_NUMBER").Value = pStfiche.DISPATCHNO;
            udata.DataFields.FieldByName("DATE").Value = orderTransferTime;
            udata.DataFields.FieldByName("TIME").Value = time;
            udata.DataFields.FieldByName("ARP_CODE").Value = pStfiche.CLIENTCODE;
            udata.DataFields.FieldByName("SOURCE_WH").Value = pStfiche.SOURCEINDEX;
            udata.DataFields.FieldByName("SOURCE_COST_GRP").Value = pStfiche.COSTGRP;
            udata.DataFields.FieldByName("DIVISION").Value = pStfiche.BRANCH;
            // Here EINVOICE is written before setOrderFicheInfos runs, so a value set by that call
            // is kept.
            udata.DataFields.FieldByName("EINVOICE").Value = TransferDataManager.GetEInvoiceValue(pStfiche.CLEINV);
            if (lgOrderficheInfos.Any())
            {
                setOrderFicheInfos(pDbcontext, pStfiche, udata, lgOrderficheInfos, transferTrcode, "0");
            }
            else
            {
                // The defaults match the sales path: 2 for totals and 4 for details when the
                // parameter is empty.
                udata.DataFields.FieldByName("CURRSEL_TOTALS").Value = string.IsNullOrEmpty(currselTotal) ? 2 : int.Parse(currselTotal);
                udata.DataFields.FieldByName("CURRSEL_DETAILS").Value = string.IsNullOrEmpty(currselDetail) ? 4 : int.Parse(currselDetail);
            }
            // Code "0" gets the same dispatch-status and e-despatch handling as the sales path.
            if (transferTrcode == "0")
            {
                udata.DataFields.FieldByName("DISP_STATUS").Value = 1;
                if (GlobalVariables.EDespatch == 1)
                {
                    udata.DataFields.FieldByName("EDESPATCH").Value = GlobalVariables.EDespatch;
                    udata.DataFields.FieldByName("SHIP_DATE").Value = DateTime.Today;
                    udata.DataFields.FieldByName("SHIP_TIME").Value = time;
                }
            }

            //---------------Earchive extensions---------------------
            if (GlobalVariables.EArchive == 1)
            {
                udata.DataFields.FieldByName("EARCHIVEDETR_SENDMOD").Value = pStfiche.SENDMOD;
                udata.DataFields.FieldByName("EARCHIVEDETR_INTSALESADDR").Value = GlobalVariables.IntSalesAddr;
                udata.DataFields.FieldByName("EARCHIVEDETR_INTPAYMENTTYPE").Value = pStfiche.EINVOICETYP;
                udata.DataFields.FieldByName("EARCHIVEDETR_INSTEADOFDESP").Value = pStfiche.INSTEADOFDESP;
            }

            if (GlobalVariables.EInvoice == 1)
            {
                udata.DataFields.FieldByName("EINVOICE_TYPE").Value = pStfiche.EINVOICETYP;
                if (pStfiche.CLEINV == 1)
                {
                    // These profile-id rules match the sales path. Codes 0, 1, 4 and 26 use
                    // EINVOICE_PROFILEID, and codes 2 and 3 use PROFILE_ID.
                    if (new[] { "0", "1", "4", "26" }.Contains(transferTrcode))
                        udata.DataFields.FieldByName("EINVOICE_PROFILEID").Value = pStfiche.PROFILEID;
                    else if (new[] { "2", "3" }.Contains(transferTrcode))
                        udata.DataFields.FieldByName("PROFILE_ID").Value = pStfiche.PROFILEID;
                }
            }

            setStficheExtensions(udata, extensions.Where(p => p.TYPE == 0).ToList());

            var trans = udata.DataFields.FieldByName("TRANSACTIONS").Lines;
            // The loop fills fields exactly as the sales loop does. The differences are the
            // Iocodes value passed for barcodes and the parameters behind the flags.
            foreach (var line in stlines)
            {
                var lgStlineInfos = TransferDataManager.GetLgStlineReferenceList(Lgsetref, line);

                trans.AppendLine();
                trans[trans.Count - 1].FieldByName("TYPE").Value = 0;
                trans[trans.Count - 1].FieldByName("MASTER_CODE").Value = line.ITEMCODE;
                trans[trans.Count - 1].FieldByName("VARIANTCODE").Value = line.VARIANTCODE;
                trans[trans.Count - 1].FieldByName("QUANTITY").Value = line.AMOUNT;
                trans[trans.Count - 1].FieldByName("UNIT_CODE").Value = line.UNITCODE;
                trans[trans.Count - 1].FieldByName("UNIT_CONV1").Value = line.CONVFACT1;
                trans[trans.Count - 1].FieldByName("UNIT_CONV2").Value = line.CONVFACT2;
                trans[trans.Count - 1].FieldByName("UNIT_CONV3").Value = line.WIDTH;
                trans[trans.Count - 1].FieldByName("UNIT_CONV4").Value = line.LENGTH;
                trans[trans.Count - 1].FieldByName("UNIT_CONV5").Value = line.HEIGHT;
                trans[trans.Count - 1].FieldByName("UNIT_CONV6").Value = line.AREA;
                trans[trans.Count - 1].FieldByName("UNIT_CONV7").Value = line.VOLUME;
                trans[trans.Count - 1].FieldByName("UNIT_CONV8").Value = line.WEIGHT;
                trans[trans.Count - 1].FieldByName("GROSS_U_INFO1").Value = line.VOLUME;
                trans[trans.Count - 1].FieldByName("GROSS_U_INFO2").Value = line.WEIGHT;
                trans[trans.Count - 1].FieldByName("SOURCEINDEX").Value = line.SOURCEINDEX;
                trans[trans.Count - 1].FieldByName("SOURCECOSTGRP").Value = line.COSTGRP;
                trans[trans.Count - 1].FieldByName("AUXIL_CODE").Value = line.SPECODE;
                trans[trans.Count - 1].FieldByName("RET_COST_TYPE").Value = 1;
                trans[trans.Count - 1].FieldByName("DESCRIPTION").Value = line.DESCRIPTION;
                if (line.LGSTLINEREF > 0)
                {
                    setStlineInfos(trans, line, lgStlineInfos, isMersisAndEiArchive);
                }
                if (line.SERILOTNS != null)
                {
                    foreach (var serilot in line.SERILOTNS.Where(p => !string.IsNullOrEmpty(p.BARCODE)))
                    {
                        transferLogoBarcodes(pDbcontext, serilot, trans, line, (Trcodes)pStfiche.TRCODE, Iocodes.Cikis, orderTransferTime, volBarcodes);
                    }
                }
                setStlineExtensions(trans, extensions.Where(p => p.TYPE == 1 && p.STLINEREF == line.SIRANO).ToList());
            }

            // Exported as Trcodes.AlisIade, while sales returns use IadeIrsaliyesi.
            exportXML(udata, pStfiche.LOGICALREF, Trcodes.AlisIade, transferTrcode);
            // Here post's last argument is true only for code "2", whereas the sales path also
            // includes "3".
            return post(udata, "STFICHE", pStfiche.LOGICALREF, "Satınalma İade İrsaliyesi", "2".Contains(transferTrcode));
        }
    }
}
