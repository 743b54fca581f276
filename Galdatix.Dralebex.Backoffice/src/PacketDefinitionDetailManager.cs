/*
 * Edits packet type records, which form groups. A record with no parent is the root of its own
 * group: its own key becomes its group code and its level is 1. A child joins its parent's group
 * and, if it has no level yet, takes one above the group's current highest. A record is loaded,
 * copied or created first, and getData then fills the form's parent list and group name. Save
 * validates before assigning group and level. The change handlers reuse the list that getData
 * loads, so getData must run before them.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Entity;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Galdatix.Dralebex.Backoffice
{
    public class PacketDefinitionDetailManager : DefinitionDetailManager<PacketDefinitionDetailForm, PACKET_TYPE>
    {
        /// <summary>
        /// Snapshot of all packet types taken in getData; the parent-change handler looks records
        /// up here, not in the database.
        /// </summary>
        List<PACKET_TYPE> packetTypes;

        protected override int ModuleId
        {
            get => 211;
        }

        protected override void newData()
        {
            currEntity = new PACKET_TYPE() { ISACTIVE = true, ADDALLLEVEL = false, ISMIXED = false };
            dbcontext.PACKET_TYPE.Add(currEntity);
        }

        protected override void currentData(int pRecordId)
        {
            currEntity = dbcontext.PACKET_TYPE.FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }

        protected override void getData()
        {
            packetTypes = dbcontext.PACKET_TYPE.ToList();

            var groups = packetTypes.Select(p => p.GROUPCODE).Distinct();

            var groupTypes = new List<PACKET_TYPE>();

            // A key of 0 means an unsaved record. Such a record is offered the highest-level
            // record of each group as its parent, so a group with levels 1, 2 and 3 offers only
            // its level-3 record. A saved record is offered only its current parent.
            if (currEntity.LOGICALREF == 0)
            {
                foreach (var group in groups)
                {
                    var maxLevel = packetTypes.Where(p => p.GROUPCODE == group).Max(p => p.LEVEL_);
                    var groupType = packetTypes.FirstOrDefault(p => p.GROUPCODE == group && p.LEVEL_ == maxLevel);
                    groupTypes.Add(groupType);
                }
            }
            else if (currEntity.PARENTREF.HasValue)
            {
                groupTypes.Add(packetTypes.First(p => p.LOGICALREF == currEntity.PARENTREF));
            }

            // GROUPCODE holds the key of the group's root record, whose NAME is shown as the group
            // name, or empty when no record matches.
            var groupCode = dbcontext.PACKET_TYPE.FirstOrDefault(p => p.LOGICALREF == currEntity.GROUPCODE);

            detailForm.ParentTypesDataSource = groupTypes;
            detailForm.GroupCodeDataSource = groupCode == null ? string.Empty : groupCode.NAME;

            base.getData();
        }

        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            detailForm.ParentTypeChanged += detailForm_ParentTypeChanged;
            detailForm.PacketTypeNameChanged += detailForm_PacketTypeNameChanged;
        }

        protected override void copyData(int pRecordId)
        {
            // AsNoTracking gives a detached copy, so resetting its key to 0 and adding it makes
            // the context insert a new row rather than change the source.
            var data = dbcontext.PACKET_TYPE.AsNoTracking().FirstOrDefault(p => p.LOGICALREF == pRecordId);
            if (data == null) return;
            data.LOGICALREF = 0;
            currEntity = data;
            dbcontext.PACKET_TYPE.Add(currEntity);
        }

        protected override bool validate()
        {
            var validationStr = new StringBuilder();

            // Each uniqueness check leaves out the current record by key, so saving an unchanged
            // record does not clash with itself.
            if (string.IsNullOrEmpty(currEntity.SHORTCODE))
            {
                validationStr.AppendLine(MessageResources.the_shortcode_cannot_be_empty);
            }
            else if (dbcontext.PACKET_TYPE.Any(p => p.LOGICALREF != currEntity.LOGICALREF && p.SHORTCODE == currEntity.SHORTCODE))
            {
                validationStr.AppendLine(string.Format(MessageResources.the_0_shortcode_already_exists, currEntity.SHORTCODE));
            }

            if (string.IsNullOrEmpty(currEntity.NAME))
            {
                validationStr.AppendLine(MessageResources.name_cannot_be_empty);
            }
            else if (dbcontext.PACKET_TYPE.Any(p => p.LOGICALREF != currEntity.LOGICALREF && p.NAME == currEntity.NAME))
            {
                validationStr.AppendLine(string.Format(MessageResources.the_name_0_already_exists, currEntity.NAME));
            }

            // All problems are gathered into one warning, and save is abandoned.
            if (validationStr.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(validationStr.ToString(), Properties.TitleResources.save);
                return false;
            }
            return true;
        }

        protected override void detailForm_Save()
        {
            if (!validate()) return;

            if (dbcontext.Entry<PACKET_TYPE>(currEntity).State == System.Data.Entity.EntityState.Added)
            {
                // A root needs its database-generated key as its group code. It is saved once,
                // reloaded to read that key, then given the key and level 1, and the final base
                // save stores them.
                if (!currEntity.PARENTREF.HasValue)
                {
                    base.detailForm_Save();
                    dbcontext.Entry<PACKET_TYPE>(currEntity).Reload();
                    currEntity.GROUPCODE = currEntity.LOGICALREF;
                    currEntity.LEVEL_ = 1;
                }
                else
                {
                    var parent = dbcontext.PACKET_TYPE.FirstOrDefault(p => p.LOGICALREF == currEntity.PARENTREF);
                    currEntity.GROUPCODE = parent.GROUPCODE;
                }

                // A copied record keeps its level here. A level of 0 becomes the group maximum
                // plus one, so a maximum of 3 gives 4.
                if(currEntity.LEVEL_ == 0)
                {
                    var maxLevel = dbcontext.PACKET_TYPE.Where(p => p.GROUPCODE == currEntity.GROUPCODE).Max(p => p.LEVEL_);
                    currEntity.LEVEL_ = (short)(maxLevel + 1);
                }
            }

            base.detailForm_Save();
        }

        void detailForm_ParentTypeChanged(int pParentType)
        {
            // A parent of 0 makes the record its own group root, so its own name is shown as the
            // group name.
            if(pParentType == 0)
            {
                detailForm.GroupCodeDataSource = currEntity.NAME;
            }
            else
            {
                var parent = packetTypes.First(p => p.LOGICALREF == pParentType);
                detailForm.GroupCodeDataSource = packetTypes.First(p => p.LOGICALREF == parent.GROUPCODE).NAME;
            }
        }

        void detailForm_PacketTypeNameChanged(int pParentType, string pName)
        {
            // Only a root's name is also its group name, so only then does typing a name update
            // the group field.
            if (pParentType == 0)
            {
                detailForm.GroupCodeDataSource = pName;
            }
        }
    }
}
