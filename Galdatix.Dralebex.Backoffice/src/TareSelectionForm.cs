/*
 * Acts as the view of a tare-card picker: a grid bound to PRO_TARE_CARD_VIEW rows, with ribbon
 * buttons and grid events turned into plain Action events that a controller subscribes to. Setting
 * SelectionTypes builds the MarkSelection that tracks marked rows, and SelectedItem, SelectedItems
 * and MarkSelection all read from it, so it must be set before any of them is used.
 * GetDefaultLayout saves the grid layout to memory, which the status-bar design button later
 * restores. The total-weight text is written back by the controller through totalAmount.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class TareSelectionForm : DevExpress.XtraEditors.XtraForm, 
        IBaseSelectionListView<PRO_TARE_CARD_VIEW>
    {
        #region Fields


        /// <summary>
        /// Stays null until GetDefaultLayout is called; the default-design button needs it to be
        /// set.
        /// </summary>
        private System.IO.MemoryStream defaultLayout;
        private SelectionTypes _selectionType;
        private MarkSelection<PRO_TARE_CARD_VIEW> _markSelection;





        #endregion


        #region Ctor

        public TareSelectionForm()
        {
            InitializeComponent();

            LocalizationManager.LocalizateForm(this, "tr");
        }



        #endregion


        #region IView Members

        public int RowCount { get { return selectionListGridView.RowCount; } }

        public ShowTypes ShowTypes { get; set; }

        public IList<PRO_TARE_CARD_VIEW> DataSource
        {
            get { return (IList<PRO_TARE_CARD_VIEW>)selectionListBindingSource.DataSource; }
            set { selectionListBindingSource.DataSource = value; }
        }

        public SelectionTypes SelectionTypes
        {

            get { return _selectionType; }
            set
            {
                _selectionType = value;

                // Single passes false and Multi passes true to MarkSelection; any other value
                // leaves the previous MarkSelection in place.
                if (value == SelectionTypes.Single)
                {
                    _markSelection = new MarkSelection<PRO_TARE_CARD_VIEW>(selectionListGridView, false);
                }

                if (value == SelectionTypes.Multi)
                {
                    _markSelection = new MarkSelection<PRO_TARE_CARD_VIEW>(selectionListGridView, true);
                }
            }

        }

        public event Action ClosedView;
        public event Action Accept;
        public event Action Cancel;
        public event Action CalcTotalAmount;

        public PRO_TARE_CARD_VIEW SelectedItem
        {
            get { return _markSelection.Selection; }
        }

        public IList<PRO_TARE_CARD_VIEW> SelectedItems
        {
            get { return _markSelection.SelectionList; }
        }

        public MarkSelection<PRO_TARE_CARD_VIEW> MarkSelection
        {
            get { return _markSelection; }
        }

        #endregion



        #region Event Handling

        private void acceptBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Runs validation on the focused control first, so Accept listeners read the values
            // left by an in-progress grid edit.
            Validate();

            ApplicationForm.RaiseEvent(Accept);
        }

        private void cancelBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        private void TareSelectionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        private void selectionListGridView_RowCountChanged(object sender, EventArgs e)
        {
            // Runs on every row-count change, including after auto-filter edits, so the status-bar
            // count follows the filtered row count.
            rowCountBarStaticItem.Caption = string.Format(FormResources.record_count_,
                RowCount.ToString(SystemResources.integerFormat));
        }


        private void doDefaultDesignBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Marking is detached before the layout is restored and attached again afterwards in
            // the mode matching SelectionTypes.
            MarkSelection.Detach();

            // The save left the stream at its end, and restoring reads from the current position,
            // so it is rewound before every restore.
            defaultLayout.Position = 0;

            selectionListGridView.RestoreLayoutFromStream(defaultLayout);

            if (SelectionTypes == SelectionTypes.Multi)
            {
                MarkSelection.AttachMulti();
            }
            else if (SelectionTypes == SelectionTypes.Single)
            {
                MarkSelection.AttachSingle();
            }
            else
            {
                // Reached when SelectionTypes is neither Single nor Multi.
                throw new ArgumentException();
            }
        }

        private void TareSelectionForm_Shown(object sender, EventArgs e)
        {
            selectionListGridControl.Focus();

            // Starts the user in the auto-filter row, on the second visible column, so typing
            // filters at once; at least two visible columns are needed.
            selectionListGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            selectionListGridView.FocusedColumn = selectionListGridView.VisibleColumns[1];
        }

        private void selectionListGridView_CustomSummaryCalculate(object sender, DevExpress.Data.CustomSummaryEventArgs e)
        {
            // The total is not computed here; a listener sets it through totalAmount. Row clicks
            // raise the same event so the total follows marking changes.
            ApplicationForm.RaiseEvent(CalcTotalAmount);
        }

        private void selectionListGridView_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(CalcTotalAmount);
        }

        #endregion


        #region IBaseSelectionListView<PRO_TARE_CARD_VIEW> Members


        public void GetDefaultLayout()
        {
            defaultLayout = new System.IO.MemoryStream();

            selectionListGridView.SaveLayoutToStream(defaultLayout);
        }

        public string totalAmount { set { totalBarStaticItem.Caption = value; } }




        #endregion
    }
}
