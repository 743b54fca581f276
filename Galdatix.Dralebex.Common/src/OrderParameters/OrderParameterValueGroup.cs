using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.OrderParameters
{
    /// <summary>
    /// No member has an explicit number, so each value is its position. Adding a member anywhere
    /// but the end renumbers every member after it.
    /// </summary>
    public enum OrderParameterValueGroup
    {
        /// <summary>
        /// Checkbox
        /// </summary>
        BoolParameterValue,

        /// <summary>
        /// Combobox Value
        /// </summary>
        ItemFillParameterValue,

        /// <summary>
        /// Önce adet sonra ürün gir veya Önce ürün sonra adet gir
        /// </summary>
        CreateOrderParameterValue,

        /// <summary>
        /// Numerik Value
        /// </summary>
        NumericParameterValue,

        /// <summary>
        /// Kalan barkod satırı getirirken quantity ne baksın order mı line mı?
        /// </summary>
        EANAmountChecking,

        /// <summary>
        /// Sipariş toplama satır oluştururken miktar neye göre dolsun bakiyeden mi backofis de girilen rakam kadar mı.
        /// </summary>
        OrderPickingAmountChecking,

        /// <summary>
        /// Talep emrini okutarak malzeme alırken o talep emrine ait malzeme listesi nasıl dolsun?
        /// </summary>
        DemandItemFillParameterValue,

        /// <summary>
        /// LOGO aktarıldığında bu fişler mobilden kapansın
        /// </summary>
        ProductionLogoTransferParameterValue,
        /// <summary>
        /// These entries have no summary. OrderTransferDateValue shares its name with the enum that
        /// lists its date choices.
        /// </summary>
        GeneralCurrencyParameterValue,
        LinesCurrencyParameterValue,
        CountingLinesCurrencyParameterValue,
        OrderTransferDateValue,
        /// <summary>
        /// Hangi sipariş türlerinin mobilden fason gönderim siparişi yaratması gerekiyor?
        /// </summary>
        CreateSalesOrderByMobileParameterValue,

        /// <summary>
        /// Hangi sipariş türlerinin mobilden fason kabul siparişi yaratması gerekiyor?
        /// </summary>
        CreateBuyingOrderByMobileParameterValue,
        /// <summary>
        /// The names keep the spelling "Transefer" so they match the SalesTranseferValue and
        /// SalesReturnTranseferValue enums, which list the dispatch and invoice choices.
        /// </summary>
        SalesTranseferValue,
        SalesReturnTranseferValue,

        /// <summary>
        /// Hangi sipariş türlerinin tamamlanınca mobilden ERP'ye onaya gönderilmesi gerekiyor?
        /// Number=1=ERP ye aktar
        /// </summary>
        OrderApprovalValue,

        /// <summary>
        /// Barkoda 3. değerlik her hangi bir Unit bilgisi mi var, Göz Önüne alar OdrOrderAmount rakamının gerçekten neyi temsil ettiğini
        /// Örneğin sipariş 10 pk için açıldığında, ama sipariş 40 adetlik demet mi yoksa 10 adetlik paket mi bunu odur gösterir
        /// </summary>
        LineUnitValue,
        LabelChecking,
        LabelPrintChecking,

        /// <summary>
        /// Satır oluştururken malzemeleri listeleme esnasında cari listesini hangi cariler kapsasın?
        /// </summary>
        ClientFilterParameterValue,

        /// <summary>
        /// Mobilden Sipariş açılırken, detaylarda varsayılan cari hangisi olsun
        /// </summary>
        DefaultClientParameterValue,

        /// <summary>
        /// Depodan gerçek miktar mı çekilecek yoksa geçici mi reserve edilecek
        /// </summary>
        WhouseStatus,
        DispatchItemFillParameterValue,

        /// <summary>
        /// Mal kabulde eklediği ürünlerle sipariş içindeki ürünlerin sayısal miktarları uyuşmuyor ise Kaydete bastığında sistem uyarı versin mi demet açmadan işlem yapamasın mı?
        /// </summary>
        CheckMissingAmountValue,
        BuyingTranseferValue,
        BuyingReturnTranseferValue,
        FormOfCompletingValue,
        SalesOrderEInvoiceControl,
        CreateReturnOrderParameterValue,
        /// <summary>
        /// Shares its name with the enum offering FEFO or FIFO ordering.
        /// </summary>
        OrderRotaOrderByParameterValue,

        /// <summary>
        /// Sipariş Rotada okutulan barkod ile sipariş line da okutulan barkodun aynı koşullarda olması isteniyorsa bu seçenek işaretlenecek. Ek olarak eğer tph ve location işaretli ise , sipariş rotada okutulan barkod ile siparişe eklenen barkodun bu bilgileri ile de aynı olma zorunlulugu vardır
        /// </summary>
        ReservesOfBarcodesWithinLocation,
        /// <summary>
        /// PrintableLabelType and OrderRotaBarcodeReadingMethod share their names with the option
        /// enums that list their choices.
        /// </summary>
        PrintableLabelType,
        OrderRotaBarcodeReadingMethod,
        PackingType,
        SalesPackingType,
        FulfillmentType
    }
}
