/*
 * The two license sources, Logo (1) and CalmeviaKey (2); 0 is not a member.
 */
namespace Galdatix.Dralebex.Common.Enums
{
    public enum ApplicationLicenseTypes
    {
        Logo = 1,
        CalmeviaKey = 2
    }

}
