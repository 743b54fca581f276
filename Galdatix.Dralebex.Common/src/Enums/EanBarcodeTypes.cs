/*
 * EAN (0, the default) versus unit barcode (1), labelled through EnumResources keys.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.Enums
{
    public enum EanBarcodeTypes
    {
        [Description1("ean", typeof(EnumResources))]
        Ean = 0,
        [Description1("unit_barcode", typeof(EnumResources))]
        UnitBarcode = 1
    }
}
