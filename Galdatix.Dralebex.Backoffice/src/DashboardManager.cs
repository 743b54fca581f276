/*
 * Runs an MDI dashboard form by loading its warehouse list and operation data asynchronously and
 * answering the form's events. Filter changes are debounced through a 400 ms Windows Forms timer.
 * Each reload cancels and replaces the current token source and raises a request counter, so only
 * the newest request writes data, shows errors or clears the loading state. When the form is
 * closing, the timer is stopped, the counter is raised and both token sources are cancelled. After
 * it closes, the timer, token sources and entity context are disposed. Order inspection opens a
 * detail manager chosen by the row's flags and its order's transaction code, and helper methods
 * run stored procedures into arrays.
 */
#region Namespaces

using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

#endregion

namespace Galdatix.Dralebex.Backoffice
{
    public class DashboardManager
    {
        /// <summary>
        /// Created with the manager, queried synchronously by the chart and order lookups, and
        /// disposed in formClosed.
        /// </summary>
        private EntityModelContainer dbcontext;
        private DashboardForm dashboardForm;
        private OperationDashboardDataProvider operationDataProvider;
        /// <summary>
        /// This and the chart type below are written only by chartTypeChanged and hold the chart's
        /// last selection.
        /// </summary>
        private DateTime currentDate;
        private DashboardForm.ChartType currentChartType;
        /// <summary>
        /// Set when the user changes profile; a null value makes createOperationFilter fall back to
        /// the form's selection and then to the general profile.
        /// </summary>
        private DashboardForm.OperationDashboardProfileOption currentOperationDashboardProfile;
        /// <summary>
        /// Belongs to the current operation data request and is replaced on every reload, so each
        /// request keeps the token it captured.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource;
        /// <summary>
        /// Kept apart from the data token so reloads never cancel the warehouse load; only
        /// formClosing cancels it.
        /// </summary>
        private CancellationTokenSource warehouseCancellationTokenSource;
        private Timer filterReloadTimer;
        /// <summary>
        /// Raised by each getData call and by formClosing; a finished request acts only if its
        /// captured number still equals this field.
        /// </summary>
        private int operationRequestVersion;
        /// <summary>
        /// True while the newest request is running; refresh is ignored and filter changes cancel
        /// early while it is set.
        /// </summary>
        private bool isLoading;

        #region Constructor

        public DashboardManager()
        {
            dbcontext = new EntityModelContainer();
            operationDataProvider = new OperationDashboardDataProvider();
            cancellationTokenSource = new CancellationTokenSource();
            warehouseCancellationTokenSource = new CancellationTokenSource();
            // A Windows Forms timer raises Tick on the UI thread, so the reload it starts can
            // touch the form directly; it runs only after dashboardFilterChanged starts it.
            filterReloadTimer = new Timer { Interval = 400 };
            filterReloadTimer.Tick += filterReloadTimerTick;
        }

        #endregion

        #region Public Methods

        public void Show()
        {
            // When a dashboard is already open, nothing is loaded or subscribed and this manager
            // keeps no form.
            if (ApplicationForm.IsFormAlreadyOpen<DashboardForm>())
            {
                return;
            }

            dashboardForm = ApplicationForm.ShowMdiForm<DashboardForm>();
            // The profile is captured before the first load so createOperationFilter uses the
            // form's initial selection.
            currentOperationDashboardProfile = dashboardForm.SelectedOperationDashboardProfile;
            loadMaterialWarehouses();
            // Each async void call runs up to its first await before returning, so the loading
            // screen is already on when the events are subscribed.
            getData();
            subscribeEvents();
        }

        /// <summary>
        /// Being async void, this method must catch its own errors: SQL and cancellation failures
        /// leave the warehouse list unbound, and any other exception escapes to the UI context.
        /// </summary>
        private async void loadMaterialWarehouses()
        {
            try
            {
                var warehouses = await operationDataProvider.GetWarehousesAsync(warehouseCancellationTokenSource.Token);
                dashboardForm.BindMaterialWarehouses(warehouses);
            }
            catch (SqlException)
            {
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// For example, request 1 is running when a filter change starts request 2, so the counter
        /// becomes 2; when request 1 ends, its number no longer matches, so it shows no error and
        /// leaves the loading state to request 2.
        /// </summary>
        private async void getData()
        {
            var requestVersion = ++operationRequestVersion;
            // The token is read before any await, so replacing the field later cannot change which
            // token this request watches.
            CancellationToken cancellationToken = cancellationTokenSource.Token;

            try
            {
                isLoading = true;
                await getDataImpl(cancellationToken, requestVersion);
            }
            catch (SqlException exception)
            {
                // Errors from a stale or cancelled request are dropped so they do not interrupt
                // the newer request.
                if (requestVersion == operationRequestVersion && !cancellationToken.IsCancellationRequested)
                {
                    ApplicationForm.ShowErrorMessage(exception.Message, "Dashboard");
                }
            }
            catch (OperationCanceledException)
            {
                // A newer filter/refresh request supersedes this one.
            }
            catch (Exception exception)
            {
                if (requestVersion == operationRequestVersion && !cancellationToken.IsCancellationRequested)
                {
                    ApplicationForm.ShowErrorMessage(exception.Message, "Dashboard");
                }
            }
            finally
            {
                // Only the newest request clears the flag and the loading screen; an older request
                // finishing late must not hide the spinner of one still running.
                if (requestVersion == operationRequestVersion)
                {
                    isLoading = false;

                    if (dashboardForm != null)
                    {
                        dashboardForm.SetInstantLoadingScreen(false);
                    }
                }
            }
        }

        /// <summary>
        /// Turns the loading screen on, awaits the provider, and then drops the result if the token
        /// was cancelled or a newer request started, so stale data never overwrites newer data.
        /// </summary>
        private async Task getDataImpl(CancellationToken cancellationToken, int requestVersion)
        {
            dashboardForm.SetInstantLoadingScreen(true);

            OperationDashboardData data = await operationDataProvider.GetDataAsync(createOperationFilter(), cancellationToken);

            if (cancellationToken.IsCancellationRequested || requestVersion != operationRequestVersion)
            {
                return;
            }

            // Maps each work item onto a grid row and materializes it, so the grid binds a fixed
            // array.
            dashboardForm.InstantDataSource = data.WorkItems.Select(w => new DashboardInstantStatisticalResult
            {
                LOGICALREF = w.LogicalRef,
                FICHENO = w.FicheNo,
                ORDERNAME = w.ModuleName,
                STATUS = w.Status,
                TERMINAL = w.Terminal,
                USER = w.User,
                WAITINGTIME = w.WaitingTime,
                ORDERDATE = w.OrderDate,
                ISQUICK = w.IsQuickProduction,
                ISPLANNED = w.IsPlannedProduction
            }).ToArray();

            dashboardForm.BindOperationData(data);
        }

        /// <summary>
        /// The profile comes from the field, then from the form, then defaults to the general type
        /// and code. The remaining values are read from the form when the request starts, after any
        /// debounce delay. Branch is always null and the critical threshold is fixed at 10 percent.
        /// </summary>
        private OperationDashboardFilter createOperationFilter()
        {
            DashboardForm.OperationDashboardProfileOption selectedProfile = currentOperationDashboardProfile ?? dashboardForm.SelectedOperationDashboardProfile;

            return new OperationDashboardFilter
            {
                ProfileType = selectedProfile == null ? OperationDashboardProfileType.General : selectedProfile.ProfileType,
                ProfileCode = selectedProfile == null ? "GENERAL" : selectedProfile.Code,
                DateFrom = dashboardForm.SelectedDateFrom,
                DateTo = dashboardForm.SelectedDateTo,
                Branch = null,
                SourceIndex = dashboardForm.SelectedMaterialWarehouseSourceIndex,
                MaterialCriticalThresholdPercent = 10,
                MaterialCriticalBaseAmount = dashboardForm.MaterialCriticalBaseAmount,
                TargetStockDays = dashboardForm.TargetStockDays
            };
        }

        /// <summary>
        /// Each helper opens its own connection, runs one stored procedure with a 300-second
        /// timeout and the default thread culture name as LANGUAGE, reads every row synchronously
        /// after the async execute, and returns the rows as an array.
        /// </summary>
        private async Task<DASH_TOTAL_STATISTICAL_RESULTS_VIEW[]> getTotal(CancellationToken cancellationToken)
        {
            using (SqlConnection conn = new SqlConnection(DbConnection.ConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.CommandTimeout = 300;
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "DASH_TOTAL_STATISTICAL_RESULTS_VIEW";
                    cmd.Parameters.Add(new SqlParameter("LANGUAGE", SqlDbType.VarChar) { Value = CultureInfo.DefaultThreadCurrentCulture.Name });

                    await conn.OpenAsync(cancellationToken);

                    using (SqlDataReader reader = await cmd.ExecuteReaderAsync(cancellationToken))
                    {
                        List<DASH_TOTAL_STATISTICAL_RESULTS_VIEW> items = new List<DASH_TOTAL_STATISTICAL_RESULTS_VIEW>();

                        while (reader.Read())
                        {
                            items.Add(new DASH_TOTAL_STATISTICAL_RESULTS_VIEW { TOTALS = reader["TOTALS"].ToString() });
                        }

                        return items.ToArray();
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same pattern, but also passes GlobalVariables.Lgsetref as LGSETREF.
        /// </summary>
        private async Task<DASH_MOST_STATISTICAL_RESULTS_VIEW[]> getMost(CancellationToken cancellationToken)
        {
            using (SqlConnection conn = new SqlConnection(DbConnection.ConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.CommandTimeout = 300;
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "DASH_MOST_STATISTICAL_RESULTS_VIEW";
                    cmd.Parameters.Add(new SqlParameter("LGSETREF", SqlDbType.Int) { Value = GlobalVariables.Lgsetref });
                    cmd.Parameters.Add(new SqlParameter("LANGUAGE", SqlDbType.VarChar) { Value = CultureInfo.DefaultThreadCurrentCulture.Name });

                    await conn.OpenAsync(cancellationToken);

                    using (SqlDataReader reader = await cmd.ExecuteReaderAsync(cancellationToken))
                    {
                        List<DASH_MOST_STATISTICAL_RESULTS_VIEW> items = new List<DASH_MOST_STATISTICAL_RESULTS_VIEW>();

                        while (reader.Read())
                        {
                            items.Add(new DASH_MOST_STATISTICAL_RESULTS_VIEW { MOSTS = reader["MOSTS"].ToString() });
                        }

                        return items.ToArray();
                    }
                }
            }
        }

        /// <summary>
        /// Follows the same pattern, reading the AVARGE column as a string for each row.
        /// </summary>
        private async Task<DASH_AVARAGE_STATISTICAL_RESULTS_VIEW[]> getAverage(CancellationToken cancellationToken)
        {
            using (SqlConnection conn = new SqlConnection(DbConnection.ConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.CommandTimeout = 300;
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "DASH_AVARAGE_STATISTICAL_RESULTS_VIEW";
                    cmd.Parameters.Add(new SqlParameter("LANGUAGE", SqlDbType.VarChar) { Value = CultureInfo.DefaultThreadCurrentCulture.Name });

                    await conn.OpenAsync(cancellationToken);

                    using (SqlDataReader reader = await cmd.ExecuteReaderAsync(cancellationToken))
                    {
                        List<DASH_AVARAGE_STATISTICAL_RESULTS_VIEW> items = new List<DASH_AVARAGE_STATISTICAL_RESULTS_VIEW>();

                        while (reader.Read())
                        {
                            items.Add(new DASH_AVARAGE_STATISTICAL_RESULTS_VIEW { AVARGE = reader["AVARGE"].ToString() });
                        }

                        return items.ToArray();
                    }
                }
            }
        }

        /// <summary>
        /// Converts each column to a string and parses it back. A DBNull becomes an empty string,
        /// on which int.Parse, DateTime.Parse and bool.Parse throw FormatException, and
        /// DateTime.Parse reads the date with the current culture.
        /// </summary>
        private async Task<DASH_INSTANT_STATISTICAL_RESULTS_VIEW[]> getInstant(CancellationToken cancellationToken)
        {
            using (SqlConnection conn = new SqlConnection(DbConnection.ConnectionString))
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.CommandTimeout = 300;
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    cmd.CommandText = "DASH_INSTANT_STATISTICAL_RESULTS_VIEW";
                    cmd.Parameters.Add(new SqlParameter("LANGUAGE", SqlDbType.VarChar) { Value = CultureInfo.DefaultThreadCurrentCulture.Name });

                    await conn.OpenAsync(cancellationToken);

                    using (SqlDataReader reader = await cmd.ExecuteReaderAsync(cancellationToken))
                    {
                        List<DASH_INSTANT_STATISTICAL_RESULTS_VIEW> items = new List<DASH_INSTANT_STATISTICAL_RESULTS_VIEW>();

                        while (reader.Read())
                        {
                            items.Add(new DASH_INSTANT_STATISTICAL_RESULTS_VIEW
                            {
                                LOGICALREF = int.Parse(reader["LOGICALREF"].ToString()),
                                FICHENO = reader["FICHENO"].ToString(),
                                ORDERNAME = reader["ORDERNAME"].ToString(),
                                TERMINAL = reader["TERMINAL"].ToString(),
                                WAITINGTIME = reader["WAITINGTIME"].ToString(),
                                ORDERDATE = DateTime.Parse(reader["ORDERDATE"].ToString()),
                                ISQUICK = bool.Parse(reader["ISQUICK"].ToString()),
                                ISPLANNED = bool.Parse(reader["ISPLANNED"].ToString())
                            });
                        }

                        return items.ToArray();
                    }
                }
            }
        }

        #endregion

        #region Events

        /// <summary>
        /// The timer is stopped first so a pending tick cannot start a reload after closing begins.
        /// The counter is raised so any request in flight counts as stale and leaves the form
        /// alone. Disposal waits for formClosed.
        /// </summary>
        private void formClosing()
        {
            filterReloadTimer.Stop();
            operationRequestVersion++;
            isLoading = false;
            cancellationTokenSource.Cancel();
            warehouseCancellationTokenSource.Cancel();
        }

        /// <summary>
        /// These handlers are attached only after the first load has started and are never
        /// detached; formClosed disposes resources instead.
        /// </summary>
        private void subscribeEvents()
        {
            dashboardForm.RefreshData += refresh;
            dashboardForm.ClosedView += formClosed;
            dashboardForm.ShowRefreshTime += showRefreshTime;
            dashboardForm.InspectOrder += inspectOrder;
            dashboardForm.InspectPlannedProductionOrder += inspectPlannedProductionOrder;
            dashboardForm.ClosingView += formClosing;
            dashboardForm.OperationDashboardProfileChanged += dashboardProfileChanged;
            dashboardForm.OperationDashboardFilterChanged += dashboardFilterChanged;
        }

        /// <summary>
        /// A profile change reloads at once and stops any pending debounce, so a queued tick cannot
        /// start a second reload.
        /// </summary>
        private void dashboardProfileChanged(DashboardForm.OperationDashboardProfileOption profile)
        {
            filterReloadTimer.Stop();
            currentOperationDashboardProfile = profile;
            reloadOperationData();
        }

        /// <summary>
        /// Debounce: with changes at 0, 150 and 300 ms, each change restarts the 400 ms timer, so
        /// one reload fires at 700 ms. A running load is cancelled at once so it stops working on
        /// filters that are already out of date.
        /// </summary>
        private void dashboardFilterChanged()
        {
            if (isLoading)
            {
                cancellationTokenSource.Cancel();
            }

            filterReloadTimer.Stop();
            filterReloadTimer.Start();
        }

        private void filterReloadTimerTick(object sender, EventArgs e)
        {
            // The timer is stopped inside the tick so it fires once per burst of changes instead
            // of repeating every 400 ms.
            filterReloadTimer.Stop();
            reloadOperationData();
        }

        /// <summary>
        /// Cancel comes before Dispose so the running request sees cancellation through its
        /// captured token, and the new source is in place before getData reads it.
        /// </summary>
        private void reloadOperationData()
        {
            cancellationTokenSource.Cancel();
            cancellationTokenSource.Dispose();
            cancellationTokenSource = new CancellationTokenSource();
            getData();
        }

        /// <summary>
        /// Records the chart type and date, then for the three known types prepares the chart and
        /// binds a synchronous function import result; any other type leaves the chart as it was.
        /// </summary>
        private void chartTypeChanged(DashboardForm.ChartType chartType, DateTime date)
        {
            currentChartType = chartType;
            currentDate = date;

            switch (chartType)
            {
                case DashboardForm.ChartType.TotalOrder:
                    dashboardForm.PrepareChart();
                    dashboardForm.ChartDataSource = dbcontext.DASH_ORDER_COUNT_VIEW(CultureInfo.DefaultThreadCurrentCulture.Name).ToArray();
                    break;
                case DashboardForm.ChartType.DailyOrderStatus:
                    dashboardForm.PrepareChart();
                    dashboardForm.ChartDataSource = dbcontext.DASH_DAILY_ORDER_VIEW(date, CultureInfo.DefaultThreadCurrentCulture.Name).ToArray();
                    break;
                case DashboardForm.ChartType.DailyLabel:
                    dashboardForm.PrepareChart();
                    dashboardForm.ChartDataSource = dbcontext.DASH_DAILY_BARCODE_VIEW(date, CultureInfo.DefaultThreadCurrentCulture.Name).ToArray();
                    break;
            }
        }

        private void inspectOrder(DashboardInstantStatisticalResult instantView)
        {
            // The three checks are independent: a row with neither flag opens an order detail, and
            // a row with both flags would open the quick and the planned detail.
            if (instantView.ISPLANNED == false && instantView.ISQUICK == false)
            {
                ORDERFICHE order = dbcontext.ORDERFICHE.SingleOrDefault(o => o.LOGICALREF == instantView.LOGICALREF);

                // A row whose order no longer exists is ignored.
                if (order == null)
                {
                    return;
                }

                // TRCODE is turned into text and parsed back into the enum. A numeric string
                // parses even when it is not a defined member, so an unknown code reaches the
                // default branch and throws ArgumentException.
                switch ((Enums.Trcodes)Enum.Parse(typeof(Enums.Trcodes), order.TRCODE.ToString()))
                {
                    case Enums.Trcodes.Alis:
                        new BuyingOrderDetailManager().View(order.LOGICALREF);
                        break;
                    case Enums.Trcodes.AlisIade:
                        new BuyingReturnOrderDetailManager().View(order.LOGICALREF);
                        break;
                    case Enums.Trcodes.AmbarTransfer:
                        new DepotTransferOrderDetailManager().View(order.LOGICALREF);
                        break;
                    case Enums.Trcodes.Fire:
                        new WasteOrderDetailManager().View(order.LOGICALREF);
                        break;
                    case Enums.Trcodes.Sarf:
                        new ConsumeOrderDetailManager().View(order.LOGICALREF);
                        break;
                    case Enums.Trcodes.Satis:
                        new QuickSalesOrderDetailManager().View(order.LOGICALREF);
                        break;
                    case Enums.Trcodes.SatisIade:
                        new SalesReturnOrderDetailManager().View(order.LOGICALREF);
                        break;
                    case Enums.Trcodes.UretimdenGiris:
                        new ProductionOrderDetailManager().View(order.LOGICALREF);
                        break;
                    default:
                        throw new ArgumentException();
                }
            }

            if (instantView.ISQUICK)
            {
                QPRODORD qProduction = dbcontext.QPRODORD.SingleOrDefault(q => q.LOGICALREF == instantView.LOGICALREF);

                // Quick and planned rows whose records are missing are skipped without a message.
                if (qProduction != null)
                {
                    new QuickProductionOrderDetailManager().View(qProduction.LOGICALREF);
                }
            }

            if (instantView.ISPLANNED)
            {
                PPRODORD pProduction = dbcontext.PPRODORD.SingleOrDefault(p => p.LOGICALREF == instantView.LOGICALREF);

                if (pProduction != null)
                {
                    new PlannedProductionOrderDetailManager().View(pProduction.LOGICALREF);
                }
            }
        }

        private void inspectPlannedProductionOrder(int logicalRef)
        {
            // Zero or negative references are ignored, so no detail window opens.
            if (logicalRef <= 0)
            {
                return;
            }

            new PlannedProductionOrderDetailManager().View(logicalRef);
        }

        private void showRefreshTime()
        {
            // The dialog result is ignored, so the refresh time is read back from
            // ApplicationVariables whether the user saved or cancelled.
            using (DashboardSettingForm form = new DashboardSettingForm())
            {
                form.ShowDialog();
                dashboardForm.RefreshTime = ApplicationVariables.DashboardRefreshTime;
            }
        }

        private void refresh()
        {
            // Unlike a filter change, a manual refresh does nothing while a load is running and
            // does not cancel it.
            if (!isLoading)
            {
                filterReloadTimer.Stop();
                reloadOperationData();
            }
        }

        /// <summary>
        /// Runs after formClosing has cancelled both tokens and stopped the timer. It releases the
        /// timer, both token sources and the entity context.
        /// </summary>
        private void formClosed()
        {
            filterReloadTimer.Stop();
            filterReloadTimer.Dispose();
            cancellationTokenSource.Dispose();
            warehouseCancellationTokenSource.Dispose();

            if (dbcontext != null)
            {
                dbcontext.Dispose();
            }
        }

        #endregion
    }
}
