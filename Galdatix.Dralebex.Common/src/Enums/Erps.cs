/*
 * Supported ERP systems. Logo and Netsis each carry three distinct description attributes; None
 * and Mikro carry none. Values 1, 2 and 4 are powers of two.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.Enums
{
    public enum Erps
    {
        None = 0,
        [Description1("logo", typeof(EnumResources))]
        [Description2("to_logo", typeof(EnumResources))]
        [Description3("in_logo", typeof(EnumResources))]
        Logo = 1,
        [Description1("netsis", typeof(EnumResources))]
        [Description2("to_netsis", typeof(EnumResources))]
        [Description3("in_netsis", typeof(EnumResources))]
        Netsis = 2,
        Mikro = 4
    }
}
