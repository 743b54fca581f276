/*
 * Shows the result grid of one counting fiche and runs its sync and cleanup actions. The
 * constructor loads the fiche header by reference, and Show must come after it: Show checks the
 * status, opens the MDI result form, sets which buttons are visible, wires the form's events back
 * to this class and loads the grid. The form's events then drive everything else: refresh reloads
 * the header and grid, the two syncs call stored procedures, and closing unlocks the record. Any
 * successful sync sets rowAffected, and closing then raises SomethingChanged.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Transfer;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Transfer.Base;
using Z.EntityFramework.Extensions;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class CountingOrderResultManager
    {
        /// <summary>
        /// Extra condition passed to PRO_CNTRESULT_VIEW. It stays null until hideEqualData sets it,
        /// then holds either the condition text or an empty string.
        /// </summary>
        private string filter;

        /// <summary>
        /// Header row, loaded again on every refresh. It is null when no row matches, and Show then
        /// does nothing.
        /// </summary>
        private CNTFICHE currCntfiche;

        public event System.Action SomethingChanged;

        /// <summary>
        /// Created again by refresh so that reads see what the stored procedures changed. It is
        /// disposed in formClosed.
        /// </summary>
        private EntityModelContainer dbcontext;

        private CountingOrderResultForm resultForm;


        /// <summary>
        /// Kept apart from currCntfiche so that refresh and deleteEqualData can still reload the
        /// fiche after the header object is replaced.
        /// </summary>
        private int cntficheref;
        /// <summary>
        /// Once a sync succeeds this stays true. formClosed uses it to decide whether to raise
        /// SomethingChanged.
        /// </summary>
        private bool rowAffected;

        /// <summary>
        /// Only loads the header; no UI is created until Show.
        /// </summary>
        public CountingOrderResultManager(int pCntficheref)
        {
            cntficheref = pCntficheref;
            dbcontext = new EntityModelContainer();
            currCntfiche = dbcontext.CNTFICHE.FirstOrDefault(p => p.LOGICALREF == cntficheref);
        }

        public void Show()
        {
            if (currCntfiche == null)
            {
                return;
            }

            // Leaves before taking a lock or building a second window for the same fiche.
            if (ApplicationForm.IsCountingOrderResultFormAlreadyOpen(currCntfiche))
            {
                return;
            }

            // The record lock is taken only for statuses from Tamamlandi up to, but not including,
            // BackofficeEsitlendi.
            if (currCntfiche.STATUS >= (int)CntStatuses.Tamamlandi && currCntfiche.STATUS < (int)CntStatuses.BackofficeEsitlendi)
            {
                ApplicationMethods.RecordLock(currCntfiche.LOGICALREF, "CNTFICHE", (int)Modules.Sayim, (int)LockTypes.Esitleniyor, string.Format(SystemResources.order_number_0, currCntfiche.FICHENO));
            }

            // The wait splash covers creating the form and loading the first data, and closes when
            // the using block ends.
            using (GaldatixSplashScreen<PleaseWaitForm> galdatixSplashScreen = new GaldatixSplashScreen<PleaseWaitForm>())
            {

                resultForm = ApplicationForm.ShowMdiForm<CountingOrderResultForm>(currCntfiche.FICHENO);
                resultForm.CntFicheRef = currCntfiche.LOGICALREF;

                // Depot sync is offered only in the same range as the lock. The accounting sync
                // below runs up to LogoEsitlendi, a wider range.
                resultForm.BackofficeSyncVisible = currCntfiche.STATUS >= (int)CntStatuses.Tamamlandi && currCntfiche.STATUS < (int)CntStatuses.BackofficeEsitlendi;

                resultForm.LogoSyncVisible = currCntfiche.STATUS >= (int)CntStatuses.Tamamlandi && currCntfiche.STATUS < (int)CntStatuses.LogoEsitlendi;

                // Equal lines can be deleted only while the fiche is exactly Tamamlandi.
                resultForm.DeleteEqualDataVisible = currCntfiche.STATUS == (int)CntStatuses.Tamamlandi;
                // Events are wired before the first load, and the user layout is read last, once
                // the grid has data.
                subscribeEvents();
                getData();

                ApplicationForm.ReadUserLayout(resultForm);
            }
        }


        private void getData()
        {
            // Runs the view procedure with the set, the fiche and the current filter. ToList
            // materialises the rows for the grid.
            resultForm.DataSource = dbcontext.PRO_CNTRESULT_VIEW(GlobalVariables.Lgsetref, currCntfiche.LOGICALREF, filter).ToList();
        }

        private void subscribeEvents()
        {
            resultForm.RefreshData += new System.Action(refresh);
            resultForm.ClosedView += new System.Action(formClosed);
            resultForm.HideEqualData += new System.Action<bool>(hideEqualData);
            resultForm.BackofficeSync += new System.Action(backofficeSync);
            resultForm.LogoSync += new System.Action(logoSync);
            resultForm.BarcodeListRequested += new System.Action(showBarcodeList);
            resultForm.UnreadBarcodeListRequested += new System.Action(showUnreadBarcodeList);
            resultForm.DeleteEqualData += new System.Action(deleteEqualData);
        }

        /// <summary>
        /// With no selected line, the list covers the whole fiche; otherwise it is narrowed to that
        /// line's LOGICALREF. SOURCEINDEX must have a value, because .Value throws otherwise.
        /// </summary>
        private void showUnreadBarcodeList()
        {
            if (resultForm.SelectedLine == null)
            {
                new CountingBarcodeListManager(currCntfiche.SOURCEINDEX.Value, currCntfiche.LOGICALREF, true).Show(true);
                return;
            }

            new CountingBarcodeListManager(currCntfiche.SOURCEINDEX.Value, currCntfiche.LOGICALREF, resultForm.SelectedLine.LOGICALREF, true).Show(true);
        }

        private void showBarcodeList()
        {
            if (resultForm.SelectedLine == null)
            {
                new CountingBarcodeListManager(currCntfiche.SOURCEINDEX.Value, currCntfiche.LOGICALREF, false).Show(true);
                return;
            }

            new CountingBarcodeListManager(currCntfiche.SOURCEINDEX.Value, currCntfiche.LOGICALREF, resultForm.SelectedLine.LOGICALREF, false).Show(true);
        }

        /// <summary>
        /// Validates first, then transfers. On error it shows the message and stops. On success it
        /// hides the button, marks rowAffected, refreshes, and may then unlock order fiches.
        /// </summary>
        private void logoSync()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                if (!validateSyncLogo())
                {
                    return;
                }

                TransferResult result = TransferManager.CountingSync(currCntfiche.LOGICALREF);

                if (result.IsError)
                {
                    ApplicationForm.ShowErrorMessage(result.ToString(), TitleResources.sync_logo_depot);
                    return;
                }

                resultForm.LogoSyncVisible = result == null || result.IsError;
                rowAffected = rowAffected || (result != null && !result.IsError);
                refresh();

                if (!result.IsError)
                {
                    // The parameter VALUE is text, parsed to int and compared with Yes. Single
                    // throws if the parameter row is missing or duplicated.
                    if (int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.CountingLockOrderfiches).VALUE) == (int)Common.OrderParameters.BoolParameterValue.Yes)
                    {
                        // FirstOrDefault with GetValueOrDefault gives 0 when the procedure returns
                        // no row or a null.
                        int resultOfUnlocked = dbcontext.PRO_COUNTING_UNLOCK_ORDERFICHES(GlobalVariables.Lgsetref, currCntfiche.LOGICALREF, GlobalVariables.Userref).FirstOrDefault().GetValueOrDefault();
                        ApplicationForm.ShowInformationMessage(string.Format(MessageResources.number_of_unlocked_orders_0, resultOfUnlocked));
                    }
                }
            }

        }

        /// <summary>
        /// A true result counts as success: the button is hidden and rowAffected is set. With null
        /// or false, for example, BackofficeSyncVisible stays true and rowAffected keeps its value.
        /// </summary>
        private void backofficeSync()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                bool? result = dbcontext.PRO_COUNTING_SYNC(GlobalVariables.Lgsetref, currCntfiche.LOGICALREF, GlobalVariables.Userref).FirstOrDefault();
                resultForm.BackofficeSyncVisible = result == null || result == false;
                rowAffected = rowAffected || (result.HasValue && result.Value);

                refresh();
            }
        }

        /// <summary>
        /// Runs three checks in order, and the first one that fails shows its message and returns
        /// false. A visible depot sync button is treated as a depot sync not yet done.
        /// </summary>
        private bool validateSyncLogo()
        {
            if (resultForm.BackofficeSyncVisible)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.please_do_the_backoffice_depot_synchronization_transaction_first, TitleResources.sync_logo_depot);
                return false;
            }

            if (currCntfiche.STATUS >= (int)CntStatuses.LogoEsitlendi)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.fiche_is_not_in_proper_status, TitleResources.sync_logo_depot);
                return false;
            }

            if (!validateSyncData())
            {
                XtraMessageBox.Show(string.Format(MessageResources.there_are_counting_fiche_s_whose_synchronization_has_not_been_completed_before_the_count_numbered_0_1_please_complete_the_synchronization_of_these_fiche_s_first, currCntfiche.FICHENO, Environment.NewLine), TitleResources.warning, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            return true;
        }

        /// <summary>
        /// A new context is used so that entities cached by the old one cannot hide changes made by
        /// the procedures.
        /// </summary>
        private void refresh()
        {
            dbcontext = new EntityModelContainer();
            currCntfiche = dbcontext.CNTFICHE.FirstOrDefault(p => p.LOGICALREF == cntficheref);
            getData();
        }

        /// <summary>
        /// Unlocks the record without checking whether Show took the lock. It then saves the
        /// layout, disposes the context and raises the change event.
        /// </summary>
        private void formClosed()
        {
            ApplicationMethods.RecordUnLock(currCntfiche.LOGICALREF, "CNTFICHE", (int)Modules.Sayim);
            ApplicationForm.SaveUserLayout(resultForm, false);
            if (dbcontext != null)
            {
                dbcontext.Dispose();
            }

            if (rowAffected)
            {
                RaiseSomethingChanged();
            }
        }

        /// <summary>
        /// When hiding, only lines where AMOUNT differs from PAMOUNT or LAMOUNT remain. For
        /// example, 5/5/5 is hidden and 5/5/4 is shown.
        /// </summary>
        private void hideEqualData(bool pHide)
        {
            filter = pHide ? "CNT.AMOUNT<>CNT.PAMOUNT OR CNT.AMOUNT<>CNT.LAMOUNT" : string.Empty;
            getData();
        }

        /// <summary>
        /// After confirmation, the procedure returns the LOGICALREFs of equal lines. Each one is
        /// loaded as a CNTDETAIL and all of them are removed in one BulkDelete call. Any exception
        /// is caught and shown as a warning.
        /// </summary>
        private void deleteEqualData()
        {
            try
            {
                if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.are_you_sure_to_delete_equal_data, Environment.NewLine), TitleResources.reset))
                {
                    using (new GaldatixSplashScreen<PleaseWaitForm>())
                    {

                        List<PRO_COUNTING_DELETE_EQUAL_DATA> equalData = dbcontext.PRO_COUNTING_DELETE_EQUAL_DATA(GlobalVariables.Lgsetref, cntficheref).ToList();
                        List<CNTDETAIL> deleteList = new List<CNTDETAIL>();

                        foreach (PRO_COUNTING_DELETE_EQUAL_DATA cntdetail in equalData)
                        {
                            CNTDETAIL deleteItem = dbcontext.CNTDETAIL.Where(p => p.LOGICALREF == cntdetail.LOGICALREF).FirstOrDefault();
                            deleteList.Add(deleteItem);
                        }

                        dbcontext.BulkDelete(deleteList);
                    }

                    // The grid is refreshed after the splash closes, so it no longer shows the
                    // deleted lines.
                    refresh();
                    ApplicationForm.ShowInformationMessage(MessageResources.equal_datas_have_been_deleted);
                }
                else
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.the_deleting_operation_failed);
                }
            }
            catch (Exception)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_deleting_operation_failed);
            }
        }
        /// <summary>
        /// Public so other code can signal a change; it passes the event delegate to
        /// ApplicationForm.RaiseEvent.
        /// </summary>
        public void RaiseSomethingChanged()
        {
            ApplicationForm.RaiseEvent(SomethingChanged);
        }
    }
}
