/*
 * Moves planned-production and sales-order data from the local database into the ERP through the
 * `uapp` Unity objects, and records the outcome as `TransferResult` values. Production fiches are
 * built as material slips, one transaction line per production line, then exported to XML and
 * posted. `transferAutoOutableCalculatedProdordFiches` drives that path for every pending fiche of
 * a production order and writes the transfer status back to the local `PPRODORDFICHE` row. Other
 * helpers post resource occupations and stop transactions, change order status, realize production
 * through `fastRealize`, and build sales order slips. On the failure paths shown, a
 * `TransferResult` is created with `true` plus an error text; on success it is created with
 * `false`.
 */
using System;
using System.Collections.Generic;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Transfer.Base;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common.OrderParameters;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.Data.Entity;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Transfer.Properties;
using System.Linq;
using SlipType = Galdatix.Dralebex.Common.Enums.SlipType;

namespace Galdatix.Dralebex.Transfer.Logo
{
    public static partial class LogoObjects
    {
        /// <summary>
        /// Realizes production once for each row in `pRealizeList`, all under the same stock fiche
        /// reference and date, and returns one result per row in input order. An empty list gives
        /// an empty result list.
        /// </summary>
        private static List<TransferResult> orderRealizeProductionTransfer(int pStficheref, List<TRANS_ORDER_PPROD_VIEW> pRealizeList, DateTime pOrderDate)
        {
            List<TransferResult> transferResults = new List<TransferResult>();
            foreach (TRANS_ORDER_PPROD_VIEW item in pRealizeList)
            {
                int prodordref = item.PRODORDREF;
                int itemref = item.ITEMREF;
                double amount = item.ACTAMOUNT;
                int uomref = item.UOMREF;
                // No item tracking is passed, so `fastRealize` gets no serial or lot handling from
                // this path.
                int tracking = (int)ItemTrackTypes.None;
                int? varref = item.VARIANTREF;
                string docType = "STFICHE";
                int docRef = pStficheref;
                // The same Turkish description is sent for every row, so every realization from
                // one fiche carries the same text.
                string description = "Üretim Gerçekleme";
                DateTime docDate = pOrderDate;
                string ficheNo = item.FICHENO;
                // Fast realization is asked for only when the actual amount reaches the plan. With
                // PLNAMOUNT 10, ACTAMOUNT 10 or 12 gives Yes, while ACTAMOUNT 8 gives 0.
                // `Convert.ToBoolean` then turns any nonzero value into true.
                int fastRealize = item.PLNAMOUNT <= item.ACTAMOUNT ? (int)BoolParameterValue.Yes : 0;

                transferResults.Add(LogoObjects.fastRealize(prodordref, itemref, amount, uomref, tracking, varref, docType, docRef, description, docDate, ficheNo, Convert.ToBoolean(fastRealize)));
            }
            return transferResults;
        }

        /// <summary>
        /// Builds one ERP material slip from a planned production fiche and its lines, exports it
        /// as XML and posts it. The slip type follows `pTrcode`. The `prodordref` and `autocalc`
        /// arguments are not read in the body.
        /// </summary>
        private static TransferResult prodordLineTransfer(EntityModelContainer pDbcontext, int prodordref, TRANS_PPRODORDFICHE_VIEW pProdordFiche, Trcodes pTrcode, bool autocalc = false)
        {
            // The line-unit parameter goes to `getProdlines` as its third argument. `Int32.Parse`
            // throws if the stored value is missing or not numeric.
            int pTransferErrorDuplicate = Int32.Parse(TransferDataManager.GetParameterValue(OrderParameter.PlannedProductionOrderLineUnit));
            // Resource usage hours are included only when this parameter is exactly 1. The flag
            // reaches `transferLogoBarcodes` for each barcode line.
            bool transferResourceUsageHourParameter = Int32.Parse(TransferDataManager.GetParameterValue(OrderParameter.PlannedProductionTransferResourceUsageHour)) == 1;
            List<TRANS_PPRODLINE_VIEW> prodlineList = getProdlines(pDbcontext, pProdordFiche.LOGICALREF, pTransferErrorDuplicate);

            // The slip date comes from the fiche's transfer-date rule. Only its hour, minute and
            // second are packed into the separate TIME value.
            DateTime dt = TransferDataManager.GetPprodordTransferDate(pProdordFiche.LOGICALREF, (int)OrderParameter.PlannedProductionOrderTransferDate);
            object occupationTime = 0;
            uapp.PackTime(dt.Hour, dt.Minute, dt.Second, ref occupationTime);

            UnityObjects.Data transferData = uapp.NewDataObject(UnityObjects.DataObjectType.doMaterialSlip);
            transferData.New();

            transferData.DataFields.FieldByName("GROUP").Value = (int)Stflgroups.SFLT_STOCKMOVE;
            transferData.DataFields.FieldByName("TYPE").Value = (short)pTrcode;
            transferData.DataFields.FieldByName("NUMBER").Value = "~";
            transferData.DataFields.FieldByName("DOC_NUMBER").Value = "";
            transferData.DataFields.FieldByName("DATE").Value = dt;
            transferData.DataFields.FieldByName("TIME").Value = occupationTime;
            transferData.DataFields.FieldByName("PORDER_TYPE").Value = pProdordFiche.PRODORDERTYP;
            transferData.DataFields.FieldByName("SOURCE_WH").Value = pProdordFiche.SOURCEINDEX;
            transferData.DataFields.FieldByName("SOURCE_COST_GRP").Value = pProdordFiche.COSTGRP;
            transferData.DataFields.FieldByName("SOURCE_DIVISION_NR").Value = pProdordFiche.BRANCH;
            transferData.DataFields.FieldByName("CURRSEL_TOTALS").Value = (int)GeneralCurrencyParameterValue.ReportCurrency;
            transferData.DataFields.FieldByName("CURRSEL_DETAILS").Value = (int)LinesCurrencyParameterValue.ReportCurrency;
            transferData.DataFields.FieldByName("SRCPOLN_REFERENCE").Value = pProdordFiche.SRCPOLN_REFERENCE;
            transferData.DataFields.FieldByName("SOURCE_WSCODE").Value = pProdordFiche.SOURCE_WSCODE;
            transferData.DataFields.FieldByName("SPO_DETAIL_CODE").Value = pProdordFiche.SPO_DETAIL_CODE;
            // The header site falls back to the global site id when the fiche has none. Each
            // transaction line repeats this rule for its own DATA_SITEID.
            transferData.DataFields.FieldByName("DATA_SITEID").Value = pProdordFiche.SITEID ?? GlobalVariables.LgSiteId;

            UnityObjects.Lines transactionLines = transferData.DataFields.FieldByName("TRANSACTIONS").Lines;
            foreach (TRANS_PPRODLINE_VIEW prodline in prodlineList)
            {
                int? prodSiteId = null;
                // A line-specific production site is chosen only when the line has no ERP
                // production-order line reference (LGPOLINEREF 0). Consumption and scrap slips
                // take the line's LGPRODORDREF, and other slip types take the fiche site. When the
                // reference is nonzero, `prodSiteId` stays null, so PRORD_SITE falls back to the
                // global site id.
                if (prodline.LGPOLINEREF == 0)
                {
                    if ((pTrcode == Trcodes.Sarf) || (pTrcode == Trcodes.Fire))
                    {
                        prodSiteId = prodline.LGPRODORDREF;
                    }
                    else
                    {
                        prodSiteId = pProdordFiche.SITEID ?? null;
                    }
                }

                // `AppendLine` adds the new line at the end. Every field below therefore addresses
                // it as `Count - 1`, and these assignments must stay after the append.
                transactionLines.AppendLine();
                transactionLines[transactionLines.Count - 1].FieldByName("LINE_TYPE").Value = (int)LineTypesSales.MALZEME;
                transactionLines[transactionLines.Count - 1].FieldByName("ITEM_CODE").Value = prodline.ITEMCODE;
                transactionLines[transactionLines.Count - 1].FieldByName("VARIANTCODE").Value = prodline.VARIANTCODE;
                transactionLines[transactionLines.Count - 1].FieldByName("PRORD_SITE").Value = prodSiteId ?? GlobalVariables.LgSiteId;
                transactionLines[transactionLines.Count - 1].FieldByName("PRORD_REFERENCE").Value = prodline.LGPOLINEREF;
                transactionLines[transactionLines.Count - 1].FieldByName("PRORD_TYPE").Value = pProdordFiche.PRODORDERTYP;
                transactionLines[transactionLines.Count - 1].FieldByName("SOURCEINDEX").Value = prodline.SOURCEINDEX;
                transactionLines[transactionLines.Count - 1].FieldByName("SOURCECOSTGRP").Value = prodline.COSTGRP;
                transactionLines[transactionLines.Count - 1].FieldByName("UNIT_CODE").Value = prodline.UNITCODE;
                transactionLines[transactionLines.Count - 1].FieldByName("AUXIL_CODE").Value = prodline.SPECODE;
                transactionLines[transactionLines.Count - 1].FieldByName("QUANTITY").Value = prodline.AMOUNT;
                transactionLines[transactionLines.Count - 1].FieldByName("UNIT_CONV1").Value = prodline.CONVFACT1;
                transactionLines[transactionLines.Count - 1].FieldByName("UNIT_CONV2").Value = prodline.CONVFACT2;
                // The conversion slots past the first two carry the line's dimensional measures in
                // the order width, length, height, area, volume, weight.
                transactionLines[transactionLines.Count - 1].FieldByName("UNIT_CONV3").Value = prodline.WIDTH;
                transactionLines[transactionLines.Count - 1].FieldByName("UNIT_CONV4").Value = prodline.LENGTH;
                transactionLines[transactionLines.Count - 1].FieldByName("UNIT_CONV5").Value = prodline.HEIGHT;
                transactionLines[transactionLines.Count - 1].FieldByName("UNIT_CONV6").Value = prodline.AREA;
                transactionLines[transactionLines.Count - 1].FieldByName("UNIT_CONV7").Value = prodline.VOLUME;
                transactionLines[transactionLines.Count - 1].FieldByName("UNIT_CONV8").Value = prodline.WEIGHT;
                // Only slips for input from production get a cost rate of 1. Consumption, scrap
                // and warehouse transfer lines leave COST_RATE unset.
                if (pTrcode == Trcodes.UretimdenGiris)
                {
                    transactionLines[transactionLines.Count - 1].FieldByName("COST_RATE").Value = 1;
                }
                transactionLines[transactionLines.Count - 1].FieldByName("DATA_SITEID").Value = pProdordFiche.SITEID ?? GlobalVariables.LgSiteId;
                // Serial or lot entries are optional. Only those with a non-null barcode are
                // passed on, each with the same lines collection, production line, fiche
                // reference, slip type and date.
                if (prodline.SERILOTNS != null)
                {
                    foreach (TRANS_SERILOTN_VIEW serilotn in prodline.SERILOTNS.Where(p => p.BARCODE != null || !string.IsNullOrEmpty(p.BARCODE)))
                    {
                        LogoObjects.transferLogoBarcodes(pDbcontext, serilotn, transactionLines, prodline, pProdordFiche.LOGICALREF, pTrcode, dt, transferResourceUsageHourParameter);
                    }
                }
            }

            // The description depends only on the slip type and is used just as the posting text.
            // Any other type posts with an empty description.
            string description;
            switch (pTrcode)
            {
                case Trcodes.UretimdenGiris:
                    description = "Üretimden Giriş Fişi";
                    break;
                case Trcodes.Sarf:
                    description = "Sarf Fişi";
                    break;
                case Trcodes.Fire:
                    description = "Fire Fişi";
                    break;
                case Trcodes.AmbarTransfer:
                    description = "Ambar Transfer Fişi";
                    break;
                default:
                    description = string.Empty;
                    break;
            }
            // The slip is exported before posting, so the XML is written whether or not the post
            // succeeds.
            LogoObjects.exportXML(transferData, pProdordFiche.LOGICALREF, pTrcode, string.Empty);
            return post(transferData, SlipType.PPRODORDFICHE, pProdordFiche.LOGICALREF, description, false);
        }

        /// <summary>
        /// Adds one completed resource-usage line to the existing ERP occupation record read by
        /// LGDISPLINEREF, then posts it. If the read reports an error code, nothing is posted and
        /// the ERP error text is returned as a failure result.
        /// </summary>
        private static TransferResult occupationTransfer(TRANS_PPOCCUPATION_VIEW pPpoccupation, bool pTransferResourceUsageHourParameter)
        {
            DateTime begDate = pPpoccupation.BEGDATE;
            DateTime endDate = pPpoccupation.ENDDATE;
            object startTime = 0;
            object endTime = 0;
            uapp.PackTime(begDate.Hour, begDate.Minute, begDate.Second, ref startTime);
            uapp.PackTime(endDate.Hour, endDate.Minute, endDate.Second, ref endTime);
            // Duration in minutes comes from the full date difference, so it can span days. For
            // 08:00 to 09:30 the difference is 5,400,000 ms, and 5,400,000 / 60,000 = 90.
            double duration = (endDate - begDate).TotalMilliseconds / (60 * 1000);

            UnityObjects.Data transferData = uapp.NewDataObject(UnityObjects.DataObjectType.doOccupation);
            transferData.Read(pPpoccupation.LGDISPLINEREF);
            if (transferData.ErrorCode == 0)
            {
                UnityObjects.Lines transactionLines = transferData.DataFields.FieldByName("WIZACTLIST").Lines;

                transactionLines.AppendLine();
                transactionLines[transactionLines.Count - 1].FieldByName("OCCUPATION_STATUS").Value = (int)LogoPOWOStatuses.Tamamlandi;
                transactionLines[transactionLines.Count - 1].FieldByName("OCCUPATION_TYPE").Value = (int)OccupationType.PlannedResourceUsageHour;
                transactionLines[transactionLines.Count - 1].FieldByName("RESCODE").Value = pPpoccupation.WSCODE;
                // Amounts are written only when positive. For zero or negative amounts, AMOUNT and
                // OPERATION_AMOUNT keep whatever the new line defaults to.
                if (pPpoccupation.AMOUNT > 0)
                {
                    transactionLines[transactionLines.Count - 1].FieldByName("AMOUNT").Value = pPpoccupation.AMOUNT;
                    transactionLines[transactionLines.Count - 1].FieldByName("OPERATION_AMOUNT").Value = pPpoccupation.AMOUNT;
                }
                transactionLines[transactionLines.Count - 1].FieldByName("BEGDATE").Value = begDate;
                // BEGTIME, DURATION and OPERATION_DURATION are written only when the
                // resource-usage-hour parameter is on. Otherwise only the begin and end dates
                // reach the line.
                if (pTransferResourceUsageHourParameter)
                {
                    // The packed start time is read back as an integer, and hundredths of a second
                    // are added from the milliseconds. For example, 250 ms adds 25.
                    transactionLines[transactionLines.Count - 1].FieldByName("BEGTIME").Value = int.Parse(startTime.ToString()) + (begDate.Millisecond / 10);
                }
                transactionLines[transactionLines.Count - 1].FieldByName("ENDDATE").Value = endDate;
                if (pTransferResourceUsageHourParameter)
                {
                    transactionLines[transactionLines.Count - 1].FieldByName("DURATION").Value = duration;
                }
                transactionLines[transactionLines.Count - 1].FieldByName("WIZENTRY").Value = (int)LogoPOWOStatuses.Tamamlandi;
                transactionLines[transactionLines.Count - 1].FieldByName("COSTFACTOR").Value = 0;
                if (pTransferResourceUsageHourParameter)
                {
                    transactionLines[transactionLines.Count - 1].FieldByName("OPERATION_DURATION").Value = duration;
                }

                return postOccupation(transferData, "PPOCCUPATION", pPpoccupation.LOGICALREF, "İş Emri Gerşekleşen Kaynak Kullanım Girişi");
            }
            return new TransferResult(true, transferData.ErrorDesc);
        }

        /// <summary>
        /// Records a stop transaction (cause, stop and restart moments, explanation) on the ERP
        /// work order line through the production application API. When the call returns false, the
        /// ERP error code and text are returned together as a failure.
        /// </summary>
        private static TransferResult stopTransactionTransfer(TRANS_PPSTOPTRANS_VIEW pPstopstrans)
        {
            object stopDate = 0;
            object stopTime = 0;
            object startDate = 0;
            object startTime = 0;

            // `PackDate` takes day, month, year in that order. Both moments are split into packed
            // date and packed time. The boxed results are then unboxed as `int` for the API call.
            uapp.PackDate(pPstopstrans.STOPDATE.Day, pPstopstrans.STOPDATE.Month, pPstopstrans.STOPDATE.Year, ref stopDate);
            uapp.PackTime(pPstopstrans.STOPDATE.Hour, pPstopstrans.STOPDATE.Minute, pPstopstrans.STOPDATE.Second, ref stopTime);
            uapp.PackDate(pPstopstrans.STARTDATE.Day, pPstopstrans.STARTDATE.Month, pPstopstrans.STARTDATE.Year, ref startDate);
            uapp.PackTime(pPstopstrans.STARTDATE.Hour, pPstopstrans.STARTDATE.Minute, pPstopstrans.STARTDATE.Second, ref startTime);

            UnityObjects.ProductionApplication unityApp = LogoObjects.uapp.NewProductionApplication();
            if (!unityApp.AddStopTransForAWOrd(pPstopstrans.LGDISPLINEREF, pPstopstrans.CAUSEREF, (int)stopDate, (int)stopTime, (int)startDate, (int)startTime, pPstopstrans.TRANSEXP))
            {
                return new TransferResult(true, $"{unityApp.GetLastError()} : {unityApp.GetLastErrorString()}");
            }
            return new TransferResult(false, "");
        }

        /// <summary>
        /// Transfers every pending fiche of a production order with the given slip type, and writes
        /// each fiche's outcome back to the local database. The returned result is the one from the
        /// last fiche that was attempted. If no fiche qualifies, it is the initial non-error
        /// result.
        /// </summary>
        private static TransferResult transferAutoOutableCalculatedProdordFiches(int pProdordref, bool materialSlips, int displineref, Trcodes trcode)
        {
            TransferResult res = new TransferResult(false);
            using (EntityModelContainer dbcontext = new EntityModelContainer())
            {
                // A fiche qualifies only if at least one of its lines is not yet ordered. When
                // `materialSlips` is set, the match is further limited to the given dispatch line
                // reference.
                List<PPRODORDFICHE> PprodordFiches = materialSlips ? dbcontext.PPRODORDFICHE.Where(p => p.TRCODE == (short)trcode && p.PPRODORDREF == pProdordref && p.LGDISPLINEREF == displineref && p.PPRODLINE.Any(l => !l.ISORDERED)).ToList() : dbcontext.PPRODORDFICHE.Where(p => p.TRCODE == (short)trcode && p.PPRODORDREF == pProdordref && p.PPRODLINE.Any(l => !l.ISORDERED)).ToList();
                // `Single` needs exactly one auto-fiche parameter row and throws otherwise. The
                // value must parse as a short, and 1 turns on automatic follow-up fiche
                // generation.
                bool autoficheProductOrder = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.PlannedProductionOrderAutoFicheGenerate).VALUE) == 1;
                // The production order row must exist here, since its flag is read straight from
                // `FirstOrDefault`. A null flag counts as false.
                bool simultaneousOutableCalc = dbcontext.PPRODORD.FirstOrDefault(p => p.LOGICALREF == pProdordref).SIMULTANEOUSOUTABLECALC ?? false;
                foreach (PPRODORDFICHE prodordFiche in PprodordFiches)
                {
                    // Each fiche gets its own context, so each save below covers only that fiche's
                    // status update.
                    using (EntityModelContainer dbcontext1 = new EntityModelContainer())
                    {
                        int resultOutableCalc = 0;
                        // Without simultaneous calculation, the stored procedure computes the
                        // outable lines and returns a count, with null read as 0. With it, the
                        // lines already exist, so the matching STLINE rows are counted instead.
                        if (!simultaneousOutableCalc)
                        {
                            resultOutableCalc = dbcontext1.PRO_PPRODORDFICHE_OUTABLE_CALC(Lgsetref, prodordFiche.PPRODORDREF, prodordFiche.LOGICALREF, prodordFiche.TRCODE, false, GlobalVariables.Userref).FirstOrDefault() ?? 0;
                        }
                        else
                        {
                            resultOutableCalc = dbcontext1.STLINE.Where(p => p.PPRODORDREF == prodordFiche.PPRODORDREF && p.PPRODORDFICHEREF == prodordFiche.LOGICALREF && p.TRCODE == prodordFiche.TRCODE).Count();
                        }

                        // A fiche with zero resulting lines is skipped entirely and keeps its
                        // current status.
                        if (resultOutableCalc > 0)
                        {
                            TRANS_PPRODORDFICHE_VIEW pprodordFiche = dbcontext1.TRANS_PPRODORDFICHE_VIEW(Lgsetref, prodordFiche.PPRODORDREF, prodordFiche.LOGICALREF).FirstOrDefault();
                            if (pprodordFiche != null)
                            {
                                PPRODORDFICHE dbPprodordFiche = dbcontext1.PPRODORDFICHE.FirstOrDefault(p => p.LOGICALREF == prodordFiche.LOGICALREF);
                                res = prodordLineTransfer(dbcontext1, pProdordref, pprodordFiche, trcode, false);
                                // Success needs both a created flag and a positive ERP reference.
                                // Otherwise the fiche is marked as failed, and whatever reference
                                // came back is still stored.
                                if (res.IsCreated && res.Internalref > 0)
                                {
                                    dbPprodordFiche.ISTRANSFERED = true;
                                    dbPprodordFiche.LGFICHEREF = res.Internalref;
                                    dbPprodordFiche.STATUS = (short)PProdficheStatuses.LogoyaAktarildi;
                                    dbcontext1.SaveChanges();
                                    // Follow-up fiches are generated only after the successful
                                    // status has been saved, and only when the auto-fiche
                                    // parameter is on.
                                    if (autoficheProductOrder)
                                    {
                                        dbcontext1.PRO_PPRODORD_AUTOFICHE_GENERATE(dbPprodordFiche.PPRODORDREF, dbPprodordFiche.LOGICALREF, dbPprodordFiche.TRCODE);
                                    }
                                }
                                else
                                {
                                    dbPprodordFiche.ISTRANSFERED = false;
                                    dbPprodordFiche.LGFICHEREF = res.Internalref;
                                    dbPprodordFiche.STATUS = (short)PProdficheStatuses.LogoyaAktarilamadi;
                                    dbcontext1.SaveChanges();
                                }
                            }
                        }
                    }
                }
            }
            return res;
        }

        /// <summary>
        /// Changes the status of an ERP production order and its work orders, found by fiche
        /// number. The fourth API argument is always false here. Failures return the API's error
        /// code and text.
        /// </summary>
        private static TransferResult changePOAndWOStatus(string ficheNo, int status, int type, short delStFc)
        {
            UnityObjects.ProductionApplication unityApp = LogoObjects.uapp.NewProductionApplication();

            if (!unityApp.ChangePOAndWOStatus(ficheNo, status, type, false, delStFc))
            {
                return new TransferResult(true, $"{unityApp.GetLastError()} : {unityApp.GetLastErrorString()}");
            }
            return new TransferResult(false, "");
        }

        /// <summary>
        /// When quick production is set to mode 2, each stock line tied to a production order is
        /// realized through `fastRealize` and then removed from `stlines`. The caller's `stlines`
        /// and `pTransferResultList` are both changed in place. The remaining lines are returned,
        /// and in any other mode the list comes back untouched.
        /// </summary>
        private static List<TRANS_STLINE_VIEW> getProductionStlineList(TRANS_STFICHE_VIEW pStfiche, List<TransferResult> pTransferResultList, List<TRANS_STLINE_VIEW> stlines, DateTime date)
        {
            List<TRANS_STLINE_VIEW> pRealizeList = new List<TRANS_STLINE_VIEW>();
            if (int.Parse(TransferDataManager.GetParameterValue(OrderParameter.ProductionOrderQuickProduction)) == 2)
            {
                // A null or non-positive production order reference excludes a line. `ToList`
                // makes a separate list, so removing items from `stlines` inside the loop does not
                // disturb the iteration.
                pRealizeList = stlines.Where(p => p.LGPRODORDREF > 0 & p.LGPRODORDREF.HasValue).ToList();
                if (pRealizeList.Any())
                {
                    foreach (TRANS_STLINE_VIEW item in pRealizeList)
                    {
                        // Unlike `orderRealizeProductionTransfer`, this path passes no fiche
                        // number and never asks for fast realization. The stock fiche's reference
                        // and the given date are used for every line.
                        TransferResult result = LogoObjects.fastRealize((int)item.LGPRODORDREF, item.ITEMREF, item.AMOUNT, item.UOMREF, 0, item.VARIANTREF, "STFICHE", pStfiche.LOGICALREF, "Üretim Gerçekleme", date, null, false);
                        pTransferResultList.Add(result);
                        stlines.Remove(item);
                    }
                    //Üretim Gerçekleşmeler silinebildi
                    pTransferResultList.Add(new TransferResult(false));
                }
            }

            return stlines;
        }

        /// <summary>
        /// Builds and posts an ERP sales order slip from a local order fiche and its lines. A fiche
        /// without lines is rejected before any ERP object is created.
        /// </summary>
        private static TransferResult salesOrficheTransfer(EntityModelContainer pDbcontext, TRANS_ORFICHE_VIEW pOrfiche, int pOrficheref)
        {
            List<TRANS_ORFLINE_VIEW> orflineList = pDbcontext.TRANS_ORFLINE_VIEW(Lgsetref, pOrficheref).ToList();
            if (!orflineList.Any())
            {
                return new TransferResult(true, MessageResources.fiches_without_detail_lines_cannot_be_transferred);
            }
            // A VAT parameter of 0 makes promotion and other non-goods lines send a null VAT rate.
            // Any other value sends the line's own VAT.
            int vat = Int32.Parse(TransferDataManager.GetParameterValue(OrderParameter.VATTransferSalesOrderPicking));
            DateTime date = TransferDataManager.GetOrficheTransferDate(pOrficheref, (int)OrderParameter.SalesOrderPickingTransferDate);
            string currtotal = TransferDataManager.GetParameterValue(OrderParameter.SalesOrderPickingGeneralCurrency);
            string currdetail = TransferDataManager.GetParameterValue(OrderParameter.SalesOrderPickingLinesCurrency);
            string orderStatues = TransferDataManager.GetParameterValue(OrderParameter.SalesOrderPickingApprovalType);
            object saleTime = 0;
            uapp.PackTime(date.Hour, date.Minute, date.Second, ref saleTime);

            UnityObjects.Data transferData = uapp.NewDataObject(UnityObjects.DataObjectType.doSalesOrderSlip);
            transferData.New();

            transferData.DataFields.FieldByName("TYPE").Value = OrderTrcodes.Satis;
            transferData.DataFields.FieldByName("NUMBER").Value = "~";
            transferData.DataFields.FieldByName("ARP_CODE").Value = pOrfiche.CLIENTCODE;
            transferData.DataFields.FieldByName("DATE").Value = date;
            transferData.DataFields.FieldByName("TIME").Value = saleTime;
            transferData.DataFields.FieldByName("SOURCE_WH").Value = pOrfiche.SOURCEINDEX;
            transferData.DataFields.FieldByName("SOURCE_COST_GRP").Value = pOrfiche.COSTGRP;
            transferData.DataFields.FieldByName("PAYMENT_CODE").Value = pOrfiche.PAYPLANCODE;
            transferData.DataFields.FieldByName("TRADING_GRP").Value = pOrfiche.TRADEGROUPCODE;
            transferData.DataFields.FieldByName("CURR_TRANSACTIN").Value = pOrfiche.CCURRENCY;
            // Empty currency parameters fall back to defaults: 2 for totals, and the transaction
            // currency for line details. Non-empty values must parse as integers.
            transferData.DataFields.FieldByName("CURRSEL_TOTAL").Value = (string.IsNullOrEmpty(currtotal) ? 2 : Int32.Parse(currtotal));
            transferData.DataFields.FieldByName("CURRSEL_DETAILS").Value = (string.IsNullOrEmpty(currdetail) ? (int)LinesCurrencyParameterValue.TransactionCurrency : Int32.Parse(currdetail));
            // The approval-type parameter is written as its raw string, without conversion.
            transferData.DataFields.FieldByName("ORDER_STATUS").Value = orderStatues;
            // Order-fiche info is loaded once, with a null filter, and shared by every goods line
            // through `setOrderStcompln`.
            List<TRANS_LGORFICHE_INFOBYREF> getOrficheInfo = pDbcontext.TRANS_LGORFICHE_INFOBYREF(Lgsetref, null).ToList();

            UnityObjects.Lines transactionLines = transferData.DataFields.FieldByName("TRANSACTIONS").Lines;
            foreach (TRANS_ORFLINE_VIEW orfline in orflineList)
            {
                // Goods/service cards map to goods lines and promotion cards to promotion lines.
                // Any other card type becomes type 0.
                int transactionType = orfline.CARDTYPE == (int)CardType.MalHizmet ? (int)OrderTransactionTypes.Mal_Hizmet : orfline.CARDTYPE == (int)CardType.Promosyon ? (int)OrderTransactionTypes.Promosyon : 0;

                transactionLines.AppendLine();
                transactionLines[transactionLines.Count - 1].FieldByName("TYPE").Value = transactionType;
                transactionLines[transactionLines.Count - 1].FieldByName("MASTER_CODE").Value = orfline.ITEMCODE;
                transactionLines[transactionLines.Count - 1].FieldByName("VARIANTCODE").Value = orfline.VARIANTCODE;
                transactionLines[transactionLines.Count - 1].FieldByName("QUANTITY").Value = orfline.AMOUNT;
                transactionLines[transactionLines.Count - 1].FieldByName("PRICE").Value = orfline.PRICE;
                transactionLines[transactionLines.Count - 1].FieldByName("UNIT_CODE").Value = orfline.UNITCODE;
                transactionLines[transactionLines.Count - 1].FieldByName("UNIT_CONV1").Value = orfline.CONVFACT1;
                transactionLines[transactionLines.Count - 1].FieldByName("UNIT_CONV2").Value = orfline.CONVFACT2;
                // VAT fields are set only on non-goods lines. Goods lines instead go through
                // `setOrderStcompln`, which gets the line's amount converted to double.
                if (transactionType != (int)OrderTransactionTypes.Mal_Hizmet)
                {
                    transactionLines[transactionLines.Count - 1].FieldByName("VAT_RATE").Value = vat == 0 ? (double?)null : orfline.VAT;
                    transactionLines[transactionLines.Count - 1].FieldByName("VAT_INCLUDED").Value = orfline.INCVAT;
                }
                transactionLines[transactionLines.Count - 1].FieldByName("SOURCE_WH").Value = pOrfiche.SOURCEINDEX;
                if (transactionType == (int)OrderTransactionTypes.Mal_Hizmet)
                {
                    LogoObjects.setOrderStcompln(pDbcontext, pOrfiche, false, getOrficheInfo, transactionLines, orfline, Convert.ToDouble(orfline.AMOUNT));
                }
            }

            return post(transferData, "ORFICHE", pOrfiche.LOGICALREF, "Satış Sipariş Fişi", false);
        }
    }
}
