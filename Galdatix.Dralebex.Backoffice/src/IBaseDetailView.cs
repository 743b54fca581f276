using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using System;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Single-object editing contract. IOrderDetailView, IOrficheDetailView, IDemandficheDetailView
    /// and ILocOrderFicheDetailView all extend it and share DataSource, ProcessType and Save.
    /// </summary>
    public interface IBaseDetailView<TEntity> : IBaseView
        where TEntity : class
    {
        /// <summary>
        /// Ekranda seçili veya eklenen
        /// yeni nesne.
        /// </summary>
        TEntity DataSource { get; set; }

        /// <summary>
        /// İşlem tipi,
        /// Bir önceki verinin
        /// durmu kaybetmemek için burası okunurken 
        /// Modify basılırsa EditOld yani bir önceki halini yazar.
        /// </summary>
        ProcessTypes ProcessType { get; set; }

        /// <summary>
        /// Nesne kaydedildiğinde
        /// presenter'a haber veren olay.
        /// </summary>
        event Action Save;
    }
}
