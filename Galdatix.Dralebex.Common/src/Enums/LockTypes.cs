/*
 * Lock reasons numbered 1 to 4; zero matches no member.
 */
namespace Galdatix.Dralebex.Common.Enums
{
    public enum LockTypes
    {
        Degistiriliyor = 1,
        Siliniyor = 2,
        TransferEdiliyor = 3,
        Esitleniyor = 4
    }
}
