/*
 * Turns lines of issued invoices into new sales orders, and optionally one shared picking
 * document, for a multi-select planning form. Show builds the working plan and a template order
 * header from order parameters and the user's role, binds them to the form, and hooks the form's
 * events to private handlers. Through those handlers the form loads flat invoice lines into
 * dataSource, has them re-aggregated into grid rows, picks a vehicle, narrows terminals and
 * filters by invoice number. save groups the selected rows into orders, copies template values
 * onto each, rebuilds order lines from dataSource and commits everything through one context that
 * lives until the form closes.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Holds one EntityModelContainer for the whole life of the form. Every query, the final
    /// SaveChanges and the procedures after it go through that context, and formClosed disposes it.
    /// </summary>
    public class SalesInvoicePlanningManager
    {
        SalesInvoicePlaningForm listForm;
        /// <summary>
        /// Flat invoice lines from the last getOrderData call. setDataSource derives the grid rows
        /// from them, and save filters them again to build order lines. The list starts empty, so
        /// re-aggregation or save before any load works on no rows.
        /// </summary>
        IList<LG_INVOICEPLANNING_VIEW> dataSource;
        EntityModelContainer dbcontext;
        /// <summary>
        /// Working plan bound to the form: date range, source branch and warehouse, and whether a
        /// picking document is created. newData fills it and the form edits it.
        /// </summary>
        InvoicePlanning currInvoicePlanning;
        /// <summary>
        /// Set by getCheckStockParameter before each load and read by setDataSource.
        /// </summary>
        bool checkStock;
        /// <summary>
        /// Template order header bound to the form. Its values, whether edited by the user or set
        /// by transSelection, are copied onto every order that save builds.
        /// </summary>
        ORDERFICHE defaultOrderFiche;

        /// <summary>
        /// The context must exist before Show runs, because newData reads order parameters and role
        /// defaults through it.
        /// </summary>
        public SalesInvoicePlanningManager()
        {
            dbcontext = new EntityModelContainer();
            dataSource = new List<LG_INVOICEPLANNING_VIEW>();
        }

        /// <summary>
        /// newData must build the plan and template before getData binds them to the form.
        /// Multi-selection is set up before the event handlers are attached. The default layout is
        /// applied first, then replaced by the user's saved layout, and hidden columns are read
        /// last.
        /// </summary>
        public void Show()
        {
            listForm = ApplicationForm.ShowMdiForm<SalesInvoicePlaningForm>();
            newData();
            getData();

            listForm.SelectionTypes = Enums.SelectionTypes.Multi;
            listForm.MarkSelection.AttachMulti();
            subscribeEvents();

            listForm.GetDefaultLayout();
            ApplicationForm.ReadUserLayout(listForm);
            listForm.GetHiddenColumns();
        }

        /// <summary>
        /// Each form event is routed to one handler. All of them act on the plan, the template and
        /// dataSource that newData and getOrderData set up.
        /// </summary>
        private void subscribeEvents()
        {
            listForm.Save += save;
            listForm.SetAllAmount += setAllAmount;
            listForm.ClosedView += formClosed;
            listForm.GetOrderData += getOrderData;
            listForm.RefreshDataList += refreshDataList;
            listForm.BranchWhouseChanged += branchWhouseChanged;
            listForm.TransSelection += transSelection;
            listForm.AddFilter += addFilter;
            listForm.InvoiceFocusChanged += invoiceFocusChanged;
        }

        /// <summary>
        /// Adds an invoice number to the grid's FICHENO IN filter once the database accepts the
        /// number. Example: with the filter FICHENO IN ('A1'), adding 'B2' gives FICHENO IN
        /// ('A1','B2'); with the filter AMOUNT &gt; 0, it gives a group that holds that condition
        /// and a new FICHENO IN ('B2').
        /// </summary>
        private void addFilter(string invoiceNo)
        {
            // A number rejected by the validation procedure leaves the filter unchanged.
            if (!validateInvoiceNo(invoiceNo)) return;

            CriteriaOperator criteria = listForm.FilterCriteria;
            bool isAdded = false;

            // With no filter yet, an empty group is used so a new IN list can be appended to it.
            if (criteria == null)
                criteria = new GroupOperator();

            // When the whole filter is already a FICHENO IN list, the number is appended to it in
            // place.
            if (criteria is InOperator)
            {
                if (((InOperator)criteria).LeftOperand.PropertyName.Equals("FICHENO"))
                {
                    isAdded = true;
                    ((InOperator)criteria).Operands.Add(invoiceNo);
                }
            }
            else if (criteria is GroupOperator)
            {
                // Only the group's direct operands are searched. A FICHENO IN list nested deeper
                // is not found, and if several sit at the top level, the number is added to each
                // one.
                foreach (var item in ((GroupOperator)criteria).Operands)
                {
                    if (item is InOperator && ((InOperator)item).LeftOperand.PropertyName.Equals("FICHENO"))
                    {
                        isAdded = true;
                        ((InOperator)item).Operands.Add(invoiceNo);
                    }
                }
            }

            // When no FICHENO IN list was found, a new one holding just this number is created.
            if (!isAdded)
            {
                InOperator filter = new InOperator("FICHENO");
                filter.Operands.Add(invoiceNo);

                // A non-group filter is wrapped in a new group, so the existing condition is kept
                // next to the new list rather than replaced.
                if (!(criteria is GroupOperator))
                {
                    var op = criteria;
                    criteria = new GroupOperator();
                    ((GroupOperator)criteria).Operands.Add(op);
                }

                ((GroupOperator)criteria).Operands.Add(filter);
            }

            // Writing the criteria back to the form applies the changed or new filter to the grid.
            listForm.FilterCriteria = criteria;
        }

        /// <summary>
        /// Calls the validation procedure for the current Lgsetref and reads its first result. A
        /// result of 1 or 2 shows the matching warning and rejects the number. Any other value is
        /// accepted, including null when the procedure returns no row.
        /// </summary>
        private bool validateInvoiceNo(string invoiceNo)
        {
            int? result = dbcontext.LG_INVOICEPLANNING_VALIDATE(GlobalVariables.Lgsetref, invoiceNo).FirstOrDefault();

            if (result == 1)
            {
                ApplicationForm.ShowWarningMessage(string.Format(MessageResources.invoice_number_0_has_been_given_in_an_order_before, invoiceNo));
                return false;
            }
            else if (result == 2)
            {
                ApplicationForm.ShowWarningMessage(string.Format(MessageResources.invoice_number_0_has_been_canceled_before, invoiceNo));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Opens the vehicle picker, limited to active cards. A column and value, when both are
        /// given, are passed to the picker's search overload; otherwise the plain picker opens.
        /// Cancelling returns null and keeps the current vehicle.
        /// </summary>
        private void transSelection(string pColumn, object pValue, bool pShow)
        {
            TRANS_CARD result = null;

            TransDefinitionListManager transManager = new TransDefinitionListManager() { Constraint = p => p.ISACTIVE };

            if (string.IsNullOrEmpty(pColumn) || pValue == null)
                result = transManager.ShowSingleSelect();
            else
                result = transManager.ShowSingleSelect(pColumn, pValue, pShow);

            if (result == null) return;

            // The template's TRANSREF is copied onto each order by createOrderfiche. The card
            // itself goes to the form, where save reads it for the capacity check.
            defaultOrderFiche.TRANSREF = result.LOGICALREF;
            listForm.CurrTransCard = result;
        }

        private void save()
        {
            // Nothing happens when the grid holds no rows.
            if (listForm.OrderListDataSource == null || !listForm.OrderListDataSource.Any()) return;

            // SelectedItems are the aggregated grid rows built by setDataSource, not the flat rows
            // in dataSource.
            List<LG_INVOICEPLANNING_VIEW> selectedList = listForm.SelectedItems.ToList();

            // When the capacity check parameter equals 1, a vehicle is required and the selected
            // invoices are compared with its capacity. Single and short.Parse throw if the
            // parameter row is missing or its value is not numeric, and this happens outside the
            // try block below.
            if (short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderPlanningVehicleCapacityCheck).VALUE) == 1)
            {
                var selectedTransCard = listForm.CurrTransCard;
                if (selectedTransCard == null)
                {
                    ApplicationForm.ShowStopMessage(MessageResources.vehicle_selection_must_be_made);
                    return;
                }

                List<LG_INVOICEPLANNING_VIEW> invoiceList = new List<LG_INVOICEPLANNING_VIEW>();
                // Selecting any row of an invoice counts the whole invoice: every grid row sharing
                // its INVOICEREF is gathered, whether selected or not. Example: with grid rows r1
                // and r2 of invoice 10 and r3 of invoice 11, selecting only r1 gathers r1 and r2.
                foreach (var plannedInvoice in selectedList.GroupBy(s => new { s.INVOICEREF }).Select(grp => new LG_INVOICEPLANNING_VIEW() { INVOICEREF = grp.Key.INVOICEREF }).ToList())
                    invoiceList.AddRange(listForm.OrderListDataSource.Where(p => p.INVOICEREF == plannedInvoice.INVOICEREF).ToList());

                // These entered values come from setDataSource, which fills them only for invoices
                // that have a selected row.
                double totalTonnage = invoiceList.Sum(p => p.ENTEREDQUANTITYWEIGHT);
                double totalVolume = invoiceList.Sum(p => p.ENTEREDQUANTITYVOLUME);

                // A missing tonnage or volume on the card counts as 0, so any positive total
                // exceeds it. Exceeding either limit only asks for confirmation, and answering no
                // cancels the save.
                if (totalTonnage > selectedTransCard.TONNAGE.GetValueOrDefault() || totalVolume > selectedTransCard.VOLUME.GetValueOrDefault())
                {
                    if (!ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.vehicle_capacity_has_been_exceeded_0_are_you_sure_you_want_to_save, Environment.NewLine), TitleResources.save))
                        return;
                }
            }

            // One order is made for each distinct combination of these fields across the selected
            // rows. Because INVOICEREF is part of the key, an order never spans two invoices.
            // Fields that setDataSource blanked for hidden columns are equal on every row, so they
            // do not split orders.
            var plannedInvoiceList = selectedList.GroupBy(s => new { s.CLIENTREF, s.BRANCH, s.SOURCEINDEX, s.DATE_, s.FICHENO, s.DOCODE, s.SLSMAN, s.SHIPINFOREF, s.SHIPCODE, s.SHIPNAME, s.CLIENTSPECODE4, s.ITEMSPECODE, s.INVOICEREF, s.CYPHCODE })
                                                 .Select(grp => new LG_INVOICEPLANNING_VIEW()
                                                 {
                                                     CLIENTREF = grp.Key.CLIENTREF,
                                                     BRANCH = grp.Key.BRANCH,
                                                     SOURCEINDEX = grp.Key.SOURCEINDEX,
                                                     DATE_ = grp.Key.DATE_,
                                                     FICHENO = grp.Key.FICHENO,
                                                     DOCODE = grp.Key.DOCODE,
                                                     SLSMAN = grp.Key.SLSMAN,
                                                     SHIPINFOREF = grp.Key.SHIPINFOREF,
                                                     SHIPCODE = grp.Key.SHIPCODE,
                                                     SHIPNAME = grp.Key.SHIPNAME,
                                                     CLIENTSPECODE4 = grp.Key.CLIENTSPECODE4,
                                                     ITEMSPECODE = grp.Key.ITEMSPECODE,
                                                     INVOICEREF = grp.Key.INVOICEREF,
                                                     CYPHCODE = grp.Key.CYPHCODE
                                                 }).ToList();

            // The row and terminal checks run only after the optional capacity prompt has passed.
            if (!plannedInvoiceList.Any())
            {
                ApplicationForm.ShowStopMessage(string.Format(MessageResources.saving_transaction_cannot_be_done_0_no_record_has_been_selected, Environment.NewLine));
                return;
            }
            if (!listForm.SelectedTerminals.Any())
            {
                ApplicationForm.ShowStopMessage(string.Format(MessageResources.saving_transaction_cannot_be_done_0_please_select_a_terminal_first, Environment.NewLine));
                return;
            }

            // SelectedTerminals holds positions into TerminalDataSource, which branchWhouseChanged
            // fills. The array is read once so that each position maps to a TERMINAL.
            TERMINAL[] terminals = listForm.TerminalDataSource.ToArray();
            SALESPICKING salesPicking = null;
            // One picking document is shared by all orders of this save. It gets a terminal row
            // for each selected terminal.
            if (currInvoicePlanning.SalesPicking)
            {
                salesPicking = createSalesPicking();

                foreach (var item in listForm.SelectedTerminals)
                {
                    int terminalRef = terminals[item].LOGICALREF;
                    salesPicking.SALESPICKING_TERMINAL.Add(new SALESPICKING_TERMINAL() { TERMINALREF = terminalRef });
                }
            }

            foreach (var plannedOrder in plannedInvoiceList)
            {
                // Each order gets one stock document header derived from it and one terminal link
                // for each selected terminal.
                ORDERFICHE orderFiche = createOrderfiche(plannedOrder);
                STFICHE stFiche = createStfiche(orderFiche);
                orderFiche.STFICHE.Add(stFiche);

                foreach (var item in listForm.SelectedTerminals)
                {
                    int terminalRef = terminals[item].LOGICALREF;
                    orderFiche.ORDERFICHE_TERMINAL.Add(new ORDERFICHE_TERMINAL() { TERMINALREF = terminalRef });
                }

                // Order lines come from the flat rows, matched first on client, branch, warehouse
                // and invoice number. They are then narrowed by every shown column tagged
                // removable but not summary, using that column's value on the grouped row. Dynamic
                // LINQ builds each predicate from the field name, with the value passed as @0.
                var query = dataSource.Where(p => p.CLIENTREF == plannedOrder.CLIENTREF && p.BRANCH == plannedOrder.BRANCH && p.SOURCEINDEX == plannedOrder.SOURCEINDEX && p.FICHENO == plannedOrder.FICHENO).AsQueryable();

                foreach (var col in listForm.ShownColumns)
                {
                    if (col.Tag != null && col.Tag.ToString().Contains("Removable Column") && !col.Tag.ToString().Contains("Summary Column"))
                    {
                        PropertyInfo source = plannedOrder.GetType().GetProperty(col.FieldName);
                        object sourceValue = source.GetValue(plannedOrder);

                        Type t = source.PropertyType;
                        // Nullable properties are unwrapped, so a DateTime? column is also handled
                        // as a date.
                        if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>))
                            t = source.PropertyType.GetGenericArguments()[0];

                        // A date column is matched by a >= and <= pair on the same value; a column
                        // of any other type is matched by ==.
                        if (t == typeof(DateTime))
                            query = query.Where(col.FieldName + ">=@0 And " + col.FieldName + "<=@0", sourceValue);
                        else
                            query = query.Where(col.FieldName + "==@0", sourceValue);
                    }
                }

                // Lines are created in date order and then invoice order. Rows with an AMOUNT of
                // zero or less get no order line.
                var detailList = query.OrderBy(p => p.DATE_).ThenBy(p => p.INVOICEREF).ToList();
                foreach (var item in detailList)
                {
                    if (item.AMOUNT <= 0) continue;

                    // Each line refers to the order's stock document header and is attached to the
                    // order.
                    ORDERLINE orderLine = createOrderline(item, orderFiche, stFiche);
                    orderFiche.ORDERLINE.Add(orderLine);
                }

                // An order enters the context only if it has lines, a stock header and a terminal.
                // The stock header is always added, and save has already stopped if no terminal is
                // selected, so in practice an order is dropped only when all its rows had an
                // AMOUNT of zero or less.
                if (orderFiche.ORDERLINE.Any() && orderFiche.STFICHE.Any() && orderFiche.ORDERFICHE_TERMINAL.Any())
                    dbcontext.ORDERFICHE.Add(orderFiche);

                // Only a stored order gets a picking line, whose reference would store a rejected one.
                if (currInvoicePlanning.SalesPicking && dbcontext.ORDERFICHE.Local.Contains(orderFiche))
                {
                    SALESPICKINGLINE salesPickingLine = createSalesPickingline(salesPicking, orderFiche);
                    salesPicking.SALESPICKINGLINE.Add(salesPickingLine);
                }

                // This check runs on every iteration, so the picking is added as soon as its first
                // line exists.
                if (salesPicking != null && salesPicking.SALESPICKINGLINE.Any() && salesPicking.SALESPICKING_TERMINAL.Any())
                    dbcontext.SALESPICKING.Add(salesPicking);
            }

            try
            {
                // All orders, lines, stock headers, terminal links and the picking are committed
                // in one SaveChanges. Any exception here or in the procedures below shows a
                // generic error and leaves the form open.
                dbcontext.SaveChanges();

                // The parameter is read after the commit and decides whether location-feeding
                // control follows the reservation.
                bool isBarcodeReservationandLocationFeedingGroup = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.QuickSalesOrderOtoLocationFeedingOrderCreate).VALUE) == 1;

                // With a group code on the template, reservation and control run once for the
                // whole group. Otherwise they run for each order in the context's local ORDERFICHE
                // set, read after SaveChanges so each LOGICALREF reflects the save.
                if (defaultOrderFiche.GROUPCODE != null && defaultOrderFiche.GROUPCODE != string.Empty)
                {
                    dbcontext.PRO_BARCODE_RESERVATION_BY_GROUPCODE(GlobalVariables.Lgsetref, defaultOrderFiche.GROUPCODE, GlobalVariables.Userref, null).FirstOrDefault();

                    if (isBarcodeReservationandLocationFeedingGroup)
                    {
                        dbcontext.PRO_LOCATION_FEEDING_GROUP_CONTROL(GlobalVariables.Lgsetref, defaultOrderFiche.GROUPCODE, GlobalVariables.Userref).FirstOrDefault();
                    }
                }
                else
                {
                    foreach (ORDERFICHE orderFiche in dbcontext.ORDERFICHE.Local.ToList())
                    {
                        dbcontext.PRO_BARCODE_RESERVATION(GlobalVariables.Lgsetref, orderFiche.LOGICALREF, GlobalVariables.Userref, null).FirstOrDefault();
                        if (isBarcodeReservationandLocationFeedingGroup)
                        {
                            dbcontext.PRO_LOCATION_FEEDING_ORDER_CONTROL(GlobalVariables.Lgsetref, orderFiche.LOGICALREF, GlobalVariables.Userref).FirstOrDefault();
                        }
                    }
                }

                // The form closes only after the commit and every procedure call have succeeded.
                listForm.Close();
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(MessageResources.the_save_operation_failed, TitleResources.error);
            }
        }

        /// <summary>
        /// Re-aggregates the grid, because entered weight and volume depend on which invoices
        /// currently have a selected row.
        /// </summary>
        private void invoiceFocusChanged()
        {
            setDataSource();
        }

        private void rowUpdated(LG_INVOICEPLANNING_VIEW pRow)
        {
            setDataSource();
        }
        /// <summary>
        /// Shares setDataSource with the other refresh handlers, so entered values and sums follow
        /// the current selection.
        /// </summary>
        private void setAllAmount()
        {
            setDataSource();
        }

        /// <summary>
        /// The plan defaults to the whole of GlobalVariables.Year: a year Y gives January 1 to
        /// December 31 of Y. Whether a picking document is created, and its EAN flag, come from
        /// parameters through isParameterEnabled.
        /// </summary>
        private void newData()
        {
            currInvoicePlanning = new InvoicePlanning()
            {
                StartDate = new DateTime(GlobalVariables.Year, 1, 1),
                EndDate = new DateTime(GlobalVariables.Year, 12, 31),
                SalesPicking = isParameterEnabled(OrderParameter.QuickSalesPlaningSalesPickingOrderCreation),
                Ean1 = isParameterEnabled(OrderParameter.SalesPickingOrderEANAmount)
            };

            // Template values come from order parameters. The Single calls throw if a row is
            // missing, and Convert.ToInt32 or short.Parse throw if a value is not numeric.
            // isParameterEnabled instead treats a missing row or value as off.
            defaultOrderFiche = new ORDERFICHE()
            {
                DATE_ = DateTime.Now,
                SHIPTYPE = (int)Enums.ShipTypes.Yurtici,
                MODULEREF = (int)Enums.Modules.HizliSatis,
                AUTOTRANSFER = isParameterEnabled(OrderParameter.SalesOrderAutoTransfer),
                ORDERCONTROL = isParameterEnabled(OrderParameter.SalesOrderControl),
                TRANSFERTYPE = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesDispatchTransferType).VALUE),
                EAN1 = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderEANAmount).VALUE) == 1,
                COMPLETEEXACTLY = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderCompleteExactly).VALUE),
                AMOUNTSURPASS = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderAmountSurpass).VALUE) == 1,
                GROUPCODE = isParameterEnabled(OrderParameter.QuickSalesPlanningGroupCodeCreator) ? dbcontext.PRO_GROUPCODE_VIEW().FirstOrDefault() : dbcontext.ORDERFICHE.Any() ? dbcontext.ORDERFICHE.AsNoTracking().Where(p => p.LGSETREF == GlobalVariables.Lgsetref).OrderByDescending(p => p.LOGICALREF).FirstOrDefault()?.GROUPCODE ?? null : null,
                RESERVATIONTYPE = (int)short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.QuickSalesOrderReserveInLocationBarcodes).VALUE),
                PACKINGTYPE = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderPackingType).VALUE),
                PACKINGSTATUS = 0
            };

            // The role's default source branch and warehouse preselect the plan. Without such a
            // role row, the value stays unset.
            var sourceBranch = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (sourceBranch != null)
                currInvoicePlanning.Branch = sourceBranch.BRANCH;

            var sourceWhouse = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (sourceWhouse != null)
                currInvoicePlanning.Sourceindex = sourceWhouse.WHOUSE;
        }

        /// <summary>
        /// Binds the plan and the template to the form and fills its lookups. Each enum lookup
        /// lists every name with its description as Text and its numeric value as Value. Ship types
        /// are limited to the default thread culture's name. The order grid starts empty until
        /// getOrderData runs.
        /// </summary>
        private void getData()
        {
            listForm.DataSource = currInvoicePlanning;
            listForm.ShipTypeDataSource = dbcontext.SHIP_TYPE_DEFINITION.Where(p => p.LANGUAGE == CultureInfo.DefaultThreadCurrentCulture.Name).ToList();
            listForm.DefaultOrderFicheDataSource = defaultOrderFiche;
            listForm.TransferTypeDataSource = Enum.GetNames(typeof(SalesTranseferValue)).Select(p => new { Text = EnumHelper.GetEnumDescription1((SalesTranseferValue)Enum.Parse(typeof(SalesTranseferValue), p)), Value = (int)Enum.Parse(typeof(SalesTranseferValue), p) }).ToList();
            listForm.CompleteExcatlyDataSource = Enum.GetNames(typeof(CheckMissingAmountValue)).Select(p => new { Text = EnumHelper.GetEnumDescription1((CheckMissingAmountValue)Enum.Parse(typeof(CheckMissingAmountValue), p)), Value = (int)Enum.Parse(typeof(CheckMissingAmountValue), p) }).ToList();
            listForm.BarcodeReservationTypeDataSource = Enum.GetNames(typeof(ReservesOfBarcodesWithinLocation)).Select(p => new { Text = EnumHelper.GetEnumDescription1((ReservesOfBarcodesWithinLocation)Enum.Parse(typeof(ReservesOfBarcodesWithinLocation), p)), Value = (int)Enum.Parse(typeof(ReservesOfBarcodesWithinLocation), p) }).ToList();
            listForm.PackingTypeDataSource = Enum.GetNames(typeof(Enums.SalesPackingType)).Select(p => new { Text = EnumHelper.GetEnumDescription1((Enums.SalesPackingType)Enum.Parse(typeof(Enums.SalesPackingType), p)), Value = (int)Enum.Parse(typeof(Enums.SalesPackingType), p) }).ToList();
            listForm.BranchDataSource = ApplicationVariables.BranchList;
            listForm.WhouseDataSource = ApplicationVariables.WhouseList;
            listForm.OrderListDataSource = new List<LG_INVOICEPLANNING_VIEW>();
        }

        private void getCheckStockParameter()
        {
            // A separate short-lived context is used for this read instead of the shared
            // dbcontext.
            using (EntityModelContainer db = new EntityModelContainer())
            {
                var checkStockParameter = db.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderStockAmount);
                // checkStock is true only when the sales order stock amount row (56) exists with value "0".
                // It is re-read on every data load.
                checkStock = checkStockParameter != null && checkStockParameter.VALUE == "0";
            }
        }

        /// <summary>
        /// Replaces dataSource with the flat lines for the given dates, branch, warehouse, item and
        /// variant flags and filter text, then rebuilds the grid. The stock parameter is refreshed
        /// first because setDataSource reads it.
        /// </summary>
        private void getOrderData(DateTime pStartDate, DateTime pEndDate, short pBranch, short pSourceindex, bool pIsItem, bool pIsVariant, string pFilter)
        {
            getCheckStockParameter();
            dataSource = dbcontext.LG_INVOICEPLANNING_VIEW(GlobalVariables.Lgsetref, pStartDate, pEndDate, pIsItem, pIsVariant, pBranch, pSourceindex, 8, pFilter).ToList();
            setDataSource();
        }

        /// <summary>
        /// Rebuilds the grid rows from dataSource in two passes: first the entered weight and
        /// volume of each flat row, then aggregation over the fields of visible columns.
        /// </summary>
        private void setDataSource()
        {
            // Totals the positive AMOUNT per item, unit and variant. A flat row finds a total here
            // only if its combination has some positive amount.
            var invoiceLines = dataSource.Where(p => p.AMOUNT > 0).GroupBy(d => new { d.ITEMREF, d.UOMREF, d.VARIANTREF }).Select(grp => new { grp.Key.ITEMREF, grp.Key.UOMREF, grp.Key.VARIANTREF, AMOUNT = grp.Sum(p => p.AMOUNT) }).ToList();

            foreach (var data in dataSource)
            {
                var line = invoiceLines.FirstOrDefault(p => p.ITEMREF == data.ITEMREF && p.VARIANTREF == data.VARIANTREF && p.UOMREF == data.UOMREF);
                // Rows of an invoice that has a selected grid row take their full TOTALWEIGHT and
                // TOTALVOLUME as entered values; rows of other invoices get 0. Selection is
                // matched by INVOICEREF, so selecting one row of an invoice marks all of its
                // lines.
                if (listForm.SelectedItems.Any(p => p.INVOICEREF == data.INVOICEREF))
                {
                    if (checkStock && line != null)
                    {
                        data.ENTEREDQUANTITYWEIGHT = data.TOTALWEIGHT;
                        data.ENTEREDQUANTITYVOLUME = data.TOTALVOLUME;
                    }
                    else
                    {
                        data.ENTEREDQUANTITYWEIGHT = data.TOTALWEIGHT;
                        data.ENTEREDQUANTITYVOLUME = data.TOTALVOLUME;
                    }
                }
                else
                {
                    data.ENTEREDQUANTITYWEIGHT = 0;
                    data.ENTEREDQUANTITYVOLUME = 0;
                }
            }

            // Fields of hidden columns are set to an empty string, 0 or DateTime.MinValue so they
            // stop splitting groups below. CLIENTREF, INVOICEREF, BRANCH, SOURCEINDEX and the
            // client and item codes and names are always kept. SHIPINFOREF is kept when either the
            // ship code or the ship name column is shown.
            var tempDS = dataSource.Select(d => new LG_INVOICEPLANNING_VIEW()
            {
                FICHENO = listForm.ShownColumns.Any(p => p.FieldName == "FICHENO") ? d.FICHENO : string.Empty,
                DOCODE = listForm.ShownColumns.Any(p => p.FieldName == "DOCODE") ? d.DOCODE : string.Empty,
                DATE_ = listForm.ShownColumns.Any(p => p.FieldName == "DATE_") ? d.DATE_ : DateTime.MinValue,
                CLIENTREF = d.CLIENTREF,
                INVOICEREF = d.INVOICEREF,
                BRANCH = d.BRANCH,
                SOURCEINDEX = d.SOURCEINDEX,
                CLIENTCODE = d.CLIENTCODE,
                CLIENTDEFINITION = d.CLIENTDEFINITION,
                ITEMCODE = d.ITEMCODE,
                ITEMNAME = d.ITEMNAME,
                VARIANTCODE = d.VARIANTCODE,
                VARIANTNAME = d.VARIANTNAME,
                UNITCODE = d.UNITCODE,
                SLSMAN = listForm.ShownColumns.Any(p => p.FieldName == "SLSMAN") ? d.SLSMAN : string.Empty,
                SHIPINFOREF = (listForm.ShownColumns.Any(p => p.FieldName == "SHIPCODE") || listForm.ShownColumns.Any(p => p.FieldName == "SHIPNAME")) ? d.SHIPINFOREF : 0,
                SHIPCODE = listForm.ShownColumns.Any(p => p.FieldName == "SHIPCODE") ? d.SHIPCODE : string.Empty,
                SHIPNAME = listForm.ShownColumns.Any(p => p.FieldName == "SHIPNAME") ? d.SHIPNAME : string.Empty,
                SHIPCITY = listForm.ShownColumns.Any(p => p.FieldName == "SHIPCITY") ? d.SHIPCITY : string.Empty,
                SHIPTOWN = listForm.ShownColumns.Any(p => p.FieldName == "SHIPTOWN") ? d.SHIPTOWN : string.Empty,
                AMOUNT = d.AMOUNT,
                CLIENTSPECODE4 = listForm.ShownColumns.Any(p => p.FieldName == "CLIENTSPECODE4") ? d.CLIENTSPECODE4 : string.Empty,
                ITEMSPECODE = listForm.ShownColumns.Any(p => p.FieldName == "ITEMSPECODE") ? d.ITEMSPECODE : string.Empty,
                TOTALWEIGHT = listForm.ShownColumns.Any(p => p.FieldName == "TOTALWEIGHT") ? d.TOTALWEIGHT : 0,
                ENTEREDQUANTITYWEIGHT = listForm.ShownColumns.Any(p => p.FieldName == "ENTEREDQUANTITYWEIGHT") ? d.ENTEREDQUANTITYWEIGHT : 0,
                CYPHCODE = listForm.ShownColumns.Any(p => p.FieldName == "CYPHCODE") ? d.CYPHCODE : string.Empty,
                TOTALVOLUME = listForm.ShownColumns.Any(p => p.FieldName == "TOTALVOLUME") ? d.TOTALVOLUME : 0,
                ENTEREDQUANTITYVOLUME = listForm.ShownColumns.Any(p => p.FieldName == "ENTEREDQUANTITYVOLUME") ? d.ENTEREDQUANTITYVOLUME : 0
            }).ToList();

            // Rows equal on every kept field collapse into one grid row, with AMOUNT, weights and
            // volumes summed. Example: two lines of one invoice for the same item and unit, with
            // amounts 3 and 5 and DATE_ hidden, become one row with AMOUNT 8. ITEMREF, USREF and
            // LOGICALREF are not copied to grid rows, so save goes back to dataSource for order
            // lines.
            listForm.OrderListDataSource = tempDS.GroupBy(d => new { d.CLIENTREF, d.INVOICEREF, d.BRANCH, d.SOURCEINDEX, d.FICHENO, d.DOCODE, d.DATE_, d.CLIENTCODE, d.CLIENTDEFINITION, d.ITEMCODE, d.ITEMNAME, d.VARIANTCODE, d.VARIANTNAME, d.UNITCODE, d.SLSMAN, d.SHIPINFOREF, d.SHIPCODE, d.SHIPNAME, d.SHIPCITY, d.SHIPTOWN, d.CLIENTSPECODE4, d.ITEMSPECODE, d.CYPHCODE })
                                     .Select(grp => new LG_INVOICEPLANNING_VIEW()
                                     {
                                         CLIENTREF = grp.Key.CLIENTREF,
                                         INVOICEREF = grp.Key.INVOICEREF,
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
                                         SLSMAN = grp.Key.SLSMAN,
                                         AMOUNT = grp.Sum(p => p.AMOUNT),
                                         SHIPINFOREF = grp.Key.SHIPINFOREF,
                                         SHIPNAME = grp.Key.SHIPNAME,
                                         SHIPCITY = grp.Key.SHIPCITY,
                                         SHIPTOWN = grp.Key.SHIPTOWN,
                                         SHIPCODE = grp.Key.SHIPCODE,
                                         CLIENTSPECODE4 = grp.Key.CLIENTSPECODE4,
                                         ITEMSPECODE = grp.Key.ITEMSPECODE,
                                         TOTALWEIGHT = grp.Sum(p => p.TOTALWEIGHT),
                                         ENTEREDQUANTITYWEIGHT = grp.Sum(p => p.ENTEREDQUANTITYWEIGHT),
                                         CYPHCODE = grp.Key.CYPHCODE,
                                         TOTALVOLUME = grp.Sum(p => p.TOTALVOLUME),
                                         ENTEREDQUANTITYVOLUME = grp.Sum(p => p.ENTEREDQUANTITYVOLUME)
                                     }).ToList();
        }

        /// <summary>
        /// Returns the flat rows behind one grid row, ordered by date and then invoice. They are
        /// matched on item, variant, unit and client codes, then narrowed by the same
        /// removable-column filter that save uses.
        /// </summary>
        private List<LG_INVOICEPLANNING_VIEW> getRowList(LG_INVOICEPLANNING_VIEW pRow)
        {
            var dataTable = dataSource.Where(p => p.ITEMCODE == pRow.ITEMCODE && p.VARIANTCODE == pRow.VARIANTCODE && p.UNITCODE == pRow.UNITCODE && p.CLIENTCODE == pRow.CLIENTCODE).AsQueryable();

            foreach (var col in listForm.ShownColumns)
            {
                if (col.Tag != null && col.Tag.ToString().Contains("Removable Column") && !col.Tag.ToString().Contains("Summary Column"))
                {
                    PropertyInfo source = pRow.GetType().GetProperty(col.FieldName);
                    object sourceValue = source.GetValue(pRow);

                    Type t = source.PropertyType;
                    if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(Nullable<>))
                        t = source.PropertyType.GetGenericArguments()[0];

                    if (t == typeof(DateTime))
                        dataTable = dataTable.Where(col.FieldName + ">=@0 And " + col.FieldName + "<=@0", sourceValue);
                    else
                        dataTable = dataTable.Where(col.FieldName + "==@0", sourceValue);
                }
            }

            return dataTable.OrderBy(p => p.DATE_).ThenBy(p => p.INVOICEREF).ToList();
        }

        private void refreshDataList()
        {
            setDataSource();
        }

        /// <summary>
        /// Saves the user's grid layout and disposes the shared context, so no query or save can
        /// run through it afterwards.
        /// </summary>
        private void formClosed()
        {
            ApplicationForm.SaveUserLayout(listForm, true);
            if (dbcontext != null) dbcontext.Dispose();
        }

        /// <summary>
        /// A missing row or a null value means off. Otherwise the value is converted to an int and
        /// any nonzero result means on: "1" or "2" gives true, "0" gives false. A non-numeric value
        /// makes Convert.ToInt32 throw.
        /// </summary>
        private bool isParameterEnabled(OrderParameter pOrderParameter)
        {
            var parameter = dbcontext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == (int)pOrderParameter);
            return parameter != null && parameter.VALUE != null && Convert.ToInt32(parameter.VALUE) != 0;
        }

        private void branchWhouseChanged(short? pSourceBranch, short? pSourceWhouse)
        {
            // The warehouse list is narrowed only when the reported branch equals the plan's
            // branch. With BranchSourceindexDependency off, every warehouse is listed; with it on,
            // only warehouses whose DIVISNR matches. An empty list clears the chosen warehouse.
            if (currInvoicePlanning.Branch == pSourceBranch)
            {
                listForm.WhouseDataSource = ApplicationVariables.WhouseList.Where(p => !GlobalVariables.BranchSourceindexDependency || p.DIVISNR == pSourceBranch).ToList();
                if (listForm.WhouseDataSource.Count == 0) currInvoicePlanning.Sourceindex = null;
            }

            // Terminals offered are active and have a role with the sales picking module (SatisToplama). That role
            // must be a source for both the chosen branch and the chosen warehouse.
            var terminalRoleModules = dbcontext.TERMINAL_ROLE_MODULE.Where(p => p.TERMINALMODULEREF == (int)Enums.TerminalModules.SatisToplama).Select(p => p.TERMINALROLEREF);

            // The whole filter runs in the database, where each FirstOrDefault compared with null
            // acts as an existence test. The result replaces the terminal list that save indexes
            // through SelectedTerminals.
            listForm.TerminalDataSource = dbcontext.TERMINAL.Where(p => p.ISACTIVE && terminalRoleModules.Contains(p.TERMINALROLEREF) &&
                                                                        dbcontext.TERMINAL_BRANCH.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF && v.BRANCH == pSourceBranch && v.ISSOURCE) != null &&
                                                                        dbcontext.TERMINAL_WHOUSE.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF && v.WHOUSE == pSourceWhouse && v.ISSOURCE) != null).ToArray();
        }

        /// <summary>
        /// Takes a new number from the numbering procedure for the picking module and copies the
        /// dispatch number, date and notes from the template. A branch must be chosen beforehand,
        /// because Branch.Value throws when the plan has none.
        /// </summary>
        private SALESPICKING createSalesPicking()
        {
            return new SALESPICKING()
            {
                LGSETREF = GlobalVariables.Lgsetref,
                FICHENO = dbcontext.PRO_FICHENO_VIEW((int)Enums.Modules.SatisToplama).FirstOrDefault(),
                DISPATCHNO = defaultOrderFiche.DISPATCHNO,
                DATE_ = defaultOrderFiche.DATE_,
                STATUS = 0,
                BRANCH = currInvoicePlanning.Branch.Value,
                SOURCEINDEX = currInvoicePlanning.Sourceindex,
                NOTES = defaultOrderFiche.NOTES,
                EAN1 = currInvoicePlanning.Ean1,
            };
        }
        /// <summary>
        /// Each call draws a new order number from the numbering procedure, including for orders
        /// that save later leaves out because they have no lines. An empty group code becomes null,
        /// and a SHIPINFOREF of 0 or less becomes null. Notes come from the template, or from
        /// createNotes when the template's notes are empty. Status marks picking only when the plan
        /// creates a picking document. Packing status is set only for the sales packing type.
        /// </summary>
        private ORDERFICHE createOrderfiche(LG_INVOICEPLANNING_VIEW pPlannedInvoice)
        {
            return new ORDERFICHE()
            {
                LGSETREF = GlobalVariables.Lgsetref,
                FICHENO = dbcontext.PRO_FICHENO_VIEW((int)Enums.Modules.HizliSatis).FirstOrDefault(),
                DISPATCHNO = defaultOrderFiche.DISPATCHNO,
                GROUPCODE = defaultOrderFiche.GROUPCODE == string.Empty ? null : defaultOrderFiche.GROUPCODE,
                DATE_ = defaultOrderFiche.DATE_,
                TRCODE = (short)Enums.Trcodes.Satis,
                IOCODE = (short)Enums.Iocodes.Cikis,
                STATUS = currInvoicePlanning.SalesPicking ? (short)Enums.Statuses.Toplamada : (short)0,
                BRANCH = pPlannedInvoice.BRANCH,
                SOURCEINDEX = pPlannedInvoice.SOURCEINDEX,
                CLIENTREF = pPlannedInvoice.CLIENTREF,
                SHIPINFOREF = pPlannedInvoice.SHIPINFOREF <= 0 ? null : (int?)pPlannedInvoice.SHIPINFOREF,
                NOTES = string.IsNullOrEmpty(defaultOrderFiche.NOTES) ? createNotes(pPlannedInvoice) : defaultOrderFiche.NOTES,
                MODULEREF = (int)Enums.Modules.HizliSatis,
                AUTOTRANSFER = defaultOrderFiche.AUTOTRANSFER,
                ORDERCONTROL = defaultOrderFiche.ORDERCONTROL,
                SHIPTYPE = defaultOrderFiche.SHIPTYPE,
                TRANSFERTYPE = defaultOrderFiche.TRANSFERTYPE,
                LGINVOICEREF = pPlannedInvoice.INVOICEREF,
                EAN1 = defaultOrderFiche.EAN1,
                COMPLETEEXACTLY = defaultOrderFiche.COMPLETEEXACTLY,
                AMOUNTSURPASS = defaultOrderFiche.AMOUNTSURPASS,
                RESERVATIONTYPE = defaultOrderFiche.RESERVATIONTYPE,
                TRANSREF = defaultOrderFiche.TRANSREF,
                PACKINGTYPE = defaultOrderFiche.PACKINGTYPE,
                PACKINGSTATUS = defaultOrderFiche.PACKINGTYPE == (int)Enums.SalesPackingType.SalesPacking ? (short)Enums.PackingStatus.Packing : (short)0
            };
        }

        /// <summary>
        /// Mirrors the order's client, shipment, codes, locations and destinations. A null branch
        /// or warehouse becomes 0, and the header starts as not transferred.
        /// </summary>
        private STFICHE createStfiche(ORDERFICHE pOrderFiche)
        {
            return new STFICHE()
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
        }

        /// <summary>
        /// TUOMREF is the default transfer unit returned by the procedure for this item and unit
        /// set, and falls back to the row's own unit when the procedure returns nothing.
        /// LGINVOICEREF and LGSTLINEREF point the line back to its source invoice line.
        /// </summary>
        private ORDERLINE createOrderline(LG_INVOICEPLANNING_VIEW pPlannedOrderline, ORDERFICHE pOrderFiche, STFICHE pStfiche)
        {
            var purchaseDefaultUnit = dbcontext.PRO_LTRANSFER_DEFAULTUNIT(GlobalVariables.Lgsetref, pOrderFiche.TRCODE, pPlannedOrderline.ITEMREF, pPlannedOrderline.USREF).FirstOrDefault();

            return new ORDERLINE()
            {
                TRCODE = pOrderFiche.TRCODE,
                IOCODE = pOrderFiche.IOCODE,
                STFICHE = pStfiche,
                CLIENTREF = pOrderFiche.CLIENTREF,
                LGSHIPINFOREF = pOrderFiche.SHIPINFOREF == 0 ? null : pOrderFiche.SHIPINFOREF,
                ITEMREF = pPlannedOrderline.ITEMREF,
                VARIANTREF = pPlannedOrderline.VARIANTREF,
                AMOUNT = pPlannedOrderline.AMOUNT,
                USREF = pPlannedOrderline.USREF,
                UOMREF = pPlannedOrderline.UOMREF,
                TUOMREF = purchaseDefaultUnit != null ? purchaseDefaultUnit.LOGICALREF : (int?)pPlannedOrderline.UOMREF,
                CONVFACT1 = pPlannedOrderline.CONVFACT1,
                CONVFACT2 = pPlannedOrderline.CONVFACT2,
                BRANCH = pOrderFiche.BRANCH.GetValueOrDefault(),
                SOURCEINDEX = pOrderFiche.SOURCEINDEX.GetValueOrDefault(),
                LGINVOICEREF = pPlannedOrderline.INVOICEREF,
                LGSTLINEREF = pPlannedOrderline.LOGICALREF,
                LGSETREF = GlobalVariables.Lgsetref,
                PROCESSDATE = DateTime.Now
            };
        }

        /// <summary>
        /// Links the shared picking document to one stored order and stamps the current time.
        /// </summary>
        private SALESPICKINGLINE createSalesPickingline(SALESPICKING pSalesPicking, ORDERFICHE pOrderFiche)
        {
            return new SALESPICKINGLINE()
            {
                SALESPICKING = pSalesPicking,
                ORDERFICHE = pOrderFiche,
                LGSETREF = GlobalVariables.Lgsetref,
                PROCESSDATE = DateTime.Now
            };
        }

        /// <summary>
        /// Concatenates one formatted resource text for each filled field, in this order: invoice
        /// number, document number, date, SLSMAN, ship code and ship name. Fields that
        /// setDataSource blanked for hidden columns are skipped; this includes a DATE_ of
        /// DateTime.MinValue. With no field filled, the result is an empty string.
        /// </summary>
        private string createNotes(LG_INVOICEPLANNING_VIEW plannedOrder)
        {
            StringBuilder noteBuilder = new StringBuilder();
            if (!string.IsNullOrEmpty(plannedOrder.FICHENO))
            {
                noteBuilder.Append(string.Format(MessageResources.invoice_number_0, plannedOrder.FICHENO));
            }
            if (!string.IsNullOrEmpty(plannedOrder.DOCODE))
            {
                noteBuilder.Append(string.Format(MessageResources.invoice_document_number_0, plannedOrder.DOCODE));
            }
            if (plannedOrder.DATE_ != DateTime.MinValue)
            {
                noteBuilder.Append(string.Format(MessageResources.invoice_date_0, plannedOrder.DATE_.ToString(SystemResources.shortdateFormat)));
            }
            if (!string.IsNullOrEmpty(plannedOrder.SLSMAN))
            {
                noteBuilder.Append(string.Format(MessageResources.payment_plan_0, plannedOrder.SLSMAN));
            }
            if (!string.IsNullOrEmpty(plannedOrder.SHIPCODE))
            {
                noteBuilder.Append(string.Format(MessageResources.shipping_code_0, plannedOrder.SHIPCODE));
            }
            if (!string.IsNullOrEmpty(plannedOrder.SHIPNAME))
            {
                noteBuilder.Append(string.Format(MessageResources.shipment_description_0, plannedOrder.SHIPNAME));
            }
            return noteBuilder.ToString();
        }
    }
}
