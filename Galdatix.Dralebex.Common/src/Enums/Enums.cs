/*
 * Declares the program's enum types. Some are status sets (Statuses, PProdStatuses,
 * PProdficheStatuses, PPStopTransStatuses, OrficheStatuses, QProdStatuses); the others are code
 * sets for modules, lists, reports, mail schedules, picking, packing and process types. Every
 * member has an explicit number, so its int value stays fixed even if members are reordered, and
 * the same number often reappears under the same name across the status sets. Many members carry a
 * Description1 attribute that pairs a key string with the EnumResources type. PProdficheStatuses
 * and ReportShowTypes use System.ComponentModel's DescriptionAttribute with inline text instead,
 * and Modules members may add an IdentityInfo attribute with a second key.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Properties;
using System.ComponentModel;

namespace Galdatix.Dralebex.Common.Enums
{
    /// <summary>
    /// Statu Enumeratörü
    /// </summary>
    public enum Statuses
    {
        /// <summary>
        /// None is -1 rather than 0, so default(Statuses), such as an unset field or a new array
        /// element, is 0 and reads as Bekliyor, not None.
        /// </summary>
        [Description1("none", typeof(EnumResources))]
        None = -1,
        [Description1("waiting", typeof(EnumResources))]
        Bekliyor = 0,
        /// <summary>
        /// From here on, Statuses members carry no Description1, so a reflection lookup of that
        /// attribute on values 1 to 13 returns nothing. Numbers 0 and 2 to 8 have the same names
        /// here as in PProdStatuses. Numbers 1 and 9 do not (Yukleniyor against DevamEdiyor,
        /// KontrolEdiliyor against BarkodSeciminde), and 10 to 13 exist only here, so casting
        /// between the two enums by number changes the name for those values.
        /// </summary>
        Yukleniyor = 1,
        Tamamlandi = 2,
        LogoyaAktarildi = 3,
        LogoyaAktarilamadi = 4,   //Logoya aktarırken olabilecek switch deðerlendirmeleri sýrasýndaki hatalar için.
        Duraklatildi = 5,
        Sifirlandi = 6,
        Askida = 7,   //Hatalarýn düzeltilmesi için çözüm bulunana kadar beklemeye alýnanlar için.
        LogoyaAktarilmayacak = 8,
        /// <summary>
        /// KontrolEdiliyor, KontrolEdilecek and KontrolTamamlandi are 9, 12 and 13, with
        /// Paketleniyor and Toplamada between them. Their numeric order is therefore not the order
        /// their names would sort in, and a numeric range check over 9 to 13 also takes in 10 and
        /// 11.
        /// </summary>
        KontrolEdiliyor = 9,
        Paketleniyor = 10,
        Toplamada = 11,
        KontrolEdilecek = 12,
        KontrolTamamlandi = 13
    }

    /// <summary>
    /// Üretim için status enumeratörü
    /// </summary>
    public enum PProdStatuses
    {
        /// <summary>
        /// Every member of PProdStatuses carries a Description1 key, eleven in all, so a lookup
        /// over any defined value finds one. default(PProdStatuses) is still Bekliyor, because None
        /// is -1.
        /// </summary>
        [Description1("none", typeof(EnumResources))]
        None = -1,
        [Description1("waiting", typeof(EnumResources))]
        Bekliyor = 0,
        [Description1("continues", typeof(EnumResources))]
        DevamEdiyor = 1,
        [Description1("completed", typeof(EnumResources))]
        Tamamlandi = 2,
        /// <summary>
        /// The key transfered_to_0 is shared with PPStopTransStatuses.LogoyaAktarildi, so both
        /// enums resolve value 3 through the same key.
        /// </summary>
        [Description1("transfered_to_0", typeof(EnumResources))]
        LogoyaAktarildi = 3,
        [Description1("failed_to_transfer_to_0", typeof(EnumResources))]
        LogoyaAktarilamadi = 4,   //Logoya aktarırken olabilecek switch deðerlendirmeleri sýrasýndaki hatalar için.
        [Description1("paused", typeof(EnumResources))]
        Duraklatildi = 5,
        [Description1("reset", typeof(EnumResources))]
        Sifirlandi = 6,
        [Description1("suspended", typeof(EnumResources))]
        Askida = 7,   //Hatalarýn düzeltilmesi için çözüm bulunana kadar beklemeye alýnanlar için.
        [Description1("wont_transfer_to_logo", typeof(EnumResources))]
        LogoyaAktarilmayacak = 8,
        [Description1("in_barcode_selection", typeof(EnumResources))]
        BarkodSeciminde = 9
    }

    /// <summary>
    /// Sevkiyat emirleri satýrý toplama type
    /// </summary>
    public enum PickingTypes
    {
        /// <summary>
        /// Common is 0, so an unset PickingTypes value is Common rather than an unnamed number.
        /// </summary>
        [Description1("common", typeof(EnumResources))]
        Common = 0,
        [Description1("picker", typeof(EnumResources))]
        Picker = 1,
        [Description1("forklift", typeof(EnumResources))]
        Forklift = 2
    }

    /// <summary>
    /// Üretim için status enumeratörü Fiþleri için
    /// </summary>
    public enum PProdficheStatuses
    {
        /// <summary>
        /// The texts here are fixed strings inside DescriptionAttribute, not keys paired with
        /// EnumResources as in PProdStatuses. These texts therefore live in this file.
        /// </summary>
        [Description("Yok")]
        None = -1,
        [Description("Bekliyor")]
        Bekliyor = 0,
        [Description("Üretiliyor")]
        Uretiliyor = 1,
        [Description("Tamamlandı")]
        Tamamlandi = 2,
        [Description("Logo'ya Aktarıldı")]
        LogoyaAktarildi = 3,
        [Description("Logo'ya Aktarılamadı")]
        LogoyaAktarilamadi = 4,   //Logoya aktarırken olabilecek switch deðerlendirmeleri sýrasýndaki hatalar için.
        [Description("Duraklatıldı")]
        Duraklatildi = 5,
        [Description("Sıfırlandı")]
        Sifirlandi = 6,
        [Description("Askıda")]
        Askida = 7,   //Hatalarýn düzeltilmesi için çözüm bulunana kadar beklemeye alýnanlar için.
        [Description("Logo'ya Aktarılmayacak")]
        LogoyaAktarilmayacak = 8,
        [Description("Barkod Seçiminde")]
        BarkodSeciminde = 9,
        /// <summary>
        /// Otomatik = 10 goes past the other production status sets, which stop at 9. A
        /// PProdficheStatuses value of 10 cast to PProdStatuses or QProdStatuses gives an unnamed
        /// value.
        /// </summary>
        [Description("Otomatik")]
        Otomatik = 10
    }

    /// <summary>
    /// Üretim durdurma için status enumeratörü
    /// </summary>
    public enum PPStopTransStatuses
    {
        /// <summary>
        /// Only -1, 1, 3 and 5 are defined. 0 is not a member, so default(PPStopTransStatuses) is
        /// an unnamed 0 whose ToString gives "0". Numbers 3 and 5 fall on the same numbers as
        /// LogoyaAktarildi and Duraklatildi in the other status sets.
        /// </summary>
        [Description1("none", typeof(EnumResources))]
        None = -1,
        [Description1("started", typeof(EnumResources))]
        Baslatildi = 1,
        [Description1("transfered_to_0", typeof(EnumResources))]
        LogoyaAktarildi = 3,
        [Description1("stopped", typeof(EnumResources))]
        Durduruldu = 5
    }

    /// <summary>
    ///  Logo'daki trcode deðerleri
    /// </summary>
    public enum OrderTrcodes
    {
        /// <summary>
        /// Only 1 and 2 are named. Any other number cast to OrderTrcodes stays an unnamed value,
        /// and Enum.IsDefined returns false for it.
        /// </summary>
        Satis = 1,
        Satinalma = 2
    }

    /// <summary>
    /// Numbering starts at 1, so an unset RePrintActionModes is an unnamed 0 that matches none of
    /// Print, Delete or MultiPrint.
    /// </summary>
    public enum RePrintActionModes
    {
        Print = 1,
        Delete = 2,
        MultiPrint = 3
    }

    /// <summary>
    /// Mdi is 0, so an unset ShowTypes value is Mdi.
    /// </summary>
    public enum ShowTypes
    {
        Mdi = 0,
        Modal = 1
    }

    /// <summary>
    /// As with RePrintActionModes, 0 is not defined, so code that switches over ShipTypes sees an
    /// unset value fall to its default branch.
    /// </summary>
    public enum ShipTypes
    {
        Ihracat = 1,
        Yurtici = 2,
        Kargo = 3
    }

    /// <summary>
    /// Sipariþ durumu için status
    /// </summary>
    public enum OrficheStatuses
    {
        /// <summary>
        /// Numbers 0 to 7 match the names in the other status sets, but 8 is IptalEdildi here where
        /// the others use LogoyaAktarilmayacak. None of OrficheStatuses' members carry an
        /// attribute.
        /// </summary>
        None = -1,
        Bekliyor = 0,
        Toplaniyor = 1,
        Tamamlandi = 2,
        LogoyaAktarildi = 3,
        LogoyaAktarilamadi = 4,   //Logoya aktarırken olabilecek switch deðerlendirmeleri sýrasýndaki hatalar için.
        Duraklatildi = 5,
        Sifirlandi = 6,
        Askida = 7,   //Hatalarýn düzeltilmesi için çözüm bulunana kadar beklemeye alýnanlar için.
        IptalEdildi = 8,
    }

    /// <summary>
    /// Kalite için status enumeratörü
    /// </summary>
    public enum QProdStatuses
    {
        /// <summary>
        /// Names and numbers equal PProdStatuses except that 1 is Uretiliyor, as in
        /// PProdficheStatuses, instead of DevamEdiyor. No Description1 keys are attached here.
        /// </summary>
        None = -1,
        Bekliyor = 0,
        Uretiliyor = 1,
        Tamamlandi = 2,
        LogoyaAktarildi = 3,
        LogoyaAktarilamadi = 4,   //Logoya aktarırken olabilecek switch deðerlendirmeleri sýrasýndaki hatalar için.
        Duraklatildi = 5,
        Sifirlandi = 6,
        Askida = 7,   //Hatalarýn düzeltilmesi için çözüm bulunana kadar beklemeye alýnanlar için.
        LogoyaAktarilmayacak = 8,
        BarkodSeciminde = 9
    }

    /// <summary>
    /// Holds the same three numbers as ReportDisplayTypes, so a value can be cast between the two
    /// enums by number and keep its name. This enum gives inline DescriptionAttribute text, and the
    /// other gives Description1 keys.
    /// </summary>
    public enum ReportShowTypes
    {
        [Description("Kağıt")]
        Paper = 0,
        [Description("Grid")]
        Grid = 1,
        [Description("Pivot")]
        Pivot = 2
    }

    public enum ReportDisplayTypes
    {
        [Description1("paper", typeof(EnumResources))]
        Paper = 0,
        [Description1("grid", typeof(EnumResources))]
        Grid = 1,
        [Description1("pivot", typeof(EnumResources))]
        Pivot = 2
    }

    /// <summary>
    /// Numbers 101 to 110, 112, 113, 116 and 119 match the same-named Modules members, but later
    /// shared names differ. For example, SatisToplama is 122 here and 120 in Modules, EmanetSevk
    /// 126 against 121, and Talep 133 against 126. Casting between the two enums by value therefore
    /// does not keep the name: (Modules)TerminalModules.SatisKontrol is 120, which reads as
    /// SatisToplama.
    /// </summary>
    public enum TerminalModules
    {
        Satinalma = 101,
        SatinalmaIade = 102,
        Satis = 103,
        SatisIade = 104,
        AmbarTransfer = 105,
        Fire = 106,
        Sarf = 107,
        Sayim = 108,
        Uretim = 109,
        HizliUretim = 110,
        KayipEtiket = 112,
        PlanliUretim = 113,
        PlanliSarf = 114,
        HizliSatis = 116,
        PlanliFire = 117,
        PlanliAmbarTransfer = 118,
        SatisSiparisiToplama = 119,
        SatisKontrol = 120,
        SatisPaketleme = 121,
        SatisToplama = 122,
        PlanliOperation = 123,
        AmbarTransferKontrol = 124,
        TopluSatis = 125,
        EmanetSevk = 126,
        LokasyonBesleme = 127,
        EtiketYazdir = 128,
        TopluSatisKontrol = 129,
        MalzemeVirman = 130,
        SatisOncesiPaketleme = 131,
        SatinalmaSiparisiToplama = 132,
        Talep = 133,

        /// <summary>
        /// A second block starts at 900, so these numbers have no same-valued member in Modules,
        /// whose highest value is 506.
        /// </summary>
        BarkodKontrol = 900,
        LokasyonTransfer = 901,
        Peketleme = 902,
        LotBaglantisi = 903,
        FiyatBilgi = 904
    }

    /// <summary>
    /// Values run 1 to 5 with no 0 member, so an unset TerminalModuleParents value is unnamed.
    /// </summary>
    public enum TerminalModuleParents
    {
        Satinalma = 1,
        Sevkiyat = 2,
        Uretim = 3,
        Genel = 4,
        PlanliUretim = 5
    }

    /// <summary>
    /// Attribute bilgileri Modules isimli enumla ayný olmalýdýr.
    /// O yüzden 2 dilde düzenlemeler yapýlýr.
    /// </summary>
    public enum Modules
    {
        /// <summary>
        /// Members come in numbered blocks. All 1xx entries pair a Description1 key with the
        /// order_number IdentityInfo key. Most 2xx entries pair a definitions key with their own
        /// IdentityInfo key, except 213 and 216. Among 3xx, 4xx and 5xx, only 309, 311, 313, 400,
        /// 500, 501 and 503 add IdentityInfo.
        /// </summary>
        [Description1("buying_orders", typeof(EnumResources))]
        [IdentityInfo("order_number", typeof(EnumResources))]
        Satinalma = 101,
        [Description1("buying_return_orders", typeof(EnumResources))]
        [IdentityInfo("order_number", typeof(EnumResources))]
        SatinalmaIade = 102,
        [Description1("sales_orders", typeof(EnumResources))]
        [IdentityInfo("order_number", typeof(EnumResources))]
        Satis = 103,
        [Description1("sales_return_orders", typeof(EnumResources))]
        [IdentityInfo("order_number", typeof(EnumResources))]
        SatisIade = 104,
        [Description1("warehouse_transfer_orders", typeof(EnumResources))]
        [IdentityInfo("order_number", typeof(EnumResources))]
        AmbarTransfer = 105,
        [Description1("wastage_orders", typeof(EnumResources))]
        [IdentityInfo("order_number", typeof(EnumResources))]
        Fire = 106,
        [Description1("consume_orders", typeof(EnumResources))]
        [IdentityInfo("order_number", typeof(EnumResources))]
        Sarf = 107,
        [Description1("counting_orders", typeof(EnumResources))]
        [IdentityInfo("order_number", typeof(EnumResources))]
        Sayim = 108,
        [Description1("production_orders", typeof(EnumResources))]
        [IdentityInfo("order_number", typeof(EnumResources))]
        Uretim = 109,
        [Description1("quick_production_orders", typeof(EnumResources))]
        [IdentityInfo("order_number", typeof(EnumResources))]
        HizliUretim = 110,
        [Description1("order_parameters", typeof(EnumResources))]
        [IdentityInfo("order_number", typeof(EnumResources))]
        EmirParametreleri = 111,
        [Description1("missing_label", typeof(EnumResources))]
        [IdentityInfo("order_number", typeof(EnumResources))]
        KayipEtiket = 112,
        [Description1("planning_production_orders", typeof(EnumResources))]
        [IdentityInfo("order_number", typeof(EnumResources))]
        PlanliUretim = 113,
        /// <summary>
        /// HizliSatis reuses the sales_orders and order_number keys of Satis, so the two members
        /// carry identical attributes and only their values, 116 and 103, tell them apart.
        /// </summary>
        [Description1("sales_orders", typeof(EnumResources))]
        [IdentityInfo("order_number", typeof(EnumResources))]
        HizliSatis = 116,
        [Description1("sales_order_picking", typeof(EnumResources))]
        [IdentityInfo("order_number", typeof(EnumResources))]
        SatisSiparisiToplama = 119,
        /// <summary>
        /// SatisToplama is 120 here while TerminalModules uses 120 for SatisKontrol. From this
        /// member on, the order modules are numbered more tightly than in TerminalModules.
        /// </summary>
        [Description1("sales_picking", typeof(EnumResources))]
        [IdentityInfo("order_number", typeof(EnumResources))]
        SatisToplama = 120,
        [Description1("shipping_orders_from_escrow", typeof(EnumResources))]
        [IdentityInfo("order_number", typeof(EnumResources))]
        EmanetSevk = 121,
        [Description1("location_feeding_orders", typeof(EnumResources))]
        [IdentityInfo("order_number", typeof(EnumResources))]
        LokasyonBesleme = 122,
        [Description1("item_transfer_orders", typeof(EnumResources))]
        [IdentityInfo("order_number", typeof(EnumResources))]
        MalzemeVirman = 124,
        [Description1("buying_order_picking", typeof(EnumResources))]
        [IdentityInfo("order_number", typeof(EnumResources))]
        SatinalmaSiparisiToplama = 125,
        [Description1("demand_orders", typeof(EnumResources))]
        [IdentityInfo("order_number", typeof(EnumResources))]
        Talep = 126,

        [Description1("vehicle_definitions", typeof(EnumResources))]
        [IdentityInfo("plate", typeof(EnumResources))]
        Arac = 201,
        [Description1("location_definitions", typeof(EnumResources))]
        [IdentityInfo("location_code", typeof(EnumResources))]
        Lokasyon = 202,
        [Description1("terminal_definitions", typeof(EnumResources))]
        [IdentityInfo("terminal_name", typeof(EnumResources))]
        Terminal = 203,
        [Description1("user_definitions", typeof(EnumResources))]
        [IdentityInfo("user_name", typeof(EnumResources))]
        Kullanici = 204,
        [Description1("period_definitions", typeof(EnumResources))]
        [IdentityInfo("period_name", typeof(EnumResources))]
        Donem = 205,
        [Description1("role_authorization_definitions", typeof(EnumResources))]
        [IdentityInfo("role_name", typeof(EnumResources))]
        RolYetki = 206,
        [Description1("terminal_role_authorization_definitions", typeof(EnumResources))]
        [IdentityInfo("terminal_role_name", typeof(EnumResources))]
        TerminalRolYetki = 207,
        [Description1("vehicle_type_definitions", typeof(EnumResources))]
        [IdentityInfo("vehicle_type", typeof(EnumResources))]
        AracTipi = 208,
        [Description1("item_fifo_day_definitions", typeof(EnumResources))]
        [IdentityInfo("item_code", typeof(EnumResources))]
        MalzemeFifoGun = 209,    //FIFO için kullanýlýyor, uyarý mesajý gösterilmesini saðlýyor.
        [Description1("device_definitions", typeof(EnumResources))]
        [IdentityInfo("device_name", typeof(EnumResources))]
        Cihaz = 210,
        [Description1("packet_type_definitions", typeof(EnumResources))]
        [IdentityInfo("packet_type", typeof(EnumResources))]
        PaketTipi = 211,
        [Description1("aftermarket_package_type_definitions", typeof(EnumResources))]
        [IdentityInfo("packet_type", typeof(EnumResources))]
        SatisPaketTipi = 212,
        /// <summary>
        /// This is one of two 2xx members without IdentityInfo, the other being 216. A lookup of
        /// that attribute on either one returns nothing.
        /// </summary>
        [Description1("default_transfer_unit", typeof(EnumResources))]
        VarsayilanAktarimBirimi = 213,
        [Description1("item_fefo_day_definitions", typeof(EnumResources))]
        [IdentityInfo("item_code", typeof(EnumResources))]
        MalzemeFefoGun = 214,   //FEFO için kullanýlýyor, uyarý mesajý gösterilmesini saðlýyor.
        [Description1("tare_definitions", typeof(EnumResources))]
        [IdentityInfo("tare", typeof(EnumResources))]
        Dara = 215,
        /// <summary>
        /// This identifier uses the dotless ı letter rather than ASCII i, so any reference by name,
        /// including Enum.Parse with a string, must use exactly those characters.
        /// </summary>
        [Description1("default_label_print_unit", typeof(EnumResources))]
        VarsayılanEtiketYazdırmaBirimi = 216,

        [Description1("record_lock", typeof(EnumResources))]
        KayitKilit = 301,
        [Description1("barcode_info", typeof(EnumResources))]
        BarkodBilgi = 302,
        [Description1("barcode_cancel", typeof(EnumResources))]
        BarkodIptal = 303,
        [Description1("change_location", typeof(EnumResources))]
        LokasyonDegistir = 304,
        [Description1("empty_location", typeof(EnumResources))]
        LokasyonBosalt = 305,
        [Description1("terminal_settings", typeof(EnumResources))]
        TerminalAyarlari = 306,
        [Description1("dashboard", typeof(EnumResources))]
        Dashboard = 307,
        [Description1("automatic_transfer_infos", typeof(EnumResources))]
        OtoTransferMonitor = 308,
        [Description1("weighbridge_connection_infos", typeof(EnumResources))]
        [IdentityInfo("com_port", typeof(EnumResources))]
        KantarBaglantiBilgileri = 309,
        [Description1("change_reservation", typeof(EnumResources))]
        RezervasyonDegistir = 310,
        [Description1("handheld_terminal_information_screen", typeof(EnumResources))]
        [IdentityInfo("screen_info_name", typeof(EnumResources))]
        ElTerminaliBilgiEkrani = 311,
        [Description1("order_lists_color_setting", typeof(EnumResources))]
        EmirListeleriRenkAyari = 312,
        [Description1("item_barcode_type", typeof(EnumResources))]
        [IdentityInfo("item_code", typeof(EnumResources))]
        MalzemeBarkodTipi = 313,
        [Description1("workstation_terminals", typeof(EnumResources))]
        IsIstasyonuTerminalleri = 314,
        [Description1("barcode_reservation_cancel", typeof(EnumResources))]
        BarkodRezervasyonIptal = 315,
        [Description1("client_barcode_templates", typeof(EnumResources))]
        MusteriBarkodSablonlari = 316,

        [Description1("label_definitions", typeof(EnumResources))]
        [IdentityInfo("label_name", typeof(EnumResources))]
        Etiket = 400,
        [Description1("label_reprint", typeof(EnumResources))]
        YenidenEtiket = 401,
        [Description1("buying_print_label", typeof(EnumResources))]
        SatinalmaEtiket = 402,
        [Description1("sales_print_label", typeof(EnumResources))]
        SatisEtiket = 403,
        [Description1("label_parameters", typeof(EnumResources))]
        EtiketParametreleri = 404,
        [Description1("label_cancel", typeof(EnumResources))]
        EtiketIptal = 405,
        [Description1("print_ean_label", typeof(EnumResources))]
        EanEtiket = 406,
        [Description1("print_packet_label", typeof(EnumResources))]
        PaketEtiket = 407,
        [Description1("print_after_sales_package", typeof(EnumResources))]
        SatisSonrasiPaketEtiket = 408,
        [Description1("print_location_label", typeof(EnumResources))]
        LokasyonEtiket = 409,
        [Description1("packet_label_reprint", typeof(EnumResources))]
        YenidenPaketEtiket = 410,
        [Description1("ordered_label_print", typeof(EnumResources))]
        SiraliEtiket = 411,

        /// <summary>
        /// The 5xx block skips 502, so a stored 502 cast to Modules is unnamed and Enum.IsDefined
        /// returns false for it.
        /// </summary>
        [Description1("report_definitions", typeof(EnumResources))]
        [IdentityInfo("report_name", typeof(EnumResources))]
        Rapor = 500,
        [Description1("form_design_definitions", typeof(EnumResources))]
        [IdentityInfo("form_print_design", typeof(EnumResources))]
        FormYazdir = 501,
        [Description1("submit_report", typeof(EnumResources))]
        [IdentityInfo("report_sending_setting", typeof(EnumResources))]
        RaporGonder = 503,
        [Description1("warehouse_report", typeof(EnumResources))]
        DepoRapor = 504,
        [Description1("grid_report", typeof(EnumResources))]
        GridRapor = 505,
        [Description1("pivot_grid_report", typeof(EnumResources))]
        PivotGridRapor = 506
    }

    /// <summary>
    /// Pick-pack için vs satýþ sipariþten satýr bazlý malzeme toplama yapýlýp yapýlmayacaðýna iliþkin iþlem türü
    /// </summary>
    public enum SalesPackingType
    {
        /// <summary>
        /// Only 0, 2 and 3 are defined. A stored 1 casts to an unnamed SalesPackingType, and
        /// default(SalesPackingType) is None.
        /// </summary>
        [Description1("none", typeof(EnumResources))]
        None = 0,

        [Description1("sales_packing", typeof(EnumResources))]
        SalesPacking = 2,

        [Description1("presale_packing", typeof(EnumResources))]
        PresalePacking = 3
    }

    /// <summary>
    /// Pack-in emirlerine iliþkin pack iþlem bilgisi
    /// </summary>
    public enum PackingType
    {
        /// <summary>
        /// PackingDuringAmountEntry is 1, a number SalesPackingType leaves undefined, so the two
        /// packing enums cannot be cast into each other by value.
        /// </summary>
        [Description1("none", typeof(EnumResources))]
        None = 0,

        [Description1("packing_during_amount_entry", typeof(EnumResources))]
        PackingDuringAmountEntry = 1
    }

    /// <summary>
    /// Pack-in ve Pick-pack emirlerine iliþkin pack durum bilgisi
    /// </summary>
    public enum PackingStatus
    {
        /// <summary>
        /// The values rise as None, Packing, Packed (0, 1, 2), so a numeric comparison such as
        /// status &gt;= PackingStatus.Packing is true for both Packing and Packed.
        /// </summary>
        [Description1("none", typeof(EnumResources))]
        None = 0,

        [Description1("packing", typeof(EnumResources))]
        Packing = 1,

        [Description1("packed", typeof(EnumResources))]
        Packed = 2
    }

    /// <summary>
    /// None is 0, so an unset SelectionTypes value means None.
    /// </summary>
    public enum SelectionTypes
    {
        None = 0,
        Single = 1,
        Multi = 2
    }

    /// <summary>
    /// Numbering starts at 1, and the first nine lists follow the same order as the first nine
    /// TerminalModules, 101 to 109, offset by 100.
    /// </summary>
    public enum SelectableLists
    {
        SatinalmaEmirListesi = 1,
        SatinalmaIadeEmirListesi = 2,
        SatisEmirListesi = 3,
        SatisIadeEmirListesi = 4,
        AmbarTransferEmirListesi = 5,
        FireEmirListesi = 6,
        SarfEmirListesi = 7,
        SayimEmirListesi = 8,
        UretimEmirListesi = 9,
        KullaniciListesi = 10,
        AracListesi = 11,
        LokasyonListesi = 12,
        TerminalListesi = 13,
        CariHesapListesi = 14,
        MalzemeListesi = 15,
        IsyeriListesi = 16,
        AmbarListesi = 17
    }

    /// <summary>
    /// Values 1 to 4 have no 0 member, so an unset SendMailTypes value matches none of the
    /// schedules.
    /// </summary>
    public enum SendMailTypes
    {
        BirKez = 1,
        Gunluk = 2,
        Haftalik = 3,
        Aylik = 4
    }

    /// <summary>
    /// Members 0 to 7 carry Description1 keys, while LogoConnection (8) and AfterLogin (9) carry
    /// none, so an attribute lookup returns nothing for those two.
    /// </summary>
    public enum ProcessTypes
    {
        [Description1("nome", typeof(EnumResources))]
        None = 0,
        [Description1("view", typeof(EnumResources))]
        View = 1,
        [Description1("new", typeof(EnumResources))]
        New = 2,
        [Description1("modify", typeof(EnumResources))]
        Modify = 3,
        [Description1("delete", typeof(EnumResources))]
        Delete = 4,
        [Description1("copy", typeof(EnumResources))]
        Copy = 5,
        [Description1("transfer", typeof(EnumResources))]
        Transfer = 6,
        [Description1("choose_barcode", typeof(EnumResources))]
        ChooseBarcode = 7,
        LogoConnection = 8,
        AfterLogin = 9
    }
}
