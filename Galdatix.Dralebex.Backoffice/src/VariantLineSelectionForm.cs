using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Variant picker opened from the dual selection lists: the variant rows of one item line, a
    /// search over the variant characteristics, and the item, variant and characteristics of the
    /// focused row. Each line type derives its own dialog from it.
    /// </summary>
    public abstract partial class VariantLineSelectionForm<TEntity> : XtraForm, IBaseSelectionListView<TEntity>
        where TEntity : class, ISelectableEntity
    {
        private SelectionTypes _selectionType;
        private MarkSelection<TEntity> _markSelection;
        private MemoryStream defaultLayout;

        /// <summary>
        /// pAmountFieldName names the line's amount, shown after the unit.
        /// </summary>
        protected VariantLineSelectionForm(string pAmountFieldName)
        {
            InitializeComponent();
            colAMOUNT.FieldName = pAmountFieldName;
            LocalizationManager.LocalizateForm(this, "tr");
        }

        /// <summary>
        /// Item code, item name, variant code, variant name and characteristics of a line.
        /// </summary>
        protected abstract Tuple<string, string, string, string, List<LG_VARIANTCHAR_VIEW>> variantInfo(TEntity pItem);

        #region Properties

        public int RowCount
        {
            get { return selectionListGridView.RowCount; }
        }

        public ShowTypes ShowTypes { get; set; }

        public IList<TEntity> DataSource
        {
            get { return (IList<TEntity>)selectionListBindingSource.DataSource; }
            set { selectionListBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Single and Multi each build a new MarkSelection on the grid; set this before any
        /// selection is read.
        /// </summary>
        public SelectionTypes SelectionTypes
        {
            get { return _selectionType; }
            set
            {
                _selectionType = value;
                if (value == SelectionTypes.Single)
                    _markSelection = new MarkSelection<TEntity>(selectionListGridView, false);
                if (value == SelectionTypes.Multi)
                    _markSelection = new MarkSelection<TEntity>(selectionListGridView, true);
            }
        }

        public TEntity SelectedItem
        {
            get { return _markSelection.Selection; }
        }

        public IList<TEntity> SelectedItems
        {
            get { return _markSelection.SelectionList; }
        }

        public MarkSelection<TEntity> MarkSelection
        {
            get { return _markSelection; }
        }

        #endregion

        #region Events

        public event Action ClosedView;
        public event Action Accept;
        public event Action Cancel;
        public event Action<string> Search;

        #endregion

        /// <summary>
        /// Shows the item, variant and characteristics of the selected line, or clears them.
        /// </summary>
        public void SetSelectedVariantInfo()
        {
            var info = SelectedItem == null ? null : variantInfo(SelectedItem);
            itemCodeLabelControl.Text = info?.Item1;
            itemNameLabelControl.Text = info?.Item2;
            variantCodeLabelControl.Text = info == null ? string.Empty : info.Item3;
            variantNameLabelControl.Text = info == null ? string.Empty : info.Item4;
            variantcharListBindingSource.DataSource = info?.Item5;
        }

        public void GetDefaultLayout()
        {
            defaultLayout = new MemoryStream();
            selectionListGridView.SaveLayoutToStream(defaultLayout);
        }

        private void acceptBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }

        private void cancelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        private void VariantLineSelectionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void VariantLineSelectionForm_Shown(object sender, EventArgs e)
        {
            selectionListGridControl.Focus();
            selectionListGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
        }

        private void selectionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }

        private void selectionListGridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SetSelectedVariantInfo();
        }

        private void doDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The mark column is taken off while the default layout is restored and put back in
            // the current selection mode.
            MarkSelection.Detach();
            defaultLayout.Position = 0;
            selectionListGridView.RestoreLayoutFromStream(defaultLayout);
            if (SelectionTypes == SelectionTypes.Multi)
                MarkSelection.AttachMulti();
            else
                MarkSelection.AttachSingle();
        }

        /// <summary>
        /// An emptied search box is passed on as string.Empty.
        /// </summary>
        private void searchTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(Search, Convert.ToString(searchTextEdit.EditValue));
        }
    }
}
