using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// İrsaliyeli hareketler ekranları için base interface (Kabul, Sevkiyat).
    /// </summary>
    /// <typeparam name="TEntity"></typeparam>
    public interface IDemandficheDetailView<TEntity, LEntity> : IBaseDetailView<TEntity>, IBaseView
        where TEntity : class
        where LEntity : class
    {
        /// <summary>
        /// Depolardan bilgi geldiğinde
        /// Ekranın dolması için presenter'a metottur.
        /// </summary>
        IList<LG_BRANCH_VIEW> BranchDataSource { get; set; }

        /// <summary>
        /// Eğer branch ve whouse bilgilerinde değişiklik olduysa
        /// bu alan onlardan yakalanıp presenter da işlenerek bizim değişen
        /// branch whouse ile dolan listemizi yeniden doldurmak için kullanılan metottur.
        /// </summary>
        IList<LG_WHOUSE_VIEW> WhouseDataSource { get; set; }

        /// <summary>
        /// Ekrana gelen çalışan listesi.
        /// </summary>
        IList<LG_EMPLOYEE_VIEW> EmployeesDataSource { get; set; }
        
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
        /// Ekrana gelen avans onayı listesi.
        /// </summary>
        IList<FULFILLMENT_TYPE_NAME> FulfillmentTypeDataSource { get; set; }

        /// <summary>
        /// Ekrana gelen satır depo listesi.
        /// </summary>
        IList<LG_BRANCH_VIEW> LineBranchDataSource { get; set; }

        /// <summary>
        /// Ekrana gelen satır kaynak ambar listesi.
        /// </summary>
        IList<LG_WHOUSE_VIEW> LineSourceindexDataSource { get; set; }

        /// <summary>
        /// İşlem mod'u yazma olduğundan 
        /// transfer metodu üzerindeki 
        /// olayları oluşturmak için açılan alan.
        /// </summary>
        Boolean AutoTransferEnabled { get; set; }

        /// <summary>
        /// Avans onayı değiştiğinde
        /// presenter'a haber vermek için tetiklenen event'tir.
        /// </summary>
        event Action<FULFILLMENT_TYPE_NAME> FulfillmentTypeChanged;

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
        /// Ambar bilgisi değiştiğinde
        /// gerçekleşen olay.
        /// </summary>
        event Action<LG_BRANCH_VIEW> LineBranchChanged;

        /// <summary>
        /// Eğer satırlar ile sevk veya kaynak yapılmak istenilirse veya herhangi birşey yapıldıysa
        /// haber gelip gitmesini salayacak olay.
        /// </summary>
        event Action<Boolean> LineSelection;

        /// <summary>
        /// Satır bilgilerinde değişiklik olduğunda presenter'a giden
        /// presenter'daki haber alındığında tetiklenen olay.
        /// </summary>
        event Action<LG_WHOUSE_VIEW> LineSourceindexChanged;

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
        /// Satır birimi değiştiğinde çalışan olay.
        /// </summary>
        event Action<String> UnitChanged;

        /// <summary>
        /// Avans onayı seçilmek istendiğinde gerçekleşen olay.
        /// </summary>
        event Action FulfillmentTypeListRequested;

        /// <summary>
        /// Depo bilgileri getirilmek istendiğinde gerçekleşen olay.
        /// </summary>
        event Action LineBranchListRequested;

        /// <summary>
        /// Satır ambar bilgileri getirilmek istendiğinde gerçekleşen olay.
        /// </summary>
        event Action LineSourceindexListRequested;

        /// <summary>
        /// Malzeme barkod bilgileri getirilmek istendiğinde gerçekleşen olay.
        /// </summary>
        event Action BarcodeListRequested;

        /// <summary>
        /// Birim datasını alır.
        /// </summary>
        event Action UnitListRequested;
    }
}
