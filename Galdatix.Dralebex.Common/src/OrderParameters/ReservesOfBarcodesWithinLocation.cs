/*
 * Chooses how barcodes within a location are reserved: None at 0, Fifo at 1 or Fefo at 2. Fefo and
 * Fifo are numbered the reverse of OrderRotaOrderByParameterValue, so the two enums can't be cast
 * into each other by number.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.OrderParameters
{
    public enum ReservesOfBarcodesWithinLocation
    {
        [Description1("none", typeof(EnumResources))]
        [Erp(Erps.Logo)]
        None =0,

        [Description1("fifo", typeof(EnumResources))]
        [Erp(Erps.Logo)]
        Fifo =1,

        [Description1("fefo", typeof(EnumResources))]
        [Erp(Erps.Logo)]
        Fefo =2,
    }
}
