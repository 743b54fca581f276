/*
 * Lot, serial and serial-group barcode types, valued 1 to 3, labelled through Description1 keys in
 * EnumResources.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.Enums
{
    public enum BarcodeTypes
    {
        [Description1("lot_barcode", typeof(EnumResources))]
        Lot = 1,
        [Description1("serial_barcode", typeof(EnumResources))]
        Serial = 2,
        [Description1("serial_group", typeof(EnumResources))]
        SerialGroup = 3
    }
}
