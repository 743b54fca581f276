/*
 * Dialog that collects an Excel file path and a sheet name and leaves the transfer itself to
 * whoever subscribes to Transfer. Path and SheetName read the two editors and return an empty
 * string when an editor holds no value. The path button opens a file picker limited to .xlsx. The
 * transfer button disables the file inputs while the event is raised.
 */
using Galdatix.Dralebex.Common;
using System;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class LocationTransferFromExcelDialogForm : DevExpress.XtraEditors.XtraForm
    {
        public string Path
        {
            get
            {
                if (pathButtonEdit.EditValue == null)
                    return string.Empty;
                return pathButtonEdit.EditValue.ToString();
            }
        }
        public string SheetName
        {
            get
            {
                if (sheetNameTextEdit.EditValue == null)
                    return string.Empty;
                return sheetNameTextEdit.EditValue.ToString();
            }
        }

        public LocationTransferFromExcelDialogForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }
        private string openFileDialog()
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = @"Excel |*.xlsx";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    return dialog.FileName;
                }
            }
            // A cancelled picker returns an empty string, which then replaces any path chosen
            // before.
            return string.Empty;
        }

        private void pathButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            pathButtonEdit.EditValue = openFileDialog();
        }

        private void transferButton_Click(object sender, EventArgs e)
        {
            // Path and sheet name cannot be edited while Transfer handlers run; the inputs are
            // re-enabled once RaiseEvent returns.
            excelFileGroupControl.Enabled = false;

            ApplicationForm.RaiseEvent(Transfer);

            excelFileGroupControl.Enabled = true;

        }

        /// <summary>
        /// Handlers read Path and SheetName to find the file and sheet.
        /// </summary>
        public event Action Transfer;
    }
}
