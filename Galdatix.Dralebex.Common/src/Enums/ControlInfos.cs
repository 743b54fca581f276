/*
 * Two-state flag in which NotControlled (0) is also the default value.
 */
namespace Galdatix.Dralebex.Common.Enums
{
    public enum ControlInfos
    {
        NotControlled = 0,
        Controlled = 1
    }
}
