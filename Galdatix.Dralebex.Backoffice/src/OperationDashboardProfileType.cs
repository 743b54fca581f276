/*
 * Enumerates operation dashboard profile kinds, each pinned to an explicit integer from 0 to 6.
 */
namespace Galdatix.Dralebex.Backoffice
{
    public enum OperationDashboardProfileType
    {
        General = 0,
        Shipping = 1,
        Buying = 2,
        Production = 3,
        PlannedProduction = 4,
        MaterialStatus = 5,
        StockRecommendation = 6
    }
}
