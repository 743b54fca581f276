/*
 * Lists the configurable order settings as the members of one enum, each with a fixed integer. An
 * OrderParameterInfo attribute on each member gives its order group, the kind of value it takes, a
 * snake_case key and, for many members, an ApplicationTypes edition argument. The enum runs no
 * code. The integer identifies the setting, and the group, value kind, key and editions can only
 * be read back through reflection on the member's field. Most members sit in runs that repeat one
 * rule across the order types in a fixed group order, and the numbering has gaps.
 */
namespace Galdatix.Dralebex.Common.OrderParameters
{
    using Enums;
    using Galdatix.Dralebex.Common.Attributes;

    /// <summary>
    /// Catalogue of the configurable order settings. Each member carries one OrderParameterInfo
    /// that gives its group, its value kind and its translation key, and in some cases the editions
    /// it applies to. The enum only identifies a setting; it holds no setting value.
    /// </summary>
    public enum OrderParameter
    {
        /// <summary>
        /// Every number is assigned explicitly, so a member keeps its value wherever it is listed.
        /// The first member is 1 and no member has 0, so default(OrderParameter), an unset field of
        /// this type or a cast 0 names no setting and has no OrderParameterInfo. Members 1 to 8
        /// give one unplanned flag to each group in this order: Buying, Sales, WhouseTransfer,
        /// Consume, Waste, Production, BuyingReturn, SalesReturn. Several later runs repeat the
        /// same group order.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.BoolParameterValue, "is_the_buying_order_to_be_given_unplanned_by_backoffice")]
        BuyingOrderUnPlanned = 1,
        /// <summary>
        /// Sales passes only three arguments here. Later Sales members such as 190, 192 and 203
        /// pass Backoffice | Terminal, so edition scope varies inside the Sales group as well as
        /// between groups.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "is_the_sale_order_to_be_given_unplanned_by_backoffice")]
        SalesOrderUnPlanned = 2,
        /// <summary>
        /// Keys for WhouseTransfer members use the words depot, whouse and warehouse (compare 3,
        /// 236 and 239). A search of the key text for one of these words therefore misses some
        /// members of the group. Filtering by OrderParameterGroup.WhouseTransfer finds them all.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.BoolParameterValue, "is_the_depot_transfer_order_be_given_unplanned_by_backoffice")]
        WhouseTransferOrderUnPlanned = 3,
        /// <summary>
        /// Consume and Waste pass Backoffice | Terminal as a fourth argument. The neighbouring
        /// groups omit it and get whatever the attribute supplies when no edition is given. The two
        /// forms are only equivalent if that default equals this combination.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Consume, OrderParameterValueGroup.BoolParameterValue, "is_the_consume_order_to_be_given_unplanned_by_backoffice", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        ConsumeOrderUnPlanned = 4,
        /// <summary>
        /// Consume and Waste pass Backoffice | Terminal in this run and again in 9 to 16, 19 to 24,
        /// 32 to 39, 43 to 50, 117 to 124 and 150 to 158. Their Buying and Sales neighbours in
        /// those runs pass nothing.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Waste, OrderParameterValueGroup.BoolParameterValue, "is_the_waste_order_to_be_given_unplanned_by_backoffice", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        WasteOrderUnPlanned = 5,
        /// <summary>
        /// Production passes no edition here. ProductionOrderQuickProduction at 62 and the line
        /// settings at 105 and 114 pass Backoffice | Terminal, so one group can hold members with
        /// different edition scopes.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Production, OrderParameterValueGroup.BoolParameterValue, "is_the_production_order_to_be_given_unplanned_by_backoffice")]
        ProductionOrderUnPlanned = 6,
        /// <summary>
        /// In this run a member's number equals its group's position in the fixed order.
        /// BuyingReturn is seventh, so it gets 7.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingReturn, OrderParameterValueGroup.BoolParameterValue, "is_the_buying_return_order_to_be_given_unplanned_by_backoffice")]
        BuyingReturnOrderUnPlanned = 7,
        /// <summary>
        /// All eight members of this run share BoolParameterValue. Code that branches on the value
        /// kind handles them alike and can only tell them apart by their group or by the member
        /// itself.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesReturn, OrderParameterValueGroup.BoolParameterValue, "is_the_sale_return_order_to_be_given_unplanned_by_backoffice")]
        SalesReturnOrderUnPlanned = 8,
        /// <summary>
        /// Members 9 to 16 follow the group order of 1 to 8, with CheckMissingAmountValue as the
        /// value kind, so each order type has its own missing-amount rule. The same kind is used
        /// again for QuickProduction, the planned production sub-orders, the escrow shipping order
        /// and ItemTransfer.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.CheckMissingAmountValue, "the_control_form_of_missing_amount_at_the_buying_order")]
        BuyingOrderCompleteExactly = 9,
        /// <summary>
        /// Numbers in this run are the group's position plus 8. Sales is second, so 2 + 8 = 10.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.CheckMissingAmountValue, "the_control_form_of_missing_amount_at_the_sale_order")]
        SalesOrderCompleteExactly = 10,
        /// <summary>
        /// The value kind is CheckMissingAmountValue, not BoolParameterValue. Code that reads this
        /// setting must expect that kind of value rather than a yes/no flag, whatever the
        /// CompleteExactly in the member name suggests.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.CheckMissingAmountValue, "the_control_form_of_missing_amount_at_the_depot_transfer_order")]
        WhouseTransferOrderCompleteExactly = 11,
        /// <summary>
        /// Consume is fourth, so 4 + 8 = 12. Like member 4, it passes Backoffice | Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Consume, OrderParameterValueGroup.CheckMissingAmountValue, "the_control_form_of_missing_amount_at_the_consume_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        ConsumeOrderCompleteExactly = 12,
        /// <summary>
        /// This missing-amount rule for Waste is a separate setting from the Waste excess flag at
        /// 121. No member links a CompleteExactly setting to the AmountSurpass setting for the same
        /// order type.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Waste, OrderParameterValueGroup.CheckMissingAmountValue, "the_control_form_of_missing_amount_at_the_waste_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        WasteOrderCompleteExactly = 13,
        /// <summary>
        /// Production is sixth, so 6 + 8 = 14. The planned production sub-orders keep their own
        /// missing-amount rules at 93, 95, 97 and 99, and nothing here ties them to this value.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Production, OrderParameterValueGroup.CheckMissingAmountValue, "the_control_form_of_missing_amount_at_the_production_order")]
        ProductionOrderCompleteExactly = 14,
        /// <summary>
        /// BuyingReturn is seventh, so 7 + 8 = 15.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingReturn, OrderParameterValueGroup.CheckMissingAmountValue, "the_control_form_of_missing_amount_at_the_buying_return_order")]
        BuyingReturnOrderCompleteExactly = 15,
        /// <summary>
        /// SalesReturn closes the run at 8 + 8 = 16. The terminal-creation run starts at 17.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesReturn, OrderParameterValueGroup.CheckMissingAmountValue, "the_control_form_of_missing_amount_at_the_sales_return_order")]
        SalesReturnOrderCompleteExactly = 16,
        /// <summary>
        /// Only buying and sales have a dedicated value kind for orders started on the terminal:
        /// CreateBuyingOrderByMobileParameterValue and CreateSalesOrderByMobileParameterValue.
        /// Members 19 to 24 are plain BoolParameterValue flags, so 17 to 24 form one run but do not
        /// share one value kind.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.CreateBuyingOrderByMobileParameterValue, "the_way_of_starting_the_buying_order_by_handheld_terminal")]
        CanTerminalCreateBuyingOrder = 17,
        /// <summary>
        /// CreateSalesOrderByMobileParameterValue appears on this member alone, just as the Buying
        /// kind at 17 appears only there. A change to either kind affects one setting.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.CreateSalesOrderByMobileParameterValue, "the_way_of_starting_the_sale_order_by_handheld_terminal")]
        CanTerminalCreateSalesOrder = 18,
        /// <summary>
        /// From here to 24, numbers follow position + 16. WhouseTransfer is third, so 3 + 16 = 19.
        /// These terminal-creation flags are separate from the zero-order-number settings at 57 to
        /// 59.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.BoolParameterValue, "is_the_depot_transfer_order_to_be_started_by_handheld_terminal")]
        CanTerminalCreateWhouseTransferOrder = 19,
        /// <summary>
        /// Consume is fourth, so 4 + 16 = 20.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Consume, OrderParameterValueGroup.BoolParameterValue, "is_the_consume_order_to_be_started_by_handheld_terminal", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        CanTerminalCreateConsumeOrder = 20,
        /// <summary>
        /// Waste is fifth, so 5 + 16 = 21. It keeps the Backoffice | Terminal argument of the
        /// Consume member above it.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Waste, OrderParameterValueGroup.BoolParameterValue, "is__the_waste_order_to_be_started_by_handheld_terminal", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        CanTerminalCreateWasteOrder = 21,
        /// <summary>
        /// Production is sixth, so 6 + 16 = 22. It passes no edition, as in the other early
        /// Production runs.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Production, OrderParameterValueGroup.BoolParameterValue, "is_the_production_order_to_be_started_by_handheld_terminal")]
        CanTerminalCreateProductionOrder = 22,
        /// <summary>
        /// BuyingReturn is seventh, so 7 + 16 = 23. The return types also have zero-order processes
        /// on the terminal at 219 and 218. Those use CreateReturnOrderParameterValue rather than a
        /// plain flag.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingReturn, OrderParameterValueGroup.BoolParameterValue, "is_the_buying_return_order_to_be_started_by_handheld_terminal")]
        CanTerminalCreateBuyingReturnOrder = 23,
        /// <summary>
        /// SalesReturn closes this run at 8 + 16 = 24. From 25 on, the eight-group pattern breaks:
        /// 25 to 30 cover only Buying and Sales.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesReturn, OrderParameterValueGroup.BoolParameterValue, "is_the_sale_return_order_to_be_started_by_handheld_terminal")]
        CanTerminalCreateSalesReturnOrder = 24,
        /// <summary>
        /// Buying and Sales share ItemFillParameterValue. WhouseTransfer (55) uses
        /// DemandItemFillParameterValue, and the two return types (168, 169) use
        /// DispatchItemFillParameterValue. The item-fill settings therefore do not share one value
        /// kind.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.ItemFillParameterValue, "the_way_of_filling_the_list_of_items_within_buying_order")]
        BuyingOrderItemFillType = 25,
        /// <summary>
        /// Sales shares ItemFillParameterValue with Buying at 25. Any change to the values of that
        /// kind reaches both settings.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.ItemFillParameterValue, "the_way_of_filling_the_list_of_items_within_sale_order")]
        SalesOrderItemFillType = 26,
        /// <summary>
        /// FIFO and FEFO for sales are spread over independent members: this flag, the day count at
        /// 28, the FEFO flag at 233 with its day count at 240, and the FEFO-or-FIFO choice at 229.
        /// Nothing in this enum ties them together, so each one is a separate setting.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "is_fifo_to_be_used_at_sale_order")]
        SalesOrderUsesFifo = 27,
        /// <summary>
        /// This is a NumericParameterValue whose key asks for a number of days. The attribute
        /// carries no bounds, so nothing in this declaration limits the value to positive or whole
        /// numbers.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.NumericParameterValue, "enter_the_assumed_number_of_days_of_fifo_for_sale_order")]
        SalesOrderFifoDay = 28,
        /// <summary>
        /// Members 29 and 30 are separate flags for location entry and for using a default location
        /// at buying. Member 163 adds a third flag for picking from a location list. The enum sets
        /// no order or dependency between the three.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.BoolParameterValue, "is_location_input_to_be_done_at_buying_order")]
        BuyingOrderLocationEnter = 29,
        /// <summary>
        /// This default-location flag has no numeric or list value attached. Any location it refers
        /// to must come from somewhere other than this member.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.BoolParameterValue, "is_assumed_location_to_be_used_at_buying_order")]
        BuyingOrderUseDefaultLocation = 30,
        /// <summary>
        /// QuickProduction first appears here with Terminal alone as its edition. Later
        /// QuickProduction members such as 82 and 268 pass Backoffice | Terminal. Edition scope is
        /// set per member, not per group.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.QuickProduction, OrderParameterValueGroup.CheckMissingAmountValue, "the_control_form_of_missing_amount_at_the_quick_production_order", ApplicationTypes.Terminal)]
        QuickProductionOrderCompleteExactly = 31,
        /// <summary>
        /// Members 32 to 39 follow the group order of 1 to 8 for automatic transfer, and 40 adds
        /// QuickProduction. Later groups have their own auto-transfer members outside this run: 90,
        /// 126, 331, 358 and 377.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.BoolParameterValue, "are_the_buying_orders_to_be_transferred_automatically")]
        BuyingOrderAutoTransfer = 32,
        /// <summary>
        /// From 32 to 39, numbers follow position + 31. Sales is second, so 2 + 31 = 33.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "are_the_sales_orders_to_be_transferred_automatically")]
        SalesOrderAutoTransfer = 33,
        /// <summary>
        /// WhouseTransfer is third, so 3 + 31 = 34. The member name differs in form from
        /// WhouseTransferOrderAutoTransfer, which the rest of the run would suggest, and code must
        /// use it exactly as written.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.BoolParameterValue, "are_the_depot_transferring_orders_to_be_transferred_automatically")]
        WhouseOrderAutoTransfer = 34,
        /// <summary>
        /// Consume is fourth, so 4 + 31 = 35. It keeps the Backoffice | Terminal argument.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Consume, OrderParameterValueGroup.BoolParameterValue, "are_the_consume_orders_to_be_transferred_automatically", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        ConsumeOrderAutoTransfer = 35,
        /// <summary>
        /// Waste is fifth, so 5 + 31 = 36.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Waste, OrderParameterValueGroup.BoolParameterValue, "are_the_waste_orders_to_be_transferred_automatically", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        WasteOrderAutoTransfer = 36,
        /// <summary>
        /// Production is sixth, so 6 + 31 = 37. This flag covers plain Production. QuickProduction
        /// and PlannedProduction have their own auto-transfer flags at 40 and 90.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Production, OrderParameterValueGroup.BoolParameterValue, "are_the_production_orders_to_be_transferred_automatically")]
        ProductionOrderAutoTransfer = 37,
        /// <summary>
        /// BuyingReturn is seventh, so 7 + 31 = 38.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingReturn, OrderParameterValueGroup.BoolParameterValue, "are_the_buying_return_orders_to_be_transferred_automatically")]
        BuyingReturnOrderAutoTransfer = 38,
        /// <summary>
        /// SalesReturn is eighth, so 8 + 31 = 39, the last member of the eight-group run.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesReturn, OrderParameterValueGroup.BoolParameterValue, "are_the_sale_return_orders_to_be_transferred_automatically")]
        SalesReturnOrderAutoTransfer = 39,
        /// <summary>
        /// QuickProduction passes Terminal alone here, as at 31. These are the only two members
        /// that do.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.QuickProduction, OrderParameterValueGroup.BoolParameterValue, "are_the_quick_production_orders_to_be_transferred_automatically", ApplicationTypes.Terminal)]
        QuickProductionOrderAutoTransfer = 40,
        /// <summary>
        /// Members 41 and 42 exist only for Buying and Sales. No other order type has a matching
        /// member.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.BoolParameterValue, "are_the_orders_at_0_locked_up_automatically_while_transferring_buying_orders")]
        BuyingAutoCorrespondLogoOrder = 41,
        /// <summary>
        /// This is the Sales half of the pair begun at 41. The key contains a 0 placeholder, as do
        /// 57 to 59, 196, 218 and 219.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "are_the_orders_at_0_locked_up_automatically_while_transferring_sale_orders")]
        SalesAutoCorrespondLogoOrder = 42,
        /// <summary>
        /// Members 43 to 50 are day counts in the group order of 1 to 8, all NumericParameterValue.
        /// As with 28, the attribute gives no lower or upper bound.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.NumericParameterValue, "enter_the_number_of_days_of_expiration_date_for_buying_order")]
        BuyingOrderExpirationDay = 43,
        /// <summary>
        /// From 43 to 50, numbers follow position + 42. Sales is second, so 2 + 42 = 44.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.NumericParameterValue, "enter_the_number_of_days_of_expiration_date_for_sale_order")]
        SalesOrderExpirationDay = 44,
        /// <summary>
        /// WhouseTransfer is third, so 3 + 42 = 45.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.NumericParameterValue, "enter_the_number_of_days_of_expiration_date_for_depot_transfer_order")]
        WhouseTransferOrderExpirationDay = 45,
        /// <summary>
        /// Consume is fourth, so 4 + 42 = 46. Consume passes Backoffice | Terminal here as in its
        /// other runs.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Consume, OrderParameterValueGroup.NumericParameterValue, "enter_the_number_of_days_of_expiration_date_for_consume_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        ConsumeOrderExpirationDay = 46,
        /// <summary>
        /// Waste is fifth, so 5 + 42 = 47.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Waste, OrderParameterValueGroup.NumericParameterValue, "enter_the_number_of_days_of_expiration_date_for_waste_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        WasteOrderExpirationDay = 47,
        /// <summary>
        /// Production is sixth, so 6 + 42 = 48.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Production, OrderParameterValueGroup.NumericParameterValue, "enter_the_number_of_days_of_expiration_date_for_production_order")]
        ProductionOrderExpirationDay = 48,
        /// <summary>
        /// BuyingReturn is seventh, so 7 + 42 = 49.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingReturn, OrderParameterValueGroup.NumericParameterValue, "enter_the_number_of_days_of_expiration_date_for_buying_return_order")]
        BuyingReturnOrderExpirationDay = 49,
        /// <summary>
        /// SalesReturn is eighth, so 8 + 42 = 50. This is the last value before the gap at 51 and
        /// 52.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesReturn, OrderParameterValueGroup.NumericParameterValue, "enter_the_number_of_days_of_expiration_date_for_sale_return_order")]
        SalesReturnOrderExpirationDay = 50,
        /// <summary>
        /// No member has 51 or 52, so the numbers jump from 50 to 53. An int cast to OrderParameter
        /// with either value is legal C#, but it names no setting. It has no field, so reflection
        /// finds no OrderParameterInfo for it, and Enum.IsDefined returns false.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.EAN, OrderParameterValueGroup.EANAmountChecking, "the_control_form_of_the_amount_at_ean_barcode_exit_process")]
        EANCheckingBarcodesInLogoDatabase = 53,
        /// <summary>
        /// No member has 54.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.DemandItemFillParameterValue, "the_filling_type_of_depot_transfer_order")]
        WhouseTransferOrderItemFillType = 55,
        /// <summary>
        /// Member 56 is a Sales flag placed between the WhouseTransfer member at 55 and the Buying
        /// member at 57. Numbers here do not follow group order.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "is_order_entering_more_than_0_stock_amount_to_be_allowed")]
        SalesOrderStockAmount = 56,
        /// <summary>
        /// Members 57 to 59 share CreateOrderParameterValue across Buying, Sales and
        /// WhouseTransfer. The return types use CreateReturnOrderParameterValue instead (218, 219),
        /// so the two sets are different value kinds.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.CreateOrderParameterValue, "the_type_of_process_that_can_be_done_with_0_order_number_by_handheld_terminal_while_giving_buying_order")]
        BuyingOrderShowBarcodePromptCanCreateOrder = 57,
        /// <summary>
        /// Sales shares CreateOrderParameterValue with 57 and 59, so one set of allowed values
        /// serves all three groups.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.CreateOrderParameterValue, "the_type_of_process_that_can_be_done_with_0_order_number_by_handheld_terminal_while_giving_sale_order")]
        SalesOrderShowBarcodePromptCanCreateOrder = 58,
        /// <summary>
        /// Only this member of the 57 to 59 trio passes Backoffice | Terminal. 57 and 58 pass no
        /// edition.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.CreateOrderParameterValue, "the_type_of_process_that_can_be_done_with_0_demand_number_by_handheld_terminal_while_giving_depot_transfer_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        WhouseTransferOrderShowBarcodePromptCanCreateOrder = 59,
        /// <summary>
        /// The key asks how many characters to read from an EAN barcode. As a
        /// NumericParameterValue, this declaration does not rule out zero or a count longer than
        /// the barcode.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.EAN, OrderParameterValueGroup.NumericParameterValue, "enter_the_number_of_characters_that_will_be_read_at_ean_barcode")]
        EanBarcodeCharacterCount = 60,
        /// <summary>
        /// No member has 61. After 62 the numbers jump to 68, leaving 63 to 67 unassigned.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Production, OrderParameterValueGroup.ProductionLogoTransferParameterValue, "the_type_of_transferring_the_production_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        ProductionOrderQuickProduction = 62,
        /// <summary>
        /// Members 68 to 75 pair a bill-wide currency (GeneralCurrencyParameterValue) with a lines
        /// currency (LinesCurrencyParameterValue) for Buying, BuyingReturn, Sales and SalesReturn,
        /// in that order. They are separate members, so the bill currency and the line currency can
        /// be set to differ.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.GeneralCurrencyParameterValue, "choose_the_currency_to_be_transmitted_to_the_bill_at_buying_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingOrderGeneralCurrency = 68,
        /// <summary>
        /// Within 68 to 75 the bill-wide currency takes the even number and the lines currency the
        /// odd one: 68 + 2k and 69 + 2k, with k = 0 for Buying, 1 for BuyingReturn, 2 for Sales and
        /// 3 for SalesReturn.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.LinesCurrencyParameterValue, "choose_the_currency_to_be_transmitted_to_the_lines_of_buying_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingOrderLinesCurrency = 69,
        /// <summary>
        /// BuyingReturn gives k = 1, so its bill currency is 68 + 2 = 70.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingReturn, OrderParameterValueGroup.GeneralCurrencyParameterValue, "choose_the_currency_to_be_transmitted_to_the_bill_at_buying_return_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingReturnOrderGeneralCurrency = 70,
        /// <summary>
        /// The BuyingReturn lines currency is 69 + 2 = 71.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingReturn, OrderParameterValueGroup.LinesCurrencyParameterValue, "choose_the_currency_to_be_transmitted_to_the_lines_of_buying_return_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingReturnOrderLinesCurrency = 71,
        /// <summary>
        /// Sales gives k = 2, so its bill currency is 68 + 4 = 72.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.GeneralCurrencyParameterValue, "choose_the_currency_to_be_transmitted_to_the_bill_at_sale_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderGeneralCurrency = 72,
        /// <summary>
        /// The Sales lines currency is 69 + 4 = 73. Every member in 68 to 75 passes Backoffice |
        /// Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.LinesCurrencyParameterValue, "choose_the_currency_to_be_transmitted_to_the_lines_of_sale_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderLinesCurrency = 73,
        /// <summary>
        /// SalesReturn gives k = 3, so its bill currency is 68 + 6 = 74.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesReturn, OrderParameterValueGroup.GeneralCurrencyParameterValue, "choose_the_currency_to_be_transmitted_to_the_bill_at_sale_return_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesReturnOrderGeneralCurrency = 74,
        /// <summary>
        /// The SalesReturn lines currency is 69 + 6 = 75, which ends the currency run.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesReturn, OrderParameterValueGroup.LinesCurrencyParameterValue, "choose_the_currency_to_be_transmitted_to_the_lines_of_sale_return_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesReturnOrderLinesCurrency = 75,
        /// <summary>
        /// Members 76 to 85 give each group its own OrderTransferDateValue setting. No member has
        /// 81, so QuickProduction takes 82.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.OrderTransferDateValue, "the_transferring_date_of_buying_order")]
        BuyingOrderTransferDate = 76,
        /// <summary>
        /// The transfer-date run does not follow the 1 to 8 group order. It goes Buying,
        /// BuyingReturn, Sales, SalesReturn, Production, then QuickProduction, Waste, Consume and
        /// WhouseTransfer. Each number must be looked up, not computed.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingReturn, OrderParameterValueGroup.OrderTransferDateValue, "the_transferring_date_of_buying_return_order")]
        BuyingReturnOrderTransferDate = 77,
        /// <summary>
        /// Sales sits third in this run, at 78, even though it is second in the 1 to 8 order.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.OrderTransferDateValue, "the_transferring_date_of_sale_order")]
        SalesOrderTransferDate = 78,
        /// <summary>
        /// SalesReturn takes 79, right after Sales, in the same pairing of order and return order
        /// as the currency run.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesReturn, OrderParameterValueGroup.OrderTransferDateValue, "the_transferring_date_of_sale_return_order")]
        SalesReturnOrderTransferDate = 79,
        /// <summary>
        /// Production takes 80 and passes no edition, while QuickProduction at 82 passes Backoffice
        /// | Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Production, OrderParameterValueGroup.OrderTransferDateValue, "the_transferring_date_of_production_order")]
        ProductionOrderTransferDate = 80,
        /// <summary>
        /// QuickProduction passes Backoffice | Terminal here, unlike its Terminal-only members at
        /// 31 and 40.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.QuickProduction, OrderParameterValueGroup.OrderTransferDateValue, "the_transferring_date_of_quick_production_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        QuickProductionOrderTransferDate = 82,
        /// <summary>
        /// Waste and Consume come late in this run, at 83 and 84, and both pass Backoffice |
        /// Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Waste, OrderParameterValueGroup.OrderTransferDateValue, "the_transferring_date_of_waste_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        WasteOrderTransferDate = 83,
        /// <summary>
        /// Consume follows Waste here, which reverses their order in the 1 to 8 runs.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Consume, OrderParameterValueGroup.OrderTransferDateValue, "the_transferring_date_of_consume_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        ConsumeOrderTransferDate = 84,
        /// <summary>
        /// WhouseTransfer ends the run at 85 with no edition argument. Demand, ItemTransfer and the
        /// picking groups get their transfer-date members much later.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.OrderTransferDateValue, "the_transferring_date_of_depot_transfer_order")]
        WhouseTransferOrderTransferDate = 85,
        /// <summary>
        /// Members 86 and 87 are the Sales and Buying sides of the rule about labels printed for
        /// one current account being used for another. They are two independent flags.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "is_the_label_printed_for_a_particular_current_account_to_be_sold_to_a_different_current_account_within_buying_order")]
        SalesClientLabelToDifferentClient = 86,
        /// <summary>
        /// This is the Buying half of the label pair. It passes no edition, as does the Sales half
        /// at 86.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.BoolParameterValue, "is_the_label_printed_for_current_account_to_be_bought_from_a_different_account")]
        BuyingClientLabelFromDifferentClient = 87,
        /// <summary>
        /// Members 88 and 89 each have their own transfer-type value kind. Buying and buying return
        /// follow at 174 and 175 with two more kinds, so the four transfer-type settings share no
        /// value kind.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.SalesTranseferValue, "the_transferring_type_of_sale_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesDispatchTransferType = 88,
        /// <summary>
        /// SalesReturn uses SalesReturnTranseferValue, its own kind. Both 88 and 89 pass Backoffice
        /// | Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesReturn, OrderParameterValueGroup.SalesReturnTranseferValue, "the_transferring_type_of_sale_return_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesReturnDispatchTransferType = 89,
        /// <summary>
        /// Members 90 to 99 begin the PlannedProduction group. Most of its members, here and later,
        /// pass TigerEnt alone as their edition.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "are_the_planned_production_orders_transferred_automatically", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderAutoTransfer = 90,
        /// <summary>
        /// PlannedProductionOrderTransferDate passes Backoffice | Terminal rather than the TigerEnt
        /// its group neighbours use. It is one of the PlannedProduction members outside the usual
        /// scope.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.OrderTransferDateValue, "the_transferring_date_of_planned_production_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        PlannedProductionOrderTransferDate = 91,
        /// <summary>
        /// Planned production splits each rule across four sub-orders: product (92, 93),
        /// consumption (94, 95), waste (96, 97) and depot transfer (98, 99). Each sub-order has a
        /// can-exceed flag followed by a missing-amount check. Changing one sub-order's rule does
        /// not carry over to the others.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "is_the_excess_quantity_of_products_allowed_to_be_at_planned_production_orders", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderCanExceedAmount = 92,
        /// <summary>
        /// For each sub-order, the can-exceed flag takes the even number and the missing-amount
        /// check the odd one: 92 + 2k and 93 + 2k, with k = 0 product, 1 consumption, 2 waste, 3
        /// depot transfer.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.CheckMissingAmountValue, "the_control_form_of_missing_amount_of_the_products_at_the_planned_production_order", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderCompleteExactly = 93,
        /// <summary>
        /// Consumption gives k = 1, so its can-exceed flag is 92 + 2 = 94.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "is_the_excess_quantity_of_the_consumption_allowed_to_be_at_planned_production_orders", ApplicationTypes.TigerEnt)]
        PlannedConsumeOrderCanExceedAmount = 94,
        /// <summary>
        /// The consumption check is 93 + 2 = 95.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.CheckMissingAmountValue, "the_control_form_of_missing_amount_of_the_consumption_at_the_planned_production_order", ApplicationTypes.TigerEnt)]
        PlannedConsumeOrderCompleteExactly = 95,
        /// <summary>
        /// Waste gives k = 2, so its can-exceed flag is 92 + 4 = 96.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "is_the_excess_quantity_of_the_waste_allowed_to_be_at_planned_production_orders", ApplicationTypes.TigerEnt)]
        PlannedWasteOrderCanExceedAmount = 96,
        /// <summary>
        /// The waste check is 93 + 4 = 97.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.CheckMissingAmountValue, "the_control_form_of_missing_amount_of_the_waste_at_the_planned_production_order", ApplicationTypes.TigerEnt)]
        PlannedWasteOrderCompleteExactly = 97,
        /// <summary>
        /// Depot transfer gives k = 3, so its can-exceed flag is 92 + 6 = 98.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "is_the_excess_quantity_of_the_depot_transfers_allowed_to_be_at_planned_production_orders", ApplicationTypes.TigerEnt)]
        PlannedWhouseTransferOrderCanExceedAmount = 98,
        /// <summary>
        /// The depot-transfer check is 93 + 6 = 99. All eight members of 92 to 99 pass TigerEnt.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.CheckMissingAmountValue, "the_control_form_of_missing_amount_of_the_depot_transfers_at_the_planned_production_order", ApplicationTypes.TigerEnt)]
        PlannedWhouseTransferOrderCompleteExactly = 99,
        /// <summary>
        /// Members 100 to 107 follow the group order of 1 to 8 for the line specode flag, and 108
        /// covers PlannedProduction.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.BoolParameterValue, "is_a_specific_transaction_code_to_be_used_within_buying_order_lines", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingOrderUseLineSpecode = 100,
        /// <summary>
        /// Numbers from 100 to 107 are 99 plus the group position. Sales is second, so 99 + 2 =
        /// 101.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "is_a_specific_transaction_code_to_be_used_within_sale_order_lines", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderUseLineSpecode = 101,
        /// <summary>
        /// WhouseTransfer is third, so 99 + 3 = 102.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.BoolParameterValue, "is_a_specific_transaction_code_to_be_used_within_depot_transfer_order_lines", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        WhouseTransferOrderUseLineSpecode = 102,
        /// <summary>
        /// Consume passes Backoffice alone here. Its neighbours in this run pass Backoffice |
        /// Terminal, and 383 is the only other member that passes Backoffice alone.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Consume, OrderParameterValueGroup.BoolParameterValue, "is_a_specific_transaction_code_to_be_used_within_consume_order_lines", ApplicationTypes.Backoffice)]
        ConsumeOrderUseLineSpecode = 103,
        /// <summary>
        /// Waste is fifth, so 99 + 5 = 104. It keeps Backoffice | Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Waste, OrderParameterValueGroup.BoolParameterValue, "is_a_specific_transaction_code_to_be_used_within_waste_order_lines", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        WasteOrderUseLineSpecode = 104,
        /// <summary>
        /// Production is sixth, so 99 + 6 = 105, and it passes Backoffice | Terminal here, unlike
        /// most early Production members.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Production, OrderParameterValueGroup.BoolParameterValue, "is_a_specific_transaction_code_to_be_used_within_production_order_lines", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        ProductionOrderUseLineSpecode = 105,
        /// <summary>
        /// BuyingReturn is seventh, so 99 + 7 = 106.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingReturn, OrderParameterValueGroup.BoolParameterValue, "is_a_specific_transaction_code_to_be_used_within_buying_return_order_lines", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingReturnOrderUseLineSpecode = 106,
        /// <summary>
        /// SalesReturn is eighth, so 99 + 8 = 107.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesReturn, OrderParameterValueGroup.BoolParameterValue, "is_a_specific_transaction_code_to_be_used_within_sale_return_order_lines", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesReturnOrderUseLineSpecode = 107,
        /// <summary>
        /// PlannedProduction adds 108 and passes TigerEnt rather than the Backoffice | Terminal of
        /// the run.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "is_a_specific_transaction_code_to_be_used_within_planned_production_order_lines", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderUseLineSpecode = 108,
        /// <summary>
        /// Members 109 to 116 give each group, in the order of 1 to 8, its own LineUnitValue.
        /// PlannedProduction, QuickProduction and ItemTransfer get theirs later, at 279, 297 and
        /// 333.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.LineUnitValue, "the_transfer_unit_of_the_lines_of_buying_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingOrderLineUnit = 109,
        /// <summary>
        /// Numbers from 109 to 116 are 108 plus the group position. Sales is second, so 108 + 2 =
        /// 110. All eight pass Backoffice | Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.LineUnitValue, "the_transfer_unit_of_the_lines_of_sale_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderLineUnit = 110,
        /// <summary>
        /// WhouseTransfer is third, so 108 + 3 = 111.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.LineUnitValue, "the_transfer_unit_of_the_lines_of_depot_transfer_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        WhouseTransferOrderLineUnit = 111,
        /// <summary>
        /// Consume is fourth, so 108 + 4 = 112.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Consume, OrderParameterValueGroup.LineUnitValue, "the_transfer_unit_of_the_lines_of_consume_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        ConsumeOrderLineUnit = 112,
        /// <summary>
        /// Waste is fifth, so 108 + 5 = 113.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Waste, OrderParameterValueGroup.LineUnitValue, "the_transfer_unit_of_the_lines_of_waste_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        WasteOrderLineUnit = 113,
        /// <summary>
        /// Production is sixth, so 108 + 6 = 114.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Production, OrderParameterValueGroup.LineUnitValue, "the_transfer_unit_of_the_lines_of_production_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        ProductionOrderLineUnit = 114,
        /// <summary>
        /// BuyingReturn is seventh, so 108 + 7 = 115.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingReturn, OrderParameterValueGroup.LineUnitValue, "the_transfer_unit_of_the_lines_of_buying_return_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingReturnOrderLineUnit = 115,
        /// <summary>
        /// SalesReturn is eighth, so 108 + 8 = 116.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesReturn, OrderParameterValueGroup.LineUnitValue, "the_transfer_unit_of_the_lines_of_sale_return_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesReturnOrderLineUnit = 116,
        /// <summary>
        /// Members 117 to 124 are excess-quantity flags in the group order of 1 to 8. They are
        /// BoolParameterValue, and this enum holds no numeric limit alongside them, so excess is
        /// either allowed or not.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.BoolParameterValue, "is_the_excess_quantity_allowed_to_be_at_buying_order")]
        BuyingOrderAmountSurpass = 117,
        /// <summary>
        /// Numbers from 117 to 124 are 116 plus the group position. Sales is second, so 116 + 2 =
        /// 118.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "is_the_excess_quantity_allowed_to_be_at_sale_order")]
        SalesOrderAmountSurpass = 118,
        /// <summary>
        /// WhouseTransfer is third, so 116 + 3 = 119. Its planned-production counterpart for depot
        /// transfers is 98, a separate setting.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.BoolParameterValue, "is_the_excess_quantity_allowed_to_be_at_depot_transfer_order")]
        WhouseTransferOrderAmountSurpass = 119,
        /// <summary>
        /// Consume is fourth, so 116 + 4 = 120.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Consume, OrderParameterValueGroup.BoolParameterValue, "is_the_excess_quantity_allowed_to_be_at_consume_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        ConsumeOrderAmountSurpass = 120,
        /// <summary>
        /// Waste is fifth, so 116 + 5 = 121.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Waste, OrderParameterValueGroup.BoolParameterValue, "is_the_excess_quantity_allowed_to_be_at_waste_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        WasteOrderAmountSurpass = 121,
        /// <summary>
        /// Production is sixth, so 116 + 6 = 122. QuickProduction has a narrower excess flag at 325
        /// that applies during barcode selection.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Production, OrderParameterValueGroup.BoolParameterValue, "is_the_excess_quantity_allowed_to_be_at_production_order")]
        ProductionOrderAmountSurpass = 122,
        /// <summary>
        /// BuyingReturn is seventh, so 116 + 7 = 123.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingReturn, OrderParameterValueGroup.BoolParameterValue, "is_the_excess_quantity_allowed_to_be_at_buying_return_order")]
        BuyingReturnOrderAmountSurpass = 123,
        /// <summary>
        /// SalesReturn is eighth, so 116 + 8 = 124.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesReturn, OrderParameterValueGroup.BoolParameterValue, "is_the_excess_quantity_allowed_to_be_at_sale_return_order")]
        SalesReturnOrderAmountSurpass = 124,
        /// <summary>
        /// This is the Buying flag for customer serial or lot entry. Production and Counting get
        /// the same flag at 298 and 299.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.BoolParameterValue, "is_the_entrance_of_customer_serial_number_lot_number_to_be_made_at_buying_orders")]
        BuyingCustomerSerialNumberEntry = 125,
        /// <summary>
        /// Members 126 to 146, with gaps, form the SalesOrderPicking group. BuyingOrderPicking at
        /// 358 to 369 repeats these settings with the same translation keys. The group, not the key
        /// text, tells the two apart.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesOrderPicking, OrderParameterValueGroup.BoolParameterValue, "are_the_order_picking_transferred_automatically", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderPickingAutoTransfer = 126,
        /// <summary>
        /// SalesOrderPicking has its own bill currency here. It shares
        /// GeneralCurrencyParameterValue with the order groups, so one set of allowed values serves
        /// all of them.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesOrderPicking, OrderParameterValueGroup.GeneralCurrencyParameterValue, "choose_the_currency_to_be_transmitted_bill_wide_at_order_picking", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderPickingGeneralCurrency = 127,
        /// <summary>
        /// The SalesOrderPicking lines currency uses the shared LinesCurrencyParameterValue.
        /// Counting, at 167, does not.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesOrderPicking, OrderParameterValueGroup.LinesCurrencyParameterValue, "choose_the_currency_to_be_transmitted_within_lines_at_order_picking", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderPickingLinesCurrency = 128,
        /// <summary>
        /// This picking transfer date is independent of the Sales transfer date at 78.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesOrderPicking, OrderParameterValueGroup.OrderTransferDateValue, "the_transferring_date_of_order_picking", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderPickingTransferDate = 129,
        /// <summary>
        /// OrderApprovalValue is used only here and at 362.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesOrderPicking, OrderParameterValueGroup.OrderApprovalValue, "choose_the_transferring_approval_data_at_order_picking", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderPickingApprovalType = 130,
        /// <summary>
        /// No member has 131 or 132, and after this member none has 134.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesOrderPicking, OrderParameterValueGroup.BoolParameterValue, "is_the_authority_to_make_adjustment_to_be_given_at_order_picking", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderPickingPriceSurpass = 133,
        /// <summary>
        /// This is the picking counterpart of the Sales terminal-creation member at 18. It is a
        /// plain BoolParameterValue flag, not CreateSalesOrderByMobileParameterValue.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesOrderPicking, OrderParameterValueGroup.BoolParameterValue, "is_order_picking_to_be_started_by_handheld_terminal", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        CanTerminalCreateSalesOrderPicking = 135,
        /// <summary>
        /// Members 136 and 148 set how the current-account list is shown for Sales and Buying
        /// (ClientFilterParameterValue). Members 147 and 149 hold the default list for each
        /// (DefaultClientParameterValue). The filter and the default are separate settings.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.ClientFilterParameterValue, "the_display_of_the_list_of_current_accounts_at_sale_orders_selection_of_current_acoount")]
        SalesOrderClintSelection = 136,
        /// <summary>
        /// No member has 138.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesOrderPicking, OrderParameterValueGroup.BoolParameterValue, "is_value_added_tax_to_be_transferred_at_order_picking", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        VATTransferSalesOrderPicking = 137,
        /// <summary>
        /// Label printing comes in pairs: a LabelPrintChecking member for whether to print and a
        /// LabelChecking member for the printing type. The pairs are 139 and 141 for Buying, 142
        /// and 143 for Production, 224 and 225 for Sales, and 226 and 227 for PlannedProduction. No
        /// member has 140.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.LabelPrintChecking, "is_the_label_to_be_printed_from_buying_order")]
        BuyingOrderLabelPrint = 139,
        /// <summary>
        /// The Buying pair skips 140, so the flag is at 139 and the type at 141.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.LabelChecking, "the_type_of_label_printing_from_buying_order")]
        BuyingOrderLabelPrintType = 141,
        /// <summary>
        /// From Production on, the pairs are adjacent, flag then type: 142 and 143.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Production, OrderParameterValueGroup.LabelPrintChecking, "is_the_label_to_be_printed_from_production_order")]
        ProductionOrderLabelPrint = 142,
        /// <summary>
        /// LabelChecking here is a separate setting from the LabelPrintChecking flag at 142. The
        /// enum does not state that one is ignored when the other is off.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Production, OrderParameterValueGroup.LabelChecking, "the_type_of_label_printing_from_production_order")]
        ProductionOrderLabelPrintType = 143,
        /// <summary>
        /// Members 144 to 146 are three independent flags for the terminal price list, so any
        /// combination of them can be on.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesOrderPicking, OrderParameterValueGroup.BoolParameterValue, "while_giving_order_picking_defined_selling_price_is_to_be_displayed_at_the_price_list_of_handheld_terminal", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderPickingDefinedSalePrice = 144,
        /// <summary>
        /// These price-list flags belong to the SalesOrderPicking group, not to Sales. A filter on
        /// the Sales group does not return them.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesOrderPicking, OrderParameterValueGroup.BoolParameterValue, "while_giving_order_picking_last_selling_price_of_relevant_current_account_is_to_be_displayed_at_the_price_list_of_handheld_terminal", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderPickingClientLastSalePrice = 145,
        /// <summary>
        /// This is the third of the three price-list flags. Its BuyingOrderPicking twin with the
        /// same key is 368.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesOrderPicking, OrderParameterValueGroup.BoolParameterValue, "while_giving_order_picking_last_selling_price_is_to_be_displayed_at_the_price_list_of_handheld_terminal", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderPickingLastSalePrice = 146,
        /// <summary>
        /// This default list for Sales has no edition argument, like its filter partner at 136.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.DefaultClientParameterValue, "the_assumed_list_of_current_account_at_sale_orders_current_account_selection")]
        SalesOrderDefaultClintSelection = 147,
        /// <summary>
        /// The Buying filter uses the same ClientFilterParameterValue as the Sales filter at 136.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.ClientFilterParameterValue, "the_display_of_the_list_of_current_accounts_at_buying_orders_selection_of_current_acoount")]
        BuyingOrderClintSelection = 148,
        /// <summary>
        /// This closes the two filter-and-default pairs: 136 with 147 for Sales, and 148 with 149
        /// for Buying.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.DefaultClientParameterValue, "the_assumed_list_of_current_account_at_buying_orders_current_account_selection")]
        BuyingOrderDefaultClintSelection = 149,
        /// <summary>
        /// Members 150 to 158 are the print-from-terminal flags in the group order of 1 to 8, with
        /// SalesOrderPicking inserted at 152. BuyingOrderPicking and Demand have theirs at 369 and
        /// 379.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.BoolParameterValue, "buying_order_is_to_printed_from_handheld_terminal")]
        BuyingOrderAutoPrint = 150,
        /// <summary>
        /// For groups from WhouseTransfer on, the number is 150 plus the group position. Buying and
        /// Sales sit at 150 and 151 because the picking member takes 152.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "sale_order_is_to_printed_from_handheld_terminal")]
        SalesOrderAutoPrint = 151,
        /// <summary>
        /// SalesOrderPicking sits between Sales and WhouseTransfer in this run, which pushes later
        /// groups up by one.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesOrderPicking, OrderParameterValueGroup.BoolParameterValue, "picking_order_is_to_printed_from_handheld_terminal", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderPickingAutoPrint = 152,
        /// <summary>
        /// WhouseTransfer is third, so 150 + 3 = 153.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.BoolParameterValue, "depot_transfer_order_is_to_printed_from_handheld_terminal")]
        WhouseTransferOrderAutoPrint = 153,
        /// <summary>
        /// Consume is fourth, so 150 + 4 = 154. It passes Backoffice | Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Consume, OrderParameterValueGroup.BoolParameterValue, "consume_order_is_to_printed_from_handheld_terminal", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        ConsumeOrderAutoPrint = 154,
        /// <summary>
        /// Waste is fifth, so 150 + 5 = 155.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Waste, OrderParameterValueGroup.BoolParameterValue, "waste_order_is_to_printed_from_handheld_terminal", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        WasteOrderAutoPrint = 155,
        /// <summary>
        /// Production is sixth, so 150 + 6 = 156.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Production, OrderParameterValueGroup.BoolParameterValue, "production_order_is_to_printed_from_handheld_terminal")]
        ProductionOrderAutoPrint = 156,
        /// <summary>
        /// BuyingReturn is seventh, so 150 + 7 = 157.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingReturn, OrderParameterValueGroup.BoolParameterValue, "buying_return_order_is_to_printed_from_handheld_terminal")]
        BuyingReturnOrderAutoPrint = 157,
        /// <summary>
        /// SalesReturn is eighth, so 150 + 8 = 158, the last member of the run.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesReturn, OrderParameterValueGroup.BoolParameterValue, "sale_return_return_order_is_to_printed_from_handheld_terminal")]
        SalesReturnOrderAutoPrint = 158,
        /// <summary>
        /// This is the sales control flag. WhouseTransfer has its own counterpart at 217.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "sale_order_will_be_controlled")]
        SalesOrderControl = 159,
        /// <summary>
        /// This member is grouped under EAN, together with 53, 60, 188, 189, 266 and 316, rather
        /// than under an order group.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.EAN, OrderParameterValueGroup.BoolParameterValue, "is_the_location_exit_to_be_done_at_ean_barcoded_exit_processes")]
        EANCheckingBarcodesInLocation = 160,
        /// <summary>
        /// Counting settings are not in one contiguous range. They sit at 161, 162, 166, 167, 171,
        /// 186, 223, 299, 304, 344, 348, 350 to 356 and 373, and are linked only by
        /// OrderParameterGroup.Counting.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Counting, OrderParameterValueGroup.BoolParameterValue, "is_location_entrance_to_be_done_at_stock_taking_order")]
        CountingOrderLocationEnter = 161,
        /// <summary>
        /// Counting members 161 and 162 form the same enter-location and pick-from-list pair that
        /// Buying has at 29 and 163 and SalesReturn has at 234 and 235.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Counting, OrderParameterValueGroup.BoolParameterValue, "is_a_choice_to_be_made_from_location_list_while_location_entering_at_stock_taking_order")]
        CountingOrderShowLocationList = 162,
        /// <summary>
        /// Three groups carry this pick-from-list key pattern: Counting 162, Buying 163 and
        /// SalesReturn 235. Each is set on its own.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.BoolParameterValue, "is_a_choice_to_be_made_from_location_list_while_location_entering_at_buying_order")]
        BuyingOrderShowLocationList = 163,
        /// <summary>
        /// SalesPackingType appears only here. Unlike the PackingType members at 283, 284 and 343,
        /// this one passes no edition.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.SalesPackingType, "sales_order_packaging_type")]
        SalesOrderPackingType = 164,
        /// <summary>
        /// The member and the value kind are both named WhouseStatus. The attribute argument refers
        /// to OrderParameterValueGroup.WhouseStatus, not to this member.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.WhouseStatus, "a_transferring_type_of_branch_status_access_while_depot_transferring_orders", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        WhouseStatus = 165,
        /// <summary>
        /// Only the lines side of Counting has its own kind. The bill-wide side shares
        /// GeneralCurrencyParameterValue with 68, 70, 72, 74, 127 and 359.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Counting, OrderParameterValueGroup.GeneralCurrencyParameterValue, "choose_the_currency_to_be_transmitted_bill_wide_at_stock_taking_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        CountingOrderGeneralCurrency = 166,
        /// <summary>
        /// The Counting lines currency uses CountingLinesCurrencyParameterValue rather than the
        /// LinesCurrencyParameterValue used by the other groups, so its kind is defined apart from
        /// theirs.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Counting, OrderParameterValueGroup.CountingLinesCurrencyParameterValue, "choose_the_currency_to_be_transmitted_within_lines_at_stock_taking_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        CountingOrderLinesCurrency = 167,
        /// <summary>
        /// Both return groups use DispatchItemFillParameterValue at 168 and 169, so a change to
        /// that kind's values reaches both. Neither passes an edition.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingReturn, OrderParameterValueGroup.DispatchItemFillParameterValue, "the_way_of_filling_the_items_within_buying_return_order")]
        BuyingReturnOrderItemFillType = 168,
        /// <summary>
        /// SalesReturn takes 169, one after its BuyingReturn partner.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesReturn, OrderParameterValueGroup.DispatchItemFillParameterValue, "the_way_of_filling_the_items_within_sale_return_order")]
        SalesReturnOrderItemFillType = 169,
        /// <summary>
        /// UseGs1128 is the only member of the GS1128 group.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.GS1128, OrderParameterValueGroup.BoolParameterValue, "gs1_128_barcode_system_is_to_be_used", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        UseGs1128 = 170,
        /// <summary>
        /// Counting members split on editions. 161, 162, 171, 186, 223, 299, 304 and 348 pass none,
        /// while 166, 167, 344, 350 to 356 and 373 pass Backoffice | Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Counting, OrderParameterValueGroup.BoolParameterValue, "is_sync_sequence_to_be_followed_at_stock_taking_order")]
        CountingOrderSync = 171,
        /// <summary>
        /// Members 172 and 242 are separate flags for the quick sale planning screen: one forms a
        /// picking order, the other a depot transfer order. Nothing here stops both from being on.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "is_picking_order_to_be_formed_at_quick_sale_planning_screen")]
        QuickSalesPlaningSalesPickingOrderCreation = 172,
        /// <summary>
        /// This quick-sale flag passes no edition, and the quick-sale barcode selection at 176
        /// passes Backoffice | Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "quick_sale_order_is_not_to_be_sent_at_the_state_of_picking")]
        QuickSalesPickingStatusNotDispatch = 173,
        /// <summary>
        /// BuyingTranseferValue appears only on this member. Its edition argument matches the Sales
        /// and SalesReturn transfer types at 88 and 89.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.BuyingTranseferValue, "a_transferring_type_of_buying_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingTransferType = 174,
        /// <summary>
        /// BuyingReturnTranseferValue also appears on this member alone.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingReturn, OrderParameterValueGroup.BuyingReturnTranseferValue, "a_transferring_type_of_buying_return_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingReturnTransferType = 175,
        /// <summary>
        /// Sales members in this part of the enum do not share one edition scope. This one passes
        /// Backoffice | Terminal, and 172 and 173 pass none.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "is_quick_sale_order_to_be_found_with_item_barcode", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        QuickSalesOrderficheSelectByBarcode = 176,
        /// <summary>
        /// Most of 177 to 187, and 335, carry the same translation key, so the group is what
        /// separates them. No member has 181.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.BoolParameterValue, "is_the_amount_to_be_accepted_as_1_automatically_for_ean_lot_barcode_processes")]
        BuyingOrderEANAmount = 177,
        /// <summary>
        /// BuyingReturn repeats the key of 177 exactly. Only the group tells the two apart.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingReturn, OrderParameterValueGroup.BoolParameterValue, "is_the_amount_to_be_accepted_as_1_automatically_for_ean_lot_barcode_processes")]
        BuyingReturnOrderEANAmount = 178,
        /// <summary>
        /// Consume passes Backoffice | Terminal here, as in its other runs.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Consume, OrderParameterValueGroup.BoolParameterValue, "is_the_amount_to_be_accepted_as_1_automatically_for_ean_lot_barcode_processes", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        ConsumeOrderEANAmount = 179,
        /// <summary>
        /// The member is named DepotTransfer, but the group is WhouseTransfer. Group filters find
        /// it under WhouseTransfer.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.BoolParameterValue, "is_the_amount_to_be_accepted_as_1_automatically_for_ean_lot_barcode_processes")]
        DepotTransferOrderEANAmount = 180,
        /// <summary>
        /// No member has 181, so Sales takes 182. Sales passes Backoffice | Terminal in this run,
        /// and Buying at 177 passes none.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "is_the_amount_to_be_accepted_as_1_automatically_for_ean_lot_barcode_processes", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderEANAmount = 182,
        /// <summary>
        /// Waste passes Backoffice | Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Waste, OrderParameterValueGroup.BoolParameterValue, "is_the_amount_to_be_accepted_as_1_automatically_for_ean_lot_barcode_processes", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        WasteOrderEANAmount = 183,
        /// <summary>
        /// The Production key ends in ean_barcode_processes, without lot. LocationFeeding at 238
        /// uses the same key text.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Production, OrderParameterValueGroup.BoolParameterValue, "is_the_amount_to_be_accepted_as_1_automatically_for_ean_barcode_processes")]
        ProductionOrderEANAmount = 184,
        /// <summary>
        /// SalesReturn reuses the key shared across this run, with no edition.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesReturn, OrderParameterValueGroup.BoolParameterValue, "is_the_amount_to_be_accepted_as_1_automatically_for_ean_lot_barcode_processes")]
        SalesReturnOrderEANAmount = 185,
        /// <summary>
        /// This Counting member uses the same key as the order members. It is one of the Counting
        /// members that pass no edition.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Counting, OrderParameterValueGroup.BoolParameterValue, "is_the_amount_to_be_accepted_as_1_automatically_for_ean_lot_barcode_processes")]
        CountingOrderEANAmount = 186,
        /// <summary>
        /// Sales picking is grouped under Sales here, not under SalesOrderPicking, so a filter on
        /// SalesOrderPicking does not return it.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "is_the_amount_to_be_accepted_as_1_automatically_for_ean_lot_barcode_processes_at_sale_picking_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesPickingOrderEANAmount = 187,
        /// <summary>
        /// LocationEANAmount is grouped under EAN rather than under LocationFeeding or Location.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.EAN, OrderParameterValueGroup.BoolParameterValue, "is_ean_lot_amount_to_be_accepted_as_1_automatically_for_location_processes")]
        LocationEANAmount = 188,
        /// <summary>
        /// The missing-label EAN flag is also grouped under EAN, and it passes no edition.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.EAN, OrderParameterValueGroup.BoolParameterValue, "is_ean_amount_to_be_accepted_as_1_automatically_for_missing_label_processes")]
        MissingLabelEANAmount = 189,
        /// <summary>
        /// The service-line transfer flag is Sales-only. No Buying member has the same rule.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "is_service_line_to_be_transferred_while_sale_transferring", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesTransferService = 190,
        /// <summary>
        /// Member 191 uses FormOfCompletingValue with Terminal | TigerEnt. The related
        /// set-completion settings for sales orders given from an invoice or a dispatch (243, 315)
        /// are plain BoolParameterValue flags.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.FormOfCompletingValue, "the_type_of_set_completion_at_sale_order", ApplicationTypes.Terminal | ApplicationTypes.TigerEnt)]
        FormOfCompletingSalesOrderSet = 191,
        /// <summary>
        /// This e-bill taxpayer control flag is Sales-only and passes Backoffice | Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "is_a_control_of_e_bill_taxpayer_for_archive_current_accounts_to_be_made_at_sale_processes", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderEInvoiceControl = 192,
        /// <summary>
        /// Members 193 and 374 both concern whether a depot transfer goes out as a dispatch note,
        /// and 374 decides by cost group. They are independent flags, so both can be set.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.BoolParameterValue, "is_depot_transfer_order_to_be_conveyed_as_dispatch_note", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        WhouseTransferEDispatch = 193,
        /// <summary>
        /// Members 194 to 207 are PlannedProduction flags passing TigerEnt. Members 204 to 207
        /// repeat one rule, manual amount entry, across the four sub-orders in the same order as 92
        /// to 99: product, consumption, waste, depot transfer.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "polymer_supply_bills_are_to_be_formed_at_planned_production_order", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderMaterialSlips = 194,
        /// <summary>
        /// From 194 to 213, every PlannedProduction member passes TigerEnt alone. The Sales and
        /// WhouseTransfer members in that range follow their own scopes.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "transffering_is_to_be_done_on_bill_basis_at_planned_production_orders", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderFicheTransfer = 195,
        /// <summary>
        /// The key contains a 0 placeholder. This flag is independent of the bill-basis transfer
        /// flag at 195.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "after_transferring_the_planned_production_orders_to_0_a_new_bill_is_to_be_formed_from_the_remaining_amounts_of_the_order", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderAutoFicheGenerate = 196,
        /// <summary>
        /// This cap on the previous job order amount is separate from the can-exceed flags at 92 to
        /// 98.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "previous_job_order_amount_is_not_to_be_exceeded_at_planned_production_orders", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderPrevDisplineExceedAmount = 197,
        /// <summary>
        /// The automatic calculation flag here is separate from the output-calculation flags at 339
        /// to 341, 357 and 371.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "automatic_calculation_is_to_be_made_during_planned_production_order_transferring", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderAutoCalculation = 198,
        /// <summary>
        /// Members 199 to 201 let the terminal change resource usage start, end and creation.
        /// Member 212 creates start and end automatically. Nothing in this enum keeps 212 and 199
        /// to 201 from being on together.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "the_starting_time_of_resource_usage_is_to_be_changed_with_handheld_terminal_at_planned_production_orders", ApplicationTypes.TigerEnt)]
        TerminalCanChangeResourceUsageStartDate = 199,
        /// <summary>
        /// The end-time flag is set separately from the start-time flag at 199.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "the_end_time_of_resource_usage_is_to_be_changed_with_handheld_terminal_at_planned_production_orders", ApplicationTypes.TigerEnt)]
        TerminalCanChangeResourceUsageEndDate = 200,
        /// <summary>
        /// Manual creation at 201 and automatic creation at 212 are two flags. No member chooses
        /// between them.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "the_resource_usage_is_to_be_formed_with_handheld_terminal_at_planned_production_orders", ApplicationTypes.TigerEnt)]
        TerminalCanCreateResourceUsageManually = 201,
        /// <summary>
        /// The stopping-process flag has no counterpart in the other order groups.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "the_stopping_process_is_to_be_made_at_planned_production_orders", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderFicheStopping = 202,
        /// <summary>
        /// The Sales bill-transfer accounting-code flag pairs with the dispatch-transfer one at
        /// 311. Each is its own setting.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "are_the_accounting_codes_to_be_transferred_at_sale_bill_transferring", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesFillAccCodes = 203,
        /// <summary>
        /// Manual entry takes four numbers in sub-order order: 204 product, 205 consumption, 206
        /// waste, 207 depot transfer.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "are_the_productions_entered_manually_at_planned_production_orders", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderProductionEnterAmount = 204,
        /// <summary>
        /// Consumption is the second sub-order, so 204 + 1 = 205.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "are_the_amounts_of_consumes_entered_manually_at_planned_production_orders", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderConsumeEnterAmount = 205,
        /// <summary>
        /// Waste is the third sub-order, so 204 + 2 = 206.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "are_the_amounts_of_the_wastes_entered_manually_at_planned_production_orders", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderWasteEnterAmount = 206,
        /// <summary>
        /// Depot transfer is the fourth sub-order, so 204 + 3 = 207.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "are_the_amounts_of_depot_transfers_entered_manually_at_planned_production_orders", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderDepotTransferEnterAmount = 207,
        /// <summary>
        /// This WhouseTransfer flag passes no edition. Sales has a separate partial-barcode check
        /// for its rota at 327.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.BoolParameterValue, "is_aoutomatic_separation_at_serial_barcodes_to_be_done_by_depot_transfer_order")]
        WhoeseTransferAutoPartialBarcode = 208,
        /// <summary>
        /// The EAN-amount flags from 209 to 211 cover consumption, waste and depot transfer. The
        /// enum holds no such member for the product sub-order.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "is_the_amount_to_be_accepted_as_1_automatically_for_ean_barcode_processes_at_planned_production_order_consumes", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderConsumeEANAmount = 209,
        /// <summary>
        /// The waste EAN flag is 210, between consumption at 209 and depot transfer at 211.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "is_the_amount_to_be_accepted_as_1_automatically_for_ean_barcode_processes_at_planned_production_order_wastes", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderWasteEANAmount = 210,
        /// <summary>
        /// Depot transfer closes the three EAN flags at 211.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "is_the_amount_to_be_accepted_as_1_automatically_for_ean_barcode_processes_at_planned_production_depot_transfers", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderDepotTransferEANAmount = 211,
        /// <summary>
        /// This flag is also separate from the amount-required flag at 213.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "the_starting_and_end_time_of_resource_usage_is_to_be_created_automatically_at_planned_production_orders", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderResourceUsageAutoCreate = 212,
        /// <summary>
        /// Required amount entry for resource usage is a different setting from the mandatory
        /// production amount at 370.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "the_amount_entry_at_resource_usage_is_to_be_compulsory_for_planned_production_orders", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderResourceUsageAmountRequired = 213,
        /// <summary>
        /// The Sales shipping-type flag passes no edition.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "is_shipping_type_to_be_chosen_at_sale_order")]
        SalesShipType = 214,
        /// <summary>
        /// Members 215 and 216 are the Sales and Buying versions of the same reporting-rate
        /// transfer rule, as two separate flags.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "is_reporting_exchange_rate_of_the_order_to_be_transferred_at_sale_order_transferring", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesTransferReportRate = 215,
        /// <summary>
        /// The Buying flag sits at 216, one after its Sales partner at 215. Both pass Backoffice |
        /// Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.BoolParameterValue, "is_reporting_exchange_rate_of_the_order_to_be_transferred_at_buying_order_transferring", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingTransferReportRate = 216,
        /// <summary>
        /// The WhouseTransfer control flag passes Backoffice | Terminal. Its Sales counterpart at
        /// 159 passes none.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.BoolParameterValue, "depot_transfer_order_will_be_controlled", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        WhouseTransferOrderCheck = 217,
        /// <summary>
        /// CreateReturnOrderParameterValue is used only at 218 and 219. Neither passes an edition,
        /// while 59 does.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesReturn, OrderParameterValueGroup.CreateReturnOrderParameterValue, "the_type_of_the_process_that_can_be_done_through_0_order_dispatch_note_with_handheld_terminal_at_sale_return_order")]
        SalesReturnOrderShowBarcodePromptCanCreateOrder = 218,
        /// <summary>
        /// BuyingReturn takes 219, one after SalesReturn at 218. This is the reverse of their order
        /// in the 1 to 8 runs.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingReturn, OrderParameterValueGroup.CreateReturnOrderParameterValue, "the_type_of_the_process_that_can_be_done_through_0_order_dispatch_note_with_handheld_terminal_at_buying_return_order")]
        BuyingReturnOrderShowBarcodePromptCanCreateOrder = 219,
        /// <summary>
        /// Members 220, 222, 309 and 314 each cover giving an order from an invoice or a dispatch,
        /// for Sales or Buying. Each is its own flag, so invoice-based and dispatch-based entry can
        /// both be on for one order type.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "is_quick_sale_order_to_be_given_from_invoice", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderViaInvoice = 220,
        /// <summary>
        /// This member is grouped under Sales, though its key is about a shipping order from
        /// escrow. It uses the same CheckMissingAmountValue kind as 9 to 16.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.CheckMissingAmountValue, "the_control_form_of_missing_quantity_at_the_shipping_order_from_escrow", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        ShippingOrderFromEscrowCompleteExactly = 221,
        /// <summary>
        /// The Buying invoice flag is 222. The Buying dispatch flag is 309, so the two Buying
        /// members are far apart in the numbering.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.BoolParameterValue, "is_buying_order_to_be_given_from_invoice", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingOrderViaInvoice = 222,
        /// <summary>
        /// The verbatim @ prefix changes nothing here, because the key has no backslash or quote;
        /// the text is the same without it.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Counting, OrderParameterValueGroup.BoolParameterValue, @"can_the_counting_order_be_carried_out_with_hand_terminal")]
        DefiningCountingFromTerminal = 223,
        /// <summary>
        /// The Sales pair is adjacent, flag at 224 and type at 225. Neither passes an edition.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.LabelPrintChecking, "is_the_label_to_be_printed_from_sales_order")]
        SalesOrderLabelPrint = 224,
        /// <summary>
        /// The Sales print type is set apart from the Buying type at 141 and the Production type at
        /// 143.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.LabelChecking, "the_type_of_label_printing_from_sales_order")]
        SalesOrderLabelPrintType = 225,
        /// <summary>
        /// The PlannedProduction flag passes TigerEnt, unlike the other three label pairs.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.LabelPrintChecking, "is_the_label_to_be_printed_from_planned_production_order", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderLabelPrint = 226,
        /// <summary>
        /// The PlannedProduction print type at 227 closes the last label pair.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.LabelChecking, "the_type_of_label_printing_from_planned_production_order", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderLabelPrintType = 227,
        /// <summary>
        /// This serial-to-lot link is Buying-only. It is separate from the customer serial entry
        /// flag at 125.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.BoolParameterValue, "is_serial_barcode_customer_lot_connection_to_be_done_at_buying_order")]
        BuyingSerialBarcodeLinkLotNumber = 228,
        /// <summary>
        /// Members 229 and 230 choose between FEFO and FIFO for the order rota of Sales and
        /// WhouseTransfer. The flags 233, 236 and 237 and the day counts 239 to 241 also exist.
        /// This enum does not make the choice and the flags agree.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.OrderRotaOrderByParameterValue, "whether_fefo_or_fifo_should_be_used_in_the_order_rota_of_the_sales_orders")]
        SalesOrderRotaOrderBy = 229,
        /// <summary>
        /// WhouseTransfer shares OrderRotaOrderByParameterValue with Sales at 229. Only these two
        /// members use that kind.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.OrderRotaOrderByParameterValue, "whether_fefo_or_fifo_should_be_used_in_the_order_rota_of_the_whouse_transfer_orders")]
        WhouseTransferOrderRotaOrderBy = 230,
        /// <summary>
        /// Members 231 and 232 share OrderRotaBarcodeReadingMethod. Members 336 and 337 add the
        /// EAN-control button reading mode as separate flags.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.OrderRotaBarcodeReadingMethod, "sales_order_order_rota_barcode_reading_method")]
        SalesOrderRotaBarcodeReadingMethod = 231,
        /// <summary>
        /// The WhouseTransfer reading method shares OrderRotaBarcodeReadingMethod with Sales at
        /// 231. Only these two members use that kind.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.OrderRotaBarcodeReadingMethod, "warehouse_transfer_order_order_rota_barcode_reading_method")]
        WhouseTransfeOrderRotaBarcodeReadingMethod = 232,
        /// <summary>
        /// The Sales FEFO flag is 233, far from the Sales FIFO flag at 27. Both can be set at once.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "is_fefo_to_be_used_at_sale_order")]
        SalesOrderUsesFefo = 233,
        /// <summary>
        /// SalesReturn location entry passes Terminal | TigerEnt. The only other member with that
        /// pair is 191.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesReturn, OrderParameterValueGroup.BoolParameterValue, "is_location_input_to_be_done_at_sales_return_order", ApplicationTypes.Terminal | ApplicationTypes.TigerEnt)]
        SalesReturnOrderLocationEnter = 234,
        /// <summary>
        /// Its list partner at 235 passes no edition, so this pair does not share an edition scope.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesReturn, OrderParameterValueGroup.BoolParameterValue, "is_a_choice_to_be_made_from_location_list_while_location_entering_at_sales_return_order")]
        SalesReturnOrderShowLocationList = 235,
        /// <summary>
        /// The WhouseTransfer FIFO flag is 236. The Sales counterpart is 27.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.BoolParameterValue, "is_fifo_to_be_used_at_warehouse_transfer_order")]
        WhouseTransferOrderUsesFifo = 236,
        /// <summary>
        /// The WhouseTransfer FEFO flag is 237. The Sales counterpart is 233.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.BoolParameterValue, "is_fefo_to_be_used_at_warehouse_transfer_order")]
        WhouseTransferOrderUsesFefo = 237,
        /// <summary>
        /// The LocationFeeding group is spread over 238, 248, 253, 288 and 310.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.LocationFeeding, OrderParameterValueGroup.BoolParameterValue, "is_the_amount_to_be_accepted_as_1_automatically_for_ean_barcode_processes")]
        LocationFeedingOrderEANAmount = 238,
        /// <summary>
        /// The four day counts are 28 for Sales FIFO, 240 for Sales FEFO, 239 for WhouseTransfer
        /// FIFO and 241 for WhouseTransfer FEFO. All use NumericParameterValue with no bounds in
        /// the attribute.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.NumericParameterValue, "enter_the_assumed_number_of_days_of_fifo_for_whouse_transfer_order")]
        WhouseTransferOrderFifoDay = 239,
        /// <summary>
        /// The Sales FEFO day count sits between the two WhouseTransfer day counts, at 240.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.NumericParameterValue, "enter_the_assumed_number_of_days_of_fefo_for_sales_order")]
        SalesOrderFefoDay = 240,
        /// <summary>
        /// The WhouseTransfer FEFO day count closes the run at 241.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.NumericParameterValue, "enter_the_assumed_number_of_days_of_fefo_for_whouse_transfer_order")]
        WhouseTransferOrderFefoDay = 241,
        /// <summary>
        /// The quick sale depot transfer creation flag is 242. Its picking-order partner is 172.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "is_depot_transfer_order_to_be_formed_at_quick_sale_planning_screen")]
        QuickSalesPlaningSalesDepotTrasnferOrderCreation = 242,
        /// <summary>
        /// Set completion for invoice-based Sales orders passes no edition. The dispatch version at
        /// 315 passes Backoffice | Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "should_set_completion_be_performed_on_sales_orders_given_from_the_invoice")]
        SalesOrdersGivenFromInvoiceSetCompletion = 243,
        /// <summary>
        /// The Location group has only this member and 381.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Location, OrderParameterValueGroup.BoolParameterValue, "apply_fefo_fifo_control_only_between_their_own_types_of_locations")]
        LocationOrderRoutesFefoFifoComparedTheirLocationTypes = 244,
        /// <summary>
        /// The group-code creator for quick sales planning is a plain Sales flag with no edition.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "automatically_generate_group_code_when_quick_sales_planning")]
        QuickSalesPlanningGroupCodeCreator = 245,
        /// <summary>
        /// Members 246 to 248 share ReservesOfBarcodesWithinLocation across Sales, WhouseTransfer
        /// and LocationFeeding. The cancel-on-delete flags (251 to 253) and the FEFO/FIFO exclusion
        /// flags (254, 255) follow the same group order. Members 277, 285 to 288, 305 and 306 are
        /// further reservation settings.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.ReservesOfBarcodesWithinLocation, "how_to_reserve_barcodes_in_the_location_when_placing_a_sales_order")]
        QuickSalesOrderReserveInLocationBarcodes = 246,
        /// <summary>
        /// WhouseTransfer uses the same ReservesOfBarcodesWithinLocation kind as Sales at 246.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.ReservesOfBarcodesWithinLocation, "how_to_reserve_barcodes_in_the_location_when_placing_a_warehouse_transfer_order")]
        WhouseTransferOrderReserveInLocationBarcodes = 247,
        /// <summary>
        /// LocationFeeding completes the reservation trio at 248.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.LocationFeeding, OrderParameterValueGroup.ReservesOfBarcodesWithinLocation, "how_to_reserve_barcodes_in_the_location_when_placing_a_location_feeding_order")]
        LocationFeedingOrderReserveInLocationBarcodes = 248,
        /// <summary>
        /// The auto-create flags at 249 and 250 cover Sales and WhouseTransfer. No LocationFeeding
        /// member creates another LocationFeeding order this way.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "automatically_create_a_location_feeding_order_for_locations_after_creating_a_sales_order")]
        QuickSalesOrderOtoLocationFeedingOrderCreate = 249,
        /// <summary>
        /// The WhouseTransfer auto-create flag passes no edition, like the Sales one at 249.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.BoolParameterValue, "automatically_create_a_location_feeding_order_for_locations_after_creating_a_warehouse_transfer_order")]
        WhouseTransferOrderOtoLocationFeedingOrderCreate = 250,
        /// <summary>
        /// Cancel-on-delete numbers run Sales 251, WhouseTransfer 252, LocationFeeding 253. This
        /// matches the order of 246 to 248.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "cancel_barcode_reservations_related_to_the_order_after_the_quick_sale_order_is_deleted")]
        QuickSalesOrderBarcodeReservationDelete = 251,
        /// <summary>
        /// The WhouseTransfer cancel flag is 252.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.BoolParameterValue, "cancel_barcode_reservations_related_to_the_order_after_the_warehouse_transfer_order_is_deleted")]
        WarehouseTransferOrderBarcodeReservationDelete = 252,
        /// <summary>
        /// The LocationFeeding cancel flag is 253. PlannedProduction has its own at 305.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.LocationFeeding, OrderParameterValueGroup.BoolParameterValue, "cancel_barcode_reservations_related_to_the_order_after_the_location_feeding_order_is_deleted")]
        LocationFeedingOrderBarcodeReservationDelete = 253,
        /// <summary>
        /// The FEFO/FIFO exclusion for reserved barcodes covers Sales here and WhouseTransfer at
        /// 255. No LocationFeeding member has it.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "barcodes_with_reservations_scanned_in_the_quick_sale_order_should_not_be_included_in_the_fefo_fifo_control")]
        QuickSalesOrderBarcodeReservationNotIncludedFefoFifo = 254,
        /// <summary>
        /// The WhouseTransfer exclusion is 255, the last member of this reservation block.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.BoolParameterValue, "barcodes_with_reservations_scanned_in_the_warehouse_transfer_order_should_not_be_included_in_the_fefo_fifo_control")]
        WarehouseTransferOrderBarcodeReservationNotIncludedFefoFifo = 255,
        /// <summary>
        /// Members 256 to 264 give each group its own flag for entering ERP fields. No member has
        /// 261, so the Consume member takes 262.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.BoolParameterValue, "data_entry_for_transfer_of_erp_fields_in_buying_order")]
        BuyingOrderErpTransferExtensionValueEntry = 256,
        /// <summary>
        /// Members 256 to 264 run Buying, BuyingReturn, Sales, SalesReturn, Production, Consume,
        /// WhouseTransfer, Waste. No member of the run passes an edition, Consume and Waste
        /// included.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingReturn, OrderParameterValueGroup.BoolParameterValue, "data_entry_for_transfer_of_erp_fields_in_buying_return_order")]
        BuyingReturnOrderErpTransferExtensionValueEntry = 257,
        /// <summary>
        /// The Sales member is named QuickSalesOrder…, but its group is Sales. Group filters list
        /// it with the other Sales settings.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "data_entry_for_transfer_of_erp_fields_in_sales_order")]
        QuickSalesOrderErpTransferExtensionValueEntry = 258,
        /// <summary>
        /// The SalesReturn ERP field entry flag is 259.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesReturn, OrderParameterValueGroup.BoolParameterValue, "data_entry_for_transfer_of_erp_fields_in_sales_return_order")]
        SalesReturnOrderErpTransferExtensionValueEntry = 259,
        /// <summary>
        /// The Production ERP field entry flag is 260, the last before the gap at 261.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Production, OrderParameterValueGroup.BoolParameterValue, "data_entry_for_transfer_of_erp_fields_in_production_order")]
        ProductionOrderErpTransferExtensionValueEntry = 260,
        /// <summary>
        /// Consume passes no edition here, which breaks the Backoffice | Terminal pattern it keeps
        /// in the earlier runs.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Consume, OrderParameterValueGroup.BoolParameterValue, "data_entry_for_transfer_of_erp_fields_in_consume_order")]
        ConsumeOrderErpTransferExtensionValueEntry = 262,
        /// <summary>
        /// The WhouseTransfer ERP field entry flag is 263.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.BoolParameterValue, "data_entry_for_transfer_of_erp_fields_in_whouse_transfer_order")]
        WarehouseTransferOrderErpTransferExtensionValueEntry = 263,
        /// <summary>
        /// Waste also passes no edition here. The member is named Wastage, but its group is Waste.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Waste, OrderParameterValueGroup.BoolParameterValue, "data_entry_for_transfer_of_erp_fields_in_wastage_order")]
        WastageOrderErpTransferExtensionValueEntry = 264,
        /// <summary>
        /// This Sales flag covers e-dispatch when an order is transferred as an invoice. It is
        /// separate from the WhouseTransfer e-dispatch flags at 193 and 374.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "when_transferring_the_sales_order_as_an_invoice_should_it_be_passed_as_an_e_dispatch")]
        QuickSalesInvoiceTransferPassedAsEDispatch = 265,
        /// <summary>
        /// The EAN unit-conversion flag passes no edition, like most members of the EAN group.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.EAN, OrderParameterValueGroup.BoolParameterValue, "use_defined_unit_conversions_when_ean_barcode_is_read_in_terminal")]
        EANBarcodeReadUseDefinedUnitConversions = 266,
        /// <summary>
        /// The Buying ERP barcode auto-create flag pairs with the PlannedProduction one at 272.
        /// Each is set on its own.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.BoolParameterValue, "automatically_generate_erp_barcode_when_customer_barcode_is_received_in_buying_orders")]
        BuyingOrderCustomerErpBarcodeOtoCreate = 267,
        /// <summary>
        /// QuickProduction members from 268 on pass Backoffice | Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.QuickProduction, OrderParameterValueGroup.BoolParameterValue, "can_the_consume_and_wastage_of_quick_production_orders_be_readed_from_the_terminal", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        QuickProductionOrderConsumeAndWastageCanReadWithTerminal = 268,
        /// <summary>
        /// This QuickProduction EAN flag covers consume and wastage in one member.
        /// PlannedProduction splits the same idea over 209 and 210.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.QuickProduction, OrderParameterValueGroup.BoolParameterValue, "is_the_amount_to_be_accepted_as_1_automatically_for_ean_barcode_processes_at_quick_production_consume_and_wastage", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        QuickProductionOrderConsumeAndWastageEANAmount = 269,
        /// <summary>
        /// Adding non-order items is a PlannedProduction flag for wastage only.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "can_non_order_item_be_recorded_for_wastage_in_a_planned_production_order", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderWasteAddNewItem = 270,
        /// <summary>
        /// The planning-amounts flag for earlier sales orders passes no edition.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "should_previously_sales_orders_affect_order_planning_amounts")]
        SalesPreviouslySalesOrdersAffectPlanningAmounts = 271,
        /// <summary>
        /// The PlannedProduction ERP barcode auto-create flag passes TigerEnt, unlike the Buying
        /// one at 267.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "automatically_generate_erp_barcode_when_off_system_barcode_is_received_in_planned_production_orders", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderCustomerErpBarcodeOtoCreate = 272,
        /// <summary>
        /// The item factory flag is a PlannedProduction setting that passes TigerEnt.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "should_the_item_factory_parameter_be_applied_to_planned_production_orders", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderItemFactoryParameter = 273,
        /// <summary>
        /// The System group is not tied to an order type. Its members are 274, 307, 312, 313, 320,
        /// 329, 338, 342, 347 and 382.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.System, OrderParameterValueGroup.BoolParameterValue, "transfer_deys_barcodes_to_logo")]
        SystemTransferDeysBarcodesToLogo = 274,
        /// <summary>
        /// The BuyingReturn unlink flag is 275. The SalesReturn counterpart is 276.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingReturn, OrderParameterValueGroup.BoolParameterValue, "when_transferring_the_buying_return_order_unlink_buying_order")]
        BuyingReturnUnlinkBuyingOrder = 275,
        /// <summary>
        /// The SalesReturn unlink flag passes no edition, like its BuyingReturn partner.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.SalesReturn, OrderParameterValueGroup.BoolParameterValue, "when_transferring_the_sales_return_order_unlink_sales_order")]
        SalesReturnUnlinkSalesOrder = 276,
        /// <summary>
        /// The out-transaction reservation flag is separate from the reserved-only reading flag at
        /// 287.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "should_barcodes_be_reserved_in_the_out_transactions_of_planned_production_orders", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderBarcodeReservation = 277,
        /// <summary>
        /// This QuickProduction list filter passes Backoffice | Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.QuickProduction, OrderParameterValueGroup.BoolParameterValue, "list_quick_production_order_order_list_by_production_order_warehouse", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        QuickProductionOrderItemListFiltredByOrderSourceindex = 278,
        /// <summary>
        /// PlannedProduction's line unit uses LineUnitValue like 109 to 116, but passes TigerEnt.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.LineUnitValue, "the_transfer_unit_of_the_lines_of_planned_production_order", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderLineUnit = 279,
        /// <summary>
        /// Members 280 to 282 and 303 decide which sub-orders go to the terminals when a planned
        /// production order is created from the ERP. Each sub-order has its own flag.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "when_creating_a_planned_production_order_from_the_logo_should_consume_orders_be_given_to_the_terminals", ApplicationTypes.TigerEnt)]
        PlannedProductionConsumeLogoOrderCreate = 280,
        /// <summary>
        /// The wastage sub-order follows consumption at 281.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "when_creating_a_planned_production_order_from_the_logo_should_wastage_orders_be_given_to_the_terminals", ApplicationTypes.TigerEnt)]
        PlannedProductionWastageLogoOrderCreate = 281,
        /// <summary>
        /// The depot transfer sub-order is 282. The operation orders at 303 complete the set.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "when_creating_a_planned_production_order_from_the_logo_should_depot_transfer_orders_be_given_to_the_terminals", ApplicationTypes.TigerEnt)]
        PlannedProductionDepotTransferLogoOrderCreate = 282,
        /// <summary>
        /// PackingType is shared by Buying, WhouseTransfer and Production (283, 284, 343). Sales
        /// uses its own SalesPackingType at 164.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.PackingType, "buying_order_packaging_type", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingOrderPackingType = 283,
        /// <summary>
        /// The WhouseTransfer member is named DepotTransfer, but its group is WhouseTransfer.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.PackingType, "depot_transfer_order_packing_type", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        DepotTransferOrderPackingType = 284,
        /// <summary>
        /// Members 285 to 288 restrict reading to reserved barcodes for Sales, WhouseTransfer,
        /// planned consumption and LocationFeeding, each set on its own.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "should_only_reserved_barcodes_be_read_in_sales_orders", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderBarcodeReservationInOrderCheck = 285,
        /// <summary>
        /// The WhouseTransfer reserved-only flag is 286.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.BoolParameterValue, "should_only_reserved_barcodes_be_read_in_depot_transfer_orders", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        DepotTransferOrderBarcodeReservationInOrderCheck = 286,
        /// <summary>
        /// The planned consumption reserved-only flag passes TigerEnt, unlike its Backoffice |
        /// Terminal neighbours.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "should_only_reserved_barcodes_be_read_in_planned_production_consume_orders", ApplicationTypes.TigerEnt)]
        PlannedProductionConsumeOrderBarcodeReservationInOrderCheck = 287,
        /// <summary>
        /// The LocationFeeding reserved-only flag closes the four at 288.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.LocationFeeding, OrderParameterValueGroup.BoolParameterValue, "should_only_reserved_barcodes_be_read_in_location_feeding_orders", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        LocationFeedingOrderBarcodeReservationInOrderCheck = 288,
        /// <summary>
        /// Members 289 to 295 empty the content of a read package barcode per order type. Each is
        /// an independent flag.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "the_contents_of_the_package_barcode_readed_in_the_sales_order_should_be_emptied", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderEmptyPacketBarcode = 289,
        /// <summary>
        /// The Waste empty-package flag is 290, after Sales at 289. This run does not follow the 1
        /// to 8 group order.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Waste, OrderParameterValueGroup.BoolParameterValue, "the_contents_of_the_package_barcode_readed_in_the_wastage_order_should_be_emptied", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        WasteOrderEmptyPacketBarcode = 290,
        /// <summary>
        /// The Consume empty-package flag is 291.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Consume, OrderParameterValueGroup.BoolParameterValue, "the_contents_of_the_package_barcode_readed_in_the_consume_order_should_be_emptied", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        ConsumeOrderEmptyPacketBarcode = 291,
        /// <summary>
        /// The WhouseTransfer empty-package flag is 292.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.BoolParameterValue, "the_contents_of_the_package_barcode_readed_in_the_depot_transfer_order_should_be_emptied", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        DepotTransferOrderEmptyPacketBarcode = 292,
        /// <summary>
        /// The planned production flags from 293 to 295 run wastage, consume, depot transfer. The
        /// product sub-order has no empty-package member here.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "the_contents_of_the_package_barcode_readed_in_the_planned_production_wastage_order_should_be_emptied", ApplicationTypes.TigerEnt)]
        PlannedProductionWastageOrderEmptyPacketBarcode = 293,
        /// <summary>
        /// The planned consume empty-package flag is 294.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "the_contents_of_the_package_barcode_readed_in_the_planned_production_consume_order_should_be_emptied", ApplicationTypes.TigerEnt)]
        PlannedProductionConsumeOrderEmptyPacketBarcode = 294,
        /// <summary>
        /// The planned depot transfer empty-package flag closes the run at 295.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "the_contents_of_the_package_barcode_readed_in_the_planned_production_depot_transfer_order_should_be_emptied", ApplicationTypes.TigerEnt)]
        PlannedProductionDepotTransferOrderEmptyPacketBarcode = 295,
        /// <summary>
        /// The key is phrased as a negative, so turning the setting on means the order link is not
        /// shown.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "do_not_show_the_order_link_in_planned_production_order_lists", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderListsOrderLinks = 296,
        /// <summary>
        /// QuickProduction's line unit uses the shared LineUnitValue with Backoffice | Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.QuickProduction, OrderParameterValueGroup.LineUnitValue, "the_transfer_unit_of_the_lines_of_quick_production_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        QuickProductionOrderLineUnit = 297,
        /// <summary>
        /// The Production customer serial entry flag is 298, matching the Buying flag at 125.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Production, OrderParameterValueGroup.BoolParameterValue, "is_the_entrance_of_customer_serial_number_lot_number_to_be_made_at_production_orders")]
        ProductionCustomerSerialNumberEntry = 298,
        /// <summary>
        /// The Counting customer serial entry flag is 299 and passes no edition.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Counting, OrderParameterValueGroup.BoolParameterValue, "is_the_entrance_of_customer_serial_number_lot_number_to_be_made_at_counting_orders")]
        CountingCustomerSerialNumberEntry = 299,
        /// <summary>
        /// The vehicle capacity check for sales planning passes no edition.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "check_vehicle_capacity_when_planning_sales_order")]
        SalesOrderPlanningVehicleCapacityCheck = 300,
        /// <summary>
        /// The Sales rota location control mode passes no edition.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "enable_location_control_mode_in_the_sales_order_rota")]
        SalesOrderRotaLocationControlMode = 301,
        /// <summary>
        /// The WhouseTransfer counterpart passes TigerEnt, an edition this group otherwise uses
        /// rarely.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.BoolParameterValue, "enable_location_control_mode_in_the_depot_transfer_order_rota", ApplicationTypes.TigerEnt)]
        DepotTransferOrderRotaLocationControlMode = 302,
        /// <summary>
        /// Operation orders complete the four created-from-ERP flags with consume 280, wastage 281
        /// and depot transfer 282.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "when_creating_a_planned_production_order_from_the_logo_should_operation_orders_be_given_to_the_terminals", ApplicationTypes.TigerEnt)]
        PlannedProductionOperationLogoOrderCreate = 303,
        /// <summary>
        /// Members 304 and 348 both concern the counting amount dialog. One keeps the amount at
        /// zero, the other keeps the dialog opening. They are separate flags.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Counting, OrderParameterValueGroup.BoolParameterValue, "the_amount_should_always_be_zero_on_the_amount_entry_screen_during_the_counting_order")]
        CountingOrderAmountDialogAmountAlwaysZero = 304,
        /// <summary>
        /// The PlannedProduction cancel-on-delete flag is 305. Cancel-on-complete is the separate
        /// flag at 306.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "cancel_barcode_reservations_related_to_the_order_after_the_planned_production_order_is_deleted", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderBarcodeReservationDelete = 305,
        /// <summary>
        /// Completion and deletion each cancel reservations only through their own flag.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "cancel_barcode_reservations_related_to_the_order_after_the_planned_production_order_is_complated", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderBarcodeReservationComplate = 306,
        /// <summary>
        /// This is the only member that uses PrintableLabelType.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.System, OrderParameterValueGroup.PrintableLabelType, "printable_label_type_in_deys_droid_reprint_label")]
        DeysDroidReprintLabelPrintableLabelType = 307,
        /// <summary>
        /// Showing the amount in bulk sales control is a Sales flag with no edition.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "should_the_amount_be_shown_when_scanning_ean_in_bulk_sales_control_orders")]
        SalesOrderBulkSalesControlShownAmount = 308,
        /// <summary>
        /// The Buying dispatch flag pairs with the invoice flag at 222.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Buying, OrderParameterValueGroup.BoolParameterValue, "is_buying_order_to_be_given_from_dispatch", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingOrderViaDispatch = 309,
        /// <summary>
        /// Terminal creation for LocationFeeding is a plain flag. Other groups' terminal-creation
        /// flags sit at 17 to 24, 135, 364 and 376.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.LocationFeeding, OrderParameterValueGroup.BoolParameterValue, "create_a_location_feeding_order_from_the_terminal", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        LocationFeedingOrderCanCreateOrder = 310,
        /// <summary>
        /// The dispatch-transfer accounting-code flag pairs with the bill-transfer flag at 203.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "are_the_accounting_codes_to_be_transferred_at_sale_dispatch_transferring", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesDispatchFillAccCodes = 311,
        /// <summary>
        /// This System flag passes Backoffice | Terminal, unlike the System member at 274, which
        /// passes none.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.System, OrderParameterValueGroup.BoolParameterValue, "should_the_new_ebob_method_be_used", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        EbobUseTheNewMethod = 312,
        /// <summary>
        /// The XML export flag is a System setting, not tied to an order group.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.System, OrderParameterValueGroup.BoolParameterValue, "export_the_fiche_as_xml_during_logo_transfer", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        ExportFicheXMLDuringTransfer = 313,
        /// <summary>
        /// The Sales dispatch flag is 314. The Sales invoice flag is 220.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "is_quick_sale_order_to_be_given_from_dispatch", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderViaDispatch = 314,
        /// <summary>
        /// The dispatch set-completion flag is 315 and passes Backoffice | Terminal. The invoice
        /// version at 243 passes none.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "should_set_completion_be_performed_on_sales_orders_given_from_the_dispatch", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrdersGivenFromDispatchSetCompletion = 315,
        /// <summary>
        /// Selecting an order line by EAN is an EAN group flag with Backoffice | Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.EAN, OrderParameterValueGroup.BoolParameterValue, "should_the_order_line_be_selected_by_reading_the_ean_barcode", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        UseEANBarcodeToSelectOrderline = 316,
        /// <summary>
        /// Members 317 to 319 give one re-read flag each to planned wastage, consumption and depot
        /// transfer.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "should_the_deys_serial_barcode_be_re_readable_in_planned_production_wastage_orders", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderWastageRereadbleDeysSerial = 317,
        /// <summary>
        /// The consume re-read flag is 318.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "should_the_deys_serial_barcode_be_re_readable_in_planned_production_consume_orders", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderConsumeRereadbleDeysSerial = 318,
        /// <summary>
        /// The depot transfer re-read flag is 319. The product sub-order has no re-read member.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "should_the_deys_serial_barcode_be_re_readable_in_planned_production_deport_transfer_orders", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderDepotTransferRereadbleDeysSerial = 319,
        /// <summary>
        /// Transfer of serial barcodes as lots is a System flag, separate from the barcode transfer
        /// flag at 274.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.System, OrderParameterValueGroup.BoolParameterValue, "transfer_deys_serial_barcodes_to_logo_as_lot", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SystemTransferDeysSerialBarcodesToLogoAsLot = 320,
        /// <summary>
        /// The consume stock control at completion is a PlannedProduction flag that passes
        /// TigerEnt.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "should_stock_control_be_performed_for_consumable_orders_when_completing_a_planned_production_order", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderCheckConsumeStock = 321,
        /// <summary>
        /// Members 322, 323 and 375 transfer vehicle information separately for e-archive, invoice
        /// and e-dispatch.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "should_vehicle_information_be_transferred_for_e_archive_when_transferring_sales_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderTransferDriverInfosForEArchive = 322,
        /// <summary>
        /// The invoice version is 323. The e-archive version is 322, and the e-dispatch version is
        /// 375 in WhouseTransfer.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "should_vehicle_information_be_transferred_for_invoice_when_transferring_sales_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderTransferDriverInfosForInvoice = 323,
        /// <summary>
        /// Customization during automatic calculation is a separate flag from the calculation flag
        /// at 198.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "apply_customization_when_performing_automatic_calculation", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderApplyCustomization = 324,
        /// <summary>
        /// This QuickProduction excess flag applies during barcode selection only, according to its
        /// key.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.QuickProduction, OrderParameterValueGroup.BoolParameterValue, "is_the_excess_quantity_of_products_allowed_to_be_at_quick_production_orders_during_barcode_selection", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        QuickProductionOrderAmountSurpassDuringBarcodeSelection = 325,
        /// <summary>
        /// The key is a negative, so turning the setting on hides the orders it names.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "dont_show_those_who_have_been_ordered_to_backoffice_in_the_logo_production_order_list", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderDontShowOrderedLogoOrders = 326,
        /// <summary>
        /// The Sales rota partial barcode check passes no edition.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "enable_auto_partial_barcode_check_in_the_sales_order_rota")]
        SalesOrderRotaAutoPartialBarcodeCheck = 327,
        /// <summary>
        /// Enabling the transfer line is a Sales flag with no edition.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "enable_transfer_line_in_the_sales_order")]
        SalesOrderEnableTransferLine = 328,
        /// <summary>
        /// Expiration date transfer with the ERP barcode is a System flag with no edition.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.System, OrderParameterValueGroup.BoolParameterValue, "transfer_expiration_date_with_erp_barcode")]
        SystemTransferExpirationDateWithErpBarcode = 329,
        /// <summary>
        /// Members 330 to 335 form the ItemTransfer group. They reuse the value kinds of the groups
        /// in 1 to 8: missing-amount check, auto transfer, transfer date, line unit, excess flag
        /// and EAN amount.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.ItemTransfer, OrderParameterValueGroup.CheckMissingAmountValue, "the_control_form_of_missing_amount_at_the_item_transfer_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        ItemTransferOrderCompleteExactly = 330,
        /// <summary>
        /// The ItemTransfer auto-transfer flag is 331. Every member from 330 to 335 passes
        /// Backoffice | Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.ItemTransfer, OrderParameterValueGroup.BoolParameterValue, "are_the_item_transfer_orders_to_be_transferred_automatically", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        ItemTransferOrderAutoTransfer = 331,
        /// <summary>
        /// The ItemTransfer transfer date reuses OrderTransferDateValue.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.ItemTransfer, OrderParameterValueGroup.OrderTransferDateValue, "the_transferring_date_of_item_transfer_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        ItemTransferOrderTransferDate = 332,
        /// <summary>
        /// The ItemTransfer line unit reuses LineUnitValue.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.ItemTransfer, OrderParameterValueGroup.LineUnitValue, "the_transfer_unit_of_the_lines_of_item_transfer_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        ItemTransferOrderLineUnit = 333,
        /// <summary>
        /// The ItemTransfer excess flag is a plain BoolParameterValue, like 117 to 124.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.ItemTransfer, OrderParameterValueGroup.BoolParameterValue, "is_the_excess_quantity_allowed_to_be_at_item_transfer_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        ItemTransferOrderAmountSurpass = 334,
        /// <summary>
        /// The ItemTransfer EAN flag reuses the exact key of 177.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.ItemTransfer, OrderParameterValueGroup.BoolParameterValue, "is_the_amount_to_be_accepted_as_1_automatically_for_ean_lot_barcode_processes", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        ItemTransferOrderEANAmount = 335,
        /// <summary>
        /// EAN-control reading for the Sales rota is 336. The WhouseTransfer version is 337.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Sales, OrderParameterValueGroup.BoolParameterValue, "sales_order_rota_button_barcode_reading_mode_can_be_done_with_ean_control", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SalesOrderRotaButtonReadingModeWithEANControl = 336,
        /// <summary>
        /// The WhouseTransfer member is named DepotTransfer, but its group is WhouseTransfer.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.BoolParameterValue, "depot_transfer_order_rota_button_barcode_reading_mode_can_be_done_with_ean_control", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        DepotTransferOrderRotaButtonReadingModeWithEANControl = 337,
        /// <summary>
        /// Restricting label-print amount input to the laser scanner is a System flag with no
        /// edition.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.System, OrderParameterValueGroup.BoolParameterValue, "restrict_amount_input_to_laser_scanning_during_terminal_label_printing")]
        SystemTerminalLabelPrintAmountRestrictToLaserScanner = 338,
        /// <summary>
        /// Members 339 to 341, 357 and 371 all shape planned production's automatic output
        /// calculation. They are separate flags, and this enum sets no precedence between them.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "should_locations_be_used_in_planned_production_order_automatic_output_calculations", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderOutableCalcUseLocations = 339,
        /// <summary>
        /// The workstation-location flag is separate from the general location flag at 339.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "should_workstation_locations_be_used_in_planned_production_order_automatic_output_calculations", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderOutableCalcUseWorkStationLocations = 340,
        /// <summary>
        /// The only-location-stocks flag can be set alongside 339 and 340, since all three are
        /// plain flags.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "should_only_location_stocks_be_used_in_planned_production_order_automatic_output_calculations", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderOutableCalcOnlyUseLocations = 341,
        /// <summary>
        /// The workplace and warehouse relationship is a System flag with Backoffice | Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.System, OrderParameterValueGroup.BoolParameterValue, "should_the_workplace_and_warehouse_relationship_in_the_logo_be_used_for_the_backoffice", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SystemUseLogoWorkplaceAndWarehouseRelationshipForBackoffice = 342,
        /// <summary>
        /// The Production packing type shares PackingType with 283 and 284.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Production, OrderParameterValueGroup.PackingType, "production_order_packaging_type", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        ProductionOrderPackingType = 343,
        /// <summary>
        /// Locking related orders when a count is created is a Counting flag with Backoffice |
        /// Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Counting, OrderParameterValueGroup.BoolParameterValue, "when_a_count_order_is_created_should_the_orders_for_the_relevant_items_be_locked", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        CountingLockOrderfiches = 344,
        /// <summary>
        /// Setting ERP work orders to started is a PlannedProduction flag that passes TigerEnt.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "should_logo_work_orders_be_set_to_started_status_when_opening_a_planned_production_order", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderSetLogoOrdersStatusStarted = 345,
        /// <summary>
        /// Packing for QuickProduction is a separate flag from the Production packing type at 343.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.QuickProduction, OrderParameterValueGroup.BoolParameterValue, "can_packaging_be_done_in_production_orders", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        QuickProductionIsPacking = 346,
        /// <summary>
        /// Hiding the completion dialog is a System flag with no edition.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.System, OrderParameterValueGroup.BoolParameterValue, "should_the_terminal_order_completion_dialog_be_hidden")]
        SystemTerminalHideOrderCompleteDialog = 347,
        /// <summary>
        /// The dialog-always-open flag sits at 348, apart from its partner at 304.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Counting, OrderParameterValueGroup.BoolParameterValue, "the_amount_entry_dialog_should_always_open_during_the_counting_order")]
        CountingOrderAmountEntryDialogShouldAlwaysOpen = 348,
        /// <summary>
        /// The single-screen detail mode is a PlannedProduction flag that passes TigerEnt.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "terminal_order_detail_single_screen_mode", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderTerminalOrderDetailSingleScreenMode = 349,
        /// <summary>
        /// Members 350 to 356 each add one item kind to automatic item selection in counting. They
        /// are independent, so with all of them off, none of these kinds is included.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Counting, OrderParameterValueGroup.BoolParameterValue, "should_the_counting_order_automatic_item_selection_include_commercial_properties", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        CountingOrderAutoItemSelectionIncludeCommercialProperties = 350,
        /// <summary>
        /// Mixed boxes are the second item kind, at 351.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Counting, OrderParameterValueGroup.BoolParameterValue, "should_the_counting_order_automatic_item_selection_include_mixed_boxes", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        CountingOrderAutoItemSelectionIncludeMixedBoxes = 351,
        /// <summary>
        /// Fixed assets are the third item kind, at 352.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Counting, OrderParameterValueGroup.BoolParameterValue, "should_the_counting_order_automatic_item_selection_include_fixed_assets", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        CountingOrderAutoItemSelectionIncludeFixedAssets = 352,
        /// <summary>
        /// Raw materials are the fourth item kind, at 353.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Counting, OrderParameterValueGroup.BoolParameterValue, "should_the_counting_order_automatic_item_selection_include_raw_materials", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        CountingOrderAutoItemSelectionIncludeRawMaterials = 353,
        /// <summary>
        /// Semi-finished products are the fifth item kind, at 354.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Counting, OrderParameterValueGroup.BoolParameterValue, "should_the_counting_order_automatic_item_selection_include_semi_finished_products", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        CountingOrderAutoItemSelectionIncludeSemiFinishedProducts = 354,
        /// <summary>
        /// Products are the sixth item kind, at 355.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Counting, OrderParameterValueGroup.BoolParameterValue, "should_the_counting_order_automatic_item_selection_include_products", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        CountingOrderAutoItemSelectionIncludeProducts = 355,
        /// <summary>
        /// Consumer products are the seventh and last item kind, at 356.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Counting, OrderParameterValueGroup.BoolParameterValue, "should_the_counting_order_automatic_item_selection_include_consumer_products", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        CountingOrderAutoItemSelectionIncludeConsumerProducts = 356,
        /// <summary>
        /// The same-workstation flag at 357 joins the output-calculation flags.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "should_only_same_work_stations_be_used_in_planned_production_order_automatic_output_calculations", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderOutableCalcOnlyUseSameWorkStations = 357,
        /// <summary>
        /// Members 358 to 369 mirror SalesOrderPicking under BuyingOrderPicking with the same keys
        /// and value kinds. The group argument is the only part of the attribute that tells each
        /// one from its sales twin.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingOrderPicking, OrderParameterValueGroup.BoolParameterValue, "are_the_order_picking_transferred_automatically", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingOrderPickingAutoTransfer = 358,
        /// <summary>
        /// Members 358 to 369 keep the SalesOrderPicking sequence but without gaps. The twin of 127
        /// is 359.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingOrderPicking, OrderParameterValueGroup.GeneralCurrencyParameterValue, "choose_the_currency_to_be_transmitted_bill_wide_at_order_picking", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingOrderPickingGeneralCurrency = 359,
        /// <summary>
        /// The twin of 128 is 360.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingOrderPicking, OrderParameterValueGroup.LinesCurrencyParameterValue, "choose_the_currency_to_be_transmitted_within_lines_at_order_picking", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingOrderPickingLinesCurrency = 360,
        /// <summary>
        /// The twin of 129 is 361.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingOrderPicking, OrderParameterValueGroup.OrderTransferDateValue, "the_transferring_date_of_order_picking", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingOrderPickingTransferDate = 361,
        /// <summary>
        /// The twin of 130 is 362, the other OrderApprovalValue member.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingOrderPicking, OrderParameterValueGroup.OrderApprovalValue, "choose_the_transferring_approval_data_at_order_picking", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingOrderPickingApprovalType = 362,
        /// <summary>
        /// The twin of 133 is 363.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingOrderPicking, OrderParameterValueGroup.BoolParameterValue, "is_the_authority_to_make_adjustment_to_be_given_at_order_picking", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingOrderPickingPriceSurpass = 363,
        /// <summary>
        /// The twin of 135 is 364.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingOrderPicking, OrderParameterValueGroup.BoolParameterValue, "is_order_picking_to_be_started_by_handheld_terminal", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        CanTerminalCreateBuyingOrderPicking = 364,
        /// <summary>
        /// The twin of 137 is 365.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingOrderPicking, OrderParameterValueGroup.BoolParameterValue, "is_value_added_tax_to_be_transferred_at_order_picking", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        VATTransferBuyingOrderPicking = 365,
        /// <summary>
        /// The twin of 144 is 366 and uses the same key text.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingOrderPicking, OrderParameterValueGroup.BoolParameterValue, "while_giving_order_picking_defined_selling_price_is_to_be_displayed_at_the_price_list_of_handheld_terminal", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingOrderPickingDefinedBuyPrice = 366,
        /// <summary>
        /// The twin of 145 is 367 and uses the same key text.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingOrderPicking, OrderParameterValueGroup.BoolParameterValue, "while_giving_order_picking_last_selling_price_of_relevant_current_account_is_to_be_displayed_at_the_price_list_of_handheld_terminal", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingOrderPickingClientLastBuyPrice = 367,
        /// <summary>
        /// The twin of 146 is 368 and uses the same key text.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingOrderPicking, OrderParameterValueGroup.BoolParameterValue, "while_giving_order_picking_last_selling_price_is_to_be_displayed_at_the_price_list_of_handheld_terminal", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingOrderPickingLastBuyPrice = 368,
        /// <summary>
        /// The twin of 152 is 369. It closes the BuyingOrderPicking run.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.BuyingOrderPicking, OrderParameterValueGroup.BoolParameterValue, "picking_order_is_to_printed_from_handheld_terminal", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        BuyingOrderPickingAutoPrint = 369,
        /// <summary>
        /// The mandatory amount entry flag is separate from 204 and 213.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "should_amount_entry_be_mandatory_for_planned_production_orders", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderProductionAmountEtryShouldBeMandatory = 370,
        /// <summary>
        /// The simultaneous output calculation flag is 371.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "should_planned_production_order_automatic_output_calculations_be_performed_simultaneously", ApplicationTypes.TigerEnt)]
        PlannedProductionOrderSimultaneousOutableCalc = 371,
        /// <summary>
        /// Including resource usage hours in transfer is a PlannedProduction flag that passes
        /// TigerEnt.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.PlannedProduction, OrderParameterValueGroup.BoolParameterValue, "should_resource_usage_hour_information_be_included_when_transferring_a_planned_production_order", ApplicationTypes.TigerEnt)]
        PlannedProductionTransferResourceUsageHour = 372,
        /// <summary>
        /// Adding items not in the count during barcode reads is a Counting flag with Backoffice |
        /// Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Counting, OrderParameterValueGroup.BoolParameterValue, "should_items_not_included_in_the_counting_order_be_included_during_barcode_read", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        CountingOrderInsertCountingOrderDetailDuringCounting = 373,
        /// <summary>
        /// The key puts a two-way rule into one flag: a paper dispatch for warehouses in the same
        /// cost group, an e-dispatch for those in different cost groups. There is no separate value
        /// for each branch.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.BoolParameterValue, "should_depot_transfer_orders_be_submitted_as_paper_dispatch_for_source_and_dest_warehouses_with_the_same_cost_group_and_as_e_dispatch_notes_for_those_with_different_cost_groups", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        WhouseTransferDispatchOrEDispatchByCostGroup = 374,
        /// <summary>
        /// This is the WhouseTransfer e-dispatch member of the vehicle information trio.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.WhouseTransfer, OrderParameterValueGroup.BoolParameterValue, "should_vehicle_information_be_transferred_for_e_dispatch_when_transferring_depot_transfer_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        WhouseTransferOrderTransferDriverInfosForEDispatch = 375,
        /// <summary>
        /// Members 376 to 380 form the Demand group. Member 380 is the only FulfillmentType member.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Demand, OrderParameterValueGroup.BoolParameterValue, "is_the_demand_order_to_be_started_by_handheld_terminal", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        CanTerminalCreateDemandOrder = 376,
        /// <summary>
        /// The Demand auto-transfer flag is 377.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Demand, OrderParameterValueGroup.BoolParameterValue, "are_the_demand_orders_to_be_transferred_automatically", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        DemandOrderAutoTransfer = 377,
        /// <summary>
        /// The Demand transfer date reuses OrderTransferDateValue.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Demand, OrderParameterValueGroup.OrderTransferDateValue, "the_transferring_date_of_demand_order", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        DemandOrderTransferDate = 378,
        /// <summary>
        /// The Demand print flag is 379.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Demand, OrderParameterValueGroup.BoolParameterValue, "demand_order_is_to_printed_from_handheld_terminal", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        DemandOrderAutoPrint = 379,
        /// <summary>
        /// The key default_fulfillment_type does not contain the word demand, unlike the keys of
        /// 376 to 379. Only the group ties it to Demand.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Demand, OrderParameterValueGroup.FulfillmentType, "default_fulfillment_type", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        DemandOrderDefaultFulfillmentType = 380,
        /// <summary>
        /// The Location group's second member, after 244, passes Backoffice | Terminal.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.Location, OrderParameterValueGroup.BoolParameterValue, "allow_terminal_based_collection_areas_to_be_defined", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        LocationAllowTerminalBasedShippingAreas = 381,
        /// <summary>
        /// Its key gives no unit. A new member that reuses a number
        /// compiles but becomes a second name for that value, and Enum.GetName or ToString then
        /// returns only one of the names.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.System, OrderParameterValueGroup.NumericParameterValue, "label_print_frequency", ApplicationTypes.Backoffice | ApplicationTypes.Terminal)]
        SystemLabelPrintFrequency = 382,
        /// <summary>
        /// Ordered label printing: 2 makes the item come from a production order; any other or
        /// missing value leaves the item free.
        /// </summary>
        [OrderParameterInfo(OrderParameterGroup.System, OrderParameterValueGroup.NumericParameterValue, "item_selection_type", ApplicationTypes.Backoffice)]
        ItemSelectionType = 383,
    }
}
