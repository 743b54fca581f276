/*
 * Status codes -1 to 5. None is -1, while the default 0 is Bekliyor.
 */
namespace Galdatix.Dralebex.Common.Enums
{
    public enum LocOrderFicheStatuses
    {
        None = -1,
        Bekliyor = 0,
        Yukleniyor = 1,
        Tamamlandi = 2,
        Duraklatildi = 3,
        Sifirlandi = 4,
        Askida = 5
    }
}
