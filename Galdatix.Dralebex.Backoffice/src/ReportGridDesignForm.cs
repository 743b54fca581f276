using System;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Grid report designer: the report's sample rows are shown in a grid whose layout (columns,
    /// grouping, sorting) the user arranges; Save hands the grid back to be stored, New asks for a
    /// fresh grid.
    /// </summary>
    public partial class ReportGridDesignForm : XtraForm
    {
        public ReportGridDesignForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        /// <summary>
        /// The first table of the set is shown; a null or empty set leaves the grid empty.
        /// </summary>
        public DataSet DataSource
        {
            set { designGridControl.DataSource = value != null && value.Tables.Count > 0 ? value.Tables[0] : null; }
        }

        public GridView GridView => designGridView;

        public event Action<object> New;
        public event Action<object> Save;

        private void newBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            New?.Invoke(this);
        }

        private void saveBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Save?.Invoke(this);
        }

        private void closeBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }
    }
}
