/*
 * Shows label settings for editing. A LABEL_PARAMETERS record is bound through detailBindingSource
 * to the check boxes, and two checked lists of item types plus two filter editors cover buying and
 * sales labels. Callers must set ItemTypeDataSource before SelectedBuyingItems or
 * SelectedSalesItems, because those setters look values up in that list. Filter columns come from
 * BuyingFilterDataSource and SalesFilterDataSource, and the filter strings are read and written
 * straight on the controls. Save is raised after Validate, and ClosedView is raised when the form
 * closes.
 */
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class LabelParametersForm : DevExpress.XtraEditors.XtraForm, IBaseView
    {
        /// <summary>
        /// initialForm must follow InitializeComponent, because it sets visibility on controls
        /// created there.
        /// </summary>
        public LabelParametersForm()
        {
            InitializeComponent();
            initialForm();
            LocalizationManager.LocalizateForm(this, "tr");
        }
        #region Properties
        public Common.Enums.ShowTypes ShowTypes{ get; set; }
        /// <summary>
        /// Read this only after assigning a record: until then the binding source holds the type
        /// set in the designer, not a LABEL_PARAMETERS instance.
        /// </summary>
        public LABEL_PARAMETERS DataSource
        {
            set
            {
                detailBindingSource.DataSource = value;
            }
            get
            {
                return (LABEL_PARAMETERS)detailBindingSource.DataSource;
            }
        }

        private System.Collections.Generic.IList<ITEM_TYPE_VIEW> _itemTypeDataSource;
        /// <summary>
        /// One list feeds both binding sources, so both checked lists show the same item types,
        /// with DEFINITION as the text and LOGICALREF as the value.
        /// </summary>
        public System.Collections.Generic.IList<ITEM_TYPE_VIEW> ItemTypeDataSource
        {
            set
            {
                _itemTypeDataSource = value;
                buyingItemsBindingSource.DataSource = _itemTypeDataSource;
                salesItemsBindingSource.DataSource = _itemTypeDataSource;
            }
            get { return _itemTypeDataSource; }
        }

        /// <summary>
        /// The setter forces the list to build its items before FindItem runs. It checks items
        /// whose ITEMTYPE matches a value, ignores unmatched values and never unchecks anything.
        /// The getter returns list positions, not ITEMTYPE values: with types 10, 20 and 30 loaded
        /// and {30} assigned, it returns {2}.
        /// </summary>
        public System.Collections.Generic.IList<int> SelectedBuyingItems
        {
            set
            {
                buyingCheckedListBoxControl.ForceInitialize();
                foreach (int item in value)
                {
                    ITEM_TYPE_VIEW selectedItem = _itemTypeDataSource.FirstOrDefault(p => p.ITEMTYPE == item);
                    if (selectedItem != null)
                        buyingCheckedListBoxControl.SetItemChecked(buyingCheckedListBoxControl.FindItem(selectedItem), true);
                }
            }
            get { return buyingCheckedListBoxControl.CheckedIndices.Cast<int>().ToArray(); }
        }

        /// <summary>
        /// Works as SelectedBuyingItems does, but on the sales list.
        /// </summary>
        public System.Collections.Generic.IList<int> SelectedSalesItems
        {
            set
            {
                salesCheckedListBoxControl.ForceInitialize();
                foreach (int item in value)
                {
                    ITEM_TYPE_VIEW selectedItem = _itemTypeDataSource.FirstOrDefault(p => p.ITEMTYPE == item);
                    if (selectedItem != null)
                        salesCheckedListBoxControl.SetItemChecked(salesCheckedListBoxControl.FindItem(selectedItem), true);
                }
            }
            get { return salesCheckedListBoxControl.CheckedIndices.Cast<int>().ToArray(); }
        }

        /// <summary>
        /// Each assignment adds columns without clearing earlier ones, so assigning twice
        /// duplicates them.
        /// </summary>
        public System.Collections.Generic.IList<ITEM_COLUMN_VIEW> BuyingFilterDataSource
        {
            set
            {
                createFilterColumns(buyingFilterControl, value);
            }
        }

        public System.Collections.Generic.IList<ITEM_COLUMN_VIEW> SalesFilterDataSource
        {
            set
            {
                createFilterColumns(salesFilterControl, value);
            }
        }
        public string BuyingFilterString
        {
            get { return buyingFilterControl.FilterString; }
            set { buyingFilterControl.FilterString = value; }
        }

        public string SalesFilterString
        {
            get { return salesFilterControl.FilterString; }
            set { salesFilterControl.FilterString = value; }
        }
        #endregion

        #region Events
        public event Action Save;

        private void saveBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Validate commits the focused editor's pending value to the bound record, so Save
            // handlers read current data.
            Validate();
            ApplicationForm.RaiseEvent(Save);
        }

        public event System.Action ClosedView;

        private void LabelParametersForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }
        #endregion

        #region Methods

        /// <summary>
        /// Only columns whose DATATYPE is "string" are added; every other column is skipped. Each
        /// added column filters by COLUMNNAME, is shown as DISPLAYNAME and is edited with a text
        /// editor.
        /// </summary>
        private void createFilterColumns(DevExpress.XtraEditors.FilterControl pFilterControl, IList<ITEM_COLUMN_VIEW> pColumns)
        {
            foreach (var column in pColumns)
            {
                if (column.DATATYPE == "string")
                {
                    DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit() { Name = column.COLUMNNAME };
                    DevExpress.XtraEditors.Filtering.FilterColumn fc = new DevExpress.XtraEditors.Filtering.UnboundFilterColumn(
                        column.DISPLAYNAME,
                        column.COLUMNNAME,
                        typeof(string),
                        repositoryItem,
                        DevExpress.Data.Filtering.Helpers.FilterColumnClauseClass.String);
                    pFilterControl.FilterColumns.Add(fc);
                }
            }
        }

        #endregion
        /// <summary>
        /// When DbConnection.Erp is not Logo, these check boxes and the whole item-filter tab are
        /// hidden.
        /// </summary>
        private void initialForm()
        {
            checkEdit1.Visible = DbConnection.Erp == Enums.Erps.Logo;
            checkEdit2.Visible = DbConnection.Erp == Enums.Erps.Logo;
            checkEdit3.Visible = DbConnection.Erp == Enums.Erps.Logo;
            checkEdit4.Visible = DbConnection.Erp == Enums.Erps.Logo;
            useLgProdordListCheckEdit.Visible = DbConnection.Erp == Enums.Erps.Logo;
            useManuelProdordLabelFeatureCheckEdit.Visible = DbConnection.Erp == Enums.Erps.Logo;
            xtraTabPage1.PageVisible = DbConnection.Erp == Enums.Erps.Logo;
        }
        private void LabelParametersForm_Load(object sender, EventArgs e)
        {

        }
    }
}
