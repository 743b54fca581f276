/*
 * Loads dashboard data from SQL Server stored procedures and shapes it for display. GetDataAsync
 * chooses one of four loading paths from the filter's profile type. Each path builds its
 * parameters with one of three helpers and hands them to executeAsync. executeAsync opens a
 * separate connection for every call, so one dashboard can run several procedures at the same
 * time. Rows become objects by matching column names to writable properties after underscores are
 * removed and a fixed alias table is applied. The material and stock recommendation paths then
 * build KPI tiles and alerts in memory, and the planned production path fills in percentage rates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Backoffice.Properties;

namespace Galdatix.Dralebex.Backoffice
{
    public sealed class OperationDashboardDataProvider
    {
        /// <summary>
        /// Maps result column names to property names when they differ. Keys hold no underscores
        /// because lookups use normalized column names, so a column written as "PLN_AMOUNT" also
        /// matches "PLNAMOUNT". The comparer ignores case.
        /// </summary>
        private static readonly IDictionary<string, string> columnAliases =
            new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
            {
                { "NR", "SourceIndex" },
                { "PLNAMOUNT", "PlannedAmount" },
                { "ACTAMOUNT", "ActualAmount" },
                { "DESTNAME", "DestinationName" },
                { "ONHAND", "OnHandAmount" },
                { "MINLEVEL", "MinLevelAmount" },
                { "LASTTRDATE", "LastProcessDate" },
                { "ISQUICK", "IsQuickProduction" },
                { "ISPLANNED", "IsPlannedProduction" }
            };

        /// <summary>
        /// Applied to SqlCommand.CommandTimeout, so it is in seconds.
        /// </summary>
        private const int CommandTimeout = 300;

        /// <summary>
        /// Uses a fixed filter instead of a caller-supplied one: today through tomorrow, with a 10
        /// percent threshold. SourceIndex stays null and is sent as DBNull. The critical base
        /// amount stays 0.
        /// </summary>
        public async Task<IList<OperationDashboardWarehouse>> GetWarehousesAsync(CancellationToken cancellationToken)
        {
            var filter = new OperationDashboardFilter
            {
                DateFrom = DateTime.Today,
                DateTo = DateTime.Today.AddDays(1),
                MaterialCriticalThresholdPercent = 10
            };

            return await executeMaterialAsync<OperationDashboardWarehouse>("DASH_MATERIAL_WAREHOUSE_LIST", filter, cancellationToken);
        }

        /// <summary>
        /// Rejects a null filter. Every profile type without its own case, Shipping among them,
        /// falls through to the general operation path.
        /// </summary>
        public async Task<OperationDashboardData> GetDataAsync(OperationDashboardFilter filter, CancellationToken cancellationToken)
        {
            if (filter == null)
            {
                throw new ArgumentNullException("filter");
            }

            switch (filter.ProfileType)
            {
                case OperationDashboardProfileType.MaterialStatus:
                    return await getMaterialDataAsync(filter, cancellationToken);
                case OperationDashboardProfileType.StockRecommendation:
                    return await getStockRecommendationDataAsync(filter, cancellationToken);
                case OperationDashboardProfileType.PlannedProduction:
                    return await getPlannedProductionDataAsync(filter, cancellationToken);
                default:
                    return await getOperationDataAsync(filter, cancellationToken);
            }
        }

        /// <summary>
        /// Starts all six procedures before awaiting any of them, and each one uses its own
        /// connection. If any of them fails, WhenAll rethrows and no partial data is returned.
        /// </summary>
        private async Task<OperationDashboardData> getOperationDataAsync(OperationDashboardFilter filter,
            CancellationToken cancellationToken)
        {
            var kpisTask = executeOperationAsync<OperationDashboardKpi>("DASH_OP_KPI_SUMMARY", filter, cancellationToken);
            var alertsTask = executeOperationAsync<OperationDashboardAlert>("DASH_OP_ALERT_LIST", filter, cancellationToken);
            var workItemsTask = executeOperationAsync<OperationDashboardWorkItem>("DASH_OP_ACTIVE_WORK_LIST", filter, cancellationToken);
            var chartTask = executeOperationAsync<OperationDashboardChartPoint>("DASH_OP_CHART_SUMMARY", filter, cancellationToken);
            var performanceTask = executeOperationAsync<OperationDashboardUserPerformance>("DASH_OP_USER_PERFORMANCE", filter, cancellationToken);
            var productionItemsTask = executeOperationAsync<ProductionItemDashboardItem>("DASH_OP_PRODUCTION_ITEM_LIST", filter, cancellationToken);

            await Task.WhenAll(kpisTask, alertsTask, workItemsTask, chartTask, performanceTask, productionItemsTask);

            // Every task has completed by this point, so Result does not block here.
            return new OperationDashboardData
            {
                Kpis = kpisTask.Result,
                Alerts = alertsTask.Result,
                WorkItems = workItemsTask.Result,
                ChartPoints = chartTask.Result,
                UserPerformances = performanceTask.Result,
                ProductionItems = productionItemsTask.Result
            };
        }

        /// <summary>
        /// Splits one material status list into buckets by the exact status strings the procedure
        /// returns. A row whose status matches none of the three strings still counts toward the
        /// totals and the KPIs, but it produces no alert.
        /// </summary>
        private async Task<OperationDashboardData> getMaterialDataAsync(OperationDashboardFilter filter,
            CancellationToken cancellationToken)
        {
            var statusTask = executeMaterialAsync<MaterialStatusDashboardItem>("DASH_MATERIAL_STATUS_LIST", filter, cancellationToken);
            await statusTask;

            var materials = statusTask.Result ?? new List<MaterialStatusDashboardItem>();
            var negative = materials.Where(x => x.Status == "Negatif").ToList();
            var critical = materials.Where(x => x.Status == "Kritik").ToList();
            // Orders idle stock so that the largest on-hand quantities come first.
            var inactive = materials
                .Where(x => x.Status == "Hareketsiz")
                .OrderByDescending(x => x.OnHandAmount)
                .ToList();
            // Puts the negatives before the critical items, so the alert list keeps that grouping.
            // Each group keeps the order the procedure returned.
            var riskMaterials = negative.Concat(critical).ToList();

            return new OperationDashboardData
            {
                Kpis = buildMaterialKpis(materials),
                MaterialTotalCount = materials.Count,
                MaterialStatuses = materials,
                NegativeStockMaterials = negative,
                InactiveStockMaterials = inactive,
                Alerts = riskMaterials.Select(toMaterialAlert).ToList()
            };
        }

        /// <summary>
        /// Counts are taken over the full list. Materials with OnHandAmount below zero fall in
        /// neither the positive count nor the zero count, so those two counts can add up to less
        /// than the total. For example, 10 materials with 6 above zero, 3 at zero and 1 below zero
        /// give a total of 10 with "6" and "3" in its description.
        /// </summary>
        private static List<OperationDashboardKpi> buildMaterialKpis(IList<MaterialStatusDashboardItem> materials)
        {
            var totalCount = materials.Count;
            var positiveCount = materials.Count(x => x.OnHandAmount > 0);
            var zeroCount = materials.Count(x => x.OnHandAmount == 0);
            var criticalCount = materials.Count(x => x.Status == "Kritik");
            var negativeCount = materials.Count(x => x.Status == "Negatif");
            var riskCount = criticalCount + negativeCount;
            var entryCount = materials.Count(x => x.EntryAmount > 0);
            var exitCount = materials.Count(x => x.ExitAmount > 0);

            return new List<OperationDashboardKpi>
            {
                materialKpi(
                    "MATERIAL_TOTAL",
                    FormResources.dashboard_total_materials,
                    totalCount,
                    string.Format(FormResources.dashboard_0_in_stock_1_out_of_stock, positiveCount, zeroCount),
                    "INFO",
                    1),
                materialKpi(
                    "MATERIAL_POSITIVE",
                    FormResources.dashboard_materials_in_stock,
                    positiveCount,
                    FormResources.dashboard_deys_balance_greater_than_zero,
                    positiveCount > 0 ? "SUCCESS" : "WARNING",
                    2),
                materialKpi(
                    "MATERIAL_ZERO",
                    FormResources.dashboard_materials_out_of_stock,
                    zeroCount,
                    FormResources.dashboard_deys_balance_equal_to_zero,
                    zeroCount > 0 ? "WARNING" : "SUCCESS",
                    3),
                materialKpi(
                    "MATERIAL_RISK",
                    FormResources.dashboard_stock_risk,
                    riskCount,
                    string.Format(FormResources.dashboard_0_critical_1_negative, criticalCount, negativeCount),
                    negativeCount > 0 ? "CRITICAL" : criticalCount > 0 ? "WARNING" : "SUCCESS",
                    4),
                materialKpi(
                    "MATERIAL_ENTRY",
                    FormResources.dashboard_materials_received_in_period,
                    entryCount,
                    FormResources.dashboard_materials_received_in_the_selected_period,
                    entryCount > 0 ? "SUCCESS" : "INFO",
                    5),
                materialKpi(
                    "MATERIAL_EXIT",
                    FormResources.dashboard_materials_issued_in_period,
                    exitCount,
                    FormResources.dashboard_materials_issued_in_the_selected_period,
                    exitCount > 0 ? "INFO" : "WARNING",
                    6)
            };
        }

        /// <summary>
        /// Formats Value with N0 in the current culture, so 1234 becomes "1,234" under en-US, and
        /// the tile shows text rather than a number.
        /// </summary>
        private static OperationDashboardKpi materialKpi(string code, string title, int value, string description, string state, int sortOrder)
        {
            return new OperationDashboardKpi
            {
                Code = code,
                Title = title,
                Value = value.ToString("N0", CultureInfo.CurrentCulture),
                Description = description,
                State = state,
                SortOrder = sortOrder
            };
        }

        /// <summary>
        /// Items are recalculated in place before filtering, so RecommendedAmount, Priority and the
        /// projected amounts used below depend on Calculate.
        /// </summary>
        private async Task<OperationDashboardData> getStockRecommendationDataAsync(OperationDashboardFilter filter,
            CancellationToken cancellationToken)
        {
            var recommendationTask = executeMaterialAsync<StockRecommendationDashboardItem>(
                "DASH_MATERIAL_RECOMMENDATION_LIST", filter, cancellationToken);
            await recommendationTask;

            var allItems = recommendationTask.Result ?? new List<StockRecommendationDashboardItem>();
            // Whole days between the two dates with the time part ignored, never less than 1. For
            // example, the 1st to the 31st gives 30, and the same day on both ends gives 0, which
            // becomes 1.
            var demandDays = Math.Max(1, (filter.DateTo.Date - filter.DateFrom.Date).Days);
            // A TargetStockDays left at its default of 0, or set below 0, becomes 1.
            var targetDays = Math.Max(1, filter.TargetStockDays);

            foreach (var item in allItems)
            {
                item.Calculate(demandDays, targetDays);
            }

            // Keeps only items that need replenishment. They are ordered by ascending Priority,
            // then by the larger recommended amount, then by item code as a tiebreaker.
            var recommended = allItems
                .Where(x => x.RecommendedAmount > 0)
                .OrderBy(x => x.Priority)
                .ThenByDescending(x => x.RecommendedAmount)
                .ThenBy(x => x.ItemCode)
                .ToList();

            return new OperationDashboardData
            {
                Kpis = buildStockRecommendationKpis(allItems, recommended),
                StockRecommendations = recommended,
                MaterialTotalCount = allItems.Count
            };
        }

        /// <summary>
        /// All counts except incomingCount are taken over the recommended subset. incomingCount
        /// covers every item, including those that need nothing.
        /// </summary>
        private static List<OperationDashboardKpi> buildStockRecommendationKpis(
            IList<StockRecommendationDashboardItem> allItems,
            IList<StockRecommendationDashboardItem> recommended)
        {
            var buyCount = recommended.Count(x =>
                x.RecommendationType == "Satinal");
            var productionCount = recommended.Count(x =>
                x.RecommendationType == "Uret");
            var manualCount = recommended.Count(x => x.RecommendationType == "Incele");
            var incomingCount = allItems.Count(x => x.OpenBuyingAmount > 0 || x.OpenProductionAmount > 0);
            // Counts items that have demand and whose projected stock is zero or lower. An item
            // with no demand is never critical here, even when its projection is negative.
            var criticalRiskCount = recommended.Count(x => x.ProjectedStockAmount <= 0 && x.DemandAmount > 0);

            return new List<OperationDashboardKpi>
            {
                materialKpi("REC_TOTAL", FormResources.dashboard_recommendations_needed,
                    recommended.Count,
                    FormResources.dashboard_materials_below_target_stock,
                    recommended.Count > 0 ? "WARNING" : "SUCCESS", 1),
                materialKpi("REC_BUY", FormResources.dashboard_purchasing_recommendation,
                    buyCount,
                    FormResources.dashboard_recommended_replenishment_by_purchasing,
                    buyCount > 0 ? "INFO" : "SUCCESS", 2),
                materialKpi("REC_PROD", FormResources.dashboard_production_recommendation,
                    productionCount,
                    FormResources.dashboard_recommended_replenishment_by_production,
                    productionCount > 0 ? "INFO" : "SUCCESS", 3),
                materialKpi("REC_REVIEW", FormResources.dashboard_to_review,
                    manualCount,
                    FormResources.dashboard_materials_with_an_undefined_supply_method,
                    manualCount > 0 ? "WARNING" : "SUCCESS", 4),
                materialKpi("REC_INCOMING", FormResources.dashboard_open_supply,
                    incomingCount,
                    FormResources.dashboard_with_open_purchasing_or_planned_production,
                    incomingCount > 0 ? "INFO" : "SUCCESS", 5),
                materialKpi("REC_CRITICAL", FormResources.dashboard_critical_risk,
                    criticalRiskCount,
                    FormResources.dashboard_projected_stock_is_zero_or_negative,
                    criticalRiskCount > 0 ? "CRITICAL" : "SUCCESS", 6)
            };
        }

        /// <summary>
        /// Starts seven queries at once. Once they have all finished, the order and stage rates are
        /// computed in place on the returned objects before the result is built.
        /// </summary>
        private async Task<OperationDashboardData> getPlannedProductionDataAsync(OperationDashboardFilter filter,
            CancellationToken cancellationToken)
        {
            var kpisTask = executePlannedAsync<OperationDashboardKpi>("DASH_PP_HEALTH_SUMMARY", filter, cancellationToken);
            var ordersTask = executePlannedAsync<PlannedProductionOrderDashboardItem>("DASH_PP_ORDER_PROGRESS_LIST", filter, cancellationToken);
            var stagesTask = executePlannedAsync<PlannedProductionStageDashboardItem>("DASH_PP_FLOW_LIST", filter, cancellationToken);
            var fichesTask = executePlannedAsync<PlannedProductionFicheDashboardItem>("DASH_PP_FICHE_LIST", filter, cancellationToken);
            var deviationsTask = executePlannedAsync<PlannedProductionDeviationDashboardItem>("DASH_PP_DEVIATION_LIST", filter, cancellationToken);
            var risksTask = executePlannedAsync<PlannedProductionRiskDashboardItem>("DASH_PP_RISK_LIST", filter, cancellationToken);
            var workstationsTask = executePlannedAsync<PlannedProductionWorkstationDashboardItem>("DASH_PP_WORKSTATION_LIST", filter, cancellationToken);

            await Task.WhenAll(kpisTask, ordersTask, stagesTask, fichesTask, deviationsTask, risksTask, workstationsTask);

            foreach (var order in ordersTask.Result)
            {
                order.CompletionRate = calculateRate(order.ActualAmount, order.PlannedAmount);
                order.FlowRate = calculateRate(order.CompletedSteps, order.TotalSteps);
            }

            foreach (var stage in stagesTask.Result)
            {
                stage.CompletionRate = calculateRate(stage.CompletedCount, stage.FicheCount);
            }

            return new OperationDashboardData
            {
                Kpis = kpisTask.Result,
                PlannedProduction = new PlannedProductionDashboardData
                {
                    Orders = ordersTask.Result,
                    Stages = stagesTask.Result,
                    Fiches = fichesTask.Result,
                    Deviations = deviationsTask.Result,
                    Risks = risksTask.Result,
                    Workstations = workstationsTask.Result
                }
            };
        }

        /// <summary>
        /// Returns a percentage rounded to two places, or 0 when the planned value is 0, which
        /// avoids a division by zero. For example, 45 of 60 gives 75.00 and 2 of 3 gives 66.67.
        /// Nothing caps the value at 100, so 90 of 60 gives 150.00.
        /// </summary>
        private static decimal calculateRate(decimal actualAmount, decimal plannedAmount)
        {
            if (plannedAmount == 0)
            {
                return 0;
            }

            return Math.Round((actualAmount / plannedAmount) * 100, 2);
        }

        /// <summary>
        /// Reuses the general alert fields for material data. FicheNo carries the item code,
        /// WaitingTime carries the stock percentage and Responsible carries the warehouse with its
        /// on-hand and minimum levels. For example, 12.5 on hand against a minimum of 40 shows as
        /// "12.50 / 40.00" under en-US.
        /// </summary>
        private static OperationDashboardAlert toMaterialAlert(MaterialStatusDashboardItem item)
        {
            return new OperationDashboardAlert
            {
                Priority = item.Status == "Negatif" ? 1 : 2,
                PriorityText = item.Status,
                ModuleName = EntityResources.DASHBOARD_MATERIAL,
                FicheNo = item.ItemCode,
                Description = item.ItemName,
                WaitingTime = item.StockPercent.ToString("N2", CultureInfo.CurrentCulture) + " %",
                Responsible = string.Format(CultureInfo.CurrentCulture, "{0} | {1:N2} / {2:N2}",
                    item.WarehouseName, item.OnHandAmount, item.MinLevelAmount),
                RecordType = "MATERIAL"
            };
        }

        /// <summary>
        /// Sends session values taken from GlobalVariables along with the filter fields. A null
        /// Branch or SourceIndex goes to the procedure as DBNull.
        /// </summary>
        private Task<List<T>> executeOperationAsync<T>(string procedureName, OperationDashboardFilter filter,
            CancellationToken cancellationToken) where T : new()
        {
            var parameters = new[]
            {
                parameter("@LGSETREF", SqlDbType.Int, GlobalVariables.Lgsetref),
                parameter("@ROLEREF", SqlDbType.Int, GlobalVariables.Roleref),
                parameter("@USERREF", SqlDbType.Int, GlobalVariables.Userref),
                parameter("@LANGUAGE", SqlDbType.VarChar, getLanguage()),
                parameter("@DATEFROM", SqlDbType.DateTime, filter.DateFrom),
                parameter("@DATETO", SqlDbType.DateTime, filter.DateTo),
                parameter("@BRANCH", SqlDbType.SmallInt, filter.Branch),
                parameter("@SOURCEINDEX", SqlDbType.SmallInt, filter.SourceIndex),
                parameter("@PROFILECODE", SqlDbType.VarChar, getProfileCode(filter))
            };
            return executeAsync<T>(procedureName, parameters, cancellationToken);
        }

        /// <summary>
        /// Sends the two material limits as decimal parameters, which the operation procedures do
        /// not receive.
        /// </summary>
        private Task<List<T>> executeMaterialAsync<T>(string procedureName, OperationDashboardFilter filter,
            CancellationToken cancellationToken) where T : new()
        {
            var parameters = new[]
            {
                parameter("@LGSETREF", SqlDbType.Int, GlobalVariables.Lgsetref),
                parameter("@LANGUAGE", SqlDbType.VarChar, getLanguage()),
                parameter("@DATEFROM", SqlDbType.DateTime, filter.DateFrom),
                parameter("@DATETO", SqlDbType.DateTime, filter.DateTo),
                parameter("@SOURCEINDEX", SqlDbType.SmallInt, filter.SourceIndex),
                decimalParameter("@THRESHOLD", filter.MaterialCriticalThresholdPercent),
                decimalParameter("@CRITICALAMOUNT", filter.MaterialCriticalBaseAmount)
            };
            return executeAsync<T>(procedureName, parameters, cancellationToken);
        }

        /// <summary>
        /// Planned production procedures receive only the company set, the language and the date
        /// range.
        /// </summary>
        private Task<List<T>> executePlannedAsync<T>(string procedureName, OperationDashboardFilter filter,
            CancellationToken cancellationToken) where T : new()
        {
            var parameters = new[]
            {
                parameter("@LGSETREF", SqlDbType.Int, GlobalVariables.Lgsetref),
                parameter("@LANGUAGE", SqlDbType.VarChar, getLanguage()),
                parameter("@DATEFROM", SqlDbType.DateTime, filter.DateFrom),
                parameter("@DATETO", SqlDbType.DateTime, filter.DateTo)
            };
            return executeAsync<T>(procedureName, parameters, cancellationToken);
        }

        /// <summary>
        /// Reads only the first result set. A column that is NULL in a row is skipped, so that
        /// property keeps the value the parameterless constructor gave it. Any conversion error
        /// aborts the call and discards rows already read. The connection and the reader are
        /// disposed when the call leaves this method.
        /// </summary>
        private static async Task<List<T>> executeAsync<T>(string procedureName, IEnumerable<SqlParameter> parameters,
            CancellationToken cancellationToken) where T : new()
        {
            var result = new List<T>();
            using (var connection = new SqlConnection(DbConnection.ConnectionString))
            using (var command = new SqlCommand(procedureName, connection))
            {
                command.CommandType = CommandType.StoredProcedure;
                command.CommandTimeout = CommandTimeout;
                command.Parameters.AddRange(parameters.ToArray());

                await connection.OpenAsync(cancellationToken);
                using (var reader = await command.ExecuteReaderAsync(CommandBehavior.Default, cancellationToken))
                {
                    // The column-to-property map is built once from the reader's schema and then
                    // reused for every row.
                    var setters = createSetters<T>(reader);
                    while (await reader.ReadAsync(cancellationToken))
                    {
                        var item = new T();
                        foreach (var setter in setters)
                        {
                            if (!reader.IsDBNull(setter.Ordinal))
                            {
                                setValue(item, setter.Property, reader.GetValue(setter.Ordinal));
                            }
                        }
                        result.Add(item);
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Pairs a column ordinal with the property it fills, so each row needs no name lookups.
        /// </summary>
        private sealed class ReaderSetter
        {
            public int Ordinal { get; set; }
            public PropertyInfo Property { get; set; }
        }

        /// <summary>
        /// Writable public properties are keyed by name with underscores removed, ignoring case.
        /// ToDictionary throws if two properties normalize to the same key. Columns with no
        /// matching property are ignored. If two columns map to the same property, both setters are
        /// kept and the later column's value wins.
        /// </summary>
        private static List<ReaderSetter> createSetters<T>(IDataRecord reader)
        {
            var properties = typeof(T)
                .GetProperties(BindingFlags.Instance | BindingFlags.Public)
                .Where(p => p.CanWrite)
                .ToDictionary(p => normalize(p.Name), p => p, StringComparer.OrdinalIgnoreCase);

            var setters = new List<ReaderSetter>();
            for (var i = 0; i < reader.FieldCount; i++)
            {
                var name = normalize(reader.GetName(i));
                string alias;
                // The alias is looked up after normalizing and is normalized again. So "ONHAND"
                // and "ON_HAND" both resolve to OnHandAmount.
                if (columnAliases.TryGetValue(name, out alias))
                {
                    name = normalize(alias);
                }
                PropertyInfo property;
                if (properties.TryGetValue(name, out property))
                {
                    setters.Add(new ReaderSetter { Ordinal = i, Property = property });
                }
            }
            return setters;
        }

        /// <summary>
        /// Unwraps a Nullable type first, so a column can fill an int? or a decimal? property. Enum
        /// properties are parsed from the value's text form, ignoring case, and that text may be a
        /// member name or a number. All other types go through Convert.ChangeType with the
        /// invariant culture, for example an int column into a decimal property.
        /// </summary>
        private static void setValue<T>(T item, PropertyInfo property, object value)
        {
            var propertyType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            object convertedValue;
            if (propertyType == typeof(string))
            {
                convertedValue = Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            else if (propertyType.IsEnum)
            {
                convertedValue = Enum.Parse(propertyType, Convert.ToString(value, CultureInfo.InvariantCulture), true);
            }
            else
            {
                convertedValue = Convert.ChangeType(value, propertyType, CultureInfo.InvariantCulture);
            }
            property.SetValue(item, convertedValue, null);
        }

        /// <summary>
        /// Treats null as empty and removes only underscores. Case is left alone because the
        /// dictionaries ignore it.
        /// </summary>
        private static string normalize(string value)
        {
            return (value ?? string.Empty).Replace("_", string.Empty);
        }

        /// <summary>
        /// Prefers the process-wide default thread culture when one is set, then the current
        /// thread's culture. It returns a two-letter code such as "en".
        /// </summary>
        private static string getLanguage()
        {
            var culture = CultureInfo.DefaultThreadCurrentCulture ?? CultureInfo.CurrentCulture;
            return culture.TwoLetterISOLanguageName;
        }

        private static string getProfileCode(OperationDashboardFilter filter)
        {
            if (filter.ProfileType == OperationDashboardProfileType.Shipping)
            {
                return "SALES";
            }
            return filter.ProfileCode ?? "GENERAL";
        }

        /// <summary>
        /// Converts null to DBNull.Value, so optional filter fields are sent as SQL NULL instead of
        /// being left out.
        /// </summary>
        private static SqlParameter parameter(string name, SqlDbType type, object value)
        {
            return new SqlParameter(name, type) { Value = value ?? DBNull.Value };
        }

        /// <summary>
        /// Fixes precision 18 and scale 4, so the procedure sees decimal(18,4) values.
        /// </summary>
        private static SqlParameter decimalParameter(string name, decimal value)
        {
            return new SqlParameter(name, SqlDbType.Decimal) { Precision = 18, Scale = 4, Value = value };
        }
    }
}
