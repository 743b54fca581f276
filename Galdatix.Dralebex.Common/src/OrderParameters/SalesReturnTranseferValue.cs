/*
 * Lists the document kinds a sales return can be transferred as: wholesale or retail dispatch,
 * wholesale or retail invoice, and consignment dispatch. Values 0 to 4 line up with
 * SalesTranseferValue member for member, in both name and number.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.OrderParameters
{
    public enum SalesReturnTranseferValue
    {
        [Description1("wholesale_sales_return_dispatch", typeof(EnumResources))]
        WholeSales = 0,

        [Description1("retail_sales_return_dispatch", typeof(EnumResources))]
        Retail = 1,

        [Description1("wholesale_sales_return_invoice", typeof(EnumResources))]
        WholeSalesInvoice = 2,

        [Description1("retail_sales_return_invoice", typeof(EnumResources))]
        RetailSalesInvoice = 3,

        [Description1("consignment_sales_return_dispatch", typeof(EnumResources))]
        ConsignmentSales = 4
    }
}
