/*
 * Drives a generic order list screen. It opens the list form, loads rows from the
 * PRO_ORDERFICHE_VIEW database function filtered by trcode and the shared filter string, and
 * handles form events for deleting, changing status, merging, copying, filtering and transferring
 * orders. Delete, status change and merge share one pattern: read the current row, take a record
 * lock on ORDERFICHE, reload the entity, compare its status with the list row to detect a
 * concurrent change, validate, save, refresh, and release the lock in a finally block. Collective
 * transfer runs on a BackgroundWorker, sends locking and prompts to the main form through Invoke,
 * and reports progress to a modal ProgressForm.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using Galdatix.Dralebex.Backoffice.Forms;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.Entity.Infrastructure;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Base for the order list managers. TListView must be a creatable form implementing
    /// IOrderListView over the view rows. TListManager is constrained to derive from this class.
    /// TDetailManager is created with new() whenever a detail action such as transfer or copy is
    /// needed.
    /// </summary>
    public abstract class OrderListManager<TListView, TListManager, TDetailManager> : BaseListManager<PRO_ORDERFICHE_VIEW, TListView, TDetailManager>
        where TListView : XtraForm, IOrderListView<PRO_ORDERFICHE_VIEW>, new()
        where TListManager : OrderListManager<TListView, TListManager, TDetailManager>, new()
        where TDetailManager : BaseOrderDetailManager, new()
    {
        /// <summary>
        /// When true, listForm_Refresh returns at once, so neither the base refresh nor the status
        /// sync runs.
        /// </summary>
        private bool isDisposing;

        /// <summary>
        /// Transaction code. It is passed to the view query, mapped to a module for record locks,
        /// mapped to the complete-exactly parameter, and cast to Trcodes for the selection dialogs.
        /// </summary>
        protected short trcode;

        /// <summary>
        /// SQL condition fragment handed to the view function as its last argument. An empty value
        /// means no extra condition. ShowAllData and the filter control overwrite it, and each of
        /// them replaces whatever the other set.
        /// </summary>
        protected string filter;

        /// <summary>
        /// Created anew for each collective transfer and disposed in collectivelyTransferCompleted.
        /// </summary>
        protected ProgressForm logoTransferProgressForm;

        /// <summary>
        /// Created lazily on the first toggle and then reused. Each later toggle only adds it to
        /// the group control or removes it.
        /// </summary>
        protected FilterUserControl filterUserControl;

        /// <summary>
        /// pModule may be null. When it has a value, findModuleEnumByTrcode returns it instead of
        /// deriving the module from pTrcode.
        /// </summary>
        protected OrderListManager(short pTrcode, string pFilter, Modules pModule)
        {
            trcode = pTrcode;
            filter = pFilter;
            module = pModule;
        }

        /// <summary>
        /// Opens the list form only if one of this type is not already open. Otherwise it returns
        /// silently, but still inside the splash scope.
        /// </summary>
        public override void Show()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                if (ApplicationForm.IsFormAlreadyOpen<TListView>())
                    return;
                listForm = ApplicationForm.ShowMdiForm<TListView>();
                listForm.SelectionTypes = SelectionTypes.None;
                // -1 is the value used for "no current status". listForm_AsignStatus uses the same
                // value when no row is selected.
                listForm.CurrStatus = (Statuses)(-1);
                // Handlers are attached before the first load. Default and user layouts are
                // applied only after the data source is set.
                subscribeEvents();
                getAuthority();
                getData();
                listForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(listForm);
            }
        }

        ///<inheritdoc/>
        protected override void getData()
        {
            // Passes the current company set reference, trcode, role reference, the default thread
            // culture name and the filter. ToList runs the query at once, so the grid holds a
            // snapshot until the next refresh.
            listForm.DataSource = dbcontext.PRO_ORDERFICHE_VIEW(GlobalVariables.Lgsetref, trcode, GlobalVariables.Roleref, System.Globalization.CultureInfo.DefaultThreadCurrentCulture.Name, filter).ToList();
        }

        ///<inheritdoc/>
        protected override PRO_ORDERFICHE_VIEW getData(string pColumn, object pValue)
        {
            PRO_ORDERFICHE_VIEW result = null;
            if (pValue is string)
            {
                result = dbcontext.PRO_ORDERFICHE_VIEW(GlobalVariables.Lgsetref, trcode, GlobalVariables.Roleref, System.Globalization.CultureInfo.DefaultThreadCurrentCulture.Name, string.IsNullOrEmpty(filter) ? $"{pColumn} LIKE '{pValue.ToString().Replace("'", "''")}%'" : $"{filter} AND {pColumn} LIKE '{pValue.ToString().Replace("'", "''")}%'").FirstOrDefault();
            }
            return result;
        }

        ///<inheritdoc/>
        protected override void subscribeEvents()
        {
            // Base subscriptions go first, then the order-specific handlers. AssignStatus is wired
            // to listForm_AsignStatus.
            base.subscribeEvents();
            listForm.AssignStatus += listForm_AsignStatus;
            listForm.ChangeStatus += new Action<Statuses>(listForm_ChangeStatus);
            listForm.ShowAllData += new Action<bool>(listForm_ShowAllData);
            listForm.Transfer += new Action(listForm_Transfer);
            listForm.CollectivelyTransfer += new Action(listForm_CollectivelyTransfer);
            listForm.ShowFilterControl += new Action<GroupControl, TreeListColumn, CheckEdit>(listForm_ShowFilterControl);
            listForm.Merge += new Action(listForm_Merge);
            listForm.CopyOrder += new Action(listForm_CopyOrder);
        }

        ///<inheritdoc/>
        protected override bool validateDelete()
        {
            // Orders whose stored status is 1 or 3 cannot be deleted.
            if (currEntity.STATUS == 1 || currEntity.STATUS == 3)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_status_of_the_order_cannot_be_deleted_because_it_is_not_appropriate);
                return false;
            }
            // Any STLINE row pointing at this order blocks deletion, and the message asks the user
            // to reset the order first.
            if (dbcontext.STLINE.Any(p => p.ORDERFICHEREF == currEntity.LOGICALREF))
            {
                ApplicationForm.ShowWarningMessage(string.Format(MessageResources.the_record_cannot_be_deleted_because_it_sees_movement_0_please_reset_it_first, Environment.NewLine));
                return false;
            }
            return true;
        }

        ///<inheritdoc/>
        protected override void listForm_Delete()
        {
            // Each early exit before the lock returns without a message.
            currentData();
            if (currEntity == null)
                return;
            // The id is captured before the try block. listForm_Refresh inside it calls
            // currentData through listForm_AsignStatus and may change currEntity, so the finally
            // block must unlock the id that was locked.
            int recordLockId = currEntity.LOGICALREF;
            if (!ApplicationMethods.RecordLock(recordLockId, "ORDERFICHE", (int)findModuleEnumByTrcode(), (short)2, string.Format(SystemResources.order_number_0, currEntity.FICHENO)))
                return;
            try
            {
                // This is the status shown in the list. After Reload it is compared with the
                // stored value to detect a change made since the list was loaded.
                short status = currEntity.STATUS;
                ORDERFICHE entity = dbcontext.ORDERFICHE.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);
                if (entity == null)
                {
                    ApplicationForm.ShowInformationMessage(MessageResources.the_operation_cannot_be_performed_because_the_record_has_already_been_deleted_by_someone_else, TitleResources.delete);
                    listForm_Refresh();
                    return;
                }
                // Reload replaces any values the shared context already cached with the current
                // database row.
                dbcontext.Entry(entity).Reload();
                if (status != entity.STATUS)
                {
                    ApplicationForm.ShowInformationMessage(string.Format(MessageResources.the_order_status_was_changed_by_someone_else_0_After_the_order_list_is_refreshed_try_the_action_you_want_to_take_again, Environment.NewLine, TitleResources.delete));
                    listForm_Refresh();
                    return;
                }
                // validateDelete reads currEntity, not the reloaded entity. Because the status
                // equality was just confirmed, its status check still matches the database.
                if (!validateDelete())
                    return;
                if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
                {
                    // Deletion happens only after the user confirms. Declining leaves everything
                    // unchanged, and the lock is still released in finally.
                    dbcontext.Entry(entity).State = System.Data.Entity.EntityState.Deleted;
                    dbcontext.SaveChanges();
                    listForm_Refresh();
                }
            }
            catch
            {
                // Any failure during lookup, reload, validation or save ends here. UndoDeletes is
                // called on the shared context before the generic error is shown.
                dbcontext.UndoDeletes();
                ApplicationForm.ShowErrorMessage(MessageResources.the_record_deletion_failed, TitleResources.error);
            }
            finally
            {
                ApplicationMethods.RecordUnLock(recordLockId, "ORDERFICHE", (int)findModuleEnumByTrcode());
            }
        }

        ///<inheritdoc/>
        protected override void listForm_RecordInfo()
        {
            // Returns silently when no row is selected or the order no longer exists in
            // ORDERFICHE.
            currentData();
            if (currEntity == null || dbcontext.ORDERFICHE.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF) == null)
                return;
            RecordInfoManager recordInfoManager = new RecordInfoManager((int)findModuleEnumByTrcode(), currEntity.RecordId);
            recordInfoManager.Show();
        }

        protected override void listForm_Refresh()
        {
            // After the base reload, listForm_AsignStatus syncs the form's CurrStatus with
            // whichever row is now current.
            if (isDisposing)
                return;
            base.listForm_Refresh();
            listForm_AsignStatus();
        }

        /// <summary>
        /// Module used for every lock, unlock and record-info call. For example, trcode
        /// Trcodes.Satis gives Modules.Satis when no module was passed. A trcode not listed here
        /// throws ArgumentException.
        /// </summary>
        protected Modules findModuleEnumByTrcode()
        {
            if (module.HasValue)
                return module.Value;
            switch ((Trcodes)trcode)
            {
                case Trcodes.Alis:
                    return Modules.Satinalma;
                case Trcodes.AlisIade:
                    return Modules.SatinalmaIade;
                case Trcodes.UretimdenGiris:
                    return Modules.Uretim;
                case Trcodes.Satis:
                    return Modules.Satis;
                case Trcodes.Fire:
                    return Modules.Fire;
                case Trcodes.Sarf:
                    return Modules.Sarf;
                case Trcodes.SatisIade:
                    return Modules.SatisIade;
                case Trcodes.AmbarTransfer:
                    return Modules.AmbarTransfer;
                case Trcodes.LokasyonBesleme:
                    return Modules.LokasyonBesleme;
                case Trcodes.MalzemeVirman:
                    return Modules.MalzemeVirman;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Provides the OrderParameter that complete passes, as an int, to IS_ORDER_STC_COMPLETE.
        /// </summary>
        private OrderParameter findOrderCompleteExactlyParameterByTrcode()
        {
            // Parsing the numeric string gives the same value as a direct cast. Only the cases
            // below are mapped. LokasyonBesleme and MalzemeVirman fall through to the
            // exception.
            Trcodes trcodes = (Trcodes)Enum.Parse(typeof(Trcodes), trcode.ToString());
            switch (trcodes)
            {
                case Trcodes.Alis:
                    return OrderParameter.BuyingOrderCompleteExactly;
                case Trcodes.AlisIade:
                    return OrderParameter.BuyingReturnOrderCompleteExactly;
                case Trcodes.UretimdenGiris:
                    return OrderParameter.ProductionOrderCompleteExactly;
                case Trcodes.Satis:
                    return OrderParameter.SalesOrderCompleteExactly;
                case Trcodes.Fire:
                    return OrderParameter.WasteOrderCompleteExactly;
                case Trcodes.Sarf:
                    return OrderParameter.ConsumeOrderCompleteExactly;
                case Trcodes.SatisIade:
                    return OrderParameter.SalesReturnOrderCompleteExactly;
                case Trcodes.AmbarTransfer:
                    return OrderParameter.WhouseTransferOrderCompleteExactly;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Table of allowed transitions: the order's stored STATUS code against the requested
        /// status. For example, 0 may only go to Askida and 7 only to Bekliyor. A refused transition
        /// returns false without any message.
        /// </summary>
        private bool validateStatus(ORDERFICHE pOrderfiche, Statuses pStatus)
        {
            if (pOrderfiche.STATUS == 0 && pStatus == Statuses.Askida)
                return true;
            if (pOrderfiche.STATUS == 1 && (pStatus == Statuses.Duraklatildi || pStatus == Statuses.Tamamlandi))
                return true;
            if (pOrderfiche.STATUS == 2)
            {
                switch (pStatus)
                {
                    case Statuses.Yukleniyor:
                    case Statuses.Sifirlandi:
                    case Statuses.LogoyaAktarilmayacak:
                        return true;
                }
            }
            if (pOrderfiche.STATUS == 3 && pStatus == Statuses.Tamamlandi)
                return true;
            if (pOrderfiche.STATUS == 4 && (pStatus == Statuses.Tamamlandi || pStatus == Statuses.LogoyaAktarilmayacak))
                return true;
            if (pOrderfiche.STATUS == 8 && pStatus == Statuses.Tamamlandi)
                return true;
            if (pOrderfiche.STATUS == 5)
            {
                switch (pStatus)
                {
                    case Statuses.Yukleniyor:
                    case Statuses.Sifirlandi:
                    case Statuses.Tamamlandi:
                        return true;
                }
            }
            if (pOrderfiche.STATUS == 6 && pStatus == Statuses.Yukleniyor)
                return true;
            if (pOrderfiche.STATUS == 7 && pStatus == Statuses.Bekliyor)
                return true;
            if (pOrderfiche.STATUS == 12 && (pStatus == Statuses.Tamamlandi || pStatus == Statuses.KontrolTamamlandi))
                return true;
            if (pOrderfiche.STATUS == 9 && (pStatus == Statuses.KontrolTamamlandi || pStatus == Statuses.Tamamlandi || pStatus == Statuses.Duraklatildi))
                return true;
            if (pOrderfiche.STATUS == 13 && (pStatus == Statuses.KontrolEdiliyor || pStatus == Statuses.KontrolEdilecek))
                return true;
            if (pOrderfiche.STATUS == 10 && (pStatus == Statuses.Duraklatildi || pStatus == Statuses.Tamamlandi))
                return true;
            if (pOrderfiche.STATUS == 11 && pStatus == Statuses.Toplamada)
                return true;
            // Every pair not listed above returns false, and so does any stored code without its
            // own branch.
            return false;
        }

        /// <summary>
        /// Asks IS_ORDER_STC_COMPLETE whether the order's lines are complete, and treats a null
        /// result as 0. Codes 26 and 81 always block with a warning. 85 blocks only when the stored
        /// status is 9, and 86 only when it is 10. Any other positive code passes. For example, 85
        /// on an order in status 1 hits break and returns true.
        /// </summary>
        private bool complete(ORDERFICHE orderfiche)
        {
            OrderParameter orderParameter = findOrderCompleteExactlyParameterByTrcode();
            // First throws if the function returns no row. That exception, or the
            // ArgumentException from the parameter mapping, reaches the catch in
            // listForm_ChangeStatus.
            int result = dbcontext.IS_ORDER_STC_COMPLETE(GlobalVariables.Lgsetref, orderfiche.LOGICALREF, (short)2, (int)orderParameter).First() ?? 0;
            if (result > 0)
            {
                switch (result)
                {
                    case 26:
                        ApplicationForm.ShowWarningMessage(MessageResources.this_operation_cannot_take_place_without_a_one_to_one_match_between_the_quantities_in_the_order_and_the_quantities_read, TitleResources.complete);
                        return false;
                    case 81:
                        ApplicationForm.ShowWarningMessage(MessageResources.there_are_parts_that_arent_completed, TitleResources.complete);
                        return false;
                    case 85:
                        if (orderfiche.STATUS == 9)
                        {
                            ApplicationForm.ShowWarningMessage(MessageResources.there_are_unchecked_barcodes, TitleResources.complete);
                            return false;
                        }
                        break;
                    case 86:
                        if (orderfiche.STATUS == 10)
                        {
                            ApplicationForm.ShowWarningMessage(MessageResources.there_are_unpackaged_barcodes, TitleResources.complete);
                            return false;
                        }
                        break;
                }
            }
            return true;
        }

        /// <summary>
        /// Checks that the order's ERP documents allow the move back, then clears transfer links.
        /// It only marks entities as modified; the caller's SaveChanges persists them together with
        /// the new status.
        /// </summary>
        protected virtual bool undo(ORDERFICHE orderfiche)
        {
            // A merged child (PARENTREF above 0) cannot be undone on its own.
            if (orderfiche.PARENTREF > 0)
            {
                ApplicationForm.ShowWarningMessage(string.Format(MessageResources.the_merged_order_can_be_undone_by_the_top_order), TitleResources.undo);
                return false;
            }
            // Taken from the STFICHE collection that listForm_ChangeStatus loaded with Include and
            // refreshed from the store.
            List<STFICHE> stfiches = orderfiche.STFICHE.ToList();
            if (orderfiche.LGINVOICEREF > 0)
            {
                // The invoice must be reported as not controlled. A null answer blocks just like
                // true.
                bool? nullable = dbcontext.LG_ISCONTROLLED_INVOICE(GlobalVariables.Lgsetref, orderfiche.LGINVOICEREF.Value).First();
                if (nullable == null || nullable == true)
                {
                    ApplicationForm.ShowWarningMessage(string.Format(MessageResources.this_cannot_be_done_without_unchecking_the_checked_mark_on_the_0_invoice, EnumHelper.GetEnumDescription(DbConnection.Erp)), TitleResources.undo);
                    return false;
                }
            }
            else
            {
                if (orderfiche.LGDISPATCHREF > 0)
                {
                    // Checked only when no invoice reference exists. The dispatch must be reported
                    // false; null or true blocks.
                    bool? nullable = dbcontext.LG_ISACTUAL_DISPATCH(GlobalVariables.Lgsetref, (orderfiche.LGDISPATCHREF)).First();
                    if (nullable == null || nullable == true)
                    {
                        ApplicationForm.ShowWarningMessage(string.Format(MessageResources.this_cannot_be_done_until_the_status_of_dispatch_0_is_changed_to_suggestion, EnumHelper.GetEnumDescription(DbConnection.Erp)), TitleResources.undo);
                        return false;
                    }
                }
                else if (stfiches.Any(p => dbcontext.LG_EXIST_FICHE(GlobalVariables.Lgsetref, p.LGFICHEREF ?? -1).First() ?? true))
                {
                    ApplicationForm.ShowWarningMessage(string.Format(MessageResources.this_operation_cannot_be_done_without_deleting_the_existing_fiches_in_the_0, EnumHelper.GetEnumDescription3(DbConnection.Erp)), TitleResources.undo);
                    return false;
                }
            }
            // Clears the transfer flag and ERP reference on each of the order's own fiches.
            stfiches.ForEach(p =>
            {
                p.ISTRANSFERED = false;
                p.LGFICHEREF = null;
                dbcontext.Entry(p).State = System.Data.Entity.EntityState.Modified;
            });
            // Child orders merged under this one are set to stored status 2.
            dbcontext.ORDERFICHE.Where(p => p.PARENTREF == orderfiche.LOGICALREF).ToList().ForEach(p => { p.STATUS = 2; dbcontext.Entry(p).State = System.Data.Entity.EntityState.Modified; });
            // The child orders' fiches are joined in and cleared the same way as the parent's own
            // fiches.
            dbcontext.ORDERFICHE.Where(p => p.PARENTREF == orderfiche.LOGICALREF).Join(dbcontext.STFICHE, o => o.LOGICALREF, s => s.ORDERFICHEREF, (o, s) => s).ToList().ForEach(p =>
            {
                p.ISTRANSFERED = false;
                p.LGFICHEREF = null;
                dbcontext.Entry(p).State = System.Data.Entity.EntityState.Modified;
            });
            return true;
        }

        /// <summary>
        /// Runs only after confirmation. PRO_STLINE_CHECK_CANCEL runs at once, before the caller
        /// saves the new status, and its result is not inspected.
        /// </summary>
        private bool controlReset(ORDERFICHE orderfiche)
        {
            if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_barcodes_read_will_be_canceled_0_are_you_sure_you_want_to_continue, Environment.NewLine), TitleResources.reset))
            {
                dbcontext.PRO_STLINE_CHECK_CANCEL(orderfiche.LOGICALREF);
                ApplicationForm.ShowInformationMessage(MessageResources.the_barcodes_that_were_read_have_been_canceled);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Changes the selected order's status under a record lock. The order is reloaded first and
        /// the change is refused if the status moved since the list was loaded. validateStatus and
        /// the per-transition checks (complete, undo, reset, controlReset) then run. The stored
        /// value can differ from the requested one.
        /// </summary>
        protected virtual void listForm_ChangeStatus(Statuses pStatus)
        {
            currentData();
            if (currEntity == null)
                return;
            int recordLockId = currEntity.LOGICALREF;
            // This lock call runs outside the try block, so an exception from the module mapping
            // here is not caught by this method.
            if (!ApplicationMethods.RecordLock(recordLockId, "ORDERFICHE", (int)findModuleEnumByTrcode(), (short)1, string.Format(SystemResources.order_number_0, currEntity.FICHENO)))
                return;
            try
            {
                short status = currEntity.STATUS;
                // STFICHE is included so undo can walk the order's fiches without another query.
                ORDERFICHE orderfiche = dbcontext.ORDERFICHE.Include("STFICHE").FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);
                if (orderfiche == null)
                {
                    ApplicationForm.ShowInformationMessage(MessageResources.the_operation_cannot_be_performed_because_the_record_has_already_been_deleted_by_someone_else, TitleResources.change_status);
                    listForm_Refresh();
                    return;
                }
                dbcontext.Entry(orderfiche).Reload();
                ((IObjectContextAdapter)dbcontext).ObjectContext.Refresh(RefreshMode.StoreWins, orderfiche.STFICHE);
                // The status comparison is shown as an error here, while delete shows the same
                // text as information.
                if (status != orderfiche.STATUS)
                {
                    ApplicationForm.ShowErrorMessage(string.Format(MessageResources.the_order_status_was_changed_by_someone_else_0_After_the_order_list_is_refreshed_try_the_action_you_want_to_take_again, Environment.NewLine), TitleResources.change_status);
                    listForm_Refresh();
                    return;
                }
                // Orders with IOCODE 4 in stored status 5 that are locked by a counting fiche
                // cannot change. If that fiche is not found, the message shows an empty number.
                if (orderfiche.IOCODE == 4 && orderfiche.LOCKEDBYCNTFICHEREF > 0 && orderfiche.STATUS == 5)
                {
                    CNTFICHE cntfiche = dbcontext.CNTFICHE.FirstOrDefault(p => p.LOGICALREF == orderfiche.LOCKEDBYCNTFICHEREF);
                    ApplicationForm.ShowInformationMessage(string.Format(MessageResources.the_current_order_cannot_be_changed_because_it_is_locked_by_counting_order_number_0_, cntfiche != null ? cntfiche.FICHENO : string.Empty), TitleResources.change_status);
                    return;
                }
                // A refused transition returns with no message, and finally still unlocks.
                if (!validateStatus(orderfiche, pStatus))
                    return;
                // From this point currEntity.STATUS equals the reloaded status. Status 12 is not
                // excluded here, so moving from 12 to Tamamlandi runs both complete
                // and undo.
                if (currEntity.STATUS != 3 && currEntity.STATUS != 8 && currEntity.STATUS != 4 && pStatus == Statuses.Tamamlandi && !complete(orderfiche))
                    return;
                // Moving from stored 3, 8, 4 or 12 to Tamamlandi first requires undo to succeed.
                // undo's entity changes are saved by the single SaveChanges below.
                if ((currEntity.STATUS == 3 || currEntity.STATUS == 8 || currEntity.STATUS == 4 || currEntity.STATUS == 12) && pStatus == Statuses.Tamamlandi && !undo(orderfiche))
                    return;
                if (pStatus == Statuses.Sifirlandi && !reset(orderfiche))
                    return;
                // Control reset applies only to TRCODE 25 orders moving to KontrolEdilecek.
                if (orderfiche.TRCODE == 25 && pStatus == Statuses.KontrolEdilecek && !controlReset(orderfiche))
                    return;
                // The target status may be replaced by an intermediate one. For TRCODE 8 with
                // order control and packing type 2, Tamamlandi from 1 gives 9, then
                // from 9 gives 10, and from 10 stores Tamamlandi itself.
                if (pStatus == Statuses.Tamamlandi && orderfiche.TRCODE == 8 && orderfiche.ORDERCONTROL.GetValueOrDefault() && (currEntity.STATUS == 1 || currEntity.STATUS == 5))
                    orderfiche.STATUS = 9;
                else if (pStatus == Statuses.Tamamlandi && orderfiche.PACKINGTYPE.GetValueOrDefault() == 2 && (currEntity.STATUS == 1 || currEntity.STATUS == 5 || (orderfiche.TRCODE == 8 && currEntity.STATUS == 9)))
                    orderfiche.STATUS = 10;
                else
                    orderfiche.STATUS = (short)pStatus;
                // Toplamada is never stored here. It overrides whatever was set above and resets the
                // order to 0.
                if (pStatus == Statuses.Toplamada)
                    orderfiche.STATUS = 0;
                // COMPLETEDDATE is stamped with local time whenever the final stored code is 2,
                // whichever branch produced it.
                if (orderfiche.STATUS == 2)
                    orderfiche.COMPLETEDDATE = DateTime.Now;
                // One SaveChanges persists the new status and any changes undo made to fiches and
                // child orders.
                dbcontext.SaveChanges();
                listForm_Refresh();
            }
            catch (Exception)
            {
                // Any failure after the lock shows a generic error, and finally releases the lock.
                ApplicationForm.ShowErrorMessage(MessageResources.the_state_change_operation_failed, TitleResources.error);
            }
            finally
            {
                ApplicationMethods.RecordUnLock(recordLockId, "ORDERFICHE", (int)findModuleEnumByTrcode());
            }
        }

        ///<inheritdoc/>
        protected virtual void listForm_ShowAllData(bool pAll)
        {
            // true clears the filter entirely. false shows every row except those in
            // LogoyaAktarildi status. Either way, a filter set by the filter control is discarded.
            filter = pAll ? string.Empty : $"ORF.STATUS<>{(short)Statuses.LogoyaAktarildi}";
            listForm_Refresh();
        }

        ///<inheritdoc/>
        protected virtual void listForm_AsignStatus()
        {
            // Mirrors the current row's stored status on the form, or -1 when no row is current.
            currentData();
            listForm.CurrStatus = (currEntity != null) ? (Statuses)currEntity.STATUS : (Statuses)(-1);
        }

        ///<inheritdoc/>
        protected virtual void listForm_Transfer()
        {
            currentData();
            if (currEntity == null)
                return;
            // A fresh detail manager is created for each transfer, and its SomethingChanged
            // reloads this list.
            TDetailManager detailManager = new TDetailManager();
            detailManager.SomethingChanged += listForm_Refresh;
            detailManager.Transfer(currEntity.RecordId);
        }

        ///<inheritdoc/>
        protected virtual void listForm_CollectivelyTransfer()
        {
            // The dialog offers only orders in Tamamlandi or LogoyaAktarilamadi status. A null or
            // empty selection ends without any transfer.
            IList<PRO_ORDERFICHE_VIEW> orderficheMultiSelected = new OrderficheSelectionManager((Trcodes)trcode, $"ORF.STATUS IN ({(short)Statuses.Tamamlandi},{(short)Statuses.LogoyaAktarilamadi})").ShowMultiSelect();
            if (orderficheMultiSelected == null || !orderficheMultiSelected.Any())
                return;
            logoTransferProgressForm = ApplicationForm.CreateModalForm<ProgressForm>();
            logoTransferProgressForm.SetTitle($"{EnumHelper.GetEnumDescription1(DbConnection.Erp)} {EnumHelper.GetEnumDescription1(ProcessTypes.Transfer)}");
            // The range runs from 0 to the number of selected orders, because the worker reports a
            // 1-based count rather than a percentage.
            logoTransferProgressForm.SetProgressRange(0, orderficheMultiSelected.Count);
            BackgroundWorker backgroundWorker = new BackgroundWorker() { WorkerReportsProgress = true };
            backgroundWorker.DoWork += doCollectivelyTransfer;
            backgroundWorker.ProgressChanged += collectivelyTransferProgressChanged;
            backgroundWorker.RunWorkerCompleted += collectivelyTransferCompleted;
            // The worker is started before ShowDialog, and the dialog blocks this method until the
            // form is disposed in the completion handler.
            backgroundWorker.RunWorkerAsync(orderficheMultiSelected);
            logoTransferProgressForm.ShowDialog();
        }

        /// <summary>
        /// Lets the user pick which orders become merge children of the selected order. It links
        /// newly picked ones and unlinks children that were deselected. Orders in stored status 3
        /// and orders that are already children cannot act as the parent.
        /// </summary>
        protected virtual void listForm_Merge()
        {
            int recordLockId;
            currentData();
            if (currEntity == null)
                return;
            if (currEntity.STATUS == 3)
            {
                ApplicationForm.ShowStopMessage(string.Format(MessageResources.orders_transferred_to_0_cannot_be_merged, EnumHelper.GetEnumDescription2(DbConnection.Erp)), TitleResources.merge_free);
                return;
            }
            if (currEntity.PARENTREF != null)
            {
                ApplicationForm.ShowStopMessage(string.Format(MessageResources.no_other_order_can_be_combined_with_order_number_0_1_this_order_is_already_unified, currEntity.FICHENO, Environment.NewLine), TitleResources.merge_free);
                return;
            }
            recordLockId = currEntity.LOGICALREF;
            if (!ApplicationMethods.RecordLock(recordLockId, "ORDERFICHE", (int)findModuleEnumByTrcode(), (short)1, string.Format(SystemResources.order_number_0, currEntity.FICHENO)))
                return;
            try
            {
                // Looked up by the locked id, since currEntity may change later in this method.
                ORDERFICHE orderfiche = dbcontext.ORDERFICHE.FirstOrDefault(p => p.LOGICALREF == recordLockId);
                // The current children plus the order itself, passed to the dialog so they can be
                // shown as selected.
                List<ORDERFICHE> list = dbcontext.ORDERFICHE.Where(p => p.PARENTREF == currEntity.LOGICALREF || p.LOGICALREF == currEntity.LOGICALREF).ToList();
                // This local filter shadows the field, so the list's own filter is left untouched.
                string filter = $"ORF.STATUS NOT IN ({(short)Statuses.LogoyaAktarildi})";
                // Candidates must share the client, and for TRCODE 8 also TRANSREF. With no
                // client, only orders without a client qualify. For example, client 42 and
                // TRANSREF 7 add " AND ORF.CLIENTREF=42 AND ORF.TRANSREF=7 ".
                if (orderfiche.CLIENTREF != null && orderfiche.CLIENTREF > 0)
                {
                    filter += $" AND ORF.CLIENTREF={orderfiche.CLIENTREF}";
                    if (orderfiche.TRCODE == 8)
                        filter += $" AND ORF.TRANSREF={orderfiche.TRANSREF} ";
                }
                else
                    filter += $" AND ORF.CLIENTREF IS NULL";
                // A ship-info reference narrows candidates only when it is set and positive.
                if (orderfiche.SHIPINFOREF != null && orderfiche.SHIPINFOREF > 0)
                    filter += $" AND ORF.SHIPINFOREF={orderfiche.SHIPINFOREF}";
                // Warehouse-transfer orders (TRCODE 25) must also match source and destination
                // index and both branches.
                if (orderfiche.TRCODE == 25)
                    filter += $" AND ORF.SOURCEINDEX={orderfiche.SOURCEINDEX} AND ORF.DESTINDEX={orderfiche.DESTINDEX} AND ORF.BRANCH={orderfiche.BRANCH} AND ORF.DESTBRANCH={orderfiche.DESTBRANCH}";
                // isMergedOrderSelected decides which rows start selected, and
                // isMergedOrderReadonly keeps the parent row itself fixed.
                IList<PRO_ORDERFICHE_VIEW> orderficheMultiSelected = new OrderficheSelectionManager((Trcodes)trcode, filter).ShowMultiSelect(list, isMergedOrderSelected, isMergedOrderReadonly);
                if (orderficheMultiSelected != null)
                {
                    // A separate context, shadowing the field, does the merge writes. Each
                    // SaveChanges commits one order, so the work done before a failure stays
                    // saved.
                    using (EntityModelContainer dbcontext = new EntityModelContainer())
                    {
                        // Reloaded as the children only. Whatever is still left in this list after
                        // the loop below gets unlinked.
                        list = dbcontext.ORDERFICHE.Where(p => p.PARENTREF == currEntity.LOGICALREF).ToList();
                        // For example, with children A and B and a selection of B and C: B is
                        // removed from the list and kept, C is linked, and A remains in the list
                        // and is unlinked.
                        foreach (PRO_ORDERFICHE_VIEW pOrderficheView in orderficheMultiSelected.Where(p => p.LOGICALREF != currEntity.LOGICALREF).ToList())
                        {
                            PRO_ORDERFICHE_VIEW mergeOrder = pOrderficheView;
                            ORDERFICHE entity = list.FirstOrDefault(p => p.LOGICALREF == mergeOrder.LOGICALREF);
                            if (entity != null)
                            {
                                list.Remove(entity);
                                continue;
                            }
                            ORDERFICHE orderfiche1 = dbcontext.ORDERFICHE.FirstOrDefault(p => p.LOGICALREF == mergeOrder.LOGICALREF);
                            // Each new child is locked on its own. If the lock fails, that order
                            // is skipped without changing it.
                            if (orderfiche1 != null && ApplicationMethods.RecordLock(orderfiche1.LOGICALREF, "ORDERFICHE", (int) findModuleEnumByTrcode(), (short)1, string.Format(SystemResources.order_number_0, (object)orderfiche1.FICHENO)))
                            {
                                orderfiche1.PARENTREF = currEntity.LOGICALREF;
                                dbcontext.SaveChanges();
                                ApplicationMethods.RecordUnLock(orderfiche1.LOGICALREF, "ORDERFICHE", (int) findModuleEnumByTrcode());
                            }
                        }
                        foreach (ORDERFICHE entity in list)
                        {
                            if (ApplicationMethods.RecordLock(entity.LOGICALREF, "ORDERFICHE", (int)findModuleEnumByTrcode(), (short)1, string.Format(SystemResources.order_number_0, entity.FICHENO)))
                            {
                                // Clears the parent link of each deselected child, again only if
                                // its own lock succeeds.
                                entity.PARENTREF = new int?();
                                dbcontext.SaveChanges();
                                ApplicationMethods.RecordUnLock(entity.LOGICALREF, "ORDERFICHE", (int)findModuleEnumByTrcode());
                            }
                        }
                    }
                    // The list is refreshed only when the dialog returned a selection.
                    listForm_Refresh();
                }
            }
            catch (Exception)
            {
                // The outer lock on the parent is still released in finally.
                ApplicationForm.ShowErrorMessage(MessageResources.merge_free_record_failed, TitleResources.error);
            }
            finally
            {
                ApplicationMethods.RecordUnLock(recordLockId, "ORDERFICHE", (int) findModuleEnumByTrcode());
            }
        }

        protected virtual void listForm_CopyOrder()
        {
            currentData();
            if (currEntity == null)
                return;
            // Equivalent to new TDetailManager(). The copy is started from the order's LOGICALREF,
            // and no refresh follows here.
            Activator.CreateInstance<TDetailManager>().CopyOrder(currEntity.LOGICALREF);
        }

        /// <summary>
        /// Toggles the filter control inside groupControl. Removing it clears its value, restores
        /// checkEdit and hides the column, then ShowAllData(false) resets the filter and reloads.
        /// Adding it unchecks and disables checkEdit and shows the column.
        /// </summary>
        protected virtual void listForm_ShowFilterControl(GroupControl groupControl, TreeListColumn treeListColumn, CheckEdit checkEdit)
        {
            if (groupControl.Controls.Contains(filterUserControl))
            {
                filterUserControl.ClearValue();
                groupControl.Controls.Remove(filterUserControl);
                checkEdit.Enabled = true;
                treeListColumn.Visible = false;
                listForm_ShowAllData(false);
            }
            else
            {
                // The Filtered handler is attached only when the control is created, so repeated
                // toggles never attach it twice.
                if (filterUserControl == null)
                {
                    filterUserControl = new FilterUserControl(treeListColumn.Caption)
                    {
                        Dock = DockStyle.Top
                    };
                    filterUserControl.BringToFront();
                    filterUserControl.Filtered += new Action<string>(filterUserControl_Filtered);
                }
                groupControl.Controls.Add(filterUserControl);
                checkEdit.CheckState = CheckState.Unchecked;
                checkEdit.Enabled = false;
                treeListColumn.Visible = true;
                filterUserControl.Focus();
            }
        }

        protected virtual void filterUserControl_Filtered(string value)
        {
            // Shows only orders in LogoyaAktarildi status. An empty value finds rows where neither
            // A.LGFICHENO nor B.LGFICHENO is set. Otherwise it does a contains match with quotes
            // doubled, so "12'3" becomes LIKE '%12''3%'.
            filter = string.IsNullOrEmpty(value) ? $"ORF.STATUS={(short)Statuses.LogoyaAktarildi} AND ISNULL(A.LGFICHENO,B.LGFICHENO) IS NULL" : $"ORF.STATUS={(short)Statuses.LogoyaAktarildi} AND ISNULL(A.LGFICHENO,B.LGFICHENO) LIKE '%{value.Replace("'", "''")}%'";
            listForm_Refresh();
        }

        /// <summary>
        /// Runs on the worker thread. Record locks, unlocks and question prompts are marshalled to
        /// the main form with Invoke, and the lock call passes 3 as its fourth argument.
        /// </summary>
        protected virtual void doCollectivelyTransfer(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker backgroundWorker = sender as BackgroundWorker;
            IList<PRO_ORDERFICHE_VIEW> orderficheViewList = e.Argument as IList<PRO_ORDERFICHE_VIEW>;
            for (int index = 0; index < orderficheViewList.Count; ++index)
            {
                // i is 1-based. The third order of five reports progress 3 and the rate text "3 /
                // 5".
                int i = index + 1;
                backgroundWorker.ReportProgress(i, new string[] {
                    $"{i} / {orderficheViewList.Count}",
                    string.Format(MessageResources.transferring_order_number_0, orderficheViewList[index].FICHENO)
                });
                // If the lock is refused, the order is skipped without a message and the loop
                // moves on.
                if ((bool)ApplicationForm.MainForm.Invoke(new Func<int, string, int, short, string, bool>(ApplicationMethods.RecordLock), orderficheViewList[index].LOGICALREF, "ORDERFICHE", (int)findModuleEnumByTrcode(), (short)3, string.Format(SystemResources.order_number_0, orderficheViewList[index].FICHENO)))
                {
                    try
                    {
                        int orderRef = orderficheViewList[index].LOGICALREF;
                        // Single throws if the order is gone, which leads to the unexpected-error
                        // prompt below.
                        ORDERFICHE orderfiche = dbcontext.ORDERFICHE.Single(o => o.LOGICALREF == orderRef);
                        List<TransferResult> list = TransferManager.OrderTransfer(orderfiche.LOGICALREF, 0);
                        // Stored status 3 if no result has an error, otherwise 4. The status is
                        // saved before the user is asked anything.
                        orderfiche.STATUS = list.All(p => !p.IsError) ? (short)3 : (short)4;
                        dbcontext.SaveChanges();
                        if (orderfiche.STATUS == 4)
                        {
                            System.Text.StringBuilder strB = new System.Text.StringBuilder();
                            strB.AppendLine(string.Format(MessageResources.the_following_errors_were_encountered_when_transferring_order_0, orderfiche.FICHENO));
                            // The message lists results that are errors or have no positive
                            // Internalref.
                            foreach (TransferResult result in list.Where(r => r.IsError || !(r.Internalref > 0)))
                            {
                                strB.AppendLine(result.ErrorMessage);
                            }
                            strB.AppendLine(MessageResources.do_you_want_to_continue_transferring_other_orders);
                            // Answering no breaks the loop. finally still unlocks the current
                            // order.
                            if (!(bool) ApplicationForm.MainForm.Invoke(new Func<string, string, bool>(ApplicationForm.ShowQuestionMessage), strB.ToString(), TitleResources.collective_transfer))
                                break;
                        }
                    }
                    catch
                    {
                        // Any exception during transfer or save asks whether to continue, and
                        // answering no stops the loop.
                        if (!(bool) ApplicationForm.MainForm.Invoke(new Func<string, string, bool>(ApplicationForm.ShowQuestionMessage), $"{MessageResources.transfer_process_encountered_an_unexpected_error_and_was_interrupted}{Environment.NewLine}{MessageResources.do_you_want_to_continue_transferring_other_orders}", TitleResources.collective_transfer))
                            break;
                    }
                    finally
                    {
                        ApplicationForm.MainForm.Invoke(new Action<int, string, int>(ApplicationMethods.RecordUnLock), orderficheViewList[index].LOGICALREF, "ORDERFICHE", (int)findModuleEnumByTrcode());
                    }
                }
            }
        }

        /// <summary>
        /// Raised on the thread that started the worker. UserState holds the rate text at index 0
        /// and the info text at index 1.
        /// </summary>
        protected virtual void collectivelyTransferProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            string[] strArray = e.UserState as string[];
            logoTransferProgressForm.ShowProgress(e.ProgressPercentage);
            logoTransferProgressForm.ShowRate(strArray[0]);
            logoTransferProgressForm.ShowInfo(strArray[1]);
        }

        /// <summary>
        /// Detaches all three handlers and disposes the worker and the progress form. The list is
        /// then reloaded to show the new statuses.
        /// </summary>
        protected virtual void collectivelyTransferCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            (sender as BackgroundWorker).DoWork -= doCollectivelyTransfer;
            (sender as BackgroundWorker).ProgressChanged -= collectivelyTransferProgressChanged;
            (sender as BackgroundWorker).RunWorkerCompleted -= collectivelyTransferCompleted;
            (sender as BackgroundWorker).Dispose();
            logoTransferProgressForm.Dispose();
            listForm_Refresh();
        }

        /// <summary>
        /// True when target is the source order itself or one of its merge children. For source 10,
        /// a target with PARENTREF 10 or LOGICALREF 10 is selected.
        /// </summary>
        protected virtual bool isMergedOrderSelected(PRO_ORDERFICHE_VIEW source, ORDERFICHE target)
        {
            if (source.LOGICALREF != target.PARENTREF)
                return source.LOGICALREF == target.LOGICALREF;
            return true;
        }

        /// <summary>
        /// Only the row of the order being merged into is read-only. target is not used.
        /// </summary>
        protected virtual bool isMergedOrderReadonly(PRO_ORDERFICHE_VIEW source, ORDERFICHE target)
        {
            return source.LOGICALREF == currEntity.LOGICALREF;
        }

        /// <summary>
        /// Declining the question returns false with no message, which stops listForm_ChangeStatus.
        /// If PRO_STLINE_CANCEL reports false, the barcodes have movement and stay in place.
        /// </summary>
        protected virtual bool reset(ORDERFICHE orderfiche)
        {
            if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_barcodes_read_will_be_canceled_0_are_you_sure_you_want_to_continue, Environment.NewLine), TitleResources.reset))
            {
                // .Value on a null first result throws, and that exception reaches the catch in
                // listForm_ChangeStatus.
                if (dbcontext.PRO_STLINE_CANCEL(orderfiche.LOGICALREF).First().Value)
                {
                    ApplicationForm.ShowInformationMessage(MessageResources.the_barcodes_that_were_read_have_been_canceled);
                    return true;
                }
                ApplicationForm.ShowWarningMessage(MessageResources.barcodes_cannot_be_deleted_because_they_see_movement);
                return false;
            }
            return false;
        }
    }
}
