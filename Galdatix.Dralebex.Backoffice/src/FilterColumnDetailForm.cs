/*
 * Edits one REPORT_COLUMN filter field whose editors are bound through
 * definitionDetailBindingSource, while the lookup lists are filled from outside through the list
 * properties. The form fetches no data itself: it raises GetSelectableList and GetSelectableColumn
 * and expects a listener to set SelectableListDataSource or SelectableColumnDataSource in reply.
 * DataSource must be set before SelectableColumnDataSource and before the lookup handlers run,
 * since both read and write it.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class FilterColumnDetailForm : XtraForm, IDefinitionDetailView<REPORT_COLUMN>
    {
        public FilterColumnDetailForm()
        {
            InitializeComponent();

            LocalizationManager.LocalizateForm(this, "tr");
        }
        public ShowTypes ShowTypes { get; set; }
        public ProcessTypes ProcessType { get; set; }
        /// <summary>
        /// Assigning a new entity rebinds every editor wired to definitionDetailBindingSource in
        /// the designer.
        /// </summary>
        public REPORT_COLUMN DataSource
        {
            get { return (REPORT_COLUMN)definitionDetailBindingSource.DataSource; }
            set { definitionDetailBindingSource.DataSource = value; }
        }
        public IList<REPORT_COLUMN> ColumnsDataSource
        {
            get { return (IList<REPORT_COLUMN>)columnsBindingSource.DataSource; }
            set { columnsBindingSource.DataSource = value; }
        }
        public IList<GENERALTYPE> InputTypeDataSource
        {
            get { return (IList<GENERALTYPE>)inputTypesBindingSource.DataSource; }
            set { inputTypesBindingSource.DataSource = value; }
        }
        public IList<SELECTABLE_LIST_VIEW> SelectableListDataSource
        {
            get { return (IList<SELECTABLE_LIST_VIEW>)selectableListBindingSource.DataSource; }
            set { selectableListBindingSource.DataSource = value; }
        }
        public IList<SELECTABLE_COLUMN_VIEW> SelectableColumnDataSource
        {
            get { return (IList<SELECTABLE_COLUMN_VIEW>)selectableColumnBindingSource.DataSource; }
            set 
            { 
                selectableColumnBindingSource.DataSource = value;
                // Once the column list is replaced, the entity's stored LISTCOLUMNREF is pushed
                // back into the lookup. This line throws if DataSource is still null.
                selectableColumnLookUpEdit.EditValue = DataSource.LISTCOLUMNREF;
            }
        }
        public event Action Save;
        public event Action ClosedView;
        public event Action<int> GetSelectableColumn;
        public event Action<short> GetSelectableList;
        private void saveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Validate commits the focused editor's pending text into the bound entity, so Save
            // listeners read current values.
            this.Validate();

            ApplicationForm.RaiseEvent(Save);
        }
        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
        private void FilterColumnDetailForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, whether from the exit button or the window frame.
            ApplicationForm.RaiseEvent(ClosedView);
        }
        private void columnsLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (columnsLookUpEdit.EditValue != null
                && !string.IsNullOrEmpty(columnsLookUpEdit.EditValue.ToString()))
            {
                // Example: choosing "AMOUNT" finds the matching entry and copies its COLUMNNAME
                // and DATATYPE. A null or empty value, or no match, leaves the entity unchanged.
                REPORT_COLUMN column = ColumnsDataSource?.FirstOrDefault(p => p.COLUMNNAME == columnsLookUpEdit.EditValue.ToString());

                if (column != null)
                {
                    DataSource.COLUMNNAME = column.COLUMNNAME;
                    DataSource.DATATYPE = column.DATATYPE;

                    // A display name the user already typed is kept, and only an empty one
                    // defaults to the column name.
                    if (string.IsNullOrEmpty(DataSource.DISPLAYNAME))
                        DataSource.DISPLAYNAME = column.COLUMNNAME;

                    // The entity was changed in code, so the editors are refreshed to show it.
                    definitionDetailBindingSource.ResetCurrentItem();
                }
            }
        }
        private void selectableListLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            int value = 0;

            if (selectableListLookUpEdit.EditValue != null
                && int.TryParse(selectableListLookUpEdit.EditValue.ToString(), out value)
                && value > 0)
            {
                // Only positive list ids are requested. For example, 5 raises the event with 5,
                // while null or 0 does nothing and leaves the current column list in place.
                ApplicationForm.RaiseEvent(GetSelectableColumn, value);
            }
        }
        private void inputTypeLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            short value = 0;

            if (inputTypeLookUpEdit.EditValue != null
                && short.TryParse(inputTypeLookUpEdit.EditValue.ToString(), out value)
                && value > 0)
            {
                // The flag passed for the list group is true only for input type 1.
                ApplicationForm.ReadOnlyControl(listInfoGroupControl, value == 1);

                if (value == 1)
                {
                    // Input type 1 drops both list references and the list choices.
                    DataSource.INPUTTYPE = value;
                    DataSource.LISTREF = null;
                    DataSource.LISTCOLUMNREF = null;
                    SelectableListDataSource = null;

                    definitionDetailBindingSource.ResetCurrentItem();
                }
                else
                {
                    // Other types keep LISTREF but clear the column reference, then ask listeners
                    // for the lists matching this input type.
                    DataSource.INPUTTYPE = value;
                    DataSource.LISTCOLUMNREF = null;

                    ApplicationForm.RaiseEvent(GetSelectableList, value);

                    definitionDetailBindingSource.ResetCurrentItem();
                }
            }
        }
    }    
}
