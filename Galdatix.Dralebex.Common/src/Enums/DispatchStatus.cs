/*
 * Int-backed status in which Actual (0) is the default and Suggestion is 1.
 */
namespace Galdatix.Dralebex.Common.Enums
{
    public enum DispatchStatus : int
    {
        Actual = 0,
        Suggestion = 1
    }
}
