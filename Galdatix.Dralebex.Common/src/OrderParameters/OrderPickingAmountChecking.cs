/*
 * Gives the two sources for a picking line's amount, with explicit values 0 and 1 so their numbers
 * don't depend on declaration order.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.OrderParameters
{
    public enum OrderPickingAmountChecking
    {
        [Description1("backoffice", typeof(EnumResources))]
        FromItems = 0,
        [Description1("erp", typeof(EnumResources))]
        FromOrders = 1
    }
}
