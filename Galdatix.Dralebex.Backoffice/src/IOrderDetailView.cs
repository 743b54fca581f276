using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// İrsaliyeli hareketler ekranları için base interface (Sevkiyat, Kabul).
    /// </summary>
    /// <typeparam name="TEntity"></typeparam>
    public interface IOrderDetailView<TEntity, LEntity> : IBaseDetailView<TEntity>, IBaseView
        where TEntity : class
        where LEntity : class
    {
        /// <summary>
        /// Depolardan bilgi geldiğinde
        /// Ekranın dolması için presenter'a metottur.
        /// </summary>
        IList<LG_BRANCH_VIEW> BranchDataSource { get; set; }

        /// <summary>
        /// A settable flag. Nothing in this contract derives it from LineDataSource or any other
        /// member, so its value is whatever was last assigned to it.
        /// </summary>
        Boolean HasOrderline { get; set; }

        /// <summary>
        /// Independent of HasOrderline. The contract sets no relation between the two, so both can
        /// be true or false at the same time.
        /// </summary>
        Boolean HasStline { get; set; }

        /// <summary>
        /// Eğer veriler dolu ve ambarlar seçili olduğunda
        /// Bir sonrakine geçmek için IsValid olursa buton'un
        /// enable olmasını datanın gelip gelmediğini kontrol etmek
        /// ve ambarlar seçilip seçilmediğini kontrol etmeyi sağlayan alan.
        /// </summary>
        Boolean IsAmountValid { get; set; }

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
        /// Ekrana gelen ambar listesi.
        /// </summary>
        IList<LG_WHOUSE_VIEW> WhouseDataSource { get; set; }

        /// <summary>
        /// Ekranda satırdaki transfer bölümünün
        /// enabled olmasına karar verdiren metottur.
        /// </summary>
        Boolean TransferUnitVisible { get; set; }
        

        /// <summary>
        /// Satır bilgilerinde değişiklik olduğunda itemRef bilgisini
        /// modifikasyon ile olaya ekleyip satırların anlam bozmamasını sağlayan metottur.
        /// </summary>
        void LockByLine();

        /// <summary>
        /// Satırdaki miktar değişirken presenter'a haber veren olay.
        /// </summary>
        event Action<Double> AmountChanging;

        /// <summary>
        /// Barkodların listesi getirilmek istendiğinde gerçekleşen olay.
        /// </summary>
        event Action BarcodeListRequested;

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
        /// Birimler değiştiğinde buna ait değişiklik için
        /// presenter'a haber vermek için tetiklenen event'tir.
        /// </summary>
        event Action<String> UnitChanged;
        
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
        /// Separate from UnitChanged even though it carries the same string payload. A handler
        /// subscribed to UnitChanged does not receive these notices, so each event needs its own
        /// subscription.
        /// </summary>
        event Action<string> TUnitChanged;

        /// <summary>
        /// Birim datasını alır.
        /// </summary>
        event Action UnitListRequested;

        /// <summary>
        /// Ekranda bulunan satırlardaki değerleri sıfırlamak için tetiklenen event'tir.
        /// </summary>
        event Action ResetLine;

        /// <summary>
        /// Ekranda eşit olan verileri gizlemek için tetiklenen event'tir.
        /// </summary>
        event Action<Boolean> HideEqualData;

        /// <summary>
        /// Belge için eksik olan datayı kalan bakiyeyi aktarmak için tetiklenen event'tir.
        /// </summary>
        event Action<Boolean> TransferLine;

        /// <summary>
        /// Carries no payload, unlike most of the line events here. The handler cannot get the
        /// pasted items from the event arguments and must obtain them another way.
        /// </summary>
        event Action ItemsPaste;
    }
}
