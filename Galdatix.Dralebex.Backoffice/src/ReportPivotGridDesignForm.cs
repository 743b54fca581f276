using System;
using System.Data;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Pivot report designer: the report's sample rows are shown in a pivot grid whose fields the
    /// user places; Save hands the pivot grid back to be stored, New asks for a fresh one.
    /// </summary>
    public partial class ReportPivotGridDesignForm : XtraForm
    {
        public ReportPivotGridDesignForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
        }

        /// <summary>
        /// The first table of the set is shown; a null or empty set leaves the pivot grid empty.
        /// </summary>
        public DataSet DataSource
        {
            set { designPivotGridControl.DataSource = value != null && value.Tables.Count > 0 ? value.Tables[0] : null; }
        }

        public PivotGridControl PivotGridControl => designPivotGridControl;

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
