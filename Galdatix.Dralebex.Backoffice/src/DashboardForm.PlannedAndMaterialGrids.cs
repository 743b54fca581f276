/*
 * Sets up and fills the grids of a dashboard form's planned-production, material-status and
 * stock-recommendation views. The configure methods rebuild the column sets of the planned grids,
 * binding each column to a property name of the row objects and adding a filter row, while the
 * create methods build side-by-side panels that host some of these grids. Each bind method first
 * runs an ensure step that places the right grids in the group panels, then assigns data sources
 * and writes a summary to the status bar caption. The material-status and stock-recommendation
 * views share the same four host panels and the alert and performance grids, so the ensure step
 * must run on every bind to swap the columns and contents back.
 */
using DevExpress.XtraGrid.Columns;
using Galdatix.Dralebex.Backoffice.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class DashboardForm : DevExpress.XtraEditors.XtraForm, IBaseView
    {
        /// <summary>
        /// Clearing first makes the method repeatable: a second call replaces the columns instead
        /// of appending a second set. Each first argument of AddVisible is a property name that the
        /// bound stage rows must expose, and the second is the header caption.
        /// </summary>
        private void configurePlannedStagesGrid()
        {
            plannedStagesGridView.Columns.Clear();
            plannedStagesGridView.Columns.AddVisible("Stage", EntityResources.DASHBOARD_STAGE);
            plannedStagesGridView.Columns.AddVisible("FicheCount", EntityResources.DASHBOARD_DOCUMENT);
            plannedStagesGridView.Columns.AddVisible("WaitingCount", EntityResources.DASHBOARD_WAITING);
            plannedStagesGridView.Columns.AddVisible("RunningCount", EntityResources.DASHBOARD_IN_PROGRESS);
            plannedStagesGridView.Columns.AddVisible("CompletedCount", EntityResources.DASHBOARD_COMPLETED);
            plannedStagesGridView.Columns.AddVisible("TransferredCount", EntityResources.DASHBOARD_TRANSFERRED);

            // The completion column is added last and kept in a variable so it can get the
            // progress-bar editor. With a 0 to 100 range and percent view, a CompletionRate of 75
            // paints a bar three quarters full titled 75%, so the rate is expected on that scale
            // rather than as a fraction.
            var completionColumn = plannedStagesGridView.Columns.AddVisible("CompletionRate", EntityResources.DASHBOARD_COMPLETION);
            configureProgressColumn(plannedStagesGridControl, completionColumn);
            configureGridFilterRow(plannedStagesGridView);
        }

        /// <summary>
        /// Registering the editor in the grid's RepositoryItems ties it to that grid, and setting
        /// ColumnEdit makes every cell of the column draw with it. Each call builds a new editor,
        /// so calling this again for the same grid adds another repository item.
        /// </summary>
        private void configureProgressColumn(DevExpress.XtraGrid.GridControl grid, DevExpress.XtraGrid.Columns.GridColumn column)
        {
            var progressBar = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar
            {
                Minimum = 0,
                Maximum = 100,
                ShowTitle = true,
                PercentView = true
            };

            grid.RepositoryItems.Add(progressBar);
            column.ColumnEdit = progressBar;
            column.Width = 90;
        }

        /// <summary>
        /// Rows bound here need Stage, FicheNo, Status, Terminal, Workstation, Operation,
        /// SourceName, DestinationName and Date properties; the grid only shows them and computes
        /// nothing.
        /// </summary>
        private void configurePlannedFichesGrid()
        {
            plannedFichesGridView.Columns.Clear();
            plannedFichesGridView.Columns.AddVisible("Stage", EntityResources.DASHBOARD_STAGE);
            plannedFichesGridView.Columns.AddVisible("FicheNo", EntityResources.DASHBOARD_DOCUMENT_NO);
            plannedFichesGridView.Columns.AddVisible("Status", EntityResources.DASHBOARD_STATUS);
            plannedFichesGridView.Columns.AddVisible("Terminal", EntityResources.DASHBOARD_TERMINAL);
            plannedFichesGridView.Columns.AddVisible("Workstation", EntityResources.DASHBOARD_WORKSTATION);
            plannedFichesGridView.Columns.AddVisible("Operation", EntityResources.OPERATION);
            plannedFichesGridView.Columns.AddVisible("SourceName", EntityResources.SOURCE);
            plannedFichesGridView.Columns.AddVisible("DestinationName", EntityResources.DASHBOARD_TARGET);
            plannedFichesGridView.Columns.AddVisible("Date", EntityResources.DATE);
            configureGridFilterRow(plannedFichesGridView);
        }

        /// <summary>
        /// PlannedAmount, ActualAmount and RemainingAmount are shown as supplied by the data; no
        /// difference is worked out in this grid.
        /// </summary>
        private void configurePlannedDeviationsGrid()
        {
            plannedDeviationsGridView.Columns.Clear();
            plannedDeviationsGridView.Columns.AddVisible("Stage", EntityResources.DASHBOARD_STAGE);
            plannedDeviationsGridView.Columns.AddVisible("FicheNo", EntityResources.DASHBOARD_DOCUMENT_NO);
            plannedDeviationsGridView.Columns.AddVisible("ItemCode", EntityResources.DASHBOARD_MATERIAL_CODE);
            plannedDeviationsGridView.Columns.AddVisible("ItemName", EntityResources.DASHBOARD_MATERIAL);
            plannedDeviationsGridView.Columns.AddVisible("PlannedAmount", EntityResources.DASHBOARD_PLAN);
            plannedDeviationsGridView.Columns.AddVisible("ActualAmount", EntityResources.DASHBOARD_SCANNED);
            plannedDeviationsGridView.Columns.AddVisible("RemainingAmount", EntityResources.DASHBOARD_REMAINING);
            plannedDeviationsGridView.Columns.AddVisible("UnitCode", EntityResources.UNITCODE);
            configureGridFilterRow(plannedDeviationsGridView);
        }

        private void configurePlannedBarcodesGrid()
        {
            plannedBarcodesGridView.Columns.Clear();
            plannedBarcodesGridView.Columns.AddVisible("ProcessDate", EntityResources.DATE);
            plannedBarcodesGridView.Columns.AddVisible("FicheNo", EntityResources.DASHBOARD_DOCUMENT_NO);
            plannedBarcodesGridView.Columns.AddVisible("Barcode", EntityResources.DASHBOARD_BARCODE);
            plannedBarcodesGridView.Columns.AddVisible("BarcodeKind", EntityResources.DASHBOARD_TYPE);
            // ItemCode is captioned here with the material caption, whereas the deviations grid
            // gives ItemCode the material-code caption and ItemName the material caption.
            plannedBarcodesGridView.Columns.AddVisible("ItemCode", EntityResources.DASHBOARD_MATERIAL);
            plannedBarcodesGridView.Columns.AddVisible("Amount", EntityResources.AMOUNT);
            plannedBarcodesGridView.Columns.AddVisible("Terminal", EntityResources.DASHBOARD_TERMINAL);
            plannedBarcodesGridView.Columns.AddVisible("User", EntityResources.USER);
            configureGridFilterRow(plannedBarcodesGridView);
        }

        private void configurePlannedRisksGrid()
        {
            plannedRisksGridView.Columns.Clear();
            plannedRisksGridView.Columns.AddVisible("Severity", EntityResources.DASHBOARD_SEVERITY);
            plannedRisksGridView.Columns.AddVisible("Category", EntityResources.DASHBOARD_TYPE);
            // FicheNo in the risks grid uses the order-number caption, unlike the other planned
            // grids, which use the document-number caption.
            plannedRisksGridView.Columns.AddVisible("FicheNo", EntityResources.DASHBOARD_ORDER_NO);
            plannedRisksGridView.Columns.AddVisible("Description", EntityResources.DESCRIPTION);
            plannedRisksGridView.Columns.AddVisible("AgeDays", EntityResources.DASHBOARD_DAY);
            plannedRisksGridView.Columns.AddVisible("Workstation", EntityResources.DASHBOARD_WORKSTATION);
            plannedRisksGridView.Columns.AddVisible("Operation", EntityResources.OPERATION);
            configureGridFilterRow(plannedRisksGridView);
        }

        /// <summary>
        /// Like the other configure methods, this clears before adding, so it can run again without
        /// duplicating columns; PlannedHours and ActualHours are displayed as given.
        /// </summary>
        private void configurePlannedWorkstationsGrid()
        {
            plannedWorkstationsGridView.Columns.Clear();
            plannedWorkstationsGridView.Columns.AddVisible("Workstation", EntityResources.DASHBOARD_WORKSTATION);
            plannedWorkstationsGridView.Columns.AddVisible("WaitingCount", EntityResources.DASHBOARD_WAITING);
            plannedWorkstationsGridView.Columns.AddVisible("RunningCount", EntityResources.DASHBOARD_IN_PROGRESS);
            plannedWorkstationsGridView.Columns.AddVisible("CompletedCount", EntityResources.DASHBOARD_COMPLETED);
            plannedWorkstationsGridView.Columns.AddVisible("DelayCount", EntityResources.DASHBOARD_DELAYED);
            plannedWorkstationsGridView.Columns.AddVisible("PlannedHours", EntityResources.DASHBOARD_PLANNED_HOURS);
            plannedWorkstationsGridView.Columns.AddVisible("ActualHours", EntityResources.DASHBOARD_ACTUAL_HOURS);
            configureGridFilterRow(plannedWorkstationsGridView);
        }

        /// <summary>
        /// Builds a two-column row with equal 50 percent widths: workstation load on the left,
        /// planned versus actual quantities on the right. Each group keeps a 4-pixel margin only on
        /// its inner side, giving an 8-pixel gap in the middle while the outer edges stay flush.
        /// </summary>
        private TableLayoutPanel createPlannedBottomLayout()
        {
            var layout = new TableLayoutPanel
            {
                Dock = DockStyle.Fill,
                ColumnCount = 2,
                RowCount = 1,
                ColumnStyles =
                {
                    new ColumnStyle(SizeType.Percent, 50),
                    new ColumnStyle(SizeType.Percent, 50)
                }
            };

            var workstationGroup = new DevExpress.XtraEditors.GroupControl
            {
                Text = FormResources.dashboard_workstation_load,
                Dock = DockStyle.Fill,
                Margin = new Padding(0, 0, 4, 0)
            };
            // Adding the grid to this new group moves it out of any previous parent, since a
            // Windows Forms control has only one parent at a time.
            workstationGroup.Controls.Add(plannedWorkstationsGridControl);

            var deviationGroup = new DevExpress.XtraEditors.GroupControl
            {
                Text = FormResources.dashboard_planned_actual_quantity,
                Dock = DockStyle.Fill,
                Margin = new Padding(4, 0, 0, 0)
            };
            deviationGroup.Controls.Add(plannedDeviationsGridControl);

            layout.Controls.Add(workstationGroup, 0, 0);
            layout.Controls.Add(deviationGroup, 1, 0);

            return layout;
        }

        /// <summary>
        /// Builds one row of four 25 percent columns for the sold, purchased, produced and consumed
        /// lists. The two outer groups have a margin only on their inner side and the two middle
        /// ones on both sides, so every gap between neighbours is 8 pixels.
        /// </summary>
        private TableLayoutPanel createMaterialMovementLayout()
        {
            var layout = new TableLayoutPanel
            {
                Dock = DockStyle.Fill,
                ColumnCount = 4,
                RowCount = 1,
                ColumnStyles =
                {
                    new ColumnStyle(SizeType.Percent, 25),
                    new ColumnStyle(SizeType.Percent, 25),
                    new ColumnStyle(SizeType.Percent, 25),
                    new ColumnStyle(SizeType.Percent, 25)
                }
            };

            var salesGroup = new DevExpress.XtraEditors.GroupControl
            {
                Text = FormResources.dashboard_most_sold,
                Dock = DockStyle.Fill,
                Margin = new Padding(0, 0, 4, 0)
            };
            salesGroup.Controls.Add(materialSalesGridControl);

            var buyingGroup = new DevExpress.XtraEditors.GroupControl
            {
                Text = FormResources.dashboard_most_purchased,
                Dock = DockStyle.Fill,
                Margin = new Padding(4, 0, 4, 0)
            };
            buyingGroup.Controls.Add(materialBuyingGridControl);

            var productionGroup = new DevExpress.XtraEditors.GroupControl
            {
                Text = FormResources.dashboard_most_produced,
                Dock = DockStyle.Fill,
                Margin = new Padding(4, 0, 4, 0)
            };
            productionGroup.Controls.Add(materialProductionGridControl);

            var consumeGroup = new DevExpress.XtraEditors.GroupControl
            {
                Text = FormResources.dashboard_most_consumed,
                Dock = DockStyle.Fill,
                Margin = new Padding(4, 0, 0, 0)
            };
            consumeGroup.Controls.Add(materialConsumeGridControl);

            layout.Controls.Add(salesGroup, 0, 0);
            layout.Controls.Add(buyingGroup, 1, 0);
            layout.Controls.Add(productionGroup, 2, 0);
            layout.Controls.Add(consumeGroup, 3, 0);

            return layout;
        }

        /// <summary>
        /// A null argument is replaced by an empty data object so the layout and grid binding still
        /// run. The caption counts come from the whole Orders, Risks and Workstations lists, not
        /// from the rows left after a filter in the grids.
        /// </summary>
        private void bindPlannedProductionData(PlannedProductionDashboardData data)
        {
            data = data ?? new PlannedProductionDashboardData();

            // The layout step runs before any data source is assigned, so the planned grids are in
            // place when they receive their lists.
            ensurePlannedProductionLayout();
            plannedOrdersGridControl.DataSource = data.Orders;
            plannedStagesGridControl.DataSource = data.Stages;
            plannedFichesGridControl.DataSource = data.Fiches;
            plannedDeviationsGridControl.DataSource = data.Deviations;
            plannedBarcodesGridControl.DataSource = data.Barcodes;
            plannedRisksGridControl.DataSource = data.Risks;
            plannedWorkstationsGridControl.DataSource = data.Workstations;
            rowCountBarStaticItemm.Caption = string.Format(FormResources.dashboard_open_orders_0_risks_1_workstations_2, data.Orders.Count, data.Risks.Count, data.Workstations.Count);
        }

        /// <summary>
        /// Fills the material-status view: the alert grid gets Alerts, the performance grid gets
        /// NegativeStockMaterials, and the one MaterialStatuses list is split into the four
        /// movement grids and the stock grid.
        /// </summary>
        private void bindMaterialStatusData(OperationDashboardData data)
        {
            data = data ?? new OperationDashboardData();

            ensureMaterialStatusLayout();
            alertGridControl.DataSource = data.Alerts;
            performanceGridControl.DataSource = data.NegativeStockMaterials;

            // A null status list becomes an empty one, so the four movement grids and the inactive
            // count all work on zero rows.
            var statuses = data.MaterialStatuses ?? new List<MaterialStatusDashboardItem>();
            // Each movement grid keeps only items whose amount for that movement is above zero,
            // largest first. An item with SalesAmount 0 and BuyingAmount 12 appears only in the
            // buying grid, while an item with several positive amounts appears in several grids;
            // ties keep the input order because LINQ ordering is stable.
            materialSalesGridControl.DataSource = statuses
                .Where(m => m.SalesAmount > 0)
                .OrderByDescending(m => m.SalesAmount)
                .ToList();
            materialBuyingGridControl.DataSource = statuses
                .Where(m => m.BuyingAmount > 0)
                .OrderByDescending(m => m.BuyingAmount)
                .ToList();
            materialProductionGridControl.DataSource = statuses
                .Where(m => m.ProductionAmount > 0)
                .OrderByDescending(m => m.ProductionAmount)
                .ToList();
            materialConsumeGridControl.DataSource = statuses
                .Where(m => m.ConsumeAmount > 0)
                .OrderByDescending(m => m.ConsumeAmount)
                .ToList();
            // The stock grid shows every status item, ordered by materialStatusPriority, then by
            // StockPercent ascending, then ItemCode. For example Kritik at 10, Negatif at 50 and
            // Kritik at 5 come out as Negatif 50, Kritik 5, Kritik 10.
            materialStockGridControl.DataSource = (data.MaterialStatuses ?? new List<MaterialStatusDashboardItem>())
                .OrderBy(m => materialStatusPriority(m.Status))
                .ThenBy(m => m.StockPercent)
                .ThenBy(m => m.ItemCode)
                .ToList();
            // The inactive count matches the status string exactly and case-sensitively, the same
            // value that materialStatusPriority ranks as 2.
            int inactiveCount = statuses.Count(m => m.Status == "Hareketsiz");
            // The negative count is the length of NegativeStockMaterials, not the number of items
            // whose Status is Negatif, so the two figures can differ.
            int negativeCount = (data.NegativeStockMaterials ?? new List<MaterialStatusDashboardItem>()).Count;
            rowCountBarStaticItemm.Caption = string.Format(FormResources.dashboard_materials_0_inactive_1_negative_2,
                data.MaterialTotalCount.ToString(SystemResources.integerFormat),
                inactiveCount.ToString(SystemResources.integerFormat),
                negativeCount.ToString(SystemResources.integerFormat));
        }

        /// <summary>
        /// Fills the stock-recommendation view. A null argument or null recommendation list becomes
        /// empty, so all grids get zero rows and the caption shows zeros.
        /// </summary>
        private void bindStockRecommendationData(OperationDashboardData data)
        {
            data = data ?? new OperationDashboardData();

            ensureStockRecommendationLayout();
            var allRecommendations = data.StockRecommendations ?? new List<StockRecommendationDashboardItem>();
            // RecommendationType is compared exactly against three values; an item with any other
            // type counts in the total and appears in the top and report grids but in none of the
            // three typed lists.
            var purchaseRecommendations = allRecommendations.Where(x => x.RecommendationType == "Satinal").ToList();
            var productionRecommendations = allRecommendations.Where(x => x.RecommendationType == "Uret").ToList();
            var reviewRecommendations = allRecommendations.Where(x => x.RecommendationType == "Incele").ToList();

            // The three summary grids are capped at 50 rows while the report grid gets the full
            // list. With 120 recommendations the top grid shows the first 50 in input order and
            // the report grid shows all 120.
            materialStatusGridControl.DataSource = allRecommendations.Take(50).ToList();
            alertGridControl.DataSource = purchaseRecommendations.Take(50).ToList();
            // Concat keeps every Uret item ahead of the Incele items before the cap, so 30 Uret
            // and 40 Incele give 30 Uret rows followed by 20 Incele rows.
            performanceGridControl.DataSource = productionRecommendations.Concat(reviewRecommendations).Take(50).ToList();
            stockRecommendationGridControl.DataSource = allRecommendations;

            // The counts come from the uncapped lists, so the caption can report more
            // recommendations than the summary grids show.
            rowCountBarStaticItemm.Caption = string.Format(FormResources.dashboard_recommendations_needed_0_purchasing_1_production_2_review_3,
                allRecommendations.Count,
                purchaseRecommendations.Count,
                productionRecommendations.Count,
                reviewRecommendations.Count);
        }

        /// <summary>
        /// Gives the sort rank used by the material stock grid, where lower ranks come first. A
        /// null or unknown status falls to the default branch and ranks 4, after every named
        /// status.
        /// </summary>
        private static int materialStatusPriority(string status)
        {
            switch (status)
            {
                case "Negatif":
                    return 0;
                case "Kritik":
                    return 1;
                case "Hareketsiz":
                    return 2;
                case "Stoksuz":
                    return 3;
                default:
                    return 4;
            }
        }

        /// <summary>
        /// Puts the material-status grids back into the four shared panels and sets their titles on
        /// each call. The Contains checks skip the clear when a panel already holds the expected
        /// grid, so repeated binds do not rebuild it, while a panel still holding a recommendation
        /// grid is emptied and refilled.
        /// </summary>
        private void ensureMaterialStatusLayout()
        {
            groupControl5.Text = FormResources.dashboard_material_stock;
            if (!groupControl5.Controls.Contains(materialStockGridControl))
            {
                groupControl5.Controls.Clear();
                groupControl5.Controls.Add(materialStockGridControl);
            }

            alertSideGroup.Text = FormResources.dashboard_stock_requiring_action;
            // The alert grid's columns are reset on every call, outside the Contains check,
            // because the recommendation view gives this same grid its own columns.
            configureMaterialCriticalStockGrid();
            if (!alertSideGroup.Controls.Contains(alertGridControl))
            {
                alertSideGroup.Controls.Clear();
                alertSideGroup.Controls.Add(alertGridControl);
            }

            performanceSideGroup.Text = FormResources.dashboard_negative_stock;
            // The performance grid is shared with the recommendation view in the same way, so its
            // columns are reset here every time as well.
            configureNegativeStockGrid();
            if (!performanceSideGroup.Controls.Contains(performanceGridControl))
            {
                performanceSideGroup.Controls.Clear();
                performanceSideGroup.Controls.Add(performanceGridControl);
            }

            // The movement panel replaces whatever groupControl4 held, such as the recommendation
            // report grid.
            groupControl4.Text = FormResources.dashboard_material_movement_lists;
            if (!groupControl4.Controls.Contains(materialMovementLayout))
            {
                groupControl4.Controls.Clear();
                groupControl4.Controls.Add(materialMovementLayout);
            }
        }

        /// <summary>
        /// Unlike the material-status version, this clears and refills all four panels on every
        /// call without checking what they hold. The first three grids are configured with true and
        /// the report grid with false.
        /// </summary>
        private void ensureStockRecommendationLayout()
        {
            groupControl5.Text = FormResources.dashboard_priority_replenishment_recommendations;
            configureStockRecommendationGrid(materialStatusGridView, true);
            // groupControl5 now hosts materialStatusGridControl in place of the material stock
            // grid, and the material-status view swaps it back through its Contains check.
            groupControl5.Controls.Clear();
            groupControl5.Controls.Add(materialStatusGridControl);

            alertSideGroup.Text = FormResources.dashboard_purchasing_recommendations;
            configureStockRecommendationGrid(alertGridView, true);
            alertSideGroup.Controls.Clear();
            alertSideGroup.Controls.Add(alertGridControl);

            performanceSideGroup.Text = FormResources.dashboard_production_and_review_recommendations;
            configureStockRecommendationGrid(performanceGridView, true);
            performanceSideGroup.Controls.Clear();
            performanceSideGroup.Controls.Add(performanceGridControl);

            groupControl4.Text = FormResources.dashboard_replenishment_recommendation_report;
            configureStockRecommendationGrid(stockRecommendationGridView, false);
            groupControl4.Controls.Clear();
            groupControl4.Controls.Add(stockRecommendationGridControl);
        }
    }
}
