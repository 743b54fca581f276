/*
 * Serves as a passive view for re-printing packet labels: it shows data and raises events, with no
 * logic of its own. The trimmed barcode goes out through Find, on Enter or the find button, and
 * handlers fill InfoDataSource and LabelDesignDataSource. Print and PrintPreview validate the form
 * first, then let handlers read SelectedLabelDesign. Closing by any route raises ClosedView.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Packet label re-print dialog: a packet barcode is looked up, its packet shown, and its label
    /// printed or previewed with the chosen design.
    /// </summary>
    public partial class PacketLabelRePrintForm : XtraForm, IBaseView
    {
        public PacketLabelRePrintForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public ShowTypes ShowTypes { get; set; }

        public PRINT_PACKET_INFO InfoDataSource
        {
            get { return infoBindingSource.DataSource as PRINT_PACKET_INFO; }
            // A null packet binds the type instead, so the bound controls keep their fields but
            // show no values.
            set { infoBindingSource.DataSource = (object)value ?? typeof(PRINT_PACKET_INFO); }
        }

        public List<LABEL_DESIGN> LabelDesignDataSource
        {
            get { return labelDesignBindingSource.DataSource as List<LABEL_DESIGN>; }
            set { labelDesignBindingSource.DataSource = value; }
        }

        public LABEL_DESIGN SelectedLabelDesign
        {
            get { return labelDesignLookUpEdit.GetSelectedDataRow() as LABEL_DESIGN; }
            // Selection goes by LOGICALREF, and a null design clears the lookup.
            set { labelDesignLookUpEdit.EditValue = value?.LOGICALREF; }
        }

        public event Action ClosedView;
        public event Action<string> Find;
        public event Action Print;
        public event Action PrintPreview;

        private void barcodeTextEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                ApplicationForm.RaiseEvent(Find, barcodeTextEdit.Text.Trim());
        }

        private void findBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Find, barcodeTextEdit.Text.Trim());
        }

        private void printBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Validate commits a pending editor value, such as a design just picked, before Print
            // handlers read SelectedLabelDesign.
            Validate();
            ApplicationForm.RaiseEvent(Print);
        }

        private void previewBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Validate();
            ApplicationForm.RaiseEvent(PrintPreview);
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void PacketLabelRePrintForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Raised however the form closes, through the exit button or the window frame.
            ApplicationForm.RaiseEvent(ClosedView);
        }
    }
}
