/*
 * A modal picker for dispatch view rows. DispatchSelectionManager's getData fills the form's
 * DataSource from entityContext, and the form shows the rows in a read-only grid with single or
 * multi marking through a MarkSelection helper. ShowSingleSelect creates the form and snapshots
 * the grid's default layout before the user's saved layout is applied. It then attaches single
 * marking, sets the title and shows the form modally, returning the marked row only when the
 * dialog ends with OK. The ribbon buttons and closing the form raise Accept, Cancel and ClosedView
 * for listeners, and the status bar button restores the snapshot.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class DispatchSelectionForm : XtraForm, IBaseSelectionListView<LG_DISPATCH_VIEW>
    {
        //Varsayılan ızgara ayarları
        private MemoryStream defaultLayout;
        /// <summary>
        /// Setting SelectionTypes to Single or Multi replaces _markSelection with a new helper. Any
        /// other value is stored, but the helper stays as it was.
        /// </summary>
        private SelectionTypes _selectionType;
        private MarkSelection<LG_DISPATCH_VIEW> _markSelection;

        public DispatchSelectionForm()
        {
            InitializeComponent();
            //Form İçerisinde Kullanılan Nesnelerin Hizmete Göre Bot Dil Çeviri Yürütür -------
            LocalizationManager.LocalizateForm(this, "tr");
            //Tarih Sütunlarının Formatları V.T Dan Gelen Formatlera Göre Ayarlanır -----------
            LocalizationManager.DateFormatGridColumn(SystemResources.shortdateFormat, colDATE_);
        }

        #region İstemci

        public int RowCount
        {
            get { return selectionListGridView.RowCount; }
        }

        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// The getter casts back whatever list was assigned, so assigning the binding source some
        /// other non-null type makes this cast throw.
        /// </summary>
        public IList<LG_DISPATCH_VIEW> DataSource
        {
            get { return (IList<LG_DISPATCH_VIEW>)selectionListBindingSource.DataSource; }
            set { selectionListBindingSource.DataSource = value; }
        }

        public SelectionTypes SelectionTypes
        {
            get { return _selectionType; }
            set
            {
                _selectionType = value;

                if (value == SelectionTypes.Single)
                {
                    _markSelection = new MarkSelection<LG_DISPATCH_VIEW>(selectionListGridView, false);
                }

                if (value == SelectionTypes.Multi)
                {
                    _markSelection = new MarkSelection<LG_DISPATCH_VIEW>(selectionListGridView, true);
                }
            }
        }

        /// <summary>
        /// SelectedItem, SelectedItems and MarkSelection all read _markSelection, so SelectionTypes
        /// must be set before any of them is used.
        /// </summary>
        public LG_DISPATCH_VIEW SelectedItem
        {
            get { return _markSelection.Selection; }
        }

        public IList<LG_DISPATCH_VIEW> SelectedItems
        {
            get { return _markSelection.SelectionList; }
        }

        public MarkSelection<LG_DISPATCH_VIEW> MarkSelection
        {
            get { return _markSelection; }
        }

        /// <summary>
        /// Write-only, and it changes only the window title.
        /// </summary>
        public Trcodes Trcode
        {
            set
            {
                // Every code other than Satis gets the purchase title.
                Text = value == Trcodes.Satis ? ModuleResources.sales_incoices_select : ModuleResources.buying_incoices_select;
            }
        }

        #endregion

        #region Event

        public event Action ClosedView;

        public event Action Accept;

        public event Action Cancel;

        private void acceptBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }

        private void cancelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        private void DispatchSelectionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        /// <summary>
        /// Keeps the status bar caption in step with the grid, for example "record count" text
        /// filled with the row count formatted by integerFormat.
        /// </summary>
        private void selectionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_, RowCount.ToString(SystemResources.integerFormat));
        }

        #endregion

        #region Defaults

        /// <summary>
        /// Detaches the marking helper, rewinds the snapshot to position 0 (saving left it at the
        /// end), restores it, then reattaches in the current mode. A mode other than Single or
        /// Multi throws only after the layout has been restored. GetDefaultLayout must have run
        /// first.
        /// </summary>
        private void doDefaultDesingBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MarkSelection.Detach();

            defaultLayout.Position = 0;

            selectionListGridView.RestoreLayoutFromStream(defaultLayout);

            if (SelectionTypes == SelectionTypes.Multi)
            {
                MarkSelection.AttachMulti();
                return;
            }

            if (SelectionTypes == SelectionTypes.Single)
            {
                MarkSelection.AttachSingle();
                return;
            }

            throw new ArgumentException();
        }

        /// <summary>
        /// Must run before ReadUserLayout so the snapshot holds the designer layout;
        /// ShowSingleSelect keeps this order.
        /// </summary>
        public void GetDefaultLayout()
        {
            defaultLayout = new MemoryStream();
            selectionListGridView.SaveLayoutToStream(defaultLayout);
        }

        #endregion

        /// <summary>
        /// Focusing the auto-filter row lets the user type a filter straight away. In Multi mode
        /// the first visible column is skipped and focus goes to the second.
        /// </summary>
        private void DispatchSelectionForm_Shown(object sender, EventArgs e)
        {
            selectionListGridControl.Focus();
            selectionListGridView.FocusedRowHandle = GridControl.AutoFilterRowHandle;
            selectionListGridView.FocusedColumn = (SelectionTypes == SelectionTypes.Multi ? selectionListGridView.VisibleColumns[1] : selectionListGridView.VisibleColumns[0]);
        }
    }

    public class DispatchSelectionManager : SelectionManager<LG_DISPATCH_VIEW, DispatchSelectionForm>
    {
        public DispatchSelectionManager(Trcodes trcode, DispatchStatus dispatchStatus)
        {
            _dispatchStatus = dispatchStatus;
            _trcode = trcode;
        }

        DispatchStatus _dispatchStatus;
        Trcodes _trcode;

        /// <summary>
        /// The arguments are Lgsetref, the code as short, 0 and the status as int, and the result
        /// is materialized into a list for the binding source.
        /// </summary>
        protected override void getData()
        {
            selectionListForm.DataSource =
                                         entityContext.LG_DISPATCH_VIEW(GlobalVariables.Lgsetref, (short)_trcode, 0, (int)_dispatchStatus).ToList();
        }

        /// <summary>
        /// Lookup by column and value always returns null here.
        /// </summary>
        protected override LG_DISPATCH_VIEW getData(string pColumn, object pValue)
        {
            return null;
        }

        /// <summary>
        /// Tekli seçim yapar.
        /// </summary>
        public override LG_DISPATCH_VIEW ShowSingleSelect()
        {
            // The splash scope encloses the whole call, including the modal dialog. The selected
            // row is read before the form is disposed, and result stays null when the dialog ends
            // with anything but OK.
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                LG_DISPATCH_VIEW result = null;

                createForm(SelectionTypes.Single);

                selectionListForm.GetDefaultLayout();

                ApplicationForm.ReadUserLayout(selectionListForm);

                selectionListForm.MarkSelection.AttachSingle();

                selectionListForm.Trcode = _trcode;

                if (selectionListForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    result = selectionListForm.SelectedItem;
                }

                selectionListForm.Dispose();

                return result;
            }
        }
    }
}
