/*
 * Production order kinds: UretimEmri is 1 and IsEmri is 2.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.Enums
{
    public enum LogoProdOrderTypes
    {
        UretimEmri = 1,
        IsEmri =2
    }
}
