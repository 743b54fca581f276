using Galdatix.Dralebex.Entity;
using System;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Tanımlama ekranları için base interface.
    /// </summary>
    /// <typeparam name="TEntity"></typeparam>
    public interface IDefinitionListView<TEntity> : IBaseEditableListView<TEntity>, IBaseListView<TEntity>, IBaseView, IBaseSelectionListView<TEntity>
        where TEntity : class, ISelectableEntity
    {
        /// <summary>
        /// Ekranda seçilen verinin kopyalanması için
        /// backoffice'a haber verilen metot.
        /// </summary>
        event Action Copy;
    }
}
