/*
 * Chooses real (Raal, 0) or suggested (Suggestion, 1) warehouse status, each keyed to a resource
 * string.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.OrderParameters
{
    public enum WhouseStatus
    {
        [Description1("real", typeof(EnumResources))]
        Raal = 0,

        [Description1("suggestion", typeof(EnumResources))]
        Suggestion = 1
    }
}
