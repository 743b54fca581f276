/*
 * Lists the production fiche choices: a production entry fiche, a quick production fiche, or
 * either a production entry fiche or a production realization. They are numbered 0 to 2 by
 * declaration order.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.OrderParameters
{
    public enum ProductionLogoTransferParameterValue
    {
        [Description1("production_entry_fiche", typeof(EnumResources))]
        ProductionFiche,

        [Description1("quick_production_fiche", typeof(EnumResources))]
        QuickProductionFiche,

        [Description1("production_entry_fiche_production_realization", typeof(EnumResources))]
        ProductionFicheOrProductionRealization
    }
}
