/*
 * Selects how a barcode is read for OrderRota: None, Button or Ean. Their values are fixed at 0, 1
 * and 2, and each is paired with a resource key.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.OrderParameters
{
    public enum OrderRotaBarcodeReadingMethod
    {
        [Description1("none", typeof(EnumResources))]
        None=0,

        [Description1("button", typeof(EnumResources))]
        Button=1,

        [Description1("ean", typeof(EnumResources))]
        Ean = 2
    }
}
