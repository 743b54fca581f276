/*
 * Drives a planning screen that lists planning rows from a database view and creates production
 * orders from the rows the user marks. Show opens the MDI form, binds a default year-wide date
 * range and the factory list, then wires form events to the handlers. getOrderData queries the
 * view for the chosen dates, factory and flags, keeps rows whose ANYPPROD flag is false, and binds
 * them to the grid. save calls a stored procedure once per selected row. A single database context
 * serves every handler and is disposed when the form closes.
 */
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Reflection;
using System.Text;

namespace Galdatix.Dralebex.Backoffice
{
    public class PlannedProductionOrderPlanningManager
    {
        #region Fields
        /// <summary>
        /// Created in Show; every handler reads or writes it, so Show must run before any form
        /// event fires.
        /// </summary>
        PlannedProductionOrderPlaningForm listForm;

        /// <summary>
        /// Holds the rows from the last order query; rebinding reuses this list rather than
        /// querying again.
        /// </summary>
        IList<LG_PPRODORDPLANNING_VIEW> dataSource;

        /// <summary>
        /// One context serves all queries and procedure calls for the form's lifetime and is
        /// disposed in formClosed.
        /// </summary>
        EntityModelContainer dbcontext;

        PlannedProductionPlanning currPlannedProductionPlanning;
        #endregion

        #region Constructors
        public PlannedProductionOrderPlanningManager()
        {
            dbcontext = new EntityModelContainer();
            // Starts empty so a rebind before the first query shows an empty grid rather than
            // null.
            dataSource = new List<LG_PPRODORDPLANNING_VIEW>();
        }
        #endregion

        #region Methods
        public void Show()
        {
            listForm = ApplicationForm.ShowMdiForm<PlannedProductionOrderPlaningForm>();

            // newData must come before getData, which binds the range object that newData creates.
            newData();

            getData();

            listForm.SelectionTypes = Common.Enums.SelectionTypes.Multi;

            listForm.MarkSelection.AttachMulti();

            subscribeEvents();

            listForm.GetDefaultLayout();

            // The user layout is read after the default layout so the user's saved settings take
            // precedence.
            ApplicationForm.ReadUserLayout(listForm);

            listForm.GetHiddenColumns();
        }

        void subscribeEvents()
        {
            listForm.Save += save;

            listForm.ClosedView += formClosed;

            listForm.GetOrderData += getOrderData;

            listForm.RefreshDataList += refreshDataList;

            listForm.AddFilter += addFilter;

            listForm.PlannedProductionFocusChanged += plannedProductionFocusChanged;
        }

        /// <summary>
        /// Adds a production number to the grid filter's FICHENO In-list once the database check
        /// passes. Only the filter itself, or the direct children of a top-level group, are
        /// searched, and every matching In-list gets the number. Example: an existing filter [QTY]
        /// &gt; 5 with number A1 becomes a group holding [QTY] &gt; 5 and FICHENO In ('A1').
        /// </summary>
        void addFilter(string invoiceNo)
        {
            if (!validateProductionNo(invoiceNo)) { return; }

            CriteriaOperator filter = listForm.FilterCriteria;
            bool exist = false;

            if (filter == null)
            {
                // An empty filter starts as an empty group, so the new In-list is added to it
                // directly.
                filter = new GroupOperator();
            }

            if (filter is InOperator)
            {
                var inOperator = filter as InOperator;
                if ((inOperator.LeftOperand as OperandProperty).PropertyName.Equals("FICHENO"))
                {
                    exist = true;
                    inOperator.Operands.Add(invoiceNo);
                }
            }
            else if (filter is GroupOperator)
            {
                foreach (var item in ((GroupOperator)filter).Operands)
                {
                    if (item is InOperator && (((InOperator)item).LeftOperand as OperandProperty).PropertyName.Equals("FICHENO"))
                    {
                        exist = true;
                        ((InOperator)item).Operands.Add(invoiceNo);
                    }
                }
            }

            if (!exist)
            {
                InOperator inOperator = new InOperator("FICHENO");
                inOperator.Operands.Add(invoiceNo);
                if (!(filter is GroupOperator))
                {
                    // Any non-group filter, including an In-list on another field, is wrapped so
                    // that it stays alongside the new condition.
                    var tmp = filter;

                    filter = new GroupOperator();

                    (filter as GroupOperator).Operands.Add(tmp);
                }
                (filter as GroupOperator).Operands.Add(inOperator);
            }

            listForm.FilterCriteria = filter;
        }

        bool validateProductionNo(string productionNo)
        {
            // The procedure returns a code: 1 and 2 reject the number with the matching warning,
            // while null or any other value lets it through.
            int? result = dbcontext.LG_PPRODORDPLANNING_VALIDATE(GlobalVariables.Lgsetref, productionNo).FirstOrDefault();
            switch (result)
            {
                case 1:
                    ApplicationForm.ShowWarningMessage(string.Format(Backoffice.Properties.MessageResources.production_order_number_0_has_been_given_in_an_order_before, productionNo));
                    return false;
                case 2:
                    ApplicationForm.ShowWarningMessage(string.Format(Backoffice.Properties.MessageResources.production_order_number_0_has_been_canceled_before, productionNo));
                    return false;
                default:
                    break;
            }
            return true;
        }

        void save()
        {
            // With nothing listed there is nothing to save, so the method returns without a
            // message.
            if (listForm.OrderListDataSource == null || !listForm.OrderListDataSource.Any())
            {
                return;
            }
            var selectedRows = listForm.SelectedItems.ToList();
            if (!selectedRows.Any())
            {
                ApplicationForm.ShowStopMessage(string.Format(Backoffice.Properties.MessageResources.saving_transaction_cannot_be_done_0_no_record_has_been_selected, Environment.NewLine));
                return;
            }
            try
            {
                StringBuilder warning = new StringBuilder();
                foreach (var item in selectedRows)
                {
                    // A null result from the procedure counts as a failure. Failures are collected
                    // instead of stopping the loop, so later rows are still attempted.
                    if (!(dbcontext.PRO_PPRODORD_CREATE(GlobalVariables.Lgsetref, item.LOGICALREF, listForm.Date_, listForm.DispatchNo, listForm.GroupCode, listForm.AutoTransferChecked, GlobalVariables.Userref).FirstOrDefault() ?? false))
                    {
                        warning.AppendLine(string.Format(Backoffice.Properties.MessageResources.production_order_number_0__dralebex_order_couldnt_created, item.FICHENO));
                    }
                }
                if (warning.Length > 0)
                {
                    ApplicationForm.ShowWarningMessage(warning.ToString(), Backoffice.Properties.TitleResources.save);
                }
                // The form closes even when some rows failed, after the warning has listed them.
                listForm.Close();
            }
            catch
            {
                // Any exception ends the loop and leaves the form open; orders already created for
                // earlier rows are not undone here.
                ApplicationForm.ShowErrorMessage(Backoffice.Properties.MessageResources.the_save_operation_failed, Backoffice.Properties.TitleResources.error);
            }
        }

        void plannedProductionFocusChanged()
        {
            setDataSource();
        }

        void rowUpdated(LG_PPRODORDPLANNING_VIEW pRow)
        {
            setDataSource();
        }

        void newData()
        {
            // Defaults to the whole working year, so year N gives 1 January to 31 December of N.
            currPlannedProductionPlanning = new PlannedProductionPlanning
            {
                StartDate = new DateTime(GlobalVariables.Year, 1, 1),
                EndDate = new DateTime(GlobalVariables.Year, 12, 31)
            };
        }

        void getData()
        {
            listForm.DataSource = currPlannedProductionPlanning;

            // Auto-transfer starts checked only when the stored order parameter is nonzero.
            listForm.AutoTransferChecked = isParameterEnabled(OrderParameter.PlannedProductionOrderAutoTransfer);

            listForm.FactoryDataSource = dbcontext.LG_FACTORY_VIEW(GlobalVariables.Lgsetref, null).ToList();

            // The order grid stays empty until getOrderData runs a query.
            listForm.OrderListDataSource = new List<LG_PPRODORDPLANNING_VIEW>();
        }

        void getOrderData(DateTime pStartDate, DateTime pEndDate, short pFactory, bool pIsItem, bool pIsVariant, string pFilter)
        {
            // ANYPPROD rows are dropped in memory after the view returns, and the result replaces
            // the previous list.
            dataSource = dbcontext.LG_PPRODORDPLANNING_VIEW(GlobalVariables.Lgsetref, pStartDate, pEndDate, pIsItem, pIsVariant, pFactory, pFilter).Where(p => !p.ANYPPROD).ToList();

            setDataSource();
        }

        void setDataSource()
        {
            // Focus changes and refresh requests call this to rebind the cached list without a new
            // query.
            listForm.OrderListDataSource = dataSource;
        }

        List<LG_PPRODORDPLANNING_VIEW> getRowList(LG_PPRODORDPLANNING_VIEW pRow)
        {
            var newList = dataSource.Where(p => p.ITEMCODE == pRow.ITEMCODE && p.UNITCODE == pRow.UNITCODE && p.CLIENTCODE == pRow.CLIENTCODE).AsQueryable();

            foreach (GridColumn column in listForm.ShownColumns)
            {
                if (column.Tag != null && column.Tag.ToString().Contains("Removable Column") && !column.Tag.ToString().Contains("Summary Column"))
                {
                    PropertyInfo propInfo = pRow.GetType().GetProperty(column.FieldName);
                    object value = propInfo.GetValue(pRow);
                    Type type = propInfo.PropertyType;
                    if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        type = propInfo.PropertyType.GetGenericArguments()[0];
                    }
                    if (type == typeof(DateTime))
                    {
                        newList = newList.Where(string.Format("{0}>=@0 And {0}<=@0", column.FieldName), value);
                    }
                    else
                    {
                        newList = newList.Where(string.Format("{0}==@0", column.FieldName), value);
                    }
                }
            }

            return newList.OrderBy(p => p.DATE_).ThenBy(p => p.LOGICALREF).ToList();
        }

        void refreshDataList()
        {
            setDataSource();
        }

        void formClosed()
        {
            // The layout is saved before the context is disposed, and the context is not
            // recreated, so this manager cannot serve the form again after it closes.
            ApplicationForm.SaveUserLayout(listForm, true);

            if (dbcontext != null)
                dbcontext.Dispose();
        }

        bool isParameterEnabled(OrderParameter pOrderParameter)
        {
            var orderParameter = dbcontext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == (int)pOrderParameter);
            // A missing row or a null value counts as off; otherwise VALUE is converted to an
            // integer and any nonzero value counts as on, so 1 gives true and 0 gives false.
            return orderParameter != null && orderParameter.VALUE != null && Convert.ToInt32(orderParameter.VALUE) != 0;
        }
        #endregion
    }
}
