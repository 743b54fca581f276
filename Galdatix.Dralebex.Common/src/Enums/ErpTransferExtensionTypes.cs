/*
 * Selects Slip (0, the default) or Line (1) as the extension level.
 */
using Galdatix.Dralebex.Common.Attributes;

namespace Galdatix.Dralebex.Common.Enums
{
    public enum ErpTransferExtensionTypes
    {
        Slip = 0,
        Line = 1
    }
}
