using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList.Columns;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// İrsaliyeli hareketler ekranları için base interface (Sevkiyat, Kabul).
    /// </summary>
    /// <typeparam name="TEntity"></typeparam>
    public interface IOrderListView<TEntity> : IBaseEditableListView<TEntity>, IBaseListView<TEntity>, IBaseView, IBaseSelectionListView<TEntity>
        where TEntity : class, ISelectableEntity
    {
        /// <summary>
        /// Önceki ve sonraki statü bilgisini ekranda basarken yazan alan.
        /// </summary>
        Statuses CurrStatus { set; }

        /// <summary>
        /// Ekranda seçilen satırdaki durumu, ya da silinmesini istenilen
        /// ya da silinmesini istenilen kayıtlar boyunca işlemler yaptırılan metottur.
        /// </summary>
        event Action AssignStatus;

        /// <summary>
        /// Satır statusu değiştiğinde çalışan olay.
        /// </summary>
        event Action<Statuses> ChangeStatus;

        /// <summary>
        /// Ekranda liste açıldığında veriler aktarıldığında belgenin 
        /// onay verilmiş mi yoksa verilmemiş mi olduğuna göre filtreyi 
        /// alan metot.
        /// </summary>
        event Action<Boolean> ShowAllData;
        
        /// <summary>
        /// Transfer işlemi yapılmak istendiğinde gidip bunu 
        /// presenter'a haber veren olay.
        /// </summary>
        event Action Transfer;

        /// <summary>
        /// Toplu transfer işlemi yapılmak istendiğinde gidip bunu 
        /// presenter'a haber veren olay.
        /// </summary>
        event Action CollectivelyTransfer;

        /// <summary>
        /// Ekranda widget üzerine tıklandığında çalışan olay.
        /// </summary>
        event Action<DevExpress.XtraEditors.GroupControl, DevExpress.XtraTreeList.Columns.TreeListColumn, DevExpress.XtraEditors.CheckEdit> ShowFilterControl;

        /// <summary>
        /// İrsaliyeler birleştirilmek istendiğinde gerçekleşen olay.
        /// </summary>
        event Action Merge;

        /// <summary>
        /// İrsaliye kopyalanmak istendiğnde gerçekleşen olay.
        /// </summary>
        event Action CopyOrder;
    }
}
