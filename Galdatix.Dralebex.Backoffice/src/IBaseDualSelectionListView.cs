using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Dual counterpart of IBaseSelectionListView. TEntity must implement
    /// IDualSelectableEntity&lt;LEntity&gt;, and LEntity must implement ISelectableEntity. It does
    /// not inherit IBaseSelectionListView, so its Accept and Cancel are separate events. Listing
    /// IBaseView again adds nothing, since IBaseListView already extends it. The grid events pass
    /// the row as an untyped object, so handlers cast it themselves.
    /// </summary>
    public interface IBaseDualSelectionListView<TEntity, LEntity> : IBaseListView<TEntity>, IBaseView
        where TEntity : class, IDualSelectableEntity<LEntity>
        where LEntity : class, ISelectableEntity
    {
        /// <summary>
        /// Seçim modu,
        /// liste ekranındaki işaretleme,
        /// çift tıklama veya enter'a basarak
        /// seçim yapma modu.
        /// </summary>
        SelectionTypes SelectionTypes { get; set; }

        /// <summary>
        /// Seçim modu
        /// işaretleme olduğunda
        /// işaretleme yapılabilen,
        /// yapılan işaretlemeleri
        /// backOffice'a aktaran alan.
        /// </summary>
        DualMarkSelection<TEntity, LEntity> MarkSelection { get; }

        /// <summary>
        /// Seçim modu,
        /// Çift tıklama veya enter'a
        /// basarak seçim yapma olduğunda
        /// ekranda seçili satıra 
        /// ait nesneyi gösteren alan.
        /// </summary>
        TEntity SelectedItem { get; }

        /// <summary>
        /// Seçim modu,
        /// İşaretleme yapma ile 
        /// seçim yapma olduğunda
        /// ekrandan işaretlenen 
        /// nesnelerin aktarıldığı,
        /// bunlarla işlemler yapılan alan.
        /// </summary>
        IList<TEntity> SelectedItems { get; }

        /// <summary>
        /// Ekranda Seçim yapıp 
        /// backOffice ayarlarına dönen metot.
        /// </summary>
        event Action Accept;

        /// <summary>
        /// Ekran da işlemi iptal
        /// edip backOffice ayarlarına
        /// dönen metot.
        /// </summary>
        event Action Cancel;

        /// <summary>
        /// Grid'deki satıra tıklandığında
        /// olacaklar için presenter'a haber
        /// gönderir.
        /// </summary>
        event Action<Object> GridClick;

        /// <summary>
        /// Grid'deki satıra çift tıklandığında
        /// olacaklar için presenter'a haber
        /// gönderir.
        /// </summary>
        event Action<Object> GridDoubleClick;

        /// <summary>
        /// Grid'deki satıra klavye ile gezilirken
        /// olacaklar için presenter'a haber
        /// gönderir.
        /// </summary>
        event Action<object, KeyEventArgs> GridKeyDown;
    }
}
