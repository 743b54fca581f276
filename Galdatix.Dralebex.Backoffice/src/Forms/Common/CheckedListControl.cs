using DevExpress.XtraEditors;
using ItemCheckEventArgs = DevExpress.XtraEditors.Controls.ItemCheckEventArgs;
using ItemCheckEventHandler = DevExpress.XtraEditors.Controls.ItemCheckEventHandler;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// A checked list over the rows of a data source. Each row shows its DisplayMember, and its
    /// check box shows the bool or bool? property named by CheckMember (null shows as
    /// indeterminate). A check the user makes is written back to that property before ItemCheck
    /// is raised; checks set by RefreshList raise nothing.
    /// </summary>
    public class CheckedListControl : CheckedListBoxControl
    {
        bool refreshing;

        public CheckedListControl()
        {
            base.ItemCheck += checkedListControl_ItemCheck;
            SelectedIndexChanged += checkedListControl_SelectedIndexChanged;
        }

        /// <summary>
        /// The rows to list; shown by RefreshList.
        /// </summary>
        public new object DataSource { get; set; }

        /// <summary>
        /// Name of the row property that holds the check state.
        /// </summary>
        public new string CheckMember { get; set; }

        /// <summary>
        /// The row of the selected item, or null.
        /// </summary>
        public object SelectedItem
        {
            get { return GetItem(SelectedIndex); }
        }

        public new event ItemCheckEventHandler ItemCheck;

        public event Action SelectedValueChanged;

        /// <summary>
        /// Lists the rows of DataSource again with their check states, keeping the selected
        /// position.
        /// </summary>
        public void RefreshList()
        {
            refreshing = true;
            try
            {
                var selectedIndex = SelectedIndex;
                var displayMember = DisplayMember;
                var valueMember = ValueMember;

                base.DataSource = null;
                ForceInitialize();
                base.DataSource = DataSource;
                DisplayMember = displayMember;
                ValueMember = valueMember;

                var list = (CheckedListBox)List;
                for (int i = 0; i < list.Items.Count; i++)
                {
                    var value = getCheckValue(list.Items[i]);
                    list.SetItemCheckState(i, value == true ? CheckState.Checked : value == false ? CheckState.Unchecked : CheckState.Indeterminate);
                }

                if (selectedIndex >= 0 && selectedIndex < list.Items.Count)
                    SelectedIndex = selectedIndex;
            }
            finally
            {
                refreshing = false;
            }
        }

        public void SetEnabled(bool pEnabled)
        {
            Enabled = pEnabled;
        }

        bool? getCheckValue(object pRow)
        {
            var property = pRow == null || string.IsNullOrEmpty(CheckMember) ? null : TypeDescriptor.GetProperties(pRow).Find(CheckMember, true);
            return property == null ? null : (bool?)property.GetValue(pRow);
        }

        void checkedListControl_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            var row = GetItem(e.Index);
            var value = e.State == CheckState.Checked ? true : e.State == CheckState.Unchecked ? false : (bool?)null;

            // A state equal to the row's value comes from RefreshList, not from the user.
            if (row == null || getCheckValue(row) == value)
                return;

            var property = TypeDescriptor.GetProperties(row).Find(CheckMember, true);
            if (property != null && !property.IsReadOnly && (value != null || Nullable.GetUnderlyingType(property.PropertyType) != null))
                property.SetValue(row, value);

            ItemCheck?.Invoke(this, e);
        }

        void checkedListControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!refreshing)
                SelectedValueChanged?.Invoke();
        }
    }
}
