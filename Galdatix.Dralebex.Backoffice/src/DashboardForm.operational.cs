/*
 * Builds the operational dashboard's whole control tree in code and wires the filter controls that
 * drive it. configureOperationalLayout clears panelControl1, creates the profile list, the filter
 * editors and every grid, then stacks a filter bar, a KPI strip, a chart-and-sidebar row and the
 * active-tasks group into one table layout. The profile combo, the period combo, the two spin
 * edits and the warehouse combo all report changes through ApplicationForm.RaiseEvent, using
 * OperationDashboardProfileChanged for the profile and OperationDashboardFilterChanged for the
 * rest. Flags shared with other code (isUpdatingDateRange, isBindingMaterialWarehouses) silence
 * these handlers while values are written in code.
 */
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Backoffice.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    
    public partial class DashboardForm : DevExpress.XtraEditors.XtraForm, IBaseView
    {
        #region Operational profile layout
        
        /// <summary>
        /// Must run before anything reads the dashboard fields, since every grid, editor and layout
        /// field used by the dashboard is assigned here. The controls are created before they are
        /// placed so that each configure call sees a ready view.
        /// </summary>
        private void configureOperationalLayout()
        {
            // Drops whatever the designer put in the host panel, so that the only child left is
            // the detailLayout added at the end of this method.
            panelControl1.Controls.Clear();

            // The position in this list is also the combo index, so index 0 (GENERAL) is the
            // default profile. Note that the SALES code is paired with the Shipping profile type.
            dashboardProfiles = new List<OperationDashboardProfileOption>
            {
                new OperationDashboardProfileOption(
                    "GENERAL",
                    FormResources.general,
                    OperationDashboardProfileType.General),
                new OperationDashboardProfileOption(
                    "SALES",
                    EntityResources.DASHBOARD_SALES,
                    OperationDashboardProfileType.Shipping),
                new OperationDashboardProfileOption(
                    "BUYING",
                    EntityResources.DASHBOARD_PURCHASING,
                    OperationDashboardProfileType.Buying),
                new OperationDashboardProfileOption(
                    "PRODUCTION",
                    EntityResources.DASHBOARD_PRODUCTION,
                    OperationDashboardProfileType.Production),
                new OperationDashboardProfileOption(
                    "PLANNED_PRODUCTION",
                    FormResources.dashboard_planned_production,
                    OperationDashboardProfileType.PlannedProduction),
                new OperationDashboardProfileOption(
                    "MATERIAL_STATUS",
                    FormResources.dashboard_material_status,
                    OperationDashboardProfileType.MaterialStatus),
                new OperationDashboardProfileOption(
                    "STOCK_RECOMMENDATION",
                    FormResources.dashboard_stock_replenishment_recommendation,
                    OperationDashboardProfileType.StockRecommendation)
            };

            dashboardProfileComboBoxEdit = new ComboBoxEdit();
            dashboardProfileComboBoxEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            // AddRange takes object[], so the typed list is cast element by element; the items
            // themselves are the profile objects that the selection handler later reads back.
            dashboardProfileComboBoxEdit.Properties.Items.AddRange(dashboardProfiles.Cast<object>().ToArray());
            // The handler is attached before the index is set, so assigning SelectedIndex = 0
            // fires it once here, before the date, spin and warehouse editors below exist.
            dashboardProfileComboBoxEdit.SelectedIndexChanged += dashboardProfileComboBoxEdit_SelectedIndexChanged;
            dashboardProfileComboBoxEdit.SelectedIndex = 0;

            // Both date edits start at today, which matches the TODAY entry that
            // createDashboardDateRangeCombo selects as its default. No range handler has to run to
            // make the fields agree.
            dashboardDateRangeComboBoxEdit = createDashboardDateRangeCombo();
            dashboardDateFromEdit = createDashboardDateEdit(DateTime.Today);
            dashboardDateToEdit = createDashboardDateEdit(DateTime.Today);
            materialCriticalBaseAmountSpinEdit = createMaterialCriticalBaseAmountEdit();
            targetStockDaysSpinEdit = createTargetStockDaysEdit();
            materialWarehouseComboBoxEdit = createMaterialWarehouseCombo();

            kpiTableLayoutPanel = new TableLayoutPanel();
            kpiTableLayoutPanel.Dock = DockStyle.Fill;
            kpiTableLayoutPanel.Margin = new Padding(0);
            kpiTableLayoutPanel.Padding = new Padding(8, 0, 8, 6);
            // Six equal columns at 16.66% each add up to 99.96%, and the table layout shares out
            // the remainder. Only the strip is built here; its cells are filled elsewhere.
            kpiTableLayoutPanel.ColumnCount = 6;
            kpiTableLayoutPanel.RowCount = 1;

            for (int i = 0; i < 6; i++)
            {
                kpiTableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.66f));
            }

            kpiTableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));

            alertGridControl = createGrid(out alertGridView);

            productionItemsGridControl = createGrid(out productionItemsGridView);
            productionItemsGridView.Columns.AddVisible("ItemCode", EntityResources.DASHBOARD_MATERIAL_CODE);
            productionItemsGridView.Columns.AddVisible("ItemName", EntityResources.DASHBOARD_MATERIAL);
            GridColumn productionAmountColumn = productionItemsGridView.Columns.AddVisible("ProductionAmount", EntityResources.DASHBOARD_PRODUCED_QUANTITY);
            productionAmountColumn.DisplayFormat.FormatType = FormatType.Numeric;
            // The format "n4" shows the produced quantity with four decimals and group separators.
            productionAmountColumn.DisplayFormat.FormatString = "n4";
            productionItemsGridView.Columns.AddVisible("UnitCode", EntityResources.UNITCODE);
            configureGridFilterRow(productionItemsGridView);

            productionOverviewLayout = new TableLayoutPanel
            {
                Dock = DockStyle.Fill,
                ColumnCount = 1,
                RowCount = 2,
                Margin = Padding.Empty
            };

            productionOverviewLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            // Two rows split 40/60, but only row 1 is filled here (the production-by-material
            // group), so row 0 is left free for content placed elsewhere.
            productionOverviewLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 40f));
            productionOverviewLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 60f));

            GroupControl productionItemsGroupControl = new GroupControl
            {
                Text = FormResources.dashboard_production_by_material,
                Dock = DockStyle.Fill,
                Margin = Padding.Empty
            };

            productionItemsGroupControl.Controls.Add(productionItemsGridControl);
            productionOverviewLayout.Controls.Add(productionItemsGroupControl, 0, 1);

            configureAlertGrid();

            performanceGridControl = createGrid(out performanceGridView);
            configurePerformanceGrid();

            materialStatusGridControl = createGrid(out materialStatusGridView);
            configureMaterialStatusGrid();

            materialStockGridControl = createGrid(out materialStockGridView);
            configureMaterialStockGrid();

            materialSalesGridControl = createGrid(out materialSalesGridView);
            // The four movement grids share one configure routine and differ only in the bound
            // field name and caption. For example, the sales grid binds "SalesAmount" under the
            // DASHBOARD_SALES caption.
            configureMaterialMovementGrid(materialSalesGridView, "SalesAmount", EntityResources.DASHBOARD_SALES);

            materialBuyingGridControl = createGrid(out materialBuyingGridView);
            configureMaterialMovementGrid(materialBuyingGridView, "BuyingAmount", EntityResources.DASHBOARD_PURCHASING);

            materialProductionGridControl = createGrid(out materialProductionGridView);
            configureMaterialMovementGrid(materialProductionGridView, "ProductionAmount", EntityResources.DASHBOARD_PRODUCTION);

            materialConsumeGridControl = createGrid(out materialConsumeGridView);
            configureMaterialMovementGrid(materialConsumeGridView, "ConsumeAmount", EntityResources.DASHBOARD_CONSUMPTION);

            materialMovementLayout = createMaterialMovementLayout();

            stockRecommendationGridControl = createGrid(out stockRecommendationGridView);
            configureStockRecommendationGrid(stockRecommendationGridView, false);

            plannedOrdersGridControl = createGrid(out plannedOrdersGridView);
            // The double-click on planned orders is hooked at the grid control, not the view, and
            // handled by plannedOrdersGridControl_DoubleClick.
            plannedOrdersGridControl.DoubleClick += plannedOrdersGridControl_DoubleClick;
            configurePlannedOrdersGrid();

            plannedStagesGridControl = createGrid(out plannedStagesGridView);
            configurePlannedStagesGrid();

            plannedFichesGridControl = createGrid(out plannedFichesGridView);
            configurePlannedFichesGrid();

            plannedDeviationsGridControl = createGrid(out plannedDeviationsGridView);
            configurePlannedDeviationsGrid();

            plannedBarcodesGridControl = createGrid(out plannedBarcodesGridView);
            configurePlannedBarcodesGrid();

            plannedRisksGridControl = createGrid(out plannedRisksGridView);
            configurePlannedRisksGrid();

            plannedWorkstationsGridControl = createGrid(out plannedWorkstationsGridView);
            configurePlannedWorkstationsGrid();

            plannedBottomLayout = createPlannedBottomLayout();

            TableLayoutPanel detailLayout = new TableLayoutPanel();
            detailLayout.Dock = DockStyle.Fill;
            detailLayout.ColumnCount = 1;
            detailLayout.RowCount = 4;
            // Row heights are as follows: 40 px for the filter bar, 118 px for the KPI strip, and
            // then the space that remains is split 54% to the chart/side row and 46% to the
            // active-tasks group. On a 700 px tall layout that gives about 293 px and 249 px.
            detailLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 40f));
            detailLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 118f));
            detailLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 54f));
            detailLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 46f));

            PanelControl filterPanel = new PanelControl();
            filterPanel.Dock = DockStyle.Fill;
            filterPanel.BorderStyle = BorderStyles.NoBorder;

            LabelControl dashboardProfileLabel = new LabelControl
            {
                Text = EntityResources.OPERATION,
                Location = new Point(10, 12),
                Width = 80
            };

            // The filter bar uses fixed pixel positions and does not flow. Labels sit at y 12 and
            // editors at y 9, and the last editor ends at x 1405, so any added filter needs the
            // following x positions moved.
            dashboardProfileComboBoxEdit.Location = new Point(90, 9);
            dashboardProfileComboBoxEdit.Width = 220;

            dashboardDateRangeLabel = new LabelControl
            {
                Text = FormResources.dashboard_period,
                Location = new Point(325, 12),
                Width = 45
            };

            dashboardDateRangeComboBoxEdit.Location = new Point(375, 9);
            dashboardDateRangeComboBoxEdit.Width = 120;

            dashboardDateFromLabel = new LabelControl
            {
                Text = FormResources.dashboard_start,
                Location = new Point(510, 12),
                Width = 70
            };

            dashboardDateFromEdit.Location = new Point(580, 9);
            dashboardDateFromEdit.Width = 110;

            dashboardDateToLabel = new LabelControl
            {
                Text = FormResources.dashboard_end,
                Location = new Point(705, 12),
                Width = 35
            };

            dashboardDateToEdit.Location = new Point(740, 9);
            dashboardDateToEdit.Width = 110;

            materialWarehouseLabel = new LabelControl
            {
                Text = EntityResources.SOURCENAME,
                Location = new Point(870, 12),
                Width = 45
            };

            materialWarehouseComboBoxEdit.Location = new Point(915, 9);
            materialWarehouseComboBoxEdit.Width = 150;

            materialCriticalBaseAmountLabel = new LabelControl
            {
                Text = FormResources.dashboard_critical_quantity,
                Location = new Point(1080, 12),
                Width = 75
            };

            materialCriticalBaseAmountSpinEdit.Location = new Point(1160, 9);
            materialCriticalBaseAmountSpinEdit.Width = 90;

            targetStockDaysLabel = new LabelControl
            {
                Text = FormResources.dashboard_target_days,
                Location = new Point(1270, 12),
                Width = 65
            };

            targetStockDaysSpinEdit.Location = new Point(1335, 9);
            targetStockDaysSpinEdit.Width = 70;

            filterPanel.Controls.Add(dashboardProfileLabel);
            filterPanel.Controls.Add(dashboardProfileComboBoxEdit);
            filterPanel.Controls.Add(dashboardDateRangeLabel);
            filterPanel.Controls.Add(dashboardDateRangeComboBoxEdit);
            filterPanel.Controls.Add(dashboardDateFromLabel);
            filterPanel.Controls.Add(dashboardDateFromEdit);
            filterPanel.Controls.Add(dashboardDateToLabel);
            filterPanel.Controls.Add(dashboardDateToEdit);
            filterPanel.Controls.Add(materialWarehouseLabel);
            filterPanel.Controls.Add(materialWarehouseComboBoxEdit);
            filterPanel.Controls.Add(materialCriticalBaseAmountLabel);
            filterPanel.Controls.Add(materialCriticalBaseAmountSpinEdit);
            filterPanel.Controls.Add(targetStockDaysLabel);
            filterPanel.Controls.Add(targetStockDaysSpinEdit);
            // Called only after every material and recommendation control has been created and
            // added, because it decides which of them to show for the current profile.
            updateMaterialFilterVisibility();

            TableLayoutPanel operationalGraphPanel = new TableLayoutPanel();
            operationalGraphPanel.Dock = DockStyle.Fill;
            operationalGraphPanel.Margin = new Padding(0, 0, 0, 8);
            operationalGraphPanel.ColumnCount = 2;
            operationalGraphPanel.RowCount = 1;
            operationalGraphPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));
            operationalGraphPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50f));

            groupControl5.Text = FormResources.dashboard_operation_chart;
            groupControl5.Dock = DockStyle.Fill;
            groupControl5.Margin = new Padding(0, 0, 4, 0);
            groupControl5.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            // The chart's own date and type editors are taken out of the group and hidden, so the
            // chart fills the whole group while the period filters in the top bar drive it.
            groupControl5.Controls.Remove(chartDateEdit);
            groupControl5.Controls.Remove(chartTypeComboBoxEdit);
            chartDateEdit.Visible = false;
            chartTypeComboBoxEdit.Visible = false;
            chartControl.Dock = DockStyle.Fill;
            chartControl.Margin = Padding.Empty;

            alertSideGroup = new GroupControl();
            alertSideGroup.Text = FormResources.dashboard_critical_tasks_and_alerts;
            alertSideGroup.Dock = DockStyle.Fill;
            alertSideGroup.Margin = new Padding(0, 0, 0, 4);
            alertSideGroup.Controls.Add(alertGridControl);

            TableLayoutPanel sideLayout = new TableLayoutPanel();
            sideLayout.Dock = DockStyle.Fill;
            sideLayout.Margin = new Padding(4, 0, 0, 0);
            sideLayout.ColumnCount = 1;
            sideLayout.RowCount = 2;
            // The right-hand column is split evenly: alerts on top and terminal performance below.
            sideLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));
            sideLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 50f));

            groupControl4.Text = FormResources.dashboard_active_tasks;
            groupControl4.Dock = DockStyle.Fill;
            groupControl4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupControl4.Margin = Padding.Empty;
            // Adjusts the active-tasks grid's columns while groupControl4 is being set up. The
            // method can safely be called again, as explained below.
            configureInstantGridStatusColumn();

            performanceSideGroup = new GroupControl();
            performanceSideGroup.Text = FormResources.dashboard_terminal_performance;
            performanceSideGroup.Dock = DockStyle.Fill;
            performanceSideGroup.Margin = new Padding(0, 4, 0, 0);
            performanceSideGroup.Controls.Add(performanceGridControl);

            sideLayout.Controls.Add(alertSideGroup, 0, 0);
            sideLayout.Controls.Add(performanceSideGroup, 0, 1);

            operationalGraphPanel.Controls.Add(groupControl5, 0, 0);
            operationalGraphPanel.Controls.Add(sideLayout, 1, 0);

            detailLayout.Controls.Add(filterPanel, 0, 0);
            detailLayout.Controls.Add(kpiTableLayoutPanel, 0, 1);
            detailLayout.Controls.Add(operationalGraphPanel, 0, 2);
            detailLayout.Controls.Add(groupControl4, 0, 3);

            panelControl1.Controls.Add(detailLayout);
        }

        /// <summary>
        /// Finds the STATUS and USER columns by field name and adds each one only when it is
        /// missing, so repeated calls do not duplicate them. It then pins a fixed visible order:
        /// FICHENO, EMIR, STATUS, Date, SURE, TERMINAL, USER at indices 0 to 6.
        /// </summary>
        private void configureInstantGridStatusColumn()
        {
            GridColumn statusColumn = instantResultsGridView.Columns.ColumnByFieldName("STATUS");

            if (statusColumn == null)
            {
                statusColumn = instantResultsGridView.Columns.AddVisible("STATUS", EntityResources.DASHBOARD_STATUS);
            }

            statusColumn.Visible = true;
            colFICHENO.VisibleIndex = 0;
            colEMIR.VisibleIndex = 1;
            statusColumn.VisibleIndex = 2;
            colDate.VisibleIndex = 3;
            colSURE.VisibleIndex = 4;
            colTERMINAL.VisibleIndex = 5;

            GridColumn userColumn = instantResultsGridView.Columns.ColumnByFieldName("USER");

            if (userColumn == null)
            {
                userColumn = instantResultsGridView.Columns.AddVisible("USER", EntityResources.USER);
            }

            userColumn.Visible = true;
            userColumn.VisibleIndex = 6;
            configureGridFilterRow(instantResultsGridView);

            // Unsubscribing first keeps exactly one subscription even if this method runs more
            // than once, so the display-text handler never fires twice per cell.
            instantResultsGridView.CustomColumnDisplayText -= dashboardGridView_CustomColumnDisplayText;
            instantResultsGridView.CustomColumnDisplayText += dashboardGridView_CustomColumnDisplayText;
        }

        /// <summary>
        /// First shows or hides the material filters for the new profile, then tells listeners with
        /// the profile object that is now selected. A profile switch therefore raises the profile
        /// event and not the filter event.
        /// </summary>
        private void dashboardProfileComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            updateMaterialFilterVisibility();
            ApplicationForm.RaiseEvent(OperationDashboardProfileChanged, SelectedOperationDashboardProfile);
        }

        /// <summary>
        /// Text typing is disabled and the buttons are replaced with a single Combo drop-down, so a
        /// date can only be picked from the calendar. The calendar's time buttons are also reduced
        /// to one default button.
        /// </summary>
        private DateEdit createDashboardDateEdit(DateTime date)
        {
            DateEdit dateEdit = new DateEdit();
            dateEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            dateEdit.Properties.Buttons.Clear();
            dateEdit.Properties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton(ButtonPredefines.Combo)
            });
            dateEdit.Properties.CalendarTimeProperties.Buttons.Clear();
            dateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[]
            {
                new EditorButton()
            });
            // The date is set before EditValueChanged is attached, so creating the editor raises
            // no change event.
            dateEdit.DateTime = date;
            dateEdit.EditValueChanged += dashboardDateEdit_EditValueChanged;
            return dateEdit;
        }

        private ComboBoxEdit createDashboardDateRangeCombo()
        {
            ComboBoxEdit comboBoxEdit = new ComboBoxEdit();
            comboBoxEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboBoxEdit.Properties.Items.AddRange(new object[]
            {
                new DashboardDateRangeOption("TODAY", FormResources.dashboard_today),
                new DashboardDateRangeOption("YESTERDAY", FormResources.dashboard_yesterday),
                new DashboardDateRangeOption("THIS_WEEK", FormResources.dashboard_this_week),
                new DashboardDateRangeOption("LAST_WEEK", FormResources.dashboard_last_week),
                new DashboardDateRangeOption("THIS_MONTH", FormResources.dashboard_this_month),
                new DashboardDateRangeOption("LAST_MONTH", FormResources.dashboard_last_month),
                new DashboardDateRangeOption("THIS_YEAR", FormResources.dashboard_this_year),
                new DashboardDateRangeOption("ONE_YEAR", FormResources.dashboard_one_year),
                new DashboardDateRangeOption("CUSTOM", FormResources.dashboard_custom)
            });
            comboBoxEdit.SelectedIndexChanged += dashboardDateRangeComboBoxEdit_SelectedIndexChanged;
            // Setting the index fires the handler right away. At that moment
            // dashboardDateRangeComboBoxEdit is still null, because the caller assigns the return
            // value only afterwards, so the handler exits at its null check and raises nothing.
            comboBoxEdit.SelectedIndex = 0;
            return comboBoxEdit;
        }

        /// <summary>
        /// Turns a preset period into concrete dates. For example, THIS_WEEK fills in Monday to
        /// Sunday of the current week, and then a single filter-changed event is raised.
        /// </summary>
        private void dashboardDateRangeComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // True while this handler is itself writing the date edits, so re-entrant calls during
            // that write are ignored.
            if (isUpdatingDateRange)
            {
                return;
            }

            DashboardDateRangeOption option = dashboardDateRangeComboBoxEdit == null
                ? null
                : dashboardDateRangeComboBoxEdit.SelectedItem as DashboardDateRangeOption;

            // CUSTOM leaves the date edits as the user set them and raises nothing from here.
            if (option == null || option.Code == "CUSTOM")
            {
                return;
            }

            if (dashboardDateFromEdit == null || dashboardDateToEdit == null)
            {
                return;
            }

            DateTime dateFrom;
            DateTime dateTo;
            getDateRange(option.Code, out dateFrom, out dateTo);

            // The flag is held up across both writes so that code reading it treats them as
            // programmatic. Listeners then get one OperationDashboardFilterChanged after both
            // dates are consistent, not one per edit.
            isUpdatingDateRange = true;
            dashboardDateFromEdit.DateTime = dateFrom;
            dashboardDateToEdit.DateTime = dateTo;
            isUpdatingDateRange = false;

            ApplicationForm.RaiseEvent(OperationDashboardFilterChanged);
        }

        /// <summary>
        /// Every range is inclusive on both ends and made of whole days built from DateTime.Today.
        /// TODAY, and any code not listed, falls through to today..today.
        /// </summary>
        private void getDateRange(string code, out DateTime dateFrom, out DateTime dateTo)
        {
            DateTime today = DateTime.Today;

            switch (code)
            {
                case "YESTERDAY":
                    dateFrom = today.AddDays(-1);
                    dateTo = today.AddDays(-1);
                    return;
                // Weeks run Monday to Sunday through getWeekStart, so dateTo is six days after
                // that Monday.
                case "THIS_WEEK":
                    dateFrom = getWeekStart(today);
                    dateTo = dateFrom.AddDays(6);
                    return;
                case "LAST_WEEK":
                    // Takes this week's Monday and goes back seven days, which gives last Monday;
                    // six days later is last Sunday.
                    dateFrom = getWeekStart(today).AddDays(-7);
                    dateTo = dateFrom.AddDays(6);
                    return;
                case "THIS_MONTH":
                    dateFrom = new DateTime(today.Year, today.Month, 1);
                    // The first day of the next month minus one day is the last day of this month,
                    // so a 30-day month gives day 1 to day 30 with no day-count table.
                    dateTo = dateFrom.AddMonths(1).AddDays(-1);
                    return;
                case "LAST_MONTH":
                    // In January, AddMonths(-1) on the first of the month moves back to December 1
                    // of the previous year, so the year rolls over correctly.
                    dateFrom = new DateTime(today.Year, today.Month, 1).AddMonths(-1);
                    dateTo = dateFrom.AddMonths(1).AddDays(-1);
                    return;
                case "THIS_YEAR":
                    dateFrom = new DateTime(today.Year, 1, 1);
                    // Unlike THIS_MONTH, this range ends at today and not at the year's end.
                    dateTo = today;
                    return;
                case "ONE_YEAR":
                    // A rolling year back from today. On February 29, AddYears(-1) gives February
                    // 28, because DateTime clamps to the last valid day.
                    dateFrom = today.AddYears(-1);
                    dateTo = today;
                    return;
                default:
                    dateFrom = today;
                    dateTo = today;
                    return;
            }
        }

        private DateTime getWeekStart(DateTime date)
        {
            // Maps DayOfWeek so that Monday is 0 and Sunday is 6: Sunday (0) gives (0+6)%7 = 6,
            // Monday (1) gives 0, and Wednesday (3) gives 2. Subtracting that offset lands on the
            // Monday of the same week.
            int offset = ((int)date.DayOfWeek + 6) % 7;
            return date.Date.AddDays(-offset);
        }

        /// <summary>
        /// Accepts a decimal critical quantity from 0 to 999999999, shown with four decimals. The
        /// starting value is 0.
        /// </summary>
        private SpinEdit createMaterialCriticalBaseAmountEdit()
        {
            SpinEdit spinEdit = new SpinEdit
            {
                Properties =
                {
                    MinValue = 0,
                    MaxValue = 999999999,
                    IsFloatValue = true,
                    Increment = 1
                }
            };
            spinEdit.Properties.Mask.EditMask = "n4";
            // The value is set before the handler is attached, so the default raises no filter
            // event.
            spinEdit.Value = 0;
            spinEdit.EditValueChanged += dashboardRecommendationFilter_EditValueChanged;
            return spinEdit;
        }

        /// <summary>
        /// Target stock days is a whole number from 1 to 365 with a default of 30. Like the
        /// critical quantity, it is set before its handler is attached.
        /// </summary>
        private SpinEdit createTargetStockDaysEdit()
        {
            SpinEdit spinEdit = new SpinEdit
            {
                Properties =
                {
                    MinValue = 1,
                    MaxValue = 365,
                    IsFloatValue = false,
                    Increment = 1
                }
            };
            spinEdit.Properties.Mask.EditMask = "n0";
            spinEdit.Value = 30;
            spinEdit.EditValueChanged += dashboardRecommendationFilter_EditValueChanged;
            return spinEdit;
        }

        /// <summary>
        /// Shared by both spin edits. Every committed value change raises a filter change, whatever
        /// profile is current.
        /// </summary>
        private void dashboardRecommendationFilter_EditValueChanged(object sender, EventArgs e)
        {
            ApplicationForm.RaiseEvent(OperationDashboardFilterChanged);
        }

        /// <summary>
        /// Created with no items, and nothing here fills it. Whatever binds the warehouses is
        /// expected to set isBindingMaterialWarehouses while it does so, so that its own index
        /// changes are skipped.
        /// </summary>
        private ComboBoxEdit createMaterialWarehouseCombo()
        {
            ComboBoxEdit comboBoxEdit = new ComboBoxEdit();
            comboBoxEdit.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            comboBoxEdit.SelectedIndexChanged += dashboardWarehouseComboBoxEdit_SelectedIndexChanged;
            return comboBoxEdit;
        }

        private void dashboardWarehouseComboBoxEdit_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (isBindingMaterialWarehouses)
            {
                return;
            }

            OperationDashboardProfileOption profile = SelectedOperationDashboardProfile;

            // Warehouse changes matter only to the MaterialStatus and StockRecommendation
            // profiles. Under any other profile, or with nothing selected, the change raises
            // nothing.
            if (profile == null || (profile.ProfileType != OperationDashboardProfileType.MaterialStatus && profile.ProfileType != OperationDashboardProfileType.StockRecommendation))
            {
                return;
            }

            ApplicationForm.RaiseEvent(OperationDashboardFilterChanged);
        }
        #endregion
    }
}
