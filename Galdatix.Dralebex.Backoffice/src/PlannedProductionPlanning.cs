/*
 * Carries the start and end dates that the planning form is bound to.
 */
using System;

namespace Galdatix.Dralebex.Backoffice
{
    public class PlannedProductionPlanning
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
    }
}
