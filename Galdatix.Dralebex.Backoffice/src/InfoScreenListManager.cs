using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// List of the hand-terminal info screens; each opens in InfoScreenDetailManager.
    /// </summary>
    public class InfoScreenListManager : DefinitionListManager<INFOSCREEN_VIEW, InfoScreenListForm, InfoScreenDetailManager>
    {
        public InfoScreenListManager()
            : base(Modules.ElTerminaliBilgiEkrani)
        {
        }
    }
}
