using DevExpress.XtraEditors;

namespace Galdatix.Dralebex.Sys.Forms.DataReset
{
    /// <summary>
    /// Shows the order in which the tables are to be reset (DataResetFields): the lines before
    /// the fiches that hold them, the location cards last.
    /// </summary>
    public partial class DataResetSortingForm : XtraForm
    {
        public DataResetSortingForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
            sortingGridControl.DataSource = DataResetFields.ToList();
        }
    }
}
