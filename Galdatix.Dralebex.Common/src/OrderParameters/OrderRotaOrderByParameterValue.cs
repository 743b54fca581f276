/*
 * Chooses between FEFO and FIFO ordering, with Fefo at 0 and Fifo at 1, both tagged with the same
 * Erp attribute value.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.OrderParameters
{
    public enum OrderRotaOrderByParameterValue
    {
        [Description1("fefo", typeof(EnumResources))]
        [Erp(Erps.Logo)]
        Fefo = 0,

        [Description1("fifo", typeof(EnumResources))]
        [Erp(Erps.Logo)]
        Fifo = 1,    
    }
}
