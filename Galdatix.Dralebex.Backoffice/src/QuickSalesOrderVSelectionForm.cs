/*
 * Shows sales order lines in a read-only grid and lets the caller mark one or many of them.
 * Setting DataSource merges lines flagged CANCONFIGURE 1 into summed group rows and binds the
 * result. SelectionTypes must be set before SelectedItem, SelectedItems, MarkSelection or the
 * default-design button are used, because only its setter creates the mark selection.
 * SelectedItems expands marked group rows back into their member lines. Ribbon buttons, form
 * closing and grid clicks, double clicks and key presses are forwarded to subscribers as public
 * events through ApplicationForm.RaiseEvent.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class QuickSalesOrderVSelectionForm : DevExpress.XtraEditors.XtraForm, IBaseDualSelectionListView<LG_ORFLINE_VIEW, LG_ORFLINE_VIEW>
    {
        #region Private Fields

        /// <summary>
        /// Grid layout snapshot written by GetDefaultLayout and read back by the default-design
        /// button, so GetDefaultLayout has to run before that button is clicked.
        /// </summary>
        private MemoryStream defaultLayout;

        private SelectionTypes _selectionType;

        private DualMarkSelection<LG_ORFLINE_VIEW, LG_ORFLINE_VIEW> _markSelection;

        /// <summary>
        /// Raw, ungrouped lines as given; SelectedItems looks up non-grouped selections here by
        /// LOGICALREF.
        /// </summary>
        private IList<LG_ORFLINE_VIEW> _dataSource;

        /// <summary>
        /// Its LGORFLINEREF values decide which member lines end up in a group row's List, so it
        /// must be set before DataSource whenever any line has CANCONFIGURE 1.
        /// </summary>
        private IList<PRO_ORDERLINE_VIEW> _otherList;

        #endregion

        #region Ctor

        public QuickSalesOrderVSelectionForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
            LocalizationManager.DateFormatGridColumn(SystemResources.shortdateFormat, this.colDATE_);
        }

        #endregion

        #region Public Properties

        public Int32 RowCount => selectionListGridView.RowCount;

        public ShowTypes ShowTypes { get; set; }

        public IList<LG_ORFLINE_VIEW> DataSource
        {
            get
            {
                return _dataSource;
            }
            set
            {
                _dataSource = value;
                setDataSource();
            }
        }

        /// <summary>
        /// Single builds the mark selection with false and Multi with true; any other value leaves
        /// the previous mark selection, possibly null, in place.
        /// </summary>
        public SelectionTypes SelectionTypes
        {
            get
            {
                return _selectionType;
            }
            set
            {
                _selectionType = value;

                if (value == SelectionTypes.Single)
                {

                    _markSelection = new DualMarkSelection<LG_ORFLINE_VIEW, LG_ORFLINE_VIEW>(this.selectionListGridView, false);
                }

                if (value == SelectionTypes.Multi)
                {
                    _markSelection = new DualMarkSelection<LG_ORFLINE_VIEW, LG_ORFLINE_VIEW>(this.selectionListGridView, true);
                }
            }
        }

        public LG_ORFLINE_VIEW SelectedItem => _markSelection.Selection;

        /// <summary>
        /// A marked group row contributes its List, which holds only the member lines whose
        /// LOGICALREF appears in OtherList; any other marked row contributes the raw lines that
        /// share its LOGICALREF.
        /// </summary>
        public IList<LG_ORFLINE_VIEW> SelectedItems
        {
            get
            {
                List<LG_ORFLINE_VIEW> list = new List<LG_ORFLINE_VIEW>();
                foreach (LG_ORFLINE_VIEW selection in _markSelection.SelectionList)
                {
                    if (selection.CANCONFIGURE == 1)
                    {
                        list.AddRange(selection.List);
                    }
                    else
                    {
                        list.AddRange(_dataSource.Where(p => p.LOGICALREF == selection.LOGICALREF));
                    }
                }
                return list;
            }
        }

        public DualMarkSelection<LG_ORFLINE_VIEW, LG_ORFLINE_VIEW> MarkSelection => _markSelection;

        public IList<PRO_ORDERLINE_VIEW> OtherList
        {
            get { return _otherList; }
            set { _otherList = value; }
        }

        #endregion

        #region Events

        public event Action ClosedView;

        public event Action Accept;

        public event Action Cancel;

        public event Action<object> GridDoubleClick;

        public event Action<object, KeyEventArgs> GridKeyDown;

        public event Action<object> GridClick;

        #endregion

        #region Methods 

        #region Default layout

        /// <summary>
        /// Each call replaces the earlier snapshot with the grid's current layout.
        /// </summary>
        public void GetDefaultLayout()
        {
            defaultLayout = new MemoryStream();
            selectionListGridView.SaveLayoutToStream(defaultLayout);
        }

        #endregion

        /// <summary>
        /// Lines with CANCONFIGURE 0 pass through unchanged, lines with CANCONFIGURE 1 are merged,
        /// and lines with any other value are left out of the grid.
        /// </summary>
        private void setDataSource()
        {
            // Post-decrement gives the first group LOGICALREF -1, the second -2, and so on.
            Int32 increaseId = -1;

            var defaultItem = _dataSource.Where(p => p.CANCONFIGURE == 0).ToList();

            // Configurable lines sharing item, order, date, unit, conversion and line special code
            // become one row with summed quantities; for example, two such lines with AMOUNT 3 and
            // 5 give one row with AMOUNT 8.
            defaultItem.AddRange(_dataSource.Where(p => p.CANCONFIGURE == 1).GroupBy(orf => new { orf.ITEMREF, orf.ITEMCODE, orf.ITEMNAME, orf.FICHENO, orf.DATE_, orf.UNITCODE, orf.CANCONFIGURE, orf.UOMREF, orf.USREF, orf.CONVFACT1, orf.CONVFACT2, orf.ORDFICHEREF, orf.LINESPECODE }).Select(grp => new LG_ORFLINE_VIEW
            {
                LOGICALREF = increaseId--,
                ITEMREF = grp.Key.ITEMREF,
                ITEMCODE = grp.Key.ITEMCODE,
                ITEMNAME = grp.Key.ITEMNAME,
                FICHENO = grp.Key.FICHENO,
                DATE_ = grp.Key.DATE_,
                UNITCODE = grp.Key.UNITCODE,
                AMOUNT = grp.Sum(p => p.AMOUNT),
                RESTAMOUNT = grp.Sum(p => p.RESTAMOUNT),
                STOCKAMOUNT = grp.Sum(p => p.STOCKAMOUNT),
                SHIPPABLEAMOUNT = grp.Sum(p => p.SHIPPABLEAMOUNT),
                SHIPPEDAMOUNT = grp.Sum(p => p.SHIPPEDAMOUNT),
                ORDEREDAMOUNT = grp.Sum(p => p.ORDEREDAMOUNT),
                CANCONFIGURE = grp.Key.CANCONFIGURE,
                UOMREF = grp.Key.UOMREF,
                USREF = grp.Key.USREF,
                CONVFACT1 = grp.Key.CONVFACT1,
                CONVFACT2 = grp.Key.CONVFACT2,
                ORDFICHEREF = grp.Key.ORDFICHEREF,
                LINESPECODE = grp.Key.LINESPECODE,
                List = grp.Where(p => p.CANCONFIGURE == 1 && OtherList.Select(s => s.LGORFLINEREF).Contains(p.LOGICALREF)).ToList()
            }).ToList());

            // Rows are bound sorted by order number, so group rows are mixed in with plain lines
            // rather than listed after them.
            selectionListBindingSource.DataSource = defaultItem.OrderBy(p => p.FICHENO).ToArray();
        }

        /// <summary>
        /// Reads SelectedItem, so a row must be selected; returns true only for a shippable amount
        /// above zero, otherwise shows an information message and returns false.
        /// </summary>
        private Boolean AmountControl()
        {
            if (SelectedItem.SHIPPABLEAMOUNT > 0)
            {
                return true;
            }

            ApplicationForm.ShowInformationMessage(MessageResources.shipable_quantity_must_be_greater_than_0, TitleResources.information);
            return false;
        }

        #endregion

        #region Private Events

        private void acceptBarButtonItem_ItemClick(Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Accept);
        }

        private void cancelBarButtonItem_ItemClick(Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Cancel);
        }

        private void QuickSalesOrderSelectionForm_FormClosed(Object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        /// <summary>
        /// Also fires when the auto filter changes the visible rows, so the status bar count
        /// follows filtering.
        /// </summary>
        private void selectionListGridView_RowCountChanged(Object sender, EventArgs e)
        {
            this.rowCountBarStaticItem.Caption = String.Format(FormResources.record_count_, this.RowCount.ToString(SystemResources.integerFormat));
        }

        private void selectionListGridView_DoubleClick(Object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(GridDoubleClick, sender);
        }

        private void selectionListGridView_Click(Object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(GridClick, sender);
        }

        private void selectionListGridView_KeyDown(Object sender, KeyEventArgs e)
        {
            // Space is not forwarded to GridKeyDown subscribers; every other key is.
            if (e.KeyCode == Keys.Space)
                return;
            else
                ApplicationForm.RaiseEvent(GridKeyDown, sender, e);
        }

        /// <summary>
        /// The mark selection is detached while the layout is restored, then attached again in the
        /// mode matching SelectionTypes; a type other than Single or Multi throws ArgumentException
        /// after the layout has already been restored.
        /// </summary>
        private void doDefaultDesignBarButtonItem_ItemClick(Object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MarkSelection.Detach();

            // Saving left the stream positioned at its end, so it is rewound before it is read.
            defaultLayout.Position = 0;
            this.selectionListGridView.RestoreLayoutFromStream(defaultLayout);

            if (this.SelectionTypes == SelectionTypes.Multi)
            {
                MarkSelection.AttachMulti();
            }
            else
            {
                if (this.SelectionTypes == SelectionTypes.Single)
                {
                    MarkSelection.AttachSingle();
                }
                else
                    throw new ArgumentException();
            }
        }
        /// <summary>
        /// Puts focus in the auto filter row on the second visible column, so typing filters at
        /// once; this needs at least two visible columns.
        /// </summary>
        private void QuickSalesOrderSelectionForm_Shown(Object sender, EventArgs e)
        {
            this.selectionListGridControl.Focus();
            selectionListGridView.FocusedRowHandle = DevExpress.XtraGrid.GridControl.AutoFilterRowHandle;
            this.selectionListGridView.FocusedColumn = selectionListGridView.VisibleColumns[1];
        }
        #endregion
    }
}
