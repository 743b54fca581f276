/*
 * Changes the status of planned production slips and hands slips, usage records, stop records and
 * order status to TransferManager. prodordficheChangeStatus reads the slip again in a fresh
 * EntityModelContainer and refuses the change if the slip was deleted or its status moved since
 * the grid loaded. It then runs the completion, undo and reset checks, maps the requested status
 * to a stored one, and saves once. After saving it reloads the grid through refreshProdordfiches
 * and, when resourceUsageAutoCreate is set, calls occupationCommit to open or close the line's
 * usage record. The status and transfer methods catch exceptions and report them in message boxes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer.Base;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class PlannedProductionOrderDetailManager
    {
        //Üretim fişi durum değişikliği
        private void prodordficheChangeStatus(PRO_PPRODORDFICHE_VIEW pProdordfiche, PProdficheStatuses pStatus)
        {
            try
            {
                // LOGICALREF 0 means the slip row has never been saved, so there is no database
                // row whose status could change.
                if (pProdordfiche.LOGICALREF == 0)
                {
                    ApplicationForm.ShowInformationMessage(MessageResources.the_status_cannot_be_changed_without_registering_the_fiche, TitleResources.change_status);
                    return;
                }

                // A fresh context reads the slip from the database, not from the grid's view row.
                // The view's STATUS is kept in currentStatus so the two can be compared below.
                using (var dbcontext = new EntityModelContainer())
                {
                    var currentStatus = pProdordfiche.STATUS;
                    var prodordfiche = dbcontext.PPRODORDFICHE.FirstOrDefault(p => p.LOGICALREF == pProdordfiche.LOGICALREF);
                    if (prodordfiche == null)
                    {
                        ApplicationForm.ShowInformationMessage(MessageResources.the_operation_cannot_be_performed_because_the_record_has_already_been_deleted_by_someone_else, TitleResources.change_status);
                        // Reloading the grid removes the deleted row before the user tries again.
                        refreshProdordfiches();
                        return;
                    }

                    //Fiş durumu başka biri tarafından değiştirilmişse işlem yapılmaz.
                    if (currentStatus != prodordfiche.STATUS)
                    {
                        ApplicationForm.ShowInformationMessage(string.Format(MessageResources.the_fiche_status_has_been_changed_by_someone_else_0_after_the_fiche_list_is_refreshed_try_the_operation_you_want_to_do_again, Environment.NewLine), TitleResources.change_status);
                        refreshProdordfiches();
                        return;
                    }

                    // Nothing has been modified or saved yet, so returning here after a failed
                    // completion check leaves the database unchanged. The same holds for the
                    // checks on the next lines.
                    if (pStatus == PProdficheStatuses.Tamamlandi && !prodordficheComplete(prodordfiche)) return;

                    if (!validateFicheStatus(prodordfiche, pStatus)) return;

                    // A slip whose view status is LogoyaAktarildi, LogoyaAktarilmayacak or
                    // LogoyaAktarilamadi must pass prodordficheUndo when Tamamlandi is requested.
                    // Other requested statuses skip that call.
                    if (pProdordfiche.STATUS == (short)PProdficheStatuses.LogoyaAktarildi || pProdordfiche.STATUS == (short)PProdficheStatuses.LogoyaAktarilmayacak || pProdordfiche.STATUS == (short)PProdficheStatuses.LogoyaAktarilamadi)
                    {
                        if (pStatus == PProdficheStatuses.Tamamlandi && !prodordficheUndo(prodordfiche)) return;
                    }

                    //Duraklatıldı durumundaki fiş yeniden çalışmaya alınıyorsa, sonlanmamış duruş kontrol ediliyor.
                    if (pStatus == PProdficheStatuses.Sifirlandi && !prodordficheReset(prodordfiche)) return;

                    // A slip with no terminal rows is always set to Otomatik, whatever status was
                    // asked for.
                    if (!dbcontext.PPRODORDFICHE_TERMINAL.Any(p => p.PPRODORDFICHEREF == pProdordfiche.LOGICALREF))
                        prodordfiche.STATUS = (short)PProdficheStatuses.Otomatik;
                    else
                    {
                        if (pStatus == PProdficheStatuses.Duraklatildi && prodordfiche.STATUS == (short)PProdficheStatuses.Bekliyor)
                            prodordfiche.STATUS = (short)PProdficheStatuses.Askida;

                        // Leaving Duraklatildi, for any requested status, stamps STARTDATE on the open
                        // stop record of the same order and dispatch line. An open record has an
                        // empty STARTDATE and is not yet transferred, so the stamp closes that
                        // stop.
                        if (pProdordfiche.STATUS == (short)PProdficheStatuses.Duraklatildi)
                        {
                            var pprodstoptrans = dbcontext.PPSTOPTRANS.FirstOrDefault(p => p.PPRODORDREF == prodordfiche.PPRODORDREF && p.LGDISPLINEREF == prodordfiche.LGDISPLINEREF && p.STARTDATE == null && !p.ISTRANSFERED);
                            if (pprodstoptrans != null)
                            {
                                pprodstoptrans.STARTDATE = DateTime.Now;
                            }
                        }

                        // Reset is matched here only from a stored Tamamlandi or Duraklatildi.
                        // Example: a stored Uretiliyor slip asked for Sifirlandi passes none of
                        // the later tests and also stores Sifirlandi in the final else.
                        if (pStatus == PProdficheStatuses.Sifirlandi && (prodordfiche.STATUS == (short)PProdficheStatuses.Tamamlandi || prodordfiche.STATUS == (short)PProdficheStatuses.Duraklatildi))
                        {
                            prodordfiche.STATUS = (short)PProdficheStatuses.Sifirlandi;
                        }
                        else if (pStatus == PProdficheStatuses.Uretiliyor && prodordfiche.STATUS == (short)PProdficheStatuses.Askida)
                            prodordfiche.STATUS = (short)PProdficheStatuses.Bekliyor;
                        else if (pStatus == PProdficheStatuses.Tamamlandi && prodordfiche.STATUS != (short)PProdficheStatuses.Otomatik && pProdordfiche.STATUS != (short)PProdficheStatuses.LogoyaAktarildi && pProdordfiche.STATUS != (short)PProdficheStatuses.LogoyaAktarilamadi)
                        {
                            // This branch is plain completion: the slip is not Otomatik and its
                            // view status is neither LogoyaAktarildi nor LogoyaAktarilamadi, so
                            // COMPLETEDDATE is stamped now. An Otomatik slip asked for Tamamlandi
                            // misses every branch and gets Tamamlandi from the final else, without
                            // a date.
                            prodordfiche.STATUS = (short)PProdficheStatuses.Tamamlandi;
                            prodordfiche.COMPLETEDDATE = DateTime.Now;
                        }
                        else if (pStatus == PProdficheStatuses.Tamamlandi && (pProdordfiche.STATUS == (short)PProdficheStatuses.LogoyaAktarildi || pProdordfiche.STATUS == (short)PProdficheStatuses.LogoyaAktarilamadi))
                        {
                            // Reopening a transferred or failed slip as Tamamlandi clears
                            // ISTRANSFERED and LGFICHEREF, so the slip is no longer marked as
                            // transferred and has no linked fiche reference. COMPLETEDDATE keeps
                            // its earlier value.
                            prodordfiche.STATUS = (short)PProdficheStatuses.Tamamlandi;
                            prodordfiche.ISTRANSFERED = false;
                            prodordfiche.LGFICHEREF = null;
                        }
                        else if (plannedProductionStopping && pProdordfiche.STATUS == (short)PProdficheStatuses.Duraklatildi && pStatus == PProdficheStatuses.Uretiliyor)
                        {
                            if (pStatus == PProdficheStatuses.Uretiliyor)
                            {
                                // With plannedProductionStopping on, resuming a paused slip
                                // resumes every Duraklatildi slip on the same order and dispatch
                                // line, this slip included. Each one becomes Otomatik if it has no
                                // terminal rows and Uretiliyor otherwise.
                                foreach (var pprodordfichemul in dbcontext.PPRODORDFICHE.Where(p => p.PPRODORDREF == prodordfiche.PPRODORDREF && p.LGDISPLINEREF == prodordfiche.LGDISPLINEREF && p.STATUS == (short)PProdficheStatuses.Duraklatildi).ToList())
                                {
                                    if (!dbcontext.PPRODORDFICHE_TERMINAL.Any(p => p.PPRODORDFICHEREF == pprodordfichemul.LOGICALREF))
                                        pprodordfichemul.STATUS = (short)PProdficheStatuses.Otomatik;
                                    else  pprodordfichemul.STATUS = (short)pStatus;
                                }
                            }
                        }
                        else if (plannedProductionStopping && pStatus == PProdficheStatuses.Duraklatildi && pProdordfiche.STATUS == (short)PProdficheStatuses.Uretiliyor)
                        {
                            // A cause is asked for only when the stop cause view for
                            // GlobalVariables.Lgsetref returns rows. If it returns none, the slip
                            // is still set to Duraklatildi, with no stop record.
                            if (dbcontext.LG_STOPCAUSE_VIEW(GlobalVariables.Lgsetref).ToList().Any())
                            {
                                var selectionManager = new StopCauseSelectionManager(string.Empty);
                                LG_STOPCAUSE_VIEW selectedFormNote = null;
                                selectedFormNote = selectionManager.ShowSingleSelect();
                                // Cancelling the dialog returns before SaveChanges, so the status
                                // stays as it was and nothing is written. The grid refresh and
                                // occupationCommit are skipped as well.
                                if (selectedFormNote == null) return;
                                var pprodstoptrans = dbcontext.PPSTOPTRANS.FirstOrDefault(p => p.PPRODORDREF == prodordfiche.PPRODORDREF && p.LGDISPLINEREF == prodordfiche.LGDISPLINEREF && p.STARTDATE == null && !p.ISTRANSFERED);
                                // An open stop on this order and line, with no STARTDATE and not
                                // transferred, is reused as it is. A second pause therefore
                                // neither adds a record nor changes the first record's cause.
                                if (pprodstoptrans == null)
                                {
                                    // The stop record reads LGDISPLINEREF, OPERATIONREF and WSREF
                                    // through .Value. If any of them is null this throws, the
                                    // catch shows the failure message and nothing is saved.
                                    pprodstoptrans = new PPSTOPTRANS()
                                    {
                                        PPRODORDREF = prodordfiche.PPRODORDREF,
                                        LGPRODORDREF = prodordfiche.LGPRODORDREF,
                                        LGDISPLINEREF = prodordfiche.LGDISPLINEREF.Value,
                                        OPREF = prodordfiche.OPERATIONREF.Value,
                                        WSREF = prodordfiche.WSREF.Value,
                                        CAUSEREF = selectedFormNote.LOGICALREF,
                                        STOPDATE = DateTime.Now,
                                        ISTRANSFERED = false
                                    };
                                    dbcontext.PPSTOPTRANS.Add(pprodstoptrans);
                                }                            
                            }
                            prodordfiche.STATUS = (short)PProdficheStatuses.Duraklatildi;
                        }
                        else if (pStatus == PProdficheStatuses.Uretiliyor && prodordfiche.STATUS == (short)PProdficheStatuses.Tamamlandi)
                        {
                            if (!dbcontext.PPRODORDFICHE_TERMINAL.Any(p => p.PPRODORDFICHEREF == pProdordfiche.LOGICALREF))
                                prodordfiche.STATUS = (short)PProdficheStatuses.Otomatik;
                            else prodordfiche.STATUS = (short)pStatus;
                        }
                        else
                        {
                            // Any other combination of requested and stored status stores the
                            // requested status unchanged.
                            prodordfiche.STATUS = (short)pStatus;
                        }
                    }

                    // The status edits, the STARTDATE stamp on a closed stop and any new
                    // PPSTOPTRANS row are all written by this one SaveChanges call.
                    dbcontext.SaveChanges();
                }

                refreshProdordfiches();

                // occupationCommit reads the slip again in its own context, so it has to run after
                // SaveChanges to see the new status.
                if (resourceUsageAutoCreate) occupationCommit(pProdordfiche.LOGICALREF);
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(MessageResources.the_state_change_operation_failed, TitleResources.error);
            }
        }

        /// <summary>
        /// Opens a usage record when a slip is Uretiliyor and its order and dispatch line have none
        /// open. It closes the open record once no other slip on that line is Uretiliyor,
        /// BarkodSeciminde or Otomatik. Nothing is written for an unknown slip reference.
        /// </summary>
        private void occupationCommit(int pPprodordficheref)
        {
            try
            {
                using (var dbcontext = new EntityModelContainer())
                {
                    var pprodordfiche = dbcontext.PPRODORDFICHE.FirstOrDefault(p => p.LOGICALREF == pPprodordficheref);
                    if (pprodordfiche == null) return;

                    // An open usage record has no ENDDATE and is not yet transferred. If several
                    // match, FirstOrDefault takes the first.
                    var pprodoccupation = dbcontext.PPOCCUPATION.FirstOrDefault(p => p.PPRODORDREF == pprodordfiche.PPRODORDREF && p.LGDISPLINEREF == pprodordfiche.LGDISPLINEREF && p.ISTRANSFERED == false && p.ENDDATE == null);
                    if (pprodoccupation == null && pprodordfiche.STATUS == (short)PProdficheStatuses.Uretiliyor)
                    {
                        // Example: a slip just set to Uretiliyor on a line with no open record
                        // gets a new row with BEGDATE set to now. A null LGDISPLINEREF makes
                        // .Value throw, and the catch reports the failure.
                        pprodoccupation = new PPOCCUPATION()
                        {
                            PPRODORDREF = pprodordfiche.PPRODORDREF,
                            LGPRODORDREF = pprodordfiche.LGPRODORDREF,
                            LGDISPLINEREF = pprodordfiche.LGDISPLINEREF.Value,
                            BEGDATE = DateTime.Now,
                            ISTRANSFERED = false
                        };
                        dbcontext.PPOCCUPATION.Add(pprodoccupation);
                        dbcontext.SaveChanges();
                    }
                    else if (pprodoccupation != null && pprodoccupation.ENDDATE == null)
                    {
                        // The current slip is excluded by LOGICALREF, so only the other slips on
                        // the line decide. Example: two slips are Uretiliyor and one is paused;
                        // the other still counts, so the record stays open. The record is also
                        // closed when this slip is itself Uretiliyor but no other slip is in one
                        // of the three statuses.
                        if (!dbcontext.PPRODORDFICHE.Any(p => p.PPRODORDREF == pprodordfiche.PPRODORDREF && p.LGDISPLINEREF == pprodordfiche.LGDISPLINEREF && p.LOGICALREF != pprodordfiche.LOGICALREF && (p.STATUS == (short)PProdficheStatuses.Uretiliyor || p.STATUS == (short)PProdficheStatuses.BarkodSeciminde || p.STATUS == (short)PProdficheStatuses.Otomatik)))
                        {
                            pprodoccupation.ENDDATE = DateTime.Now;
                            // With resourceUsageAmountRequired off, AMOUNT is forced to 0 when the
                            // record closes. Otherwise the AMOUNT the record already holds is
                            // kept.
                            if (!resourceUsageAmountRequired) pprodoccupation.AMOUNT = 0;
                            dbcontext.SaveChanges();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ApplicationForm.ShowErrorMessage(MessageResources.the_resource_usage_initialization_completion_transaction_failed, TitleResources.error);
            }
        }

        /// <summary>
        /// The slips are reloaded first and their terminal rows second, and only then are the grid
        /// data sources rebound, so the bindings see both fresh lists.
        /// </summary>
        private void refreshProdordfiches()
        {
            getPProdordfiches();
            getPProdordficheTerminals(false);
            setPProdordficheDatasources();
        }

        private bool getParameterOfAmountExactly(Trcodes trcode)
        {
            // Maps a transaction code to its exact-amount setting. Codes other than Fire, Sarf,
            // UretimdenGiris and AmbarTransfer give false.
            switch (trcode)
            {
                case Trcodes.Fire: return wasteAmountExactly;
                case Trcodes.Sarf: return consumeAmountExactly;
                case Trcodes.UretimdenGiris: return productionAmountExactly;
                case Trcodes.AmbarTransfer: return whouseTransferAmountExactly;
                default: break;
            }
            return false;
        }

        private bool getParameterOfAmountOfExcess(Trcodes trcode)
        {
            // This follows the same mapping as getParameterOfAmountExactly, but it reads the
            // excess-amount settings.
            switch (trcode)
            {
                case Trcodes.Fire: return wasteAmountOfExcess;
                case Trcodes.Sarf: return consumeAmountOfExcess;
                case Trcodes.UretimdenGiris: return productionAmountOfExcess;
                case Trcodes.AmbarTransfer: return whouseTransferAmountOfExcess;
                default: break;
            }
            return false;
        }

        //Üretim fişinin Logoya aktarımını yapar.
        private void transferProdordfiche(PRO_PPRODORDFICHE_VIEW pProdordfiche)
        {
            try
            {
                using (var context = new EntityModelContainer())
                {
                    var prodordfiche = context.PPRODORDFICHE.FirstOrDefault(p => p.LOGICALREF == pProdordfiche.LOGICALREF);
                    // A slip deleted since the grid loaded is skipped without a message.
                    if (prodordfiche == null) return;

                    var transferResult = default(TransferResult);
                    var newStatuses = Statuses.Tamamlandi;

                    // validateProdordficheTransfer can stop the transfer before anything is sent
                    // or any status is written.
                    if (!validateProdordficheTransfer(prodordfiche)) return;

                    using (new GaldatixSplashScreen<PleaseWaitForm>())
                    {
                        // The transfer is scoped to currPProdord, the current order, and uses
                        // TRCODE from the view row, not from the reloaded entity.
                        transferResult = TransferManager.PProdordficheTransfer(currPProdord.LOGICALREF, prodordfiche.LOGICALREF, (Trcodes)pProdordfiche.TRCODE);
                    }

                    if (transferResult.IsError)
                    {
                        // Only a main error marks the slip LogoyaAktarilamadi. Errors in other parts
                        // still leave it LogoyaAktarildi, and the message is shown.
                        newStatuses = transferResult.IsMainError ? Statuses.LogoyaAktarilamadi : Statuses.LogoyaAktarildi;
                        
                        ApplicationForm.ShowErrorMessage(
                            string.Format(MessageResources.there_are_fiche_or_fiches_that_cannot_be_transferred_to_logo_0,
                                (string.IsNullOrEmpty(transferResult.ErrorMessage) ? string.Empty : string.Format("{0}{1}", Environment.NewLine, transferResult.ErrorMessage)))
                            , TitleResources.error);
                    }
                    else
                    {
                        newStatuses = Statuses.LogoyaAktarildi;
                        ApplicationForm.ShowInformationMessage(MessageResources.transferred_to_logo, TitleResources.information);

                        // After a clean transfer of a Sarf slip, its barcode reservations are
                        // cancelled when the reservation-delete order parameter is 1. Single
                        // throws if that parameter row is missing or duplicated, and Int16.Parse
                        // throws on a non-numeric VALUE. Either exception reaches the catch before
                        // the new status is saved.
                        if (Int16.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.PlannedProductionOrderBarcodeReservationDelete).VALUE) == 1 && prodordfiche.TRCODE == (short)Trcodes.Sarf)
                            dbcontext.PRO_BARCODE_RESERVATION_CANCEL(null, null, null, prodordfiche.LOGICALREF, null, GlobalVariables.Userref).FirstOrDefault();
                    }

                    // The status is saved before the follow-up procedures run, so a failure in
                    // them still leaves the transfer outcome stored on the slip.
                    prodordfiche.STATUS = (short)newStatuses;
                    context.SaveChanges();

                    //@21.0.0-İş Emrinde Tamamlanma Sırasında Fiş Oto üretilsin.
                    if ((Int16.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.PlannedProductionOrderAutoFicheGenerate).VALUE) == 1) && prodordfiche.STATUS == (short)PProdficheStatuses.LogoyaAktarildi)
                    {
                        // Follow-up slips are generated only when the auto-generate order
                        // parameter is 1. The order status procedure after this block runs for
                        // every transfer outcome, error or not.
                        context.PRO_PPRODORD_AUTOFICHE_GENERATE(prodordfiche.PPRODORDREF, prodordfiche.LOGICALREF, pProdordfiche.TRCODE);
                    }

                    //@21.0.0-İş Emri Durumu Logo Bağla
                    context.PRO_PPRODORD_STATUS_UPDATE(prodordfiche.PPRODORDREF, GlobalVariables.Userref);

                    refreshProdordfiches();
                }
            }
            catch (Exception ex)
            {
                // This handler shows the raw exception message, inner exception and stack trace,
                // where the other handlers show a fixed resource message.
                ApplicationForm.ShowErrorMessage(string.Format("Hata: {0}\n\n{1}\n\n{2}", ex.Message, ex.InnerException, ex.StackTrace), TitleResources.error);
            }
        }

        //Üretim fişine ait kaynak kullanımının Logoya aktarımını yapar.
        private void transferProdordficheOccupation(PRO_PPRODORDFICHE_VIEW pProdordfiche)
        {
            try
            {
                // This method and transferProdordficheStopTransaction use the class's dbcontext
                // member, not a fresh context. An entity already tracked there keeps the values it
                // was loaded with.
                var prodordfiche = dbcontext.PPRODORDFICHE.FirstOrDefault(p => p.LOGICALREF == pProdordfiche.LOGICALREF);
                if (prodordfiche == null) return;

                var transferResult = default(TransferResult);

                using (new GaldatixSplashScreen<PleaseWaitForm>())
                {
                    // The transfer is keyed by the slip's order and dispatch line, not by the slip
                    // itself. A null LGDISPLINEREF throws and leads to the generic error message.
                    transferResult = TransferManager.PpoccupationTransfer(prodordfiche.PPRODORDREF, prodordfiche.LGDISPLINEREF.Value);
                }

                // No status is changed and no success message is shown; only errors are reported.
                if (transferResult.IsError)
                {
                    ApplicationForm.ShowErrorMessage(
                        string.Format(MessageResources.resource_usage_entry_or_entries_that_cannot_be_transferred_to_logo_0,
                            (string.IsNullOrEmpty(transferResult.ErrorMessage) ? string.Empty : string.Format("{0}{1}", Environment.NewLine, transferResult.ErrorMessage)))
                        , TitleResources.error);
                }
            }
            catch (Exception ex)
            {
                ApplicationForm.ShowErrorMessage(MessageResources.transfer_to_logo_encountered_an_unexpected_error, TitleResources.error);
            }
        }

        //Üretim emrine ait kaynak kullanımlarının Logoya aktarımını yapar.
        private void transferProdordOccupation(int pPprodordref)
        {
            try
            {
                var transferResult = default(TransferResult);

                using (new GaldatixSplashScreen<PleaseWaitForm>())
                {
                    // Only the order reference is passed here, unlike the per-slip variant, which
                    // also passes the dispatch line.
                    transferResult = TransferManager.PpoccupationTransfer(pPprodordref);
                }

                if (transferResult.IsError)
                {
                    ApplicationForm.ShowErrorMessage(
                        string.Format(MessageResources.resource_usage_entry_or_entries_that_cannot_be_transferred_to_logo_0,
                            (string.IsNullOrEmpty(transferResult.ErrorMessage) ? string.Empty : string.Format("{0}{1}", Environment.NewLine, transferResult.ErrorMessage)))
                        , TitleResources.error);
                }
            }
            catch (Exception ex)
            {
                ApplicationForm.ShowErrorMessage(MessageResources.transfer_to_logo_encountered_an_unexpected_error, TitleResources.error);
            }
        }

        //Üretim fişinden duruş fişine ait duruşun Logoya aktarımını yapar.
        private void transferProdordficheStopTransaction(PRO_PPRODORDFICHE_VIEW pProdordfiche)
        {
            try
            {
                var prodordfiche = dbcontext.PPRODORDFICHE.FirstOrDefault(p => p.LOGICALREF == pProdordfiche.LOGICALREF);
                if (prodordfiche == null) return;

                var transferResult = default(TransferResult);

                using (new GaldatixSplashScreen<PleaseWaitForm>())
                {
                    // Stop records are selected by order and dispatch line, the same keys
                    // prodordficheChangeStatus uses when it opens and closes PPSTOPTRANS rows.
                    transferResult = TransferManager.PpstoptransTransfer(prodordfiche.PPRODORDREF, prodordfiche.LGDISPLINEREF.Value);
                }

                if (transferResult.IsError)
                {
                    ApplicationForm.ShowErrorMessage(
                        string.Format(MessageResources.there_are_stop_transaction_s_that_cannot_be_transferred_to_logo_0,
                            (string.IsNullOrEmpty(transferResult.ErrorMessage) ? string.Empty : string.Format("{0}{1}", Environment.NewLine, transferResult.ErrorMessage)))
                        , TitleResources.error);
                }
            }
            catch (Exception ex)
            {
                ApplicationForm.ShowErrorMessage(MessageResources.transfer_to_logo_encountered_an_unexpected_error, TitleResources.error);
            }
        }

        //İş emri durumlarını sıralı bir şekilde kontrol eder. Pending / Processing / PartiallyCompleted / Completed 
        private void completeProductionOrderStatus(int pPprodordficheref, int pLgprodordref, int pLgdisplineref = 0)
        {
            using (var dbcontext = new EntityModelContainer())
            {
                // Only the slip's order reference comes from this lookup; the other two arguments
                // pass straight through. There is no try/catch here, so an unknown slip reference
                // leaves prodordfiche null and the next line throws to the caller.
                var prodordfiche = dbcontext.PPRODORDFICHE.FirstOrDefault(p => p.LOGICALREF == pPprodordficheref);
                changeProductionOderStatus(prodordfiche.PPRODORDREF, pLgprodordref, pLgdisplineref);
            }
        }

        //Üretim emrinin Logoya aktarımını yapar.(Durum Kodları)
        private void changeWorkOdersStatus(int pPprodordref, int pLgprodordref = 0, int pLgdisplineref = 0)
        {
            try
            {
                var transferResult = default(TransferResult);

                using (new GaldatixSplashScreen<PleaseWaitForm>())
                {
                    // pLgprodordref and pLgdisplineref default to 0 and are passed unchanged to
                    // TransferManager.ChangeWorkOrdersStatus.
                    transferResult = TransferManager.ChangeWorkOrdersStatus(pPprodordref, pLgprodordref, pLgdisplineref);
                }

                if (transferResult.IsError)
                {
                    ApplicationForm.ShowErrorMessage(
                        string.Format(MessageResources.there_are_work_order_s_whose_status_cannot_be_changed_0,
                        (string.IsNullOrEmpty(transferResult.ErrorMessage) ? string.Empty : string.Format("{0}{1}", Environment.NewLine, transferResult.ErrorMessage)))
                        , TitleResources.error);
                }
            }
            catch (Exception ex)
            {
                ApplicationForm.ShowErrorMessage(MessageResources.the_logo_work_order_status_change_operation_encountered_an_unexpected_error, TitleResources.error);
            }
        }
    }
}
