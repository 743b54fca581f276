/*
 * Lists quick-sales orders and handles deleting, filtering, copying and opening the planning
 * screens from that list. The constructor passes the base class the sales trcode, the HizliSatis
 * module and a SQL filter on the ORF and A aliases that drops MODULEREF 121, rows without a client
 * and LogoyaAktarildi orders. The filter overrides only reassign that filter string and then call
 * listForm_Refresh. Deletion holds a record lock for its whole run and checks the order against
 * the database before removing it.
 */
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Entity;
using System;
using System.Data.Entity;
using System.Data.OleDb;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class QuickSalesOrderListManager : OrderListManager<QuickSalesOrderListForm, QuickSalesOrderListManager, QuickSalesOrderDetailManager>
    {
        /// <summary>
        /// By default the list hides orders transferred to the ERP.
        /// </summary>
        public QuickSalesOrderListManager() : base((byte)Galdatix.Dralebex.Common.Enums.Trcodes.Satis, string.Format("ORF.MODULEREF <> 121 AND ORF.CLIENTREF IS NOT NULL AND ORF.STATUS NOT IN ({0})", (short)Galdatix.Dralebex.Common.Enums.Statuses.LogoyaAktarildi), Enums.Modules.HizliSatis) { }

        /// <summary>
        /// Adds nothing to the base load.
        /// </summary>
        protected override void getData()
        {
            base.getData();
        }

        /// <summary>
        /// Form Events
        /// </summary> 
        protected override void subscribeEvents()
        {
            // The base subscriptions are wired first, then the three form actions this list adds.
            base.subscribeEvents();
            listForm.OrderPlanning += new Action(listForm_OrderPlanning);
            listForm.InvoicePlanning += new Action(listForm_InvoicePlanning);
            listForm.CopyOrder += new Action(copyOrder);
        }

        protected override void listForm_Delete()
        {
            // currEntity is read only after currentData(). A null means no order is selected.
            currentData();
            if (this.currEntity == null)
            {
                return;
            }
            int Logicalref = this.currEntity.LOGICALREF;
            // If the lock is refused, the method returns before the try block, so the finally
            // never runs and there is no unlock for a lock it does not hold.
            if (!ApplicationMethods.RecordLock(Logicalref, "ORDERFICHE", (int)findModuleEnumByTrcode(), (int)LockTypes.Siliniyor, string.Format(SystemResources.order_number_0, this.currEntity.FICHENO)))
            {
                return;
            }
            try
            {
                // The status is taken from the in-memory entity before the reload, so a change
                // made by another user since the list was loaded shows up as a mismatch below.
                short status = currEntity.STATUS;
                var ordrefRefresh = dbcontext.ORDERFICHE.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);
                if (ordrefRefresh == null)
                {
                    ApplicationForm.ShowInformationMessage(MessageResources.the_operation_cannot_be_performed_because_the_record_has_already_been_deleted_by_someone_else, TitleResources.delete);
                    listForm_Refresh();
                    return;
                }
                // A query in the same context can return the already tracked instance with old
                // values, so Reload pulls the current row before the status comparison.
                dbcontext.Entry(ordrefRefresh).Reload();
                if (status != ordrefRefresh.STATUS)
                {
                    ApplicationForm.ShowInformationMessage(string.Format(MessageResources.the_order_status_was_changed_by_someone_else_0_After_the_order_list_is_refreshed_try_the_action_you_want_to_take_again, Environment.NewLine, TitleResources.delete));
                    listForm_Refresh();
                    return;
                }

                if (validateDelete())
                {
                    if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
                    {
                        // This only marks the row. The DELETE is sent at SaveChanges, but the
                        // stored procedure call below runs against the database immediately.
                        dbcontext.Entry(ordrefRefresh).State = System.Data.Entity.EntityState.Deleted;
                        // Single throws if the parameter row is missing or duplicated, and
                        // short.Parse throws on a non-numeric VALUE. Both end in the generic
                        // failure message.
                        if (short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.QuickSalesOrderBarcodeReservationDelete).VALUE) == 1)
                        {
                            // Reservations are cancelled by group code when the order has one,
                            // otherwise by the order's LOGICALREF.
                            if (!string.IsNullOrEmpty(ordrefRefresh.GROUPCODE))
                            {
                                dbcontext.PRO_BARCODE_RESERVATION_CANCEL(null, null, null, null, ordrefRefresh.GROUPCODE, GlobalVariables.Userref).FirstOrDefault();
                            }
                            else
                            {
                                dbcontext.PRO_BARCODE_RESERVATION_CANCEL(null, ordrefRefresh.LOGICALREF, null, null, null, GlobalVariables.Userref).FirstOrDefault();
                            }
                        }
                        dbcontext.SaveChanges();
                        listForm_Refresh();
                    }
                }
            }
            catch
            {
                // Any exception from the reload, the parameter lookup, the procedure or the save
                // is reported with this single message.
                ApplicationForm.ShowErrorMessage(MessageResources.the_record_deletion_failed, TitleResources.error);
            }
            finally
            {
                // Runs on every path once the lock is held, including the early returns for a
                // deleted or changed record.
                ApplicationMethods.RecordUnLock(Logicalref, "ORDERFICHE", (int)findModuleEnumByTrcode());
            }
        }

        protected override void listForm_ShowAllData(bool pAll)
        {
            // When pAll is set, the status condition is dropped, so transferred orders are listed
            // too.
            if (pAll)
            {
                // Same as the constructor's filter without the status condition.
                filter = "ORF.MODULEREF <> 121 AND ORF.CLIENTREF IS NOT NULL";
            }
            else
            {
                filter = $"ORF.MODULEREF <> 121 AND ORF.CLIENTREF IS NOT NULL AND ORF.STATUS<>{(short)Galdatix.Dralebex.Common.Enums.Statuses.LogoyaAktarildi}";
            }
            listForm_Refresh();
        }
        protected override void filterUserControl_Filtered(string value)
        {
            if (String.IsNullOrEmpty(value))
            {
                // An empty value lists LogoyaAktarildi orders that have no A.LGFICHENO.
                filter = $"ORF.MODULEREF <> 121 AND ORF.CLIENTREF IS NOT NULL AND ORF.STATUS={(short)Galdatix.Dralebex.Common.Enums.Statuses.LogoyaAktarildi} AND A.LGFICHENO IS NULL";
            }
            else
            {
                // Single quotes are doubled before the value is embedded, so O'K becomes LIKE
                // '%O''K%'.
                filter = $"ORF.MODULEREF <> 121 AND ORF.CLIENTREF IS NOT NULL AND ORF.STATUS={(short)Galdatix.Dralebex.Common.Enums.Statuses.LogoyaAktarildi} AND A.LGFICHENO LIKE '%{value.Replace("'", "''")}%'";
            }
            listForm_Refresh();
        }

        private void listForm_OrderPlanning()
        {
            new SalesOrderPlanningManager().Show();
        }
        private void listForm_InvoicePlanning()
        {
            new SalesInvoicePlanningManager().Show();
        }
        private void copyOrder()
        {
            if (this.currEntity == null)
            {
                return;
            }
            // Copies the selected order by its LOGICALREF through a new detail manager.
            new QuickSalesOrderDetailManager().CopyOrder(currEntity.LOGICALREF);
        }
    }
}
