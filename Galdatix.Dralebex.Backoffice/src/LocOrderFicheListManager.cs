/*
 * Manages a grid of location order slips read from the PRO_LOCORDERFICHE_VIEW procedure, narrowed
 * by a SQL condition string kept in filter. It deletes an order or changes its status under a
 * record lock, so each action runs as lock, reload, compare, validate, save, refresh, unlock. The
 * status-change path checks the requested transition against a fixed table. Moves to the completed
 * or reset status also run a database check or cancel first. The filter panel and the show-all
 * switch only rewrite filter and refresh, and every refresh pushes the current row's status back
 * to the view.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

#endregion

namespace Galdatix.Dralebex.Backoffice
{
   /// <summary>
   /// TListManager is constrained to this class itself. TListView must be a DevExpress form that
   /// also implements the list-view interface, so the view's status events and
   /// CurrLocOrderFicheStatus can be used here.
   /// </summary>
   public abstract class LocOrderFicheListManager<TListView, TListManager, TDetailManager> :
      BaseListManager<PRO_LOCORDERFICHE_VIEW, TListView, TDetailManager>
      where TListView : XtraForm, ILocOrderFicheListView<PRO_LOCORDERFICHE_VIEW>, new()
      where TListManager : LocOrderFicheListManager<TListView, TListManager, TDetailManager>, new()
      where TDetailManager : BaseDetailManager, new()
   {

       /*----------------------------------------------------------------------------------------------------*/
       #region # Fields

       private bool isDisposing = false;
      /// <summary>
      /// Transaction code of the slips shown. It is passed to the view procedure and, when no
      /// module was given, mapped to a module for record locking.
      /// </summary>
      protected short trcode;
      /// <summary>
      /// SQL condition fragment handed verbatim to the view procedure. It stays null until set by a
      /// constructor, ShowAllData or the filter panel.
      /// </summary>
      protected string filter;
      /// <summary>
      /// Created on first use and then reused, so its caption comes from the grid column seen on
      /// that first call.
      /// </summary>
      protected FilterUserControl filterUserControl;

      #endregion
      /*----------------------------------------------------------------------------------------------------*/
      #region # Structors

      protected LocOrderFicheListManager(short pTrcode, string pFilter, Modules pModule)
      {
         trcode = pTrcode;
         filter = pFilter;
         module = pModule;
      }
      protected LocOrderFicheListManager(short pTrcode, Modules pModule)
      {
         // This overload leaves filter null, so loads run unfiltered until ShowAllData or the
         // filter panel sets a condition.
         trcode = pTrcode;
         module = pModule;
      }

      #endregion
      /*----------------------------------------------------------------------------------------------------*/
      #region # Methods

      /*----- Data manipulations ---------------------------------------------------------------------------*/
      protected override void getData()
      {
         // ToList runs the procedure at once, so the grid binds to a fixed list that only changes
         // on the next refresh.
         listForm.DataSource = dbcontext.PRO_LOCORDERFICHE_VIEW(GlobalVariables.Lgsetref, trcode,
            GlobalVariables.Roleref, CultureInfo.DefaultThreadCurrentCulture.Name, filter).ToList();
      }

      protected override PRO_LOCORDERFICHE_VIEW getData(string pColumn, object pValue)
      {
         PRO_LOCORDERFICHE_VIEW locOrderFiche = null;
         // Only string values search; any other value type returns null without touching the
         // database.
         if (pValue is string)
         {
            // Quotes are doubled because the value is spliced into SQL text. With pColumn FICHENO,
            // value O'B and filter X, the condition becomes X AND FICHENO LIKE 'O''B%', a prefix
            // match whose first row is returned.
            var safeValue = ((string)pValue).Replace("'", "''");
            locOrderFiche = dbcontext.PRO_LOCORDERFICHE_VIEW(GlobalVariables.Lgsetref, trcode, GlobalVariables.Roleref,
               CultureInfo.DefaultThreadCurrentCulture.Name, string.IsNullOrEmpty(filter)
                  ? string.Format("{0} LIKE '{1}%'", pColumn, safeValue)
                  : string.Format("{0} AND {1} LIKE '{2}%'", filter, pColumn, safeValue)).FirstOrDefault();
         }
         return locOrderFiche;
      }

      protected override void subscribeEvents()
      {
         base.subscribeEvents();
         // Base events are wired first, then the four status and filter events raised by the view.
         listForm.AssignStatus += listForm_AssignStatus;
         listForm.ChangeStatus += listForm_ChangeStatus;
         listForm.ShowAllData += listForm_ShowAllData;
         listForm.ShowFilterControl += listForm_ShowFilterControl;
      }

      protected override bool validateDelete()
      {
         // Orders in Yukleniyor cannot be deleted, and neither can orders that still have lines.
         if (currEntity.STATUS == (short)LocOrderFicheStatuses.Yukleniyor)
         {
            ApplicationForm.ShowWarningMessage(MessageResources.the_status_of_the_order_cannot_be_deleted_because_it_is_not_appropriate);
            return false;
         }
         // This runs after the status re-check in listForm_Delete, so currEntity.STATUS here
         // already equals the reloaded database value.
         if (dbcontext.LOCLINE.Any(p => p.LOCORDERFICHEREF == currEntity.LOGICALREF))
         {
            ApplicationForm.ShowWarningMessage(string.Format(MessageResources.since_there_are_detail_lines_they_cannot_be_deleted_0_please_reset_them_first, Environment.NewLine));
            return false;
         }
         return true;
      }
      protected override void listForm_Delete()
      {
         // currentData fills currEntity from the grid's selected row. Without a selected row
         // nothing happens and no lock is taken.
         currentData();
         if (currEntity == null)
            return;
         int logicalRef = currEntity.LOGICALREF;
         // When the lock is refused, the whole delete is skipped. Every path inside the try, early
         // returns included, reaches the finally that releases the lock.
         if (ApplicationMethods.RecordLock(logicalRef, "LOCORDERFICHE", (int)findModuleEnumByTrcode(),
            (short)Enums.LockTypes.Siliniyor, string.Format(SystemResources.order_number_0, currEntity.FICHENO)))
         {
            try
            {
               // The status shown in the grid is kept so that it can be compared with the database
               // after the reload.
               var status = currEntity.STATUS;
               var deleteOrder = dbcontext.LOCORDERFICHE.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);
               if (deleteOrder == null)
               {
                  ApplicationForm.ShowInformationMessage(MessageResources.the_operation_cannot_be_performed_because_the_record_has_already_been_deleted_by_someone_else, TitleResources.delete);
                  listForm_Refresh();
                  return;
               }
               // Reload replaces any values cached by the context with the current database row,
               // so a change made by another user shows up in STATUS.
               dbcontext.Entry(deleteOrder).Reload();
               if (status != deleteOrder.STATUS)
               {
                  ApplicationForm.ShowInformationMessage(string.Format(MessageResources.the_order_status_was_changed_by_someone_else_0_After_the_order_list_is_refreshed_try_the_action_you_want_to_take_again, Environment.NewLine, TitleResources.delete));
                  listForm_Refresh();
                  return;
               }
               if (!validateDelete())
                  return;
               if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
               {
                  dbcontext.Entry(deleteOrder).State = EntityState.Deleted;
                  // Single throws if the parameter row is missing or duplicated, and short.Parse
                  // throws on a non-numeric value. Either lands in the catch and the delete is
                  // undone.
                  if (short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.LocationFeedingOrderBarcodeReservationDelete).VALUE) == 1)
                  {
                     dbcontext.PRO_BARCODE_RESERVATION_CANCEL(default(int?), default(int?), deleteOrder.LOGICALREF, default(int?), default(string), GlobalVariables.Userref).FirstOrDefault();
                  }
                  dbcontext.SaveChanges();
                  listForm_Refresh();
               }
            }
            catch
            {
               // The catch restores the entity states marked for deletion so that a later
               // SaveChanges does not repeat the failed delete.
               dbcontext.UndoDeletes();
               ApplicationForm.ShowErrorMessage(MessageResources.the_record_deletion_failed, TitleResources.error);
            }
            finally
            {
               ApplicationMethods.RecordUnLock(logicalRef, "LOCORDERFICHE",
                  (int)findModuleEnumByTrcode());
            }
         }
      }
      protected override void listForm_RecordInfo()
      {
         currentData();
         if (currEntity == null)
            return;
         // When the row no longer exists, FirstOrDefault gives null and the is test is false, so
         // nothing is shown. The same happens when the entity type does not implement
         // ILoggableEntity.
         if (dbcontext.LOCORDERFICHE.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF) is ILoggableEntity)
         {
            var recordInfoManager = new RecordInfoManager((int)findModuleEnumByTrcode(), currEntity.RecordId);
            recordInfoManager.Show();
         }
      }
      protected override void listForm_Refresh()
      {
           if (isDisposing) return;
           base.listForm_Refresh();
         // The status is re-assigned after the base refresh so that the view reflects the row now
         // selected, which may differ from the one selected before.
         listForm_AssignStatus();
      }

      /*----- Business -------------------------------------------------------------------------------------*/
      private Modules findModuleEnumByTrcode()
      {
         if (module.HasValue)
         {
            return module.Value;
         }
         // A preset module wins. Otherwise only LokasyonBesleme maps to a module, and every
         // other trcode throws.
         if ((Trcodes)Enum.Parse(typeof(Trcodes), trcode.ToString()) == Trcodes.LokasyonBesleme)
         {
            return Modules.LokasyonBesleme;
         }
         throw new ArgumentException();
      }
      /// <summary>
      /// Allowed transitions: Bekliyor→Askida; Yukleniyor→Duraklatildi; Tamamlandi→Yukleniyor or
      /// Sifirlandi; Duraklatildi→Yukleniyor or Sifirlandi; Sifirlandi→Yukleniyor;
      /// Askida→Bekliyor. Any status, Tamamlandi included, may move to Tamamlandi.
      /// </summary>
      private bool validateStatus(LOCORDERFICHE pLocOrderFiche, LocOrderFicheStatuses pLocOrderFicheStatuses)
      {
         if (pLocOrderFiche.STATUS == (short)LocOrderFicheStatuses.Bekliyor)
         {
            if (pLocOrderFicheStatuses == LocOrderFicheStatuses.Askida)
            {
               return true;
            }
         }
         if (pLocOrderFiche.STATUS == (short)LocOrderFicheStatuses.Yukleniyor)
         {
            if (pLocOrderFicheStatuses == LocOrderFicheStatuses.Duraklatildi || pLocOrderFicheStatuses == LocOrderFicheStatuses.Tamamlandi)
            {
               return true;
            }
         }
         if (pLocOrderFiche.STATUS == (short)LocOrderFicheStatuses.Tamamlandi)
         {
            if (pLocOrderFicheStatuses == LocOrderFicheStatuses.Yukleniyor || pLocOrderFicheStatuses == LocOrderFicheStatuses.Sifirlandi)
            {
               return true;
            }
         }
         // This catch-all must stay after the per-status checks. Only the Tamamlandi target is
         // affected, so moving it does not change other results.
         if (pLocOrderFicheStatuses == LocOrderFicheStatuses.Tamamlandi)
            return true;

         if (pLocOrderFiche.STATUS == (short)LocOrderFicheStatuses.Duraklatildi)
         {
            if (pLocOrderFicheStatuses == LocOrderFicheStatuses.Yukleniyor || pLocOrderFicheStatuses == LocOrderFicheStatuses.Sifirlandi || pLocOrderFicheStatuses == LocOrderFicheStatuses.Tamamlandi)
            {
               return true;
            }
         }
         if (pLocOrderFiche.STATUS == (short)LocOrderFicheStatuses.Sifirlandi)
         {
            if (pLocOrderFicheStatuses == LocOrderFicheStatuses.Yukleniyor)
            {
               return true;
            }
         }
         if (pLocOrderFiche.STATUS == (short)LocOrderFicheStatuses.Askida)
         {
            if (pLocOrderFicheStatuses == LocOrderFicheStatuses.Bekliyor)
            {
               return true;
            }
         }
         return false;
      }
      private bool complete(LOCORDERFICHE locOrderFiche)
      {
         // A null procedure result becomes 0 and counts as success. Any positive code blocks
         // completion.
         var returnCode = dbcontext.IS_LOCORDERFICHE_COMPLETE(GlobalVariables.Lgsetref, locOrderFiche.LOGICALREF, (short)LocOrderFicheStatuses.Tamamlandi).First().GetValueOrDefault();
         if (returnCode > 0)
         {
            // Only codes 26 and 102 show a message. Other positive codes still return false, but
            // silently.
            switch (returnCode)
            {
               case 26:
                  ApplicationForm.ShowWarningMessage(MessageResources.this_operation_cannot_take_place_without_a_one_to_one_match_between_the_quantities_in_the_order_and_the_quantities_read, TitleResources.complete);
                  break;
               case 102:
                  ApplicationForm.ShowWarningMessage(MessageResources.order_record_not_found, TitleResources.complete);
                  break;
            }
            return false;
         }
         return true;
      }
      private bool reset(LOCORDERFICHE locOrderFiche)
      {
         bool returnValue;
         if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_barcodes_read_will_be_canceled_0_are_you_sure_you_want_to_continue, Environment.NewLine), TitleResources.reset))
         {
            // Value throws when the procedure returns null. The exception is caught by
            // listForm_ChangeStatus, which shows its generic failure message.
            if (dbcontext.PRO_LOCLINE_CANCEL(locOrderFiche.LOGICALREF).First().Value)
            {
               ApplicationForm.ShowInformationMessage(MessageResources.the_barcodes_that_were_read_have_been_canceled);
               returnValue = true;
            }
            else
            {
               ApplicationForm.ShowWarningMessage(MessageResources.barcodes_cannot_be_deleted_because_they_see_movement);
               returnValue = false;
            }
         }
         else
         {
            returnValue = false;
         }
         return returnValue;
      }


      /*----- Events ---------------------------------------------------------------------------------------*/
      protected virtual void listForm_ChangeStatus(LocOrderFicheStatuses pLocOrderFicheStatus)
      {
         currentData();
         if (currEntity == null)
            return;
         int logicalRef = currEntity.LOGICALREF;
         // This uses the same lock, reload and compare sequence as listForm_Delete, with the
         // Degistiriliyor lock type. The lock is released in finally on every path.
         if (ApplicationMethods.RecordLock(logicalRef, "LOCORDERFICHE",
            (int)findModuleEnumByTrcode(), (short)Enums.LockTypes.Degistiriliyor, string.Format(SystemResources.order_number_0, currEntity.FICHENO)))
         {
            try
            {
               var status = currEntity.STATUS;
               var changeOrder = dbcontext.LOCORDERFICHE.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);
               if (changeOrder == null)
               {
                  ApplicationForm.ShowInformationMessage(MessageResources.the_operation_cannot_be_performed_because_the_record_has_already_been_deleted_by_someone_else, TitleResources.change_status);
                  listForm_Refresh();
                  return;
               }
               dbcontext.Entry(changeOrder).Reload();
               if (status != changeOrder.STATUS)
               {
                  ApplicationForm.ShowInformationMessage(string.Format(MessageResources.the_order_status_was_changed_by_someone_else_0_After_the_order_list_is_refreshed_try_the_action_you_want_to_take_again, Environment.NewLine, TitleResources.change_status));
                  listForm_Refresh();
                  return;
               }
               // The transition is checked against the reloaded row, not the grid row. An invalid
               // request returns without any message.
               if (!validateStatus(changeOrder, pLocOrderFicheStatus))
                  return;
               // complete and reset run before STATUS is assigned. A refused check, or answering
               // No to the reset prompt, leaves the order unchanged and unsaved.
               if (pLocOrderFicheStatus == LocOrderFicheStatuses.Tamamlandi)
               {
                  if (!complete(changeOrder))
                     return;
               }
               else if (pLocOrderFicheStatus == LocOrderFicheStatuses.Sifirlandi)
               {
                  if (!reset(changeOrder))
                     return;
               }
               changeOrder.STATUS = (short)pLocOrderFicheStatus;
               if (changeOrder.STATUS == (short)LocOrderFicheStatuses.Tamamlandi)
               {
                  // Only the Tamamlandi transition stamps a date. It uses local time.
                  changeOrder.COMPLETEDDATE = DateTime.Now;
               }
               dbcontext.SaveChanges();
               listForm_Refresh();
            }
            catch
            {
               // Unlike the delete path, this catch does not roll back tracked changes. It only
               // reports the failure.
               ApplicationForm.ShowErrorMessage(MessageResources.the_state_change_operation_failed, TitleResources.error);
            }
            finally
            {
               ApplicationMethods.RecordUnLock(logicalRef, "LOCORDERFICHE",
                  (int)findModuleEnumByTrcode());
            }
         }
      }
      protected virtual void listForm_ShowAllData(bool pAll)
      {
          // Without pAll the list shows only orders that are not Tamamlandi. An empty filter shows
          // everything.
          filter = pAll ? string.Empty : string.Format("LORF.STATUS<>{0}", (short)LocOrderFicheStatuses.Tamamlandi);
          listForm_Refresh();
      }


      protected virtual void listForm_AssignStatus()
      {
         currentData();
          // When no row is selected, the view receives -1 cast to the status enum.
          listForm.CurrLocOrderFicheStatus = (LocOrderFicheStatuses)(currEntity != null ? currEntity.STATUS : -1);
      }
      protected virtual void listForm_ShowFilterControl(GroupControl groupControl, GridColumn gridColumn, CheckEdit checkEdit)
      {
         // The panel acts as a toggle. Closing it clears its value, re-enables the show-all box,
         // hides the column and goes back to hiding completed orders.
         if (groupControl.Controls.Contains(filterUserControl))
         {
            filterUserControl.ClearValue();
            groupControl.Controls.Remove(filterUserControl);
            checkEdit.Enabled = true;
            gridColumn.Visible = false;
            listForm_ShowAllData(false);
         }
         else
         {
            #region Create filterUserControl if null
            // The control and its Filtered handler are created only once. This keeps the handler
            // from being subscribed again each time the panel reopens.
            if (filterUserControl == null)
            {
               filterUserControl = new FilterUserControl(gridColumn.Caption)
               {
                  Dock = DockStyle.Top
               };
               filterUserControl.BringToFront();
               filterUserControl.Filtered += filterUserControl_Filtered;
            }
            #endregion
            groupControl.Controls.Add(filterUserControl);
            // While the panel is open, the show-all box is forced off and disabled. The panel's
            // own filter then decides what the list shows.
            checkEdit.CheckState = CheckState.Unchecked;
            checkEdit.Enabled = false;
            gridColumn.Visible = true;
            filterUserControl.Focus();
         }
      }
      protected virtual void filterUserControl_Filtered(string value)
      {
         // This search only covers Tamamlandi orders. An empty value matches Tamamlandi orders with
         // no slip number, and a value such as A'1 becomes LIKE '%A''1%'.
         filter = string.IsNullOrEmpty(value) ? string.Format("LORF.STATUS={0} AND LORF.FICHENO IS NULL", (short)LocOrderFicheStatuses.Tamamlandi) : string.Format("LORF.STATUS={0} AND LORF.FICHENO LIKE '%{1}%'", (short)LocOrderFicheStatuses.Tamamlandi, value.Replace("'", "''"));
         listForm_Refresh();
      }
      #endregion
   }
}
