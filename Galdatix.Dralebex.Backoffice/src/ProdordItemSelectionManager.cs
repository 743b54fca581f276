/*
 * Loads production order rows for the global Lgsetref and the stored source index, keeps those
 * with a PRODORDREF, sorts them newest date first, then by fiche number and item code, and shows
 * them in a modal ProdordItemSelectionForm. The focused row is returned on OK, otherwise null.
 */
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    internal sealed class ProdordItemSelectionManager
    {
        private readonly short sourceIndex;
        public ProdordItemSelectionManager(short sourceIndex) {
            this.sourceIndex=sourceIndex;
        }

        public LABEL_PRODORD_VIEW ShowSingleSelect(IWin32Window owner)
        {
            using (EntityModelContainer context = new EntityModelContainer())
            using (ProdordItemSelectionForm listForm = ApplicationForm.CreateModalForm<ProdordItemSelectionForm>())
            {
                var dataSource = context.LABEL_PRODORD_VIEW(GlobalVariables.Lgsetref, sourceIndex, false).Where(p => p.PRODORDREF.HasValue).OrderByDescending(p => p.DATE_).ThenBy(p => p.FICHENO).ThenBy(p => p.ITEMCODE).ToList();
                listForm.DataSource = dataSource;
                listForm.GetDefaultLayout();
                ApplicationForm.ReadUserLayout(listForm);
                TouchItemSelectionManager.ApplyTouchLayout(listForm);
                try
                {
                    return listForm.ShowDialog(owner) == DialogResult.OK ? listForm.SelectedItem : null;
                }
                finally
                {
                    // Saving in finally writes the user layout whether the dialog ends with OK,
                    // cancel or an exception.
                    ApplicationForm.SaveUserLayout(listForm, true);
                }
            }
        }
    }
}
