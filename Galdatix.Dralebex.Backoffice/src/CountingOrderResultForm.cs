/*
 * Shows counting-result lines in a read-only grid and turns each ribbon click into an event that
 * an outside listener handles, so the form itself holds almost no logic. Data arrives through
 * DataSource, which swaps the binding source's list. The grid then redraws, and the status bar
 * caption is rebuilt from RowCount. Cells in the two source amount columns are painted red when
 * they differ from the counted AMOUNT at five decimals. The constructor saves the designer grid
 * layout before any other setup, so the status-bar brush button can later restore it.
 */
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using System.IO;
using System.Drawing.Printing;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class CountingOrderResultForm : DevExpress.XtraEditors.XtraForm, IBaseView
    {
        #region 1. ATTRIBUTES
        /// <summary>
        /// Holds the grid layout saved right after InitializeComponent. The stream stays open for
        /// the form's life and is rewound before each restore.
        /// </summary>
        private MemoryStream defaultLayout;
        #endregion

        #region 2. PROPERTIES
        public int RowCount
        {
            get
            {
                // This is the view's row count, which follows the auto filter row, so it can be
                // lower than the number of items in DataSource.
                return this.resultListGridView.RowCount;
            }
        }

        public int CntFicheRef
        {
            get;
            set;
        }

        public ShowTypes ShowTypes
        {
            get;
            set;
        }

        public PRO_CNTRESULT_VIEW SelectedLine
        {
            get
            {
                // The focused row object is cast directly, so a bound list holding any other type
                // makes this cast throw.
                return (PRO_CNTRESULT_VIEW)this.resultListGridView.GetFocusedRow();
            }
        }

        public IList<PRO_CNTRESULT_VIEW> DataSource
        {
            get
            {
                // The getter casts whatever was assigned through the setter, so the value must be
                // an IList of PRO_CNTRESULT_VIEW.
                return (IList<PRO_CNTRESULT_VIEW>)this.resultListBindingSource.DataSource;
            }
            set
            {
                this.resultListBindingSource.DataSource = value;
            }
        }

        public bool BackofficeSyncVisible
        {
            get
            {
                return this.backofficeSyncBarButtonItem.Visibility == DevExpress.XtraBars.BarItemVisibility.Always;
            }
            set
            {
                // The sync group stays visible while at least one of its two buttons is visible.
                // For example, hiding this button while the ERP button is shown keeps the group,
                // and hiding both removes it.
                if (value)
                {
                    this.backofficeSyncBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.syncRibbonPageGroup.Visible = true;
                }
                else
                {
                    this.backofficeSyncBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    if (!this.LogoSyncVisible)
                    {
                        this.syncRibbonPageGroup.Visible = false;
                    }
                }
            }
        }

        public bool LogoSyncVisible
        {
            get
            {
                return this.logoSyncBarButtonItem.Visibility == DevExpress.XtraBars.BarItemVisibility.Always;
            }
            set
            {
                // This mirrors BackofficeSyncVisible, with each setter checking the other's getter
                // before it hides the shared group.
                if (value)
                {
                    this.logoSyncBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.syncRibbonPageGroup.Visible = true;
                }
                else
                {
                    this.logoSyncBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    if (!this.BackofficeSyncVisible)
                    {
                        this.syncRibbonPageGroup.Visible = false;
                    }
                }
            }
        }

        public bool DeleteEqualDataVisible
        {
            get
            {
                return this.deleteEqualsBarButtonItem.Visibility == DevExpress.XtraBars.BarItemVisibility.Always;
            }
            set
            {
                if (value)
                {
                    this.deleteEqualsBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                else
                {
                    this.deleteEqualsBarButtonItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
            }
        }
        #endregion

        #region 3. EVENTS
        /// <summary>
        /// Each event is raised through ApplicationForm.RaiseEvent from its matching click or
        /// change handler. HideEqualData carries the checkbox state.
        /// </summary>
        public event System.Action BackofficeSync;
        public event System.Action LogoSync;
        public event System.Action<bool> HideEqualData;
        public event System.Action RefreshData;
        public event System.Action ClosedView;
        public event System.Action BarcodeListRequested;
        public event System.Action UnreadBarcodeListRequested;
        public event System.Action DeleteEqualData;
        #endregion

        #region 4. .CTOR
        public CountingOrderResultForm()
        {
            this.InitializeComponent();
            // The layout must be saved here, before initialForm changes any captions. The brush
            // button then restores the layout as built in the designer.
            this.getDefaultLayout();
            this.initialForm();
            LocalizationManager.LocalizateForm(this, "tr");
        }
        #endregion

        #region 5. METHODS
        #endregion

        #region 6. EVENT HANDLING
        private void backofficeSyncBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.BackofficeSync);
        }

        private void logoSyncBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.LogoSync);
        }

        private void refreshBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.RefreshData);
        }

        private void exitBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closing fires FormClosed, which raises ClosedView, so the exit button and the
            // window's close box reach listeners the same way.
            this.Close();
        }

        private void CountingOrderResultForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.ClosedView);
        }

        private void hideEqualDataCheckEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Every toggle raises the event with the new state, so checking and then unchecking
            // sends true followed by false.
            ApplicationForm.RaiseEvent<bool>(this.HideEqualData, this.hideEqualDataCheckEdit.Checked);
        }

        private void resultListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // The record-count resource is formatted with the visible row count, rendered through
            // the integer format resource.
            this.rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_,
                this.RowCount.ToString(SystemResources.integerFormat));
        }

        private void resultListGridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Negative handles belong to non-data rows, such as the auto filter row, which have no
            // AMOUNT to compare against.
            if (e.RowHandle < 0)
            {
                return;
            }

            if (e.Column.FieldName == "PAMOUNT" || e.Column.FieldName == "LAMOUNT")
            {
                // The counted AMOUNT of the same row is read and parsed from its string form, so
                // parsing follows the current culture.
                float amount = float.Parse(this.resultListGridView.GetRowCellValue(e.RowHandle,
                        this.resultListGridView.Columns.ColumnByFieldName("AMOUNT")).ToString());

                // Both values are rounded to five decimals as text before comparing. For example,
                // 2.500001 and 2.5 both give 2.50000 and stay black, while 2.5 against 3 turns
                // red.
                if (float.Parse(e.CellValue.ToString()).ToString("n5") != amount.ToString("n5"))
                {
                    e.Appearance.ForeColor = Color.Red;
                }
            }
        }

        private void doDefaultDesignBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saving or a previous restore leaves the stream at its end, so it is rewound before
            // each read.
            this.defaultLayout.Position = 0;

            this.resultListGridView.RestoreLayoutFromStream(this.defaultLayout);
        }

        private void printBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A new printing system and link are built on each click, so every preview reflects
            // the grid's current rows and layout.
            PrintingSystem printingSystem = new PrintingSystem();
            PrintableComponentLink link = new PrintableComponentLink(printingSystem);

            link.Component = this.resultListGridControl;
            link.PaperKind = PaperKind.A4;

            // The header handler runs while the preview document is created and adds a title above
            // the grid.
            link.CreateReportHeaderArea += linkHeader;
            link.ShowRibbonPreviewDialog(this.LookAndFeel);
        }

        private void linkHeader(object sender, CreateAreaEventArgs e)
        {
            // The title is the form caption followed by today's date in the current culture's
            // short format. It is drawn centered across the full page width in a band 50 units
            // tall.
            string reportHeader = this.Text + " ( " + DateTime.Now.ToShortDateString() + " )";
            e.Graph.StringFormat = new BrickStringFormat(StringAlignment.Center);
            e.Graph.Font = new Font("Arial", 12, FontStyle.Bold);
            RectangleF headerRect = new RectangleF(0, 0,
                                   e.Graph.ClientPageSize.Width, 50);
            e.Graph.DrawString(reportHeader, Color.Black, headerRect, DevExpress.XtraPrinting.BorderSide.None);
        }

        private void barcodeListBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.BarcodeListRequested);
        }

        private void unreadBarcodesBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.UnreadBarcodeListRequested);
        }

        private void deleteEqualsBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(this.DeleteEqualData);
        }
        #endregion

        #region 7. HELPERS
        private void initialForm()
        {
            this.backofficeSyncBarButtonItem.Caption = string.Format("Deys {0} {1}", string.Empty, FormResources.sync);
            // The ERP button caption and the LAMOUNT column caption are both built from the
            // description of DbConnection.Erp, so both names follow that value.
            this.logoSyncBarButtonItem.Caption = string.Format(FormResources.sync_erp,
                EnumHelper.GetEnumDescription(DbConnection.Erp));
            this.logoSyncBarButtonItem.LargeGlyph = Resources.sync_logo;
            this.colLAMOUNT.Caption = string.Format(EntityResources.LAMOUNT,
                EnumHelper.GetEnumDescription(DbConnection.Erp));
        }

        private void getDefaultLayout()
        {
            // Takes a snapshot of the grid view as the designer built it, for use by the brush
            // button's restore.
            this.defaultLayout = new System.IO.MemoryStream();

            this.resultListGridView.SaveLayoutToStream(this.defaultLayout);
        }
        #endregion
    }
}
