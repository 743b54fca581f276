/*
 * Lists TRANS_CARD_TYPE records through the generic definition list manager, tied to the AracTipi
 * module, and blocks deleting a type that any TRANS_CARD still references.
 */
using System.Linq;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice;
using Galdatix.Dralebex.Backoffice.Properties;

namespace Galdatix.Dralebex.Backoffice
{
    public class TransTypeDefinitionListManager :
        DefinitionListManager<TRANS_CARD_TYPE, TransTypeDefinitionListForm, TransTypeDefinitionDetailManager>
    {
        public TransTypeDefinitionListManager() : base(Common.Enums.Modules.AracTipi)
        {
        }

        /// <summary>
        /// Returns false after showing a warning when the current type is in use, otherwise true.
        /// </summary>
        protected override bool validateDelete()
        {
            // A single TRANS_CARD whose TYPE equals the current entity's LOGICALREF is enough to
            // refuse the delete.
            if (this.dbcontext.TRANS_CARD.Any(p => p.TYPE == this.currEntity.LOGICALREF))
            {
                ApplicationForm.ShowWarningMessage(
                    MessageResources.the_record_cannot_be_deleted_as_it_is_used_in_vehicle_definitions);
                return false;
            }

            return true;
        }
    }
}
