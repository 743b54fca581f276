/*
 * Switches four shared group panels between a planned-production layout and a general-operation
 * layout, and turns fixed or patterned dashboard text into localized resource strings. It also
 * rebuilds the KPI card row, binds the chart to the fields of the selected chart type and shows or
 * hides grid loading panels. Both layout methods fill the same four group controls, so whichever
 * ran last decides what each group shows. localizeDashboardText is shared by the grid display-text
 * handler and by KPI card creation. Each KPI card creates its own label fonts, and bindKpis
 * releases them through disposeKpiCard when it replaces the cards.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Galdatix.Dralebex.Backoffice.Properties;

#endregion

namespace Galdatix.Dralebex.Backoffice
{
	public partial class DashboardForm : XtraForm, IBaseView
	{
		/// <summary>
		/// Read when ensureGeneralOperationLayout builds the active-orders caption, so the caption
		/// shows the grid's data row count at that moment.
		/// </summary>
		public int OrderRowCount => instantResultsGridView.DataRowCount;

		/// <summary>
		/// Always clears and refills all four groups, unlike the general layout, which checks
		/// first. Controls.Clear only detaches the general-layout grids and chart without disposing
		/// them, so the general layout can add them back later.
		/// </summary>
		private void ensurePlannedProductionLayout ()
		{
			groupControl5.Text = FormResources.dashboard_planned_production_orders;
			groupControl5.Controls.Clear ();
			groupControl5.Controls.Add (plannedOrdersGridControl);

			alertSideGroup.Text = FormResources.dashboard_production_flow;
			alertSideGroup.Controls.Clear ();
			alertSideGroup.Controls.Add (plannedStagesGridControl);

			performanceSideGroup.Text = FormResources.dashboard_priority_alerts_and_bottlenecks;
			performanceSideGroup.Controls.Clear ();
			performanceSideGroup.Controls.Add (plannedRisksGridControl);

			groupControl4.Text = FormResources.dashboard_capacity_and_quantity_tracking;
			groupControl4.Controls.Clear ();
			groupControl4.Controls.Add (plannedBottomLayout);
		}

		/// <summary>
		/// Each group is cleared only when its expected control is missing. Repeated calls
		/// therefore keep the placed controls and only refresh titles, grid setup and the row-count
		/// caption.
		/// </summary>
		private void ensureGeneralOperationLayout ()
		{
			groupControl5.Text = FormResources.dashboard_operation_chart;
			if (!groupControl5.Controls.Contains (chartControl))
			{
				groupControl5.Controls.Clear ();
				groupControl5.Controls.Add (chartControl);
				// Docking is set only when the chart is first moved in here; the planned layout
				// does not change it.
				chartControl.Dock = DockStyle.Fill;
			}

			alertSideGroup.Text = FormResources.dashboard_critical_tasks_and_alerts;
			// Runs on every call, even when the alert grid is already in the group.
			configureAlertGrid ();
			if (!alertSideGroup.Controls.Contains (alertGridControl))
			{
				alertSideGroup.Controls.Clear ();
				alertSideGroup.Controls.Add (alertGridControl);
			}

			performanceSideGroup.Text = FormResources.dashboard_terminal_performance;
			configurePerformanceGrid ();
			if (!performanceSideGroup.Controls.Contains (performanceGridControl))
			{
				performanceSideGroup.Controls.Clear ();
				performanceSideGroup.Controls.Add (performanceGridControl);
			}

			groupControl4.Text = FormResources.dashboard_active_tasks;
			// The count is read now, so the caption changes only when this method runs again.
			rowCountBarStaticItemm.Caption = string.Format (
				FormResources.number_of_active_orders_0,
				OrderRowCount.ToString (SystemResources.integerFormat));
			// Clear also removes the four bar dock controls, so they are added back together with
			// the grid.
			if (!groupControl4.Controls.Contains (instantResultsGridControl))
			{
				groupControl4.Controls.Clear ();
				groupControl4.Controls.Add (instantResultsGridControl);
				groupControl4.Controls.Add (barDockControl3);
				groupControl4.Controls.Add (barDockControl4);
				groupControl4.Controls.Add (barDockControl2);
				groupControl4.Controls.Add (barDockControl1);
			}
		}

		/// <summary>
		/// Exact, case-sensitive lookup of known dashboard phrases, then a few patterned phrases,
		/// then the input unchanged. Null or empty input is returned as is.
		/// </summary>
		private static string localizeDashboardText (string value)
		{
			if (string.IsNullOrEmpty (value))
				return value;

			// ASCII-only and accented spellings of a phrase share one case, so both forms give the
			// same text. For example, "Uret" and "Üret" both return DASHBOARD_PRODUCE.
			switch (value)
			{
				case "Negatif":
					return EntityResources.DASHBOARD_NEGATIVE;
				case "Kritik":
					return EntityResources.DASHBOARD_CRITICAL;
				case "Hareketsiz":
					return EntityResources.DASHBOARD_INACTIVE;
				case "Stoksuz":
					return EntityResources.DASHBOARD_OUT_OF_STOCK;
				case "Normal":
					return EntityResources.DASHBOARD_NORMAL;
				case "Satinal":
				case "Satın Al":
					return EntityResources.DASHBOARD_PURCHASE;
				case "Uret":
				case "Üret":
					return EntityResources.DASHBOARD_PRODUCE;
				case "Incele":
				case "İncele":
					return EntityResources.DASHBOARD_REVIEW;
				case "Yeterli":
					return EntityResources.DASHBOARD_SUFFICIENT;
				case "Tamamlama Gerekli":
					return EntityResources.DASHBOARD_REPLENISHMENT_REQUIRED;
				case "Uretim":
				case "Üretim":
					return EntityResources.DASHBOARD_PRODUCTION;
				case "Planli Uretim":
				case "Planlı Üretim":
					return FormResources.dashboard_planned_production;
				case "Sarf":
					return EntityResources.DASHBOARD_CONSUMPTION;
				case "Operasyon":
					return EntityResources.OPERATION;
				case "Terminal":
					return EntityResources.DASHBOARD_TERMINAL;
				case "Risk":
					return EntityResources.DASHBOARD_RISK;
				case "Malzeme":
					return EntityResources.DASHBOARD_MATERIAL;
				case "Acik Uretim":
				case "Açık Üretim":
					return EntityResources.DASHBOARD_OPEN_PRODUCTION;
				case "Acik Satis":
				case "Açık Satış":
					return EntityResources.DASHBOARD_OPEN_SALES;
				case "Acik Satinalma":
				case "Açık Satınalma":
					return EntityResources.DASHBOARD_OPEN_PURCHASING;
				case "Barkod":
					return EntityResources.DASHBOARD_BARCODE;
				case "Aktif Is":
				case "Aktif İş":
					return FormResources.dashboard_active_task;
				case "Devam eden emirler":
					return FormResources.dashboard_orders_in_progress;
				case "Bugun Acilan":
				case "Dönemde Açılan":
					return FormResources.dashboard_opened_in_period;
				case "Secili gunde olusan isler":
				case "Seçili dönemde oluşan işler":
					return FormResources.dashboard_tasks_created_in_the_selected_period;
				case "Aktarim Bekleyen":
				case "Aktarım Bekleyen":
					return FormResources.dashboard_awaiting_transfer;
				case "ERP aktarimi bekleyen isler":
				case "ERP aktarımı bekleyen işler":
					return FormResources.dashboard_tasks_awaiting_erp_transfer;
				case "Acik Planli Uretim":
				case "Açık Planlı Üretim":
					return FormResources.dashboard_open_planned_production;
				case "Toplama Bekleyen":
					return FormResources.dashboard_awaiting_picking;
				case "Acik Sayim":
				case "Açık Sayım":
					return FormResources.dashboard_open_counting;
				case "2 saati asan aktif isler":
				case "2 saati aşan aktif işler":
					return FormResources.dashboard_active_tasks_exceeding_2_hours;
				case "Aktif profil emirleri":
					return FormResources.dashboard_active_profile_orders;
				case "Profilin ana operasyon sayaci":
				case "Profilin ana operasyon sayacı":
					return FormResources.dashboard_profile_main_operation_count;
				case "En Aktif Terminal":
					return FormResources.dashboard_most_active_terminal;
				case "Sistem":
					return FormResources.system;
				case "Okutma yok":
					return FormResources.dashboard_no_scans;
				case "Uyari":
				case "Uyarı":
					return FormResources.dashboard_warning;
				case "Is uzun suredir devam ediyor.":
				case "İş uzun süredir devam ediyor.":
					return FormResources.dashboard_task_has_been_running_for_a_long_time;
				case "Uretim emri uzun suredir devam ediyor.":
				case "Üretim emri uzun süredir devam ediyor.":
					return FormResources.dashboard_production_order_has_been_running_for_a_long_time;
				case "Planli uretim emri uzun suredir devam ediyor.":
				case "Planlı üretim emri uzun süredir devam ediyor.":
					return FormResources.dashboard_planned_production_order_has_been_running_for_a_long_time;
				case "Islem":
				case "İşlem":
					return FormResources.dashboard_transaction;
				case "Aktarildi":
				case "Aktarıldı":
					return FormResources.dashboard_transferred;
				// All three casing and spelling variants map to the same resource because matching
				// is case-sensitive.
				case "Aktarim bekliyor":
				case "Aktarım Bekliyor":
				case "Aktarım bekliyor":
					return FormResources.dashboard_awaiting_transfer_2;
				case "Devam Ediyor":
					return FormResources.dashboard_in_progress;
				case "Alınıyor":
					return FormResources.dashboard_receiving;
				case "Paketleniyor":
					return FormResources.dashboard_packing;
				case "Toplamada":
					return FormResources.dashboard_picking;
				case "Yükleniyor":
					return FormResources.dashboard_loading;
				case "Üretimde":
					return FormResources.dashboard_in_production;
				case "Fire":
					return FormResources.dashboard_scrap;
				case "Ambar Transfer":
				case "Ambar Transferi":
					return FormResources.dashboard_warehouse_transfer;
				case "Alternatif":
					return FormResources.dashboard_alternative;
				case "Sarf Alternatif":
				case "Sarf Alternatifi":
					return FormResources.dashboard_alternative_consumption;
				case "Fire Alternatif":
				case "Fire Alternatifi":
					return FormResources.dashboard_alternative_scrap;
				case "Ambar Transfer Alternatif":
				case "Ambar Transfer Alternatifi":
					return FormResources.dashboard_alternative_warehouse_transfer;
				case "Açık Emir":
					return FormResources.dashboard_open_orders;
				case "Akış Tamamlama":
					return FormResources.dashboard_flow_completion;
				case "Geciken Operasyon":
					return FormResources.dashboard_overdue_operations;
				case "Logo operasyon bitiş planına göre":
					return FormResources.dashboard_based_on_logo_operation_finish_schedule;
				case "Aksiyon Gereken":
					return FormResources.dashboard_action_required;
				case "Açık Emir Hareketi":
					return FormResources.dashboard_open_order_movements;
				case "Açık planlı üretimlere bağlı hareket":
					return FormResources.dashboard_movements_linked_to_open_planned_production;
				case "Aktif ilerleyen planlı emir":
					return FormResources.dashboard_active_planned_orders_in_progress;
				case "Gecikme":
					return FormResources.dashboard_delay;
				case "Fiş terminale atanmamış":
					return FormResources.dashboard_document_has_no_assigned_terminal;
				case "Aktarım":
					return FormResources.dashboard_transfer;
				case "Logo aktarımı başarısız":
					return FormResources.dashboard_logo_transfer_failed;
				case "Bekleme":
					return FormResources.dashboard_waiting;
				case "Emir duraklatılmış":
					return FormResources.dashboard_order_paused;
				case "Emir askıda":
					return FormResources.dashboard_order_on_hold;
				case "Emir uzun süredir açık":
					return FormResources.dashboard_order_has_been_open_for_a_long_time;
			}

			// Reached only when no fixed case matched. The patterns are tried in order, and the
			// first match formats its captured text into a resource template.
			var plannedFinishMatch = System.Text.RegularExpressions.Regex.Match (value, @"^Planlanan bitiş: (.+)$");
			if (plannedFinishMatch.Success)
				return string.Format (FormResources.dashboard_planned_finish_0, plannedFinishMatch.Groups[1].Value);

			// Only a whole string of digits followed by the suffix matches. "12 okutma" passes
			// "12" to dashboard_0_scans, while "12a okutma" falls through.
			var scanMatch = System.Text.RegularExpressions.Regex.Match (value, @"^(\d+) okutma$");
			if (scanMatch.Success)
				return string.Format (FormResources.dashboard_0_scans, scanMatch.Groups[1].Value);

			// For example, "45 dk" gives group 1 = "45", which is formatted into dashboard_0_min.
			var durationMatch = System.Text.RegularExpressions.Regex.Match (value, @"^(\d+) dk$");
			if (durationMatch.Success)
				return string.Format (FormResources.dashboard_0_min, durationMatch.Groups[1].Value);

			// Two digit groups fill placeholders 0 and 1. "3 üretimde, 2 beklemede" passes "3" and
			// "2".
			var terminalLoadMatch = System.Text.RegularExpressions.Regex.Match (value, @"^(\d+) üretimde, (\d+) beklemede$");
			if (terminalLoadMatch.Success)
				return string.Format (
					FormResources.dashboard_0_in_production_1_waiting,
					terminalLoadMatch.Groups[1].Value,
					terminalLoadMatch.Groups[2].Value);

			// The greedy (.+) captures everything before the fixed suffix, spaces included.
			var stageMatch = System.Text.RegularExpressions.Regex.Match (value, @"^(.+) üretim aşaması$");
			if (stageMatch.Success)
				return string.Format (FormResources.dashboard_0_production_stages, stageMatch.Groups[1].Value);

			var riskMatch = System.Text.RegularExpressions.Regex.Match (
				value,
				@"^(\d+) terminalsiz, (\d+) aktarım hatası$");
			if (riskMatch.Success)
				return string.Format (
					FormResources.dashboard_0_without_terminal_1_transfer_errors,
					riskMatch.Groups[1].Value,
					riskMatch.Groups[2].Value);

			// Both captured parts must be digits only; a serial or lot containing letters does not
			// match and is returned unchanged.
			var gs1Match = System.Text.RegularExpressions.Regex.Match (value, @"^EAN: (\d+), Seri/Lot: (\d+)$");
			if (gs1Match.Success)
				return string.Format (
					FormResources.dashboard_ean_0_serial_lot_1,
					gs1Match.Groups[1].Value,
					gs1Match.Groups[2].Value);

			// Unrecognized text is shown as received.
			return value;
		}

		/// <summary>
		/// Shared display-text handler that rewrites only the listed columns. Field names are
		/// compared case-sensitively, which is why both "Status"/"STATUS" and
		/// "WaitingTime"/"WAITINGTIME" appear.
		/// </summary>
		private void dashboardGridView_CustomColumnDisplayText (object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column.FieldName != "Description"
				&& e.Column.FieldName != "PriorityText"
				&& e.Column.FieldName != "WaitingTime"
				&& e.Column.FieldName != "Stage"
				&& e.Column.FieldName != "Status"
				&& e.Column.FieldName != "STATUS"
				&& e.Column.FieldName != "AverageDuration"
				&& e.Column.FieldName != "RiskStatus"
				&& e.Column.FieldName != "WAITINGTIME"
				&& e.Column.FieldName != "ORDERNAME"
				&& e.Column.FieldName != "ModuleName"
				&& e.Column.FieldName != "Severity"
				&& e.Column.FieldName != "Category"
				&& e.Column.FieldName != "LogoStatus"
				&& e.Column.FieldName != "RecommendationType")
				return;

			// Convert.ToString turns null or DBNull into an empty string, which
			// localizeDashboardText returns unchanged.
			e.DisplayText = localizeDashboardText (Convert.ToString (e.Value));
		}

		private void bindKpis (IList<OperationDashboardKpi> kpis)
		{
			// The old cards are copied to a list before Clear, so disposing them does not change
			// the collection while it is being enumerated.
			var oldCards = kpiTableLayoutPanel.Controls.Cast<Control> ().ToList ();
			kpiTableLayoutPanel.Controls.Clear ();
			foreach (var oldCard in oldCards)
				disposeKpiCard (oldCard);

			// A null list counts as empty. Cards are ordered by SortOrder and capped at six; with
			// eight KPIs, only the six lowest SortOrder values get a card.
			var displayKpis = (kpis ?? new List<OperationDashboardKpi> ())
				.OrderBy (k => k.SortOrder)
				.Take (6)
				.ToList ();

			// Each card goes into column i of the first row, left to right in sort order.
			for (var i = 0; i < displayKpis.Count; i++)
				kpiTableLayoutPanel.Controls.Add (createKpiCard (displayKpis[i]), i, 0);
		}

		/// <summary>
		/// Works depth-first, disposing children before their parent, so fonts on nested labels are
		/// released as well.
		/// </summary>
		private static void disposeKpiCard (Control control)
		{
			foreach (var child in control.Controls.Cast<Control> ().ToList ())
				disposeKpiCard (child);

			var label = control as LabelControl;
			// The font reference is read before the label is disposed and released afterwards.
			// Only label fonts flagged by UseFont are disposed.
			var font = label != null && label.Appearance.Options.UseFont ? label.Appearance.Font : null;
			control.Dispose ();
			font?.Dispose ();
		}

		/// <summary>
		/// Builds one card: a panel tinted by state, a thin top strip and a three-row layout for
		/// title, value and description. The state color is used for both the strip and the value
		/// text.
		/// </summary>
		private Control createKpiCard (OperationDashboardKpi kpi)
		{
			var accentColor = getStateColor (kpi.State);
			var panel = new PanelControl
			{
				Dock = DockStyle.Fill,
				Margin = new Padding (4, 2, 4, 6),
				Padding = new Padding (0),
				BorderStyle = BorderStyles.Simple,
				Appearance =
				{
					BackColor = getCardBackColor (kpi.State),
					Options = { UseBackColor = true }
				}
			};

			var accentStrip = new Panel
			{
				Dock = DockStyle.Top,
				Height = 4,
				BackColor = accentColor
			};

			var contentLayout = new TableLayoutPanel ();
			contentLayout.Dock = DockStyle.Fill;
			contentLayout.Margin = Padding.Empty;
			contentLayout.Padding = new Padding (12, 8, 10, 8);
			contentLayout.ColumnCount = 1;
			contentLayout.RowCount = 3;
			// Fixed heights of 20 px for the title and 38 px for the large value; the description
			// row takes whatever height is left.
			contentLayout.RowStyles.Add (new RowStyle (SizeType.Absolute, 20F));
			contentLayout.RowStyles.Add (new RowStyle (SizeType.Absolute, 38F));
			contentLayout.RowStyles.Add (new RowStyle (SizeType.Percent, 100F));

			var titleLabel = new LabelControl
			{
				Text = localizeDashboardText (kpi.Title),
				AutoSizeMode = LabelAutoSizeMode.None,
				Dock = DockStyle.Fill
			};
			// Each label gets its own Font instance; disposeKpiCard frees these when the cards are
			// replaced.
			titleLabel.Appearance.Font = new Font ("Tahoma", 8.5F, FontStyle.Bold);
			titleLabel.Appearance.ForeColor = Color.DimGray;

			var valueLabel = new LabelControl
			{
				Text = kpi.Code == "TOP_TERMINAL" ? localizeDashboardText (kpi.Value) : kpi.Value,
				AutoSizeMode = LabelAutoSizeMode.None,
				Dock = DockStyle.Fill
			};
			valueLabel.Appearance.Font = new Font ("Tahoma", 18F, FontStyle.Bold);
			valueLabel.Appearance.ForeColor = accentColor;

			var descriptionLabel = new LabelControl
			{
				Text = localizeDashboardText (kpi.Description),
				AutoSizeMode = LabelAutoSizeMode.None,
				Dock = DockStyle.Fill
			};
			descriptionLabel.Appearance.Font = new Font ("Tahoma", 8.25F);
			descriptionLabel.Appearance.ForeColor = Color.FromArgb (70, 70, 70);

			contentLayout.Controls.Add (titleLabel, 0, 0);
			contentLayout.Controls.Add (valueLabel, 0, 1);
			contentLayout.Controls.Add (descriptionLabel, 0, 2);

			// Under WinForms docking, the strip is added last, so it is docked to the top first
			// and the content layout fills the rest.
			panel.Controls.Add (contentLayout);
			panel.Controls.Add (accentStrip);
			return panel;
		}

		/// <summary>
		/// State matching ignores case through ToUpperInvariant. Null or unknown states fall back
		/// to a pale blue, in line with getStateColor's SteelBlue default.
		/// </summary>
		private Color getCardBackColor (string state)
		{
			switch ((state ?? string.Empty).ToUpperInvariant ())
			{
				case "SUCCESS":
					return Color.FromArgb (232, 248, 239);
				case "WARNING":
					return Color.FromArgb (255, 246, 220);
				case "CRITICAL":
					return Color.FromArgb (255, 232, 232);
				default:
					return Color.FromArgb (232, 241, 250);
			}
		}

		/// <summary>
		/// Uses the same state keys as getCardBackColor, so a card's strip and value color match
		/// its background tint.
		/// </summary>
		private Color getStateColor (string state)
		{
			switch ((state ?? string.Empty).ToUpperInvariant ())
			{
				case "SUCCESS":
					return Color.SeaGreen;
				case "WARNING":
					return Color.Goldenrod;
				case "CRITICAL":
					return Color.Firebrick;
				default:
					return Color.SteelBlue;
			}
		}

		public void PrepareChart ()
		{
			// The combo index is turned into text and parsed as ChartType, so index n selects the
			// enum member whose value is n. With no selection the index is -1, which parses but
			// matches no case and reaches the ArgumentException.
			var selectedIndex = (ChartType) Enum.Parse (typeof (ChartType), chartTypeComboBoxEdit.SelectedIndex.ToString ());

			switch (selectedIndex)
			{
				case ChartType.TotalOrder:
					// Each case clears first; otherwise AddRange would add value members on top of
					// those from an earlier chart type.
					clearChart ();

					// SeriesDataMember creates one series per ORDERNAME value, with IOCODESTR
					// values as the points' arguments.
					chartControl.SeriesDataMember = "ORDERNAME";
					chartControl.SeriesTemplate.ArgumentDataMember = "IOCODESTR";
					chartControl.SeriesTemplate.ValueDataMembers.AddRange (
						new string[]
						{
							"ORDERCOUNT"
						}
					);
				break;
				case ChartType.DailyOrderStatus:
					clearChart ();

					chartControl.SeriesDataMember = "ORDERNAME";
					chartControl.SeriesTemplate.ArgumentDataMember = "STATUS";
					chartControl.SeriesTemplate.ValueDataMembers.AddRange (
						new string[]
						{
							"COUNT"
						}
					);
				break;
				case ChartType.DailyLabel:
					clearChart ();

					chartControl.SeriesDataMember = "ORDERNAME";
					// The argument is the same field that splits the series, so each order name's
					// series has points only under its own name.
					chartControl.SeriesTemplate.ArgumentDataMember = "ORDERNAME";
					chartControl.SeriesTemplate.ValueDataMembers.AddRange (
						new string[]
						{
							"COUNT"
						}
					);
				break;
				default:
					throw new ArgumentException ();
			}
		}

		/// <summary>
		/// Detaches the data source and resets all binding members. After PrepareChart, a caller
		/// must assign DataSource again before the chart shows data.
		/// </summary>
		private void clearChart ()
		{
			chartControl.Series.Clear ();

			chartControl.DataSource = null;
			chartControl.SeriesDataMember = null;
			chartControl.SeriesTemplate.ArgumentDataMember = null;
			chartControl.SeriesTemplate.ValueDataMembers.Clear ();
		}

		/// <summary>
		/// Each of the four loading methods toggles the loading panel on exactly one statistics
		/// grid view, so the grids can load separately.
		/// </summary>
		public void SetTotalLoadingScreen (bool show)
		{
			if (show)
				totalStatisticalResultsGridView.ShowLoadingPanel ();
			else
				totalStatisticalResultsGridView.HideLoadingPanel ();
		}

		/// <summary>
		/// Controls only the grid view for the most-frequent statistics.
		/// </summary>
		public void SetMostLoadingScreen (bool show)
		{
			if (show)
				mostStatisticalResultsGridView.ShowLoadingPanel ();
			else
				mostStatisticalResultsGridView.HideLoadingPanel ();
		}

		/// <summary>
		/// Controls only the grid view for the statistical averages.
		/// </summary>
		public void SetAverageLoadingScreen (bool show)
		{
			if (show)
				statisticalAverageOfTheResultsGridView.ShowLoadingPanel ();
			else
				statisticalAverageOfTheResultsGridView.HideLoadingPanel ();
		}

		/// <summary>
		/// Controls only the instant results grid view, whose row count feeds OrderRowCount.
		/// </summary>
		public void SetInstantLoadingScreen (bool show)
		{
			if (show)
				instantResultsGridView.ShowLoadingPanel ();
			else
				instantResultsGridView.HideLoadingPanel ();
		}

		/// <summary>
		/// Disposes the designer components container, when it exists, before the base form
		/// disposes its controls.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing && components != null)
				components.Dispose ();

			base.Dispose (disposing);
		}
	}
}
