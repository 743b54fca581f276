/*
 * Passes user actions to whoever handles its events: Find on the ribbon button or the Enter key in
 * the serial field, Delete on its button, and ClosedView once the window has closed. It does no
 * lookup or deletion itself. The handler reads SerialNo and assigns the found record to
 * DataSource, and the read-only item code, name, amount and unit fields are bound to that record.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Label cancel dialog: a serial number is looked up, its label shown, and deleted on request.
    /// </summary>
    public partial class LabelCancelForm : XtraForm, IBaseView
    {
        public LabelCancelForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, because the controls that the form's localization
            // acts on only exist from that call on.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// The serial number as typed, trimmed; empty when nothing is typed.
        /// </summary>
        public string SerialNo => serialNoTextEdit.Text.Trim();

        public PRO_BARCODE_INFO DataSource
        {
            get { return (PRO_BARCODE_INFO)barcodeInfoBindingSource.DataSource; }
            // Assigning a record here replaces the binding source's data, so all four bound
            // display fields show the new record together.
            set { barcodeInfoBindingSource.DataSource = value; }
        }

        public event Action ClosedView;
        public event Action FindBarcode;
        public event Action DeleteBarcode;

        private void findBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(FindBarcode);
        }

        private void deleteBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(DeleteBarcode);
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void serialNoTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key searches, so a serial number can be typed or scanned in and
            // looked up without reaching for the mouse.
            if (e.KeyCode == Keys.Return)
                ApplicationForm.RaiseEvent(FindBarcode);
        }

        private void LabelCancelForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs after every close, whether it came from the Close button or from the
            // window frame.
            ApplicationForm.RaiseEvent(ClosedView);
        }
    }
}
