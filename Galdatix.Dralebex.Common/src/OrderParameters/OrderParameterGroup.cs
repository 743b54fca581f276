/*
 * Lists the groups that order parameters are sorted into. OrderParameterGroupInfo tags each group
 * with a key string, an ApplicationTypes value and the EnumResources type. No member sets an
 * explicit number, so the values run from Buying at 0 to System at 19 in declaration order.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.OrderParameters
{
    /// <summary>
    /// Because the numbering is implicit, inserting or reordering a member renumbers every member
    /// after it. Any code that stores or compares these groups as integers would then read a
    /// different group.
    /// </summary>
    public enum OrderParameterGroup
    {
        [OrderParameterGroupInfo("buying_orders", ApplicationTypes.Ent, typeof(EnumResources))]
        Buying,

        [OrderParameterGroupInfo("buying_order_picking",ApplicationTypes.Mobile, typeof(EnumResources))]
        BuyingOrderPicking,

        [OrderParameterGroupInfo("sales_orders", ApplicationTypes.Ent, typeof(EnumResources))]
        Sales,

        [OrderParameterGroupInfo("sales_order_picking", ApplicationTypes.Mobile, typeof(EnumResources))]
        SalesOrderPicking,

        [OrderParameterGroupInfo("warehouse_transfer_orders", ApplicationTypes.Ent, typeof(EnumResources))]
        WhouseTransfer,

        [OrderParameterGroupInfo("consume_orders", ApplicationTypes.Mobile, typeof(EnumResources))]
        Consume,

        [OrderParameterGroupInfo("wastage_orders", ApplicationTypes.Mobile, typeof(EnumResources))]
        Waste,

        [OrderParameterGroupInfo("production_orders", ApplicationTypes.Ent, typeof(EnumResources))]
        Production,

        [OrderParameterGroupInfo("buying_return_orders", ApplicationTypes.Ent, typeof(EnumResources))]
        BuyingReturn,

        [OrderParameterGroupInfo("sales_return_orders", ApplicationTypes.Ent, typeof(EnumResources))]
        SalesReturn,

        /// <summary>
        /// QuickProduction and ItemTransfer are the only groups tagged MobileProduction. The rest
        /// use Ent or Mobile, apart from PlannedProduction, which is the only group with its own
        /// application type.
        /// </summary>
        [OrderParameterGroupInfo("quick_production_orders", ApplicationTypes.MobileProduction, typeof(EnumResources))]
        QuickProduction,

        [OrderParameterGroupInfo("planning_production_orders", ApplicationTypes.TigerEnt, typeof(EnumResources))]
        PlannedProduction,

        [OrderParameterGroupInfo("item_transfer_orders", ApplicationTypes.MobileProduction, typeof(EnumResources))]
        ItemTransfer,

        [OrderParameterGroupInfo("location_feeding_orders", ApplicationTypes.Ent, typeof(EnumResources))]
        LocationFeeding,

        [OrderParameterGroupInfo("counting_orders", ApplicationTypes.Ent, typeof(EnumResources))]
        Counting,

        [OrderParameterGroupInfo("demand_orders", ApplicationTypes.Mobile, typeof(EnumResources))]
        Demand,

        /// <summary>
        /// EAN, GS1128, Location and System are keyed by barcode or general names rather than by an
        /// order kind, yet they carry the same attribute shape as the order groups.
        /// </summary>
        [OrderParameterGroupInfo("ean", ApplicationTypes.Ent, typeof(EnumResources))]
        EAN,

        [OrderParameterGroupInfo("gs1_128", ApplicationTypes.Mobile, typeof(EnumResources))]
        GS1128,

        [OrderParameterGroupInfo("location", ApplicationTypes.Mobile, typeof(EnumResources))]
        Location,

        [OrderParameterGroupInfo("system", ApplicationTypes.Mobile, typeof(EnumResources))]
        System
    }
}
