/*
 * Runs the detail form for one order header (ORDERFICHE) through its new, modify, view, transfer
 * and copy flows. All of these flows share one database context and one current order, which the
 * entry points and the form's event handlers both use. Each entry point first loads or creates
 * currOrderfiche, then opens the MDI form and sets its process type. It then wires the form's
 * events and only after that fills the form, so handlers are attached before any data source is
 * assigned. Saving validates the header and then rebuilds the terminal links, the single stock
 * fiche and the order lines from the form's line list, all before one SaveChanges call. Behaviour
 * that differs by transaction code comes from ORDER_PARAMETER rows chosen by trcode, and closing
 * the form releases any record lock and disposes the context.
 */
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer.Base;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Windows.Forms;
using Galdatix.Dralebex.Backoffice.Properties;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Base manager for order detail screens of one transaction code. The generic constraint
    /// requires the view to be an XtraForm that exposes the order header and PRO_ORDERLINE_VIEW
    /// lines, and to have a parameterless constructor so it can be created from its type parameter.
    /// </summary>
    public abstract class OrderDetailManager<TDetailView> : BaseOrderDetailManager
        where TDetailView : XtraForm, IOrderDetailView<ORDERFICHE, PRO_ORDERLINE_VIEW>, new()
    {
        /// <summary>
        /// Protected flag left for subclasses to use. The warehouse filtering in this class reads
        /// GlobalVariables.BranchSourceindexDependency instead of this field.
        /// </summary>
        protected bool branchSourceindexDependency;

        /// <summary>
        /// Fixed at construction. It picks which ORDER_PARAMETER rows apply through the
        /// find…ByTrcode helpers, and it is stamped on new headers and on lines added through
        /// addToList or CopyOrder.
        /// </summary>
        protected short trcode;
        protected short iocode;

        /// <summary>
        /// The order being edited, shared by every handler. newData, currentData and CopyOrder
        /// replace it. Entry points return early when currentData leaves it null.
        /// </summary>
        protected ORDERFICHE currOrderfiche;

        /// <summary>
        /// The form opened by the latest entry point. All handlers read and write this instance, so
        /// one manager serves one open form at a time.
        /// </summary>
        protected TDetailView detailForm;

        protected OrderDetailManager(short pTrcode, short pIocode)
        {
            trcode = pTrcode;
            iocode = pIocode;
        }

        /// <summary>
        /// A new order is created and added to the context before the form exists, so getData can
        /// bind an already populated header.
        /// </summary>
        public override void New()
        {
            newData();

            // The window title is the description of the New process type. Modify, View and
            // Transfer append the order number to their titles.
            detailForm = ApplicationForm.ShowMdiForm<TDetailView>(Common.EnumHelper.GetEnumDescription1(ProcessTypes.New));
            detailForm.ProcessType = ProcessTypes.New;

            // Handlers are connected before getData assigns the data sources, so any event raised
            // while the form is being filled reaches this manager.
            subscribeEvents();
            getData();

            // The saved user layout is applied last, after the grids already hold their data.
            ApplicationForm.ReadUserLayout(detailForm);
        }

        /// <summary>
        /// Opens an existing order for editing. It runs these gates in order: the record exists,
        /// the status allows editing, no form for this order is already open, and the record lock
        /// is acquired. Any failing gate ends the call without opening a form.
        /// </summary>
        public override void Modify(int pRecordId)
        {
            currentData(pRecordId);

            if (currOrderfiche == null)
                return;

            // Editing is allowed only when STATUS is 7, 5 or 2. Any other value, including one set
            // by a transfer, shows a warning.
            if (!(currOrderfiche.STATUS == 7 ||
                  currOrderfiche.STATUS == 5 ||
                  currOrderfiche.STATUS == 2))
            {
                ApplicationForm.ShowWarningMessage(MessageResources
                    .the_order_status_cannot_be_changed_at_this_time_because_it_is_not_appropriate);
                return;
            }

            // This check runs before locking, so a second attempt on an order that is already open
            // does not take another lock.
            if (ApplicationForm.IsOrderFormAlreadyOpen<TDetailView>(currOrderfiche, ProcessTypes.Modify))
                return;

            // The lock is taken with mode 1 and the order number as its description.
            // detailForm_FormClosed releases it for the Modify and Transfer process types. A
            // refused lock leaves no form open.
            if (!ApplicationMethods.RecordLock(pRecordId, "ORDERFICHE", ModuleId, 1,
                string.Format(SystemResources.order_number_0, currOrderfiche.FICHENO)))
                return;

            detailForm = ApplicationForm.ShowMdiForm<TDetailView>($"{EnumHelper.GetEnumDescription1(ProcessTypes.Modify)} - {currOrderfiche.FICHENO}");
            detailForm.ProcessType = ProcessTypes.Modify;

            subscribeEvents();
            getData();

            ApplicationForm.ReadUserLayout(detailForm);
        }

        /// <summary>
        /// Read-only opening. There is no status check and no lock, which matches
        /// detailForm_FormClosed skipping the unlock for View.
        /// </summary>
        public override void View(int pRecordId)
        {
            currentData(pRecordId);

            if (currOrderfiche == null)
                return;

            if (ApplicationForm.IsOrderFormAlreadyOpen<TDetailView>(currOrderfiche, ProcessTypes.View))
                return;

            detailForm = ApplicationForm.ShowMdiForm<TDetailView>($"{EnumHelper.GetEnumDescription1(ProcessTypes.View)} - {currOrderfiche.FICHENO}");
            detailForm.ProcessType = ProcessTypes.View;

            subscribeEvents();
            getData();

            ApplicationForm.ReadUserLayout(detailForm);
        }

        /// <summary>
        /// Opens an order for transfer. validateTransfer reloads the header from the database
        /// before checking status and merge state, so the check uses stored values and not stale
        /// in-memory ones.
        /// </summary>
        public override void Transfer(int pRecordId)
        {
            currentData(pRecordId);

            if (currOrderfiche == null)
                return;

            if (!validateTransfer())
                return;

            if (ApplicationForm.IsOrderFormAlreadyOpen<TDetailView>(currOrderfiche, ProcessTypes.Transfer))
                return;

            // Transfer uses lock mode 3. detailForm_FormClosed releases it just as it does for
            // Modify.
            if (!ApplicationMethods.RecordLock(pRecordId, "ORDERFICHE", ModuleId, 3,
                string.Format(SystemResources.order_number_0, currOrderfiche.FICHENO)))
                return;

            // The title begins with the Erp connection description, followed by the Transfer
            // description and the order number.
            detailForm = ApplicationForm.ShowMdiForm<TDetailView>($@"{EnumHelper.GetEnumDescription1(DbConnection.Erp)} {
                    EnumHelper.GetEnumDescription1(ProcessTypes.Transfer)} - {currOrderfiche.FICHENO}");
            detailForm.ProcessType = ProcessTypes.Transfer;

            subscribeEvents();
            getData();

            ApplicationForm.ReadUserLayout(detailForm);
        }

        /// <summary>
        /// Saves the form. count stays 0 when validation fails or SaveChanges throws, so
        /// raiseSomethingChanged runs only after at least one row was written.
        /// </summary>
        protected override void detailForm_Save()
        {
            int count = 0;

            if (!validate())
                return;

            // Terminals and the stock fiche are prepared before the order lines, because
            // prepareOrderline reads currOrderfiche.STFICHE.First(). That call needs the fiche
            // that prepareStfiche guarantees exists.
            prepareTerminals();
            prepareStfiche();

            // Lines are rebuilt when the form has lines, or when it has none but the database
            // still holds some for this order. In the second case every stored line is marked
            // deleted, so clearing the grid removes the lines on save.
            if (detailForm.HasOrderline ||
                (!detailForm.HasOrderline && dbcontext.ORDERLINE.Any(p => p.ORDERFICHEREF == currOrderfiche.LOGICALREF)))
                prepareOrderline();

            try
            {
                // The form closes only after a successful save. On an exception it stays open with
                // its edits, so the user can correct them and save again.
                count = dbcontext.SaveChanges();
                detailForm.Close();
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(MessageResources.the_save_operation_failed, TitleResources.error);
            }

            if (count > 0)
                raiseSomethingChanged();
        }

        /// <summary>
        /// Collects every header and line problem into one message. It shows all of them together
        /// and returns false; only when none are found does it ask about the fiscal year.
        /// </summary>
        protected override bool validate()
        {
            StringBuilder stringBuilder = new StringBuilder();

            if (string.IsNullOrEmpty(currOrderfiche.FICHENO))
                stringBuilder.AppendLine(MessageResources.order_number_cannot_be_empty);

            if (!currOrderfiche.BRANCH.HasValue)
                stringBuilder.AppendLine(MessageResources.branch_must_be_selected);

            if (!currOrderfiche.SOURCEINDEX.HasValue)
                stringBuilder.AppendLine(MessageResources.warehouse_must_be_selected);

            // The order number may hold at most 20 characters. For example, a 21-character number
            // adds this message, while 20 characters pass.
            if (!string.IsNullOrEmpty(currOrderfiche.FICHENO) && currOrderfiche.FICHENO.Length > 20)
                stringBuilder.AppendLine(string.Format(MessageResources.order_number_cannot_be_longer_than_0_characters, 20));

            // The order number must be unique within the same TRCODE. The current record is
            // excluded by LOGICALREF so that re-saving an existing order does not match itself.
            if (dbcontext.ORDERFICHE.FirstOrDefault(p => p.TRCODE == currOrderfiche.TRCODE && p.FICHENO == currOrderfiche.FICHENO &&
                p.LOGICALREF != currOrderfiche.LOGICALREF) != null)
                stringBuilder.AppendLine(MessageResources.order_number_already_exists);

            // The unplanned parameter for this trcode decides whether lines are required. Single
            // throws if the parameter row is missing.
            OrderParameter param = findOrderUnPlannedParameterByTrcode();

            // Lines are mandatory when the unplanned value is 0 or ISCSNOENTRY is true. A null
            // line list counts as empty.
            if (Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)param).VALUE) == 0 || currOrderfiche.ISCSNOENTRY.GetValueOrDefault())
                if (detailForm.LineDataSource == null || !detailForm.LineDataSource.Any())
                    stringBuilder.AppendLine(MessageResources.detail_lines_must_be_created);

            // For the Alis code, packing type 1 is rejected when the BuyingOrderLocationEnter
            // parameter equals 1.
            if (currOrderfiche.TRCODE == (short)Trcodes.Alis)
                if (currOrderfiche.PACKINGTYPE == 1)
                    if (Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.BuyingOrderLocationEnter).VALUE) == 1)
                        stringBuilder.AppendLine(MessageResources.packaged_items_cannot_enter_the_location);

            // When the unplanned value is 0, every line needs a positive amount. A null AMOUNT
            // becomes 0 through GetValueOrDefault and fails, and so does -1. An amount of 0.5
            // passes.
            if (Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)param).VALUE) == 0 && detailForm.LineDataSource != null)
                if (detailForm.LineDataSource.Any(p => p.AMOUNT.GetValueOrDefault() <= 0))
                    stringBuilder.AppendLine(MessageResources.row_quantities_must_be_greater_than_zero);

            // At least one terminal must be selected, whatever the transaction code.
            if (!detailForm.SelectedTerminals.Any())
                stringBuilder.AppendLine(MessageResources.terminal_must_be_selected);

            // These three codes need a client. A CLIENTREF of 0 is treated the same as a missing
            // one.
            if (currOrderfiche.TRCODE == (short)Trcodes.Alis || currOrderfiche.TRCODE == (short)Trcodes.SatisIade ||
                currOrderfiche.TRCODE == (short)Trcodes.AlisIade)
                if (!currOrderfiche.CLIENTREF.HasValue || currOrderfiche.CLIENTREF == 0)
                    stringBuilder.AppendLine(MessageResources.client_must_be_selected);

            // Warehouse transfers need both a target branch and a target warehouse.
            if (currOrderfiche.TRCODE == (short)Trcodes.AmbarTransfer && !currOrderfiche.DESTBRANCH.HasValue)
                stringBuilder.AppendLine(MessageResources.target_branch_must_be_selected);

            if (currOrderfiche.TRCODE == (short)Trcodes.AmbarTransfer && !currOrderfiche.DESTINDEX.HasValue)
                stringBuilder.AppendLine(MessageResources.target_warehouse_must_be_selected);

            // Nullable equality treats two nulls as equal. A transfer with neither warehouse set
            // therefore also gets this message, on top of the missing-warehouse messages.
            if (currOrderfiche.TRCODE == (short)Trcodes.AmbarTransfer && currOrderfiche.DESTINDEX == currOrderfiche.SOURCEINDEX)
                stringBuilder.AppendLine(MessageResources.the_target_warehouse_and_the_source_warehouse_cannot_be_the_same);

            // All collected problems go in one warning under the save title. The year question
            // below is never asked while any problem remains.
            if (stringBuilder.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(stringBuilder.ToString(), FormResources.save);
                return false;
            }

            // A date outside GlobalVariables.Year is allowed only after the user confirms.
            // Answering no cancels the save without a message.
            if (currOrderfiche.DATE_.Year != GlobalVariables.Year)
                if (!ApplicationForm.ShowQuestionMessage(string.Format(MessageResources
                    .the_date_is_not_within_the_transaction_year_0_Do_you_want_to_continue_the_transaction,
                    Environment.NewLine, FormResources.save)))
                    return false;
            return true;
        }

        /// <summary>
        /// Cleanup when the form closes. It unlocks only the process types that took a lock, and it
        /// disposes the shared context. After this the manager's context cannot serve further
        /// queries.
        /// </summary>
        protected override void detailForm_FormClosed()
        {
            if (detailForm.ProcessType == ProcessTypes.Modify || detailForm.ProcessType == ProcessTypes.Transfer)
                ApplicationMethods.RecordUnLock(currOrderfiche.LOGICALREF, "ORDERFICHE", ModuleId);

            // Layout is saved for every mode except Transfer. A layout changed in the transfer
            // window is therefore not kept.
            if (detailForm.ProcessType != ProcessTypes.Transfer)
                ApplicationForm.SaveUserLayout(detailForm, false);

            if (dbcontext != null)
                dbcontext.Dispose();
        }

        /// <summary>
        /// Maps trcode to its unplanned parameter. The short is turned into Trcodes through
        /// Enum.Parse on its decimal string. A value with no case here, whether a defined code or
        /// not, reaches the default branch and throws ArgumentException.
        /// </summary>
        private OrderParameter findOrderUnPlannedParameterByTrcode()
        {
            switch ((Trcodes)Enum.Parse(typeof(Trcodes), trcode.ToString()))
            {
                case Trcodes.Alis:
                    return OrderParameter.BuyingOrderUnPlanned;

                case Trcodes.AlisIade:
                    return OrderParameter.BuyingReturnOrderUnPlanned;

                case Trcodes.SatisIade:
                    return OrderParameter.SalesReturnOrderUnPlanned;

                case Trcodes.Satis:
                    return OrderParameter.SalesOrderUnPlanned;

                case Trcodes.Sarf:
                    return OrderParameter.ConsumeOrderUnPlanned;

                case Trcodes.Fire:
                    return OrderParameter.WasteOrderUnPlanned;

                case Trcodes.UretimdenGiris:
                    return OrderParameter.ProductionOrderUnPlanned;

                case Trcodes.AmbarTransfer:
                    return OrderParameter.WhouseTransferOrderUnPlanned;

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Maps trcode to the parameter that controls automatic transfer. It covers the same eight
        /// codes as the unplanned mapping and throws ArgumentException for any other code.
        /// </summary>
        private OrderParameter findOrderAutoTransferParameterByTrcode()
        {
            switch ((Trcodes)Enum.Parse(typeof(Trcodes), trcode.ToString()))
            {
                case Trcodes.Alis:
                    return OrderParameter.BuyingOrderAutoTransfer;

                case Trcodes.AlisIade:
                    return OrderParameter.BuyingReturnOrderAutoTransfer;

                case Trcodes.SatisIade:
                    return OrderParameter.SalesReturnOrderAutoTransfer;

                case Trcodes.Satis:
                    return OrderParameter.SalesOrderAutoTransfer;

                case Trcodes.Sarf:
                    return OrderParameter.ConsumeOrderAutoTransfer;

                case Trcodes.Fire:
                    return OrderParameter.WasteOrderAutoTransfer;

                case Trcodes.UretimdenGiris:
                    return OrderParameter.ProductionOrderAutoTransfer;

                case Trcodes.AmbarTransfer:
                    return OrderParameter.WhouseOrderAutoTransfer;

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Maps trcode to the line-unit parameter that isTransferUnitVisible reads. Unlisted codes
        /// throw ArgumentException.
        /// </summary>
        private OrderParameter findOrderLineUnitParameterByTrcode()
        {
            switch ((Trcodes)Enum.Parse(typeof(Trcodes), trcode.ToString()))
            {
                case Trcodes.Alis:
                    return OrderParameter.BuyingOrderLineUnit;

                case Trcodes.AlisIade:
                    return OrderParameter.BuyingReturnOrderLineUnit;

                case Trcodes.SatisIade:
                    return OrderParameter.SalesReturnOrderLineUnit;

                case Trcodes.Satis:
                    return OrderParameter.SalesOrderLineUnit;

                case Trcodes.Sarf:
                    return OrderParameter.ConsumeOrderLineUnit;

                case Trcodes.Fire:
                    return OrderParameter.WasteOrderLineUnit;

                case Trcodes.UretimdenGiris:
                    return OrderParameter.ProductionOrderLineUnit;

                case Trcodes.AmbarTransfer:
                    return OrderParameter.WhouseTransferOrderLineUnit;

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Maps trcode to the EAN amount parameter that isEan1Enabled reads. The case order differs
        /// from the other maps, but the same eight codes are covered.
        /// </summary>
        private OrderParameter findOrderLineUnitParameterEan1()
        {
            switch ((Trcodes)Enum.Parse(typeof(Trcodes), trcode.ToString()))
            {
                case Trcodes.Alis:
                    return OrderParameter.BuyingOrderEANAmount;

                case Trcodes.Satis:
                    return OrderParameter.SalesOrderEANAmount;

                case Trcodes.AmbarTransfer:
                    return OrderParameter.DepotTransferOrderEANAmount;

                case Trcodes.AlisIade:
                    return OrderParameter.BuyingReturnOrderEANAmount;

                case Trcodes.SatisIade:
                    return OrderParameter.SalesReturnOrderEANAmount;

                case Trcodes.Sarf:
                    return OrderParameter.ConsumeOrderEANAmount;

                case Trcodes.Fire:
                    return OrderParameter.WasteOrderEANAmount;

                case Trcodes.UretimdenGiris:
                    return OrderParameter.ProductionOrderEANAmount;

                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// The transfer unit column is shown only when the parameter value is exactly 2. Values 0,
        /// 1 or 3 hide it.
        /// </summary>
        protected bool isTransferUnitVisible()
        {
            OrderParameter param = findOrderLineUnitParameterByTrcode();
            return Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)param).VALUE) == 2;
        }

        /// <summary>
        /// Any non-zero parameter value enables automatic transfer. newData copies the result into
        /// AUTOTRANSFER.
        /// </summary>
        protected bool isAutoTransferEnabled()
        {
            OrderParameter param = findOrderAutoTransferParameterByTrcode();
            return Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)param).VALUE) != 0;
        }

        /// <summary>
        /// A missing row or a null VALUE returns false instead of throwing, unlike the helpers that
        /// use Single. Callers can therefore pass parameters that may not exist in the database.
        /// </summary>
        protected bool isOrderControlEnabled(OrderParameter orderParameter)
        {
            var orderParam = dbcontext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == (int)orderParameter);

            return orderParam != null && orderParam.VALUE != null && Convert.ToInt32(orderParam.VALUE) != 0;
        }

        /// <summary>
        /// Only the Satis code can enable ship type. For every other trcode it returns false
        /// without querying the database.
        /// </summary>
        protected bool isShipTypeEnabled()
        {
            if (trcode == (short)Trcodes.Satis)
            {
                var param = dbcontext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == (int)OrderParameter.SalesShipType);

                return param != null && param.VALUE != null && Convert.ToInt32(param.VALUE) != 0;
            }

            return false;
        }

        /// <summary>
        /// A non-zero EAN amount parameter enables the feature. Single throws when the row is
        /// missing.
        /// </summary>
        protected bool isEan1Enabled()
        {
            OrderParameter param = findOrderLineUnitParameterEan1();
            return Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)param).VALUE) != 0;
        }

        /// <summary>
        /// Fills the form from currOrderfiche. The line and stock-line flags are set before
        /// LockByLine, so the lock state reflects what already exists in the database. Entry
        /// points, RefreshData, ResetLine and the unhide path of HideEqualData all call this.
        /// </summary>
        protected virtual void getData()
        {
            detailForm.TransferUnitVisible = isTransferUnitVisible();
            detailForm.HasOrderline = dbcontext.ORDERLINE.Any(p => p.ORDERFICHEREF == currOrderfiche.LOGICALREF);
            detailForm.HasStline = dbcontext.STLINE.Any(p => p.ORDERFICHEREF == currOrderfiche.LOGICALREF);
            detailForm.LockByLine();

            detailForm.BranchDataSource = ApplicationVariables.BranchList;
            // With the branch dependency on, only warehouses whose DIVISNR equals the header
            // branch are offered. A null branch is compared as -1, so a new order with no default
            // branch gets an empty list unless some warehouse has DIVISNR -1. With the dependency
            // off, every warehouse is offered.
            detailForm.WhouseDataSource = ApplicationVariables.WhouseList.Where(p =>
                GlobalVariables.BranchSourceindexDependency && p.DIVISNR == (currOrderfiche.BRANCH ?? -1) ||
                !GlobalVariables.BranchSourceindexDependency).ToList();

            detailForm.DataSource = currOrderfiche;

            // The line source depends on the mode. Transfer mode reads the transfer stock-line
            // view. An order with stock lines but no order lines reads the stock-line view.
            // Anything else reads the order-line view.
            detailForm.LineDataSource = detailForm.ProcessType == ProcessTypes.Transfer ?
                dbcontext.PRO_TRANSSTLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).ToList() :
                !detailForm.HasOrderline && detailForm.HasStline ?
                    dbcontext.PRO_STLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).ToList() :
                    dbcontext.PRO_ORDERLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).ToList();
        }

        /// <summary>
        /// Loads the header with its terminal links and stock fiches eagerly, so prepareTerminals
        /// and prepareStfiche work on populated collections. No match leaves currOrderfiche null,
        /// which every entry point checks.
        /// </summary>
        protected virtual void currentData(int pRecordId)
        {
            currOrderfiche = dbcontext.ORDERFICHE.Include("ORDERFICHE_TERMINAL").Include("STFICHE").
                FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }

        /// <summary>
        /// Builds an unsaved header stamped with the current set reference, trcode, iocode, module
        /// and the current time. It starts with empty terminal and stock-fiche collections, so
        /// later Any and Add calls never hit null.
        /// </summary>
        protected virtual void newData()
        {
            currOrderfiche = new ORDERFICHE
            {
                LGSETREF = GlobalVariables.Lgsetref,
                TRCODE = trcode,
                IOCODE = iocode,
                DATE_ = DateTime.Now,
                ORDERFICHE_TERMINAL = new List<ORDERFICHE_TERMINAL>(),
                STFICHE = new List<STFICHE>(),
                MODULEREF = ModuleId,
            };

            // The fiche number is generated after the header object exists, because
            // detailForm_CreateFicheNo writes straight into currOrderfiche.FICHENO.
            detailForm_CreateFicheNo();

            // The default source branch comes from the first role row marked both source and
            // default-source. A null default flag counts as false. With no such row, BRANCH stays
            // null and validate will ask for it.
            var branchItem = dbcontext.ROLE_BRANCH.FirstOrDefault(p =>
                p.ROLEREF == GlobalVariables.Roleref &&
                p.ISSOURCE &&
                (p.ISSOURCEDEFAULT ?? false)
            );

            if (branchItem != null)
            {
                currOrderfiche.BRANCH = branchItem.BRANCH;
            }

            // The source warehouse is defaulted with the same rule, from the ROLE_WHOUSE rows of
            // the user's role.
            var warehouseItem = dbcontext.ROLE_WHOUSE.FirstOrDefault(p =>
                p.ROLEREF == GlobalVariables.Roleref &&
                p.ISSOURCE &&
                (p.ISSOURCEDEFAULT ?? false)
            );

            if (warehouseItem != null)
            {
                currOrderfiche.SOURCEINDEX = warehouseItem.WHOUSE;
            }

            // Auto transfer follows the trcode parameter, and order control starts off.
            currOrderfiche.AUTOTRANSFER = isAutoTransferEnabled();
            currOrderfiche.ORDERCONTROL = false;

            // Adding the header here means the next SaveChanges inserts it along with any
            // terminals, stock fiche and lines attached to it.
            dbcontext.ORDERFICHE.Add(currOrderfiche);
        }

        /// <summary>
        /// Rebuilds the warehouse and terminal lists after a branch or warehouse choice changes.
        /// The destination arguments are optional: both must be set for destination rules to apply.
        /// </summary>
        protected virtual void branchWhouseChanged(
            short? pSourceBranch,
            short? pSourceWhouse,
            short? pDestBranch,
            short? pDestSource
        )
        {
            // The warehouse list is rebuilt only when the incoming branch differs from the
            // header's stored branch, using the same dependency filter as getData.
            if (currOrderfiche.BRANCH != pSourceBranch)
            {
                detailForm.WhouseDataSource = ApplicationVariables.WhouseList.Where(p =>
                    GlobalVariables.BranchSourceindexDependency && p.DIVISNR == pSourceBranch ||
                    !GlobalVariables.BranchSourceindexDependency).ToList();

                // An empty warehouse list clears the header's warehouse, so no stale value
                // survives that the new branch cannot offer.
                if (detailForm.WhouseDataSource.Count == 0)
                    currOrderfiche.SOURCEINDEX = null;
            }

            // This is a deferred query of the terminal roles allowed for this module. It is used
            // inside the terminal queries below and is not run on its own.
            var terminalRoleModules = dbcontext.TERMINAL_ROLE_MODULE
                .Where(p => p.TERMINALMODULEREF == this.ModuleId)
                .Select(p => p.TERMINALROLEREF);

            // When both a destination branch and a destination warehouse are given, a terminal's
            // role must also have destination rows for them. Otherwise only the source branch and
            // source warehouse rows are required. Every path also requires an active terminal
            // whose role is allowed for this module.
            if (pDestBranch.HasValue && pDestSource.HasValue)
            {
                detailForm.TerminalDataSource = dbcontext.TERMINAL.Where(p =>
                    p.ISACTIVE &&

                    terminalRoleModules.Contains(p.TERMINALROLEREF) &&

                    null != dbcontext.TERMINAL_BRANCH.FirstOrDefault(v =>
                        v.TERMINALROLEREF == p.TERMINALROLEREF &&

                        v.BRANCH == (int?)pSourceBranch &&

                        v.ISSOURCE
                    ) &&

                    null != dbcontext.TERMINAL_WHOUSE.FirstOrDefault(v =>
                        v.TERMINALROLEREF == p.TERMINALROLEREF &&

                        v.WHOUSE == (int?)pSourceWhouse &&

                        v.ISSOURCE
                    ) &&

                    null != dbcontext.TERMINAL_BRANCH.FirstOrDefault(v =>
                        v.TERMINALROLEREF == p.TERMINALROLEREF &&

                        v.BRANCH == (int?)pDestBranch &&

                        v.ISDEST
                    ) &&

                    null != dbcontext.TERMINAL_WHOUSE.FirstOrDefault(v =>
                        v.TERMINALROLEREF == p.TERMINALROLEREF &&

                        v.WHOUSE == (int?)pDestSource &&

                        v.ISDEST
                    )
                )
                .ToArray();
            }
            else
            {
                detailForm.TerminalDataSource = dbcontext.TERMINAL.Where(p =>
                    p.ISACTIVE &&

                    terminalRoleModules.Contains(p.TERMINALROLEREF) &&

                    null != dbcontext.TERMINAL_BRANCH.FirstOrDefault(v =>
                        v.TERMINALROLEREF == p.TERMINALROLEREF &&

                        v.BRANCH == (int?)pSourceBranch &&

                        v.ISSOURCE
                    ) &&

                    null != dbcontext.TERMINAL_WHOUSE.FirstOrDefault(v =>
                        v.TERMINALROLEREF == p.TERMINALROLEREF &&

                        v.WHOUSE == (int?)pSourceWhouse &&

                        v.ISSOURCE
                    )
                )
                .ToArray();
            }

            // The selection is reset from the order's stored terminal links each time the terminal
            // list is rebuilt.
            detailForm.SelectedTerminals = currOrderfiche.ORDERFICHE_TERMINAL.Select(p => p.TERMINALREF).ToArray();
        }

        /// <summary>
        /// Marks a picker item as already chosen when its item reference and unit set both match a
        /// line. Variant is not compared here.
        /// </summary>
        protected virtual bool isItemSelected(LG_ITEMS_VIEW pLgItemsView, PRO_ORDERLINE_VIEW pProItemsView)
        {
            return pLgItemsView.LOGICALREF == pProItemsView.ITEMREF &&
                pLgItemsView.UNITSETREF == pProItemsView.USREF;
        }

        protected virtual bool isItemSelected(LG_ITEMS_VIEW2 pLgItemsView, PRO_ORDERLINE_VIEW pProItemsView)
        {
            return pLgItemsView.LOGICALREF == pProItemsView.ITEMREF &&
                pLgItemsView.UNITSETREF == pProItemsView.USREF;
        }

        /// <summary>
        /// A chosen item is locked in the picker once its line has a positive STAMOUNT. A null
        /// STAMOUNT compares as false, so the item stays editable.
        /// </summary>
        protected virtual bool isItemReadonly(LG_ITEMS_VIEW pLgItemsView, PRO_ORDERLINE_VIEW pProItemsView)
        {
            if (pLgItemsView.LOGICALREF == pProItemsView.ITEMREF &&
                pLgItemsView.UNITSETREF == pProItemsView.USREF)
                return pProItemsView.STAMOUNT > 0;

            return false;
        }

        protected virtual bool isItemReadonly(LG_ITEMS_VIEW2 pLgItemsView, PRO_ORDERLINE_VIEW pProItemsView)
        {
            if (pLgItemsView.LOGICALREF == pProItemsView.ITEMREF &&
                pLgItemsView.UNITSETREF == pProItemsView.USREF)
                return pProItemsView.STAMOUNT > 0;

            return false;
        }

        /// <summary>
        /// Syncs the header's terminal links with the form selection. SelectedTerminals values are
        /// used as positions in TerminalDataSource. For example, with the list [T10, T20, T30] and
        /// selection {0, 2}, links for T10 and T30 are kept or added, and an existing T20 link is
        /// removed.
        /// </summary>
        protected virtual void prepareTerminals()
        {
            // The data source is copied to an array so that selection positions can be indexed
            // directly.
            var terminalDataSource = detailForm.TerminalDataSource.ToArray();

            // The loop runs over a snapshot, because removing a link from the context can also
            // change the header's collection while it is being enumerated.
            foreach (var terminal in currOrderfiche.ORDERFICHE_TERMINAL.ToList())
            {
                var isFound = false;

                foreach (var selectedTerminal in detailForm.SelectedTerminals)
                {
                    if (terminalDataSource[selectedTerminal].LOGICALREF == terminal.TERMINALREF)
                    {
                        isFound = true;
                        break;
                    }
                }

                if (!isFound)
                {
                    dbcontext.ORDERFICHE_TERMINAL.Remove(terminal);
                    dbcontext.SetModified(currOrderfiche);
                }
            }

            // The second pass adds a link for each selected terminal the header does not already
            // reference, so duplicates are never created.
            foreach (var selectedTerminal in detailForm.SelectedTerminals)
            {
                var terminalref = terminalDataSource[selectedTerminal].LOGICALREF;

                var terminal = currOrderfiche.ORDERFICHE_TERMINAL.FirstOrDefault(p => p.TERMINALREF == terminalref);
                if (terminal == null)
                {
                    terminal = new ORDERFICHE_TERMINAL
                    {
                        TERMINALREF = terminalref,
                    };

                    currOrderfiche.ORDERFICHE_TERMINAL.Add(terminal);
                    dbcontext.SetModified(currOrderfiche);
                }
            }
        }

        /// <summary>
        /// Keeps exactly one stock fiche in step with the header. The first save creates it and
        /// later saves overwrite the first one. Both paths reset ISTRANSFERED to false.
        /// BRANCH.Value and SOURCEINDEX.Value depend on validate having rejected null values.
        /// </summary>
        protected virtual void prepareStfiche()
        {
            if (!currOrderfiche.STFICHE.Any())
            {
                currOrderfiche.STFICHE.Add(new STFICHE
                {
                    CLIENTREF = currOrderfiche.CLIENTREF,
                    TRCODE = currOrderfiche.TRCODE,
                    IOCODE = currOrderfiche.IOCODE,
                    BRANCH = currOrderfiche.BRANCH.Value,
                    SOURCEINDEX = currOrderfiche.SOURCEINDEX.Value,
                    DESTINDEX = currOrderfiche.DESTINDEX,
                    DESTBRANCH = currOrderfiche.DESTBRANCH,
                    ISTRANSFERED = false
                });
            }
            else
            {
                currOrderfiche.STFICHE.First().CLIENTREF = currOrderfiche.CLIENTREF;
                currOrderfiche.STFICHE.First().TRCODE = currOrderfiche.TRCODE;
                currOrderfiche.STFICHE.First().IOCODE = currOrderfiche.IOCODE;
                currOrderfiche.STFICHE.First().BRANCH = currOrderfiche.BRANCH.Value;
                currOrderfiche.STFICHE.First().SOURCEINDEX = currOrderfiche.SOURCEINDEX.Value;
                currOrderfiche.STFICHE.First().DESTINDEX = currOrderfiche.DESTINDEX;
                currOrderfiche.STFICHE.First().DESTBRANCH = currOrderfiche.DESTBRANCH;
                currOrderfiche.STFICHE.First().ISTRANSFERED = false;
            }
        }

        /// <summary>
        /// Reconciles stored order lines with the form's lines by matching on a composite key of
        /// source references, item, variant, unit and description. Matched lines are updated and
        /// unmatched form lines are created. Stored lines left over are deleted. For example,
        /// stored {A, B} and form {A, C} give A updated, C inserted and B deleted.
        /// </summary>
        protected virtual void prepareOrderline()
        {
            // Stored lines are loaded once. Each match is removed from this list, so only the
            // lines the form no longer holds remain at the end.
            var selectedRecords = dbcontext.ORDERLINE.Where(p => p.ORDERFICHEREF == currOrderfiche.LOGICALREF).ToList();

            if (detailForm.LineDataSource != null)
                foreach (var orderlineView in detailForm.LineDataSource)
                {
                    // DESCRIPTION is part of the key. Editing a line's description therefore turns
                    // into deleting the stored line and inserting a new one.
                    var orderline = selectedRecords.FirstOrDefault(p =>
                            p.LGORFICHEREF == orderlineView.LGORFICHEREF &&
                            p.LGORFLINEREF == orderlineView.LGORFLINEREF &&
                            p.LGOFFERREF == orderlineView.LGOFFERREF &&
                            p.LGOFFTRANSREF == orderlineView.LGOFFTRANSREF &&
                            p.LGDEMANDLINEREF == orderlineView.LGDEMANDLINEREF &&
                            p.ITEMREF == orderlineView.ITEMREF &&
                            p.VARIANTREF == orderlineView.VARIANTREF &&
                            p.UOMREF == orderlineView.UOMREF &&
                            p.LGSTFICHEREF == orderlineView.LGSTFICHEREF &&
                            p.LGSTLINEREF == orderlineView.LGSTLINEREF &&
                            p.LGINVOICEREF == orderlineView.LGINVOICEREF &&
                            p.LGINVOICELINEREF == orderlineView.LGINVOICELINEREF &&
                            p.LGDISPATCHREF == orderlineView.LGDISPATCHREF &&
                            p.LGDISPATCHLINEREF == orderlineView.LGDISPATCHLINEREF &&
                            p.DESCRIPTION == orderlineView.DESCRIPTION);

                    if (orderline == null)
                    {
                        // Lines created earlier in this same pass live only on the header's
                        // collection. Two form lines with identical keys therefore share one
                        // entity, and the later line's values win.
                        orderline = currOrderfiche.ORDERLINE.FirstOrDefault(p =>
                            p.LGORFICHEREF == orderlineView.LGORFICHEREF &&
                            p.LGORFLINEREF == orderlineView.LGORFLINEREF &&
                            p.LGOFFERREF == orderlineView.LGOFFERREF &&
                            p.LGOFFTRANSREF == orderlineView.LGOFFTRANSREF &&
                            p.LGDEMANDLINEREF == orderlineView.LGDEMANDLINEREF &&
                            p.ITEMREF == orderlineView.ITEMREF &&
                            p.VARIANTREF == orderlineView.VARIANTREF &&
                            p.UOMREF == orderlineView.UOMREF &&
                            p.LGSTFICHEREF == orderlineView.LGSTFICHEREF &&
                            p.LGSTLINEREF == orderlineView.LGSTLINEREF &&
                            p.LGINVOICEREF == orderlineView.LGINVOICEREF &&
                            p.LGINVOICELINEREF == orderlineView.LGINVOICELINEREF &&
                            p.LGDISPATCHREF == orderlineView.LGDISPATCHREF &&
                            p.LGDISPATCHLINEREF == orderlineView.LGDISPATCHLINEREF &&
                            p.DESCRIPTION == orderlineView.DESCRIPTION);

                        if (orderline == null)
                        {
                            // A new line carries its transaction codes from the view row, gets the
                            // set reference, and takes the current time as its process date.
                            orderline = new ORDERLINE
                            {
                                TRCODE = orderlineView.TRCODE,
                                IOCODE = orderlineView.IOCODE,
                                LGSETREF = GlobalVariables.Lgsetref,
                                PROCESSDATE = DateTime.Now,
                            };

                            currOrderfiche.ORDERLINE.Add(orderline);
                            dbcontext.SetModified(currOrderfiche);
                        }
                    }
                    else
                    {
                        selectedRecords.Remove(orderline);
                    }

                    // Every line points to the single stock fiche. Header-level values such as
                    // client, ship info, branch and warehouses are copied onto each line on every
                    // save.
                    orderline.STFICHEREF = currOrderfiche.STFICHE.First().LOGICALREF;
                    orderline.CLIENTREF = currOrderfiche.CLIENTREF;
                    orderline.LGSHIPINFOREF = currOrderfiche.SHIPINFOREF;
                    orderline.ITEMREF = orderlineView.ITEMREF;
                    orderline.VARIANTREF = orderlineView.VARIANTREF;
                    orderline.AMOUNT = orderlineView.AMOUNT.GetValueOrDefault();
                    orderline.USREF = orderlineView.USREF;
                    orderline.UOMREF = orderlineView.UOMREF;
                    orderline.TUOMREF = orderlineView.TUOMREF;
                    orderline.CONVFACT1 = orderlineView.CONVFACT1;
                    orderline.CONVFACT2 = orderlineView.CONVFACT2;
                    // Validation ensures branch and warehouse are present at this point.
                    // GetValueOrDefault only satisfies the non-nullable line columns.
                    orderline.BRANCH = currOrderfiche.BRANCH.GetValueOrDefault();
                    orderline.SOURCEINDEX = currOrderfiche.SOURCEINDEX.GetValueOrDefault();
                    orderline.DESTINDEX = currOrderfiche.DESTINDEX;
                    orderline.DESTBRANCH = currOrderfiche.DESTBRANCH;
                    orderline.LGORFICHEREF = orderlineView.LGORFICHEREF;
                    orderline.LGORFLINEREF = orderlineView.LGORFLINEREF;
                    orderline.LGOFFERREF = orderlineView.LGOFFERREF;
                    orderline.LGOFFTRANSREF = orderlineView.LGOFFTRANSREF;
                    orderline.LGDEMANDFICHEREF = orderlineView.LGDEMANDFICHEREF;
                    orderline.LGDEMANDLINEREF = orderlineView.LGDEMANDLINEREF;
                    orderline.LGSTFICHEREF = orderlineView.LGSTFICHEREF;
                    orderline.LGSTLINEREF = orderlineView.LGSTLINEREF;
                    orderline.LGINVOICEREF = orderlineView.LGINVOICEREF;
                    orderline.LGINVOICELINEREF = orderlineView.LGINVOICELINEREF;
                    orderline.LGDISPATCHREF = orderlineView.LGDISPATCHREF;
                    orderline.LGDISPATCHLINEREF = orderlineView.LGDISPATCHLINEREF;
                    orderline.DESCRIPTION = orderlineView.DESCRIPTION;

                    // For existing lines, the header is marked modified only when the tracker
                    // reports that the line itself changed. New lines already marked it when they
                    // were added.
                    if (dbcontext.Entry(orderline).State == EntityState.Modified)
                        dbcontext.SetModified(currOrderfiche);
                }

            // Whatever is still unmatched was removed in the form, so it is deleted together with
            // the header update.
            foreach (var orderline in selectedRecords)
            {
                dbcontext.Entry(orderline).State = EntityState.Deleted;
                dbcontext.SetModified(currOrderfiche);
            }
        }

        /// <summary>
        /// Appends a blank line for a picked item unless a line with the same item and variant
        /// already exists. Its AMOUNT starts at 0, which validate rejects while the unplanned
        /// parameter is 0, so the user must enter a quantity.
        /// </summary>
        private void addToList(List<PRO_ORDERLINE_VIEW> orderlineViewList, LG_ITEMS_VIEW2 addedItem)
        {
            if (orderlineViewList.Any(p => p.ITEMREF == addedItem.LOGICALREF && p.VARIANTREF == addedItem.VARIANTREF))
                return;

            // The presentation unit comes from a stored procedure for this trcode, item and unit
            // set. When it returns nothing, TUOMREF and TUNITCODE fall back to the item's own
            // unit.
            var presentationUnit = dbcontext.PRO_LTRANSFER_DEFAULTUNIT(
                GlobalVariables.Lgsetref, trcode, addedItem.LOGICALREF, addedItem.UNITSETREF).FirstOrDefault();

            var item = new PRO_ORDERLINE_VIEW
            {
                CLIENTREF = currOrderfiche.CLIENTREF,
                ORDERFICHEREF = currOrderfiche.LOGICALREF,
                TRCODE = trcode,
                IOCODE = iocode,
                ITEMREF = addedItem.LOGICALREF,
                ITEMCODE = addedItem.CODE,
                ITEMNAME = addedItem.NAME,
                VARIANTREF = addedItem.VARIANTREF,
                VARIANTCODE = addedItem.VARIANTCODE,
                VARIANTNAME = addedItem.VARIANTNAME,
                CANCONFIGURE = addedItem.CANCONFIGURE,
                AMOUNT = 0,
                STAMOUNT = 0,
                USREF = addedItem.UNITSETREF,
                UOMREF = addedItem.UOMREF,
                UNITCODE = addedItem.UNITCODE,
                TUOMREF = presentationUnit != null ? presentationUnit.LOGICALREF : addedItem.UOMREF,
                TUNITCODE = presentationUnit != null ? presentationUnit.UNITCODE : addedItem.UNITCODE,
                CONVFACT1 = addedItem.CONVFACT1,
                CONVFACT2 = addedItem.CONVFACT2,
                BRANCH = currOrderfiche.BRANCH,
                SOURCEINDEX = currOrderfiche.SOURCEINDEX,
                DESTINDEX = currOrderfiche.DESTINDEX,
                DESTBRANCH = currOrderfiche.DESTBRANCH,
            };

            orderlineViewList.Add(item);
        }

        /// <summary>
        /// Decides whether the order may be transferred. The header is reloaded first, which
        /// discards any unsaved in-memory changes to it. Status must be 2 or 4. The order must not
        /// be a merged child, and every child pointing to it must have status 2.
        /// </summary>
        protected bool validateTransfer()
        {
            dbcontext.Entry(currOrderfiche).Reload();

            if (!(currOrderfiche.STATUS == 2 || currOrderfiche.STATUS == 4))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_order_status_is_not_suitable_for_transfer);
                return false;
            }

            // A positive PARENTREF marks a merged child. Such an order can be transferred only
            // through its parent.
            if (currOrderfiche.PARENTREF.GetValueOrDefault() > 0)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.merged_order_can_be_transferred_with_top_order);
                return false;
            }

            // A parent with one child at status 4 is blocked until that child reaches status 2.
            if (dbcontext.ORDERFICHE.Any(p => p.PARENTREF == currOrderfiche.LOGICALREF && p.STATUS != 2))
            {
                ApplicationForm.ShowWarningMessage(MessageResources
                    .all_merged_orders_cannot_be_transferred_until_they_are_completed);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Adds every form handler once. Each entry point creates a fresh form before calling this,
        /// so handlers are not stacked on the same form instance.
        /// </summary>
        protected virtual void subscribeEvents()
        {
            detailForm.AmountChanging += detailForm_AmountChanging;
            detailForm.BarcodeListRequested += detailForm_ShowBarcodeList;
            detailForm.BranchWhouseChanged += detailForm_BranchWhouseChanged;
            detailForm.ClosedView += detailForm_FormClosed;
            detailForm.CreateFicheNo += detailForm_CreateFicheNo;
            detailForm.DeleteLine += detailForm_DeleteLine;
            detailForm.LineSelection += detailForm_ItemSelection;
            detailForm.LogoTransfer += detailForm_LogoTransfer;
            detailForm.RefreshData += detailForm_RefreshData;
            detailForm.Save += detailForm_Save;
            detailForm.UnitChanged += detailForm_UnitChanged;
            detailForm.TUnitChanged += detailForm_TunitChanged;
            detailForm.UnitListRequested += detailForm_UnitListRequested;
            detailForm.ResetLine += detailForm_ResetLine;
            detailForm.HideEqualData += detailForm_HideEqualData;
            detailForm.TransferLine += detailForm_TransferLine;
            detailForm.ItemsPaste += detailForm_ItemsPaste;
        }

        protected virtual void detailForm_RefreshData()
        {
            getData();
        }

        /// <summary>
        /// An amount is valid only when it is positive and not below what has already been
        /// received. For example, with STAMOUNT 5, the value 4 is invalid and 5 is valid. With a
        /// null STAMOUNT, any positive value is accepted.
        /// </summary>
        protected virtual void detailForm_AmountChanging(double value)
        {
            detailForm.IsAmountValid = value > 0 && (detailForm.SelectedLine.STAMOUNT == null ||
                (detailForm.SelectedLine.STAMOUNT != null && value >= detailForm.SelectedLine.STAMOUNT));
        }

        /// <summary>
        /// Opens the barcode list in update mode for Modify and in transfer mode for Transfer. View
        /// and New pass false for both flags.
        /// </summary>
        protected virtual void detailForm_ShowBarcodeList()
        {
            bool isUpdateMode = detailForm.ProcessType == ProcessTypes.Modify;
            bool isTransferMode = detailForm.ProcessType == ProcessTypes.Transfer;

            // With no selected line, the list covers the whole order. Otherwise it is narrowed to
            // the selected line's stock fiche and line reference.
            if (detailForm.SelectedLine == null)
                new BarcodeListManager(currOrderfiche.LOGICALREF).Show(isUpdateMode, isTransferMode);

            else
            {
                if (dbcontext.STLINE.Any(p => p.ORDERFICHEREF == currOrderfiche.LOGICALREF &&
                    p.ITEMREF == detailForm.SelectedLine.ITEMREF))
                    new BarcodeListManager(currOrderfiche.LOGICALREF,
                                                detailForm.SelectedLine.STFICHEREF,
                                                detailForm.SelectedLine.LOGICALREF)
                        .Show(isUpdateMode, isTransferMode);
                else
                    new BarcodeListManager(currOrderfiche.LOGICALREF,
                                                detailForm.SelectedLine.STFICHEREF,
                                                detailForm.SelectedLine.LOGICALREF)
                        .Show(isUpdateMode, isTransferMode);
            }
        }

        /// <summary>
        /// The form reports only source values, so this path always builds the source-only terminal
        /// list.
        /// </summary>
        protected virtual void detailForm_BranchWhouseChanged(short? pSourceBranch, short? pSourceWhouse)
        {
            branchWhouseChanged(pSourceBranch, pSourceWhouse, null, null);
        }

        /// <summary>
        /// Takes the first number from the module's fiche-number view. An empty view leaves FICHENO
        /// null, which validate then reports as an empty order number.
        /// </summary>
        protected virtual void detailForm_CreateFicheNo()
        {
            currOrderfiche.FICHENO = dbcontext.PRO_FICHENO_VIEW(ModuleId).FirstOrDefault();
        }

        /// <summary>
        /// Removes the selected line from the grid only. The database is not touched until Save.
        /// Lines with received quantity are refused.
        /// </summary>
        protected virtual void detailForm_DeleteLine()
        {
            var currLine = detailForm.SelectedLine;

            if (currLine == null) return;

            if (currLine.STAMOUNT > 0)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_deletion_cannot_occur_because_the_row_has_seen_movement);
                return;
            }

            var itemsToBeDeleted = new List<PRO_ORDERLINE_VIEW>();

            // A plain line is matched by item, variant, unit and three source references.
            if (currLine.ORDERLINE_LIST == null)
            {
                itemsToBeDeleted.Add(detailForm.LineDataSource.FirstOrDefault(p =>
                    p.ITEMREF == currLine.ITEMREF &&
                    p.VARIANTREF == currLine.VARIANTREF &&
                    p.UOMREF == currLine.UOMREF &&
                    p.LGDEMANDLINEREF == currLine.LGDEMANDLINEREF &&
                    p.LGOFFTRANSREF == currLine.LGOFFTRANSREF &&
                    p.LGORFLINEREF == currLine.LGORFLINEREF
                ));
            }
            else
            {
                // A grouped line removes each child. Children are matched by their own item,
                // variant and unit but by the parent's source references.
                foreach (var childLine in currLine.ORDERLINE_LIST)
                {
                    itemsToBeDeleted.Add(detailForm.LineDataSource.FirstOrDefault(p =>
                        p.ITEMREF == childLine.ITEMREF &&
                        p.VARIANTREF == childLine.VARIANTREF &&
                        p.UOMREF == childLine.UOMREF &&
                        p.LGDEMANDLINEREF == currLine.LGDEMANDLINEREF &&
                        p.LGOFFTRANSREF == currLine.LGOFFTRANSREF &&
                        p.LGORFLINEREF == currLine.LGORFLINEREF
                    ));
                }
            }

            foreach (var itemToBeDeleted in itemsToBeDeleted)
            {
                detailForm.LineDataSource.Remove(itemToBeDeleted);
            }

            // The list is assigned back to itself so the form's setter runs again after the
            // in-place removals.
            detailForm.LineDataSource = detailForm.LineDataSource;
            // The has-lines flag is recomputed before LockByLine, so removing the last line
            // updates the lock state.
            detailForm.HasOrderline = detailForm.LineDataSource.Any();
            detailForm.LockByLine();
        }

        /// <summary>
        /// Opens the multi-select item picker for manual lines. Lines with LGORFLINEREF are not
        /// offered and are kept as they are. In read-only mode the picker only shows choices, and
        /// nothing is applied.
        /// </summary>
        protected virtual void detailForm_ItemSelection(bool isReadOnly)
        {
            StringBuilder stringBuilder = new StringBuilder();

            // The picker lists stock for the source warehouse, so branch and warehouse must be set
            // first.
            if (!currOrderfiche.BRANCH.HasValue)
                stringBuilder.AppendLine(MessageResources.branch_must_be_selected);

            if (!currOrderfiche.SOURCEINDEX.HasValue)
                stringBuilder.AppendLine(MessageResources.warehouse_must_be_selected);

            if (stringBuilder.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(stringBuilder.ToString(), FormResources.item_list);
                return;
            }

            var items = new ItemVSelectionManager(currOrderfiche.SOURCEINDEX.Value, string.Empty)
                .ShowMultiSelect(
                    isReadOnly,
                    detailForm.LineDataSource.Where(p => !p.LGORFLINEREF.HasValue).ToList(),
                    isItemSelected,
                    isItemReadonly
                );

            if (items == null || isReadOnly)
                return;

            // Picks and existing manual lines are compared as sets keyed by item, unit set and
            // variant. For example, lines {X, Y} and picks {Y, Z} give Z added and X removed,
            // while Y keeps its entered amount.
            var selectedLines = detailForm.LineDataSource.Where(p => !p.LGORFLINEREF.HasValue).ToList();

            var first = selectedLines.Select(p => new { p.ITEMREF, p.USREF, p.VARIANTREF });
            var second = items.Select(p => new { ITEMREF = p.LOGICALREF, USREF = p.UNITSETREF, p.VARIANTREF });

            var exceptA = second.Except(first);
            var exceptB = first.Except(second);

            foreach (var element in exceptA.AsEnumerable())
            {
                // Each new key comes from a picked item, so First finds that item again to build
                // the line.
                var item = items.First(p => p.LOGICALREF == element.ITEMREF &&
                    p.VARIANTREF == element.VARIANTREF && p.UNITSETREF == element.USREF);

                addToList(selectedLines, item);
            }

            var deleteList = new List<PRO_ORDERLINE_VIEW>();

            foreach (var element in exceptB.AsEnumerable())
            {
                // Single expects exactly one manual line per key, so two manual lines with the
                // same item, unit set and variant would throw here.
                var item = selectedLines.Single(p => p.ITEMREF == element.ITEMREF &&
                    p.USREF == element.USREF && p.VARIANTREF == element.VARIANTREF);

                deleteList.Add(item);
            }

            foreach (var item in deleteList)
            {
                selectedLines.Remove(item);
            }

            // Lines with LGORFLINEREF are kept from the current list, and the picked lines are
            // appended after them.
            detailForm.LineDataSource = detailForm.LineDataSource
                .Where(p => p.LGORFLINEREF.HasValue)
                .Concat(selectedLines)
                .ToList();

            // After the grid is rebuilt, the line flag and the lock state are refreshed.
            detailForm.HasOrderline = detailForm.LineDataSource.Any();
            detailForm.LockByLine();
        }

        /// <summary>
        /// Sends the order to the external system and records the outcome on the header and its
        /// merged children. Validation runs inside the try, so an exception from either validation
        /// or transfer ends in one error box, and count stays 0.
        /// </summary>
        protected virtual void detailForm_LogoTransfer()
        {
            int count = 0;

            try
            {
                if (!validateTransfer())
                    return;

                var transferResults = TransferManager.OrderTransfer(currOrderfiche.LOGICALREF, 0);
                var subTransfers = dbcontext.ORDERFICHE.Where(p => p.PARENTREF == currOrderfiche.LOGICALREF).ToList();

                // Full success sets status 3 on the parent and every child. Any failed result sets
                // status 4 on all of them and lists each failure.
                if (transferResults.All(p => !p.IsError))
                {
                    currOrderfiche.STATUS = 3;

                    foreach (var subTransfer in subTransfers)
                        subTransfer.STATUS = 3;

                    ApplicationForm.ShowInformationMessage(MessageResources.transfer_completed_successfully, FormResources.transfer);
                }
                else
                {
                    currOrderfiche.STATUS = 4;

                    foreach (var subTransfer in subTransfers)
                        subTransfer.STATUS = 4;

                    var stringBuilder = new StringBuilder();
                    stringBuilder.AppendLine(MessageResources.the_transfer_encountered_the_following_errors);

                    foreach (var transfer in transferResults.Where(r => r.IsError))
                        stringBuilder.AppendLine(transfer + "");

                    ApplicationForm.ShowWarningMessage(stringBuilder.ToString());
                }

                // The new status is saved on both the success and the failure path, so a failed
                // transfer leaves the orders at status 4.
                count = dbcontext.SaveChanges();

                if (currOrderfiche.STATUS == 3) /* Transfer işlemi tamamlanmışsa formu kapat. */
                    detailForm.Close();
            }
            catch (Exception e)
            {
                ApplicationForm.ShowErrorMessage(
                    string.Format(MessageResources.the_transfer_encountered_an_unexpected_error_and_was_interrupted_0_0_Error_Message_1,
                    Environment.NewLine, e.Message), TitleResources.error);
            }

            if (count > 0)
                raiseSomethingChanged();
        }

        /// <summary>
        /// Loads the units for the selected line's item, variant and unit set. UnitChanged and
        /// TunitChanged look up the chosen code in this list.
        /// </summary>
        protected virtual void detailForm_UnitListRequested()
        {
            if (detailForm.SelectedLine == null)
                return;

            detailForm.UnitDataSource = dbcontext.LG_UNITS_VIEW(GlobalVariables.Lgsetref,
                detailForm.SelectedLine.ITEMREF,
                detailForm.SelectedLine.VARIANTREF,
                detailForm.SelectedLine.USREF).ToArray();
        }

        /// <summary>
        /// Changes the base unit of the selected line and of its matching sibling lines. It is
        /// refused once the line has received quantity. Single throws if the code is missing from
        /// the unit list or appears twice.
        /// </summary>
        protected virtual void detailForm_UnitChanged(string unitcode)
        {
            if (detailForm.SelectedLine == null)
                return;

            if (detailForm.SelectedLine.STAMOUNT > 0)
                return;

            var unit = detailForm.UnitDataSource.Single(p => p.CODE == unitcode);

            // A null factor counts as 1.0 and passes. Only a stored factor of zero stops the
            // change. For example, CONVFACT2 = 0 returns without any change.
            if (Math.Abs(unit.CONVFACT1 ?? 1.0) < double.Epsilon || Math.Abs(unit.CONVFACT2 ?? 1.0) < double.Epsilon)
                return;

            // Siblings share the selected line's item, unit set, current unit, codes, name,
            // configure flag and order number. ToList finishes the filter before any line changes,
            // because the selected line matches too and updating it would otherwise shift the
            // filter during enumeration.
            foreach (var childLine in detailForm.LineDataSource.Where(o =>
                    o.ITEMREF == detailForm.SelectedLine.ITEMREF &&
                    o.USREF == detailForm.SelectedLine.USREF &&
                    o.UOMREF == detailForm.SelectedLine.UOMREF &&
                    o.ITEMCODE == detailForm.SelectedLine.ITEMCODE &&
                    o.ITEMNAME == detailForm.SelectedLine.ITEMNAME &&
                    o.UNITCODE == detailForm.SelectedLine.UNITCODE &&
                    o.CANCONFIGURE == detailForm.SelectedLine.CANCONFIGURE &&
                    o.ORFICHENO == detailForm.SelectedLine.ORFICHENO
                ).ToList())
            {
                childLine.UOMREF = unit.LOGICALREF;
                childLine.CONVFACT1 = unit.CONVFACT1.GetValueOrDefault(1.0);
                childLine.CONVFACT2 = unit.CONVFACT2.GetValueOrDefault(1.0);
            }

            detailForm.SelectedLine.UOMREF = unit.LOGICALREF;
            detailForm.SelectedLine.CONVFACT1 = unit.CONVFACT1.GetValueOrDefault(1.0);
            detailForm.SelectedLine.CONVFACT2 = unit.CONVFACT2.GetValueOrDefault(1.0);
        }

        /// <summary>
        /// Changes only the transfer unit and leaves the conversion factors untouched. It has no
        /// received-quantity check, and it matches siblings on three extra source references as
        /// well.
        /// </summary>
        protected virtual void detailForm_TunitChanged(string unitcode)
        {
            if (detailForm.SelectedLine == null)
                return;

            var unit = detailForm.UnitDataSource.Single(p => p.CODE == unitcode);

            if (Math.Abs(unit.CONVFACT1 ?? 1.0) < double.Epsilon || Math.Abs(unit.CONVFACT2 ?? 1.0) < double.Epsilon)
                return;

            foreach (var childLine in detailForm.LineDataSource.Where(o =>
                    o.ITEMREF == detailForm.SelectedLine.ITEMREF &&
                    o.USREF == detailForm.SelectedLine.USREF &&
                    o.UOMREF == detailForm.SelectedLine.UOMREF &&
                    o.ITEMCODE == detailForm.SelectedLine.ITEMCODE &&
                    o.ITEMNAME == detailForm.SelectedLine.ITEMNAME &&
                    o.UNITCODE == detailForm.SelectedLine.UNITCODE &&
                    o.CANCONFIGURE == detailForm.SelectedLine.CANCONFIGURE &&
                    o.ORFICHENO == detailForm.SelectedLine.ORFICHENO &&
                    o.LGORFLINEREF == detailForm.SelectedLine.LGORFLINEREF &&
                    o.LGOFFTRANSREF == detailForm.SelectedLine.LGOFFTRANSREF &&
                    o.LGDEMANDLINEREF == detailForm.SelectedLine.LGDEMANDLINEREF
                ).ToList())
            {
                childLine.TUOMREF = unit.LOGICALREF;
            }

            detailForm.SelectedLine.TUOMREF = unit.LOGICALREF;
        }

        /// <summary>
        /// Cancels the barcodes read for the selected item after confirmation. Lines with a null or
        /// zero STAMOUNT are skipped.
        /// </summary>
        protected virtual void detailForm_ResetLine()
        {
            var selectedLine = detailForm.SelectedLine;

            if (selectedLine == null)
                return;

            if (selectedLine.STAMOUNT == null || selectedLine.STAMOUNT == 0)
                return;

            if (ApplicationForm.ShowQuestionMessage(
                string.Format(MessageResources.the_barcodes_read_will_be_canceled_0_are_you_sure_you_want_to_continue,
                    Environment.NewLine), TitleResources.reset))
            {
                // The procedure returns 1 when the cancellation succeeded. Any other value means
                // the stock movements blocked it.
                if (dbcontext.PRO_STLINE_SELECT_CANCEL(currOrderfiche.LOGICALREF, selectedLine.ITEMREF).First().Value == 1)
                    ApplicationForm.ShowInformationMessage(MessageResources.the_barcodes_that_were_read_have_been_canceled);
                else
                    ApplicationForm.ShowWarningMessage(MessageResources.barcodes_cannot_be_deleted_because_they_see_movement);
            }

            // The form reloads whether the user confirmed or not, so the grid reflects the
            // database state after the attempt.
            detailForm_RefreshData();
        }

        /// <summary>
        /// Hiding keeps only lines whose ordered and received amounts differ, using the same source
        /// choice as getData. Showing again reloads everything through getData, which also discards
        /// unsaved grid edits.
        /// </summary>
        protected virtual void detailForm_HideEqualData(bool pHide)
        {
            if (pHide)
                detailForm.LineDataSource = detailForm.ProcessType == ProcessTypes.Transfer ?
                    dbcontext.PRO_TRANSSTLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF)
                        .Where(p => p.AMOUNT != p.STAMOUNT).ToList() :
                    !detailForm.HasOrderline && detailForm.HasStline ?
                    dbcontext.PRO_STLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).Where(p => p.AMOUNT != p.STAMOUNT).ToList() :
                    dbcontext.PRO_ORDERLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).Where(p => p.AMOUNT != p.STAMOUNT).ToList();
            else
                getData();
        }

        /// <summary>
        /// Opens the transferred-line list for the whole order, or for the selected line only. With
        /// no selected line, nothing opens.
        /// </summary>
        private void detailForm_TransferLine(bool pShowAll)
        {
            if (pShowAll)
            {
                TransferLineOrderItemListManager transferItemListManager =
                    new TransferLineOrderItemListManager(currOrderfiche, currOrderfiche.LOGICALREF);
                transferItemListManager.Show();
            }
            else
            {
                if (detailForm.SelectedLine == null) return;
                TransferLineOrderItemListManager transferItemListManager = new TransferLineOrderItemListManager(currOrderfiche, detailForm.SelectedLine.LOGICALREF);
                transferItemListManager.Show();
            }
        }

        /// <summary>
        /// Adds manual lines from clipboard text. The first tab-separated column of each row is an
        /// item code. For example, "A1\t5" followed by "B2" looks up A1 and B2, and the 5 is
        /// ignored. Each code is counted as added, not found, or already listed.
        /// </summary>
        protected virtual void detailForm_ItemsPaste()
        {
            StringBuilder validationErrorBuilder = new StringBuilder();

            if (!currOrderfiche.BRANCH.HasValue)
                validationErrorBuilder.AppendLine(MessageResources.branch_must_be_selected);

            if (!currOrderfiche.SOURCEINDEX.HasValue)
                validationErrorBuilder.AppendLine(MessageResources.warehouse_must_be_selected);

            if (validationErrorBuilder.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(validationErrorBuilder.ToString(), TitleResources.save);
                return;
            }

            // Only manual lines take part in the duplicate check and in the rebuilt list.
            List<PRO_ORDERLINE_VIEW> selectedLines = detailForm.LineDataSource.Where(p => !p.LGORFLINEREF.HasValue)
                .ToList();

            int totalRecordCount = 0;
            int successRecordCount = 0;
            int fail0RecordCount = 0;
            int fail1RecordCount = 0;

            StringBuilder failedItemCodeList = new StringBuilder();

            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                string pastedText = Clipboard.GetText();

                // An empty clipboard returns without a message and without changing the grid.
                if (string.IsNullOrEmpty(pastedText))
                    return;

                // Splitting on CRLF, CR and LF with empty entries removed handles line breaks from
                // any source and skips blank rows.
                var lines = pastedText.Split(new[] {Environment.NewLine, "\r", "\n"},
                    StringSplitOptions.RemoveEmptyEntries);

                foreach (var line in lines)
                {
                    var columns = line.Split('\t');
                    var searchCode = columns[0];

                    if (!string.IsNullOrEmpty(searchCode.Trim()))
                    {
                        totalRecordCount++;

                        // Lookup is by exact item code in the source warehouse. Single quotes are
                        // doubled before the code is placed into the filter text.
                        var item = dbcontext.LG_ITEMS_VIEW2(GlobalVariables.Lgsetref,
                            currOrderfiche.SOURCEINDEX.Value,
                            $"CODE = '{searchCode.Trim().Replace("'", "''")}'").FirstOrDefault();

                        if (item == null)
                        {
                            fail0RecordCount++;
                            failedItemCodeList.AppendLine(string.Format(MessageResources.the_0_t_item_not_found, searchCode));
                        }
                        else if (selectedLines.Any(p => p.ITEMREF == item.LOGICALREF && p.VARIANTREF == item.VARIANTREF))
                        {
                            fail1RecordCount++;
                            failedItemCodeList.AppendLine(string.Format(MessageResources.the_0_t_already_added_to_the_list, searchCode));
                        }
                        else
                        {
                            addToList(selectedLines, item);
                            successRecordCount++;
                        }
                    }
                }

                // Lines with LGORFLINEREF come first and the manual lines follow, the same layout
                // ItemSelection produces.
                detailForm.LineDataSource = detailForm.LineDataSource.Where(p => p.LGORFLINEREF.HasValue).ToList()
                    .Concat(selectedLines).ToList();
            }

            // Rows with blank codes are not counted, so clipboard text made only of blank codes
            // ends here.
            if (totalRecordCount == 0)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.there_are_no_appropriate_records_to_paste);
                return;
            }

            if (totalRecordCount == successRecordCount)
            {
                ApplicationForm.ShowInformationMessage(
                    string.Format(MessageResources
                        .the_pasting_transaction_is_completed_r_n_r_n_0_the_line_of_item_is_pasted, totalRecordCount));

                detailForm.HasOrderline = detailForm.LineDataSource.Any();
                detailForm.LockByLine();
            }
            else
            {
                // On partial failure the clipboard is replaced with the messages for the failed
                // codes, so the user can fix them and paste them again.
                if (failedItemCodeList.Length > 0)
                {
                    Clipboard.Clear();
                    Clipboard.SetText(failedItemCodeList.ToString());
                }

                validationErrorBuilder.AppendLine(MessageResources.the_pasting_transaction_was_completed_incorrectly);
                validationErrorBuilder.AppendLine();

                if (successRecordCount > 0)
                    validationErrorBuilder.AppendLine(string.Format(MessageResources.t_0_the_line_of_item_is_pasted, successRecordCount));

                if (fail0RecordCount > 0)
                    validationErrorBuilder.AppendLine(string.Format(MessageResources.t_0_item_not_found, fail0RecordCount));

                if (fail1RecordCount > 0)
                    validationErrorBuilder.AppendLine(string.Format(MessageResources.t_0_the_item_has_already_been_added_to_the_list, fail1RecordCount));

                if (failedItemCodeList.Length > 0)
                {
                    validationErrorBuilder.AppendLine();
                    validationErrorBuilder.AppendLine(MessageResources.note_Incorrect_item_list_copied_to_clipboard);
                }

                if (validationErrorBuilder.Length > 0)
                    ApplicationForm.ShowWarningMessage(validationErrorBuilder.ToString());
            }

            detailForm.HasOrderline = detailForm.LineDataSource.Any();
            detailForm.LockByLine();
        }

        /// <summary>
        /// Opens a New form prefilled from an existing order. The header keeps the source's client,
        /// ship info, branch and warehouses, and gets the current date and a new fiche number.
        /// Terminals and lines are copied with received amounts reset to zero. An unknown reference
        /// does nothing.
        /// </summary>
        public virtual void CopyOrder(int orderficheref)
        {
            var source = dbcontext.ORDERFICHE.FirstOrDefault(p => p.LOGICALREF == orderficheref);

            if (source == null)
                return;

            currOrderfiche = new ORDERFICHE
            {
                LGSETREF = GlobalVariables.Lgsetref,
                TRCODE = trcode,
                IOCODE = iocode,
                DATE_ = DateTime.Now,
                ORDERFICHE_TERMINAL = new List<ORDERFICHE_TERMINAL>(),
                STFICHE = new List<STFICHE>(),
                MODULEREF = ModuleId,
                CLIENTREF = source.CLIENTREF,
                SHIPINFOREF = source.SHIPINFOREF,
                BRANCH = source.BRANCH,
                SOURCEINDEX = source.SOURCEINDEX,
                DESTINDEX = source.DESTINDEX,
                DESTBRANCH = source.DESTBRANCH,
            };

            // The subclass hook runs after the common fields are copied, so an override can
            // overwrite them.
            copyOrderSpecificFields(source, currOrderfiche);

            detailForm_CreateFicheNo();

            detailForm = ApplicationForm.ShowMdiForm<TDetailView>(
                Common.EnumHelper.GetEnumDescription1(ProcessTypes.New));
            detailForm.ProcessType = ProcessTypes.New;

            // The header is added before terminals are attached, so the copied links are saved
            // with it.
            dbcontext.ORDERFICHE.Add(currOrderfiche);

            subscribeEvents();

            foreach (var extraTerminal in dbcontext.ORDERFICHE_TERMINAL.Where(p => p.ORDERFICHEREF == orderficheref).ToList())
            {
                currOrderfiche.ORDERFICHE_TERMINAL.Add(new ORDERFICHE_TERMINAL
                {
                    ORDERFICHEREF = currOrderfiche.LOGICALREF,
                    TERMINALREF = extraTerminal.TERMINALREF,
                });
            }

            // getData binds the new header first. The copied lines below then replace the empty
            // line list it loads for the unsaved order.
            getData();

            var source2 = dbcontext.PRO_ORDERLINE_VIEW(GlobalVariables.Lgsetref, orderficheref).ToList();
            bool isTransferByRemainingAmount = false;

            // The question is asked only when some source line already has a received quantity.
            // Answering yes copies the remaining amount instead of the full amount.
            if (source2.Any(p => p.STAMOUNT.HasValue && p.STAMOUNT.Value > 0) &&
                ApplicationForm.ShowQuestionMessage("Bazı malzemelerde karşılanmış miktar var.\n\nKalan miktar kadar mı kopyalansın?")
            )
            {
                isTransferByRemainingAmount = true;
            }

            var orderlineViews = new List<PRO_ORDERLINE_VIEW>();

            foreach (var q in source2)
            {
                // For example, with AMOUNT 10 and STAMOUNT 4, choosing the remaining amount gives
                // 6. Otherwise 10 is copied, and STAMOUNT starts at 0 either way. Branch and
                // warehouse come from the new header.
                var orderlineView = new PRO_ORDERLINE_VIEW
                {
                    ORDERFICHEREF = 0,
                    TRCODE = trcode,
                    IOCODE = iocode,
                    ITEMREF = q.ITEMREF,
                    VARIANTREF = q.VARIANTREF,
                    ITEMCODE = q.ITEMCODE,
                    ITEMNAME = q.ITEMNAME,
                    ITEMNAME2 = q.ITEMNAME2,
                    ITEMNAME3 = q.ITEMNAME3,
                    VARIANTCODE = q.VARIANTCODE,
                    VARIANTNAME = q.VARIANTNAME,
                    CANCONFIGURE = q.CANCONFIGURE,
                    AMOUNT = !isTransferByRemainingAmount ? q.AMOUNT : q.AMOUNT - (q.STAMOUNT ?? 0),
                    STAMOUNT = 0,
                    USREF = q.USREF,
                    UOMREF = q.UOMREF,
                    UNITCODE = q.UNITCODE,
                    CONVFACT1 = q.CONVFACT1,
                    CONVFACT2 = q.CONVFACT2,
                    BRANCH = currOrderfiche.BRANCH,
                    SOURCEINDEX = currOrderfiche.SOURCEINDEX,
                    DESTINDEX = currOrderfiche.DESTINDEX,
                    DESTBRANCH = currOrderfiche.DESTBRANCH,
                };

                // The line hook runs after the common fields are set and before the line is added
                // to the list.
                copyOrderLineSpecificFields(q, orderlineView);

                orderlineViews.Add(orderlineView);
            }

            detailForm.LineDataSource = orderlineViews;
            detailForm.HasOrderline = detailForm.LineDataSource.Any();
            detailForm.LockByLine();

            ApplicationForm.ReadUserLayout(detailForm);
        }

        /// <summary>
        /// Hook for subclasses to copy extra header fields. It does nothing by default.
        /// </summary>
        protected virtual void copyOrderSpecificFields(ORDERFICHE source, ORDERFICHE target) { }

        /// <summary>
        /// Hook for subclasses to copy extra line fields. It does nothing by default.
        /// </summary>
        protected virtual void copyOrderLineSpecificFields(PRO_ORDERLINE_VIEW source, PRO_ORDERLINE_VIEW target) { }
    }
}
