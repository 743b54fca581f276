using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// İrsaliyeli hareketler ekranları için base interface (Sevkiyat, Kabul, Transfer, Sarf vb.).
    /// </summary>
    /// <typeparam name="TEntity"></typeparam>
    public interface ILocOrderFicheListView<TEntity> : IBaseEditableListView<TEntity>, IBaseListView<TEntity>, IBaseView, IBaseSelectionListView<TEntity>
        where TEntity : class, ISelectableEntity
    {
        /// <summary>
        /// Önceki ve sonraki statü bilgisini ekranda basarken yazan alan.
        /// </summary>
        LocOrderFicheStatuses CurrLocOrderFicheStatus { set; }

        /// <summary>
        /// Ekranda seçilen satırdaki durumu, ya da silinmesini istenilen
        /// ya da silinmesini istenilen kayıtlar boyunca işlemler yaptırılan metottur.
        /// </summary>
        event Action AssignStatus;

        /// <summary>
        /// Satır statusu değiştiğinde çalışan olay.
        /// </summary>
        event Action<LocOrderFicheStatuses> ChangeStatus;

        /// <summary>
        /// Ekranda liste açıldığında veriler aktarıldığında belgenin 
        /// onay verilmiş mi yoksa verilmemiş mi olduğuna göre filtreyi 
        /// alan metot.
        /// </summary>
        event Action<Boolean> ShowAllData;

        /// <summary>
        /// Ekranda widget üzerine tıklandığında çalışan olay.
        /// </summary>
        event Action<DevExpress.XtraEditors.GroupControl, DevExpress.XtraGrid.Columns.GridColumn, DevExpress.XtraEditors.CheckEdit> ShowFilterControl;
    }
}
