/*
 * Blocks deleting a packet type while other records still refer to it, and links packet-type
 * entities, the list form and the detail manager into the shared definition-list base.
 * validateDelete runs three existence queries against the context for the current entity. It stops
 * at the first match and shows a stop message.
 */
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    public class PacketDefinitionListManager : DefinitionListManager<PACKET_TYPE, PacketDefinitionListForm, PacketDefinitionDetailManager>
    {
        public PacketDefinitionListManager()
            : base(Modules.PaketTipi)
        {
        }

        /// <summary>
        /// The checks run in a fixed order: group use, then parent use, then printed cards. Only
        /// the first failing reason is shown, even when several apply.
        /// </summary>
        protected override bool validateDelete()
        {
            // The record itself is excluded, so a type whose GROUPCODE points at its own
            // LOGICALREF does not block its own deletion.
            if (dbcontext.PACKET_TYPE.Any(p => p.LOGICALREF != currEntity.LOGICALREF && p.GROUPCODE == currEntity.LOGICALREF))
            {
                ApplicationForm.ShowStopMessage(MessageResources.the_record_cannot_be_deleted_because_it_is_used_at_the_group_level);
                return false;
            }

            // The same self-exclusion applies here for PARENTREF.
            if (dbcontext.PACKET_TYPE.Any(p => p.LOGICALREF != currEntity.LOGICALREF && p.PARENTREF == currEntity.LOGICALREF))
            {
                ApplicationForm.ShowStopMessage(MessageResources.the_record_cannot_be_deleted_as_it_is_used_as_a_top_level);
                return false;
            }

            // Any single PACKET_CARD that references this type is enough to block deletion.
            if (dbcontext.PACKET_CARD.Any(p => p.PACKETTYPE == currEntity.LOGICALREF))
            {
                ApplicationForm.ShowStopMessage(MessageResources.it_cannot_be_deleted_because_the_label_has_been_printed_for_the_record);
                return false;
            }

            return true;
        }
    }
}
