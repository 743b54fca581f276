using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Single-type selection list; TEntity must implement ISelectableEntity. SelectedItem serves
    /// the double-click or Enter mode and SelectedItems the marking mode, as set by SelectionTypes.
    /// The definition, order, demand and location-order list contracts all extend this interface.
    /// </summary>
    public interface IBaseSelectionListView<TEntity> : IBaseListView<TEntity>, IBaseView
        where TEntity : class, ISelectableEntity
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
        MarkSelection<TEntity> MarkSelection { get; }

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
    }
}
