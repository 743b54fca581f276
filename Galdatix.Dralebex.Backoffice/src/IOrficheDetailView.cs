using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// İrsaliyeli hareketler ekranları için base interface (Sevkiyat, Kabul).
    /// </summary>
    /// <typeparam name="TEntity"></typeparam>
    public interface IOrficheDetailView<TEntity, LEntity> : IBaseDetailView<TEntity>, IBaseView
        where TEntity : class
        where LEntity : class
    {
        /// <summary>
        /// Depolardan bilgi geldiğinde
        /// Ekranın dolması için presenter'a metottur.
        /// </summary>
        IList<LG_BRANCH_VIEW> BranchDataSource { get; set; }

        /// <summary>
        /// Ekrana gelen satır listesi.
        /// </summary>
        IList<LEntity> LineDataSource { get; set; }

        /// <summary>
        /// Ekrandaki grid içinde kaç adet kayıt olduğu bilgisi ya da alanı.
        /// </summary>
        Int32 RowCount { get; }

        /// <summary>
        /// Ekranda seçilen satırı tutan alan.
        /// </summary>
        LEntity SelectedLine { get; }

        /// <summary>
        /// Ekranda alt satırda  seçilen satırın 
        /// daha önce sevk edilen satırını tutan alan.
        /// </summary>
        LEntity SelectedChildLine { get; }

        /// <summary>
        /// Ekranda seçili terminalleri(belgedeki satırlar seçilenler) taşıyan alan.
        /// </summary>
        IList<Int32> SelectedTerminals { get; set; }

        /// <summary>
        /// Ekrana gelen Terminal Listesi.
        /// </summary>
        IList<TERMINAL> TerminalDataSource { get; set; }

        /// <summary>
        /// Ekrana gelen birim listesi.
        /// </summary>
        IList<LG_UNITS_VIEW> UnitDataSource { get; set; }

        /// <summary>
        /// Ekrana gelen satır fiyat listesi.
        /// </summary>
        IList<LG_ITEMPRICE_VIEW> PriceDataSource { get; set; }

        /// <summary>
        /// Ekrana gelen ambar listesi.
        /// </summary>
        IList<LG_WHOUSE_VIEW> WhouseDataSource { get; set; }

        /// <summary>
        /// İşlem mod'u yazma olduğundan 
        /// transfer metodu üzerindeki 
        /// olayları oluşturmak için açılan alan.
        /// </summary>
        Boolean AutoTransferEnabled { get; set; }

        /// <summary>
        /// Fişte ambar bilgisi değiştiğinde 
        /// presenter'a bunun için haber gönderir ve 
        /// presenter'da işlemler gerçekleşir.
        /// </summary>
        event Action<Int16?, Int16?> BranchWhouseChanged;

        /// <summary>
        /// Eğer Yeni button'una basıldıktan sonra
        /// fiş numarası otomatik seçiliyor ise ve otomatik atadıysak, 
        /// ekranda fiş numarası olmadığı için oluşmasını istediğimiz fiş numarasını
        /// almak için presenter'a haber gidip presenter'dan service gidip fiş numarası
        /// üretilmesi için presenter'a dönen metottur.
        /// </summary>
        event Action CreateFicheNo;

        /// <summary>
        /// Fişten satır silinmek istendiğinde gerçekleşen olay.
        /// </summary>
        event Action DeleteLine;

        /// <summary>
        /// Eğer satırlar ile sevk veya kaynak yapılmak istenilirse veya herhangi birşey yapıldıysa
        /// haber gelip gitmesini salayacak olay.
        /// </summary>
        event Action<Boolean> LineSelection;

        /// <summary>
        /// Logoya entegrasyon gerçekleşmesi istendiğinde
        /// burada presenter'a gidip gerekli yerlerden metod çağımlıyor.
        /// </summary>
        event Action LogoTransfer;

        /// <summary>
        /// Eğer veriler sağlıklı gelmediyse veya herhangi biryerde sıkıntı olduysa
        /// ekranı yenilemek için verileri tekrar almak için haber gönderilen metottur.
        /// </summary>
        event Action RefreshData;

        /// <summary>
        /// Birimler değiştiğinde buna ait değişiklik için
        /// presenter'a haber vermek için tetiklenen event'tir.
        /// </summary>
        event Action<String> UnitChanged;

        /// <summary>
        /// Satırdaki fiyatlar değiştiğinde buna ait değişiklik için
        /// presenter'a haber vermek için tetiklenen event'tir.
        /// </summary>
        event Action<LG_ITEMPRICE_VIEW> PriceChanged;

        /// <summary>
        /// Birim datasını alır.
        /// </summary>
        event Action UnitListRequested;

        /// <summary>
        /// Ekranda satırdaki fiyat seçenekleri getirilmek istendiğinde gerçekleşen olay.
        /// </summary>
        event Action PriceListRequested;

        /// <summary>
        /// Malzeme barkod bilgileri getirilmek istendiğinde gerçekleşen olay.
        /// </summary>
        event Action BarcodeListRequested;
    }
}
