/*
 * Moves production records from the local database into the target system reached through the
 * shared uapp session: production slips, resource occupations, stop transactions, item transfer
 * orders and demand slips, plus status changes for work orders and production orders. Every public
 * method first stores the set reference in the static Lgsetref and then logs in or switches
 * company, so that step has to come before any view query that takes Lgsetref. Each method then
 * opens its own EntityModelContainer, reads rows through views or stored procedures, and hands
 * each row to a private helper. When the helper succeeds, the local row is marked ISTRANSFERED
 * and, where one is returned, its LGFICHEREF is set. Errors are gathered into a TransferResult,
 * and in most methods the error flag is true only when some message was collected.
 */
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer.Base;
using Galdatix.Dralebex.Transfer.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Galdatix.Dralebex.Transfer.Logo
{
    public static partial class LogoObjects
    {
        /// <summary>
        /// Sends one production order slip, then marks the local slip as transferred. For a
        /// production receipt, with the detailed material slips parameter on, it also sends the
        /// calculated consumption, warehouse transfer and scrap slips for the same order and
        /// dispatch line.
        /// </summary>
        public static TransferResult PProdordficheTransfer(int pProdordref, int pProdordFicheref, Trcodes pTrcode, int pLgsetref = 0)
        {
            // Set before login, because companyLogin compares the session's company with the one
            // this set maps to.
            Lgsetref = pLgsetref;
            var tResult = new TransferResult(false, String.Empty);

            #region Check login

            // With no session, a full login is done. With a session open, only the company is
            // switched, when the set's company or period differs from the session's. A value of 0
            // means the global set.
            if (uapp == null || !uapp.LoggedIn)
            {
                // Login(true) is not explained by the shown code; only its IsLogged flag decides
                // whether to go on.
                tResult = Login(true);
                if (!tResult.IsLogged) return tResult;
            }
            else
            {
                tResult = companyLogin();
                if (!tResult.IsLogged) return tResult;
            }

            #endregion

            // The static used list is cleared for each call, so entries left by an earlier
            // transfer are not carried into this one.
            _usedSltrnasList = new List<UsedSltrnas>();
            using (var context = new EntityModelContainer())
            {
                #region Order Check

                // The stored procedure returns the order's status in the target system; if no row
                // comes back, FirstOrDefault gives null.
                var orderStatus = context.TRANS_PRODORD_STATUS(Lgsetref, pProdordref).FirstOrDefault();
                // Only orders in progress or completed may receive slips. A null status also fails
                // this test, so an unknown order returns an error result with the status message.
                if (!new short?[] { (short?)LogoPOWOStatuses.DevamEdiyor, (short?)LogoPOWOStatuses.Tamamlandi }.Contains(orderStatus))
                    return new TransferResult(true, MessageResources.logo_production_order_status_is_not_available);


                #endregion

                #region Transfer

                // The parameter counts as on only when its stored text is exactly "1".
                var isDetailedTransactions = TransferDataManager.GetParameterValue(OrderParameters.OrderParameter.PlannedProductionOrderMaterialSlips) == "1";
                var prodordficheView = context.TRANS_PPRODORDFICHE_VIEW(Lgsetref, pProdordref, pProdordFicheref).FirstOrDefault();
                // If no local slip has this reference, nothing is sent and the login result is
                // returned unchanged.
                var prodordFiche = context.PPRODORDFICHE.FirstOrDefault(p => p.LOGICALREF == pProdordFicheref);
                if (prodordFiche != null)
                {
                    // The slip is sent using the view row. That row is null when the view finds
                    // nothing, and the helper gets it as it is.
                    tResult = prodordLineTransfer(context, pProdordref, prodordficheView, pTrcode, true);
                    // The follow-up slips and the local marking need both a created slip and a
                    // positive reference from the target system.
                    if (tResult.IsCreated && tResult.Internalref > 0)
                    {
                        // The extra slips are made only for receipts from production
                        // (Trcodes.UretimdenGiris), not for the other transaction codes this
                        // method takes.
                        if (isDetailedTransactions == true && pTrcode == Trcodes.UretimdenGiris)
                        {
                            // A null MATERIALSLIPS value on the order becomes the default of its
                            // type, and that value is passed on to each of the three calls.
                            var isMaterialImportPermission =
                                context.PPRODORD.FirstOrDefault(p => p.LOGICALREF == prodordFiche.PPRODORDREF)
                                    .MATERIALSLIPS.GetValueOrDefault();

                            // The three results are merged into tResult with AddResult, in the
                            // order consumption, warehouse transfer, scrap.
                            tResult.AddResult(transferAutoOutableCalculatedProdordFiches(prodordFiche.PPRODORDREF, isMaterialImportPermission, prodordFiche.LGDISPLINEREF.GetValueOrDefault(), Trcodes.Sarf));
                            tResult.AddResult(transferAutoOutableCalculatedProdordFiches(prodordFiche.PPRODORDREF, isMaterialImportPermission, prodordFiche.LGDISPLINEREF.GetValueOrDefault(), Trcodes.AmbarTransfer));
                            tResult.AddResult(transferAutoOutableCalculatedProdordFiches(prodordFiche.PPRODORDREF, isMaterialImportPermission, prodordFiche.LGDISPLINEREF.GetValueOrDefault(), Trcodes.Fire));
                        }

                        // The slip is marked even when some of the three follow-up transfers
                        // failed; those failures reach the caller only through the merged result.
                        prodordFiche.ISTRANSFERED = true;
                        prodordFiche.LGFICHEREF = tResult.Internalref;
                        context.SaveChanges();
                    }
                }

                #endregion

            }

            // The result is either from login (no slip found) or from the slip transfer merged
            // with any follow-up results.
            return tResult;
        }

        public static TransferResult PpoccupationTransferEx(int pPprodordref, int pDisplineref, string pWorkStationCode, int pLgsetref = 0)
        {
            Lgsetref = pLgsetref;
            var tResult = new TransferResult(false, String.Empty);

            #region Check login

            if (uapp == null || !uapp.LoggedIn)
            {
                tResult = Login(true);
                if (!tResult.IsLogged) return tResult;
            }
            else
            {
                tResult = companyLogin();
                if (!tResult.IsLogged) return tResult;
            }

            #endregion

            var sb = new StringBuilder();
            using (var context = new EntityModelContainer())
            {
                var occupationList = context.PPOCCUPATION.Where(p => p.LGDISPLINEREF == pDisplineref && p.PPRODORDREF == pPprodordref && p.ISTRANSFERED == false && p.ENDDATE != null)
                .ToList();

                foreach (var occupation in occupationList)
                {
                    var _currOccupation = context.PPOCCUPATION.FirstOrDefault(p => p.LOGICALREF == occupation.LOGICALREF);
                }

            }
            var result = new TransferResult(sb.Length > 0, sb.ToString());
            return result;
        }

        /// <summary>
        /// Sends each resource occupation returned by the view for the order and optional dispatch
        /// line (0 is passed to the view as is). The result is an error only if at least one
        /// occupation failed.
        /// </summary>
        public static TransferResult PpoccupationTransfer(int pPprodordref, int pDisplineref = 0, int pLgsetref = 0)
        {
            Lgsetref = pLgsetref;
            var tResult = new TransferResult(false, String.Empty);

            #region Check login

            if (uapp == null || !uapp.LoggedIn)
            {
                tResult = Login(true);
                if (!tResult.IsLogged) return tResult;
            }
            else
            {
                tResult = companyLogin();
                if (!tResult.IsLogged) return tResult;
            }

            #endregion

            var sb = new StringBuilder();
            using (var context = new EntityModelContainer())
            {
                var occupations = context.TRANS_PPOCCUPATION_VIEW(Lgsetref, pPprodordref, pDisplineref).ToList();
                // Single throws if the resource usage hour parameter row is missing or duplicated,
                // and short.Parse throws on a non-numeric value. The flag is true only for the
                // value 1.
                var isParamWoEndDateFlag = short.Parse(context.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameters.OrderParameter.PlannedProductionTransferResourceUsageHour).VALUE) == 1;

                foreach (var occupation in occupations)
                {
                    // tResult is overwritten for each row, so only the StringBuilder keeps earlier
                    // failures.
                    tResult = occupationTransfer(occupation, isParamWoEndDateFlag);
                    // Success here means IsCreated. The stop transaction method below checks
                    // !IsError instead.
                    if (tResult.IsCreated)
                    {
                        // The tracked entity is loaded again by LOGICALREF, because the view row
                        // cannot be saved back.
                        var currOccupation = context.PPOCCUPATION.FirstOrDefault(p => p.LOGICALREF == occupation.LOGICALREF);
                        currOccupation.ISTRANSFERED = true;
                        // Saving inside the loop keeps each success marked even if a later row
                        // fails or throws.
                        context.SaveChanges();
                    }
                    else
                    {
                        sb.AppendLine(tResult.ErrorMessage);
                    }
                }
            }
            // Example: three occupations with one failure give an error result holding that one
            // message, and the two others stay marked as transferred.
            var result = new TransferResult(sb.Length > 0, sb.ToString());
            return result;
        }

        /// <summary>
        /// Sends stop transactions for the order and optional dispatch line, and marks each one as
        /// transferred when its transfer reports no error.
        /// </summary>
        public static TransferResult PpstoptransTransfer(int pPprodordref, int pDisplineref = 0, int pLgsetref = 0)
        {
            Lgsetref = pLgsetref;
            var tResult = new TransferResult(false, String.Empty);

            #region Check login

            if (uapp == null || !uapp.LoggedIn)
            {
                tResult = Login(true);
                if (!tResult.IsLogged) return tResult;
            }
            else
            {
                tResult = companyLogin();
                if (!tResult.IsLogged) return tResult;
            }

            #endregion

            var sb = new StringBuilder();
            using (var context = new EntityModelContainer())
            {
                // The view is given the current Lgsetref, so it reads from the set chosen at the
                // top of the method.
                var stopTransactions = context.TRANS_PPSTOPTRANS_VIEW(Lgsetref, pPprodordref, pDisplineref).ToList();
                foreach (var stopTransaction in stopTransactions)
                {
                    tResult = stopTransactionTransfer(stopTransaction);
                    // A row is marked when it has no error, even if nothing was created for it in
                    // the target system.
                    if (!tResult.IsError)
                    {
                        var currStopTransaction = context.PPSTOPTRANS.FirstOrDefault(p => p.LOGICALREF == stopTransaction.LOGICALREF);
                        currStopTransaction.ISTRANSFERED = true;
                        context.SaveChanges();
                    }
                    else
                    {
                        sb.AppendLine(tResult.ErrorMessage);
                    }
                }
            }
            // Failures come back as one message per line, joined in the order the view returned
            // the rows.
            var result = new TransferResult(sb.Length > 0, sb.ToString());
            return result;
        }

        /// <summary>
        /// Moves work orders forward. With a production order and dispatch line both given, one
        /// in-progress work order is set to completed. With no dispatch line given, all not-started
        /// work orders of the local order are set to in progress.
        /// </summary>
        public static TransferResult ChangeWorkOrdersStatus(int pPprodordref, int pLgprodordref = 0, int pLgdisplineref = 0, int pLgsetref = 0)
        {
            Lgsetref = pLgsetref;
            var tResult = new TransferResult(false, String.Empty);

            #region Check for login

            if (uapp == null || !uapp.LoggedIn)
            {
                tResult = Login(true);
                if (!tResult.IsLogged) return tResult;
            }
            else
            {
                tResult = companyLogin();
                if (!tResult.IsLogged) return tResult;
            }

            #endregion

            var sb = new StringBuilder();
            using (var context = new EntityModelContainer())
            {
                //Single Transfer
                if (pLgprodordref > 0 && pLgdisplineref > 0)
                {

                    // Completion waits until every local slip for this dispatch line and
                    // production order has the transferred status. Otherwise the method returns an
                    // empty result, which is not an error.
                    if (context.PPRODORDFICHE.Any(p => p.LGDISPLINEREF == pLgdisplineref && p.LGPRODORDREF == pLgprodordref && p.STATUS != (short)PProdficheStatuses.LogoyaAktarildi))
                    {
                        return new TransferResult(sb.Length > 0, sb.ToString());
                    }

                    // The view is filtered down to this one production order and dispatch line.
                    var displine = context.LG_DISPLINE_VIEW(Lgsetref, pPprodordref, pLgprodordref, pLgdisplineref).FirstOrDefault();

                    // Only a work order in progress is completed; other statuses are left alone
                    // without an error.
                    if (displine.LINESTATUS != (short)LogoPOWOStatuses.DevamEdiyor)
                    {
                        return new TransferResult(sb.Length > 0, sb.ToString());
                    }

                    // The third argument, 2, is a literal here, while ChangeProductionOrderStatus
                    // passes LogoProdOrderTypes.UretimEmri in the same place.
                    tResult = changePOAndWOStatus(displine.FICHENO, (int)LogoPOWOStatuses.Tamamlandi, 2, ItemStatus.ORDER_ACK);

                    // On success, sb is still empty, so the result carries no error.
                    if (!tResult.IsError)
                    {
                        return new TransferResult(sb.Length > 0, sb.ToString());
                    }

                    sb.AppendLine(tResult.ErrorMessage);
                    return new TransferResult(sb.Length > 0, sb.ToString());
                }

                //Multi
                if (pLgdisplineref == 0)
                {
                    // The production order and dispatch line filters are passed as null, so
                    // pLgprodordref has no effect in this branch. The status filter runs in memory
                    // after ToList.
                    var displineList = context.LG_DISPLINE_VIEW(Lgsetref, pPprodordref, null, null).ToList().Where(p => p.LINESTATUS == (short)LogoPOWOStatuses.Baslamadi).ToList();

                    foreach (var displine in displineList)
                    {
                        // Each line is handled on its own, and a failure adds its message without
                        // stopping the later lines.
                        tResult = changePOAndWOStatus(displine.FICHENO, (int)LogoPOWOStatuses.DevamEdiyor, 2, ItemStatus.ORDER_ACK);
                        if (tResult.IsError) sb.AppendLine(tResult.ErrorMessage);
                    }

                    return new TransferResult(sb.Length > 0, sb.ToString());
                }
            }

            // Reached when a dispatch line is given without a production order: nothing is changed
            // and an empty result is returned.
            return new TransferResult(sb.Length > 0, sb.ToString());
        }

        /// <summary>
        /// Completes a production order in the target system once all its work orders are
        /// completed. It acts only when a production order is given and no dispatch line is given.
        /// </summary>
        public static TransferResult ChangeProductionOrderStatus(int pPprodordref, int pLgprodordref = 0, int pLgdisplineref = 0, int pLgsetref = 0)
        {
            Lgsetref = pLgsetref;
            var tResult = new TransferResult(false, String.Empty);

            #region Check for login

            if (uapp == null || !uapp.LoggedIn)
            {
                tResult = Login(true);
                if (!tResult.IsLogged) return tResult;
            }
            else
            {
                tResult = companyLogin();
                if (!tResult.IsLogged) return tResult;
            }

            #endregion

            var sb = new StringBuilder();
            using (var context = new EntityModelContainer())
            {
                //Multi-1.2.0004
                if (pLgprodordref > 0 && pLgdisplineref == 0)
                {
                    // The order moves on only when no line has a status other than completed.
                    // Example: statuses completed and completed pass, while completed and in
                    // progress stop here. An empty list also passes, because Any is false.
                    if (!context.LG_DISPLINE_VIEW(Lgsetref, pPprodordref, pLgprodordref, null).ToList().Any(p => p.LINESTATUS != (short)LogoPOWOStatuses.Tamamlandi))
                    {
                        // Reads the production order's slip number and status from the target
                        // system.
                        var poFiche = context.LG_PPRODORD_FICHENOS(Lgsetref, pPprodordref, pLgprodordref).FirstOrDefault();
                        // Only an order that is still in progress is completed; one already
                        // completed is not sent again.
                        if (poFiche.STATUS == (short)LogoPOWOStatuses.DevamEdiyor)
                        {
                            // The result of this call is kept in tResult only. The returned result
                            // is built from sb, which nothing here writes to.
                            tResult = changePOAndWOStatus(poFiche.FICHENO, (int)LogoPOWOStatuses.Tamamlandi, (int)LogoProdOrderTypes.UretimEmri, ItemStatus.ORDER_ACK);
                        }
                    }
                }
            }

            // sb is never filled in this method, so the result built here is never an error.
            var result = new TransferResult(sb.Length > 0, sb.ToString());
            return result;
        }

        /// <summary>
        /// Sends one item transfer order as a pair of slips: a production receipt and a
        /// consumption. It then links them to the order through a stored procedure, and marks the
        /// local slips only when both sides and the link succeed.
        /// </summary>
        public static TransferResult ItordTransfer(int pCurrItordref, int pLgsetref = 0)
        {
            Lgsetref = pLgsetref;
            var tResult = new TransferResult(false, String.Empty);

            #region Check for login
            try
            {
                if (uapp == null || !uapp.LoggedIn)
                {
                    tResult = Login(true);
                    if (!tResult.IsLogged)
                    {
                        // The login result gets IsError set before it is returned, so callers that
                        // only check IsError see the failure.
                        tResult.IsError = true;
                        return tResult;
                    }
                }
                else
                {
                    tResult = companyLogin();
                    if (!tResult.IsLogged)
                    {
                        tResult.IsError = true;
                        return tResult;
                    }
                }
                #endregion

                // The used list is cleared for each order, as in the production slip transfer
                // above.
                _usedSltrnasList = new List<UsedSltrnas>();
                using (var context = new EntityModelContainer())
                {
                    // If the order header cannot be read, the method stops before any slip is
                    // sent.
                    var order = TransferDataManager.GetItordFiche(context, Lgsetref, pCurrItordref);
                    if (order == null)
                        return new TransferResult(true, MessageResources.unable_to_read_order_information);
                    // The view row for the order is passed to both slip transfers.
                    var itord = TransferDataManager.GetItordView(Lgsetref, pCurrItordref);
                    var idReceipt = context.STFICHE.Where(p => p.ITORDERFICHEREF == pCurrItordref && p.TRCODE == (short)Trcodes.UretimdenGiris).FirstOrDefault(); //TRCODE 13
                    var idConsume = context.STFICHE.Where(p => p.ITORDERFICHEREF == pCurrItordref && p.TRCODE == (short)Trcodes.Sarf).FirstOrDefault(); //TRCODE 12
                    // The receipt is sent as an input (Iocodes.Giris) and the consumption as an
                    // output (Iocodes.Cikis), each with its own local STFICHE row, which may be
                    // null.
                    var idReceiptResult = itordTransfer(context, itord, idReceipt, Trcodes.UretimdenGiris, Iocodes.Giris);
                    var idConsumeResult = itordTransfer(context, itord, idConsume, Trcodes.Sarf, Iocodes.Cikis);
                    var isMaterialSlipDeleted = false;
                    // When one slip fails but the other was created in the ERP, the created one is
                    // deleted there so the order is not left half transferred. The local receipt
                    // is then not marked.
                    if (idConsumeResult.IsError == true && idReceiptResult.Internalref > 0)
                        isMaterialSlipDeleted = uapp.NewDataObject(UnityObjects.DataObjectType.doMaterialSlip).Delete(idReceiptResult.Internalref);
                    if (idReceiptResult.IsError == true && idConsumeResult.Internalref > 0)
                        uapp.NewDataObject(UnityObjects.DataObjectType.doMaterialSlip).Delete(idConsumeResult.Internalref);

                    // The receipt is marked only when it got a reference and was not deleted again
                    // by the rollback above.
                    if (idReceiptResult.Internalref > 0)
                        if (isMaterialSlipDeleted == false)
                        {
                            idReceipt.ISTRANSFERED = true;
                            idReceipt.LGFICHEREF = idReceiptResult.Internalref;
                        }

                    // The consumption is marked whenever it got a reference from the target
                    // system.
                    if (idConsumeResult.Internalref > 0)
                    {
                        idConsume.ISTRANSFERED = true;
                        idConsume.LGFICHEREF = idConsumeResult.Internalref;
                    }

                    // tResult still holds the login result here, so a login that succeeded but
                    // carries an error flag also blocks the link step.
                    if (!tResult.IsError && !idReceiptResult.IsError && !idConsumeResult.IsError)
                    {
                        // The procedure gets both new slip references and returns a nullable bool.
                        // FirstOrDefault gives the first row.
                        var _connectItTransResult = context.TRANS_CONNECT_LG_ITEM_TRANSFER_ORDERS(Lgsetref, pCurrItordref, idReceiptResult.Internalref, idConsumeResult.Internalref).FirstOrDefault();
                        // When the link fails, both local slips are reset to not transferred
                        // before saving, so a later run can send them again.
                        if (_connectItTransResult.Value == false)
                        {
                            idReceipt.ISTRANSFERED = false;
                            idReceipt.LGFICHEREF = null;
                            idConsume.ISTRANSFERED = false;
                            idConsume.LGFICHEREF = null;
                            context.SaveChanges();
                            return new TransferResult(true, MessageResources.an_error_occurred_during_connecting_item_transfer_orders);
                        }
                        else
                        {
                            context.SaveChanges();
                            return new TransferResult(false, String.Empty);
                        }
                    }
                    else
                    {
                        // Joins the messages of every failed step, each followed by a newline. The
                        // marks set above are not saved on this path, because SaveChanges is not
                        // called before returning.
                        var error = string.Format("{0}{1}{2}",
                          (tResult.IsError ? tResult.ErrorMessage + Environment.NewLine : ""),
                          (idReceiptResult.IsError ? idReceiptResult.ErrorMessage + Environment.NewLine : ""),
                          (idConsumeResult.IsError ? idConsumeResult.ErrorMessage + Environment.NewLine : ""));
                        return new TransferResult(true, error);
                    }
                }
            }
            catch
            {
                // Any exception, including one from login or the database, becomes this general
                // slip transfer error, and its details are dropped.
                return new TransferResult(true, MessageResources.an_error_occurred_in_the_fiche_transfer);
            }
        }

        /// <summary>
        /// Sends one demand slip, or the set of slips GetDemandfiches returns for that reference,
        /// and gives one result per slip in the order read.
        /// </summary>
        public static List<TransferResult> DemandficheTransfer(int pDemandficheref, int pLgsetref = 0)
        {
            Lgsetref = pLgsetref;
            var tResult = new TransferResult(false, String.Empty);

            try
            {
                #region Check for login

                if (uapp == null || !uapp.LoggedIn)
                {
                    tResult = Login(true);
                    // A login failure is wrapped in a one-element list, so callers always get a
                    // list back.
                    if (!tResult.IsLogged) return new List<TransferResult> { tResult };
                }
                else
                {
                    tResult = companyLogin();
                    if (!tResult.IsLogged) return new List<TransferResult> { tResult };
                }

                #endregion

                using (var context = new EntityModelContainer())
                {
                    // Global variables for the set are loaded before the slips are read and
                    // transferred.
                    TransferDataManager.GetGlobalVariables(Lgsetref);
                    // A null or empty list returns a single error result, not an empty list.
                    var demandfiches = TransferDataManager.GetDemandfiches(Lgsetref, pDemandficheref);

                    if (demandfiches == null || !demandfiches.Any())
                        return new List<TransferResult>() { new TransferResult(true, MessageResources.unable_to_read_fiche_information) };

                    var itord = new List<TransferResult>();
                    // The list named itord collects the demand slip results.
                    foreach (var demandficheView in demandfiches)
                    {
                        // Each slip is sent on its own, and a failure does not stop the rest.
                        tResult = demandficheTransfer(context, demandficheView);
                        itord.Add(tResult);
                        // Only successful slips get the target reference stored. A slip with no
                        // matching local row is skipped without an error.
                        if (tResult.IsError == false)
                        {
                            var demandfiche = context.DEMANDFICHE.FirstOrDefault(p => p.LOGICALREF == demandficheView.LOGICALREF);
                            if (demandfiche != null) demandfiche.LGFICHEREF = tResult.Internalref;
                        }
                    }

                    // All references are saved together after the loop, so an exception during the
                    // loop loses every reference set so far.
                    context.SaveChanges();

                    return itord;
                }
            }
            catch (Exception ex)
            {
                var result = new List<TransferResult>();
                // The message joins the general error text, a newline, the exception message and
                // the inner exception's text. A null inner exception formats as nothing.
                result.Add(new TransferResult(true, String.Format("{0}{1}{2}{3}", MessageResources.an_error_occurred_in_the_fiche_transfer, Environment.NewLine, ex.Message, ex.InnerException == null ? null : ex.InnerException)));
                return result;
            }
        }
    }
}
