/*
 * Edits one SENDMAIL record bound through detailBindingSource, while the caller fills the report,
 * user, type and time lists and reads back the checked items and schedule text. Choosing a type in
 * the lookup switches the header-less tab control to the matching schedule page, and the radio
 * group on the monthly page decides which monthly pickers are enabled. The Save button commits
 * pending edits before raising Save, and checking a report raises ReportCheckend with its
 * position. ReportDataSource and UsersDataSource must be set before their Selected counterparts,
 * because those setters look records up in them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class SendMailSettingForm : DevExpress.XtraEditors.XtraForm, IDefinitionDetailView<SENDMAIL>
    {
        private ProcessTypes processType;

        public SendMailSettingForm()
        {
            this.InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #region |  Public Properties

        public IList<REPORT> ReportDataSource
        {
            get
            {
                return (IList<REPORT>)this.reportsBindingSource.DataSource;
            }

            set
            {
                this.reportsBindingSource.DataSource = value;
            }
        }

        public IList<USER> UsersDataSource
        {
            get
            {
                return (IList<USER>)this.usersBindingSource.DataSource;
            }

            set
            {
                this.usersBindingSource.DataSource = value;
            }
        }


        public IList<SENDMAIL_TYPE_DEFINITION> TypesDataSource
        {
            get
            {
                return (IList<SENDMAIL_TYPE_DEFINITION>)this.typesBindingSource.DataSource;
            }

            set
            {
                this.typesBindingSource.DataSource = value;
            }
        }

        public IList<TIME> TimesDataSource
        {
            get
            {
                return (IList<TIME>)this.timesBindingSource.DataSource;
            }

            set
            {
                this.timesBindingSource.DataSource = value;
            }
        }

        public IList<int> SelectedReports
        {
            get
            {
                // Returns the positions of the checked rows in list order, not LOGICALREF values,
                // whereas the setter below takes LOGICALREF keys.
                return this.reportsCheckedListBoxControl.CheckedIndices.Cast<int>().ToArray();
            }

            set
            {
                // ForceInitialize makes the list load its items from reportsBindingSource so
                // FindItem can locate the record. Keys with no matching report are skipped
                // silently. Items already checked stay checked.
                this.reportsCheckedListBoxControl.ForceInitialize();
                foreach (int key in value)
                {
                    REPORT record = this.ReportDataSource.FirstOrDefault(p => p.LOGICALREF == key);
                    if (record != null)
                    {
                        this.reportsCheckedListBoxControl.SetItemChecked(this.reportsCheckedListBoxControl.FindItem(record), true);
                    }
                }
            }
        }

        public IList<int> SelectedUsers
        {
            get
            {
                return this.usersCheckedListBoxControl.CheckedIndices.Cast<int>().ToArray();
            }

            set
            {
                // Same steps as SelectedReports: load the items first, then check each user whose
                // LOGICALREF matches a key, skipping keys with no match.
                this.usersCheckedListBoxControl.ForceInitialize();
                foreach (int key in value)
                {
                    USER record = this.UsersDataSource.FirstOrDefault(p => p.LOGICALREF == key);
                    if (record != null)
                    {
                        this.usersCheckedListBoxControl.SetItemChecked(this.usersCheckedListBoxControl.FindItem(record), true);
                    }
                }
            }
        }

        public int SelectedPeriod
        {
            get
            {
                // Zero-based index in tab page order, so 0 is once, 1 daily, 2 weekly and 3
                // monthly.
                return this.timeSettingXtraTabControl.SelectedTabPageIndex;
            }

            set
            {
                this.timeSettingXtraTabControl.SelectedTabPageIndex = value;
            }
        }

        public int CheckedReport
        {
            get
            {
                // Reads the selected row of the report list, which need not be a checked one.
                return this.reportsCheckedListBoxControl.SelectedIndex;
            }
        }

        public string Times
        {
            get
            {
                string result = "";
                var parts = new List<string>();
                // Each item becomes an invariant-culture string. TIME items use their Time value,
                // DateTime items format themselves, and anything else, such as the strings stored
                // by the setter, goes through Convert.ToString. The parts are then joined with
                // commas.
                foreach (object item in (System.Collections.IEnumerable)this.timesBindingSource.DataSource)
                {
                    parts.Add(item is TIME ? ((TIME)item).Time.ToString(CultureInfo.InvariantCulture) : item is DateTime ? ((DateTime)item).ToString(CultureInfo.InvariantCulture) : Convert.ToString(item, CultureInfo.InvariantCulture));
                }

                result = string.Join(",", parts);

                return result;
            }

            set
            {
                // The raw pieces become the grid's list as they are, so "08:00,17:30" yields two
                // strings, and an empty value yields one empty item.
                var items = value.Split(',');
                this.timesBindingSource.DataSource = items;
            }
        }
        #endregion

        #region |  Interface Members



        public ShowTypes ShowTypes { get; set; }

        public ProcessTypes ProcessType
        {
            get
            {
                return this.processType;
            }

            // Only View changes the form. Setting another value later does not undo read-only
            // mode or show Save again.
            set
            {
                this.processType = value;
                if (this.processType == ProcessTypes.View)
                {
                    ApplicationForm.ReadOnlyForm(this, true);
                    this.saveBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
        }


        public SENDMAIL DataSource
        {
            get
            {
                return (SENDMAIL)this.detailBindingSource.DataSource;
            }

            set
            {
                this.detailBindingSource.DataSource = value;
            }
        }

        public event Action Save;

        public event Action ClosedView;

        public event Action<int> ReportCheckend;
        #endregion

        #region | Events

        private void saveBarButtonItem_ItemClick(object pSender, DevExpress.XtraBars.ItemClickEventArgs pE)
        {
            // Validate pushes the focused editor's pending value into the bound SENDMAIL, so Save
            // listeners read the latest input.
            this.Validate();
            ApplicationForm.RaiseEvent(this.Save);

        }

        private void exitBarButtonItem_ItemClick(object pSender, DevExpress.XtraBars.ItemClickEventArgs pE)
        {
            this.Close();
        }

        private void radioGroup1_SelectedIndexChanged(object pSender, EventArgs pE)
        {
            // Index 0 enables the day-of-month picker. Any other index enables the ordinal and
            // weekday pickers instead. The weekday picker shares the DAYSOFWEEK binding with the
            // weekly page's editor.
            if (this.radioGroup1.SelectedIndex == 0)
            {
                this.daysCheckedComboBoxEdit.Enabled = true;
                this.monthPeriodCheckedComboBoxEdit.Enabled = false;
                this.daysOfWeekCheckedComboBoxEdit.Enabled = false;
            }
            else
            {
                this.daysCheckedComboBoxEdit.Enabled = false;
                this.monthPeriodCheckedComboBoxEdit.Enabled = true;
                this.daysOfWeekCheckedComboBoxEdit.Enabled = true;
            }
        }

        private void typeComboBoxEdit_EditValueChanged(object pSender, EventArgs pE)
        {
            int period = 0;
            // EditValue carries the TYPE member of the chosen definition. A positive n selects tab
            // n-1, so type 3 shows the weekly page. Null, non-numeric or non-positive values leave
            // the current page unchanged.
            if (this.typeComboBoxEdit.EditValue != null && int.TryParse(this.typeComboBoxEdit.EditValue.ToString(), out period))
            {
                if (period > 0)
                {
                    this.timeSettingXtraTabControl.SelectedTabPageIndex = period - 1;
                }
            }
        }


        private void timeRepositoryItemButtonEdit_ButtonClick(object pSender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs pE)
        {
            // Removes the focused row from the times grid, and with it the item from its bound
            // list.
            this.timesGridView.DeleteRow(this.timesGridView.FocusedRowHandle);
        }
        #endregion

        private void reportsCheckedListBoxControl_ItemCheck(object pSender, DevExpress.XtraEditors.Controls.ItemCheckEventArgs pE)
        {
            // Only a check raises the event. Unchecking raises nothing, and the value passed is
            // the item's position in the list.
            if (pE.State == CheckState.Checked)
            {
                ApplicationForm.RaiseEvent(this.ReportCheckend, pE.Index);
            }
        }
    }
}
