/*
 * Lets the user tick which data tables to reset and hands that choice to its host through events.
 * When the form is first shown, it fills the vertical grid with one category per
 * DataResetTransactionGroup and, under each category, one checkbox row per table, each row
 * carrying its DataResetTransaction in Tag. Ticking or clearing a box adds or removes that value
 * in the selection list, which SelectedTables exposes. The ribbon buttons only raise Complete,
 * ClosedView or SortingFormShow, so acting on the selection is left to the handlers of those
 * events.
 */
using System;
using System.Windows.Forms;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Sys.Managers;
using System.Collections.Generic;
using Galdatix.Dralebex.Backoffice;
using DevExpress.XtraVerticalGrid.Rows;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;

namespace Galdatix.Dralebex.Sys.Forms.DataReset
{
    public partial class DataResetForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Created in the Shown handler, so it is null until the form has been shown. After that it
        /// holds the checked tables in the order they were ticked.
        /// </summary>
        private List<DataResetTransaction> _selectedTables;

        public event Action Complete;
        public event Action ClosedView;
        public event Action SortingFormShow;

        /// <summary>
        /// Returns the live list rather than a copy, so a caller holding it also sees later ticks
        /// and clears.
        /// </summary>
        public List<DataResetTransaction> SelectedTables
        {
            get { return _selectedTables; }

        }

        public DataResetForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        /// <summary>
        /// Maps a group to the tables shown under it in the grid. Any group without a case here
        /// gets null.
        /// </summary>
        private List<DataResetTransaction> getChildTables(DataResetTransactionGroup pTableGroup)
        {
            // The tables DataResetManager deletes, grouped and ordered as DataResetFields lists them.
            List<DataResetTransaction> _basicTablesToBeReset = new List<DataResetTransaction>() { DataResetTransaction.STLINE, DataResetTransaction.LOCLINE, DataResetTransaction.CNTLINE, DataResetTransaction.ORDERLINE, };
            List<DataResetTransaction> _productTablesToBeReset = new List<DataResetTransaction>() { DataResetTransaction.STFICHE, DataResetTransaction.ORDERFICHE, DataResetTransaction.QPRODORD, DataResetTransaction.PPRODORD, DataResetTransaction.ORFICHE, DataResetTransaction.LOCATION_FEED, DataResetTransaction.CNTFICHE, DataResetTransaction.LOCORDERFICHE, };
            List<DataResetTransaction> _financeTablesToBeReset = new List<DataResetTransaction>() { DataResetTransaction.LOCATION_CARD, };
            switch (pTableGroup)
            {
                case DataResetTransactionGroup.Transactions:
                    return _basicTablesToBeReset;
                case DataResetTransactionGroup.Orders:
                    return _productTablesToBeReset;
                case DataResetTransactionGroup.Definitions:
                    return _financeTablesToBeReset;
            }
            return null;
        }


        private void DataResetForm_Shown(object sender, EventArgs e)
        {
            _selectedTables = new List<DataResetTransaction>();
            // Enum.GetValues yields the groups in ascending value order, so the categories appear
            // in that order.
            foreach (DataResetTransactionGroup enumType in Enum.GetValues(typeof(DataResetTransactionGroup)))
            {
                CategoryRow tGroupCategory = new CategoryRow();
                tGroupCategory.Tag = enumType;
                tGroupCategory.Properties.Caption = EnumHelper.GetEnumDescription1(enumType);
                dataResetVGridControl.Rows.Add(tGroupCategory);
                tGroupCategory.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;

                foreach (DataResetTransaction enumTable in getChildTables(enumType))
                {
                    string tableName = EnumHelper.GetEnumDescription1(enumTable);
                    EditorRow tTypeRow = new EditorRow();
                    tTypeRow.Appearance.Options.UseTextOptions = true;
                    tTypeRow.Tag = enumTable;
                    tTypeRow.Properties.Caption = tableName;
                    tTypeRow.Properties.RowEdit = new RepositoryItemCheckEdit();
                    // Starts every box unchecked, which matches the empty list created above. A
                    // row that started checked would be missing from the list until it was
                    // toggled.
                    tTypeRow.Properties.Value = false;
                    tTypeRow.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    tGroupCategory.ChildRows.Add(tTypeRow);
                }
                dataResetVGridControl.RecordWidth = 520;
                dataResetVGridControl.RowHeaderWidth = 200;
                // Because this runs after each group's rows are added, every category opens
                // collapsed and must be expanded to reach its checkboxes.
                dataResetVGridControl.CollapseAllRows();
            }
            dataResetVGridControl.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.MultiRecordView;
        }

        private void dataResetVGridControl_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var tTypes = Enum.GetValues(typeof(DataResetTransaction));
            // The edited row's Tag is the DataResetTransaction set in the Shown handler, and the
            // loop matches it against every enum value. For example, ticking the LOCLINE row adds
            // LOCLINE once, and clearing it removes the first LOCLINE in the list.
            if (Convert.ToBoolean(dataResetVGridControl.GetCellValue(e.Row, e.RecordIndex)))
            {
                foreach (DataResetTransaction enumType in tTypes)
                {
                    if ((DataResetTransaction)e.Row.Tag == enumType)
                    {
                        _selectedTables.Add(enumType);
                    }
                }
            }
            else
            {
                foreach (DataResetTransaction enumType in tTypes)
                {
                    if ((DataResetTransaction)e.Row.Tag == enumType)
                    {
                        _selectedTables.Remove(enumType);
                    }
                }
            }
        }

        private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Validate commits an edit still open in the grid, so the last checkbox change reaches
            // _selectedTables before Complete handlers read SelectedTables.
            Validate();
            ApplicationForm.RaiseEvent(Complete);
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The form does not close itself here; closing is left to the ClosedView handlers.
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void sortingBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(SortingFormShow);
        }
    }
}
