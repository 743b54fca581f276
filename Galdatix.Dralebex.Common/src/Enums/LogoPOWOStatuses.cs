namespace Galdatix.Dralebex.Common.Enums
{
    /// <summary>
    /// Logo Üretim Emri Operasyon Statü Bilgilerini tutar
    /// View_LogoPOWOStatuses dokümantasyonu ile aynıdır.
    /// View_LogoPOWOStatuses DRWS.. Workorder.. WRKSTATUS kolonuna denk gelmektedir
    /// Örnek : İşlem (Operasyon) üzerinde Durdurmak;Devam Edilemez 
    /// View_LogoPOWOStatuses değerini Durduruldu olarak gönderir.
    /// </summary>
    public enum LogoPOWOStatuses
    {
        /// <summary>
        /// Logomatikten Başlamadı Olarak Gelmektedir
        /// </summary>
        Baslamadi = 0,
        /// <summary>
        /// Logomatikten Devam Ediyor Olarak Gelmektedir
        /// </summary>
        DevamEdiyor = 1,
        /// <summary>
        /// Logomatikten Durduruldu Olarak Gelmektedir
        /// </summary>
        Durduruldu = 2,
        /// <summary>
        /// Logomatikten Tamamlandı Olarak Gelmektedir
        /// </summary>
        Tamamlandi = 3,
        /// <summary>
        /// As with the members above, this number has to equal the WRKSTATUS value that
        /// View_LogoPOWOStatuses reports, so it cannot be renumbered on its own.
        /// </summary>
        Kapandi = 4
    }
    
}
