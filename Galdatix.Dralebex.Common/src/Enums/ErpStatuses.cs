/*
 * Status codes 0 to 3, with None as the default 0.
 */
using Galdatix.Dralebex.Common.Attributes;

namespace Galdatix.Dralebex.Common.Enums
{
    public enum ErpStatuses
    {
        None = 0,
        UnRegistered = 1,
        Logout = 2,
        Login = 3
    }
}
