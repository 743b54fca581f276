namespace Galdatix.Dralebex.Common.Enums
{
    /// <summary>
    /// None is -1, so a default zero reads as Bekliyor. Duraklatildi is 5 and Askida 7 here, unlike
    /// CntStatuses, so compare members, not raw numbers, across status enums.
    /// </summary>
    public enum ITOrderficheStatuses
    {
        None = -1,
        /// <summary>
        /// Bekliyor
        /// </summary>
        Bekliyor = 0,
        /// <summary>
        /// Virmanlanıyor
        /// </summary>
        VirmanEdiliyor = 1,
        /// <summary>
        /// Tamamlandı
        /// </summary>
        Tamamlandi = 2,
        /// <summary>
        /// Logoya Aktarıldı
        /// </summary>
        LogoyaAktarildi = 3,
        /// <summary>
        /// Logoya Aktarılamadı
        /// </summary>
        LogoyaAktarilamadi = 4,
        /// <summary>
        /// Duraklatıldı
        /// </summary>
        Duraklatildi = 5,
        /// <summary>
        /// Sıfırlandı
        /// </summary>
        Sifirlandi = 6,
        /// <summary>
        /// Askıda
        /// </summary>
        Askida = 7,
        /// <summary>
        /// Logoya Aktarılmayacak
        /// </summary>
        LogoyaAktarilmayacak = 8
    }
}
