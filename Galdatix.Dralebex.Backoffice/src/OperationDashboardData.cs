/*
 * Plain data holders for an operations dashboard, plus a few derived values.
 * OperationDashboardData is the root container: its constructor creates every list and a nested
 * PlannedProductionDashboardData, which does the same for its own seven lists, so a new instance
 * never starts with a null collection. Most classes only carry values that callers fill in. Three
 * members compute something: OperationDashboardWarehouse.ToString builds a display label,
 * MaterialStatusDashboardItem.RequiredPercent derives a percentage, and
 * StockRecommendationDashboardItem.Calculate turns demand and open quantities into a recommended
 * amount, a recommendation type and a risk level. Calculate must be called after its input
 * properties are set.
 */
using System;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Backoffice
{
    public sealed class OperationDashboardData
    {
        /// <summary>
        /// Creates all ten lists empty and PlannedProduction non-null, so a filler can call Add
        /// straight away. The setters are public, so any of these can be replaced after
        /// construction.
        /// </summary>
        public OperationDashboardData()
        {
            Kpis = new List<OperationDashboardKpi>();
            Alerts = new List<OperationDashboardAlert>();
            WorkItems = new List<OperationDashboardWorkItem>();
            ChartPoints = new List<OperationDashboardChartPoint>();
            UserPerformances = new List<OperationDashboardUserPerformance>();
            ProductionItems = new List<ProductionItemDashboardItem>();
            MaterialStatuses = new List<MaterialStatusDashboardItem>();
            NegativeStockMaterials = new List<MaterialStatusDashboardItem>();
            InactiveStockMaterials = new List<MaterialStatusDashboardItem>();
            StockRecommendations = new List<StockRecommendationDashboardItem>();
            PlannedProduction = new PlannedProductionDashboardData();
        }

        public List<OperationDashboardKpi> Kpis { get; set; }

        public List<OperationDashboardAlert> Alerts { get; set; }

        public List<OperationDashboardWorkItem> WorkItems { get; set; }

        public List<OperationDashboardChartPoint> ChartPoints { get; set; }

        public List<OperationDashboardUserPerformance> UserPerformances { get; set; }

        public List<ProductionItemDashboardItem> ProductionItems { get; set; }
        
        public List<MaterialStatusDashboardItem> MaterialStatuses { get; set; }
        
        /// <summary>
        /// Uses the same item type as MaterialStatuses. Which rows go into this list and into
        /// InactiveStockMaterials is decided by whoever fills the object, not by this class.
        /// </summary>
        public List<MaterialStatusDashboardItem> NegativeStockMaterials { get; set; }
        
        public List<MaterialStatusDashboardItem> InactiveStockMaterials { get; set; }
        
        public List<StockRecommendationDashboardItem> StockRecommendations { get; set; }

        /// <summary>
        /// A separate counter set by the caller. Nothing here keeps it equal to
        /// MaterialStatuses.Count or to any other list length.
        /// </summary>
        public int MaterialTotalCount { get; set; }

        public PlannedProductionDashboardData PlannedProduction { get; set; }
    }

    public sealed class OperationDashboardWarehouse
    {
        public int SourceIndex { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// A SourceIndex of -1 gives the bare name, for example "Main". Any other index is
        /// prefixed, so 3 gives "3 - Main". A null Name returns null in the first case and gives "3
        /// - " in the second, because string.Format writes null as empty.
        /// </summary>
        public override string ToString()
        {
            if (SourceIndex == -1)
            {
                return Name;
            }

            return string.Format("{0} - {1}", SourceIndex, Name);
        }
    }

    public sealed class OperationDashboardKpi
    {
        public string Code { get; set; }

        public string Title { get; set; }

        public string Value { get; set; }

        public string Description { get; set; }

        public string State { get; set; }

        public int SortOrder { get; set; }
    }

    public sealed class OperationDashboardAlert
    {
        public int Priority { get; set; }

        public string PriorityText { get; set; }

        public string ModuleName { get; set; }

        public string FicheNo { get; set; }

        public string Description { get; set; }

        public string WaitingTime { get; set; }

        public string Responsible { get; set; }

        public string User { get; set; }

        public int RecordRef { get; set; }

        public string RecordType { get; set; }
    }

    public sealed class OperationDashboardWorkItem
    {
        public int LogicalRef { get; set; }

        public string FicheNo { get; set; }

        public int TrCode { get; set; }

        public string ModuleName { get; set; }

        public string Status { get; set; }

        public string Terminal { get; set; }

        public string User { get; set; }

        public string WaitingTime { get; set; }

        public DateTime OrderDate { get; set; }

        public bool IsQuickProduction { get; set; }

        public bool IsPlannedProduction { get; set; }

        public string RecordType { get; set; }
    }

    /// <summary>
    /// Uses upper-case names for a subset of the OperationDashboardWorkItem fields, with no TrCode,
    /// ModuleName or RecordType. Nothing in this class maps it to OperationDashboardWorkItem.
    /// </summary>
    public sealed class DashboardInstantStatisticalResult
    {
        public int LOGICALREF { get; set; }

        public string FICHENO { get; set; }

        public string ORDERNAME { get; set; }

        public string STATUS { get; set; }

        public string TERMINAL { get; set; }

        public string USER { get; set; }

        public string WAITINGTIME { get; set; }

        public DateTime ORDERDATE { get; set; }

        public bool ISQUICK { get; set; }

        public bool ISPLANNED { get; set; }
    }

    public sealed class OperationDashboardChartPoint
    {
        public string SeriesName { get; set; }

        public string ArgumentName { get; set; }

        /// <summary>
        /// The value is decimal, so chart points keep fractional quantities. SeriesName and
        /// ArgumentName together place the value in a series.
        /// </summary>
        public decimal Value { get; set; }
    }

    public sealed class OperationDashboardUserPerformance
    {
        public string Terminal { get; set; }

        public string User { get; set; }

        public string ModuleName { get; set; }

        public int TransactionCount { get; set; }

        public int OrderCount { get; set; }

        public int EanCount { get; set; }

        public int SerialLotCount { get; set; }

        public string AverageDuration { get; set; }

        public string LastProcessTime { get; set; }
    }

    public sealed class ProductionItemDashboardItem
    {
        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public decimal ProductionAmount { get; set; }

        public string UnitCode { get; set; }
    }

    public sealed class MaterialStatusDashboardItem
    {
        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        /// <summary>
        /// Nullable, so a row can have no warehouse number. WarehouseName is a separate string and
        /// is not derived from it.
        /// </summary>
        public int? WarehouseNo { get; set; }

        public string WarehouseName { get; set; }

        public decimal ProductionAmount { get; set; }

        public decimal SalesAmount { get; set; }

        public decimal BuyingAmount { get; set; }

        public decimal ConsumeAmount { get; set; }

        public decimal EntryAmount { get; set; }

        public decimal ExitAmount { get; set; }

        public decimal TotalAmount { get; set; }

        public string UnitCode { get; set; }

        public decimal OnHandAmount { get; set; }

        public decimal LogoStockAmount { get; set; }

        public decimal MinLevelAmount { get; set; }

        /// <summary>
        /// Set by the caller. RequiredPercent below reads it and does not recompute it from
        /// OnHandAmount or MinLevelAmount.
        /// </summary>
        public decimal StockPercent { get; set; }

        /// <summary>
        /// Yields 0 whenever MinLevelAmount is zero or negative. Otherwise it is 100 minus
        /// StockPercent, floored at 0: StockPercent 35 gives 65, and 120 gives 0. There is no upper
        /// cap, so a StockPercent of -10 gives 110.
        /// </summary>
        public decimal RequiredPercent
        {
            get
            {
                if (MinLevelAmount <= 0)
                {
                    return 0;
                }

                return Math.Max(0, 100 - StockPercent);
            }
        }

        public decimal ShortageAmount { get; set; }

        public int MovementCount { get; set; }

        public string Status { get; set; }

        public string Terminal { get; set; }

        public string User { get; set; }

        public DateTime? LastProcessDate { get; set; }
    }

    public sealed class StockRecommendationDashboardItem
    {
        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public int? WarehouseNo { get; set; }

        public string WarehouseName { get; set; }

        public string UnitCode { get; set; }

        public decimal OnHandAmount { get; set; }

        public decimal MinLevelAmount { get; set; }

        public decimal DemandAmount { get; set; }

        public decimal SalesAmount { get; set; }

        public decimal ConsumeAmount { get; set; }

        public decimal OpenBuyingAmount { get; set; }

        public decimal OpenProductionAmount { get; set; }

        public decimal OpenSalesAmount { get; set; }

        public decimal OpenConsumeAmount { get; set; }

        public string SupplyType { get; set; }

        public decimal DailyDemandAmount { get; set; }

        public decimal TargetStockAmount { get; set; }

        public decimal ProjectedStockAmount { get; set; }

        public decimal RecommendedAmount { get; set; }

        public string RecommendationType { get; set; }

        public string RiskStatus { get; set; }

        public int Priority { get; set; }

        /// <summary>
        /// Overwrites all six derived properties on every call. Worked example: DemandAmount 300
        /// over 30 days gives a daily demand of 10. With targetDays 14 and MinLevelAmount 100, the
        /// target is 140. OnHand 50 plus OpenBuying 20, minus OpenSales 10, projects to 60. The
        /// recommended amount is then 80, SupplyType "Satinal" gives type "Satinal", and the risk
        /// is "Tamamlama Gerekli" with priority 2.
        /// </summary>
        public void Calculate(int analysisDays, int targetDays)
        {
            // An analysisDays of zero or less is treated as 1, so the division cannot fail. The
            // daily figure is rounded to four places before it is multiplied: 100 over 3 days
            // becomes 33.3333.
            DailyDemandAmount = Math.Round(DemandAmount / Math.Max(1, analysisDays), 4);
            decimal targetByDemand = DailyDemandAmount * Math.Max(1, targetDays);
            // MinLevelAmount acts as a floor. Even with no demand, the target never drops below
            // the minimum level.
            TargetStockAmount = Math.Max(MinLevelAmount, targetByDemand);
            // Can go negative when open sales and consumption exceed stock plus open supply. A
            // negative projection raises the recommended amount by that shortfall.
            ProjectedStockAmount = OnHandAmount + OpenBuyingAmount + OpenProductionAmount - OpenSalesAmount - OpenConsumeAmount;
            // Clamped at 0, so an over-supplied item yields 0 rather than a negative suggestion.
            RecommendedAmount = Math.Max(0, TargetStockAmount - ProjectedStockAmount);

            // A zero recommendation wins over SupplyType. Otherwise SupplyType is matched exactly
            // and case-sensitively, so "satinal", null or any other value falls through to
            // "Incele".
            if (RecommendedAmount <= 0)
            {
                RecommendationType = "Yeterli";
            }
            else if (SupplyType == "Satinal")
            {
                RecommendationType = "Satinal";
            }
            else if (SupplyType == "Uret")
            {
                RecommendationType = "Uret";
            }
            else
            {
                RecommendationType = "Incele";
            }

            // Checked before the recommended amount, so a non-positive projection with positive
            // demand is always priority 1. With zero demand, a projection of -5 still gets
            // priority 2 through the recommended amount of 5. A projection of exactly 0 with a
            // zero target gets priority 3.
            if (ProjectedStockAmount <= 0 && DemandAmount > 0)
            {
                RiskStatus = "Kritik";
                Priority = 1;
            }
            else if (RecommendedAmount > 0)
            {
                RiskStatus = "Tamamlama Gerekli";
                Priority = 2;
            }
            else
            {
                RiskStatus = "Yeterli";
                Priority = 3;
            }
        }
    }

    /// <summary>
    /// Gives all seven lists an empty instance so the nested section is usable as soon as the root
    /// is built.
    /// </summary>
    public sealed class PlannedProductionDashboardData
    {
        public PlannedProductionDashboardData()
        {
            Orders = new List<PlannedProductionOrderDashboardItem>();
            Stages = new List<PlannedProductionStageDashboardItem>();
            Fiches = new List<PlannedProductionFicheDashboardItem>();
            Deviations = new List<PlannedProductionDeviationDashboardItem>();
            Barcodes = new List<PlannedProductionBarcodeDashboardItem>();
            Risks = new List<PlannedProductionRiskDashboardItem>();
            Workstations = new List<PlannedProductionWorkstationDashboardItem>();
        }

        public List<PlannedProductionOrderDashboardItem> Orders { get; set; }

        public List<PlannedProductionStageDashboardItem> Stages { get; set; }

        public List<PlannedProductionFicheDashboardItem> Fiches { get; set; }

        public List<PlannedProductionDeviationDashboardItem> Deviations { get; set; }

        public List<PlannedProductionBarcodeDashboardItem> Barcodes { get; set; }

        public List<PlannedProductionRiskDashboardItem> Risks { get; set; }

        public List<PlannedProductionWorkstationDashboardItem> Workstations { get; set; }
    }

    public sealed class PlannedProductionOrderDashboardItem
    {
        public int LogicalRef { get; set; }

        public string FicheNo { get; set; }

        public DateTime Date { get; set; }

        public string Status { get; set; }

        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public decimal PlannedAmount { get; set; }

        public decimal ActualAmount { get; set; }

        /// <summary>
        /// CompletionRate and FlowRate are stored as given. They are not recomputed from
        /// PlannedAmount, ActualAmount or the step counts.
        /// </summary>
        public decimal CompletionRate { get; set; }

        public decimal FlowRate { get; set; }

        public string RoutingName { get; set; }

        public string LogoStatus { get; set; }

        /// <summary>
        /// AgeDays and the two step counts are independent inputs. Nothing checks that
        /// CompletedSteps stays within TotalSteps.
        /// </summary>
        public int AgeDays { get; set; }

        public int TotalSteps { get; set; }

        public int CompletedSteps { get; set; }
    }

    public sealed class PlannedProductionStageDashboardItem
    {
        public string Stage { get; set; }

        /// <summary>
        /// Nothing enforces that FicheCount equals the sum of the waiting, running, completed and
        /// transferred counts.
        /// </summary>
        public int FicheCount { get; set; }

        public int WaitingCount { get; set; }

        public int RunningCount { get; set; }

        public int CompletedCount { get; set; }

        public int TransferredCount { get; set; }

        public decimal PlannedAmount { get; set; }

        public decimal ActualAmount { get; set; }

        public decimal CompletionRate { get; set; }
    }

    public sealed class PlannedProductionFicheDashboardItem
    {
        public string Stage { get; set; }

        public string FicheNo { get; set; }

        public string Status { get; set; }

        public DateTime Date { get; set; }

        public string Terminal { get; set; }

        public string SourceName { get; set; }

        public string DestinationName { get; set; }

        public string Workstation { get; set; }

        public string Operation { get; set; }
    }

    public sealed class PlannedProductionDeviationDashboardItem
    {
        public string Stage { get; set; }

        public string FicheNo { get; set; }

        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public decimal PlannedAmount { get; set; }

        public decimal ActualAmount { get; set; }

        /// <summary>
        /// Stored as supplied rather than derived as PlannedAmount minus ActualAmount, so it can
        /// disagree with those two.
        /// </summary>
        public decimal RemainingAmount { get; set; }

        public string UnitCode { get; set; }
    }

    public sealed class PlannedProductionBarcodeDashboardItem
    {
        public DateTime ProcessDate { get; set; }

        public string FicheNo { get; set; }

        public string Barcode { get; set; }

        public string BarcodeKind { get; set; }

        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public decimal Amount { get; set; }

        public string Terminal { get; set; }

        public string User { get; set; }
    }

    public sealed class PlannedProductionRiskDashboardItem
    {
        /// <summary>
        /// Priority is an int carried alongside the Severity text. This class does not tie the two
        /// together.
        /// </summary>
        public int Priority { get; set; }

        public string Severity { get; set; }

        public string Category { get; set; }

        public string FicheNo { get; set; }

        public string Description { get; set; }

        public int AgeDays { get; set; }

        public string Workstation { get; set; }

        public string Operation { get; set; }
    }

    public sealed class PlannedProductionWorkstationDashboardItem
    {
        public string Workstation { get; set; }

        public int TotalCount { get; set; }

        public int WaitingCount { get; set; }

        public int RunningCount { get; set; }

        public int CompletedCount { get; set; }

        /// <summary>
        /// DelayCount is a separate tally. It need not fall within TotalCount or match the waiting
        /// and running counts.
        /// </summary>
        public int DelayCount { get; set; }

        /// <summary>
        /// Hours are decimal, so partial hours keep their fraction.
        /// </summary>
        public decimal PlannedHours { get; set; }

        public decimal ActualHours { get; set; }
    }

    /// <summary>
    /// Internal, so only this assembly can use it. It holds one count, and no code here copies it
    /// into OperationDashboardData.MaterialTotalCount.
    /// </summary>
    internal sealed class MaterialTotalCountResult
    {
        public int MaterialCount { get; set; }
    }
}
