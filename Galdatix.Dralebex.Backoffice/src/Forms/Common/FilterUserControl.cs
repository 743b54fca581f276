using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// The filter bar the order list managers put above their grid: a caption (the filtered
    /// column's), a value box and a search button. Enter or the button raises Filtered with the
    /// typed value.
    /// </summary>
    public partial class FilterUserControl : XtraUserControl
    {
        public FilterUserControl(string pCaption)
        {
            InitializeComponent();
            captionLabelControl.Text = pCaption;
        }

        public event Action<string> Filtered;

        public void ClearValue()
        {
            valueTextEdit.EditValue = null;
        }

        /// <summary>
        /// Puts the cursor into the value box.
        /// </summary>
        public new bool Focus()
        {
            return valueTextEdit.Focus();
        }

        private void raiseFiltered()
        {
            ApplicationForm.RaiseEvent(Filtered, valueTextEdit.Text.Trim());
        }

        private void searchSimpleButton_Click(object sender, EventArgs e)
        {
            raiseFiltered();
        }

        private void valueTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                raiseFiltered();
        }
    }
}
