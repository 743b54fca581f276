/*
 * Builds ERP documents from local warehouse records through the UnityObjects application object
 * uapp: purchase orders, item-transfer material slips and demand slips, plus the split of an
 * existing sales dispatch from escrow lines. The creating methods share one pattern: load detail
 * lines from an EntityModelContainer view filtered by Lgsetref, return an error TransferResult
 * when there are none, and read settings from TransferDataManager parameters. They then fill a new
 * Data object's header fields and its TRANSACTIONS lines and hand it to post. The escrow path uses
 * ShredDispatch and the dispatch-status procedure instead, and writes its own LTRANSFER_LOG row.
 * The enum helpers map parameter strings and card types to transaction codes and line types.
 */
using System;
using UnityObjects;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer.Base;
using Galdatix.Dralebex.Transfer.Properties;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Galdatix.Dralebex.Common.Enums;
using System.Net.Sockets;
using System.Data.Entity;
using Microsoft.Win32;
using System.Windows.Forms;
using Galdatix.Dralebex.Common.OrderParameters;
using System.Data.Entity.Migrations;

namespace Galdatix.Dralebex.Transfer.Logo
{
    public static partial class LogoObjects
    {
        #region SatısIrsaliyesi

        /// <summary>
        /// Turns one local purchase order and its lines into a purchase order slip, then posts it
        /// under the "ORFICHE" object name.
        /// </summary>
        private static TransferResult buyingOrficheTransfer(EntityModelContainer pDbcontext, TRANS_ORFICHE_VIEW pOrfiche, int pOrficheref)
        {
            var orflines = pDbcontext.TRANS_ORFLINE_VIEW(Lgsetref, pOrficheref).ToList();
            // A true first argument marks the result as an error, as the res.IsError handling in
            // the escrow method shows, so an order with no lines is reported rather than posted
            // empty.
            if (!orflines.Any())
            {
                return new TransferResult(true, MessageResources.fiches_without_detail_lines_cannot_be_transferred);
            }

            // Parsed with int.Parse, so a missing or non-numeric parameter throws here before any
            // object is built; zero later clears VAT_RATE on the lines.
            int importpricefromparameter = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.VATTransferBuyingOrderPicking));
            DateTime orderdate = TransferDataManager.GetOrficheTransferDate(pOrficheref, (int)OrderParameter.BuyingOrderPickingTransferDate);

            string currsel_total = TransferDataManager.GetParameterValue(OrderParameter.BuyingOrderPickingGeneralCurrency);
            string currsel_details = TransferDataManager.GetParameterValue(OrderParameter.BuyingOrderPickingLinesCurrency);
            string orderStatus = TransferDataManager.GetParameterValue(OrderParameter.BuyingOrderPickingApprovalType);

            object time = 0;
            // PackTime writes the packed hour, minute and second into the by-ref object, and that
            // object is what the TIME field receives, while DATE receives the full DateTime.
            uapp.PackTime(orderdate.Hour, orderdate.Minute, orderdate.Second, ref time);
            UnityObjects.Data data = uapp.NewDataObject(UnityObjects.DataObjectType.doPurchOrderSlip);
            data.New();
            data.DataFields.FieldByName("TYPE").Value = Enums.OrderTrcodes.Satinalma;
            data.DataFields.FieldByName("NUMBER").Value = "~";
            data.DataFields.FieldByName("ARP_CODE").Value = pOrfiche.CLIENTCODE;
            data.DataFields.FieldByName("DATE").Value = orderdate;
            data.DataFields.FieldByName("TIME").Value = time;
            data.DataFields.FieldByName("SOURCE_WH").Value = pOrfiche.SOURCEINDEX;
            data.DataFields.FieldByName("SOURCE_COST_GRP").Value = pOrfiche.COSTGRP;
            data.DataFields.FieldByName("PAYMENT_CODE").Value = pOrfiche.PAYPLANCODE;
            data.DataFields.FieldByName("TRADING_GRP").Value = pOrfiche.TRADEGROUPCODE;
            data.DataFields.FieldByName("CURR_TRANSACTIN").Value = pOrfiche.CCURRENCY;
            // An empty currency-selection parameter falls back to 2 for totals and 4 for details;
            // a non-empty one must be numeric or Int32.Parse throws.
            data.DataFields.FieldByName("CURRSEL_TOTAL").Value = String.IsNullOrEmpty(currsel_total) ? 2 : Int32.Parse(currsel_total);
            data.DataFields.FieldByName("CURRSEL_DETAILS").Value = string.IsNullOrEmpty(currsel_details) ? 4 : Int32.Parse(currsel_details);
            data.DataFields.FieldByName("ORDER_STATUS").Value = orderStatus;

            // Loaded once before the loop with a null second filter and shared with every
            // service-line call to setOrderStcompln below.
            List<TRANS_LGORFICHE_INFOBYREF> infoByRef = pDbcontext.TRANS_LGORFICHE_INFOBYREF(Lgsetref, null).ToList();

            UnityObjects.Lines DataDetails = data.DataFields.FieldByName("TRANSACTIONS").Lines;
            foreach (var line in orflines)
            {
                // Service cards become the buying service type and SERVICEENDFIRM cards the
                // completed-abroad service type; every other card type, including an unknown one,
                // falls through to the material line type.
                int type = line.CARDTYPE == (short)(Enums.CardType.ServiceCard) ? (int)Enums.LineTypesBuying.HIZMET : line.CARDTYPE == (short)(CardType.SERVICEENDFIRM) ? (int)Enums.LineTypesBuying.YURTDISI_TAMAMLANMIS_HIZMET : (int)Enums.LineTypesSales.MALZEME;

                // Each field below is written through DataDetails[Count - 1], so AppendLine must
                // come first for those writes to reach the line just added.
                DataDetails.AppendLine();
                DataDetails[DataDetails.Count - 1].FieldByName("TYPE").Value = type;
                DataDetails[DataDetails.Count - 1].FieldByName("MASTER_CODE").Value = line.ITEMCODE;
                DataDetails[DataDetails.Count - 1].FieldByName("VARIANTCODE").Value = line.VARIANTCODE;
                DataDetails[DataDetails.Count - 1].FieldByName("QUANTITY").Value = line.AMOUNT;
                DataDetails[DataDetails.Count - 1].FieldByName("PRICE").Value = line.PRICE;
                DataDetails[DataDetails.Count - 1].FieldByName("UNIT_CODE").Value = line.UNITCODE;
                DataDetails[DataDetails.Count - 1].FieldByName("UNIT_CONV1").Value = line.CONVFACT1;
                DataDetails[DataDetails.Count - 1].FieldByName("UNIT_CONV2").Value = line.CONVFACT2;
                // VAT fields are set only when the computed type differs from
                // LineTypesSales.HIZMET; the service branch below uses the same comparison, so the
                // two branches never both run for one line.
                if (type != (int)Enums.LineTypesSales.HIZMET)
                {

                    // With the VAT parameter at 0 the rate is sent as null, so the slip carries no
                    // line VAT rate; any other value copies the line's VAT.
                    DataDetails[DataDetails.Count - 1].FieldByName("VAT_RATE").Value = importpricefromparameter != 0 ? line.VAT : null;


                    DataDetails[DataDetails.Count - 1].FieldByName("VAT_INCLUDED").Value = line.INCVAT;
                }
                DataDetails[DataDetails.Count - 1].FieldByName("SOURCE_WH").Value = pOrfiche.SOURCEINDEX;

                if (type == (int)Enums.LineTypesSales.HIZMET)
                {
                    // The line amount is converted to double for this call; it gets the same
                    // infoByRef list on every iteration.
                    setOrderStcompln(pDbcontext, pOrfiche, false, infoByRef, DataDetails, line, Convert.ToDouble(line.AMOUNT));
                }
            }

            return post(data, "ORFICHE", pOrfiche.LOGICALREF, "Satınalma Sipariş Fişi", false);
        }

        /// <summary>
        /// Resolves which ERP dispatch the escrow lines belong to and delegates the
        /// compare-and-split work.
        /// </summary>
        private static TransferResult shippingOrderFromEscrowTransfer(EntityModelContainer pDbcontext, TRANS_STFICHE_VIEW pStfiche, int pOrderficheref)
        {
            // The parameter is parsed with int.Parse, so an empty value throws; getEscrowLines
            // receives it as its third argument.
            int numberoflegshortages = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.SalesOrderLineUnit));
            List<TRANS_ESCROWLINE_VIEW> escrowLines = getEscrowLines(pDbcontext, pStfiche.LOGICALREF, numberoflegshortages);

            if (!escrowLines.Any())
            {
                return new TransferResult(true, MessageResources.fiches_without_detail_lines_cannot_be_transferred);
            }

            // Only the first escrow line's dispatch reference is used; if that line has a null
            // LGSTFICHEREF, .Value throws InvalidOperationException.
            int lgstficheref = escrowLines.Select(p => p.LGSTFICHEREF).FirstOrDefault().Value;
            var result = shippingOrderFromEscrowTransferByLgstficheref(pDbcontext, pStfiche, escrowLines, pOrderficheref, lgstficheref);

            return result;
        }

        /// <summary>
        /// Compares the escrow lines with the current lines of ERP dispatch pLgstficheref. It
        /// splits the dispatch when they differ and otherwise only marks the existing dispatch.
        /// Either way it logs the outcome.
        /// </summary>
        private static TransferResult shippingOrderFromEscrowTransferByLgstficheref(EntityModelContainer pDbcontext, TRANS_STFICHE_VIEW pStfiche, List<TRANS_ESCROWLINE_VIEW> pEscrowLines, int pOrderficheref, int pLgstficheref)
        {
            // Starts as a non-error result with Internalref left unset; only the branches below
            // set a reference, and the log treats Internalref > 0 as transferred.
            TransferResult res = new TransferResult(false, "");
            List<TRANS_ESCROWLINE_VIEW> escrowLines = pEscrowLines;
            UnityObjects.StLnInfoList stInfos = uapp.NewStLnInfoList();
            // The returned list replaces the empty one created just above; its Count and each
            // entry's stLineRef and amount drive both branches.
            stInfos = uapp.GetStLnInfoList(pLgstficheref, stInfos);

            bool updateEscrow = false;
            // Amounts are compared only when the counts match; a count mismatch alone already
            // forces the split. Example: three escrow lines and three dispatch lines where line
            // ref 10 has escrow AMOUNT 5 but dispatch amount 4 set updateEscrow and stop the scan.
            if (escrowLines.Count == stInfos.Count)
            {
                for (int i = 0; i < stInfos.Count; i++)
                {
                    // Dispatch lines with no matching escrow line are skipped here and cannot
                    // trigger an update by themselves.
                    if (escrowLines.Any(p => p.LGSTLINEREF == stInfos[i].stLineRef) && escrowLines.FirstOrDefault(p => p.LGSTLINEREF == stInfos[i].stLineRef).AMOUNT != stInfos[i].amount)
                    {
                        updateEscrow = true;
                        break;
                    }
                }
            }

            if (escrowLines.Count != stInfos.Count || updateEscrow)
            {
                for (int i = 0; i < stInfos.Count; i++)
                {
                    // Only matched dispatch lines get the escrow amount; an unmatched dispatch
                    // line keeps its current amount in the list passed to ShredDispatch. Example:
                    // two escrow lines against three dispatch lines leave the third amount as it
                    // was.
                    if (escrowLines.Any(p => p.LGSTLINEREF == stInfos[i].stLineRef))
                    {
                        TRANS_ESCROWLINE_VIEW escline = escrowLines.FirstOrDefault(p => p.LGSTLINEREF == stInfos[i].stLineRef);
                        stInfos[i].amount = escline.AMOUNT;
                    }
                }

                DateTime orderdate = TransferDataManager.GetOrderTransferDate(pOrderficheref, (int)OrderParameter.SalesOrderTransferDate);
                object date = 0;
                object time = 0;
                // ShredDispatch takes date and time as integers, so both are packed and then
                // converted with Convert.ToInt32.
                uapp.PackDate(orderdate.Day, orderdate.Month, orderdate.Year, ref date);
                uapp.PackTime(orderdate.Hour, orderdate.Minute, orderdate.Second, ref time);

                // A non-zero return is the reference of the dispatch it produced; zero is treated
                // as failure and the last error code and text are read from uapp.
                int ficheRef = uapp.ShredDispatch(pLgstficheref, "~", Convert.ToInt32(date), Convert.ToInt32(time),
                                                  "", "", "", "", "", "", "", " ", stInfos);

                if (ficheRef != 0)
                {
                    res.Internalref = ficheRef;
                    res.IsError = false;
                    using (EntityModelContainer statusContext = new EntityModelContainer())
                    {
                        // The status update targets the newly returned reference, not
                        // pLgstficheref, and runs in its own short-lived context.
                        statusContext.LG_STFICHE_DISPSTATUS_UPDATE(Lgsetref, ficheRef, 1, orderdate, time == null || time == DBNull.Value ? (int?)null : Convert.ToInt32(time));
                    }
                }
                else
                {
                    res.IsError = true;
                    res.ErrorMessage = uapp.GetLastError().ToString() + " - " + uapp.GetLastErrorString();
                }
            }

            //aktar tuşuna basıldığında escrow yapmadan tekrar aktar tuşuna basarsa tekrar aktarmaması için eklenmiştir. Bu durumda odf => Aktar yapıldığını gösterir
            if (escrowLines.Count == stInfos.Count && !updateEscrow)
            {
                using (EntityModelContainer dbContext = new EntityModelContainer())
                {
                    DateTime orderdate = TransferDataManager.GetOrderTransferDate(pOrderficheref, (int)OrderParameter.SalesOrderTransferDate);
                    object date = 0;
                    object time = 0;
                    uapp.PackDate(orderdate.Day, orderdate.Month, orderdate.Year, ref date);
                    uapp.PackTime(orderdate.Hour, orderdate.Minute, orderdate.Second, ref time);
                    // The procedure's first returned value, or 0 when none is returned, decides
                    // success; only 1 counts. On success Internalref becomes the existing dispatch
                    // reference, so the log marks this fiche as transferred without creating a new
                    // one.
                    short result = dbContext.LG_STFICHE_DISPSTATUS_UPDATE(Lgsetref, pLgstficheref, 1, orderdate, time == null || time == DBNull.Value ? (int?)null : Convert.ToInt32(time)).FirstOrDefault().GetValueOrDefault();
                    if (result == 1)
                    {
                        res.IsError = false;
                        res.Internalref = pLgstficheref;
                    }
                    else
                    {
                        // ErrorMessage stays at the empty string from the initial result here, so
                        // the log row records an error-free message with ISTRANSFERED false.
                        res.IsError = true;
                    }
                }
            }

            using (EntityModelContainer logContext = new EntityModelContainer())
            {
                // Written after either branch, with ERRORCODE fixed at 0; success is read only
                // from Internalref being greater than zero.
                logContext.LTRANSFER_LOG.Add(new LTRANSFER_LOG() { DATE = DateTime.Now, OBJECTNAME = "STFICHE", OBJECTREF = pStfiche.LOGICALREF, ISTRANSFERED = res.Internalref > 0, LGFICHEREF = res.Internalref, LGFICHENAME = "Satış İrsaliyesi", ERRORCODE = 0, ERRORMESSAGE = res.ErrorMessage, USERREF = GlobalVariables.Userref, LGSETREF = Lgsetref });
                logContext.SaveChanges();
            }

            return res;
        }

        #endregion

        #region Sarf-uretim

        /// <summary>
        /// Builds a material slip of type pTrcode from an item transfer order, copying line units,
        /// dimensions, serial/lot barcodes and extension fields. It exports the slip as XML and
        /// then posts it under "STFICHE".
        /// </summary>
        private static TransferResult itordTransfer(EntityModelContainer pDbcontext, TRANS_ITORDERFICHE_VIEW pItord, STFICHE pStfiche, Enums.Trcodes pTrcode, Enums.Iocodes pIocode)
        {
            int numberoflegshortages = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.ItemTransferOrderLineUnit));

            // The expiration-date parameter counts as on only when it parses to exactly 1; the
            // flag is passed through to transferLogoBarcodes for every barcode.
            bool shortageserialnumber = int.Parse(TransferDataManager.GetParameterValue(OrderParameter.SystemTransferExpirationDateWithErpBarcode)) == 1;

            // Lines and extensions are keyed by the STFICHE reference, while the transfer date is
            // keyed by the item order's own reference.
            List<TRANS_ITORDERLINE_VIEW> itordLines = getItorderlines(pDbcontext, pStfiche.LOGICALREF, numberoflegshortages);
            DateTime itordDate = TransferDataManager.GeItorderficheTransferDate(pItord.LOGICALREF, (int)OrderParameter.ItemTransferOrderTransferDate);
            List<TRANS_EXTENSION_VIEW> extensions = TransferDataManager.GetExtensions(pStfiche.LOGICALREF);

            // The date and extensions are already loaded by this point, so their lookups run even
            // for an order that returns this error.
            if (!itordLines.Any())
            {
                return new TransferResult(true, MessageResources.fiches_without_detail_lines_cannot_be_transferred);
            }
            object time = 0;
            uapp.PackTime(itordDate.Hour, itordDate.Minute, itordDate.Second, ref time);
            UnityObjects.Data data = uapp.NewDataObject(UnityObjects.DataObjectType.doMaterialSlip);
            data.New();
            data.DataFields.FieldByName("GROUP").Value = (int)Enums.Stflgroups.SFLT_STOCKMOVE;
            data.DataFields.FieldByName("TYPE").Value = pTrcode;
            data.DataFields.FieldByName("NUMBER").Value = "~";
            data.DataFields.FieldByName("DOC_NUMBER").Value = pItord.DISPATCHNO;
            data.DataFields.FieldByName("DATE").Value = itordDate;
            data.DataFields.FieldByName("TIME").Value = time;
            data.DataFields.FieldByName("SOURCE_WH").Value = pItord.SOURCEINDEX;
            data.DataFields.FieldByName("SOURCE_COST_GRP").Value = pItord.COSTGRP;
            data.DataFields.FieldByName("SOURCE_DIVISION_NR").Value = pItord.BRANCH;
            // Both currency selections are fixed to transaction currency here, unlike the purchase
            // order, which reads them from parameters.
            data.DataFields.FieldByName("CURRSEL_TOTALS").Value = (int)GeneralCurrencyParameterValue.TransactionCurrency;
            data.DataFields.FieldByName("CURRSEL_DETAILS").Value = (int)GeneralCurrencyParameterValue.TransactionCurrency;

            //Fiş Ek Alanları
            setStficheExtensions(data, extensions.Where(p => p.TYPE == 0).ToList());

            UnityObjects.Lines DataDetails = data.DataFields.FieldByName("TRANSACTIONS").Lines;
            foreach (var line in itordLines)
            {
                DataDetails.AppendLine();
                DataDetails[DataDetails.Count - 1].FieldByName("LINE_TYPE").Value = (int)Enums.LineTypesSales.MALZEME;
                DataDetails[DataDetails.Count - 1].FieldByName("ITEM_CODE").Value = line.ITEMCODE;
                DataDetails[DataDetails.Count - 1].FieldByName("VARIANTCODE").Value = line.VARIANTCODE;
                DataDetails[DataDetails.Count - 1].FieldByName("QUANTITY").Value = line.AMOUNT;
                DataDetails[DataDetails.Count - 1].FieldByName("UNIT_CODE").Value = line.UNITCODE;
                DataDetails[DataDetails.Count - 1].FieldByName("UNIT_CONV1").Value = line.CONVFACT1;
                DataDetails[DataDetails.Count - 1].FieldByName("UNIT_CONV2").Value = line.CONVFACT2;
                // UNIT_CONV3 to UNIT_CONV8 receive width, length, height, area, volume and weight
                // in that order, and volume and weight are also copied into the two gross info
                // fields.
                DataDetails[DataDetails.Count - 1].FieldByName("UNIT_CONV3").Value = line.WIDTH;
                DataDetails[DataDetails.Count - 1].FieldByName("UNIT_CONV4").Value = line.LENGTH;
                DataDetails[DataDetails.Count - 1].FieldByName("UNIT_CONV5").Value = line.HEIGHT;
                DataDetails[DataDetails.Count - 1].FieldByName("UNIT_CONV6").Value = line.AREA;
                DataDetails[DataDetails.Count - 1].FieldByName("UNIT_CONV7").Value = line.VOLUME;
                DataDetails[DataDetails.Count - 1].FieldByName("UNIT_CONV8").Value = line.WEIGHT;
                DataDetails[DataDetails.Count - 1].FieldByName("GROSS_U_INFO1").Value = line.VOLUME;
                DataDetails[DataDetails.Count - 1].FieldByName("GROSS_U_INFO2").Value = line.WEIGHT;
                DataDetails[DataDetails.Count - 1].FieldByName("SOURCEINDEX").Value = line.SOURCEINDEX;
                DataDetails[DataDetails.Count - 1].FieldByName("SOURCECOSTGRP").Value = line.COSTGRP;
                DataDetails[DataDetails.Count - 1].FieldByName("AUXIL_CODE").Value = line.SPECODE;

                if (line.SERILOTNS != null)
                {
                    // The first condition already admits any non-null barcode, so records pass
                    // unless BARCODE is null.
                    foreach (TRANS_SERILOTN_VIEW serilots in line.SERILOTNS.Where(p => p.BARCODE != null || !string.IsNullOrEmpty(p.BARCODE)))
                    {
                        transferLogoBarcodes(pDbcontext, serilots, DataDetails, line, pTrcode, pIocode, itordDate, shortageserialnumber);
                    }
                }

                //Stline ek alanları
                setStlineExtensions(DataDetails, extensions.Where(p => p.TYPE == 1 && p.STLINEREF == line.SIRANO).ToList());

            }
            // exportXML runs before post, so it receives the slip as built, whatever post later
            // returns.
            exportXML(data, pItord.LOGICALREF, pTrcode, string.Empty);
            // Only Sarf is named as a consumption slip; every other pTrcode is logged under the
            // production-input name.
            return post(data, "STFICHE", pItord.LOGICALREF, pTrcode == Enums.Trcodes.Sarf ? "Sarf Fişi" : "Üretimden Giriş Fişi", false);
        }
        #endregion
        /// <summary>
        /// Reads an existing ERP slip by reference, resets its STATUS to 0 and posts it back; a
        /// read error returns the error description without posting.
        /// </summary>
        private static TransferResult logoFicheStatusUpdate(EntityModelContainer pDbcontext, Enums.Trcodes trcode, int pDispatchref, UnityObjects.DataObjectType pDataObjectType, string pLgficheName)
        {
            UnityObjects.Data data = uapp.NewDataObject(pDataObjectType);
            data.Read(pDispatchref);

            if (data.ErrorCode == 0)
            {
                data.DataFields.FieldByName("STATUS").Value = 0;
                if (trcode == Enums.Trcodes.AmbarTransfer)
                {
                    // For warehouse transfers the destination status is reset as well, so both
                    // sides of the transfer carry the same value.
                    data.DataFields.FieldByName("DEST_STATUS").Value = 0;
                }
                return post(data, "STFICHE", pDispatchref, pLgficheName, false);
            }
            else
            {
                return new TransferResult(true, data.ErrorDesc);
            }
        }

        /// <summary>
        /// Creates a demand slip from a local demand fiche, stamping each line with the current
        /// user's name and the transfer date.
        /// </summary>
        private static TransferResult demandficheTransfer(EntityModelContainer pDbcontext, TRANS_DEMANDFICHE_VIEW pDemandfiche)
        {
            List<TRANS_DEMANDLINE_VIEW> demandlines = pDbcontext.TRANS_DEMANDLINE_VIEW(Lgsetref, pDemandfiche.LOGICALREF).ToList();
            if (!demandlines.Any())
            {
                return new TransferResult(true, MessageResources.fiches_without_detail_lines_cannot_be_transferred);
            }

            DateTime PRDDATE2 = TransferDataManager.GetDemandficheTransferDate(pDemandfiche.LOGICALREF, (int)OrderParameter.DemandOrderTransferDate);
            USER user = TransferDataManager.GetUser();
            // The user's ERP name is resolved to a numeric reference for USER_NO, while the lines
            // carry the name itself in USER_NAME.
            int userno = TransferDataManager.GetLgUserNameReference(Lgsetref, user.LGUSERNAME);

            object time = 0;
            uapp.PackTime(PRDDATE2.Hour, PRDDATE2.Minute, PRDDATE2.Second, ref time);

            UnityObjects.Data data = uapp.NewDataObject(UnityObjects.DataObjectType.doDemand);
            data.New();
            data.DataFields.FieldByName("NUMBER").Value = "~";
            data.DataFields.FieldByName("DATE").Value = PRDDATE2;
            data.DataFields.FieldByName("TIME").Value = time;
            data.DataFields.FieldByName("DO_CODE").Value = pDemandfiche.DOCODE;
            data.DataFields.FieldByName("EMPLOYEE_CODE").Value = pDemandfiche.EMPLOYEECODE;
            data.DataFields.FieldByName("USER_NO").Value = userno;

            UnityObjects.Lines DataDetails = data.DataFields.FieldByName("TRANSACTIONS").Lines;
            foreach (var line in demandlines)
            {
                DataDetails.AppendLine();
                DataDetails[DataDetails.Count - 1].FieldByName("ITEM_CODE").Value = line.ITEMCODE;
                DataDetails[DataDetails.Count - 1].FieldByName("VARIANTCODE").Value = line.VARIANTCODE;
                // For warehouse-transfer fulfilment the line's own warehouse is the source and the
                // fiche's warehouse is stored as the real source; other fulfilment types use the
                // fiche's warehouse as the source.
                if (line.FULFILLMENTTYPE == (int)FulfillmentType.WarehouseTransfer)
                {
                    DataDetails[DataDetails.Count - 1].FieldByName("SOURCE_INDEX").Value = line.SOURCEINDEX;
                    DataDetails[DataDetails.Count - 1].FieldByName("REAL_SRC_INDEX").Value = pDemandfiche.SOURCEINDEX;
                }
                else
                {
                    DataDetails[DataDetails.Count - 1].FieldByName("SOURCE_INDEX").Value = pDemandfiche.SOURCEINDEX;
                }
                DataDetails[DataDetails.Count - 1].FieldByName("MEET_TYPE").Value = line.FULFILLMENTTYPE;
                DataDetails[DataDetails.Count - 1].FieldByName("USER_NAME").Value = user.LGUSERNAME;
                DataDetails[DataDetails.Count - 1].FieldByName("FICHE_DATE").Value = PRDDATE2;
                DataDetails[DataDetails.Count - 1].FieldByName("PROCURE_DATE").Value = PRDDATE2; //Tedarik tarihi
                // MEET_WITH_STOCK is set to 1 on every line, whatever the fulfilment type.
                DataDetails[DataDetails.Count - 1].FieldByName("MEET_WITH_STOCK").Value = 1;
                DataDetails[DataDetails.Count - 1].FieldByName("AMOUNT").Value = line.AMOUNT;
                DataDetails[DataDetails.Count - 1].FieldByName("UNIT_CODE").Value = line.UNITCODE;
                DataDetails[DataDetails.Count - 1].FieldByName("UNIT_CONV1").Value = line.CONVFACT1;
                DataDetails[DataDetails.Count - 1].FieldByName("UNIT_CONV2").Value = line.CONVFACT2;
            }

            return post(data, "DEMANDFICHE", pDemandfiche.LOGICALREF, "Talep Fişi", false);
        }


        #region enums_conversion
        /// <summary>
        /// "1" and "3" map to retail sales; every other value, including null, which a string
        /// switch sends to default, maps to wholesale sales.
        /// </summary>
        private static Enums.Trcodes getSalesTrcode(string trcodeParam)
        {
            switch (trcodeParam)
            {
                case "0":
                    return Enums.Trcodes.Satis;
                case "1":
                    return Enums.Trcodes.PerakendeSatis;
                case "2":
                    return Enums.Trcodes.Satis;
                case "3":
                    return Enums.Trcodes.PerakendeSatis;
                case "4":
                    return Enums.Trcodes.Satis;
                default:
                    return Enums.Trcodes.Satis;
            }
        }
        /// <summary>
        /// Same mapping as getSalesTrcode for returns: "1" and "3" give retail sales return,
        /// everything else gives the sales return code.
        /// </summary>
        private static Enums.Trcodes getSalesReturnTrcode(string trcodeParam)
        {
            switch (trcodeParam)
            {
                case "0":
                    return Enums.Trcodes.SatisIade;
                case "1":
                    return Enums.Trcodes.PerakendeSatisIade;
                case "2":
                    return Enums.Trcodes.SatisIade;
                case "3":
                    return Enums.Trcodes.PerakendeSatisIade;
                case "4":
                    return Enums.Trcodes.SatisIade;
                default:
                    return Enums.Trcodes.SatisIade;
            }
        }
        /// <summary>
        /// Only "26" differs, returning BuyingTranseferValue.PuroducerBuying cast into the Trcodes
        /// type; all other strings and null give Alis.
        /// </summary>
        private static Enums.Trcodes getBuyingTrcode(string trcodeParam)
        {
            switch (trcodeParam)
            {

                case "0":
                    return Enums.Trcodes.Alis;
                case "2":
                    return Enums.Trcodes.Alis;
                case "4":
                    return Enums.Trcodes.Alis;
                case "26":
                    return (Enums.Trcodes)BuyingTranseferValue.PuroducerBuying;
                default:
                    return Enums.Trcodes.Alis;
            }
        }
        /// <summary>
        /// Every input, listed or not, returns AlisIade.
        /// </summary>
        private static Enums.Trcodes getBuyingReturnTrcode(string trcodeParam)
        {
            switch (trcodeParam)
            {

                case "0":
                    return Enums.Trcodes.AlisIade;
                case "2":
                    return Enums.Trcodes.AlisIade;
                case "4":
                    return Enums.Trcodes.AlisIade;
                default:
                    return Enums.Trcodes.AlisIade;
            }
        }
        /// <summary>
        /// Service cards and card type 4 get buying line types; any other card type falls back to
        /// the material value from the sales line-type enum.
        /// </summary>
        private static int getBuyingLineType(Int16 cardType)
        {
            switch (cardType)
            {
                case (short)Enums.CardType.ServiceCard:
                    return (int)Enums.LineTypesBuying.HIZMET;
                case 4: //Booklet Toplu Notu
                    return (int)Enums.LineTypesBuying.BOOLKET_TOPLU_NOTU;
                default:
                    return (int)Enums.LineTypesSales.MALZEME;
            }
        }
        /// <summary>
        /// Like getBuyingLineType with an extra Expense case, and all results come from the sales
        /// line-type enum.
        /// </summary>
        private static int getSalesLineType(Int16 cardType)
        {
            switch (cardType)
            {
                case (short)Enums.CardType.ServiceCard:
                    return (int)Enums.LineTypesSales.HIZMET;
                case (short)Enums.CardType.Expense:
                    return (int)Enums.LineTypesSales.MASRAF;
                case 4: //Booklet Toplu Notu
                    return (int)Enums.LineTypesSales.BOOLKET_TOPLU_NOTU;
                default:
                    return (int)Enums.LineTypesSales.MALZEME;
            }
        }
        #endregion
    }
}
