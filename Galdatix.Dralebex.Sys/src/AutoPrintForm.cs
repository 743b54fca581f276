using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Sys
{
    /// <summary>
    /// The print service's dialog: install, uninstall, start and stop it, its frequency and the
    /// printers of this machine's FORMPRINT_SERVICE record. AutoPrintManager does the work.
    /// </summary>
    public partial class AutoPrintForm : XtraForm
    {
        private List<FORMPRINT_SERVICE_PRINTER> printers = new List<FORMPRINT_SERVICE_PRINTER>();

        public event Action InstallService = delegate { };
        public event Action UninstallService = delegate { };
        public event Action StartService = delegate { };
        public event Action StopService = delegate { };
        public event Action Save = delegate { };

        public AutoPrintForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        /// <summary>
        /// The FORMPRINT_SERVICE record; the frequency editor writes into it.
        /// </summary>
        public object DataSource
        {
            get { return bindingSource.DataSource; }
            set { bindingSource.DataSource = value; }
        }

        /// <summary>
        /// The printer list the grid shows; adding and deleting change this list only.
        /// </summary>
        public List<FORMPRINT_SERVICE_PRINTER> PrintersDataSource
        {
            get { return printers; }
            set
            {
                printers = value;
                printersGridControl.DataSource = printers;
            }
        }

        public void SetServiceStatus(string status)
        {
            serviceStatusValLabelControl.Text = status;
        }

        private void installBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            InstallService();
        }

        private void uninstallBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            UninstallService();
        }

        private void startBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StartService();
        }

        private void stopBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            StopService();
        }

        private void addPrinterBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A printer needs a name.
            if (string.IsNullOrWhiteSpace(printerNameTextEdit.Text))
            {
                return;
            }

            printers.Add(new FORMPRINT_SERVICE_PRINTER() { NAME = printerNameTextEdit.Text.Trim() });
            printerNameTextEdit.EditValue = null;
            printersGridView.RefreshData();
        }

        private void deletePrinterBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (printersGridView.GetFocusedRow() is FORMPRINT_SERVICE_PRINTER printer)
            {
                printers.Remove(printer);
                printersGridView.RefreshData();
            }
        }

        private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Posts the editor still open in the grid before the manager reads the list.
            printersGridView.PostEditor();
            Save();
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
    }
}
