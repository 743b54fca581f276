using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// İrsaliyeli hareketler ekranları için base interface (Sevkiyat, Kabul, Transfer, Sarf vb.).
    /// </summary>
    /// <typeparam name="TEntity"></typeparam>
    public interface ILocOrderFicheDetailView<TEntity, LEntity> : IBaseDetailView<TEntity>, IBaseView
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
        /// Backoffice dan gelen lokasyon bilgisini ekranda göstermek için 
        /// Lokasyon dan çıkış ve giriş bilgisini tutan alanlardır.
        /// </summary>
        PRO_LOCATION_LIST_VIEW CurrSourceLocation { get; set; }

        /// <summary>
        /// Backoffice dan gelen lokasyon bilgisini ekranda göstermek için 
        /// Lokasyon dan çıkış ve giriş bilgisini tutan alanlardır.
        /// </summary>
        PRO_LOCATION_LIST_VIEW CurrDestLocation { get; set; }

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
        /// Ambarın seçili değerini ekrana aktarmak ve ya ambar değiştiğinde
        /// Presenter'a setlendikten sonra gerçekleşmesi gereken işlemler için
        /// tetiklenen event'in tuttuğu değer.
        /// </summary>
        Int16 SelectedBranch { get; set; }

        /// <summary>
        /// Kaynak ambarın seçili değerini ekrana aktarmak ve ya ambar değiştiğinde
        /// Presenter'a setlendikten sonra gerçekleşmesi gereken işlemler için
        /// tetiklenen event'in tuttuğu değer.
        /// </summary>
        Int16 SelectedSourceindex { get; set; }

        /// <summary>
        /// Fiş oluşturulurken eksik bir bilgi girilip kaydedilmesi halinde ne olacağını
        /// bekleyen metottur.
        /// </summary>
        Boolean IsAmountValid { get; set; }

        /// <summary>
        /// Fişte ambar bilgisi değiştiğinde 
        /// presenter'a bunun için haber gönderir ve 
        /// presenter'da işlemler gerçekleşir.
        /// </summary>
        event Action<Int16, Int16> BranchWhouseChanged;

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
        /// Eğer veriler sağlıklı gelmediyse veya herhangi biryerde sıkıntı olduysa
        /// ekranı yenilemek için verileri tekrar almak için haber gönderilen metottur.
        /// </summary>
        event Action RefreshData;

        /// <summary>
        /// Satırdaki miktar değişirken presenter'a haber veren olay.
        /// </summary>
        event Action<Double> AmountChanging;

        /// <summary>
        /// Barkodların listesi getirilmek istendiğinde gerçekleşen olay.
        /// </summary>
        event Action BarcodeListRequested;
    }
}
