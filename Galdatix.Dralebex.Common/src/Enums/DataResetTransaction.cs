/*
 * Kinds of records a data reset can target, each labelled through a Description1 key in
 * EnumResources. The codes run consecutively from 0 to 14 and are not flags, so one value names
 * exactly one kind.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.Enums
{
     public enum DataResetTransaction
    {
        /// <summary>
        /// STLINE is 0, so a default or unset value reads as this kind and never as "no kind".
        /// </summary>
        [Description1("stock_transactions", typeof(EnumResources))]
        STLINE = 0,
        [Description1("location_transactions", typeof(EnumResources))]
        LOCLINE = 1,
        [Description1("order_fiches", typeof(EnumResources))]
        ORDERFICHE = 2,
        [Description1("quick_production_orders", typeof(EnumResources))]
        QPRODORD = 3,
        [Description1("planning_production_orders", typeof(EnumResources))]
        PPRODORD = 4,
        [Description1("general_orders", typeof(EnumResources))]
        ORFICHE = 5,
        [Description1("location_cards", typeof(EnumResources))]
        LOCATION_CARD = 6,
        [Description1("location_feeding_orders", typeof(EnumResources))]
        LOCATION_FEED = 7,
        [Description1("stock_fiches", typeof(EnumResources))]
        STFICHE = 8,
        [Description1("cntline", typeof(EnumResources))]
        CNTLINE = 9,
        [Description1("cntfiche", typeof(EnumResources))]
        CNTFICHE = 10,
        [Description1("pprodline", typeof(EnumResources))]
        PPRODLINE = 11,
        [Description1("pprodordfiche", typeof(EnumResources))]
        PPRODORDFICHE = 12,
        [Description1("locorderfiches", typeof(EnumResources))]
        LOCORDERFICHE = 13,
        /// <summary>
        /// The trailing comma is legal. The next added member would take 15 to keep the sequence
        /// unbroken.
        /// </summary>
        [Description1("orderlines", typeof(EnumResources))]
        ORDERLINE = 14,
    }
}
