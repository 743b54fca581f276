/*
 * Declares the option sets for order and transaction parameters as enums. Each member carries a
 * Description1 attribute that pairs a resource key with the EnumResources type. Several enums also
 * tag members with an Erp attribute naming Erps.Logo, Erps.Mikro or both. Because that attribute
 * joins Erps values with |, one member can be marked for more than one ERP while others are marked
 * for Erps.Logo alone. Most enums number their members implicitly from 0, so reordering or
 * inserting members changes the stored value of every member that follows.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.OrderParameters
{
    /// <summary>
    /// No and Yes are pinned to 0 and 1, which matches the usual 0/1 integer encoding of false and
    /// true.
    /// </summary>
    public enum BoolParameterValue
    {
        [Description1("no", typeof(EnumResources))]
        No = 0,
        [Description1("yes", typeof(EnumResources))]
        Yes = 1
    }
    /// <summary>
    /// Implicit numbering gives Uncheck 0, CheckOnAll 1 and CheckOnMobile 2, so Uncheck is the
    /// default value of the type.
    /// </summary>
    public enum CheckMissingAmountValue
    {
        [Description1("will_not_be_checked", typeof(EnumResources))]
        Uncheck,
        [Description1("will_be_checked_backoffice_mobile", typeof(EnumResources))]
        CheckOnAll,
        [Description1("will_be_checked_mobile", typeof(EnumResources))]
        CheckOnMobile
    }

    /// <summary>
    /// Values are set out of declaration order. FromItems is 0 and FromOrders takes 1 implicitly,
    /// while FromItemAndOrders is 2 and FromContract is 3 even though FromContract is declared
    /// first. Each value from 0 to 6 occurs once. The combined names are not bit unions of the
    /// single ones: FromItemOrderAndContract is 6, not 0|1|3.
    /// </summary>
    public enum ItemFillParameterValue
    {
        [Erp(Erps.Logo | Erps.Mikro)]
        [Description1("from_item", typeof(EnumResources))]
        FromItems,
        [Erp(Erps.Logo | Erps.Mikro)]
        [Description1("from_order", typeof(EnumResources))]
        FromOrders,
        /// <summary>
        /// Contract-based members are tagged for Erps.Logo only, while FromItems, FromOrders and
        /// FromItemAndOrders carry both Erps values.
        /// </summary>
        [Erp(Erps.Logo)]
        [Description1("from_contract", typeof(EnumResources))]
        FromContract = 3,
        [Erp(Erps.Logo | Erps.Mikro)]
        [Description1("from_item_and_order", typeof(EnumResources))]
        FromItemAndOrders = 2,
        [Erp(Erps.Logo)]
        [Description1("from_item_and_contract", typeof(EnumResources))]
        FromItemAndContract =4,
        [Erp(Erps.Logo)]
        [Description1("from_order_and_contract", typeof(EnumResources))]
        FromOrderAndContract = 5,
        [Erp(Erps.Logo)]
        [Description1("from_item_order_and_contract", typeof(EnumResources))]
        FromItemOrderAndContract = 6
    }
    /// <summary>
    /// Members are numbered 0 to 2 by position, and only FromItems is tagged for both Erps values.
    /// </summary>
    public enum DispatchItemFillParameterValue
    {
        [Erp(Erps.Logo | Erps.Mikro)]
        [Description1("from_item", typeof(EnumResources))]
        FromItems,
        [Erp(Erps.Logo)]
        [Description1("from_dispatch", typeof(EnumResources))]
        FromDispatches,
        [Erp(Erps.Logo)]
        [Description1("from_item_and_from_dispatch", typeof(EnumResources))]
        FromItemAndDispatches
    }
    /// <summary>
    /// Members are numbered 0 to 6 by position, so inserting a member ahead of another shifts every
    /// later value. Only FromItems carries both Erps values.
    /// </summary>
    public enum DemandItemFillParameterValue
    {
        [Erp(Erps.Logo | Erps.Mikro)]
        [Description1("from_item", typeof(EnumResources))]
        FromItems,
        [Erp(Erps.Logo)]
        [Description1("from_demand", typeof(EnumResources))]
        FromDemands,
        [Erp(Erps.Logo)]
        [Description1("from_item_and_from_demand", typeof(EnumResources))]
        BothItemsAndDemands,
        [Erp(Erps.Logo)]
        [Description1("from_contractmanufacturing", typeof(EnumResources))]
        FromContractManufacturin,
        [Erp(Erps.Logo)]
        [Description1("from_item_and_from_contractmanufacturing", typeof(EnumResources))]
        BothContractManufacturinAndItems,
        [Erp(Erps.Logo)]
        [Description1("from_demand_and_from_contractmanufacturing", typeof(EnumResources))]
        BothContractManufacturinAndDemand,
        [Erp(Erps.Logo)]
        [Description1("from_item_and_from_demand_and_from_contractmanufacturing", typeof(EnumResources))]
        BothItemAndDemandAndContractManufacturin
    }
    /// <summary>
    /// Implicit numbering gives LocalCurrency 0, ReportCurrency 1, TransactionCurrency 2, Euro 3
    /// and PricingCurrency 4.
    /// </summary>
    public enum LinesCurrencyParameterValue
    {
        [Description1("local_currency", typeof(EnumResources))]
        LocalCurrency,
        [Description1("reporting_currency", typeof(EnumResources))]
        ReportCurrency,
        [Description1("transaction_currency", typeof(EnumResources))]
        TransactionCurrency,
        [Description1("euro", typeof(EnumResources))]
        Euro ,
        [Description1("pricing_currency", typeof(EnumResources))]
        PricingCurrency 
    }
    /// <summary>
    /// Numbering starts at 1, so ReportCurrency, TransactionCurrency and Euro get 1, 2 and 3. These
    /// match the like-named members of LinesCurrencyParameterValue and
    /// CountingLinesCurrencyParameterValue. No member has the value 0, so
    /// default(GeneralCurrencyParameterValue) is unnamed.
    /// </summary>
    public enum GeneralCurrencyParameterValue
    {
        [Description1("reporting_currency", typeof(EnumResources))]
        ReportCurrency = 1  ,
        [Description1("transaction_currency", typeof(EnumResources))]
        TransactionCurrency,
        [Description1("euro", typeof(EnumResources))]
        Euro
    }
    /// <summary>
    /// Has the same members and values as LinesCurrencyParameterValue from LocalCurrency through
    /// Euro (0 to 3), without PricingCurrency.
    /// </summary>
    public enum CountingLinesCurrencyParameterValue
    {
        [Description1("local_currency", typeof(EnumResources))]
        LocalCurrency,
        [Description1("reporting_currency", typeof(EnumResources))]
        ReportCurrency,
        [Description1("transaction_currency", typeof(EnumResources))]
        TransactionCurrency,
        [Description1("euro", typeof(EnumResources))]
        Euro
    }
    /// <summary>
    /// SubMaterial is 0 and tagged for both Erps values; ProductionOrder is 1 and tagged for
    /// Erps.Logo alone.
    /// </summary>
    public enum FormOfCompletingValue
    {
        [Erp(Erps.Logo | Erps.Mikro)]
        [Description1("product_sub_items", typeof(EnumResources))]
        SubMaterial,
        [Erp(Erps.Logo)]
        [Description1("production_order", typeof(EnumResources))]
        ProductionOrder
    }
    /// <summary>
    /// Values are explicit and sparse: 0, 2, 4 and 26, with BuyingDispatch getting 0 implicitly as
    /// the first member. Integers between them, such as 1 or 3, match no member, so a cast succeeds
    /// but Enum.IsDefined returns false.
    /// </summary>
    public enum BuyingTranseferValue
    {
        [Description1("purchase_dispatch", typeof(EnumResources))]
        BuyingDispatch,
        [Description1("purchase_invoice", typeof(EnumResources))]
        BuyingInvoice = 2,
        [Description1("consignment_buying_dispatch", typeof(EnumResources))]
        ConsignmentBuying = 4,
        [Description1("puroducer_buying_dispatch", typeof(EnumResources))]
        PuroducerBuying = 26
    }
    /// <summary>
    /// Values are explicit at 0, 2 and 4, the same numbers as the first three members of
    /// BuyingTranseferValue, which leaves 1 and 3 undefined.
    /// </summary>
    public enum BuyingReturnTranseferValue
    {
        [Description1("purchase_return_dispatch", typeof(EnumResources))]
        BuyingReturnInvoice = 0,
        [Description1("purchase_return_invoice", typeof(EnumResources))]
        BuyingReturnDispatch = 2,
        [Description1("consignment_buying_return_dispatch", typeof(EnumResources))]
        ConsignmentBuying = 4
    }
    /// <summary>
    /// Pinned to 0, 1 and 2, so each member keeps its number even if the members are reordered.
    /// </summary>
    public enum LabelChecking
    {
        [Description1("ean_barcodes", typeof(EnumResources))]
        EanLabel = 0,
        [Description1("serial_barcodes", typeof(EnumResources))]
        SeriesLabel = 1,
        [Description1("ean_serial_barcodes", typeof(EnumResources))]
        EanSeriesLabel = 2
    }
    /// <summary>
    /// AllowPrint is 0 and therefore the default, ConnectedOrderOnly is 1 and NotPrint is 2.
    /// </summary>
    public enum LabelPrintChecking
    {
        [Description1("can_print", typeof(EnumResources))]
        AllowPrint,
        [Description1("can_print_with_only_order_link", typeof(EnumResources))]
        ConnectedOrderOnly,
        [Description1("can_not_print", typeof(EnumResources))]
        NotPrint
    }
    /// <summary>
    /// Implicit values follow declaration order: FromItems 0, FromOrders 1, Both 2.
    /// </summary>
    public enum EANAmountChecking
    {
        [Description1("backoffice", typeof(EnumResources))]
        FromItems,
        [Description1("erp", typeof(EnumResources))]
        FromOrders,
        [Description1("quantity_control_will_not_be_performed", typeof(EnumResources))]
        Both
    }
    /// <summary>
    /// Implicit values run from 0 to 6 in declaration order; the blank lines do not affect
    /// numbering. Members that name a contract are tagged for Erps.Logo only, while those built
    /// only from All and FilteredOrders are tagged for both Erps values.
    /// </summary>
    public enum ClientFilterParameterValue
    {
        [Erp(Erps.Logo | Erps.Mikro)]
        [Description1("all_clients", typeof(EnumResources))]
        All,

        [Erp(Erps.Logo | Erps.Mikro)]
        [Description1("clients_with_order", typeof(EnumResources))]
        FilteredOrders,

        [Erp(Erps.Logo)]
        [Description1("clients_with_contract", typeof(EnumResources))]
        FilteredContract,

        [Erp(Erps.Logo | Erps.Mikro)]
        [Description1("all_clients_and_clients_with_order", typeof(EnumResources))]
        AllAndFilteredOrders,

        [Erp(Erps.Logo)]
        [Description1("all_clients_and_clients_with_contract", typeof(EnumResources))]
        AllAndFilteredContract,

        [Erp(Erps.Logo)]
        [Description1("clients_with_order_and_contract", typeof(EnumResources))]
        FilteredOrdersAndFilteredContract,

        [Erp(Erps.Logo)]
        [Description1("all_clients_clients_with_order_and_contract", typeof(EnumResources))]
        AllAndFilteredOrdersAndFilteredContract
    }
    /// <summary>
    /// Its three members have the same names, values (0, 1, 2) and Erps tags as the first three
    /// members of ClientFilterParameterValue, so their integers line up between the two enums.
    /// </summary>
    public enum DefaultClientParameterValue
    {
        [Erp(Erps.Logo | Erps.Mikro)]
        [Description1("all_clients", typeof(EnumResources))]
        All, 

        [Erp(Erps.Logo | Erps.Mikro)]
        [Description1("clients_with_order", typeof(EnumResources))]
        FilteredOrders,

        [Erp(Erps.Logo)]
        [Description1("clients_with_contract", typeof(EnumResources))]
        FilteredContract
    }
    /// <summary>
    /// Explicit values 1, 2 and 4 leave 0 and 3 unnamed. The type has no Flags attribute, so a
    /// combination such as 3 prints from ToString as its number rather than as joined member names.
    /// </summary>
    public enum OrderApprovalValue
    {
        [Description1("suggestion", typeof(EnumResources))]
        Proposal =1,
        [Description1("no_shippable", typeof(EnumResources))]
        NotDelivered=2,
        [Description1("shippable", typeof(EnumResources))]
        Delivered=4
    }
    /// <summary>
    /// None is 0, Show is 1 and ShowAndCreate is 2, so the default value is None.
    /// </summary>
    public enum CreateOrderParameterValue
    {
        [Description1("none", typeof(EnumResources))]
        None,
        [Description1("finding_an_order", typeof(EnumResources))]
        Show,
        [Description1("finding_an_order_and_order_creation", typeof(EnumResources))]
        ShowAndCreate,
    }
    /// <summary>
    /// None is set to 0 and the rest follow as Manual 1, ByBarcode 2 and All 3.
    /// </summary>
    public enum CreateBuyingOrderByMobileParameterValue
    {
        [Description1("none", typeof(EnumResources))]
        None = 0,
        [Description1("manuel", typeof(EnumResources))]
        Manual,
        [Description1("item_barcode", typeof(EnumResources))]
        ByBarcode,
        [Description1("all", typeof(EnumResources))]
        All
        
    }

    /// <summary>
    /// Uses the same numbering as CreateBuyingOrderByMobileParameterValue: None 0, Manual 1,
    /// ByBarcode 2, All 3.
    /// </summary>
    public enum CreateSalesOrderByMobileParameterValue
    {
        [Description1("none", typeof(EnumResources))]
        None = 0,
        [Description1("manuel", typeof(EnumResources))]
        Manual,
        [Description1("item_barcode", typeof(EnumResources))]
        ByBarcode,
        [Description1("all", typeof(EnumResources))]
        All

    }
    /// <summary>
    /// BarcodeUnit is pinned to 0, and MainUnit and Manuel follow implicitly as 1 and 2.
    /// </summary>
    public enum LineUnitValue
    {
        [Description1("barcode_unit", typeof(EnumResources))]
        BarcodeUnit = 0,
        [Description1("main_unit", typeof(EnumResources))]
        MainUnit,
        [Description1("order_unit", typeof(EnumResources))]
        Manuel,

    }

    /// <summary>
    /// Implicit values run from 0 to 6. None is 0, and each Show member is followed by its Create
    /// variant: ShowOrder 1 and ShowOrderAndCreate 2, ShowDispatch 3 and ShowDispatchAndCreate 4,
    /// ShowInvoice 5 and ShowInvoiceAndCreate 6.
    /// </summary>
    public enum CreateReturnOrderParameterValue
    {
        [Description1("none", typeof(EnumResources))]
        None,
        [Description1("finding_an_order", typeof(EnumResources))]
        ShowOrder,
        [Description1("finding_an_order_and_order_creation", typeof(EnumResources))]
        ShowOrderAndCreate,
        [Description1("finding_a_dispach", typeof(EnumResources))]
        ShowDispatch,
        [Description1("finding_a_dispach_and_order_creation", typeof(EnumResources))]
        ShowDispatchAndCreate,
        [Description1("finding_an_invoice", typeof(EnumResources))]
        ShowInvoice,
        [Description1("finding_an_invoice_and_order_creation", typeof(EnumResources))]
        ShowInvoiceAndCreate
    }


}
