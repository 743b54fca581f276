/*
 * Runs the operations dashboard form: a profile selector, date and material filters, a KPI area,
 * grids and a chart, with user actions sent out as events through ApplicationForm.RaiseEvent and
 * results pushed back in through BindOperationData, BindMaterialWarehouses, InstantDataSource and
 * ChartDataSource. BindOperationData always binds the KPIs, then picks one binding path from the
 * selected profile type. alertGridControl and performanceGridControl serve several profiles, so
 * their column sets are rebuilt whenever the layout for a profile is applied. Grids come from
 * createGrid, and each configure method clears the columns, adds them in display order and then
 * calls configureGridFilterRow. A timer raises RefreshData every RefreshTime minutes and is
 * stopped when the form starts closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public partial class DashboardForm : DevExpress.XtraEditors.XtraForm, IBaseView
    {
        /// <summary>
        /// The item order of chartTypeComboBoxEdit follows these values (PrepareChart parses the
        /// selected index).
        /// </summary>
        public enum ChartType
        {
            /// <summary>
            /// The explicit numbers keep each member equal to its position in the chart type combo.
            /// Reordering the members or the combo items would change which chart a given selected
            /// index picks.
            /// </summary>
            TotalOrder = 0,
            DailyOrderStatus = 1,
            DailyLabel = 2
        }

        /// <summary>
        /// Holds one entry of the profile combo. Its properties have private setters, so an option
        /// does not change after it is built.
        /// </summary>
        public sealed class OperationDashboardProfileOption
        {
            public OperationDashboardProfileOption(string code, string caption, OperationDashboardProfileType profileType)
            {
                Code = code;
                Caption = caption;
                ProfileType = profileType;
            }

            public string Code { get; private set; }
            public string Caption { get; private set; }
            /// <summary>
            /// ProfileType is the value that BindOperationData switches on and that
            /// updateMaterialFilterVisibility reads to decide which filters to show. Code and
            /// Caption play no part in either decision.
            /// </summary>
            public OperationDashboardProfileType ProfileType { get; private set; }
            /// <summary>
            /// A combo box shows each item's ToString, so the user sees Caption while Code and
            /// ProfileType stay hidden.
            /// </summary>
            public override string ToString() => Caption;
        }

        /// <summary>
        /// Holds one entry of the date range preset combo. setCustomDateRangeSelected finds the
        /// CUSTOM entry by an exact, case-sensitive comparison on Code.
        /// </summary>
        private sealed class DashboardDateRangeOption
        {
            public DashboardDateRangeOption(string code, string caption)
            {
                Code = code;
                Caption = caption;
            }

            public string Code { get; private set; }
            public string Caption { get; private set; }
            public override string ToString() => Caption;
        }

        private List<OperationDashboardProfileOption> dashboardProfiles;
        /// <summary>
        /// SelectedDateFrom, SelectedDateTo, SelectedMaterialWarehouseSourceIndex,
        /// MaterialCriticalBaseAmount and TargetStockDays read these editors with no null check, so
        /// the editors must exist before any of those properties are read.
        /// </summary>
        private ComboBoxEdit dashboardProfileComboBoxEdit;
        private ComboBoxEdit dashboardDateRangeComboBoxEdit;
        private DateEdit dashboardDateFromEdit;
        private DateEdit dashboardDateToEdit;
        private ComboBoxEdit materialWarehouseComboBoxEdit;
        private SpinEdit materialCriticalBaseAmountSpinEdit;
        private SpinEdit targetStockDaysSpinEdit;
        private LabelControl dashboardDateRangeLabel;
        private LabelControl dashboardDateFromLabel;
        private LabelControl dashboardDateToLabel;
        private LabelControl materialWarehouseLabel;
        private LabelControl materialCriticalBaseAmountLabel;
        private LabelControl targetStockDaysLabel;
        private TableLayoutPanel kpiTableLayoutPanel;
        private TableLayoutPanel productionOverviewLayout;
        /// <summary>
        /// ensureMaterialStatusLayout puts this panel into groupControl4 when it is missing, so it
        /// must be assigned before the material status profile is bound.
        /// </summary>
        private TableLayoutPanel materialMovementLayout;
        private TableLayoutPanel plannedBottomLayout;
        /// <summary>
        /// These two groups host different grids depending on the active profile. The ensure-layout
        /// methods swap their children and captions.
        /// </summary>
        private GroupControl alertSideGroup;
        private GroupControl performanceSideGroup;
        /// <summary>
        /// Each grid control is paired with the view of the same prefix in the next field.
        /// alertGridControl, performanceGridControl and materialStatusGridControl change what they
        /// show between profiles, while the planned and material movement grids each keep one
        /// purpose.
        /// </summary>
        private GridControl alertGridControl, productionItemsGridControl, performanceGridControl, materialStatusGridControl, materialStockGridControl,
            materialSalesGridControl, materialBuyingGridControl, materialProductionGridControl, materialConsumeGridControl, stockRecommendationGridControl,
            plannedOrdersGridControl, plannedStagesGridControl, plannedFichesGridControl, plannedDeviationsGridControl, plannedBarcodesGridControl,
            plannedRisksGridControl, plannedWorkstationsGridControl;
        /// <summary>
        /// The configure methods in this class rebuild the columns of these views by clearing them
        /// and adding fresh ones, so a view only ever holds the column set it was given last.
        /// </summary>
        private GridView alertGridView, productionItemsGridView, performanceGridView, materialStatusGridView, materialStockGridView,
            materialSalesGridView, materialBuyingGridView, materialProductionGridView, materialConsumeGridView, stockRecommendationGridView,
            plannedOrdersGridView, plannedStagesGridView, plannedFichesGridView, plannedDeviationsGridView, plannedBarcodesGridView,
            plannedRisksGridView, plannedWorkstationsGridView;
        /// <summary>
        /// This flag is true only while setCustomDateRangeSelected is switching the preset combo.
        /// dashboardDateEdit_EditValueChanged returns early while it is set.
        /// </summary>
        private bool isUpdatingDateRange;
        /// <summary>
        /// This flag is true only while BindMaterialWarehouses replaces the combo items and selects
        /// the first item.
        /// </summary>
        private bool isBindingMaterialWarehouses;

        public DashboardForm()
        {
            InitializeComponent();
            LocalizationManager.LocalizateForm(this, "tr");
            configureOperationalLayout();
            // Assigning through the setter starts the timer only when the configured value is
            // positive. refreshTimer is created by InitializeComponent, so this assignment has to
            // come after that call.
            RefreshTime = ApplicationVariables.DashboardRefreshTime;
        }

        public Common.Enums.ShowTypes ShowTypes { get; set; }

        /// <summary>
        /// Gives null when the combo has not been created or when its selected item is not a
        /// profile option. BindOperationData then falls back to General, and
        /// updateMaterialFilterVisibility uses its settings for no selection.
        /// </summary>
        public OperationDashboardProfileOption SelectedOperationDashboardProfile =>
            dashboardProfileComboBoxEdit == null ? null : dashboardProfileComboBoxEdit.SelectedItem as OperationDashboardProfileOption;

        /// <summary>
        /// .Date drops the time part, so an editor value of 14:30 on a given day returns midnight
        /// of that day. SelectedDateTo does the same for the upper bound.
        /// </summary>
        public DateTime SelectedDateFrom => dashboardDateFromEdit.DateTime.Date;

        public DateTime SelectedDateTo => dashboardDateToEdit.DateTime.Date;

        /// <summary>
        /// The "all warehouses" row (SourceIndex -1) and no selection both give null.
        /// </summary>
        public int? SelectedMaterialWarehouseSourceIndex
        {
            get
            {
                OperationDashboardWarehouse warehouse = materialWarehouseComboBoxEdit.SelectedItem as OperationDashboardWarehouse;
                // For example, a warehouse with SourceIndex 3 gives 3, while the row with
                // SourceIndex -1 gives null, the same as having no selection.
                return warehouse == null || warehouse.SourceIndex == -1 ? (int?)null : warehouse.SourceIndex;
            }
        }

        public decimal MaterialCriticalBaseAmount => materialCriticalBaseAmountSpinEdit.Value;

        /// <summary>
        /// The cast truncates any fraction of the spin value, so 30.9 becomes 30.
        /// </summary>
        public int TargetStockDays => (int)targetStockDaysSpinEdit.Value;

        public DashboardInstantStatisticalResult[] InstantDataSource
        {
            // The getter casts the grid's DataSource back to the array type, so it returns null
            // when nothing is bound. It works only while the grid holds a
            // DashboardInstantStatisticalResult array.
            get { return (DashboardInstantStatisticalResult[])instantResultsGridControl.DataSource; }
            set { instantResultsGridControl.DataSource = value; }
        }

        public object ChartDataSource
        {
            get { return chartControl.DataSource; }
            set { chartControl.DataSource = value; }
        }

        /// <summary>
        /// Minutes between automatic refreshes; 0 or less stops them.
        /// </summary>
        public int RefreshTime
        {
            set
            {
                // Stopping first means a new value restarts the countdown from zero, and a value
                // of 0 or less leaves the timer stopped.
                refreshTimer.Stop();
                if (value > 0)
                {
                    // The timer interval is in milliseconds, so for example 5 minutes gives 5 *
                    // 60000 = 300000.
                    refreshTimer.Interval = value * 60000;
                    refreshTimer.Start();
                }
            }
        }

        /// <summary>
        /// Every event below is raised through ApplicationForm.RaiseEvent and never by invoking the
        /// delegate directly. The handlers belong to whatever code owns this view.
        /// </summary>
        public event Action ClosedView;
        public event Action ClosingView;
        public event Action RefreshData;
        public event Action ShowRefreshTime;
        public event Action<DashboardInstantStatisticalResult> InspectOrder;
        /// <summary>
        /// The int argument is the LogicalRef of the focused planned production order row.
        /// </summary>
        public event Action<int> InspectPlannedProductionOrder;
        public event Action<OperationDashboardProfileOption> OperationDashboardProfileChanged;
        public event Action OperationDashboardFilterChanged;

        public void BindMaterialWarehouses(IList<OperationDashboardWarehouse> warehouses)
        {
            // The flag stays true only for the refill below and is cleared once a selection has
            // been made.
            isBindingMaterialWarehouses = true;
            materialWarehouseComboBoxEdit.Properties.Items.Clear();
            // A null list is treated as empty. Cast<object> is there because AddRange takes an
            // object array.
            materialWarehouseComboBoxEdit.Properties.Items.AddRange((warehouses ?? new List<OperationDashboardWarehouse>()).Cast<object>().ToArray());
            // The first item is selected when any exist. An empty list leaves the selection at -1,
            // which SelectedMaterialWarehouseSourceIndex reports as null.
            materialWarehouseComboBoxEdit.SelectedIndex = materialWarehouseComboBoxEdit.Properties.Items.Count > 0 ? 0 : -1;
            isBindingMaterialWarehouses = false;
        }

        /// <summary>
        /// Binds the result of one load to the layout of the selected profile.
        /// </summary>
        public void BindOperationData(OperationDashboardData data)
        {
            // A null result becomes an empty instance, so the KPIs and the chosen profile's grids
            // are still rebound. The KPIs are bound for every profile before the switch.
            data = data ?? new OperationDashboardData();
            bindKpis(data.Kpis);

            OperationDashboardProfileOption profile = SelectedOperationDashboardProfile;
            // With no profile selected, the General path in the default branch is used.
            switch (profile == null ? OperationDashboardProfileType.General : profile.ProfileType)
            {
                case OperationDashboardProfileType.PlannedProduction:
                    // Only the nested PlannedProduction part is passed on, and
                    // bindPlannedProductionData replaces it with an empty instance when it is
                    // null.
                    bindPlannedProductionData(data.PlannedProduction);
                    break;
                case OperationDashboardProfileType.MaterialStatus:
                    // The material status and stock recommendation paths take the whole result,
                    // because they read several of its lists.
                    bindMaterialStatusData(data);
                    break;
                case OperationDashboardProfileType.StockRecommendation:
                    bindStockRecommendationData(data);
                    break;
                default:
                    // The default branch covers General, Production and any other profile type
                    // that has no case of its own.
                    ensureGeneralOperationLayout();
                    if (profile != null && profile.ProfileType == OperationDashboardProfileType.Production)
                    {
                        // The chart takes the empty top row of the production layout, above the
                        // production-by-material grid.
                        groupControl5.Controls.Clear();
                        // Adding chartControl here moves it out of its current parent. Cell (0, 0)
                        // is the top row of productionOverviewLayout.
                        productionOverviewLayout.Controls.Add(chartControl, 0, 0);
                        groupControl5.Controls.Add(productionOverviewLayout);
                    }
                    // In this branch the shared alert and performance grids receive the general
                    // lists, replacing the material or recommendation rows that another profile
                    // may have bound.
                    alertGridControl.DataSource = data.Alerts;
                    performanceGridControl.DataSource = data.UserPerformances;
                    productionItemsGridControl.DataSource = data.ProductionItems;
                    clearChart();
                    // With a series template, one series is created per distinct SeriesName value,
                    // with ArgumentName as the X value and Value as the point value. DataSource is
                    // assigned last, after the members are set.
                    chartControl.SeriesDataMember = "SeriesName";
                    chartControl.SeriesTemplate.ArgumentDataMember = "ArgumentName";
                    chartControl.SeriesTemplate.ValueDataMembers.Add("Value");
                    chartControl.DataSource = data.ChartPoints;
                    break;
            }
        }

        private void refreshBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both the manual refresh button and the timer tick raise the same RefreshData event,
            // so manual and automatic refreshes take the same path.
            ApplicationForm.RaiseEvent(RefreshData);
        }

        private void refreshTimeBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // This only raises the event. The interval itself changes only when something assigns
            // RefreshTime.
            ApplicationForm.RaiseEvent(ShowRefreshTime);
        }

        private void refreshTimer_Tick(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(RefreshData);
        }

        private void instantResultsGridControl_DoubleClick(object sender, EventArgs e)
        {
            // The as-cast makes row null unless the focused row is a
            // DashboardInstantStatisticalResult, and the event is raised only with a real row.
            DashboardInstantStatisticalResult row = instantResultsGridView.GetFocusedRow() as DashboardInstantStatisticalResult;
            if (row != null)
                ApplicationForm.RaiseEvent(InspectOrder, row);
        }

        private void plannedOrdersGridControl_DoubleClick(object sender, EventArgs e)
        {
            // Only the order's LogicalRef is passed on, not the row object.
            PlannedProductionOrderDashboardItem row = plannedOrdersGridView.GetFocusedRow() as PlannedProductionOrderDashboardItem;
            if (row != null)
                ApplicationForm.RaiseEvent(InspectPlannedProductionOrder, row.LogicalRef);
        }

        private void DashboardForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped before ClosingView is raised, so no tick can raise RefreshData
            // while the form is closing.
            refreshTimer.Stop();
            ApplicationForm.RaiseEvent(ClosingView);
        }

        private void DashboardForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            ApplicationForm.RaiseEvent(ClosedView);
        }

        /// <summary>
        /// Only the Visible flags of the filter editors and their labels change here, and the bound
        /// data is left untouched. For example, PlannedProduction hides all three filter groups,
        /// while StockRecommendation shows the date, material and target stock day filters.
        /// </summary>
        private void updateMaterialFilterVisibility()
        {
            // With no profile selected, the date filters stay visible and the material filters are
            // hidden.
            OperationDashboardProfileOption selected = SelectedOperationDashboardProfile;
            // Both the material status and stock recommendation profiles use the warehouse and
            // critical level filters.
            bool materialProfile = selected != null && (selected.ProfileType == OperationDashboardProfileType.MaterialStatus || selected.ProfileType == OperationDashboardProfileType.StockRecommendation);
            // Target stock days applies only to stock recommendations.
            bool stockRecommendationProfile = selected != null && selected.ProfileType == OperationDashboardProfileType.StockRecommendation;
            // The date range is hidden only for planned production. Every other profile, and no
            // selection, shows it.
            bool dateProfile = selected == null || selected.ProfileType != OperationDashboardProfileType.PlannedProduction;

            // Each control is checked for null, so a control that has not been created yet is
            // skipped instead of throwing.
            if (dashboardDateRangeLabel != null) dashboardDateRangeLabel.Visible = dateProfile;
            if (dashboardDateRangeComboBoxEdit != null) dashboardDateRangeComboBoxEdit.Visible = dateProfile;
            if (dashboardDateFromLabel != null) dashboardDateFromLabel.Visible = dateProfile;
            if (dashboardDateFromEdit != null) dashboardDateFromEdit.Visible = dateProfile;
            if (dashboardDateToLabel != null) dashboardDateToLabel.Visible = dateProfile;
            if (dashboardDateToEdit != null) dashboardDateToEdit.Visible = dateProfile;
            if (materialWarehouseLabel != null) materialWarehouseLabel.Visible = materialProfile;
            if (materialWarehouseComboBoxEdit != null) materialWarehouseComboBoxEdit.Visible = materialProfile;
            if (materialCriticalBaseAmountLabel != null) materialCriticalBaseAmountLabel.Visible = materialProfile;
            if (materialCriticalBaseAmountSpinEdit != null) materialCriticalBaseAmountSpinEdit.Visible = materialProfile;
            if (targetStockDaysLabel != null) targetStockDaysLabel.Visible = stockRecommendationProfile;
            if (targetStockDaysSpinEdit != null) targetStockDaysSpinEdit.Visible = stockRecommendationProfile;
        }

        /// <summary>
        /// Both date editors share this handler, so a change to either bound triggers it.
        /// </summary>
        private void dashboardDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // A date picked by hand must not count as a user edit while the preset combo is being
            // switched, or the filter-changed event would be raised twice.
            if (isUpdatingDateRange)
                return;

            // A manual date edit moves the preset combo to CUSTOM so it no longer shows a preset
            // range the dates don't match.
            setCustomDateRangeSelected();
            // The filter-changed event is raised after the preset combo has been moved to CUSTOM.
            ApplicationForm.RaiseEvent(OperationDashboardFilterChanged);
        }

        private void setCustomDateRangeSelected()
        {
            // Before the preset combo exists there is nothing to switch.
            if (dashboardDateRangeComboBoxEdit == null)
                return;

            DashboardDateRangeOption selected = dashboardDateRangeComboBoxEdit.SelectedItem as DashboardDateRangeOption;
            // If CUSTOM is already selected, leave it alone, which avoids another selection
            // change.
            if (selected != null && selected.Code == "CUSTOM")
                return;

            // Combo items are stored as objects, so OfType picks out the option entries and skips
            // any other kind of item.
            DashboardDateRangeOption custom = dashboardDateRangeComboBoxEdit.Properties.Items
                .Cast<object>()
                .OfType<DashboardDateRangeOption>()
                .FirstOrDefault(o => o.Code == "CUSTOM");
            // If the list has no CUSTOM item, the current selection stays as it is.
            if (custom == null)
                return;

            // The flag is set while the combo changes, so a date change triggered by that switch
            // returns early in dashboardDateEdit_EditValueChanged.
            isUpdatingDateRange = true;
            dashboardDateRangeComboBoxEdit.SelectedItem = custom;
            isUpdatingDateRange = false;
        }

        /// <summary>
        /// The view is handed back through the out parameter so the caller can keep the grid and
        /// its view in paired fields.
        /// </summary>
        private DevExpress.XtraGrid.GridControl createGrid(out DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            DevExpress.XtraGrid.GridControl grid = new DevExpress.XtraGrid.GridControl();
            view = new DevExpress.XtraGrid.Views.Grid.GridView();
            // Fill docking makes the grid take up the whole group control or table cell it is
            // added to.
            grid.Dock = DockStyle.Fill;
            grid.MainView = view;
            // The view is registered in the view collection as well as set as the main view.
            grid.ViewCollection.Add(view);
            // The dashboard grids are read-only. Values are shaped for display through the
            // CustomColumnDisplayText handler.
            view.OptionsBehavior.Editable = false;
            view.CustomColumnDisplayText += dashboardGridView_CustomColumnDisplayText;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsView.ShowIndicator = false;
            // Turning off the focused cell appearance means a click highlights the row rather than
            // a single cell.
            view.OptionsSelection.EnableAppearanceFocusedCell = false;
            // The new view has no columns yet, so only the view options take effect here. The
            // Contains condition is applied when the columns are configured.
            configureGridFilterRow(view);
            return grid;
        }

        private void configureGridFilterRow(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            // A null view is ignored, so a view that has not been created yet does not cause an
            // error.
            if (view == null)
                return;

            view.OptionsCustomization.AllowFilter = true;
            // The auto filter row shows a filter cell above each column, and AllowFilter has to be
            // on for that row to filter.
            view.OptionsView.ShowAutoFilterRow = true;
            // The find panel stays hidden until it is opened. The prompt only shows while the
            // search box is empty.
            view.OptionsFind.AlwaysVisible = false;
            view.OptionsFind.FindNullPrompt = Properties.FormResources.dashboard_search;

            // Only columns that exist at this point are covered, so this must run after the
            // columns are added. That is why every configure method calls it last.
            foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.Columns)
            {
                // Text columns filter by substring, so typing part of a code or name finds it.
                // Other column types keep the grid's default condition.
                if (column.ColumnType == typeof(string))
                    column.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            }
        }

        private void configureAlertGrid()
        {
            // alertGridView is shared with the critical stock view, so the old columns are cleared
            // before the set is rebuilt.
            alertGridView.Columns.Clear();
            // These field names must match properties of the rows bound from data.Alerts, or their
            // columns stay empty.
            alertGridView.Columns.AddVisible("PriorityText", Properties.EntityResources.DASHBOARD_PRIORITY);
            alertGridView.Columns.AddVisible("ModuleName", Properties.EntityResources.DASHBOARD_MODULE);
            alertGridView.Columns.AddVisible("FicheNo", Properties.EntityResources.DASHBOARD_DOCUMENT_ORDER_NO);
            alertGridView.Columns.AddVisible("Description", Properties.EntityResources.DESCRIPTION);
            alertGridView.Columns.AddVisible("WaitingTime", Properties.EntityResources.DURATION);
            alertGridView.Columns.AddVisible("Responsible", Properties.EntityResources.DASHBOARD_TERMINAL);
            alertGridView.Columns.AddVisible("User", Properties.EntityResources.USER);
            configureGridFilterRow(alertGridView);
        }

        private void configureMaterialCriticalStockGrid()
        {
            // This uses the same view and field names as the alert grid, with different captions.
            // FicheNo shows the material code, Description the material, WaitingTime the stock,
            // and Responsible the warehouse critical level.
            alertGridView.Columns.Clear();
            // The status comes first, then the material code and name, so rows needing action can
            // be spotted by status.
            alertGridView.Columns.AddVisible("PriorityText", Properties.EntityResources.DASHBOARD_STATUS);
            alertGridView.Columns.AddVisible("FicheNo", Properties.EntityResources.DASHBOARD_MATERIAL_CODE);
            alertGridView.Columns.AddVisible("Description", Properties.EntityResources.DASHBOARD_MATERIAL);
            alertGridView.Columns.AddVisible("WaitingTime", Properties.EntityResources.DASHBOARD_STOCK);
            alertGridView.Columns.AddVisible("Responsible", Properties.EntityResources.DASHBOARD_WAREHOUSE_STOCK_CRITICAL_LEVEL);
            configureGridFilterRow(alertGridView);
        }

        private void configurePerformanceGrid()
        {
            performanceGridView.Columns.Clear();
            // These columns match the rows of data.UserPerformances, which BindOperationData binds
            // to this grid in the general path.
            performanceGridView.Columns.AddVisible("Terminal", Properties.EntityResources.DASHBOARD_TERMINAL);
            performanceGridView.Columns.AddVisible("User", Properties.EntityResources.USER);
            performanceGridView.Columns.AddVisible("ModuleName", Properties.EntityResources.DASHBOARD_MODULE);
            performanceGridView.Columns.AddVisible("TransactionCount", Properties.EntityResources.DASHBOARD_SCAN_COUNT);
            performanceGridView.Columns.AddVisible("OrderCount", Properties.EntityResources.DASHBOARD_ORDER_DOCUMENT);
            performanceGridView.Columns.AddVisible("EanCount", Properties.EntityResources.DASHBOARD_EAN);
            performanceGridView.Columns.AddVisible("SerialLotCount", Properties.EntityResources.DASHBOARD_SERIAL_LOT);
            performanceGridView.Columns.AddVisible("LastProcessTime", Properties.EntityResources.DASHBOARD_LAST_TRANSACTION);
            configureGridFilterRow(performanceGridView);
        }

        private void configureNegativeStockGrid()
        {
            // performanceGridView is shared with the terminal performance view. Clearing first
            // stops the two column sets from mixing.
            performanceGridView.Columns.Clear();
            // These columns match data.NegativeStockMaterials, which bindMaterialStatusData binds
            // to performanceGridControl.
            performanceGridView.Columns.AddVisible("ItemCode", Properties.EntityResources.DASHBOARD_MATERIAL_CODE);
            performanceGridView.Columns.AddVisible("ItemName", Properties.EntityResources.DASHBOARD_MATERIAL);
            performanceGridView.Columns.AddVisible("WarehouseName", Properties.EntityResources.SOURCENAME);
            performanceGridView.Columns.AddVisible("OnHandAmount", Properties.EntityResources.DASHBOARD_STOCK_2);
            performanceGridView.Columns.AddVisible("UnitCode", Properties.EntityResources.UNITCODE);
            performanceGridView.Columns.AddVisible("LastProcessDate", Properties.EntityResources.DASHBOARD_LAST_MOVEMENT);
            performanceGridView.Columns.AddVisible("Terminal", Properties.EntityResources.DASHBOARD_TERMINAL);
            performanceGridView.Columns.AddVisible("User", Properties.EntityResources.USER);
            performanceGridView.Columns.AddVisible("Status", Properties.EntityResources.DASHBOARD_STATUS);
            configureGridFilterRow(performanceGridView);
        }

        private void configureMaterialStatusGrid()
        {
            // In the recommendation profile this view gets recommendation columns from
            // ensureStockRecommendationLayout, and this method restores the material status column
            // set.
            materialStatusGridView.Columns.Clear();
            materialStatusGridView.Columns.AddVisible("ItemCode", Properties.EntityResources.DASHBOARD_MATERIAL_CODE);
            materialStatusGridView.Columns.AddVisible("ItemName", Properties.EntityResources.DASHBOARD_MATERIAL);
            materialStatusGridView.Columns.AddVisible("WarehouseName", Properties.EntityResources.SOURCENAME);
            materialStatusGridView.Columns.AddVisible("ProductionAmount", Properties.EntityResources.DASHBOARD_PRODUCTION);
            materialStatusGridView.Columns.AddVisible("SalesAmount", Properties.EntityResources.DASHBOARD_SALES);
            materialStatusGridView.Columns.AddVisible("BuyingAmount", Properties.EntityResources.DASHBOARD_PURCHASING);
            materialStatusGridView.Columns.AddVisible("ConsumeAmount", Properties.EntityResources.DASHBOARD_CONSUMPTION);
            materialStatusGridView.Columns.AddVisible("TotalAmount", Properties.EntityResources.DASHBOARD_TOTAL_MOVEMENT);
            materialStatusGridView.Columns.AddVisible("OnHandAmount", Properties.EntityResources.DASHBOARD_STOCK_2);
            materialStatusGridView.Columns.AddVisible("MinLevelAmount", Properties.EntityResources.DASHBOARD_CRITICAL_LEVEL);
            materialStatusGridView.Columns.AddVisible("StockPercent", Properties.EntityResources.DASHBOARD_COVERAGE);
            materialStatusGridView.Columns.AddVisible("RequiredPercent", Properties.EntityResources.DASHBOARD_REQUIRED);
            materialStatusGridView.Columns.AddVisible("ShortageAmount", Properties.EntityResources.DASHBOARD_SHORTAGE_QUANTITY);
            materialStatusGridView.Columns.AddVisible("UnitCode", Properties.EntityResources.UNITCODE);
            materialStatusGridView.Columns.AddVisible("Status", Properties.EntityResources.DASHBOARD_STATUS);
            materialStatusGridView.Columns.AddVisible("MovementCount", Properties.EntityResources.DASHBOARD_MOVEMENT);
            materialStatusGridView.Columns.AddVisible("LastProcessDate", Properties.EntityResources.DASHBOARD_LAST_MOVEMENT);
            materialStatusGridView.Columns.AddVisible("Terminal", Properties.EntityResources.DASHBOARD_TERMINAL);
            materialStatusGridView.Columns.AddVisible("User", Properties.EntityResources.USER);
            configureGridFilterRow(materialStatusGridView);
        }

        private void configureMaterialStockGrid()
        {
            // This grid shows MaterialStatuses after bindMaterialStatusData sorts them by status
            // priority, then StockPercent, then ItemCode.
            materialStockGridView.Columns.Clear();
            materialStockGridView.Columns.AddVisible("ItemCode", Properties.EntityResources.DASHBOARD_MATERIAL_CODE);
            materialStockGridView.Columns.AddVisible("ItemName", Properties.EntityResources.DASHBOARD_MATERIAL);
            materialStockGridView.Columns.AddVisible("WarehouseName", Properties.EntityResources.SOURCENAME);
            materialStockGridView.Columns.AddVisible("OnHandAmount", Properties.EntityResources.DASHBOARD_STOCK_2);
            materialStockGridView.Columns.AddVisible("MinLevelAmount", Properties.EntityResources.DASHBOARD_CRITICAL_LEVEL);
            materialStockGridView.Columns.AddVisible("StockPercent", Properties.EntityResources.DASHBOARD_COVERAGE);
            materialStockGridView.Columns.AddVisible("RequiredPercent", Properties.EntityResources.DASHBOARD_REQUIRED);
            materialStockGridView.Columns.AddVisible("ShortageAmount", Properties.EntityResources.DASHBOARD_SHORTAGE_QUANTITY);
            materialStockGridView.Columns.AddVisible("UnitCode", Properties.EntityResources.UNITCODE);
            materialStockGridView.Columns.AddVisible("Status", Properties.EntityResources.DASHBOARD_STATUS);
            materialStockGridView.Columns.AddVisible("LastProcessDate", Properties.EntityResources.DASHBOARD_LAST_MOVEMENT);
            materialStockGridView.Columns.AddVisible("Terminal", Properties.EntityResources.DASHBOARD_TERMINAL);
            materialStockGridView.Columns.AddVisible("User", Properties.EntityResources.USER);
            configureGridFilterRow(materialStockGridView);
        }

        /// <summary>
        /// The movement grids differ only in the amount column, which goes fourth between warehouse
        /// and unit. The caller supplies its field name and caption.
        /// </summary>
        private void configureMaterialMovementGrid(DevExpress.XtraGrid.Views.Grid.GridView view, string amountFieldName, string amountCaption)
        {
            // For example, passing SalesAmount gives ItemCode, ItemName, WarehouseName,
            // SalesAmount, UnitCode, OnHandAmount, Terminal and User, which matches the field that
            // bindMaterialStatusData filters and sorts the sales list by.
            view.Columns.Clear();
            view.Columns.AddVisible("ItemCode", Properties.EntityResources.DASHBOARD_MATERIAL_CODE);
            view.Columns.AddVisible("ItemName", Properties.EntityResources.DASHBOARD_MATERIAL);
            view.Columns.AddVisible("WarehouseName", Properties.EntityResources.SOURCENAME);
            view.Columns.AddVisible(amountFieldName, amountCaption);
            view.Columns.AddVisible("UnitCode", Properties.EntityResources.UNITCODE);
            view.Columns.AddVisible("OnHandAmount", Properties.EntityResources.DASHBOARD_STOCK_2);
            view.Columns.AddVisible("Terminal", Properties.EntityResources.DASHBOARD_TERMINAL);
            view.Columns.AddVisible("User", Properties.EntityResources.USER);
            configureGridFilterRow(view);
        }

        /// <summary>
        /// In compact mode only the seven recommendation columns are shown. Otherwise the stock,
        /// demand, open order and projection columns follow, in the order they are added.
        /// </summary>
        private void configureStockRecommendationGrid(DevExpress.XtraGrid.Views.Grid.GridView view, bool compact)
        {
            // ensureStockRecommendationLayout passes compact true for the three side grids and
            // false only for stockRecommendationGridView.
            view.Columns.Clear();
            view.Columns.AddVisible("ItemCode", Properties.EntityResources.DASHBOARD_MATERIAL_CODE);
            view.Columns.AddVisible("ItemName", Properties.EntityResources.DASHBOARD_MATERIAL);
            view.Columns.AddVisible("WarehouseName", Properties.EntityResources.SOURCENAME);
            view.Columns.AddVisible("RecommendationType", Properties.EntityResources.DASHBOARD_RECOMMENDATION);
            view.Columns.AddVisible("RecommendedAmount", Properties.EntityResources.DASHBOARD_RECOMMENDED_QUANTITY);
            view.Columns.AddVisible("UnitCode", Properties.EntityResources.UNITCODE);
            view.Columns.AddVisible("RiskStatus", Properties.EntityResources.DASHBOARD_RISK);

            // The full mode adds ten more columns, for seventeen in all, from current stock
            // through projected stock.
            if (!compact)
            {
                view.Columns.AddVisible("OnHandAmount", Properties.EntityResources.DASHBOARD_CURRENT_STOCK);
                view.Columns.AddVisible("DemandAmount", Properties.EntityResources.DASHBOARD_PERIOD_DEMAND);
                view.Columns.AddVisible("DailyDemandAmount", Properties.EntityResources.DASHBOARD_DAILY_AVERAGE);
                view.Columns.AddVisible("MinLevelAmount", Properties.EntityResources.DASHBOARD_CRITICAL_LEVEL);
                view.Columns.AddVisible("TargetStockAmount", Properties.EntityResources.DASHBOARD_TARGET_STOCK);
                view.Columns.AddVisible("OpenBuyingAmount", Properties.EntityResources.DASHBOARD_OPEN_PURCHASING);
                view.Columns.AddVisible("OpenProductionAmount", Properties.EntityResources.DASHBOARD_OPEN_PRODUCTION);
                view.Columns.AddVisible("OpenSalesAmount", Properties.EntityResources.DASHBOARD_OPEN_SALES);
                view.Columns.AddVisible("OpenConsumeAmount", Properties.EntityResources.DASHBOARD_OPEN_CONSUMPTION);
                view.Columns.AddVisible("ProjectedStockAmount", Properties.EntityResources.DASHBOARD_PROJECTED_STOCK);
            }

            configureGridFilterRow(view);
        }

        private void configurePlannedOrdersGrid()
        {
            // The double-click handler reads LogicalRef from the row object itself, so that value
            // does not need a column of its own here.
            plannedOrdersGridView.Columns.Clear();
            plannedOrdersGridView.Columns.AddVisible("FicheNo", Properties.EntityResources.DASHBOARD_ORDER_NO);
            plannedOrdersGridView.Columns.AddVisible("Status", Properties.EntityResources.DASHBOARD_STATUS);
            plannedOrdersGridView.Columns.AddVisible("ItemCode", Properties.EntityResources.DASHBOARD_PRODUCT_CODE);
            plannedOrdersGridView.Columns.AddVisible("ItemName", Properties.EntityResources.DASHBOARD_PRODUCT);
            plannedOrdersGridView.Columns.AddVisible("PlannedAmount", Properties.EntityResources.DASHBOARD_TARGET);
            plannedOrdersGridView.Columns.AddVisible("ActualAmount", Properties.EntityResources.DASHBOARD_FINAL_PRODUCTION);
            // The column references are kept so the two percentage columns can be given progress
            // display once they exist.
            DevExpress.XtraGrid.Columns.GridColumn completionColumn = plannedOrdersGridView.Columns.AddVisible("CompletionRate", Properties.EntityResources.DASHBOARD_QUANTITY);
            DevExpress.XtraGrid.Columns.GridColumn flowRateColumn = plannedOrdersGridView.Columns.AddVisible("FlowRate", Properties.EntityResources.DASHBOARD_FLOW);
            // The grid control is passed along with each column because configureProgressColumn
            // takes both.
            configureProgressColumn(plannedOrdersGridControl, completionColumn);
            configureProgressColumn(plannedOrdersGridControl, flowRateColumn);
            // Columns are shown in the order they are added, so the step counts come after the two
            // progress columns.
            plannedOrdersGridView.Columns.AddVisible("CompletedSteps", Properties.EntityResources.DASHBOARD_COMPLETED_STAGES);
            plannedOrdersGridView.Columns.AddVisible("TotalSteps", Properties.EntityResources.DASHBOARD_TOTAL_STAGES);
            plannedOrdersGridView.Columns.AddVisible("AgeDays", Properties.EntityResources.DASHBOARD_ORDER_AGE);
            plannedOrdersGridView.Columns.AddVisible("LogoStatus", Properties.EntityResources.DASHBOARD_ERP);
            // Date goes last, so the registration date sits at the right edge of the order grid.
            plannedOrdersGridView.Columns.AddVisible("Date", Properties.EntityResources.DASHBOARD_REGISTRATION_DATE);
            configureGridFilterRow(plannedOrdersGridView);
        }
    }
}
