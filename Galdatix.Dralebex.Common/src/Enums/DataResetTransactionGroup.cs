/*
 * Three data-reset groups numbered 1 to 3 with resource-key labels. No member is 0, so the default
 * value matches none.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.Enums
{
    public enum DataResetTransactionGroup
    {
        [Description1("transactions", typeof(EnumResources))]
        Transactions = 1,
        [Description1("orders", typeof(EnumResources))]
        Orders = 2,
        [Description1("definitions", typeof(EnumResources))]
        Definitions = 3
    }
}
