/*
 * Lists location feeding order fiches by passing the base list manager a code of 26, a status
 * filter and the LokasyonBesleme module.
 */
#region

using Galdatix.Dralebex.Common.Enums;

#endregion

namespace Galdatix.Dralebex.Backoffice
{
    public class LocationFeedingOrderListManager : LocOrderFicheListManager<LocationFeedingOrderListForm,
        LocationFeedingOrderListManager, LocationFeedingOrderDetailManager>
    {

        /// <summary>
        /// The short cast makes the Tamamlandi status appear as a number in the SQL condition, so
        /// those fiches are left out.
        /// </summary>
        public LocationFeedingOrderListManager() : base((short)26,
            $"LORF.STATUS NOT IN ({(short)LocOrderFicheStatuses.Tamamlandi})", Modules.LokasyonBesleme)
        {

        }

        /// <summary>
        /// Adds no events beyond the base subscriptions.
        /// </summary>
        protected override void subscribeEvents()
        {
            base.subscribeEvents();
        }
    }
}
