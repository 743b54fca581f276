/*
 * Specializes the generic definition list manager for TARE_CARD records, pairing them with their
 * list form and detail manager under Modules.Dara.
 */
using System.Windows.Forms;
using Galdatix.Dralebex.Backoffice;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Transfer;

namespace Galdatix.Dralebex.Backoffice
{
    public class TareDefinitionListManager : DefinitionListManager<TARE_CARD, TareDefinitionListForm, TareDefinitionDetailManager>
    {
        public TareDefinitionListManager()
            : base(Modules.Dara)
        {
        }

        // Silinebilirlik kontolu
        protected override bool validateDelete()
        {
            // Returns true with no conditions, so this override never refuses deleting any tare
            // card.
            return true; ;
        }

    }
}
