/*
 * Edits one weight bridge setting record on top of the generic definition detail manager, which
 * decides when these overrides run. New and copied records are added to the shared context, so a
 * later save inserts them. An existing record is loaded tracked, so edits to it update that row.
 * validate blocks saving until the port, rate, parity, data bits, stop bits and user fields are
 * all set, and getData adds the list of active users for the form.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Entity;
using System.Linq;
using System.Text;

namespace Galdatix.Dralebex.Backoffice
{
    public class WeightBridgeSettingDetailManager : DefinitionDetailManager<WeightBridgeSettingDetailForm, WEIGHT_BRIDGE_SETTING>
    {
        protected override void newData()
        {
            currEntity = new WEIGHT_BRIDGE_SETTING();
            dbcontext.WEIGHT_BRIDGE_SETTING.Add(currEntity);
        }

        protected override void currentData(int pRecordId)
        {
            // currEntity is null if no record has that key.
            currEntity = dbcontext.WEIGHT_BRIDGE_SETTING.FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }

        protected override void copyData(int pRecordId)
        {
            // Read untracked, so the following Add attaches this instance as a new entity and
            // saving inserts a copy. If no record matches, currEntity is left as it was.
            var currRecord = dbcontext.WEIGHT_BRIDGE_SETTING.AsNoTracking().FirstOrDefault(p => p.LOGICALREF == pRecordId);
            if (currRecord == null)
                return;

            currEntity = currRecord;
            dbcontext.WEIGHT_BRIDGE_SETTING.Add(currEntity);
        }

        protected override int ModuleId => 309;

        protected override bool validate()
        {
            // All missing fields are gathered before warning, so the user sees every message in
            // one dialog.
            var sb = new StringBuilder();

            if (string.IsNullOrEmpty(currEntity.COMPORT))
            {
                sb.AppendLine(MessageResources.the_port_name_cannot_be_left_blank);
            }

            if (!currEntity.BOUNDRATE.HasValue)
            {
                sb.AppendLine(MessageResources.bound_rate_cannot_be_left_blank);
            }

            if (string.IsNullOrEmpty(currEntity.PARITY))
            {
                sb.AppendLine(MessageResources.parity_field_cannot_be_left_blank);
            }

            if (!currEntity.DATABITS.HasValue)
            {
                sb.AppendLine(MessageResources.the_databits_field_cannot_be_left_blank);
            }

            if (currEntity.STOPBITS == null)
            {
                sb.AppendLine(MessageResources.the_stopbits_field_cannot_be_left_blank);
            }

            if (!currEntity.USERLOGICALREF.HasValue)
            {
                sb.AppendLine(MessageResources.user_field_cannot_be_left_blank);
            }

            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString(), TitleResources.save);
                return false;
            }
            return true;
        }

        protected override void getData()
        {
            base.getData();
            detailForm.UserDataSource = dbcontext.USER.Where(x => x.ISACTIVE == true).ToArray();
        }
    }
}
