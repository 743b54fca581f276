using System;
using DevExpress.XtraEditors;

namespace Galdatix.Dralebex.Sys.Forms.BarcodeConfig
{
    /// <summary>
    /// Lists the barcode template's parts with their lengths; only the lengths are edited.
    /// </summary>
    public partial class BarcodeConfigForm : XtraForm
    {
        public event Action Save = delegate { };

        public BarcodeConfigForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public object DataSource
        {
            get { return barcodeTemplateGridControl.DataSource; }
            set { barcodeTemplateGridControl.DataSource = value; }
        }

        private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Posts the cell still being edited before the manager saves.
            barcodeTemplateGridView.PostEditor();
            Save();
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
    }
}
