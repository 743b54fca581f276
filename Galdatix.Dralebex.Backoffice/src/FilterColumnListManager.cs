/*
 * Shows a modal, single-selection list of a report's columns and routes the list form's New,
 * Modify, View, Copy and Delete actions to a FilterColumnDetailManager built for the same report.
 * Show sets up layout, subscribes handlers and loads data before ShowDialog blocks, so every
 * handler runs while the dialog is open. Handlers read the current selection into currEntity
 * first, and editing managers raise SomethingChanged to reload the grid.
 */
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
	public class FilterColumnListManager
	{
		private REPORT currReport;
		private REPORT_COLUMN currEntity;
		/// <summary>
		/// Assigned only inside Show's using block; every handler assumes it is the open form.
		/// </summary>
		private FilterColumnListForm listForm;

		public FilterColumnListManager(REPORT pReport)
		{
			currReport = pReport;
		}

		public void Show()
		{
			using (new GaldatixSplashScreen<PleaseWaitForm>())
			{
				using (listForm = ApplicationForm.CreateModalForm<FilterColumnListForm>())
				{
					listForm.StartPosition = FormStartPosition.CenterScreen;

					listForm.SelectionTypes = SelectionTypes.Single;

					listForm.GetDefaultLayout();
					ApplicationForm.ReadUserLayout(listForm);
					subscribeEvents();
					getData();

					listForm.ShowDialog();
				}
			}
		}

		private void subscribeEvents()
		{
			listForm.New += addNew;
			listForm.Modify += modify;
			listForm.Delete += delete;
			listForm.View += view;
			listForm.RefreshData += refresh;
			listForm.ClosedView += formClosed;
            listForm.Copy += copy;
		}

		private void getData()
		{
			// Binds a snapshot list, so added or removed columns appear only when refresh
			// reassigns it.
			listForm.DataSource = currReport.REPORT_COLUMN.ToList();
		}

		private void currentData()
		{
			currEntity = listForm.SelectedItem;
		}

		/// <summary>
		/// Persists the grid layout that Show restored with ReadUserLayout.
		/// </summary>
		void formClosed()
		{
			ApplicationForm.SaveUserLayout(listForm, false);
		}

		private void addNew()
		{
			FilterColumnDetailManager filterColumnManager = new FilterColumnDetailManager(currReport);
			filterColumnManager.SomethingChanged += refresh;
			filterColumnManager.New();
		}

		private void modify()
		{
			currentData();
			if (currEntity == null)
			{
				return;
			}

			FilterColumnDetailManager filterColumnManager = new FilterColumnDetailManager(currReport);
			filterColumnManager.SomethingChanged += refresh;
			filterColumnManager.Modify(currEntity);
		}

		private void view()
		{
			currentData();
			if (currEntity == null)
			{
				return;
			}

			// No SomethingChanged handler is attached here, so viewing never reloads the grid.
			FilterColumnDetailManager filterColumnManager = new FilterColumnDetailManager(currReport);
			filterColumnManager.View(currEntity);
		}

		private void delete()
		{
			currentData();
			if (currEntity == null)
			{
				return;
			}

			if (!validateDelete())
			{
				return;
			}
			
			if (ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
			{
				// Removes the column from the in-memory report collection only; nothing is saved
				// here.
				currReport.REPORT_COLUMN.Remove(currEntity);
				refresh();
			}
		}

		private void copy()
		{
			currentData();
			if (currEntity == null)
			{
				return;
			}

			FilterColumnDetailManager filterColumnManager = new FilterColumnDetailManager(currReport);
			filterColumnManager.SomethingChanged += refresh;
			filterColumnManager.Copy(currEntity);
		}

		private void refresh()
		{
			getData();
		}

		private bool validateDelete()
		{
			using (EntityModelContainer entityModelContainer = new EntityModelContainer())
			{
				// Deletion is refused when any stored filter of this report contains the column
				// name anywhere in its text, as a plain substring test.
				if (entityModelContainer.REPORT_FILTER.Any(p => p.REPORTREF == currReport.LOGICALREF && p.FILTERTEXT.Contains(currEntity.COLUMNNAME)))
				{
					XtraMessageBox.Show(MessageResources.the_record_cannot_be_deleted_as_it_is_used_in_filtering, TitleResources.delete, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
					return false;
				}
			}
			return true;
		}

	}
}
