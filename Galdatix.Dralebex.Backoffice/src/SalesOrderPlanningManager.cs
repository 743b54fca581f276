/*
 * Runs a sales order planning form: it loads open order lines for a date range, branch and
 * warehouse, lets the user enter amounts on grouped grid rows and turns them into sales order
 * fiches, optional transfer orders and an optional picking list. Show must run first, since it
 * builds the defaults, binds them and wires the form events to the handlers. Every handler shares
 * dataSource: setAmount spreads a row's amount over its lines, setDataSource recomputes stock and
 * shippable amounts and rebuilds the grid, and save reads the lines back through the same column
 * filter. One context serves all queries until formClosed disposes it.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using DevExpress.XtraGrid.Columns;
using System.Reflection;
using System.Linq.Dynamic.Core;
using System.Text;

namespace Galdatix.Dralebex.Backoffice
{
    ///<summary>
    ///Sales Order Planning List Manager
    ///</summary>
    public class SalesOrderPlanningManager
    {
        /// <summary>
        /// Set once in Show and read by every handler for shown columns, visible rows, terminals,
        /// the vehicle and the grid list, so no handler can run before Show has opened the form.
        /// </summary>
        private SalesOrderPlaningForm listForm;
        /// <summary>
        /// Holds the loaded order lines, which keep the entered amounts. The grid shows aggregated
        /// copies built from them.
        /// </summary>
        private IList<LG_ORFLINEPLANNING_VIEW> dataSource;
        /// <summary>
        /// Shared by parameter reads, role and terminal lookups, the planning view, the numbering
        /// procedures and the save. Entities built in save stay in memory until they are added to
        /// it, and the whole set is written by one SaveChanges call.
        /// </summary>
        private EntityModelContainer dbcontext;
        /// <summary>
        /// Bound to the form as its data source in getData. Save and the create methods read the
        /// source branch and warehouse, the destination branch and warehouse, the picking flag and
        /// the EAN flag from it.
        /// </summary>
        private OrderPlanning currOrderPlanning;
        /// <summary>
        /// Refreshed by getCheckStockParameter before every fetch. When true, setDataSource limits
        /// the shippable amount of each line by the stock left after all amounts entered for the
        /// same item, variant and unit.
        /// </summary>
        private bool checkStock;
        /// <summary>
        /// Template created in newData and bound to the form. Every create method copies header
        /// fields such as date, dispatch number, notes, transfer and packing settings and the
        /// vehicle from it into the new fiches, and save uses its GROUPCODE to choose how barcodes
        /// are reserved.
        /// </summary>
        private ORDERFICHE defaultOrderFiche;
        /// <summary>
        /// Set at the start of each save, before any create method reads it.
        /// </summary>
        private short depotTransferOrder;

        public SalesOrderPlanningManager()
        {
            // One context serves the whole form. It tracks everything added until SaveChanges and
            // is disposed in formClosed.
            dbcontext = new EntityModelContainer();
            // Starts as an empty list, so setDataSource, getRowList and setAllAmount work on no
            // rows instead of failing if the form raises events before the first fetch.
            dataSource = new List<LG_ORFLINEPLANNING_VIEW>();
        }
        
        /// <summary>
        /// Prepares the form in a fixed order: defaults, bindings, event handlers, then the layout
        /// steps. The layout is read only after the handlers and bindings are in place.
        /// </summary>
        public void Show()
        {
            // Keeps the instance ShowMdiForm returns; every binding and subscription below goes to
            // that form.
            listForm = ApplicationForm.ShowMdiForm<SalesOrderPlaningForm>();
            // newData must run before getData, which binds currOrderPlanning and defaultOrderFiche
            // to the form.
            newData();
            getData();
            subscribeEvents();
            listForm.GetDefaultLayout();
            ApplicationForm.ReadUserLayout(listForm);            
            listForm.GetHiddenColumns();
        }

        /// <summary>
        /// Connects each form event to one private handler. Show calls this once; since += adds a
        /// delegate each time, another call would make every event run its handler twice.
        /// </summary>
        private void subscribeEvents()
        {
            listForm.Save += new Action(save);
            listForm.RowUpdated += new Action<LG_ORFLINEPLANNING_VIEW>(rowUpdated);
            listForm.SetAllAmount += new Action(setAllAmount);
            listForm.ClosedView += new Action(formClosed);
            // The form supplies dates, source branch, source warehouse, the item and variant
            // switches and a filter text; getOrderData hands them to the planning view unchanged.
            listForm.GetOrderData += new Action<DateTime, DateTime, Int16, Int16, Boolean, Boolean, String>(getOrderData);
            listForm.RefreshDataList += new Action(refreshDataList);
            // Raised with the chosen source branch and warehouse, either of which may be null; the
            // handler rebuilds the warehouse choices and the terminals offered for saving.
            listForm.BranchWhouseChanged += new Action<Int16?, Int16?>(branchWhouseChanged);
            listForm.TransSelection += new Action<string, object, bool>(transSelection);
        }

        /// <summary>
        /// Only active transport cards can be chosen. Without a column or a value, the unfiltered
        /// list opens. Cancelling keeps the current vehicle.
        /// </summary>
        private void transSelection(String pColumn, object pValue, bool pShow)
        {
            var transList = new TransDefinitionListManager()
            {

                 Constraint = p => p.ISACTIVE
            };
            var newTrans = (TRANS_CARD)null;
            if (string.IsNullOrEmpty(pColumn) || pValue == null)
            {
                // The plain overload opens the list with no preset search.
                newTrans = transList.ShowSingleSelect();
            }
            else
            {
                // The column, value and flag come straight from the form and are handed to the
                // list unchanged.
                newTrans = transList.ShowSingleSelect(pColumn, pValue, pShow);
            }
            if (newTrans == null)
            {
                return;
            }
            // The choice is stored on the default fiche so every created order carries it, and on
            // the form for the capacity check.
            defaultOrderFiche.TRANSREF = newTrans.LOGICALREF;
            listForm.CurrTransCard = newTrans;
        }

        /// <summary>
        /// Validates, builds every entity in memory and persists them with one SaveChanges call.
        /// Each stop message or declined question returns before anything is added to the context,
        /// so an aborted save writes nothing to the database.
        /// </summary>
        private void save()
        {
            // Must be read before the create methods run, because createOrderfiche switches branch
            // and warehouse on this field. Single throws if the parameter row is missing or
            // duplicated, and short.Parse throws on a non-numeric value.
            depotTransferOrder = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.QuickSalesPlaningSalesDepotTrasnferOrderCreation).VALUE);
            // With no grid rows at all the method ends silently; the message about missing records
            // appears only when rows exist but none has a positive amount.
            if (listForm.OrderListDataSource != null && listForm.OrderListDataSource.Any())
            {
                // Works on the grouped grid rows, not the loaded lines. A null or zero ENTERAMOUNT
                // fails the comparison and drops the row.
                var filterData = listForm.OrderListDataSource.
                    Where(p => p.ENTERAMOUNT > 0).ToList();

                // The vehicle check runs only when this parameter equals 1. Both sums come from
                // the grid rows that have an amount entered.
                if (short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderPlanningVehicleCapacityCheck).VALUE) == 1)
                {
                    // The vehicle is whatever the form currently holds, set by transSelection or
                    // by the form itself; without one the save stops before any sums are taken.
                    TRANS_CARD vehicle = listForm.CurrTransCard;

                    if (vehicle == null)
                    {
                        // The save ends here and the entered amounts stay as they are, so the user
                        // can pick a vehicle and save again.
                        ApplicationForm.ShowStopMessage(
                            MessageResources.vehicle_selection_must_be_made);

                        return;
                    }

                    // Both sums come from the grid rows, whose weight and volume setDataSource
                    // derives from the loaded lines and sets to zero when their column is hidden.
                    // Example: rows carrying 120 and 80 give a tonnage of 200, compared with the
                    // vehicle's TONNAGE.
                    var tonnage = filterData.Sum(p => p.ENTEREDQUANTITYWEIGHT);
                    var volume = filterData.Sum(p => p.ENTEREDQUANTITYVOLUME);

                    // A vehicle with no tonnage or volume counts as zero capacity, so any positive
                    // load leads to the confirmation question. Declining it aborts the save.
                    if ((tonnage > vehicle.TONNAGE.GetValueOrDefault()
                        || volume > vehicle.VOLUME.GetValueOrDefault())
                            && !ApplicationForm.ShowQuestionMessage(
                            string.Format(MessageResources.vehicle_capacity_has_been_exceeded_0_are_you_sure_you_want_to_save,
                                    Environment.NewLine)
                            , TitleResources.save))
                    {

                        return;
                    }
                }

                // One order fiche is created for each distinct client, branch, warehouse and set
                // of shown header fields. Hidden fields are already blank, so they do not split
                // fiches.
                var orderFiches = filterData.GroupBy(s =>
                    new
                    {
                        s.CLIENTREF,
                        s.BRANCH,
                        s.SOURCEINDEX,
                        s.DATE_,
                        s.DUEDATE,
                        s.FICHENO,
                        s.DOCODE,
                        s.PAYPLAN,
                        s.PROJECT,
                        s.SLSMAN,
                        s.SPECODE,
                        s.SPECODE2,
                        s.TRADINGGRP,
                        s.SHIPINFOREF,
                        s.SHIPCODE,
                        s.SHIPNAME,
                        s.SHPAGNCOD,
                        s.CLIENTSPECODE4,
                        s.ITEMSPECODE,
                        s.SHIPINFOSPECODE,
                        s.ORDERSPECODE,
                        s.CYPHCODE,
                        s.ORFLCOUNT,
                        s.SHIPCITY,
                        s.SHIPTOWN
                    }).
                        Select(grp => new LG_ORFLINEPLANNING_VIEW
                        {
                            CLIENTREF = grp.Key.CLIENTREF,
                            BRANCH = grp.Key.BRANCH,
                            SOURCEINDEX = grp.Key.SOURCEINDEX,
                            DATE_ = grp.Key.DATE_,
                            DUEDATE = grp.Key.DUEDATE,
                            FICHENO = grp.Key.FICHENO,
                            DOCODE = grp.Key.DOCODE,
                            PAYPLAN = grp.Key.PAYPLAN,
                            PROJECT = grp.Key.PROJECT,
                            SLSMAN = grp.Key.SLSMAN,
                            SPECODE = grp.Key.SPECODE,
                            SPECODE2 = grp.Key.SPECODE2,
                            TRADINGGRP = grp.Key.TRADINGGRP,
                            SHIPINFOREF = grp.Key.SHIPINFOREF,
                            SHIPCITY = grp.Key.SHIPCITY,
                            SHIPTOWN = grp.Key.SHIPTOWN,
                            SHIPCODE = grp.Key.SHIPCODE,
                            SHIPNAME = grp.Key.SHIPNAME,
                            SHPAGNCOD = grp.Key.SHPAGNCOD,
                            CLIENTSPECODE4 = grp.Key.CLIENTSPECODE4,
                            ITEMSPECODE = grp.Key.ITEMSPECODE,
                            SHIPINFOSPECODE = grp.Key.SHIPINFOSPECODE,
                            ORDERSPECODE = grp.Key.ORDERSPECODE,
                            CYPHCODE = grp.Key.CYPHCODE,
                            ORFLCOUNT = grp.Key.ORFLCOUNT
                        }).ToList();

                // Grid rows for different items that share client and header values fall into one
                // group, so one fiche can carry many items. The list can only be empty when no
                // grid row has a positive amount.
                if (!orderFiches.Any())
                {
                    ApplicationForm.ShowStopMessage(
                        String.Format(MessageResources.saving_transaction_cannot_be_done_0_no_record_has_been_selected,
                        Environment.NewLine));
                    return;
                }

                // Every order fiche must be linked to at least one terminal, so saving stops here
                // when none is selected.
                if (!listForm.SelectedTerminals.Any())
                {
                    ApplicationForm.ShowStopMessage(
                        String.Format(MessageResources.saving_transaction_cannot_be_done_0_please_select_a_terminal_first,
                        Environment.NewLine));
                    return;
                }

                // The array keeps the order in which the form lists terminals; each selected
                // terminal value is used as an index into it to read LOGICALREF.
                var terminals = listForm.TerminalDataSource.ToArray();

                // Remains null when sales picking is off; every later picking step checks the same
                // flag or the reference itself, so none of them uses the null value.
                SALESPICKING salesPicking = null;

                // Creates one picking list that covers all fiches of this save and is linked to
                // every selected terminal.
                if (currOrderPlanning.SalesPicking)
                {
                    // Built once before the fiche loop, so every fiche of this save can point to
                    // the same picking list.
                    salesPicking = createSalesPicking();

                    foreach (var user in listForm.SelectedTerminals)
                    {
                        var terminalref = terminals[user].LOGICALREF;
                        var salesPickingTerminal = new SALESPICKING_TERMINAL()
                        {
                            TERMINALREF = terminalref
                        };

                        // Terminal links are added through the navigation collection and are
                        // stored together with the picking list once it is added to the context.
                        salesPicking.SALESPICKING_TERMINAL.Add(salesPickingTerminal);
                    }
                }


                // Each group yields one sales fiche with exactly one stock fiche, one link per
                // selected terminal and one line per loaded line that has an amount.
                foreach (var plannedOrder in orderFiches)
                {
                    // createOrderfiche reads depotTransferOrder, which is why that field is set at
                    // the top of save, before this loop.
                    var orderFiche = createOrderfiche(plannedOrder);
                    // Every order line of this fiche is given this single stock fiche, so one
                    // fiche never spreads over several stock fiches.
                    var stFiche = createStfiche(orderFiche);
                    orderFiche.STFICHE.Add(stFiche);

                    foreach (var terminal in listForm.SelectedTerminals)
                    {
                        var terminalref = terminals[terminal].LOGICALREF;
                        var orderficheTerminal = new ORDERFICHE_TERMINAL()
                        {
                            TERMINALREF = terminalref
                        };

                        orderFiche.ORDERFICHE_TERMINAL.Add(orderficheTerminal);

                    }

                    // Reads the loaded lines, not the grid rows, so each line keeps the quantity
                    // setAmount gave it.
                    var filterOrderlines = dataSource.
                        Where(p => p.CLIENTREF == plannedOrder.CLIENTREF &&
                            p.BRANCH == plannedOrder.BRANCH &&
                            p.SOURCEINDEX == plannedOrder.SOURCEINDEX).AsQueryable();

                    // Rebuilds the same line filter getRowList uses, so each order fiche receives
                    // exactly the lines whose amounts were spread from its grid row. The
                    // transfer-order loop below repeats this filter, and the two copies must stay
                    // in step.
                    foreach (var column in listForm.ShownColumns)
                    {
                        if (column.Tag == null ||
                            column.Tag.ToString().Contains("Removable Column") == false ||
                            column.Tag.ToString().Contains("Summary Column"))
                        {
                            continue;
                        }

                        // Each shown removable column must name a property of the view type;
                        // GetProperty returns null for any other name and GetValue then throws,
                        // which ends the save before anything is stored.
                        PropertyInfo propertyInfo = plannedOrder.GetType().GetProperty(column.FieldName);
                        object propertyValue = propertyInfo.GetValue(plannedOrder);
                        Type propertyType = propertyInfo.PropertyType;

                        // Nullable properties are unwrapped so that a nullable DateTime column
                        // still takes the date comparison below.
                        if (propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                        {
                            propertyType = propertyInfo.PropertyType.GetGenericArguments()[0];
                        }

                        if (propertyType == typeof(DateTime))
                        {
                            // Only shown columns are filtered, so the blank values given to hidden
                            // fields never take part; both date bounds use the same value, as in
                            // getRowList.
                            filterOrderlines = filterOrderlines.Where(column.FieldName + ">=@0 And " + column.FieldName +
                                "<=@0", propertyValue);
                        }
                        else
                        {
                            // The value is passed as the @0 parameter of a
                            // System.Linq.Dynamic.Core expression instead of being written into
                            // the expression text.
                            filterOrderlines = filterOrderlines.Where(column.FieldName + "==@0", propertyValue);
                        }
                    }

                    // Same order as getRowList, so lines are created in the order setAmount filled
                    // them: earliest due date, then order date, then source fiche.
                    var orderlines = filterOrderlines.
                                    OrderBy(p => p.DUEDATE).
                                    ThenBy(p => p.DATE_).
                                    ThenBy(p => p.ORDFICHEREF).ToList();

                    foreach (var plannedOrderline in orderlines)
                    {
                        // Lines with no positive amount create no order line. A fiche left without
                        // lines is not added below.
                        if (plannedOrderline.ENTERAMOUNT.GetValueOrDefault() <= 0)
                        {
                            continue;
                        }

                        // Each created line records its source fiche and source line through
                        // LGORFICHEREF and LGORFLINEREF.
                        var orderLine = createOrderline(plannedOrderline, orderFiche, stFiche);

                        orderFiche.ORDERLINE.Add(orderLine);

                        
                    }

                    // A fiche is stored only with at least one line, a stock fiche and a terminal
                    // link. Otherwise it stays out of the context and is not saved.
                    if (orderFiche.ORDERLINE.Any() &&
                        orderFiche.STFICHE.Any() &&
                        orderFiche.ORDERFICHE_TERMINAL.Any())
                    {
                        // Adding the fiche brings its stock fiche, terminal links and order lines
                        // into the context through their navigation properties, so they need no
                        // separate Add.
                        dbcontext.ORDERFICHE.Add(orderFiche);
                    }

                    if (currOrderPlanning.SalesPicking)
                    {
                        // Links this fiche to the shared picking list; the picking line holds
                        // references to both, so its keys are filled in when they are saved.
                        var salesPickingline = createSalesPickingline(salesPicking, orderFiche);
                        salesPicking.SALESPICKINGLINE.Add(salesPickingline);
                    }

                    if (salesPicking != null &&
                        salesPicking.SALESPICKINGLINE.Any() &&
                        salesPicking.SALESPICKING_TERMINAL.Any())
                    {
                        // The picking list is added only once it has a line and a terminal link;
                        // later passes of the loop call Add again on the same instance.
                        dbcontext.SALESPICKING.Add(salesPicking);
                    }
                }

                // When transfer orders are on, each sales fiche gets a matching transfer order
                // with the same filtered lines.
                if (depotTransferOrder == 1)
                {
                    // Walks the same groups as the sales loop, so each transfer order corresponds
                    // to one sales fiche by its grouping values; no reference between the two is
                    // stored here.
                    foreach (var plannedOrder in orderFiches)
                    {
                        // Unlike the sales fiche, this one keeps the planned branch and warehouse
                        // as its source and takes the destination from the planning filter.
                        var depotTransferOrderFiche = createOrderficheDepotTransfer(plannedOrder);
                        var depotTransferStFiche = createStficheDepotTransfer(depotTransferOrderFiche);
                        depotTransferOrderFiche.STFICHE.Add(depotTransferStFiche);

                        foreach (var terminal in listForm.SelectedTerminals)
                        {
                            var terminalref = terminals[terminal].LOGICALREF;
                            var orderficheTerminal = new ORDERFICHE_TERMINAL()
                            {
                                TERMINALREF = terminalref
                            };

                            depotTransferOrderFiche.ORDERFICHE_TERMINAL.Add(orderficheTerminal);

                        }

                        var filterOrderlines = dataSource.
                            Where(p => p.CLIENTREF == plannedOrder.CLIENTREF &&
                                p.BRANCH == plannedOrder.BRANCH &&
                                p.SOURCEINDEX == plannedOrder.SOURCEINDEX).AsQueryable();

                        foreach (var column in listForm.ShownColumns)
                        {
                            if (column.Tag == null ||
                                column.Tag.ToString().Contains("Removable Column") == false ||
                                column.Tag.ToString().Contains("Summary Column"))
                            {
                                continue;
                            }

                            PropertyInfo propertyInfo = plannedOrder.GetType().GetProperty(column.FieldName);
                            object propertyValue = propertyInfo.GetValue(plannedOrder);
                            Type propertyType = propertyInfo.PropertyType;

                            if (propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                            {
                                propertyType = propertyInfo.PropertyType.GetGenericArguments()[0];
                            }

                            if (propertyType == typeof(DateTime))
                            {
                                filterOrderlines = filterOrderlines.Where(column.FieldName + ">=@0 And " + column.FieldName +
                                    "<=@0", propertyValue);
                            }
                            else
                            {
                                filterOrderlines = filterOrderlines.Where(column.FieldName + "==@0", propertyValue);
                            }
                        }

                        var orderlines = filterOrderlines.
                                        OrderBy(p => p.DUEDATE).
                                        ThenBy(p => p.DATE_).
                                        ThenBy(p => p.ORDFICHEREF).ToList();

                        foreach (var plannedOrderline in orderlines)
                        {
                            // As in the sales loop, only lines with a positive amount produce
                            // transfer lines, so both orders hold the same set of source lines.
                            if (plannedOrderline.ENTERAMOUNT.GetValueOrDefault() <= 0)
                            {
                                continue;
                            }

                            var depotTransferOrderLine = createOrderlineDepotTransfer(plannedOrderline,
                                depotTransferOrderFiche,
                                depotTransferStFiche);

                            depotTransferOrderFiche.ORDERLINE.Add(depotTransferOrderLine);
                        }

                        if (depotTransferOrderFiche.ORDERLINE.Any() &&
                            depotTransferOrderFiche.STFICHE.Any() &&
                            depotTransferOrderFiche.ORDERFICHE_TERMINAL.Any())
                        {
                            // Goes through the same completeness check as the sales fiche before
                            // it is added.
                            dbcontext.ORDERFICHE.Add(depotTransferOrderFiche);
                        }
                    }
                }

                // Only persisting and the procedures after it are guarded; errors raised while
                // building entities above propagate to the caller instead of showing the save
                // error message.
                try
                {
                    // Runs before the reservation procedures, so the new fiches exist in the
                    // database when those procedures run.
                    dbcontext.SaveChanges();

                    // Read after SaveChanges, so if this parameter read or any procedure below
                    // throws, the new fiches are already stored while the error message is shown
                    // and the form stays open.
                    var canRegisterAsReserved = short.Parse(dbcontext.ORDER_PARAMETER.
                        Single(p => p.PARAMETERREF == (int)OrderParameter.QuickSalesOrderOtoLocationFeedingOrderCreate).VALUE) == 1;

                    // A shared group code reserves barcodes once for the whole group. Without one,
                    // reservation runs for each order fiche the context tracks.
                    if (!string.IsNullOrEmpty(defaultOrderFiche.GROUPCODE) &&
                        defaultOrderFiche.GROUPCODE != string.Empty)
                    {
                        // The procedure result is read with FirstOrDefault and otherwise ignored.
                        dbcontext.PRO_BARCODE_RESERVATION_BY_GROUPCODE(GlobalVariables.Lgsetref,
                            defaultOrderFiche.GROUPCODE,
                            GlobalVariables.Userref,
                            null).FirstOrDefault();

                        // Location feeding control runs only when the automatic location feeding
                        // order parameter (249) equals 1.
                        if (canRegisterAsReserved)
                        {
                            dbcontext.PRO_LOCATION_FEEDING_GROUP_CONTROL(GlobalVariables.Lgsetref,
                            defaultOrderFiche.GROUPCODE,
                            GlobalVariables.Userref).FirstOrDefault();
                        }
                    }
                    else
                    {
                        // Local lists every ORDERFICHE the context tracks, sales and transfer
                        // fiches of this save alike. ToList takes a copy, so the loop works on a
                        // fixed list while the procedures run through the same context.
                        foreach (var orderFiche in dbcontext.ORDERFICHE.Local.ToList())
                        {
                            dbcontext.PRO_BARCODE_RESERVATION(GlobalVariables.Lgsetref,
                                orderFiche.LOGICALREF,
                                GlobalVariables.Userref,
                                null).FirstOrDefault();

                            if (canRegisterAsReserved)
                            {
                                // Runs per fiche only when the location feeding parameter read
                                // above equals 1.
                                dbcontext.PRO_LOCATION_FEEDING_ORDER_CONTROL(GlobalVariables.Lgsetref,
                                orderFiche.LOGICALREF,
                                GlobalVariables.Userref).FirstOrDefault();
                            }

                        }
                    }
                    // The form closes only after saving and reserving succeed. On any exception it
                    // stays open and shows the error.
                    listForm.Close();
                }
                catch
                {
                    // The message is generic; the exception itself is neither shown nor rethrown,
                    // and the entities of this attempt stay tracked by the context.
                    ApplicationForm.ShowErrorMessage(
                       MessageResources.the_save_operation_failed,
                       TitleResources.error);
                }
            }
        }

        /// <summary>
        /// Called with a grouped grid row after the user edits it; its ENTERAMOUNT is the total for
        /// that row, which setAmount spreads over the loaded lines behind it.
        /// </summary>
        private void rowUpdated(LG_ORFLINEPLANNING_VIEW pRow)
        {
            // A cleared cell counts as zero, which resets every underlying line of the row.
            setAmount(pRow, pRow.ENTERAMOUNT.GetValueOrDefault());
            // Rebuilds every grid row from dataSource, so the edited row object is replaced by a
            // freshly grouped one with recomputed remaining amounts.
            setDataSource();
        }

        /// <summary>
        /// Fills every visible row with its full remaining shippable amount.
        /// </summary>
        private void setAllAmount()
        {
            // All underlying lines are gathered first, so every one of them is cleared before any
            // is refilled.
            var visibleRowsdata = new List<LG_ORFLINEPLANNING_VIEW>();

            foreach (var row in listForm.VisibleRows)
            {
                visibleRowsdata.AddRange(getRowList(row));
            }

            foreach (var data in visibleRowsdata)
            {
                data.ENTERAMOUNT = 0;
            }

            // Recomputes TEMP_SHIPPABLEAMOUNT with nothing entered, so the values assigned below
            // start from a clean state.
            setDataSource();

            // Because setDataSource runs after each assignment, each line takes only what is left
            // after the lines before it. Example with stock checking on, stock 10 and two lines of
            // one item each shippable 8: the first takes 8, then the second has 10 - 8 = 2 left
            // and takes 2.
            foreach (var data in visibleRowsdata)
            {
                // A line whose raw shippable amount is zero or less keeps the zero set above.
                if (data.SHIPPABLEAMOUNT > 0)
                {
                    data.ENTERAMOUNT = data.TEMP_SHIPPABLEAMOUNT;
                }
                setDataSource();
            }
        }

        /// <summary>
        /// Spreads one amount entered on a grid row over the order lines behind it.
        /// </summary>
        private void setAmount(LG_ORFLINEPLANNING_VIEW pRow, double pEnteredAmount)
        {
            // A negative entry returns before anything is reset, so the lines keep their previous
            // amounts. Zero resets them all and then assigns zero.
            if (pEnteredAmount < 0)
            {
                return;
            }

            // The lines arrive in getRowList's order; an empty list leaves nothing to fill and the
            // amount is dropped.
            var dataList = getRowList(pRow);

            for (int i = 0; i < dataList.Count; i++)
            {
                var data = dataList[i];
                // Allocation starts from the raw SHIPPABLEAMOUNT, not the stock-adjusted value
                // left by setDataSource, and every underlying line of the row is reset to zero
                // before the entered amount is spread.
                data.TEMP_SHIPPABLEAMOUNT = data.SHIPPABLEAMOUNT;
                data.ENTERAMOUNT = 0;
            }

            for (int i = 0; i < dataList.Count; i++)
            {
                var data = dataList[i];

                // A line with negative shippable gets nothing. If it is the last line, the loop
                // ends here and any undistributed remainder is dropped.
                if (data.TEMP_SHIPPABLEAMOUNT < 0)
                {
                    continue;
                }

                // Fills the underlying lines in due-date order: each line takes its whole
                // shippable amount until the rest fits, and the last line takes whatever remains,
                // even past its own shippable amount. Example: shippable 5, 3, 4 and 7 entered
                // gives 5, 2, 0; 20 entered gives 5, 3, 12.
                if (data.TEMP_SHIPPABLEAMOUNT > pEnteredAmount ||
                    i + 1 == dataList.Count)
                {
                    data.ENTERAMOUNT = pEnteredAmount;
                    break;
                }
                else
                {
                    data.ENTERAMOUNT = data.TEMP_SHIPPABLEAMOUNT;
                    pEnteredAmount -= data.TEMP_SHIPPABLEAMOUNT;
                    // Stops once the amount is used up; the remaining lines keep the zero set in
                    // the first loop.
                    if (pEnteredAmount <= 0)
                    {
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds the planning filter and the default fiche from order parameters and the user's
        /// role, reading the database without adding anything. DATE_ is taken when the form opens,
        /// and every later fiche copies it unless the form changes it. When the group code creator
        /// parameter is off, GROUPCODE reuses the code of the newest fiche of the current set,
        /// found by highest LOGICALREF without tracking, or stays null; when it is on, a new code
        /// comes from PRO_GROUPCODE_VIEW.
        /// </summary>
        private void newData()
        {
            // Starts with a date range covering the whole working year.
            currOrderPlanning = new OrderPlanning()
            {
                StartDate = new DateTime(GlobalVariables.Year, 1, 1),
                EndDate = new DateTime(GlobalVariables.Year, 12, 31),
                SalesPicking = isParameterEnabled(OrderParameter.QuickSalesPlaningSalesPickingOrderCreation),
                Ean1 = isParameterEnabled(OrderParameter.SalesPickingOrderEANAmount)

            };

            // The defaults shown and edited on the form are copied into every created fiche. Each
            // Single below throws if its parameter row is missing or duplicated.
            defaultOrderFiche = new ORDERFICHE
            {
                DATE_ = DateTime.Now,
                SHIPTYPE = 2,
                MODULEREF = (int)Modules.HizliSatis,
                AUTOTRANSFER = isParameterEnabled(OrderParameter.SalesOrderAutoTransfer),
                ORDERCONTROL = isParameterEnabled(OrderParameter.SalesOrderControl),
                TRANSFERTYPE = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)
                    OrderParameter.SalesDispatchTransferType).VALUE),
                EAN1 = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)
                    OrderParameter.SalesOrderEANAmount).VALUE) == 1,
                COMPLETEEXACTLY = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)
                    OrderParameter.SalesOrderCompleteExactly).VALUE),
                AMOUNTSURPASS = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)
                    OrderParameter.SalesOrderAmountSurpass).VALUE) == 1,
                GROUPCODE = !isParameterEnabled(OrderParameter.QuickSalesPlanningGroupCodeCreator)
                    ? dbcontext.ORDERFICHE.Any()
                    ? dbcontext.ORDERFICHE.AsNoTracking().OrderByDescending(p => p.LOGICALREF).
                    FirstOrDefault(p => p.LGSETREF == GlobalVariables.Lgsetref)?.GROUPCODE ?? null
                    : null
                : dbcontext.PRO_GROUPCODE_VIEW().FirstOrDefault(),

                RESERVATIONTYPE = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)
                    OrderParameter.QuickSalesOrderReserveInLocationBarcodes).VALUE),
                PACKINGTYPE = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)
                    OrderParameter.SalesOrderPackingType).VALUE),
                PACKINGSTATUS = 0
            };

            // Defaults come from the first role entry flagged as the default source or
            // destination. With none, the value stays unset and the user must choose it.
            var branchRole = dbcontext.ROLE_BRANCH.FirstOrDefault(p =>
                p.ROLEREF == GlobalVariables.Roleref &&
                p.ISSOURCE &&
                (p.ISSOURCEDEFAULT ?? false));

            if (branchRole != null)
            {
                // All four role lookups use GlobalVariables.Roleref and take the first matching
                // entry, so with several flagged defaults the database decides which one is used.
                currOrderPlanning.Branch = branchRole.BRANCH;
            }

            var whouseRole =
                dbcontext.ROLE_WHOUSE.FirstOrDefault(p =>
                    p.ROLEREF == GlobalVariables.Roleref &&
                    p.ISSOURCE &&
                    (p.ISSOURCEDEFAULT ?? false));

            if (whouseRole != null)
            {
                currOrderPlanning.Sourceindex = whouseRole.WHOUSE;
            }

            // The destination defaults matter when transfer orders are on: createOrderfiche then
            // puts the sales fiche there and the transfer order moves stock into it.
            var destBranchRole = dbcontext.ROLE_BRANCH.FirstOrDefault(p =>
                p.ROLEREF == GlobalVariables.Roleref &&
                p.ISDEST &&
                (p.ISDESTDEFAULT ?? false));

            if (destBranchRole != null)
            {
                currOrderPlanning.DestBranch = destBranchRole.BRANCH;
            }


            var destWhouseRole =
                dbcontext.ROLE_WHOUSE.FirstOrDefault(p =>
                    p.ROLEREF == GlobalVariables.Roleref &&
                    p.ISDEST &&
                    (p.ISDESTDEFAULT ?? false));

            if (destWhouseRole != null)
            {
                currOrderPlanning.DestSourceindex = destWhouseRole.WHOUSE;
            }
        }

        /// <summary>
        /// Binds the defaults and lookup lists to the form; the order grid starts empty until
        /// getOrderData runs.
        /// </summary>
        private void getData()
        {
            listForm.DataSource = currOrderPlanning;

            // Ship types are filtered by the name of CultureInfo.DefaultThreadCurrentCulture, so
            // the application must have set that culture; its default is null.
            listForm.ShipTypeDataSource = dbcontext.SHIP_TYPE_DEFINITION.
                                            Where(p => p.LANGUAGE == System.Globalization.CultureInfo.DefaultThreadCurrentCulture.Name).ToList();

            listForm.DefaultOrderFicheDataSource = defaultOrderFiche;

            // Each enum becomes a list of Text and Value pairs: the description EnumHelper returns
            // for the member and its integer value. The three lists below are built the same way.
            listForm.TransferTypeDataSource = Enum.GetNames(typeof(SalesTranseferValue)).
                Select(p => new
                {
                    Text = EnumHelper.GetEnumDescription1((SalesTranseferValue)Enum.Parse(typeof(SalesTranseferValue), p)),
                    Value = (int)Enum.Parse(typeof(SalesTranseferValue), p)
                }).ToList();

            listForm.CompleteExcatlyDataSource = Enum.GetNames(typeof(CheckMissingAmountValue)).
                Select(p => new
                {
                    Text = EnumHelper.GetEnumDescription1((CheckMissingAmountValue)Enum.Parse(typeof(CheckMissingAmountValue), p)),
                    Value = (int)Enum.Parse(typeof(CheckMissingAmountValue), p)
                }).ToList();

            listForm.BarcodeReservationTypeDataSource = Enum.GetNames(typeof(ReservesOfBarcodesWithinLocation)).
                Select(p => new
                {
                    Text = EnumHelper.GetEnumDescription1((ReservesOfBarcodesWithinLocation)Enum.Parse(typeof(ReservesOfBarcodesWithinLocation), p)),
                    Value = (int)Enum.Parse(typeof(ReservesOfBarcodesWithinLocation), p)
                }).ToList();

            listForm.PackingTypeDataSource = Enum.GetNames(typeof(SalesPackingType)).
                Select(p => new
                {
                    Text = EnumHelper.GetEnumDescription1((SalesPackingType)Enum.Parse(typeof(SalesPackingType), p)),
                    Value = (int)Enum.Parse(typeof(SalesPackingType), p)
                }).ToList();

            // Source lists come from application-wide caches; branchWhouseChanged later narrows
            // the warehouse list to the chosen branch.
            listForm.BranchDataSource = ApplicationVariables.BranchList;

            listForm.WhouseDataSource = ApplicationVariables.WhouseList;

            listForm.DestBranchDataSource = ApplicationVariables.DestBranchList;

            listForm.DestWhouseDataSource = ApplicationVariables.DestWhouseList;

            // An empty list instead of null, so the grid shows no rows and save's check finds
            // nothing to save.
            listForm.OrderListDataSource = new List<LG_ORFLINEPLANNING_VIEW>();
        }

        /// <summary>
        /// Sets checkStock as a side effect; getOrderData calls it right before setDataSource reads
        /// the flag.
        /// </summary>
        private void getCheckStockParameter() {
            using (var orderContext = new EntityModelContainer()) {
                var checkStockParameter= orderContext.ORDER_PARAMETER.
                                        FirstOrDefault(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderStockAmount);
                
                // Stock checking is on only when the parameter exists and its stored value is
                // exactly the string "0". A fresh context is used so the stored value is read, not
                // a value this form's long-lived context already tracks.
                checkStock=checkStockParameter!=null &&  checkStockParameter.VALUE=="0";
            }
        }

        /// <summary>
        /// Handles a fetch from the form. Branch and warehouse arrive here as non-null values,
        /// unlike in branchWhouseChanged.
        /// </summary>
        private void getOrderData(DateTime pStartDate,
            DateTime pEndDate,
            Int16 pBranch,
            Int16 pSourceindex,
            Boolean pIsItem,
            Boolean pIsVariant,
            String pFilter)
        {
            // The parameter is re-read on every fetch. The loaded list replaces dataSource, which
            // drops all entered amounts.
            getCheckStockParameter();
            // The view receives the set reference, date range, item and variant switches, branch,
            // warehouse, a fixed 1 and the filter text, in that order. ToList loads the result, so
            // all later steps work on in-memory objects.
            dataSource = dbcontext.LG_ORFLINEPLANNING_VIEW(GlobalVariables.Lgsetref,
                pStartDate,
                pEndDate,
                pIsItem,
                pIsVariant,
                pBranch,
                pSourceindex,
                1,
                pFilter).ToList();
            // Fills the remaining amounts of the fresh lines and builds the grid from them.
            setDataSource();
        }

        /// <summary>
        /// Every edit, fill, refresh and fetch ends here. Grid rows are keyed on client, item,
        /// variant, unit, stock values and the shown header fields; amounts, weights and volumes
        /// are summed over the lines, so a row's ENTERAMOUNT is the total of its lines. Example:
        /// two lines of one item for one client, entered 3 and 4 and differing only in a hidden
        /// DOCODE, form one row with 7.
        /// </summary>
        private void setDataSource()
        {
            // Only lines with a positive amount are counted. The per-line lookup below matches on
            // item, variant and unit only, so STOCKAMOUNT in the key just carries the value along.
            var stocks = dataSource.Where(p => p.ENTERAMOUNT > 0).
                        GroupBy(d => new { d.ITEMREF, d.UOMREF, d.VARIANTREF, d.STOCKAMOUNT }).
                        Select(grp => new
                        {
                            ITEMREF = grp.Key.ITEMREF,
                            UOMREF = grp.Key.UOMREF,
                            VARIANTREF = grp.Key.VARIANTREF,
                            STOCKAMOUNT = grp.Key.STOCKAMOUNT,
                            ENTERAMOUNT = grp.Sum(p => p.ENTERAMOUNT)
                        }).ToList();

            // Each line gets its derived values: TEMP_STOCKAMOUNT, TEMP_SHIPPABLEAMOUNT and the
            // entered weight and volume. Lines are changed in place, so the grid built below and a
            // later save see the new values.
            foreach (var data in dataSource)
            {
                var stock = stocks.FirstOrDefault(p => p.ITEMREF == data.ITEMREF &&
                p.VARIANTREF == data.VARIANTREF && p.UOMREF == data.UOMREF);

                // Stock left after all entered amounts of the same item, variant and unit.
                // Example: stock 10, with 3 and 4 entered on two lines, gives 3 on every line of
                // that item. Items with nothing entered show their full stock.
                data.TEMP_STOCKAMOUNT = stock != null ? stock.STOCKAMOUNT.GetValueOrDefault() - stock.ENTERAMOUNT.Value : data.STOCKAMOUNT.GetValueOrDefault();

                if (checkStock && stock!=null)
                {

                    // Runs only when at least one line of the same item, variant and unit has an
                    // amount entered. The first and last cases charge the item's total entered
                    // amount against this line. Example: stock 10, shippable 6, 7 entered across
                    // the item with 3 on this line: 10 - 7 = 3 is below 6, so the last case leaves
                    // 3 still shippable here.
                    if (data.STOCKAMOUNT <= data.SHIPPABLEAMOUNT)
                    {
                        // Example: stock 5, shippable 8, 4 entered across the item: 8 - 4 = 4
                        // remains, and weight and volume use the item total of 4, not this line's
                        // own amount.
                        data.TEMP_SHIPPABLEAMOUNT = data.SHIPPABLEAMOUNT - stock.ENTERAMOUNT.GetValueOrDefault();
                        data.ENTEREDQUANTITYWEIGHT = data.WEIGHT * stock.ENTERAMOUNT.GetValueOrDefault();
                        data.ENTEREDQUANTITYVOLUME = data.VOLUME * stock.ENTERAMOUNT.GetValueOrDefault();
                    }
                    else if (data.STOCKAMOUNT.GetValueOrDefault()-stock.ENTERAMOUNT.GetValueOrDefault() >= data.SHIPPABLEAMOUNT)
                    {
                        // Example: stock 20, shippable 6, 5 entered across the item with 2 on this
                        // line: 20 - 5 = 15 is at least 6, so 6 - 2 = 4 remains, and weight and
                        // volume use this line's 2.
                        data.TEMP_SHIPPABLEAMOUNT = data.SHIPPABLEAMOUNT - data.ENTERAMOUNT.GetValueOrDefault();
                        data.ENTEREDQUANTITYWEIGHT = data.WEIGHT * data.ENTERAMOUNT.GetValueOrDefault();
                        data.ENTEREDQUANTITYVOLUME = data.VOLUME * data.ENTERAMOUNT.GetValueOrDefault();
                    }
                    else
                    {
                        data.TEMP_SHIPPABLEAMOUNT = data.STOCKAMOUNT.GetValueOrDefault()- stock.ENTERAMOUNT.GetValueOrDefault();
                        data.ENTEREDQUANTITYWEIGHT = data.WEIGHT * stock.ENTERAMOUNT.GetValueOrDefault();
                        data.ENTEREDQUANTITYVOLUME = data.VOLUME * stock.ENTERAMOUNT.GetValueOrDefault();
                    }
                }
                else
                {
                    // Without stock checking, or with nothing entered for this item, only this
                    // line's own entry counts. Example: shippable 6 with 2 entered leaves 4; with
                    // nothing entered it leaves 6.
                    data.TEMP_SHIPPABLEAMOUNT = data.SHIPPABLEAMOUNT - data.ENTERAMOUNT.GetValueOrDefault();
                    data.ENTEREDQUANTITYWEIGHT = data.WEIGHT * data.ENTERAMOUNT.GetValueOrDefault();
                    data.ENTEREDQUANTITYVOLUME = data.VOLUME * data.ENTERAMOUNT.GetValueOrDefault();
                }

                // Keeps the remaining shippable at zero or above when the entered amounts exceed
                // what was shippable.
                if (data.TEMP_SHIPPABLEAMOUNT < 0)
                {
                    data.TEMP_SHIPPABLEAMOUNT = 0;
                }
            }

            // Columns the user has hidden are blanked to empty, zero or DateTime.MinValue so the
            // grouping below merges rows that differ only in hidden fields. createNotes skips
            // MinValue dates, and createOrderfiche turns a zero SHIPINFOREF into null.
            var data1 = dataSource.Select(d => new LG_ORFLINEPLANNING_VIEW
                            {
                                FICHENO = listForm.ShownColumns.Any(p => p.FieldName == "FICHENO") ? d.FICHENO : string.Empty,
                                DOCODE = listForm.ShownColumns.Any(p => p.FieldName == "DOCODE") ? d.DOCODE : string.Empty,
                                DATE_ = listForm.ShownColumns.Any(p => p.FieldName == "DATE_") ? d.DATE_ : DateTime.MinValue,
                                CLIENTREF = d.CLIENTREF,
                                BRANCH = d.BRANCH,
                                SOURCEINDEX = d.SOURCEINDEX,
                                CLIENTCODE = d.CLIENTCODE,
                                CLIENTDEFINITION = d.CLIENTDEFINITION,
                                ITEMCODE = d.ITEMCODE,
                                ITEMNAME = d.ITEMNAME,
                                VARIANTCODE = d.VARIANTCODE,
                                VARIANTNAME = d.VARIANTNAME,
                                UNITCODE = d.UNITCODE,
                                PAYPLAN = listForm.ShownColumns.Any(p => p.FieldName == "PAYPLAN") ? d.PAYPLAN : string.Empty,
                                SPECODE = listForm.ShownColumns.Any(p => p.FieldName == "SPECODE") ? d.SPECODE : string.Empty,
                                SPECODE2 = listForm.ShownColumns.Any(p => p.FieldName == "SPECODE2") ? d.SPECODE2 : string.Empty,
                                SLSMAN = listForm.ShownColumns.Any(p => p.FieldName == "SLSMAN") ? d.SLSMAN : string.Empty,
                                PROJECT = listForm.ShownColumns.Any(p => p.FieldName == "PROJECT") ? d.PROJECT : string.Empty,
                                TRADINGGRP = listForm.ShownColumns.Any(p => p.FieldName == "TRADINGGRP") ? d.TRADINGGRP : string.Empty,
                                DUEDATE = listForm.ShownColumns.Any(p => p.FieldName == "DUEDATE") ? d.DUEDATE : new DateTime?(DateTime.MinValue),
                                SHIPINFOREF = !listForm.ShownColumns.Any(p => p.FieldName == "SHIPCODE") &&
                                              !listForm.ShownColumns.Any(p => p.FieldName == "SHIPNAME")
                                                  ? 0
                                                  : d.SHIPINFOREF,
                                SHIPCODE =
                                   listForm.ShownColumns.Any(p => p.FieldName == "SHIPCODE")
                                       ? d.SHIPCODE
                                       : string.Empty,
                                SHIPNAME =
                                    listForm.ShownColumns.Any(p => p.FieldName == "SHIPNAME")
                                        ? d.SHIPNAME
                                        : string.Empty,
                                SHIPCITY = listForm.ShownColumns.Any(p => p.FieldName == "SHIPCITY")
                                   ? d.SHIPCITY
                                   : string.Empty,
                                SHIPTOWN = listForm.ShownColumns.Any(p => p.FieldName == "SHIPTOWN")
                                   ? d.SHIPTOWN
                                   : string.Empty,
                                ORFLCOUNT = listForm.ShownColumns.Any(p => p.FieldName == "ORFLCOUNT")
                                    ? d.ORFLCOUNT
                                    : 0,
                                AMOUNT = d.AMOUNT,
                                SHIPPEDAMOUNT = d.SHIPPEDAMOUNT,
                                RESTAMOUNT = d.RESTAMOUNT,
                                ORDEREDAMOUNT = d.ORDEREDAMOUNT,
                                STOCKAMOUNT = d.STOCKAMOUNT,
                                TEMP_STOCKAMOUNT = d.TEMP_STOCKAMOUNT,
                                SHIPPABLEAMOUNT = d.SHIPPABLEAMOUNT,
                                ENTERAMOUNT = d.ENTERAMOUNT,
                                TEMP_SHIPPABLEAMOUNT = d.TEMP_SHIPPABLEAMOUNT,
                                SHPAGNCOD = listForm.ShownColumns.Any(p => p.FieldName == "SHPAGNCOD")
                                    ? d.SHPAGNCOD
                                    : string.Empty,
                                TOTALORDEREDAMOUNT = listForm.ShownColumns.Any(p => p.FieldName == "TOTALORDEREDAMOUNT")
                                    ? d.TOTALORDEREDAMOUNT
                                    : 0.0,
                                ORDERSPECODE = listForm.ShownColumns.Any(p => p.FieldName == "ORDERSPECODE")
                                    ? d.ORDERSPECODE
                                    : string.Empty,
                                CLIENTSPECODE4 = listForm.ShownColumns.Any(p => p.FieldName == "CLIENTSPECODE4")
                                    ? d.CLIENTSPECODE4
                                    : string.Empty,
                                ITEMSPECODE = listForm.ShownColumns.Any(p => p.FieldName == "ITEMSPECODE")
                                    ? d.ITEMSPECODE
                                    : string.Empty,
                                SHIPINFOSPECODE = listForm.ShownColumns.Any(p => p.FieldName == "SHIPINFOSPECODE")
                                    ? d.SHIPINFOSPECODE
                                    : string.Empty,
                                TOTALWEIGHT = listForm.ShownColumns.Any(p => p.FieldName == "TOTALWEIGHT") ? d.TOTALWEIGHT : 0.0,
                                ENTEREDQUANTITYWEIGHT = listForm.ShownColumns.Any(p => p.FieldName == "ENTEREDQUANTITYWEIGHT") ? d.ENTEREDQUANTITYWEIGHT : 0.0,
                                CYPHCODE = listForm.ShownColumns.Any(p => p.FieldName == "CYPHCODE")
                                    ? d.CYPHCODE
                                    : string.Empty,
                                TOTALVOLUME = listForm.ShownColumns.Any(p => p.FieldName == "TOTALVOLUME") ? d.TOTALVOLUME : 0.0,
                                ENTEREDQUANTITYVOLUME = listForm.ShownColumns.Any(p => p.FieldName == "ENTEREDQUANTITYVOLUME") ? d.ENTEREDQUANTITYVOLUME : 0.0
                                }).ToList();

            // The grid shows these aggregated copies, not the loaded lines. Amounts edited in the
            // grid reach dataSource only through setAmount, and each call here rebuilds the grid
            // from dataSource.
            listForm.OrderListDataSource = data1.GroupBy(
                d => new
                    {
                        d.CLIENTREF,
                        d.BRANCH,
                        d.SOURCEINDEX,
                        d.FICHENO,
                        d.DOCODE,
                        d.DATE_,
                        d.CLIENTCODE,
                        d.CLIENTDEFINITION,
                        d.ITEMCODE,
                        d.ITEMNAME,
                        d.VARIANTCODE,
                        d.VARIANTNAME,
                        d.UNITCODE,
                        d.PAYPLAN,
                        d.SPECODE,
                        d.SPECODE2,
                        d.SLSMAN,
                        d.PROJECT,
                        d.TRADINGGRP,
                        d.DUEDATE,
                        d.STOCKAMOUNT,
                        d.TEMP_STOCKAMOUNT,
                        d.SHIPINFOREF,
                        d.SHIPCODE,
                        d.SHIPNAME,
                        d.SHIPCITY,
                        d.SHIPTOWN,
                        d.ORFLCOUNT,
                        d.SHPAGNCOD,
                        d.TOTALORDEREDAMOUNT,
                        d.ORDERSPECODE,
                        d.CLIENTSPECODE4,
                        d.ITEMSPECODE,
                        d.SHIPINFOSPECODE,
                        d.CYPHCODE
                    }).
                    Select(grp => new LG_ORFLINEPLANNING_VIEW
                    {
                        CLIENTREF = grp.Key.CLIENTREF,
                        BRANCH = grp.Key.BRANCH,
                        SOURCEINDEX = grp.Key.SOURCEINDEX,
                        FICHENO = grp.Key.FICHENO,
                        DOCODE = grp.Key.DOCODE,
                        DATE_ = grp.Key.DATE_,
                        CLIENTCODE = grp.Key.CLIENTCODE,
                        CLIENTDEFINITION = grp.Key.CLIENTDEFINITION,
                        ITEMCODE = grp.Key.ITEMCODE,
                        ITEMNAME = grp.Key.ITEMNAME,
                        VARIANTCODE = grp.Key.VARIANTCODE,
                        VARIANTNAME = grp.Key.VARIANTNAME,
                        UNITCODE = grp.Key.UNITCODE,
                        PAYPLAN = grp.Key.PAYPLAN,
                        SPECODE = grp.Key.SPECODE,
                        SPECODE2 = grp.Key.SPECODE2,
                        SLSMAN = grp.Key.SLSMAN,
                        PROJECT = grp.Key.PROJECT,
                        TRADINGGRP = grp.Key.TRADINGGRP,
                        DUEDATE = grp.Key.DUEDATE,
                        STOCKAMOUNT = grp.Key.STOCKAMOUNT,
                        TEMP_STOCKAMOUNT = grp.Key.TEMP_STOCKAMOUNT,
                        AMOUNT = grp.Sum(p => p.AMOUNT),
                        SHIPPEDAMOUNT = grp.Sum(p => p.SHIPPEDAMOUNT),
                        SHIPINFOREF = grp.Key.SHIPINFOREF,
                        SHIPNAME = grp.Key.SHIPNAME,
                        SHIPCITY = grp.Key.SHIPCITY,
                        SHIPTOWN = grp.Key.SHIPTOWN,
                        SHIPCODE = grp.Key.SHIPCODE,
                        RESTAMOUNT = grp.Sum(p => p.RESTAMOUNT),
                        ORDEREDAMOUNT = grp.Sum(p => p.ORDEREDAMOUNT),
                        ENTERAMOUNT = grp.Sum(p => p.ENTERAMOUNT),
                        SHIPPABLEAMOUNT = grp.Sum(p => p.SHIPPABLEAMOUNT),
                        TEMP_SHIPPABLEAMOUNT = grp.Sum(p => p.TEMP_SHIPPABLEAMOUNT),
                        ORFLCOUNT = grp.Key.ORFLCOUNT,
                        SHPAGNCOD = grp.Key.SHPAGNCOD,
                        TOTALORDEREDAMOUNT = grp.Key.TOTALORDEREDAMOUNT,
                        ORDERSPECODE = grp.Key.ORDERSPECODE,
                        CLIENTSPECODE4 = grp.Key.CLIENTSPECODE4,
                        ITEMSPECODE = grp.Key.ITEMSPECODE,
                        SHIPINFOSPECODE = grp.Key.SHIPINFOSPECODE,
                        TOTALWEIGHT = grp.Sum(p => p.TOTALWEIGHT),
                        ENTEREDQUANTITYWEIGHT=grp.Sum(p=>p.ENTEREDQUANTITYWEIGHT),
                        CYPHCODE = grp.Key.CYPHCODE,
                        TOTALVOLUME = grp.Sum(p => p.TOTALVOLUME),
                        ENTEREDQUANTITYVOLUME = grp.Sum(p => p.ENTEREDQUANTITYVOLUME)
                    }).ToList();
        }

        /// <summary>
        /// Used by setAmount and setAllAmount. The lines returned are the same objects held in
        /// dataSource, so amounts written to them change dataSource directly.
        /// </summary>
        private List<LG_ORFLINEPLANNING_VIEW> getRowList(LG_ORFLINEPLANNING_VIEW pRow)
        {
            // Maps one aggregated grid row back to its underlying order lines. Hidden fields are
            // blank on the grid row, so only shown, removable, non-summary columns are added as
            // filters.
            var filterOrderlines = dataSource.AsQueryable().Where(p =>
                                                p.ITEMCODE == pRow.ITEMCODE &&
                                                p.VARIANTCODE == pRow.VARIANTCODE &&
                                                p.UNITCODE == pRow.UNITCODE &&
                                                p.CLIENTCODE == pRow.CLIENTCODE);


            foreach (var column in listForm.ShownColumns)
            {
                // A column filters only when its Tag text contains Removable Column and does not
                // contain Summary Column; a column with no Tag never filters.
                if (column.Tag == null ||
                    column.Tag.ToString().Contains("Removable Column") == false ||
                    column.Tag.ToString().Contains("Summary Column"))
                {
                    continue;
                }

                // Reads the grouped row's value for the column by reflection, so the FieldName
                // must name a property of the view type.
                PropertyInfo propertyInfo = pRow.GetType().GetProperty(column.FieldName);
                object propertyValue = propertyInfo.GetValue(pRow);
                Type propertyType = propertyInfo.PropertyType;

                if (propertyType.IsGenericType && propertyType.GetGenericTypeDefinition() == typeof(Nullable<>))
                {
                    propertyType = propertyInfo.PropertyType.GetGenericArguments()[0];
                }

                if (propertyType == typeof(DateTime))
                {
                    // Both bounds take the same value, so this matches only lines with exactly
                    // that date and time.
                    filterOrderlines = filterOrderlines.Where(column.FieldName + ">=@0 And " + column.FieldName +
                        "<=@0", propertyValue);
                }
                else
                {
                    // With a removable column shown, only lines holding the row's exact value
                    // stay; with it hidden, lines of every value for the same item, variant, unit
                    // and client stay.
                    filterOrderlines = filterOrderlines.Where(column.FieldName + "==@0", propertyValue);
                }
            }

            // This order decides which lines setAmount fills first: earliest due date, then order
            // date, then order fiche.
            return filterOrderlines.
                    OrderBy(p => p.DUEDATE).
                    ThenBy(p => p.DATE_).
                    ThenBy(p => p.ORDFICHEREF).ToList();
        }

        /// <summary>
        /// Rebuilds the grid from the loaded lines without a new fetch. Blanking and grouping read
        /// the current shown columns, so the rows follow the current layout.
        /// </summary>
        private void refreshDataList()
        {
            setDataSource();
        }

        private void formClosed()
        {
            // The layout is saved first. After the context is disposed, no handler may query it.
            ApplicationForm.SaveUserLayout(listForm, true);

            if (dbcontext != null)
            {
                // After this, Show cannot run again on this manager, because newData would query
                // the disposed context.
                dbcontext.Dispose();
            }
        }

        private bool isParameterEnabled(OrderParameter pOrderParameter)
        {
            // FirstOrDefault takes the first row when a parameter is repeated, unlike the Single
            // reads elsewhere, which throw in that case.
            var o = dbcontext.ORDER_PARAMETER.
                    FirstOrDefault(p => p.PARAMETERREF == (int)pOrderParameter);
            // A missing row or a null value counts as disabled. Any other value must parse as an
            // integer, and anything but zero enables the option.
            return o != null && o.VALUE != null && Convert.ToInt32(o.VALUE) != 0;
        }

        #region (-) BRANCHWHOUSE

        /// <summary>
        /// The branch stored in currOrderPlanning is compared with the new one, so the warehouse
        /// list is rebuilt only on a branch change, while terminals are reloaded on every call.
        /// </summary>
        private void branchWhouseChanged(short? pSourceBranch, short? pSourceWhouse)
        {
            if (currOrderPlanning.Branch != pSourceBranch)
            {
                // When branch and warehouse are linked, only warehouses of the chosen branch are
                // offered. With no match, the selected warehouse is cleared.
                listForm.WhouseDataSource = ApplicationVariables.WhouseList.
                    Where(p => (GlobalVariables.BranchSourceindexDependency == false ||
                    ((p.DIVISNR == pSourceBranch) && GlobalVariables.BranchSourceindexDependency))).
                    ToList();

                if (listForm.WhouseDataSource.Count == 0)
                {
                    // Cleared only when no warehouse is left to offer.
                    currOrderPlanning.Sourceindex = null;
                }
            }

            // Stays an unexecuted query; it is composed into the terminal query below and runs in
            // the database as part of it.
            var terminalRoleModules = dbcontext.TERMINAL_ROLE_MODULE.
            Where(p => p.TERMINALMODULEREF == (int)TerminalModules.SatisToplama).
            Select(p => p.TERMINALROLEREF);

            // Offers active terminals whose role has the sales picking module and source rights on
            // both the chosen branch and the chosen warehouse.
            listForm.TerminalDataSource =
                dbcontext.TERMINAL.Where(
                  p => p.ISACTIVE &&
                  terminalRoleModules.Contains(p.TERMINALROLEREF) &&

                  dbcontext.TERMINAL_BRANCH.FirstOrDefault(v =>
                        v.TERMINALROLEREF == p.TERMINALROLEREF &&
                        v.BRANCH == pSourceBranch && v.ISSOURCE) != null &&

                  dbcontext.TERMINAL_WHOUSE.FirstOrDefault(v =>
                        v.TERMINALROLEREF == p.TERMINALROLEREF &&
                        v.WHOUSE == pSourceWhouse && v.ISSOURCE) != null).ToArray();

            // Every offered terminal starts out selected.
            listForm.SelectedTerminals = listForm.TerminalDataSource.Select(p => p.LOGICALREF).ToArray();
        }

        #endregion

        #region (-) CREATE

        /// <summary>
        /// Builds the one picking list of a save from the default fiche and the planning filter.
        /// Its number comes from the numbering procedure called with 120, and its status starts at
        /// 0.
        /// </summary>
        private SALESPICKING createSalesPicking()
        {
            // Branch.Value throws when no source branch is set, so sales picking needs a branch
            // before saving.
            var salesPicking = new SALESPICKING
            {
                LGSETREF = GlobalVariables.Lgsetref,
                FICHENO = dbcontext.PRO_FICHENO_VIEW(120).FirstOrDefault(),
                DISPATCHNO = defaultOrderFiche.DISPATCHNO,
                DATE_ = defaultOrderFiche.DATE_,
                STATUS = 0,
                BRANCH = currOrderPlanning.Branch.Value,
                SOURCEINDEX = currOrderPlanning.Sourceindex,
                NOTES = defaultOrderFiche.NOTES,
                EAN1 = currOrderPlanning.Ean1

            };

            return salesPicking;
        }

        /// <summary>
        /// Builds one sales fiche header from a grouped grid row and the defaults. When transfer
        /// orders are on, the fiche is placed in the destination branch and warehouse, while the
        /// paired transfer order moves the stock there from the planned source.
        /// </summary>
        private ORDERFICHE createOrderfiche(LG_ORFLINEPLANNING_VIEW pPlannedOrder)
        {
            // Each call asks the numbering procedure for a new fiche number. STATUS is Toplamada
            // when a picking list is made and Bekliyor otherwise, PACKINGSTATUS follows from
            // PACKINGTYPE, and notes typed on the form replace the generated notes on every fiche.
            var orderFiche = new ORDERFICHE
            {
                LGSETREF = GlobalVariables.Lgsetref,
                FICHENO = dbcontext.PRO_FICHENO_VIEW((int)Modules.HizliSatis).FirstOrDefault(),
                DISPATCHNO = defaultOrderFiche.DISPATCHNO,
                GROUPCODE = defaultOrderFiche.GROUPCODE == string.Empty ? null : defaultOrderFiche.GROUPCODE,
                DATE_ = defaultOrderFiche.DATE_,
                TRCODE = 8,
                IOCODE = 4,
                STATUS = currOrderPlanning.SalesPicking ? (short)Statuses.Toplamada : (short)Statuses.Bekliyor,
                BRANCH = depotTransferOrder == 1 ? currOrderPlanning.DestBranch : pPlannedOrder.BRANCH,
                SOURCEINDEX = depotTransferOrder == 1 ? currOrderPlanning.DestSourceindex : pPlannedOrder.SOURCEINDEX,
                CLIENTREF = pPlannedOrder.CLIENTREF,
                SHIPINFOREF = pPlannedOrder.SHIPINFOREF <= 0 ? null : (int?)pPlannedOrder.SHIPINFOREF,
                NOTES = string.IsNullOrEmpty(defaultOrderFiche.NOTES) ? createNotes(pPlannedOrder) : defaultOrderFiche.NOTES,
                MODULEREF = (int)Modules.HizliSatis,
                AUTOTRANSFER = defaultOrderFiche.AUTOTRANSFER,
                ORDERCONTROL = defaultOrderFiche.ORDERCONTROL,
                SHIPTYPE = defaultOrderFiche.SHIPTYPE,
                TRANSFERTYPE = defaultOrderFiche.TRANSFERTYPE,
                EAN1 = defaultOrderFiche.EAN1,
                COMPLETEEXACTLY = defaultOrderFiche.COMPLETEEXACTLY,
                AMOUNTSURPASS = defaultOrderFiche.AMOUNTSURPASS,
                TRANSREF = defaultOrderFiche.TRANSREF,
                PACKINGTYPE = defaultOrderFiche.PACKINGTYPE,
                PACKINGSTATUS = defaultOrderFiche.PACKINGTYPE == (int)SalesPackingType.SalesPacking ? (short)PackingStatus.Packing : (short)PackingStatus.None
            };

            return orderFiche;
        }

        /// <summary>
        /// Copies client, address, codes and locations from the fiche. A null branch or warehouse
        /// becomes 0.
        /// </summary>
        private STFICHE createStfiche(ORDERFICHE pOrderFiche)
        {
            var stfiche = new STFICHE
            {
                CLIENTREF = pOrderFiche.CLIENTREF,
                SHIPINFOREF = pOrderFiche.SHIPINFOREF,
                TRCODE = pOrderFiche.TRCODE,
                IOCODE = pOrderFiche.IOCODE,
                BRANCH = pOrderFiche.BRANCH.GetValueOrDefault(),
                SOURCEINDEX = pOrderFiche.SOURCEINDEX.GetValueOrDefault(),
                DESTINDEX = pOrderFiche.DESTINDEX,
                DESTBRANCH = pOrderFiche.DESTBRANCH,
                ISTRANSFERED = false
            };

            return stfiche;
        }

        /// <summary>
        /// Builds one order line from a loaded source line: the quantity is its ENTERAMOUNT, while
        /// branch, warehouse, client and ship address follow the fiche rather than the source line.
        /// </summary>
        private ORDERLINE createOrderline(LG_ORFLINEPLANNING_VIEW pPlannedOrderline,
            ORDERFICHE pOrderFiche, STFICHE pStfiche)
        {
            // If no default transfer unit is found, the line's own unit is used.
            var ltransferDefaultUnit = dbcontext.PRO_LTRANSFER_DEFAULTUNIT(GlobalVariables.Lgsetref,
                pOrderFiche.TRCODE, pPlannedOrderline.ITEMREF, pPlannedOrderline.USREF).FirstOrDefault();
            
            // The stock fiche is set through the navigation property, tying the line to the
            // fiche's single stock fiche. PROCESSDATE is read per line, so lines of one save can
            // carry slightly different times.
            var orderLine = new ORDERLINE
            {
                TRCODE = pOrderFiche.TRCODE,
                IOCODE = pOrderFiche.IOCODE,
                STFICHE = pStfiche,
                CLIENTREF = pOrderFiche.CLIENTREF,
                LGSHIPINFOREF = pOrderFiche.SHIPINFOREF,
                ITEMREF = pPlannedOrderline.ITEMREF,
                VARIANTREF = pPlannedOrderline.VARIANTREF,
                AMOUNT = pPlannedOrderline.ENTERAMOUNT.GetValueOrDefault(),
                USREF = pPlannedOrderline.USREF,
                UOMREF = pPlannedOrderline.UOMREF,
                TUOMREF = ltransferDefaultUnit != null ? ltransferDefaultUnit.LOGICALREF : (int?)pPlannedOrderline.UOMREF,
                CONVFACT1 = pPlannedOrderline.CONVFACT1,
                CONVFACT2 = pPlannedOrderline.CONVFACT2,
                BRANCH = pOrderFiche.BRANCH.GetValueOrDefault(),
                SOURCEINDEX = pOrderFiche.SOURCEINDEX.GetValueOrDefault(),
                LGORFICHEREF = pPlannedOrderline.ORDFICHEREF,
                LGORFLINEREF = pPlannedOrderline.LOGICALREF,
                LGSETREF = GlobalVariables.Lgsetref,
                PROCESSDATE = DateTime.Now

            };

            return orderLine;
        }

        private SALESPICKINGLINE createSalesPickingline(SALESPICKING pSalesPicking,ORDERFICHE pOrderFiche)
        {
            // Joins one fiche to the picking list through navigation properties, so both keys are
            // filled in when the entities are saved.
            var salesPickingDetail = new SALESPICKINGLINE
            {
                SALESPICKING=pSalesPicking,
                ORDERFICHE=pOrderFiche,
                LGSETREF = GlobalVariables.Lgsetref,
                PROCESSDATE = DateTime.Now
            };

            return salesPickingDetail;
        }

        /// <summary>
        /// Each non-empty field adds one formatted part, with nothing placed between parts.
        /// </summary>
        private string createNotes(LG_ORFLINEPLANNING_VIEW plannedOrder)
        {
            var noteMessage = new StringBuilder();

            // Runs on the grouped row, so fields blanked for hidden columns are empty and add
            // nothing.
            if (!string.IsNullOrEmpty(plannedOrder.FICHENO))
            {
                noteMessage.Append(string.Format(MessageResources.order_number_0, plannedOrder.FICHENO));
            }

            if (!string.IsNullOrEmpty(plannedOrder.DOCODE))
            {
                noteMessage.Append(string.Format(MessageResources.order_document_number_0, plannedOrder.DOCODE));
            }

            if (plannedOrder.DATE_ != DateTime.MinValue)
            {
                noteMessage.Append(string.Format(MessageResources.order_date_0, plannedOrder.DATE_.ToString(SystemResources.shortdateFormat)));
            }

            // A missing due date is not MinValue, so it is still written, as "n/a". Only blanked
            // hidden dates are skipped.
            if (plannedOrder.DUEDATE != DateTime.MinValue)
            {
                noteMessage.Append(string.Format(MessageResources.deadline_0, plannedOrder.DUEDATE.HasValue ?
                                    plannedOrder.DUEDATE.Value.ToString(SystemResources.shortdateFormat) : "n/a"));
            }

            if (!string.IsNullOrEmpty(plannedOrder.PAYPLAN))
            {
                noteMessage.Append(string.Format(MessageResources.payment_plan_0, plannedOrder.PAYPLAN));
            }

            if (!string.IsNullOrEmpty(plannedOrder.PROJECT))
            {
                noteMessage.Append(string.Format(MessageResources.project_code_0, plannedOrder.PROJECT));
            }

            if (!string.IsNullOrEmpty(plannedOrder.SLSMAN))
            {
                noteMessage.Append(string.Format(MessageResources.payment_plan_0, plannedOrder.SLSMAN));
            }

            if (!string.IsNullOrEmpty(plannedOrder.SPECODE))
            {
                noteMessage.Append(string.Format(MessageResources.movement_special_code_0, plannedOrder.SPECODE));
            }

            if (!string.IsNullOrEmpty(plannedOrder.SPECODE2))
            {
                noteMessage.Append(string.Format(MessageResources.movement_special_code_2_0, plannedOrder.SPECODE2));
            }

            if (!string.IsNullOrEmpty(plannedOrder.TRADINGGRP))
            {
                noteMessage.Append(string.Format(MessageResources.commercial_transaction_group_0, plannedOrder.TRADINGGRP));
            }

            if (!string.IsNullOrEmpty(plannedOrder.SHIPCODE))
            {
                noteMessage.Append(string.Format(MessageResources.shipping_code_0, plannedOrder.SHIPCODE));
            }

            if (!string.IsNullOrEmpty(plannedOrder.SHIPNAME))
            {
                noteMessage.Append(string.Format(MessageResources.shipment_description_0, plannedOrder.SHIPNAME));
            }

            if (!string.IsNullOrEmpty(plannedOrder.SHIPCITY))
            {
                noteMessage.Append(string.Format(MessageResources.shipment_description_0, plannedOrder.SHIPCITY));
            }

            if (!string.IsNullOrEmpty(plannedOrder.SHIPTOWN))
            {
                noteMessage.Append(string.Format(MessageResources.shipment_description_0, plannedOrder.SHIPTOWN));
            }

            if (!string.IsNullOrEmpty(plannedOrder.ORDERSPECODE))
            {
                noteMessage.Append(string.Format(MessageResources.order_special_code_0, plannedOrder.ORDERSPECODE));
            }

            // Returns an empty string when every field is blank; createOrderfiche stores that as
            // the notes.
            return noteMessage.ToString();
        }

        /// <summary>
        /// Moves stock out of the planned branch and warehouse. The order is built from the same
        /// grouped row as the sales fiche.
        /// </summary>
        private ORDERFICHE createOrderficheDepotTransfer(LG_ORFLINEPLANNING_VIEW pPlannedOrder)
        {
            // Its number comes from the numbering procedure called with 105, and TRCODE 25 with
            // MODULEREF AmbarTransfer sets it apart from the sales fiche. Unlike the sales fiche
            // it carries RESERVATIONTYPE but not GROUPCODE, PACKINGTYPE or PACKINGSTATUS, and its
            // STATUS is 0 whether or not picking is on.
            var orderFiche = new ORDERFICHE
            {
                LGSETREF = GlobalVariables.Lgsetref,
                FICHENO = dbcontext.PRO_FICHENO_VIEW(105).FirstOrDefault(),
                DISPATCHNO = defaultOrderFiche.DISPATCHNO,
                DATE_ = defaultOrderFiche.DATE_,
                TRCODE = 25,
                IOCODE = 4,
                STATUS = 0,
                BRANCH = pPlannedOrder.BRANCH,
                SOURCEINDEX = pPlannedOrder.SOURCEINDEX,
                DESTBRANCH = currOrderPlanning.DestBranch,
                DESTINDEX = currOrderPlanning.DestSourceindex,
                CLIENTREF = pPlannedOrder.CLIENTREF,
                SHIPINFOREF = pPlannedOrder.SHIPINFOREF <= 0 ? null : (int?)pPlannedOrder.SHIPINFOREF,
                NOTES = string.IsNullOrEmpty(defaultOrderFiche.NOTES) ? createNotes(pPlannedOrder) : defaultOrderFiche.NOTES,
                MODULEREF = (int)Modules.AmbarTransfer,
                AUTOTRANSFER = defaultOrderFiche.AUTOTRANSFER,
                ORDERCONTROL = defaultOrderFiche.ORDERCONTROL,
                SHIPTYPE = defaultOrderFiche.SHIPTYPE,
                TRANSFERTYPE = defaultOrderFiche.TRANSFERTYPE,
                EAN1 = defaultOrderFiche.EAN1,
                COMPLETEEXACTLY = defaultOrderFiche.COMPLETEEXACTLY,
                AMOUNTSURPASS = defaultOrderFiche.AMOUNTSURPASS,
                RESERVATIONTYPE = defaultOrderFiche.RESERVATIONTYPE,
                TRANSREF = defaultOrderFiche.TRANSREF
            };

            return orderFiche;
        }

        private STFICHE createStficheDepotTransfer(ORDERFICHE pOrderFiche)
        {
            // The destination is read from the planning filter again, which holds the same values
            // createOrderficheDepotTransfer copied onto the fiche.
            var stfiche = new STFICHE
            {
                CLIENTREF = pOrderFiche.CLIENTREF,
                SHIPINFOREF = pOrderFiche.SHIPINFOREF,
                TRCODE = 25,
                IOCODE = pOrderFiche.IOCODE,
                BRANCH = pOrderFiche.BRANCH.GetValueOrDefault(),
                SOURCEINDEX = pOrderFiche.SOURCEINDEX.GetValueOrDefault(),
                DESTBRANCH = currOrderPlanning.DestBranch,
                DESTINDEX = currOrderPlanning.DestSourceindex,
                ISTRANSFERED = false
            };

            return stfiche;
        }

        /// <summary>
        /// Quantity, unit and source line links mirror createOrderline, so both orders carry the
        /// same amounts.
        /// </summary>
        private ORDERLINE createOrderlineDepotTransfer(LG_ORFLINEPLANNING_VIEW pPlannedOrderline,
            ORDERFICHE pOrderFiche, STFICHE pStfiche)
        {
            // The default unit lookup uses the fiche's TRCODE, which is 25 for transfer orders.
            var ltransferDefaultUnit = dbcontext.PRO_LTRANSFER_DEFAULTUNIT(GlobalVariables.Lgsetref,
                pOrderFiche.TRCODE, pPlannedOrderline.ITEMREF, pPlannedOrderline.USREF).FirstOrDefault();

            // Adds the destination branch and warehouse, which sales lines do not carry; the
            // source side follows the transfer fiche.
            var orderLine = new ORDERLINE
            {
                TRCODE = 25,
                IOCODE = pOrderFiche.IOCODE,
                STFICHE = pStfiche,
                CLIENTREF = pOrderFiche.CLIENTREF,
                LGSHIPINFOREF = pOrderFiche.SHIPINFOREF,
                ITEMREF = pPlannedOrderline.ITEMREF,
                VARIANTREF = pPlannedOrderline.VARIANTREF,
                AMOUNT = pPlannedOrderline.ENTERAMOUNT.GetValueOrDefault(),
                USREF = pPlannedOrderline.USREF,
                UOMREF = pPlannedOrderline.UOMREF,
                TUOMREF = ltransferDefaultUnit != null ? ltransferDefaultUnit.LOGICALREF : (int?)pPlannedOrderline.UOMREF,
                CONVFACT1 = pPlannedOrderline.CONVFACT1,
                CONVFACT2 = pPlannedOrderline.CONVFACT2,
                BRANCH = pOrderFiche.BRANCH.GetValueOrDefault(),
                SOURCEINDEX = pOrderFiche.SOURCEINDEX.GetValueOrDefault(),
                DESTBRANCH = currOrderPlanning.DestBranch,
                DESTINDEX = currOrderPlanning.DestSourceindex,
                LGORFICHEREF = pPlannedOrderline.ORDFICHEREF,
                LGORFLINEREF = pPlannedOrderline.LOGICALREF,
                LGSETREF = GlobalVariables.Lgsetref,
                PROCESSDATE = DateTime.Now

            };
            return orderLine;
        }

       #endregion


    }
}
