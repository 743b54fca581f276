/*
 * Status codes run from -1 (None) to 8. The default value 0 is Bekliyor, not None.
 */
namespace Galdatix.Dralebex.Common.Enums
{
    public enum CntStatuses
    {
        None = -1,
        Bekliyor = 0,
        Sayiliyor = 1,
        Tamamlandi = 2,
        BackofficeEsitlendi = 3,
        LogoEsitlendi = 4,
        EsitlemeYapildi= 5,
        Askida = 6,
        Duraklatildi = 7,
        Sifirlandi = 8
    }
}
