/*
 * Fulfillment sources numbered 0 to 2, labelled through EnumResources keys. Buying, as 0, is the
 * default value.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.Enums
{
    public enum FulfillmentType
    {
        [Description1("buying_orders", typeof(EnumResources))]
        Buying = 0,
        [Description1("production_orders", typeof(EnumResources))]
        Production = 1,
        [Description1("warehouse_transfer_orders", typeof(EnumResources))]
        WarehouseTransfer = 2
    }
}
