/*
 * Acts as a passive view over three grids (client, barcode, item) and the lookup edits on its
 * tabs. It exposes their data sources, typed texts and mark selections as properties for a
 * presenter to read and fill. Each user action becomes one of its events, raised through
 * ApplicationForm.RaiseEvent. The presenter's answers come back through the Curr* setters, which
 * show the chosen CODE. CurrClientFind and CurrItem then raise FindCode or FindItemCode
 * themselves. SelectionTypes and SelectionTypeItemRev must be set to Single or Multi before any
 * Selected* property is read.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Client and order links of barcodes: tab 0 one barcode, tab 1 a client's barcodes, tab 2 an
    /// item's barcodes. Tabs 1 and 2 mark rows for the bulk changes.
    /// </summary>
    public partial class ClientReservationForm : XtraForm, IBaseSelectionListView<PRO_CLIENT_REZERVATION_VIEW>
    {
        /// <summary>
        /// Stores whatever was assigned, but only Single and Multi also build a MarkSelection on
        /// the client grid.
        /// </summary>
        private SelectionTypes _selectionTypes;
        private SelectionTypes _selectionTypeItemRev;
        /// <summary>
        /// Stays null until SelectionTypes is set to Single or Multi. SelectedItem and
        /// SelectedItems dereference it, so they need that setter to have run first.
        /// </summary>
        private MarkSelection<PRO_CLIENT_REZERVATION_VIEW> _markSelection;
        private MarkSelection<PRO_ITEM_CLIENT_REZERVATION_VIEW> _markSelectionItemRev;
        /// <summary>
        /// Each of these clients sits behind a property whose setter also writes the client's CODE
        /// into the matching button edit.
        /// </summary>
        private LG_CLIENTS_VIEW _currClientBarcodeRev, _currClientFind, _currClientRev, _currClientItemRev;
        private LG_ITEMS_VIEW _currItem;

        public ClientReservationForm()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the form's controls exist when the "tr"
            // localization is applied.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        #region Properties

        public ShowTypes ShowTypes { get; set; }

        public int TabControlIndex => reservationXtraTabControl.SelectedTabPageIndex;

        /// <summary>
        /// Counts only the client grid's rows; the barcode and item grids have no count property
        /// here.
        /// </summary>
        public int RowCount => clientGridView.RowCount;

        public IList<PRO_CLIENT_REZERVATION_VIEW> DataSource
        {
            // The cast expects the list type the setter takes; a null source reads back as null.
            get { return (IList<PRO_CLIENT_REZERVATION_VIEW>)clientGridControl.DataSource; }
            set { clientGridControl.DataSource = value; }
        }

        public IList<PRO_BARCODE_CLIENT_REZERVATION_VIEW> BarcodeDataSource
        {
            get { return (IList<PRO_BARCODE_CLIENT_REZERVATION_VIEW>)barcodeGridControl.DataSource; }
            set { barcodeGridControl.DataSource = value; }
        }

        public IList<PRO_ITEM_CLIENT_REZERVATION_VIEW> ItemDataSource
        {
            get { return (IList<PRO_ITEM_CLIENT_REZERVATION_VIEW>)itemGridControl.DataSource; }
            set { itemGridControl.DataSource = value; }
        }

        public SelectionTypes SelectionTypes
        {
            get { return _selectionTypes; }
            set
            {
                _selectionTypes = value;
                // Any other value updates the stored type but keeps the previous MarkSelection.
                // The bool passed is true only for Multi, e.g. Single gives false.
                if (value == SelectionTypes.Single || value == SelectionTypes.Multi)
                    _markSelection = new MarkSelection<PRO_CLIENT_REZERVATION_VIEW>(clientGridView, value == SelectionTypes.Multi);
            }
        }

        public SelectionTypes SelectionTypeItemRev
        {
            get { return _selectionTypeItemRev; }
            set
            {
                _selectionTypeItemRev = value;
                // Same rule as SelectionTypes, applied to the item grid and its own MarkSelection.
                if (value == SelectionTypes.Single || value == SelectionTypes.Multi)
                    _markSelectionItemRev = new MarkSelection<PRO_ITEM_CLIENT_REZERVATION_VIEW>(itemGridView, value == SelectionTypes.Multi);
            }
        }

        public MarkSelection<PRO_CLIENT_REZERVATION_VIEW> MarkSelection => _markSelection;
        public MarkSelection<PRO_ITEM_CLIENT_REZERVATION_VIEW> MarkSelectionItemRev => _markSelectionItemRev;
        /// <summary>
        /// The marked rows come from MarkSelection, while SelectedLine below uses the barcode
        /// grid's focused row instead.
        /// </summary>
        public PRO_CLIENT_REZERVATION_VIEW SelectedItem => _markSelection.Selection;
        public IList<PRO_CLIENT_REZERVATION_VIEW> SelectedItems => _markSelection.SelectionList;
        public IList<PRO_ITEM_CLIENT_REZERVATION_VIEW> SelectedItemsItemRev => _markSelectionItemRev.SelectionList;

        /// <summary>
        /// The as-cast yields null when no row is focused or the focused object is of another type.
        /// </summary>
        public PRO_BARCODE_CLIENT_REZERVATION_VIEW SelectedLine => barcodeGridView.GetFocusedRow() as PRO_BARCODE_CLIENT_REZERVATION_VIEW;

        public string BarcodeText => barcodeTextEdit.Text;
        public string ClientCodeText => clientFindButtonEdit.Text;
        public string ItemCodeText => itemButtonEdit.Text;

        /// <summary>
        /// Target client of the barcode tab.
        /// </summary>
        public LG_CLIENTS_VIEW CurrClientBarcodeRev
        {
            get { return _currClientBarcodeRev; }
            // The null-conditional clears the edit's text when the client is set to null.
            set { _currClientBarcodeRev = value; clientBarcodeRevButtonEdit.Text = value?.CODE; }
        }

        /// <summary>
        /// The client whose barcodes the client tab lists; choosing one lists them.
        /// </summary>
        public LG_CLIENTS_VIEW CurrClientFind
        {
            get { return _currClientFind; }
            set
            {
                _currClientFind = value;
                clientFindButtonEdit.Text = value?.CODE;
                // The text is written before the event, so a FindCode handler reading
                // ClientCodeText sees the new code. Setting null clears the edit without starting
                // a search.
                if (value != null)
                    ApplicationForm.RaiseEvent(FindCode, value.CODE);
            }
        }

        /// <summary>
        /// Target client of the client tab.
        /// </summary>
        public LG_CLIENTS_VIEW CurrClientRev
        {
            get { return _currClientRev; }
            set { _currClientRev = value; clientRevButtonEdit.Text = value?.CODE; }
        }

        /// <summary>
        /// Target client of the item tab.
        /// </summary>
        public LG_CLIENTS_VIEW CurrClientItemRev
        {
            get { return _currClientItemRev; }
            set { _currClientItemRev = value; clientItemRevButtonEdit.Text = value?.CODE; }
        }

        /// <summary>
        /// The item whose barcodes the item tab lists; choosing one lists them.
        /// </summary>
        public LG_ITEMS_VIEW CurrItem
        {
            get { return _currItem; }
            set
            {
                _currItem = value;
                itemButtonEdit.Text = value?.CODE;
                // As with CurrClientFind, the text is set first, and a null item only clears the
                // edit.
                if (value != null)
                    ApplicationForm.RaiseEvent(FindItemCode, value.CODE);
            }
        }

        #endregion

        #region Events

        public event Action ClosedView;
        public event Action Accept;
        public event Action Cancel;
        /// <summary>
        /// Each selection event carries a string, an object and a bool. Button clicks send
        /// (string.Empty, null, true); Enter sends ("CODE", typed text, false).
        /// </summary>
        public event Action<string, object, bool> ClientSelection;
        public event Action<string, object, bool> ItemSelection;
        public event Action<string, object, bool> ClientSelectionFind;
        public event Action<string, object, bool> ClientSelectionRev;
        public event Action<string, object, bool> ClientItemSelectionRev;
        /// <summary>
        /// Its int argument is always 0 here, since it is raised only from the order edit's button.
        /// </summary>
        public event Action<string, int, bool> OrderSelection;
        public event Action<string> FindBarcode;
        public event Action<string> FindCode;
        public event Action<string> FindItemCode;
        public event Action Rupture;
        public event Action ClientRezervation;
        public event Action RezervationRupture;

        #endregion

        /// <summary>
        /// The form has no restore-layout command, so no default layout is kept.
        /// </summary>
        public void GetDefaultLayout()
        {
        }

        /// <summary>
        /// A selection edit's button opens the picker; Enter looks its text up as a CODE.
        /// </summary>
        private static void raiseSelection(Action<string, object, bool> selection, ButtonEdit edit, KeyEventArgs e)
        {
            // A null KeyEventArgs marks a button click. On KeyUp, only Enter raises anything;
            // other keys are ignored. For example, typing C01 then Enter raises ("CODE", "C01",
            // false).
            if (e == null)
                ApplicationForm.RaiseEvent(selection, string.Empty, (object)null, true);
            else if (e.KeyCode == Keys.Enter)
                ApplicationForm.RaiseEvent(selection, "CODE", (object)edit.Text, false);
        }

        /// <summary>
        /// Each button edit has two handlers: ButtonClick passes null to open the picker, and KeyUp
        /// passes its args for the Enter lookup. Each edit is routed to its own selection event.
        /// </summary>
        private void clientBarcodeRevButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e) => raiseSelection(ClientSelection, clientBarcodeRevButtonEdit, null);
        private void clientBarcodeRevButtonEdit_KeyUp(object sender, KeyEventArgs e) => raiseSelection(ClientSelection, clientBarcodeRevButtonEdit, e);
        private void clientFindButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e) => raiseSelection(ClientSelectionFind, clientFindButtonEdit, null);
        private void clientFindButtonEdit_KeyUp(object sender, KeyEventArgs e) => raiseSelection(ClientSelectionFind, clientFindButtonEdit, e);
        private void clientRevButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e) => raiseSelection(ClientSelectionRev, clientRevButtonEdit, null);
        private void clientRevButtonEdit_KeyUp(object sender, KeyEventArgs e) => raiseSelection(ClientSelectionRev, clientRevButtonEdit, e);
        private void itemButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e) => raiseSelection(ItemSelection, itemButtonEdit, null);
        private void itemButtonEdit_KeyUp(object sender, KeyEventArgs e) => raiseSelection(ItemSelection, itemButtonEdit, e);
        private void clientItemRevButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e) => raiseSelection(ClientItemSelectionRev, clientItemRevButtonEdit, null);
        private void clientItemRevButtonEdit_KeyUp(object sender, KeyEventArgs e) => raiseSelection(ClientItemSelectionRev, clientItemRevButtonEdit, e);

        private void orderButtonEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The order edit has only the button path, with no keyboard lookup by code.
            ApplicationForm.RaiseEvent(OrderSelection, string.Empty, 0, true);
        }

        private void barcodeTextEdit_KeyUp(object sender, KeyEventArgs e)
        {
            // Enter sends the current barcode text as typed, even when it is empty.
            if (e.KeyCode == Keys.Enter)
                ApplicationForm.RaiseEvent(FindBarcode, BarcodeText);
        }

        private void clientRezervationBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClientRezervation);
        }

        private void rezervationRuptureBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(RezervationRupture);
        }

        private void ruptureBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Rupture);
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing here ends in FormClosed, which raises ClosedView; closing the form any other
            // way raises it too.
            Close();
        }

        private void ClientReservationForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }
    }
}
