/*
 * Shows order-fiche view rows in a read-only grid with an auto filter row, lets the caller pick
 * one or several of them, and reports accept, cancel and close through events. The caller assigns
 * DataSource, Trcode and SelectionTypes. Setting SelectionTypes builds the MarkSelection helper
 * that SelectedItem, SelectedItems and the layout reset all read. GetDefaultLayout saves the grid
 * layout into a memory stream, and the default-design button later restores it from there. Any
 * change in the grid's row count rewrites the status bar caption.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using System;
using Galdatix.Dralebex.Backoffice.Properties;
using System.Collections.Generic;
using System.IO;
using DevExpress.XtraGrid.Columns;

namespace Galdatix.Dralebex.Backoffice
{       
	public partial class OrderficheSelectionForm : XtraForm, IBaseSelectionListView<PRO_ORDERFICHE_VIEW>
	{        
        public OrderficheSelectionForm()
		{
			// Localization runs after InitializeComponent because it needs the form's controls and
			// the date column to exist already.
			InitializeComponent();
			LocalizationManager.LocalizateForm(this, "tr");
            LocalizationManager.DateFormatGridColumn(SystemResources.shortdateFormat, colDATE_);
        }


        #region
        /// <summary>
        /// Read from the grid view, so this count follows the view's filtering rather than the size
        /// of DataSource.
        /// </summary>
        public int RowCount
        {
            get { return selectionListGridView.RowCount; }
        }
        #endregion



        #region IBaseSelectionListView<PRO_ORDERFICHE_VIEW> Members
        public ShowTypes ShowTypes
        {
            get;
            set;
        }

        public IList<PRO_ORDERFICHE_VIEW> DataSource
        {
            // The getter casts the binding source's content, so it works only once a list of
            // PRO_ORDERFICHE_VIEW has been assigned.
            get
            { return (IList<PRO_ORDERFICHE_VIEW>)selectionListBindingSource.DataSource; }
            set
            { selectionListBindingSource.DataSource = value; }
        }

        /// <summary>
        /// Write-only: it hides columns by removing them from the view, so they are gone for the
        /// rest of this form's life.
        /// </summary>
        public Trcodes Trcode
        {
            set
            {
                switch (value)
                {                    
                    case Trcodes.Alis:
                    case Trcodes.Satis:
                    case Trcodes.AlisIade:
                    case Trcodes.SatisIade:                        
                        selectionListGridView.Columns.Remove(colDESTNAME);
                        break;
                    // A warehouse transfer has no customer or shipping address, so those four
                    // columns go and the source column gets the EntityResources caption.
                    case Trcodes.AmbarTransfer:
                        selectionListGridView.Columns.Remove(colCLCODE);
                        selectionListGridView.Columns.Remove(colCLDEFINITION);
                        selectionListGridView.Columns.Remove(colSHIPCODE);
                        selectionListGridView.Columns.Remove(colSHIPNAME);
                        colSOURCENAME.Caption = EntityResources.SOURCENAME2;
                        break;
                    case Trcodes.Fire:
                    case Trcodes.Sarf:                    
                    case Trcodes.UretimdenGiris:                    
                        selectionListGridView.Columns.Remove(colCLCODE);
                        selectionListGridView.Columns.Remove(colCLDEFINITION);
                        selectionListGridView.Columns.Remove(colSHIPCODE);
                        selectionListGridView.Columns.Remove(colSHIPNAME);
                        selectionListGridView.Columns.Remove(colDESTNAME);                        
                        break;                    
                    // Any other code keeps every column.
                    default:
                        break;
                }
            }
        }

        SelectionTypes _selectionType;
        public SelectionTypes SelectionTypes
        {
            get
            {
                return _selectionType;
            }
            set
            {
                // Only Single and Multi create a helper; any other value leaves _markSelection
                // unchanged, which means null if it was never set.
                _selectionType = value;
                if (value == SelectionTypes.Single)
                    _markSelection = new MarkSelection<PRO_ORDERFICHE_VIEW>(selectionListGridView, false);
                if (value == SelectionTypes.Multi)
                    _markSelection = new MarkSelection<PRO_ORDERFICHE_VIEW>(selectionListGridView, true);
            }
        }

        MarkSelection<PRO_ORDERFICHE_VIEW> _markSelection;

        /// <summary>
        /// Both selection getters dereference _markSelection, so SelectionTypes must be set first.
        /// </summary>
        public PRO_ORDERFICHE_VIEW SelectedItem
        {
            get { return _markSelection.Selection; }
        }

        public IList<PRO_ORDERFICHE_VIEW> SelectedItems
        {
            get { return _markSelection.SelectionList; }
        }           

        public MarkSelection<PRO_ORDERFICHE_VIEW> MarkSelection
        {
            get { return _markSelection; }
        }
        #endregion

		public event Action ClosedView;

        #region IBaseSelectionListView<PRO_ORDERFICHE_VIEW> Members

        public event Action Accept;

        public event Action Cancel;

        #endregion



        private void acceptBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);            
        }

        private void cancelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        private void ItemSelectionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void selectionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Formats RowCount with the integer format into the record-count text; for example, 42
            // visible rows give that text with 42 in it.
            rowCountBarStaticItem.Caption = String.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }

        private void doDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The helper is detached before the restore and attached again afterwards in the mode
            // matching SelectionTypes.
            MarkSelection.Detach();
            // SaveLayoutToStream leaves the position at the end, so without rewinding the restore
            // would read nothing.
            defaultLayout.Position = 0L;
            this.selectionListGridView.RestoreLayoutFromStream(defaultLayout);
            // If the selection type is neither Multi nor Single, this throws after the layout has
            // already been restored.
            if (this.SelectionTypes == SelectionTypes.Multi)
                MarkSelection.AttachMulti();
            else if (this.SelectionTypes == SelectionTypes.Single)
                MarkSelection.AttachSingle();
            else
                throw new ArgumentException();
        }


        /// <summary>
        /// Null until GetDefaultLayout runs; the default-design button depends on it.
        /// </summary>
        MemoryStream defaultLayout;

        private void ItemSelectionForm_Shown(object sender, EventArgs e)
        {
            this.selectionListGridControl.Focus();
            // Puts the cursor in the auto filter row so the user can type a filter right away.
            this.selectionListGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;            
            // Index 1 is the second visible column, so at least two columns must stay visible
            // whatever Trcode removed.
            this.selectionListGridView.FocusedColumn=this.selectionListGridView.VisibleColumns[1];
        }

        /// <summary>
        /// Each call replaces the saved stream with the layout as it is at that moment, including
        /// any columns Trcode has already removed.
        /// </summary>
        public void GetDefaultLayout()
        {
            defaultLayout = new MemoryStream();
            this.selectionListGridView.SaveLayoutToStream(defaultLayout);
        }

        private void selectionListGridControl_Click(object sender, EventArgs e)
        {

        }
    }
}
