/*
 * Lists the document kinds a sale can be transferred as, with explicit values 0 to 4. Dispatches
 * sit at 0, 1 and 4, and invoices at 2 and 3.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.OrderParameters
{
    public enum SalesTranseferValue
    {
        [Description1("wholesale_sales_dispatch", typeof(EnumResources))]
        WholeSales = 0,

        [Description1("retail_sales_dispatch", typeof(EnumResources))]
        Retail = 1,

        [Description1("wholesale_sales_invoice", typeof(EnumResources))]
        WholeSalesInvoice = 2,

        [Description1("retail_sales_invoice", typeof(EnumResources))]
        RetailSalesInvoice = 3,

        /// <summary>
        /// ConsignmentSales has only a dispatch form here; no consignment invoice member exists.
        /// </summary>
        [Description1("consignment_sales_dispatch", typeof(EnumResources))]
        ConsignmentSales = 4
    }
}
