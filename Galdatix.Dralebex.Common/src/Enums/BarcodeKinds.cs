/*
 * Barcode kinds numbered 1 to 3, each labelled through a Description1 resource key in
 * EnumResources; no member is 0.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.Enums
{
    public enum BarcodeKinds
    {
        [Description1("deys_serial", typeof(EnumResources))]
        DeysSerial = 1,
        [Description1("erp_serial", typeof(EnumResources))]
        ErpSerial = 2,
        [Description1("erp_ean", typeof(EnumResources))]
        ErpEan = 3
    }
}
