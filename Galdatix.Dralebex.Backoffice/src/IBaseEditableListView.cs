using System;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Adds edit commands to a list. Delete, Modify, New, View and the other events carry no
    /// arguments, so any target row has to be read from the view, not from the event.
    /// AuthorityButtons is write-only and cannot be read back.
    /// </summary>
    public interface IBaseEditableListView<TEntity> : IBaseListView<TEntity>, IBaseView
        where TEntity : class
    {
        /// <summary>
        /// Backoffice'ın
        /// üzerindeki buttonlara 
        /// anlam aktaran değerin alındığı alan.
        /// </summary>
        Int32 AuthorityButtons { set; }

        /// <summary>
        /// Ekranda seçili olan nesnenin
        /// silindiğini bildirmek için kullanılan metot.
        /// </summary>
        event Action Delete;

        /// <summary>
        /// Ekranda seçili nesnenin
        /// değiştirildiğini
        /// bildirmek için kullanan metot.
        /// </summary>
        event Action Modify;

        /// <summary>
        /// Ekrana yeni bir nesnenin
        /// eklendiğini bildiren metot.
        /// </summary>
        event Action New;

        /// <summary>
        /// Ekranda seçili nesnnenin
        /// kayıt bilgisinin değiştiğini 
        /// bildiren metot.
        /// </summary>
        event Action RecordInfo;

        /// <summary>
        /// Ekranda mevcut bulunan 
        /// verilerin yenilendiğini
        /// bildiren metot.
        /// </summary>
        event Action RefreshData;

        /// <summary>
        /// Bu mod yani bu belge
        /// sadece görüntülenmek isteniyor 
        /// bildiren metot.
        /// </summary>
        event Action View;
    }
}
