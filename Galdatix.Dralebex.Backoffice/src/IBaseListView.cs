using System.Collections.Generic;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Base list contract. DataSource is replaced through its setter, while RowCount has only a
    /// getter and is reported by the view.
    /// </summary>
    public interface IBaseListView<TEntity> : IBaseView
        where TEntity : class
    {
        /// <summary>
        /// Ekranda bulunan verilerin bulunduğu,
        /// ekrana aktarılanları bulundurulan alan.
        /// </summary>
        IList<TEntity> DataSource { get; set; }

        /// <summary>
        /// Grid içinde kaç adet kayıt bulunduğunu
        /// backOffice'a aktarmak için tutulan alan.
        /// </summary>
        int RowCount { get; }

        /// <summary>
        /// Ekrana aktarılan bütün verilere 
        /// göre default layout çektirmek için
        /// kullanılan metot.
        /// </summary>
        void GetDefaultLayout();
    }
}
