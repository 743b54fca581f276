/*
 * Runs the counting-order list. It loads rows from the PRO_CNTFICHE_VIEW procedure under a shared
 * filter string, and it also serves as a single- or multi-select picker. Show opens the MDI list,
 * wires every toolbar event and sets the authority buttons. The ShowSingleSelect and
 * ShowMultiSelect overloads build a modal form with only accept, cancel and close wired, and they
 * return the rows picked when the dialog closes with OK. Delete and status changes lock the
 * record, reload it, compare its status with the grid row and validate it before saving through
 * the one shared context. Closing the form disposes that context, and isDisposing then stops any
 * later refreshes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Dynamic;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Each instance creates its own context and holds one form in listForm. Show or
    /// createModalForm assigns that form, and every handler below works on it.
    /// </summary>
    public class CountingOrderListManager
    {
        /// <summary>
        /// Condition text passed to the view procedure. The constructor, listForm_ShowAllData and
        /// filterUserControl_Filtered replace it, and each reload reads it. An empty value adds no
        /// condition.
        /// </summary>
        private string filter;
        /// <summary>
        /// The row that was selected when currentData last ran. Handlers call currentData first and
        /// return early when this is null.
        /// </summary>
        private PRO_CNTFICHE_VIEW currEntity;
        /// <summary>
        /// One context serves every query and save. Entities loaded through it are tracked, which
        /// is why Reload and SaveChanges work on them later.
        /// </summary>
        private EntityModelContainer dbcontext;
        private CountingOrderListForm listForm;
        /// <summary>
        /// Set once the context has been disposed. Detail and result managers can still raise
        /// SomethingChanged after that point, and this flag keeps their refreshes from querying a
        /// disposed context.
        /// </summary>
        private bool isDisposing;
        /// <summary>
        /// Created the first time the filter panel opens and reused afterwards, so its Filtered
        /// handler is attached only once.
        /// </summary>
        private FilterUserControl filterUserControl;

        public CountingOrderListManager()
        {
            dbcontext = new EntityModelContainer();
            // The list opens with LogoEsitlendi orders hidden. This string is spliced into the
            // view's filter argument, so it must stay valid for the procedure behind
            // PRO_CNTFICHE_VIEW.
            filter = string.Format("CNTF.STATUS NOT IN ({0})", (short)CntStatuses.LogoEsitlendi);
        }

        /// <summary>
        /// Copies the grid's current selection into currEntity. With no selection it becomes null.
        /// </summary>
        private void currentData()
        {
            currEntity = listForm.SelectedItem;
        }

        /// <summary>
        /// Runs the procedure for the current Lgsetref, role and default thread culture name under
        /// filter. ToList runs it at once and hands the grid an in-memory list.
        /// </summary>
        private void getData()
        {
            listForm.DataSource = dbcontext.PRO_CNTFICHE_VIEW(GlobalVariables.Lgsetref, GlobalVariables.Roleref, CultureInfo.DefaultThreadCurrentCulture.Name, filter).ToList();
        }

        /// <summary>
        /// Looks up a row without showing a form. It returns the first row whose column starts with
        /// the given text, joined to the current filter by AND when there is one. Non-string values
        /// return null without any query. Example: pColumn FICHENO with value A'1 gives "FICHENO
        /// LIKE 'A''1%'". pColumn is inserted as it stands.
        /// </summary>
        private PRO_CNTFICHE_VIEW getData(string pColumn, object pValue)
        {
            PRO_CNTFICHE_VIEW entity = null;
            if (pValue is string)
            {
                // Doubling each single quote keeps the value inside the SQL string literal, so
                // O'Neil becomes O''Neil.
                var value = ((string)pValue).Replace("'", "''");
                entity = dbcontext.PRO_CNTFICHE_VIEW(GlobalVariables.Lgsetref, GlobalVariables.Roleref, CultureInfo.DefaultThreadCurrentCulture.Name, string.IsNullOrEmpty(filter)
                    ? string.Format("{0} LIKE '{1}%'", pColumn, value)
                    : string.Format("{0} AND {1} LIKE '{2}%'", filter, pColumn, value)).FirstOrDefault();
            }
            return entity;
        }

        /// <summary>
        /// Finds the role's entry for the Sayim module. A missing entry or a null AUTHORITY gives
        /// the form 0.
        /// </summary>
        private void getAuthority()
        {
            var moduleAuthority = ApplicationVariables.RoleModules.FirstOrDefault(p => p.MODULEREF == (int)Modules.Sayim);
            listForm.AuthorityButtons = moduleAuthority == null ? 0 : moduleAuthority.AUTHORITY.GetValueOrDefault();
        }

        /// <summary>
        /// Only Show calls this. Modal pickers use subscribeModal instead, so delete, status change
        /// and the other toolbar actions are not handled there.
        /// </summary>
        private void subscribeEvents()
        {
            listForm.New += listForm_AddNew;
            listForm.Modify += listForm_Modify;
            listForm.Delete += listForm_Delete;
            listForm.View += listForm_View;
            listForm.RefreshData += listForm_Refresh;
            listForm.ShowResult += listForm_ShowResult;
            listForm.RecordInfo += listForm_RecordInfo;
            listForm.AssignStatus += listForm_AssignStatus;
            listForm.ChangeStatus += listForm_ChangeStatus;
            listForm.ShowAllData += listForm_ShowAllData;
            listForm.ClosedView += listForm_FormClosed;
            listForm.ShowFilterControl += listForm_ShowFilterControl;
        }

        #region Validation

        private bool validateDelete()
        {
            // Only Bekliyor, Tamamlandi, Askida and Sifirlandi orders may be deleted. This reads the
            // grid row, which the caller has just checked against the reloaded database status.
            if (currEntity.STATUS != (short)CntStatuses.Bekliyor && currEntity.STATUS != (short)CntStatuses.Tamamlandi && currEntity.STATUS != (short)CntStatuses.Askida && currEntity.STATUS != (short)CntStatuses.Sifirlandi)
            {
                ApplicationForm.ShowWarningMessage(Properties.MessageResources.the_status_of_the_order_cannot_be_deleted_because_it_is_not_appropriate);
                return false;
            }
            // An order whose status allows deletion is still refused if any CNTLINE row references
            // its LOGICALREF.
            if (dbcontext.CNTLINE.Any(p => p.CNTFICHEREF == currEntity.LOGICALREF))
            {
                ApplicationForm.ShowWarningMessage((string.Format(Properties.MessageResources.the_record_cannot_be_deleted_because_it_sees_movement_0_please_reset_it_first, Environment.NewLine)));
                return false;
            }
            return true;
        }

        /// <summary>
        /// Allowed transitions, from current status to requested status: Bekliyor→Askida, Askida→Bekliyor,
        /// Tamamlandi→Sayiliyor/Sifirlandi,
        /// Sayiliyor→Duraklatildi/Tamamlandi,
        /// Duraklatildi→Sayiliyor/Sifirlandi/Tamamlandi, Sifirlandi→Sayiliyor,
        /// LogoEsitlendi→BackofficeEsitlendi, BackofficeEsitlendi→Tamamlandi. Any other pair,
        /// including the same status, is rejected without a message.
        /// </summary>
        private bool validateStatus(CNTFICHE pCntfiche, CntStatuses pStatus)
        {
            if (pCntfiche.STATUS == (short)CntStatuses.Bekliyor && pStatus == CntStatuses.Askida)
                return true;

            // Each check reads the stored status on its own. A status that matches here but has an
            // unlisted target falls through the later checks and ends at false.
            if (pCntfiche.STATUS == (short)CntStatuses.Sayiliyor)
            {
                if (pStatus == CntStatuses.Duraklatildi || pStatus == CntStatuses.Tamamlandi)
                    return true;
            }

            if (pCntfiche.STATUS == (short)CntStatuses.Tamamlandi)
            {
                if (pStatus == CntStatuses.Sayiliyor || pStatus == CntStatuses.Sifirlandi)
                    return true;
            }
            if (pCntfiche.STATUS == (short)CntStatuses.LogoEsitlendi && pStatus == CntStatuses.BackofficeEsitlendi)
                return true;

            if (pCntfiche.STATUS == (short)CntStatuses.BackofficeEsitlendi && pStatus == CntStatuses.Tamamlandi)
                return true;

            if (pCntfiche.STATUS == (short)CntStatuses.Askida && pStatus == CntStatuses.Bekliyor)
                return true;

            if (pCntfiche.STATUS == (short)CntStatuses.Duraklatildi)
            {
                if (pStatus == CntStatuses.Sayiliyor || pStatus == CntStatuses.Sifirlandi || pStatus == CntStatuses.Tamamlandi)
                    return true;
            }

            if (pCntfiche.STATUS == (short)CntStatuses.Sifirlandi && pStatus == CntStatuses.Sayiliyor)
                return true;

            return false;
        }

        /// <summary>
        /// An order standing at pStatus may be taken back only while none of its fiches still
        /// exists in the ERP.
        /// </summary>
        private bool validateUndo(CNTFICHE cntfiche, CntStatuses pStatus)
        {
            // Any other current status passes without a query, so callers can run this
            // unconditionally. For example, checking BackofficeEsitlendi on a Sayiliyor order
            // returns true at once.
            if (cntfiche.STATUS != (short)pStatus) return true;
            // ToList loads the links first so LG_EXIST_FICHE can be called once per linked fiche.
            // A null answer counts as existing, so an unknown result blocks the change. An order
            // with no links passes.
            return !dbcontext.CNTFICHE_LGFICHE.Where(p => p.CNTFICHEREF == cntfiche.LOGICALREF).ToList()
                .Any(p => dbcontext.LG_EXIST_FICHE(GlobalVariables.Lgsetref, p.LGFICHEREF).First() ?? true);
        }

        /// <summary>
        /// Asks for confirmation and then runs PRO_CNTFICHE_CANCEL. Only a first result of 1 counts
        /// as success. Answering No returns false without a message, which stops the caller's
        /// status change. An empty result makes First throw, and the caller's catch handles it.
        /// </summary>
        private bool reset(CNTFICHE cntfiche)
        {
            if (ApplicationForm.ShowQuestionMessage(string.Format(Properties.MessageResources.the_barcodes_read_will_be_canceled_0_are_you_sure_you_want_to_continue, Environment.NewLine), Properties.TitleResources.reset))
            {
                if (dbcontext.PRO_CNTFICHE_CANCEL(GlobalVariables.Lgsetref, cntfiche.LOGICALREF).First() == 1)
                {
                    ApplicationForm.ShowInformationMessage(Properties.MessageResources.the_barcodes_that_were_read_have_been_canceled);
                    return true;
                }
                ApplicationForm.ShowWarningMessage(Properties.MessageResources.barcodes_cannot_be_deleted_because_they_see_movement);
                return false;
            }
            return false;
        }

        /// <summary>
        /// Uses the same ERP existence test as validateUndo. When no linked fiche exists, it clears
        /// PROEQDATE and PROEQUSERREF on the tracked entity without saving them. The caller's
        /// SaveChanges writes them.
        /// </summary>
        private bool undoLogo(CNTFICHE cntfiche)
        {
            if(dbcontext.CNTFICHE_LGFICHE.Where(p=>p.CNTFICHEREF==cntfiche.LOGICALREF).ToList()
                .Any(p=> dbcontext.LG_EXIST_FICHE(GlobalVariables.Lgsetref,p.LGFICHEREF).First() ?? true))
            {
                ApplicationForm.ShowWarningMessage(string.Format(Properties.MessageResources.this_operation_cannot_be_done_without_deleting_the_existing_fiches_in_the_0,EnumHelper.GetEnumDescription1(DbConnection.Erp)),Properties.TitleResources.undo);
                return false;
            }

            cntfiche.PROEQDATE = null;
            cntfiche.PROEQUSERREF = null;
            return true;
        }

        /// <summary>
        /// Asks for confirmation, then calls PRO_COUNTING_UNDO before clearing the fields.
        /// Answering No returns false and leaves the entity untouched.
        /// </summary>
        private bool undoBackoffice(CNTFICHE cntfiche)
        {

            if (ApplicationForm.ShowQuestionMessage(Properties.MessageResources.backoffice_existing_count_fiche_s_will_be_deleted_are_you_sure_you_want_to_continue,Properties.TitleResources.undo))
            {
                var checkResult = dbcontext.PRO_COUNTING_UNDO(cntfiche.LOGICALREF).FirstOrDefault();
                // Only an explicit false blocks the undo. A true result, or no row at all, counts
                // as success.
                if (checkResult != null && checkResult == false)
                {
                    ApplicationForm.ShowWarningMessage(Properties.MessageResources.items_in_this_counting_order_cannot_be_undo_as_they_are_in_transaction, Properties.TitleResources.warning);
                    return false;
                }
                cntfiche.PROEQDATE = null;
                cntfiche.PROEQUSERREF = null;
                return true;
            }

            return false;
        }
        #endregion

        #region Event
        /// <summary>
        /// Subscribing SomethingChanged to listForm_Refresh makes the list reload after the detail
        /// manager reports a change.
        /// </summary>
        private void listForm_AddNew()
        {
            var detailManager = new CountingOrderDetailManager();
            detailManager.SomethingChanged += listForm_Refresh;
            detailManager.New();
        }

        /// <summary>
        /// Opens the selected order for editing by RecordId and refreshes the list when the detail
        /// manager reports a change.
        /// </summary>
        private void listForm_Modify()
        {
            currentData();
            if (currEntity == null) return;
            var detailManager = new CountingOrderDetailManager();
            detailManager.SomethingChanged += listForm_Refresh;
            detailManager.Modify(currEntity.RecordId);
        }

        /// <summary>
        /// View attaches no SomethingChanged handler, so nothing done from the viewer triggers a
        /// refresh.
        /// </summary>
        private void listForm_View()
        {
            currentData();
            if (currEntity == null) return;
            (new CountingOrderDetailManager()).View(currEntity.RecordId);
        }

        private void listForm_Delete()
        {
            currentData();
            if (currEntity == null) return;

            var id = currEntity.LOGICALREF;
            // If the lock is refused, the method returns before the try block, so the finally
            // never unlocks a record this call did not lock.
            if (!ApplicationMethods.RecordLock(id, "CNTFICHE", (int)Modules.Sayim, (int)LockTypes.Siliniyor, string.Format(Properties.SystemResources.order_number_0, currEntity.FICHENO))) return;

            try
            {
                // The status is taken from the grid row before the reload, so the comparison below
                // can spot changes made by others since the list loaded.
                var status = currEntity.STATUS;
                var entity = dbcontext.CNTFICHE.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);

                if (entity == null)
                {
                    ApplicationForm.ShowInformationMessage(Properties.MessageResources.the_operation_cannot_be_performed_because_the_record_has_already_been_deleted_by_someone_else, Properties.TitleResources.delete);
                    listForm_Refresh();
                    return;
                }

                // FirstOrDefault returns the already-tracked copy unchanged when this context has
                // loaded the row before. Reload pulls the current database values so the status
                // check sees them.
                dbcontext.Entry(entity).Reload();

                // Example: the grid shows Bekliyor but another user has set Sayiliyor. The user
                // gets a message, the list refreshes and nothing is deleted.
                if (status != entity.STATUS)
                {
                    ApplicationForm.ShowInformationMessage(string.Format(Properties.MessageResources.the_order_status_was_changed_by_someone_else_0_After_the_order_list_is_refreshed_try_the_action_you_want_to_take_again, Environment.NewLine), Properties.TitleResources.delete);
                    listForm_Refresh();
                    return;
                }

                if (!validateDelete()) return;

                if (ApplicationForm.ShowQuestionMessage(string.Format(Properties.MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
                {
                    // Marks the entity Deleted and saves it. If saving throws, the catch calls
                    // UndoDeletes on the context before showing the error.
                    dbcontext.Entry(entity).State = EntityState.Deleted;
                    dbcontext.SaveChanges();
                    listForm_Refresh();
                }
            }
            catch
            {
                dbcontext.UndoDeletes();
                ApplicationForm.ShowErrorMessage(Properties.MessageResources.the_record_deletion_failed, Properties.TitleResources.error);
            }
            finally
            {
                // Runs on every path after a successful lock, including the early returns inside
                // try.
                ApplicationMethods.RecordUnLock(id, "CNTFICHE", (int)Modules.Sayim);
            }
        }

        private void listForm_Refresh()
        {
            // Returns once the form has closed and the context is disposed.
            if (isDisposing) return;
            getData();
            // Re-syncs the form's status with whichever row is selected after the reload.
            listForm_AssignStatus();
        }

        private void listForm_RecordInfo()
        {
            currentData();
            if (currEntity == null) return;

            // The CNTFICHE is loaded as ILoggableEntity to read its ModuleId. If the order has
            // been deleted in the meantime, no info window opens.
            ILoggableEntity entity = dbcontext.CNTFICHE.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);
            if (entity == null) return;
            RecordInfoManager riManager = new RecordInfoManager(entity.ModuleId, currEntity.RecordId);
            riManager.Show();
        }

        /// <summary>
        /// Runs after every refresh and whenever the form raises AssignStatus. It casts the row's
        /// short STATUS to CntStatuses.
        /// </summary>
        private void listForm_AssignStatus()
        {
            currentData();
            // With no row selected, the form is given Bekliyor as the current status.
            listForm.CurrStatus = currEntity != null ? (CntStatuses)currEntity.STATUS : CntStatuses.Bekliyor;
        }

        private void listForm_ChangeStatus(CntStatuses pStatus)
        {
            currentData();
            if (currEntity == null) return;

            var id = currEntity.LOGICALREF;
            // Uses the same lock, reload and status comparison as delete, but with
            // LockTypes.Degistiriliyor.
            if (!ApplicationMethods.RecordLock(id, "CNTFICHE", (int)Modules.Sayim, (int)LockTypes.Degistiriliyor, string.Format(Properties.SystemResources.order_number_0, currEntity.FICHENO))) return;

            try
            {
                var prevStatus = currEntity.STATUS;
                // Include also loads CNTFICHE_STATUS together with the order.
                var entity = dbcontext.CNTFICHE.Include("CNTFICHE_STATUS").FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);

                if (entity == null)
                {
                    ApplicationForm.ShowInformationMessage(Properties.MessageResources.the_operation_cannot_be_performed_because_the_record_has_already_been_deleted_by_someone_else, Properties.TitleResources.change_status);
                    listForm_Refresh();
                    return;
                }

                dbcontext.Entry(entity).Reload();

                if (prevStatus != entity.STATUS)
                {
                    ApplicationForm.ShowInformationMessage(string.Format(Properties.MessageResources.the_order_status_was_changed_by_someone_else_0_After_the_order_list_is_refreshed_try_the_action_you_want_to_take_again, Environment.NewLine), Properties.TitleResources.change_status);
                    listForm_Refresh();
                    return;
                }

                // Order of steps: first the transition rule, then the BackofficeEsitlendi undo,
                // then the LogoEsitlendi undo, then the reset for cancelling. Each step can stop
                // the change. The new status and ENDDATE are written only after all of them pass.
                if (!validateStatus(entity, pStatus)) return;

                // Because validateUndo passes for every other status, only a BackofficeEsitlendi
                // order that still has ERP fiches stops here.
                if (!validateUndo(entity, CntStatuses.BackofficeEsitlendi))
                {
                    ApplicationForm.ShowWarningMessage(string.Format(Properties.MessageResources.this_operation_cannot_be_done_without_deleting_the_existing_fiches_in_the_0, EnumHelper.GetEnumDescription1(DbConnection.Erp)), Properties.TitleResources.undo);
                    return;
                }

                // Only an order that is currently BackofficeEsitlendi asks for the back-office
                // undo. A "No" answer or a blocked undo leaves the status unchanged.
                if (entity.STATUS == (short)CntStatuses.BackofficeEsitlendi && !undoBackoffice(entity)) return;

                // Same gate for LogoEsitlendi orders. undoLogo below repeats its existence test
                // with its own message.
                if (!validateUndo(entity, CntStatuses.LogoEsitlendi))
                {
                    ApplicationForm.ShowWarningMessage(string.Format(Properties.MessageResources.this_operation_cannot_be_done_without_deleting_the_existing_fiches_in_the_0, EnumHelper.GetEnumDescription1(DbConnection.Erp)), Properties.TitleResources.undo);
                    return;
                }

                // The ERP undo applies only to orders currently in LogoEsitlendi. The fields it
                // clears are saved by the SaveChanges below, together with the new status.
                if (entity.STATUS == (short)CntStatuses.LogoEsitlendi && !undoLogo(entity)) return;
                // Only a change to Sifirlandi runs reset. Answering No, or a failed cancel, leaves
                // the order's status unchanged.
                if (pStatus == CntStatuses.Sifirlandi && !reset(entity)) return;

                // ENDDATE is stamped only when moving to Tamamlandi. Every other transition keeps
                // the ENDDATE it already has.
                if (pStatus == CntStatuses.Tamamlandi) entity.ENDDATE = DateTime.Now;
                entity.STATUS = (short)pStatus;

                // A single save writes the new status, ENDDATE and any fields the undo steps
                // cleared.
                dbcontext.SaveChanges();
                listForm_Refresh();
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(Properties.MessageResources.the_state_change_operation_failed, Properties.TitleResources.error);
            }
            finally
            {
                ApplicationMethods.RecordUnLock(id, "CNTFICHE", (int)Modules.Sayim);
            }
        }

        /// <summary>
        /// true empties the filter and lists every status. false brings back the
        /// hidden-LogoEsitlendi condition using &lt;&gt;, which matches NOT IN for this single
        /// value.
        /// </summary>
        private void listForm_ShowAllData(bool pAll)
        {
            filter = pAll ? string.Empty : string.Format("CNTF.STATUS<>{0}", (short)CntStatuses.LogoEsitlendi);
            listForm_Refresh();
        }

        private void listForm_ShowResult()
        {
            currentData();
            if (currEntity == null) return;
            // The result manager is keyed by LOGICALREF rather than RecordId, and the list
            // refreshes when it reports a change.
            var resultManager = new CountingOrderResultManager(currEntity.LOGICALREF);
            resultManager.SomethingChanged += listForm_Refresh;
            resultManager.Show();
        }

        private void listForm_FormClosed()
        {
            // Only the MDI list (SelectionTypes.None) saves its layout. Modal pickers do not.
            if (listForm.SelectionTypes == SelectionTypes.None) ApplicationForm.SaveUserLayout(listForm, false);
            // Modal pickers also subscribe this handler, so closing any form disposes this
            // instance's context.
            if (dbcontext != null) dbcontext.Dispose();
            isDisposing = true;
        }

        private void listForm_ShowFilterControl(GroupControl groupControl, GridColumn gridColumn, CheckEdit checkEdit)
        {
            // The filter panel works as a toggle. Closing it clears the search and restores the
            // default filter that hides LogoEsitlendi orders.
            if (groupControl.Controls.Contains(filterUserControl))
            {
                filterUserControl.ClearValue();
                groupControl.Controls.Remove(filterUserControl);
                // While the panel is open, the show-all box is unchecked and disabled, so only the
                // panel's search sets the filter. Closing the panel re-enables the box.
                checkEdit.Enabled = true;
                // The column is shown only while a search is active.
                gridColumn.Visible = false;
                listForm_ShowAllData(false);
            }
            else
            {
                if (filterUserControl == null)
                {
                    // The control is labelled with the column's caption and docked at the top of
                    // the group.
                    filterUserControl = new FilterUserControl(gridColumn.Caption);
                    filterUserControl.Dock = DockStyle.Top;
                    filterUserControl.BringToFront();
                    filterUserControl.Filtered += filterUserControl_Filtered;
                }
                groupControl.Controls.Add(filterUserControl);
                checkEdit.CheckState = CheckState.Unchecked;
                checkEdit.Enabled = false;
                gridColumn.Visible = true;
                filterUserControl.Focus();
            }
        }

        private void filterUserControl_Filtered(string value)
        {
            // An empty search lists LogoEsitlendi orders that have no ERP fiche number. Otherwise
            // it lists LogoEsitlendi orders whose ERP number contains the text.
            filter = string.IsNullOrEmpty(value)
                ? string.Format("CNTF.STATUS={0} AND A.LGFICHENO IS NULL", (short)CntStatuses.LogoEsitlendi)
                : string.Format("CNTF.STATUS={0} AND A.LGFICHENO LIKE '%{1}%'", (short)CntStatuses.LogoEsitlendi, value.Replace("'", "''"));
            // The search replaces the whole filter, dropping the default condition. Example: the
            // text 12 gives "A.LGFICHENO LIKE '%12%'" together with the LogoEsitlendi status test.
            listForm_Refresh();
        }
        #endregion

        #region Modal Form

        private void accept()
        {
            // Setting DialogResult on a form shown with ShowDialog closes it, and ShowDialog then
            // returns this value.
            listForm.DialogResult = DialogResult.OK;
        }

        private void cancel()
        {
            listForm.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Wires only what a picker needs: accept, cancel and the close cleanup.
        /// </summary>
        private void subscribeModal()
        {
            listForm.Accept += accept;
            listForm.Cancel += cancel;
            listForm.ClosedView += listForm_FormClosed;
        }

        /// <summary>
        /// Builds the modal picker and loads its rows behind the wait splash. No authority buttons
        /// are set and no toolbar actions are wired.
        /// </summary>
        private void createModalForm(SelectionTypes pSelectionType)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                listForm = ApplicationForm.CreateModalForm<CountingOrderListForm>();
                listForm.SelectionTypes = pSelectionType;
                listForm.StartPosition = FormStartPosition.CenterScreen;
                subscribeModal();
                getData();
            }
        }
        #endregion

        public void Show()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // When the list is already open, the method returns without creating a second
                // form.
                if (ApplicationForm.IsFormAlreadyOpen<CountingOrderListForm>()) return;
                listForm = ApplicationForm.ShowMdiForm<CountingOrderListForm>();
                listForm.SelectionTypes = SelectionTypes.None;
                // Events are wired before getData, and the saved user layout is read after the
                // default layout so it overrides it.
                subscribeEvents();
                getAuthority();
                getData();
                listForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(listForm);
            }
        }

        /// <summary>
        /// Returns the row selected when the dialog closes with OK, and null otherwise. The form is
        /// disposed in both cases.
        /// </summary>
        public PRO_CNTFICHE_VIEW ShowSingleSelect()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                PRO_CNTFICHE_VIEW selectedItem = null;
                createModalForm(SelectionTypes.Single);
                ApplicationForm.ReadUserLayout(listForm);
                listForm.MarkSelection.AttachSingle();
                if (listForm.ShowDialog() == DialogResult.OK)
                {
                    currentData();
                    selectedItem = currEntity;
                }
                listForm.Dispose();
                return selectedItem;
            }
        }

        public PRO_CNTFICHE_VIEW ShowSingleSelect(string pColumn, object pValue, bool show)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                PRO_CNTFICHE_VIEW selectedItem = null;
                // With show false, no form is created. The prefix lookup runs directly and returns
                // before listForm is touched.
                if (show)
                {
                    createModalForm(SelectionTypes.Single);
                    ApplicationForm.ReadUserLayout(listForm);
                    listForm.MarkSelection.AttachSingle();
                    // Pre-filters the picker's grid on the given column and value.
                    listForm.MarkSelection.AssignInitialFilter(pColumn, pValue);
                    if (listForm.ShowDialog() == DialogResult.OK)
                        selectedItem = listForm.SelectedItem;
                }
                else
                {
                    selectedItem = getData(pColumn, pValue);
                    return selectedItem;
                }

                listForm.Dispose();
                return selectedItem;
            }
        }

        public IList<PRO_CNTFICHE_VIEW> ShowMultiSelect()
        {
            // Forwards with no preselected rows.
            return ShowMultiSelect(null);
        }

        public IList<PRO_CNTFICHE_VIEW> ShowMultiSelect(IList<PRO_CNTFICHE_VIEW> pSelectedRows)
        {
            // Forwards with preselected rows that stay editable.
            return ShowMultiSelect(pSelectedRows, false);
        }

        public IList<PRO_CNTFICHE_VIEW> ShowMultiSelect(IList<PRO_CNTFICHE_VIEW> pSelectedRows, bool pReadonly)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<PRO_CNTFICHE_VIEW> selectedItems = null;
                createModalForm(SelectionTypes.Multi);
                ApplicationForm.ReadUserLayout(listForm);
                listForm.MarkSelection.AttachMulti();
                // pReadonly is passed along with the preselected rows. The method returns null
                // unless the dialog closes with OK.
                listForm.MarkSelection.PreSelect(pSelectedRows, pReadonly);
                if (listForm.ShowDialog() == DialogResult.OK)
                    selectedItems = listForm.SelectedItems;
                listForm.Dispose();
                return selectedItems;
            }
        }

        public IList<PRO_CNTFICHE_VIEW> ShowMultiSelect<VEntity>(IList<VEntity> pOtherList, Func<PRO_CNTFICHE_VIEW, VEntity, bool> compare)
        {
            // Forwards with no read-only comparison.
            return ShowMultiSelect(pOtherList, compare, null);
        }

        public IList<PRO_CNTFICHE_VIEW> ShowMultiSelect<VEntity>(IList<VEntity> pOtherList, Func<PRO_CNTFICHE_VIEW, VEntity, bool> compare, Func<PRO_CNTFICHE_VIEW, VEntity, bool> readonlyCompare)
        {
            // Forwards in edit mode, not view mode.
            return ShowMultiSelect(false, pOtherList, compare, readonlyCompare);
        }

        public IList<PRO_CNTFICHE_VIEW> ShowMultiSelect<VEntity>(bool pIsInViewMode, IList<VEntity> pOtherList, Func<PRO_CNTFICHE_VIEW, VEntity, bool> compare, Func<PRO_CNTFICHE_VIEW, VEntity, bool> readonlyCompare)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                IList<PRO_CNTFICHE_VIEW> selectedItems = null;
                createModalForm(SelectionTypes.Multi);
                ApplicationForm.ReadUserLayout(listForm);
                listForm.MarkSelection.AttachMulti();
                listForm.MarkSelection.PreSelect(pOtherList, compare, readonlyCompare);
                // In view mode the picker is made a read-only selection form after the
                // preselection has been applied.
                if (pIsInViewMode) ApplicationForm.ReadOnlySelectionForm<PRO_CNTFICHE_VIEW>(listForm);
                if (listForm.ShowDialog() == DialogResult.OK)
                    selectedItems = listForm.SelectedItems;
                listForm.Dispose();
                return selectedItems;
            }
        }
    }
}
