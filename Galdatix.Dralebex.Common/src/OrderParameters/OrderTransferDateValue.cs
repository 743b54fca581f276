/*
 * Names which date an order transfer uses: the order date, completion date, transfer date or last
 * scan date. The values are implicit, 0 through 3.
 */
using Galdatix.Dralebex.Common.Attributes;
using Galdatix.Dralebex.Common.Properties;

namespace Galdatix.Dralebex.Common.OrderParameters
{
    public enum OrderTransferDateValue
    {
        [Description1("order_date", typeof(EnumResources))]
        OrderDate,

        [Description1("order_completion_date", typeof(EnumResources))]
        OrderComplateDate,

        [Description1("transfer_date", typeof(EnumResources))]
        TransferDate,

        [Description1("last_scan_date", typeof(EnumResources))]
        EndReadDate
    }
}
