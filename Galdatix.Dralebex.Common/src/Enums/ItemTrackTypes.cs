/*
 * Item tracking modes with resource labels. Lot, Serial and SerialGroup share values 1 to 3 with
 * BarcodeTypes, and None is 0.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.Enums
{
    public enum ItemTrackTypes
    {
        [Description1("none", typeof(EnumResources))]
        None = 0,
        [Description1("lot", typeof(EnumResources))]
        Lot = 1,
        [Description1("serial", typeof(EnumResources))]
        Serial = 2,
        [Description1("serial_group", typeof(EnumResources))]
        SerialGroup = 3
    }
}
