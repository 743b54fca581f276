/*
 * Drives the DEVICE edit screen through the base detail manager's hooks. getData fills the form's
 * OS and model lists, and newData, currentData and copyData set currEntity against the shared
 * dbcontext. validate gathers every failed rule into a single warning before a save may go ahead.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System.Data.Entity;
using System.Linq;
using System.Text;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Detail editor for hand terminal devices (DEVICE: name, MAC address, operating system,
    /// model).
    /// </summary>
    public class DeviceDefinitionDetailManager : DefinitionDetailManager<DeviceDefinitionDetailForm, DEVICE>
    {
        protected override int ModuleId
        {
            get { return (int)Modules.Cihaz; }
        }

        protected override void getData()
        {
            // The base load runs first, then the form's OS and model lists are filled with every
            // row of those two tables.
            base.getData();
            detailForm.OsDataSource = dbcontext.DEVICE_OS.ToList();
            detailForm.ModelDataSource = dbcontext.DEVICE_MODEL.ToList();
        }

        protected override void newData()
        {
            currEntity = new DEVICE();
            // Adding the record to the context now means the next save inserts it.
            dbcontext.DEVICE.Add(currEntity);
        }

        protected override void currentData(int pRecordId)
        {
            // currEntity becomes null when no device has this LOGICALREF.
            currEntity = dbcontext.DEVICE.FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }

        protected override void copyData(int pRecordId)
        {
            // Read untracked, so clearing the key and adding it inserts a new device.
            var data = dbcontext.DEVICE.AsNoTracking().FirstOrDefault(p => p.LOGICALREF == pRecordId);
            if (data == null)
                return;

            // Zeroing the key makes this a new record. The copied NAME and MACADRESS still match
            // the source row, which has a non-zero key, so validate reports both as already
            // registered until the user changes them.
            data.LOGICALREF = 0;
            currEntity = data;
            dbcontext.DEVICE.Add(currEntity);
        }

        protected override bool validate()
        {
            var sb = new StringBuilder();
            if (string.IsNullOrEmpty(currEntity.NAME))
            {
                sb.AppendLine(MessageResources.the_device_name_cannot_be_left_blank);
            }

            // Leaving out the record's own LOGICALREF lets an edited device keep its name. A new
            // device has key 0, so it is compared against every stored device.
            if (dbcontext.DEVICE.FirstOrDefault(p => p.LOGICALREF != currEntity.LOGICALREF && p.NAME == currEntity.NAME) != null)
            {
                sb.AppendLine(MessageResources.the_device_name_is_already_registered);
            }

            if (string.IsNullOrEmpty(currEntity.MACADRESS))
            {
                sb.AppendLine(MessageResources.the_mac_address_cannot_be_left_blank);
            }

            if (dbcontext.DEVICE.FirstOrDefault(p => p.LOGICALREF != currEntity.LOGICALREF && p.MACADRESS == currEntity.MACADRESS) != null)
            {
                sb.AppendLine(MessageResources.the_mac_address_is_already_registered);
            }

            if (currEntity.OSREF == 0)
            {
                sb.AppendLine(MessageResources.the_os_cannot_be_left_blank);
            }

            if (currEntity.MODELREF == 0)
            {
                sb.AppendLine(MessageResources.the_device_model_cannot_be_left_blank);
            }

            // Failures are listed together: for example, a blank name with no OS chosen gives two
            // lines in one warning.
            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString(), TitleResources.save);
                return false;
            }

            return true;
        }
    }
}
