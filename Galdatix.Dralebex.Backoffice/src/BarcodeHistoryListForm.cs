/*
 * Shows a barcode's label state, history, locations and unit amounts, but performs no lookup
 * itself. When the user presses Enter in the barcode box or clicks Bul (F2), the form raises Find
 * with the typed text. The four grids then show whatever is assigned to the data-source
 * properties. Closing the form by any route raises ClosedView, and every event is raised through
 * ApplicationForm.RaiseEvent.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// One barcode's label state, history, locations and unit amounts.
    /// </summary>
    public partial class BarcodeHistoryListForm : XtraForm, IBaseView
    {
        public BarcodeHistoryListForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the controls to be localized already exist.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public ShowTypes ShowTypes { get; set; }

        public string BarcodeText
        {
            get { return barcodeTextEdit.Text; }
            set { barcodeTextEdit.Text = value; }
        }

        public PRO_LABEL_STATE InfoDataSource
        {
            // Returns null while the binding source holds the type instead of an instance.
            get { return infoBindingSource.DataSource as PRO_LABEL_STATE; }
            // Assigning null resets the source to the PRO_LABEL_STATE type, so the info grid keeps
            // its columns but shows no row.
            set { infoBindingSource.DataSource = (object)value ?? typeof(PRO_LABEL_STATE); }
        }

        public IList<PRO_BARCODE_HISTORY_VIEW> DataSource
        {
            // Returns null until a list has been assigned.
            get { return (IList<PRO_BARCODE_HISTORY_VIEW>)historyGridControl.DataSource; }
            set { historyGridControl.DataSource = value; }
        }

        public IList<PRO_BARCODE_LOCATION_VIEW> LocationDataSource
        {
            get { return (IList<PRO_BARCODE_LOCATION_VIEW>)locationGridControl.DataSource; }
            set { locationGridControl.DataSource = value; }
        }

        public IList<PRO_LABEL_CARD_UNITA_INFO> unitsDataSource
        {
            get { return (IList<PRO_LABEL_CARD_UNITA_INFO>)unitsGridControl.DataSource; }
            set { unitsGridControl.DataSource = value; }
        }

        public event Action ClosedView;
        public event Action<string> Find;

        private void findBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Find, BarcodeText);
        }

        private void barcodeTextEdit_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter starts a search; other keys just edit the text.
            if (e.KeyCode == Keys.Enter)
                ApplicationForm.RaiseEvent(Find, BarcodeText);
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing fires FormClosed, so ClosedView is raised once in that handler and not here.
            Close();
        }

        private void BarcodeHistoryListForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }
    }
}
