using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Sys.Properties;

namespace Galdatix.Dralebex.Sys.Forms.BarcodeConfig
{
    /// <summary>
    /// The barcode configuration: the length of each part of the barcode template (table
    /// BARCODE_TEMPLATE, one row per KEY).
    /// </summary>
    public class BarcodeConfigManager
    {
        private BarcodeConfigForm form;
        private EntityModelContainer dbcontext;

        public BarcodeConfigManager()
        {
            dbcontext = new EntityModelContainer();
        }

        public void Show()
        {
            using (form = new BarcodeConfigForm())
            {
                form.Save += save;

                try
                {
                    // The grid edits the tracked rows, so save only has to write the changes.
                    form.DataSource = dbcontext.BARCODE_TEMPLATE.ToList();
                }
                catch
                {
                    XtraMessageBox.Show(FormResources.the_record_could_not_be_read, FormResources.warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                form.ShowDialog();
            }

            dbcontext.Dispose();
        }

        private void save()
        {
            try
            {
                if (dbcontext.SaveChanges() > 0)
                {
                    XtraMessageBox.Show(FormResources.the_changes_have_been_saved, FormResources.info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch
            {
                XtraMessageBox.Show(FormResources.save_failed, FormResources.warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
