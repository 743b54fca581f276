/*
 * Acts as the view for editing one barcode template: editors bind through detailBindingSource to
 * the CLIENT_BARCODE_TEMPLATE given in DataSource, and the grid edits its detail rows. Lookup
 * lists and the chosen client and item are pushed in through properties, and user actions go out
 * only as events, so whoever subscribes does the loading, searching and saving. Client and item
 * editors are not data-bound: their text comes from the CurrClient and CurrItem setters, and typed
 * text leaves only through the selection events. Validate is called before Save, RemoveClient,
 * RemoveItem and CurrMethodChanged are raised, so pending editor values are already in the bound
 * objects when handlers read them.
 */
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class ClientBarcodeTemplateDefinitionDetailForm : XtraForm, IDefinitionDetailView<CLIENT_BARCODE_TEMPLATE>
    {
        public Galdatix.Dralebex.Common.Enums.ShowTypes ShowTypes { get; set; }

        private LG_CLIENTS_VIEW _currClient;
        private LG_ITEMS_VIEW _currItem;
        private Galdatix.Dralebex.Common.Enums.ProcessTypes _processType;
        /// <summary>
        /// Setting Modify makes the whole form read-only and hides the save button; nothing here
        /// reverses that if another value is set later.
        /// </summary>
        public Galdatix.Dralebex.Common.Enums.ProcessTypes ProcessType
        {
            get { return _processType; }
            set
            {
                _processType = value;
                if (_processType == Common.Enums.ProcessTypes.Modify)
                {
                    ApplicationForm.ReadOnlyForm(this, true);
                    saveBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
        }

        /// <summary>
        /// The designer sets this binding source to a Type, so reading before a template is
        /// assigned makes the cast throw; assign first.
        /// </summary>
        public CLIENT_BARCODE_TEMPLATE DataSource
        {
            get { return (CLIENT_BARCODE_TEMPLATE)detailBindingSource.DataSource; }
            set { detailBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Setting a client shows its CODE and DEFINITION_ in the two client editors, and null
        /// clears both; these editors are not bound, so the entity is not changed here.
        /// </summary>
        public LG_CLIENTS_VIEW CurrClient
        {
            get { return _currClient; }
            set
            {
                _currClient = value;
                if (_currClient != null)
                {
                    clientCodeButtonEdit.Text = _currClient.CODE;
                    clientDefinitionButtonEdit.Text = _currClient.DEFINITION_;
                }
                else
                {
                    clientCodeButtonEdit.Text = null;
                    clientDefinitionButtonEdit.Text = null;
                }
            }
        }
        /// <summary>
        /// Same as CurrClient but fills the item editors from CODE and NAME; null clears both.
        /// </summary>
        public LG_ITEMS_VIEW CurrItem
        {
            get { return _currItem; }
            set 
            {
                _currItem = value;
                if (_currItem != null)
                {
                    itemCodeButtonEdit.Text = _currItem.CODE;
                    itemNameButtonEdit.Text = _currItem.NAME;
                }
                else
                {
                    itemCodeButtonEdit.Text = null;
                    itemNameButtonEdit.Text = null;
                }
            }
        }
        /// <summary>
        /// Like DataSource, these list getters cast the binding source's content and throw if they
        /// are read before a list is assigned.
        /// </summary>
        public IList<CLIENT_BARCODE_TEMPLATE_METHOD> MethodsDataSource
        {
            get { return (IList<CLIENT_BARCODE_TEMPLATE_METHOD>)methodsBindingSource.DataSource; }
            set { methodsBindingSource.DataSource = value; }
        }
        /// <summary>
        /// Shares its element type with ClientBarcodeFieldsDataSource but uses its own binding
        /// source, so the result type lookup and the grid's field lookup can hold different lists.
        /// </summary>
        public IList<PRO_CLIENT_BARCODE_FIELD_VIEW> ResultBarcodeTypesDataSource
        {
            get { return (IList<PRO_CLIENT_BARCODE_FIELD_VIEW>)resultBarcodeTypesBindingSource.DataSource; }
            set { resultBarcodeTypesBindingSource.DataSource = value; }
        }
        /// <summary>
        /// The sense is inverted: true makes the separator editable, false locks it and clears its
        /// shown text; the designer starts it read-only.
        /// </summary>
        public bool speratorTextEditReadOnly
        { 
            set 
            {
                if (value) speratorTextEdit.ReadOnly = false;
                else
                {
                    speratorTextEdit.ReadOnly = true;
                    speratorTextEdit.Text = null; 
                }
            } 
        }
        public IList<PRO_CLIENT_BARCODE_FIELD_VIEW> ClientBarcodeFieldsDataSource
        {
            get { return (IList<PRO_CLIENT_BARCODE_FIELD_VIEW>)clientBarcodeFieldsBindingSource.DataSource; }
            set { clientBarcodeFieldsBindingSource.DataSource = value; }
        }
        public IList<CLIENT_BARCODE_TEMPLATE_DETAIL> ClientBarcodeTemplateDetailsDataSource
        {
            get { return (IList<CLIENT_BARCODE_TEMPLATE_DETAIL>)clientBarcodeTemplateDetailsBindingSource.DataSource; }
            set { clientBarcodeTemplateDetailsBindingSource.DataSource = value; }
        }

        #region Events
        /// <summary>
        /// Selection events carry a field name ("CODE", "DEFINITION_", "NAME" or empty), the
        /// editor's text (or null) and a flag that is false for Enter and true for F6 or the editor
        /// button.
        /// </summary>
        public event Action Save;
        public event Action ClosedView;
        public event Action<string, object, bool> ClientSelection;
        public event Action<string, object, bool> ItemSelection;
        public event Action<int> CurrMethodChanged;
        public event Action RemoveClient;
        public event Action RemoveItem;
        #endregion

        /// <summary>
        /// Localization runs after InitializeComponent so every control it touches already exists.
        /// </summary>
        public ClientBarcodeTemplateDefinitionDetailForm()
        {
            InitializeComponent();

            LocalizationManager.LocalizateForm(this, "tr");
        }

        /// <summary>
        /// Validate commits the focused editor into the bound entity, so Save handlers see the last
        /// typed value.
        /// </summary>
        private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Validate();
            ApplicationForm.RaiseEvent(this.Save);
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Raised for every close, whether from the exit button or the window itself.
        /// </summary>
        private void ClientBarcodeTemplateDefinitionDetailForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.ClosedView);
        }

        /// <summary>
        /// The button sends no field and no value with the flag set; both client editors behave the
        /// same on click.
        /// </summary>
        private void clientCodeButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (ClientSelection != null)
            {
                this.ClientSelection(string.Empty, null, true);
            }
        }

        /// <summary>
        /// Enter searches by CODE with flag false, F6 with flag true. Delete raises RemoveClient,
        /// but only while ClientSelection has a handler, since each branch tests that event.
        /// </summary>
        private void clientCodeButtonEdit_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if(e.KeyCode == System.Windows.Forms.Keys.Return && ClientSelection != null)
            {
                this.ClientSelection("CODE",this.clientCodeButtonEdit.Text,false);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F6 && ClientSelection != null)
            {
                this.ClientSelection("CODE", this.clientCodeButtonEdit.Text,true);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Delete && ClientSelection != null)
            {
                this.Validate();
                ApplicationForm.RaiseEvent(this.RemoveClient);
            }
        }

        private void clientDefinitionButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (ClientSelection != null)
            {
                this.ClientSelection(string.Empty, null, true);
            }
        }

        /// <summary>
        /// Same key handling as the code editor, but searches by DEFINITION_ using this editor's
        /// text.
        /// </summary>
        private void clientDefinitionButtonEdit_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return && ClientSelection != null)
            {
                this.ClientSelection("DEFINITION_", this.clientDefinitionButtonEdit.Text, false);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F6 && ClientSelection != null)
            {
                this.ClientSelection("DEFINITION_", this.clientDefinitionButtonEdit.Text, true);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Delete && ClientSelection != null)
            {
                this.Validate();
                ApplicationForm.RaiseEvent(this.RemoveClient);
            }
        }

        /// <summary>
        /// Item counterpart of the client button: empty field, null value, flag true.
        /// </summary>
        private void itemCodeButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (ItemSelection != null)
            {
                this.ItemSelection(string.Empty, null, true);
            }
        }

        /// <summary>
        /// Enter and F6 search items by CODE; Delete validates then raises RemoveItem, gated on
        /// ItemSelection having a handler.
        /// </summary>
        private void itemCodeButtonEdit_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return && ItemSelection != null)
            {
                this.ItemSelection("CODE", this.itemCodeButtonEdit.Text, false);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F6 && ItemSelection != null)
            {
                this.ItemSelection("CODE", this.itemCodeButtonEdit.Text, true);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Delete && ItemSelection != null)
            {
                this.Validate();
                ApplicationForm.RaiseEvent(this.RemoveItem);
            }
        }

        private void itemNameButtonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (ItemSelection != null)
            {
                this.ItemSelection(string.Empty, null, true);
            }
        }

        /// <summary>
        /// Same as the item code handler but searches by NAME with this editor's text.
        /// </summary>
        private void itemNameButtonEdit_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return && ItemSelection != null)
            {
                this.ItemSelection("NAME", this.itemNameButtonEdit.Text, false);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F6 && ItemSelection != null)
            {
                this.ItemSelection("NAME", this.itemNameButtonEdit.Text, true);
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Delete && ItemSelection != null)
            {
                this.Validate();
                ApplicationForm.RaiseEvent(this.RemoveItem);
            }
        }

        private void methodLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            this.Validate();
            // Validate runs first so METHOD on the bound entity already holds the new choice. The
            // event is raised only when the EditValue holds an int; an empty lookup raises nothing.
            if (!(this.methodLookUpEdit.EditValue is int)) return;
            ApplicationForm.RaiseEvent<int>(CurrMethodChanged, (int)this.methodLookUpEdit.EditValue);
        }

        /// <summary>
        /// Enter first posts the open cell editor into the row, then commits the row, then moves
        /// focus to the new-item row at the bottom, so entry continues in a fresh line; skipping
        /// the first two steps would drop the typed value. Delete removes whichever row has focus.
        /// </summary>
        private void customerBarcodeFieldGridControl_ProcessGridKey(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                this.customerBarcodeFieldGridView.PostEditor();
                this.customerBarcodeFieldGridView.UpdateCurrentRow();
                this.customerBarcodeFieldGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.NewItemRowHandle;
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                this.customerBarcodeFieldGridView.DeleteRow(customerBarcodeFieldGridView.FocusedRowHandle);
            }
        }
    }
}
