/*
 * Edits sales packet types in a detail form, on top of the base DefinitionDetailManager and its
 * shared dbcontext. newData, currentData or copyData set currEntity. getData, validate and
 * detailForm_Save all read it. getData loads every packet type, caches the list for the
 * parent-change handler, and offers every other type as a possible parent. Saving validates first.
 * For a newly added entity it then assigns a hierarchy level: 1 for a root, or the parent's level
 * plus one.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public class SalesPacketDefinitionDetailManager : DefinitionDetailManager<SalesPacketDefinitionDetailForm, SALESPACKET_TYPE>
    {
        /// <summary>
        /// Snapshot of all packet types taken in getData; the parent-change handler searches this
        /// list instead of querying the context again.
        /// </summary>
        List<SALESPACKET_TYPE> packetTypes;

        protected override int ModuleId { get { return 211; } }

        protected override void newData()
        {
            // Adding the entity to the context puts it in the Added state, which detailForm_Save
            // checks to decide whether a level must be assigned.
            currEntity = new SALESPACKET_TYPE { ISACTIVE = true, ADDALLLEVEL = false };

            dbcontext.SALESPACKET_TYPE.Add(currEntity);
        }

        protected override void currentData(int pRecordId)
        {
            // currEntity is null when no row has this id.
            currEntity = dbcontext.SALESPACKET_TYPE.FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }

        protected override void getData()
        {
            packetTypes = dbcontext.SALESPACKET_TYPE.ToList();
            // Leaves the edited entity out of the parent choices so it cannot be picked as its own
            // parent.
            List<SALESPACKET_TYPE> filteredDataSource = packetTypes.Where(p => p.LOGICALREF != currEntity.LOGICALREF)
                                                                    .ToList();

            List<SALESPACKET_TYPE> listData = new List<SALESPACKET_TYPE>();

            foreach (SALESPACKET_TYPE packetType in filteredDataSource)
            {
                listData.Add(packetType);
            }


            detailForm.ParentTypesDataSource = listData;

            base.getData();
        }


        protected override void subscribeEvents()
        {
            base.subscribeEvents();

            detailForm.ParentTypeChanged += new Action<int>(detailForm_ParentTypeChanged);
            detailForm.PacketTypeNameChanged += new Action<int, string>(detailForm_PacketTypeNameChanged);
        }

        protected override void copyData(int pRecordId)
        {
            // AsNoTracking gives an instance the context does not track, so clearing its key and
            // adding it creates a new record rather than changing the source one.
            SALESPACKET_TYPE copyData = dbcontext.SALESPACKET_TYPE.AsNoTracking().FirstOrDefault(p => p.LOGICALREF == pRecordId);

            // An unknown id leaves currEntity as it was.
            if (copyData == null)
                return;

            copyData.LOGICALREF = 0;
            currEntity = copyData;

            dbcontext.SALESPACKET_TYPE.Add(currEntity);
        }

        protected override bool validate()
        {
            // Collects every failed rule so the user sees all problems in one warning instead of
            // only the first.
            StringBuilder messageBuilder = new StringBuilder();
            // For an entity without a parent, another type matching its PARENTREF means a
            // top-level package already exists.
            if (currEntity.PARENTREF == null)
                if (dbcontext.SALESPACKET_TYPE.Any(p => p.PARENTREF == currEntity.PARENTREF && p.LOGICALREF != currEntity.LOGICALREF))
                    messageBuilder.AppendLine(MessageResources.the_top_tier_package_already_exists);

            // Shortcode and action name must each be filled and unused by other rows; uniqueness
            // is checked only when the value is present.
            if (string.IsNullOrEmpty(currEntity.SHORTCODE))
                messageBuilder.AppendLine(MessageResources.the_shortcode_cannot_be_empty);
            else if (dbcontext.SALESPACKET_TYPE.Any(p => p.LOGICALREF != currEntity.LOGICALREF && p.SHORTCODE == currEntity.SHORTCODE))
                messageBuilder.AppendLine(string.Format(MessageResources.the_0_shortcode_already_exists, currEntity.SHORTCODE));

            if (string.IsNullOrEmpty(currEntity.NAME))
                messageBuilder.AppendLine(MessageResources.name_cannot_be_empty);

            if (string.IsNullOrEmpty(currEntity.ACTIONNAME))
                messageBuilder.AppendLine(MessageResources.the_transaction_name_cannot_be_empty);
            else if (dbcontext.SALESPACKET_TYPE.Any(p => p.LOGICALREF != currEntity.LOGICALREF && p.ACTIONNAME == currEntity.ACTIONNAME))
                messageBuilder.AppendLine(string.Format(MessageResources.the_transaction_name_0_already_exists, currEntity.ACTIONNAME));

            if (messageBuilder.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(messageBuilder.ToString(), TitleResources.save);
                return false;
            }

            return true;
        }

        protected override void detailForm_Save()
        {
            if (!validate())
                return;

            // Levels are set only for new entities; saving an existing type keeps its stored
            // level.
            if (dbcontext.Entry(currEntity).State == EntityState.Added)
            {
                if (currEntity.PARENTREF == null) //üst paket boş geldiğinde seviye atanacak.
                {
                    // A new root is saved and reloaded from the database first, then given level
                    // 1, which the save at the end writes.
                    base.detailForm_Save();

                    dbcontext.Entry(currEntity).Reload();

                    currEntity.LEVEL_ = 1;
                }
                else
                {
                    SALESPACKET_TYPE parent_type = dbcontext.SALESPACKET_TYPE.FirstOrDefault(p => p.LOGICALREF == currEntity.PARENTREF);
                }

                // A root already holds 1 here and skips this. A child still at 0 gets its parent's
                // level plus one: a parent at level 2 gives 3. First throws if no row matches
                // PARENTREF.
                if (currEntity.LEVEL_ == 0)
                {
                    int maxLevel = dbcontext.SALESPACKET_TYPE.Max(p => p.LEVEL_);

                    currEntity.LEVEL_ = (short)(dbcontext.SALESPACKET_TYPE.First(p => p.LOGICALREF == currEntity.PARENTREF).LEVEL_ + 1);
                }
            }

            base.detailForm_Save();


        }


        private void detailForm_ParentTypeChanged(int pParentType)
        {
            // 0 means no parent is selected, so no lookup is made.
            if (pParentType == 0)
                return;

            SALESPACKET_TYPE parentType = packetTypes.First(p => p.LOGICALREF == pParentType);
        }

        private void detailForm_PacketTypeNameChanged(int pParentType, string pName)
        {
        }
    }
}
