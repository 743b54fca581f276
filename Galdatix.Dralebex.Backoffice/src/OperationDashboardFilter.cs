/*
 * Carries the dashboard's profile choice, date range, optional branch and source, material limits
 * and target stock days to the data provider.
 */
using System;

namespace Galdatix.Dralebex.Backoffice
{
    public sealed class OperationDashboardFilter
    {
        public OperationDashboardProfileType ProfileType { get; set; }
        public string ProfileCode { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public short? Branch { get; set; }
        public int? SourceIndex { get; set; }
        public decimal MaterialCriticalThresholdPercent { get; set; }
        public decimal MaterialCriticalBaseAmount { get; set; }
        public int TargetStockDays { get; set; }
    }
}
