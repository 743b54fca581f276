using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Galdatix.Dralebex.Common.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice.Forms.Orders.QuickSalesOrder
{
    /// <summary>
    /// Chooses the additional columns of the planned production planning list: the rows of one
    /// planned order are grouped by the columns shown. The left list holds the columns shown, the
    /// right one those offered but hidden; the manager fills both and reads showedColumns back.
    /// </summary>
    public partial class PlannedProductionOrderPlaningFieldSelectionForm : XtraForm, IBaseView
    {
        /// <summary>
        /// Tag of the columns the user may add or take away (the grid's fixed columns say
        /// "Fixed Column").
        /// </summary>
        public const string RemovableColumnTag = "Removable Column";

        /// <summary>
        /// Fields of LG_PPRODORDPLANNING_VIEW offered as additional columns, with their captions.
        /// </summary>
        private static readonly string[][] additionalFields =
        {
            new[] { "DATE_", "Tarih" },
            new[] { "CLIENTCODE", "Cari Kodu" },
            new[] { "CLIENTDEFINITION", "Cari Ünvanı" },
            new[] { "DESCRIPTION", "Açıklama" },
            new[] { "SPECODE", "Özel Kod" },
            new[] { "CYPHCODE", "Yetki Kodu" },
            new[] { "LINESPECODE", "Satır Özel Kodu" },
            new[] { "ITEMNAME2", "Malzeme Açıklaması 2" },
            new[] { "ITEMNAME3", "Malzeme Açıklaması 3" },
            new[] { "MASTERCODE", "Ana Ürün Kodu" },
            new[] { "MASTERNAME", "Ana Ürün Açıklaması" },
            new[] { "ROUTINGCODE", "Rota Kodu" },
            new[] { "ROUTINGNAME", "Rota Açıklaması" },
            new[] { "BOMREVCODE", "Ürün Reçetesi Revizyon Kodu" },
            new[] { "BOMREVNAME", "Ürün Reçetesi Revizyon Açıklaması" },
        };

        private List<GridColumn> _showedColumns = new List<GridColumn>();
        private List<GridColumn> _hiddenColumns = new List<GridColumn>();
        private bool isClosedViewRaised;

        public PlannedProductionOrderPlaningFieldSelectionForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        public ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// Columns shown on the planning list, in their order.
        /// </summary>
        public List<GridColumn> showedColumns
        {
            get { return _showedColumns; }
            set { _showedColumns = value ?? new List<GridColumn>(); fillLists(); }
        }

        /// <summary>
        /// Columns offered but not shown.
        /// </summary>
        public List<GridColumn> hiddenColumns
        {
            get { return _hiddenColumns; }
            set { _hiddenColumns = value ?? new List<GridColumn>(); fillLists(); }
        }

        public event Action Save;
        public event Action ClosedView;

        /// <summary>
        /// A new column for each additional field; each call gives new column objects, so the
        /// lists built from two calls do not share columns.
        /// </summary>
        public List<GridColumn> getAdditionalColunms()
        {
            var result = new List<GridColumn>();
            foreach (var field in additionalFields)
            {
                var column = new GridColumn
                {
                    FieldName = field[0],
                    Caption = field[1],
                    Name = "col" + field[0],
                    Tag = RemovableColumnTag
                };
                column.OptionsColumn.AllowEdit = false;
                if (field[0] == "DATE_")
                {
                    column.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                    column.DisplayFormat.FormatString = "d";
                }
                result.Add(column);
            }
            return result;
        }

        private void fillLists()
        {
            showedListBoxControl.Items.Clear();
            foreach (var column in _showedColumns)
                showedListBoxControl.Items.Add(column.Caption);

            hiddenListBoxControl.Items.Clear();
            foreach (var column in _hiddenColumns)
                hiddenListBoxControl.Items.Add(column.Caption);
        }

        /// <summary>
        /// Moves the column at an index of one list to the end of the other and selects it there.
        /// </summary>
        private void move(List<GridColumn> from, List<GridColumn> to, int index, ListBoxControl toList)
        {
            if (index < 0 || index >= from.Count) return;
            var column = from[index];
            from.RemoveAt(index);
            to.Add(column);
            fillLists();
            toList.SelectedIndex = to.Count - 1;
        }

        /// <summary>
        /// Moves the selected shown column one place up (-1) or down (+1).
        /// </summary>
        private void shift(int step)
        {
            int index = showedListBoxControl.SelectedIndex;
            int target = index + step;
            if (index < 0 || target < 0 || target >= _showedColumns.Count) return;
            var column = _showedColumns[index];
            _showedColumns.RemoveAt(index);
            _showedColumns.Insert(target, column);
            fillLists();
            showedListBoxControl.SelectedIndex = target;
        }

        private void raiseClosedView()
        {
            if (isClosedViewRaised) return;
            isClosedViewRaised = true;
            ApplicationForm.RaiseEvent(ClosedView);
        }

        #region Handlers

        private void saveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            ApplicationForm.RaiseEvent(Save);
        }

        private void exitBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            raiseClosedView();
        }

        /// <summary>
        /// Closing by the window's box counts as cancelling; a close that follows Save (dialog
        /// result OK) must not turn it back into Cancel.
        /// </summary>
        private void PlannedProductionOrderPlaningFieldSelectionForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (DialogResult != DialogResult.OK)
                raiseClosedView();
        }

        private void hideSimpleButton_Click(object sender, EventArgs e)
        {
            move(_showedColumns, _hiddenColumns, showedListBoxControl.SelectedIndex, hiddenListBoxControl);
        }

        private void showSimpleButton_Click(object sender, EventArgs e)
        {
            move(_hiddenColumns, _showedColumns, hiddenListBoxControl.SelectedIndex, showedListBoxControl);
        }

        private void hideAllSimpleButton_Click(object sender, EventArgs e)
        {
            _hiddenColumns.AddRange(_showedColumns);
            _showedColumns.Clear();
            fillLists();
        }

        private void showAllSimpleButton_Click(object sender, EventArgs e)
        {
            _showedColumns.AddRange(_hiddenColumns);
            _hiddenColumns.Clear();
            fillLists();
        }

        private void upSimpleButton_Click(object sender, EventArgs e)
        {
            shift(-1);
        }

        private void downSimpleButton_Click(object sender, EventArgs e)
        {
            shift(1);
        }

        private void showedListBoxControl_DoubleClick(object sender, EventArgs e)
        {
            hideSimpleButton_Click(sender, e);
        }

        private void hiddenListBoxControl_DoubleClick(object sender, EventArgs e)
        {
            showSimpleButton_Click(sender, e);
        }

        #endregion
    }
}
