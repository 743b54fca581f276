/*
 * Dialog listing stop causes by code and name in a read-only grid, for picking one or several
 * rows.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class StopCauseSelectionForm : DevExpress.XtraEditors.XtraForm, IBaseSelectionListView<LG_STOPCAUSE_VIEW>
    {
        public StopCauseSelectionForm()
        {
            InitializeComponent();
            // Turkish localization runs after InitializeComponent, once the controls exist.
            LocalizationManager.LocalizateForm(this, "tr");
        }




    }
}
