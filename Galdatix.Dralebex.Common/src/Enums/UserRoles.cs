/*
 * Defines two user roles numbered 1 and 2, so default(UserRoles), which is 0, has no member.
 */
namespace Galdatix.Dralebex.Common.Enums
{
    public enum UserRoles
    {
        Yonetici = 1,
        Kullanici = 2,
    }
}
