/*
 * Lists depot transfer orders. The list hides orders whose status is LogoyaAktarildi, and the form
 * gets copy and control-transfer actions on top of the base ones. Delete and control-transfer
 * follow the same steps: take the selected row, lock the record, and reload the order to catch a
 * deletion or status change by someone else. They then validate, write, refresh the list and
 * release the lock in finally. Undo resets the transfer flags on the order's stock fiches before
 * the base undo runs.
 */
using System;
using System.Linq;
using System.Data.Entity;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
	public class DepotTransferOrderListManager : OrderListManager<DepotTransferOrderListForm, DepotTransferOrderListManager, DepotTransferOrderDetailManager>
	{
		public DepotTransferOrderListManager()
			: base((short)Common.Enums.Trcodes.AmbarTransfer, string.Format("ORF.STATUS NOT IN ({0})", (short)Common.Enums.Statuses.LogoyaAktarildi), Common.Enums.Modules.AmbarTransfer)
		{
		}

		protected override void subscribeEvents()
		{
			// Base subscriptions are kept, and the two depot-specific events are added after them.
			base.subscribeEvents();
			listForm.CopyOrder += listForm_CopyOrder;
			listForm.ControlTransfer += listForm_ControlTransfer;
		}

		private void listForm_CopyOrder()
		{
			currentData();

			if (currEntity == null)
				return;

			// A fresh detail manager does the copy, so this list's dbcontext is not involved.
			new DepotTransferOrderDetailManager().CopyOrder(currEntity.LOGICALREF);
		}

		protected override void listForm_Delete()
		{
			currentData();

			if (currEntity == null)
				return;

			int logicalref = this.currEntity.LOGICALREF;
			var lockTrcode = this.findModuleEnumByTrcode();

			// If the lock fails, the method returns before the try. The finally unlock therefore
			// only runs for a lock this call actually took.
			if (!ApplicationMethods.RecordLock(logicalref, nameof(ORDERFICHE), (int)lockTrcode, (int)Common.Enums.LockTypes.Siliniyor,
				string.Format(Properties.SystemResources.order_number_0, currEntity.FICHENO)))
				return;

			try
			{
				// The status is read from the list row before the reload. Comparing it with the
				// reloaded value shows whether another user changed the order after the list was
				// loaded.
				var orderStatus = currEntity.STATUS;
				var order = dbcontext.ORDERFICHE.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);

				if (order == null)
				{
					ApplicationForm.ShowInformationMessage(Properties.MessageResources.the_operation_cannot_be_performed_because_the_record_has_already_been_deleted_by_someone_else, Properties.TitleResources.delete);
					listForm_Refresh();
					return;
				}

				// Without Reload, the context could return its cached entity, and the status check
				// would compare stale data.
				dbcontext.Entry(order).Reload();

				if (orderStatus != order.STATUS)
				{
					ApplicationForm.ShowInformationMessage(string.Format(Properties.MessageResources.the_order_status_was_changed_by_someone_else_0_After_the_order_list_is_refreshed_try_the_action_you_want_to_take_again, Environment.NewLine, Properties.TitleResources.delete));
					listForm_Refresh();
					return;
				}

				if (!validateDelete())
					return;

				if (ApplicationForm.ShowQuestionMessage(string.Format(Properties.MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
				{
					dbcontext.Entry(order).State = EntityState.Deleted;

					// Single throws if the parameter row is missing or duplicated, and short.Parse
					// throws on a non-numeric VALUE. Both land in the catch and report a failed
					// delete.
					if (short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.WarehouseTransferOrderBarcodeReservationDelete).VALUE) == (short)Common.OrderParameters.BoolParameterValue.Yes)
						dbcontext.PRO_BARCODE_RESERVATION_CANCEL(null, order.LOGICALREF, null, null, null, Common.GlobalVariables.Userref).FirstOrDefault();

					dbcontext.SaveChanges();
					listForm_Refresh();
				}
			}
			catch
			{
				// This reverts the Deleted state, so the shared dbcontext does not carry the
				// pending delete into a later SaveChanges.
				dbcontext.UndoDeletes();
				ApplicationForm.ShowErrorMessage(Properties.MessageResources.the_record_deletion_failed, Properties.TitleResources.error);
			}
			finally
			{
				ApplicationMethods.RecordUnLock(logicalref, nameof(ORDERFICHE), (int)findModuleEnumByTrcode());
			}
		}

		private void transferCheck()
		{
			currentData();

			if (currEntity == null)
				return;

			int logicalref = this.currEntity.LOGICALREF;

			// The lock uses the AmbarTransfer module directly, and the unlock in finally must pass
			// the same module.
			if (!ApplicationMethods.RecordLock(logicalref, nameof(ORDERFICHE), (int)Common.Enums.Modules.AmbarTransfer, (int)Common.Enums.LockTypes.TransferEdiliyor,
				string.Format(Properties.SystemResources.order_number_0, currEntity.FICHENO)))
				return;

			try
			{
				var orderStatus = currEntity.STATUS;
				var order = dbcontext.ORDERFICHE.FirstOrDefault(p => p.LOGICALREF == currEntity.LOGICALREF);

				if (order == null)
				{
					ApplicationForm.ShowInformationMessage(Properties.MessageResources.the_operation_cannot_be_performed_because_the_record_has_already_been_deleted_by_someone_else, string.Format(Properties.TitleResources.synchronize_and_0_transfer, Common.EnumHelper.GetEnumDescription2(Common.DbConnection.Erp)));
					listForm_Refresh();
					return;
				}

				dbcontext.Entry(order).Reload();

				if (orderStatus != order.STATUS)
				{
					ApplicationForm.ShowInformationMessage(string.Format(Properties.MessageResources.the_order_status_was_changed_by_someone_else_0_After_the_order_list_is_refreshed_try_the_action_you_want_to_take_again, Environment.NewLine, string.Format(Properties.TitleResources.synchronize_and_0_transfer, Common.EnumHelper.GetEnumDescription2(Common.DbConnection.Erp))));
					listForm_Refresh();
					return;
				}

				if (!validateTransferCheck(order))
					return;

				dbcontext.PRO_DEPOT_TRANSFER_CONTROL_SYNC(Common.GlobalVariables.Lgsetref, this.currEntity.LOGICALREF, Common.GlobalVariables.Userref);
				// The stored procedure runs first. The status change is then saved, which hides
				// the order from the filtered list after the refresh.
				order.STATUS = (short)Common.Enums.Statuses.LogoyaAktarildi;
				dbcontext.SaveChanges();

				listForm_Refresh();
			}
			catch
			{
				ApplicationForm.ShowErrorMessage(Properties.MessageResources.record_sync_failed, Properties.TitleResources.error);
			}
			finally
			{
				ApplicationMethods.RecordUnLock(logicalref, nameof(ORDERFICHE), (int)Common.Enums.Modules.AmbarTransfer);
			}
		}

		protected bool validateTransferCheck(ORDERFICHE pOrderfiche)
		{
			// Only orders whose reloaded status is KontrolTamamlandi may be synced. Any other
			// status shows a warning and stops the sync.
			if (pOrderfiche.STATUS != (short)Common.Enums.Statuses.KontrolTamamlandi)
			{
				ApplicationForm.ShowWarningMessage(Properties.MessageResources.the_order_status_is_not_available_for_synchronization);
				return false;
			}

			return true;
		}

		private void listForm_ControlTransfer()
		{
			transferCheck();
		}

		protected override bool undo(ORDERFICHE orderfiche)
		{
			// If at least one order line already points to a stock fiche, every stock fiche of the
			// order has ISTRANSFERED and LGFICHEREF cleared. The base undo then decides the
			// result.
			if (dbcontext.ORDERLINE.FirstOrDefault(p => p.ORDERFICHEREF == orderfiche.LOGICALREF && p.LGSTFICHEREF != null) != null)
			{
				orderfiche.STFICHE.ToList().ForEach(p =>
				{
					p.ISTRANSFERED = false;
					p.LGFICHEREF = null;
					dbcontext.Entry(p).State = EntityState.Modified;
				});
			}

			return base.undo(orderfiche);
		}
	}
}
