using Galdatix.Dralebex.Common.Enums;
using System;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Root of every view contract here, so every screen exposes ShowTypes and ClosedView.
    /// </summary>
    public interface IBaseView
    {
        /// <summary>
        /// Ekranın nasıl açıldığı (Windows/Dialog) bilgisi
        /// </summary>
        ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// Eğer ekran dialog olarak açılmadıysa,
        /// kapandığını backOffice'a haber vermek için 
        /// kullanılan metot.
        /// </summary>
        event Action ClosedView;
    }
}
