/*
 * Shows printed-barcode records in a grid and a label-design picker, and turns button clicks into
 * events for another object to handle; the form itself prints, cancels and searches nothing.
 * Setting RePrintActionModes picks which ribbon button and top panels are shown. Setting
 * SelectionTypes to Single or Multi creates the MarkSelection helper over the grid, which
 * SelectedItem, SelectedItems and the layout reset all use, so it must be set before those are
 * read. GetDefaultLayout must also run before the default-design button is clicked, because that
 * handler reads the stream it saves.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Backoffice.Properties;
using System.IO;
using DevExpress.XtraBars;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class RePrintBarcodeForm : DevExpress.XtraEditors.XtraForm, IBaseSelectionListView<PRO_PRINTEDBARCODE_INFO>
    {
        /// <summary>
        /// Grid layout snapshot saved by GetDefaultLayout and replayed by the default-design
        /// button; it stays null until that method runs.
        /// </summary>
        private MemoryStream defaultLayout;
        public event Action ClosedView;
        public event Action Accept;
        public event Action Print;
        public event Action LabelCancel;
        public event Action Cancel;
        public event Action<string, string> Find;
        #region Private Fields
        private SelectionTypes _selectionType;
        private RePrintActionModes _rePrintActionMode;
        /// <summary>
        /// Set only when SelectionTypes is assigned Single or Multi; until then it is null and
        /// every member that reads it throws.
        /// </summary>
        private MarkSelection<PRO_PRINTEDBARCODE_INFO> _markSelection;
        #endregion

        #region Constructors
        public RePrintBarcodeForm()
        {
            this.InitializeComponent();
            // Runs after InitializeComponent, so every control already exists when its text is
            // localized.
            LocalizationManager.LocalizateForm(this, "tr");
        }
        #endregion
        #region Properties

        public int RowCount => this.selectionListGridView.RowCount;

        public ShowTypes ShowTypes { get; set; }

        public RePrintActionModes RePrintActionModes
        {
            get { return _rePrintActionMode; }

            // Each case sets both ribbon buttons, so switching modes leaves exactly one of Print
            // or Label Cancel visible. Print hides only the filter panel and keeps the design
            // picker; Delete hides the whole top panel, picker included; MultiPrint shows the
            // barcode filter. Any other value is stored without changing the UI.
            set
            {
                _rePrintActionMode = value;
                switch (_rePrintActionMode)
                {
                    case RePrintActionModes.Print:
                        {
                            acceptBarButtonItem.Visibility = BarItemVisibility.Always;
                            labelCancelBarButtonItem.Visibility = BarItemVisibility.Never;
                            filterPanelControl.Visible = false;
                            this.Text = FormResources.reprint_label;
                            break;
                        }
                    case RePrintActionModes.Delete:
                        {
                            acceptBarButtonItem.Visibility = BarItemVisibility.Never;
                            labelCancelBarButtonItem.Visibility = BarItemVisibility.Always;
                            topPanelControl.Visible = false;
                            this.Text = FormResources.label_cancel;
                            break;
                        }
                    case RePrintActionModes.MultiPrint:
                        {
                            acceptBarButtonItem.Visibility = BarItemVisibility.Always;
                            labelCancelBarButtonItem.Visibility = BarItemVisibility.Never;
                            this.Text = FormResources.reprint_label;
                            filterPanelControl.Visible = true;
                            break;
                        }
                }

            }
        }

        /// <summary>
        /// EditValue holds the LOGICALREF of the chosen design and is unboxed directly, so reading
        /// this with no design selected throws; the print handler checks for null before raising
        /// Print.
        /// </summary>
        public int LabelDesignRef => (int)labelDesignLookUpEdit.EditValue;

        public IList<PRO_PRINTEDBARCODE_INFO> DataSource
        {
            get { return (IList<PRO_PRINTEDBARCODE_INFO>)this.selectionListBindingSource.DataSource; }

            set
            {
                this.selectionListBindingSource.DataSource = value;
            }
        }

        public IList<LABEL_DESIGN> DataSourceLabelDesign

        {
            get { return (IList<LABEL_DESIGN>)this.labelDesignBindingSource.DataSource; }

            set
            {
                this.labelDesignBindingSource.DataSource = value;
            }
        }

        public SelectionTypes SelectionTypes
        {
            get
            {
                return _selectionType;
            }

            set
            {
                _selectionType = value;

                // The flag passed to MarkSelection is false for Single and true for Multi; any
                // other value keeps the previous helper.
                if (value == SelectionTypes.Single)
                {
                    _markSelection = new MarkSelection<PRO_PRINTEDBARCODE_INFO>(this.selectionListGridView, false);
                }
                if (value == SelectionTypes.Multi)
                {
                    _markSelection = new MarkSelection<PRO_PRINTEDBARCODE_INFO>(this.selectionListGridView, true);
                }
            }
        }

        public PRO_PRINTEDBARCODE_INFO SelectedItem => _markSelection.Selection;

        public IList<PRO_PRINTEDBARCODE_INFO> SelectedItems => _markSelection.SelectionList;

        public MarkSelection<PRO_PRINTEDBARCODE_INFO> MarkSelection => _markSelection;
        #endregion

        #region Event Handler
        private void acceptBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A label design is required before printing, because handlers of Print can read
            // LabelDesignRef.
            if (labelDesignLookUpEdit.EditValue == null)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.label_design_must_be_selected);
                return;
            }
            ApplicationForm.RaiseEvent(Print);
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
            // Runs on every row count change, including filtering through the auto-filter row.
            this.rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }

        private void doDefaultDesignBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The helper is detached before the saved layout is applied and reattached afterwards
            // in the mode matching SelectionTypes. The position is reset because saving or an
            // earlier restore leaves the stream at its end. For a type other than Single or Multi
            // the exception is thrown after detaching, so the grid is left without the helper.
            this.MarkSelection.Detach();
            this.defaultLayout.Position = 0;
            this.selectionListGridView.RestoreLayoutFromStream(this.defaultLayout);
            if (this.SelectionTypes == SelectionTypes.Multi)
            {
                this.MarkSelection.AttachMulti();
            }
            else
            {
                if (this.SelectionTypes == SelectionTypes.Single)
                {
                    this.MarkSelection.AttachSingle();
                }
                else
                {
                    throw new ArgumentException();
                }
            }
        }

        private void ItemSelectionForm_Shown(object sender, EventArgs e)
        {
            this.selectionListGridControl.Focus();
            // Focus starts in the auto-filter row so typing filters at once; visible column 1 is
            // the barcode column under the designer order, and at least two visible columns are
            // needed.
            this.selectionListGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            this.selectionListGridView.FocusedColumn = this.selectionListGridView.VisibleColumns[1];
        }

        private void labelCancelBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(LabelCancel);
        }

        private void findSimpleButton_Click(object sender, EventArgs e)
        {
            string barcode1 = string.Empty;
            string barcode2 = string.Empty;
            // Whitespace-only input counts as empty. Find is raised only when at least one box has
            // text; for example "  " and " X1 " raise Find("", "X1"), and two empty boxes raise
            // nothing.
            if (barcode1TextEdit.EditValue != null && !string.IsNullOrEmpty(barcode1TextEdit.EditValue.ToString().Trim()))
            {
                barcode1 = barcode1TextEdit.EditValue.ToString().Trim();
            }
            if (barcode2TextEdit.EditValue != null && !string.IsNullOrEmpty(barcode2TextEdit.EditValue.ToString().Trim()))
            {
                barcode2 = barcode2TextEdit.EditValue.ToString().Trim();
            }

            if (!string.IsNullOrEmpty(barcode1) || !string.IsNullOrEmpty(barcode2))
            {
                ApplicationForm.RaiseEvent(Find, barcode1, barcode2);
            }
        }
        #endregion

        #region ----------------------- Methods -----------------------------

        public void GetDefaultLayout()
        {
            // Any previous snapshot is replaced; calling this after the grid's columns are final
            // makes the reset button return to that state.
            this.defaultLayout = new MemoryStream();
            this.selectionListGridView.SaveLayoutToStream(this.defaultLayout);
        }

        #endregion
    }
}
