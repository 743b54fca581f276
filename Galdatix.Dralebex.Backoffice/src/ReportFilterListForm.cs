/*
 * Shows REPORT_FILTER records in a read-only grid with name and default columns, and acts as the
 * form behind IDefinitionListView. Toolbar buttons, keyboard shortcuts, grid double-click and the
 * Enter key raise the public Action events through ApplicationForm.RaiseEvent, so the real work is
 * done by whoever subscribes. Assigning SelectionTypes decides how selection works: None hides
 * Tamam and Vazgeç, while Single and Multi attach a MarkSelection to the grid view, which
 * SelectedItem and SelectedItems then read. GetDefaultLayout snapshots the grid layout, and the
 * status-bar design button restores that snapshot later.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice.Properties;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using System.IO;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class ReportFilterListForm : DevExpress.XtraEditors.XtraForm, IDefinitionListView<REPORT_FILTER>
    {
        public ReportFilterListForm( )
        {
            InitializeComponent( );
            // Runs after InitializeComponent so the controls it localizes already exist.
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public int RowCount
        {
            // Counts rows in the grid view, not items in DataSource; the status-bar caption shows
            // this number.
            get { return definitionListGridView.RowCount; }
        }

        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// Stays null until GetDefaultLayout runs; while it is null, the default design button does
        /// nothing.
        /// </summary>
        System.IO.MemoryStream defaultLayout;
        public IList<REPORT_FILTER> DataSource
        {
            // The cast expects the binding source to hold an IList<REPORT_FILTER>, as the setter
            // stores it; any other list type set elsewhere throws InvalidCastException here.
            get { return (IList<REPORT_FILTER>)this.definitionListBindingSource.DataSource; }
            set { this.definitionListBindingSource.DataSource = value; }
        }

        private Galdatix.Dralebex.Common.Enums.SelectionTypes _selectionType;
        public Galdatix.Dralebex.Common.Enums.SelectionTypes SelectionTypes
        {
            get { return _selectionType; }
            set
            {
                _selectionType = value;
                // Each Single or Multi assignment builds a new MarkSelection, and the two differ
                // only in the flag: false for Single, true for Multi.
                switch( _selectionType ) {
                    case Common.Enums.SelectionTypes.None:
                        acceptBarButtonItem.Visibility = BarItemVisibility.Never;
                        cancelBarButtonItem.Visibility = BarItemVisibility.Never;
                        break;
                    case Common.Enums.SelectionTypes.Single:
                        _markSelection = new MarkSelection<REPORT_FILTER>( definitionListGridView, false );
                        break;
                    case Common.Enums.SelectionTypes.Multi:
                        _markSelection = new MarkSelection<REPORT_FILTER>( definitionListGridView, true );
                        break;
                }
            }
        }

        public REPORT_FILTER SelectedItem
        {
            get
            {
                // When a MarkSelection exists, the marked item is returned instead of the focused
                // row.
                if( _markSelection != null )
                    return _markSelection.Selection;

                else
                    return (REPORT_FILTER)definitionListGridView.GetFocusedRow( );
            }
        }

        public IList<REPORT_FILTER> SelectedItems
        {
            // Reads _markSelection directly, so SelectionTypes must first be set to Single or
            // Multi, or this throws NullReferenceException.
            get { return _markSelection.SelectionList; }
        }

        private MarkSelection<REPORT_FILTER> _markSelection;
        public MarkSelection<REPORT_FILTER> MarkSelection
        {
            get { return _markSelection; }
        }

        public int AuthorityButtons
        {
            set { }
        }

        #region " Events "

        public event Action New;
        public event Action Modify;
        public event Action Delete;
        public event Action Copy;
        public event Action View;
        public event Action RefreshData;
        public event Action ClosedView;

        public event Action Accept;
        public event Action Cancel;
        public event Action RecordInfo;

        #endregion

        #region " Methods "
        /// <summary>
        /// Reached from the Ekle button or its Insert shortcut.
        /// </summary>
        private void newBarButtonItem_ItemClick( object sender, ItemClickEventArgs e )
        {
            ApplicationForm.RaiseEvent( New );
        }

        /// <summary>
        /// Reached from the Değiştir button or Ctrl+Enter.
        /// </summary>
        private void editBarButtonItem_ItemClick( object sender, ItemClickEventArgs e )
        {
            ApplicationForm.RaiseEvent( Modify );
        }

        /// <summary>
        /// Reached from the Sil button or Shift+Delete.
        /// </summary>
        private void deleteBarButtonItem_ItemClick( object sender, ItemClickEventArgs e )
        {
            ApplicationForm.RaiseEvent( Delete );
        }

        private void copyBarButtonItem_ItemClick( object sender, ItemClickEventArgs e )
        {
            ApplicationForm.RaiseEvent( Copy );
        }

        private void viewBarButtonItem_ItemClick( object sender, ItemClickEventArgs e )
        {
            ApplicationForm.RaiseEvent( View );
        }

        private void refreshBarButtonItem_ItemClick( object sender, ItemClickEventArgs e )
        {
            ApplicationForm.RaiseEvent( RefreshData );
        }

        private void exitBarButtonItem_ItemClick( object sender, ItemClickEventArgs e )
        {
            this.Close( );
        }

        /// <summary>
        /// Raised on every close path, so subscribers learn the view is gone however it was closed.
        /// </summary>
        private void ReportFilterListForm_FormClosed( object sender, System.Windows.Forms.FormClosedEventArgs e )
        {
            ApplicationForm.RaiseEvent( ClosedView );
        }

        private void acceptBarButtonItem_ItemClick( object sender, ItemClickEventArgs e )
        {
            ApplicationForm.RaiseEvent( Accept );
        }

        /// <summary>
        /// Double-clicking a row raises View, the same event as İncele, not Accept.
        /// </summary>
        private void definitionListGridView_DoubleClick( object sender, EventArgs e )
        {
            ApplicationForm.RaiseEvent( View );
        }

        private void cancelBarButtonItem_ItemClick( object sender, ItemClickEventArgs e )
        {
            ApplicationForm.RaiseEvent( Cancel );
        }

        private void definitionListGridView_KeyPress( object sender, KeyPressEventArgs e )
        {
            // 13 is the carriage return that Enter sends; every other key is ignored.
            if( e.KeyChar == 13 )
                ApplicationForm.RaiseEvent( Accept );
        }

        private void recordInfoBarButtonItem_ItemClick( object sender, ItemClickEventArgs e )
        {
            ApplicationForm.RaiseEvent( RecordInfo );
        }

        private void definitionListGridView_RowCountChanged( object sender, EventArgs e )
        {
            // Replaces the designer's initial caption each time the grid's row count changes,
            // formatting the count with the shared integer format.
            rowCountBarStaticItem.Caption = String.Format( FormResources.record_count_, RowCount.ToString( SystemResources.integerFormat ) );
        }

        private void definitionListGridView_MouseUp( object sender, MouseEventArgs e )
        {

            GridHitInfo hitInfo;
            // MousePosition is in screen coordinates; CalcHitInfo needs grid-client coordinates,
            // while ShowPopup takes screen coordinates again.
            Point point = definitionListGridView.GridControl.PointToClient( Control.MousePosition );
            hitInfo = definitionListGridView.CalcHitInfo( point );

            // The menu opens only on a right click over a row, cell, empty row area or row
            // indicator; clicks on headers or elsewhere show nothing.
            if( ( hitInfo.HitTest == GridHitTest.Row || hitInfo.HitTest == GridHitTest.RowCell || hitInfo.HitTest == GridHitTest.EmptyRow || hitInfo.HitTest == GridHitTest.RowIndicator ) && ( e.Button & MouseButtons.Right ) != 0 )
                this.reportFilterListPopupMenu.ShowPopup( Control.MousePosition );
        }

        private void doDefaultDesignBarButtonItem_ItemClick( object sender, ItemClickEventArgs e )
        {
            if( defaultLayout != null )
            {
                // SaveLayoutToStream leaves the position at the end, so without this rewind the
                // restore would read nothing, and each later restore would too.
                defaultLayout.Position = 0;
                definitionListGridView.RestoreLayoutFromStream( defaultLayout );
            }
        }

        public void GetDefaultLayout()
        {
            // Each call replaces the earlier snapshot, so call it once the grid is set up as the
            // default should look.
            defaultLayout = new MemoryStream();
            definitionListGridView.SaveLayoutToStream(defaultLayout);
        }

        #endregion

    }
}
