/*
 * A view for moving a barcode's stock between locations, with no data access of its own. It
 * exposes the typed barcode, a single barcode-info record, the barcode's per-location rows and the
 * focused row. It turns Enter, the transfer button and closing into the FindBarcode, Transfer and
 * ClosedView events for a controller to handle.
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
    /// A barcode's stock by location; the selected location is the source of the move.
    /// </summary>
    public partial class LocationModifyForm : XtraForm, IBaseView
    {
        public LocationModifyForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public ShowTypes ShowTypes { get; set; }

        public string Barcode => barcodeTextEdit.Text;

        public PRO_BARCODE_INFO InfoDataSource
        {
            get { return infoBindingSource.DataSource as PRO_BARCODE_INFO; }
            // A null value resets the binding source to the PRO_BARCODE_INFO type instead of null,
            // so the info grid keeps its columns and shows no row; the getter's as-cast then
            // returns null.
            set { infoBindingSource.DataSource = (object)value ?? typeof(PRO_BARCODE_INFO); }
        }

        public IList<PRO_ITEM_LOCATION> ItemLocationDataSource
        {
            // Casts the grid's source back; it is null until a list is set.
            get { return (IList<PRO_ITEM_LOCATION>)itemLocationGridControl.DataSource; }
            set { itemLocationGridControl.DataSource = value; }
        }

        /// <summary>
        /// Null when no row is focused, for example when the grid is empty.
        /// </summary>
        public PRO_ITEM_LOCATION SelectedLocation => itemLocationGridView.GetFocusedRow() as PRO_ITEM_LOCATION;

        public event Action ClosedView;
        public event Action FindBarcode;
        public event Action Transfer;

        private void barcodeTextEdit_KeyUp(object sender, KeyEventArgs e)
        {
            // Only Enter starts a lookup; other keys just edit the barcode.
            if (e.KeyCode == Keys.Enter)
                ApplicationForm.RaiseEvent(FindBarcode);
        }

        private void transferBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Transfer);
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing raises FormClosed, which raises ClosedView.
            Close();
        }

        private void LocationModifyForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }
    }
}
