/*
 * Opens, validates and saves one order header (ORFICHE) with its lines and terminal links through
 * a detail form of type TDetailView. New, Modify, View and Transfer each follow the same sequence:
 * set currOrfiche, open an MDI form into detailForm, set its ProcessType, attach handlers with
 * subscribeEvents, fill the form with getData, then restore the user's layout. From then on the
 * form's events call back into the handlers here, which edit currOrfiche and the form's line list
 * on the shared dbcontext. Save turns the form's lines and terminal choices into tracked entities
 * and commits them in one SaveChanges call. detailForm_FormClosed releases the record lock and
 * disposes the context.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;
using System.Collections;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Transfer.Base;
using Galdatix.Dralebex.Transfer;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// TDetailView must be an XtraForm that exposes the order-detail view contract and has a
    /// parameterless constructor, so ShowMdiForm can create it by type alone.
    /// </summary>
    public abstract class OrficheDetailManager<TDetailView> : BaseOrficheDetailManager
        where TDetailView : XtraForm, IOrficheDetailView<ORFICHE, PRO_ORFLINE_VIEW>, new()
    {
        /// <summary>
        /// Stamped onto new orders and new line views, and used to choose the auto-transfer
        /// parameter in findOrderAutoTransferParameterByTrcode.
        /// </summary>
        protected short trcode;
        /// <summary>
        /// Copied onto new orders by newData and onto new line views by addToList.
        /// </summary>
        protected short iocode;
        /// <summary>
        /// The order being edited. newData or currentData sets it, and every handler reads it; it
        /// is null after currentData finds no row.
        /// </summary>
        protected ORFICHE currOrfiche;
        /// <summary>
        /// The form opened by the latest New, Modify, View or Transfer call; all handlers read from
        /// it and write to it.
        /// </summary>
        protected TDetailView detailForm;

        protected OrficheDetailManager(short pTrcode, short pIocode)
        {
            trcode = pTrcode;
            iocode = pIocode;
        }
        /// <summary>
        /// newData runs first because getData binds currOrfiche to the form. newData also adds the
        /// order to the context, so the next SaveChanges inserts it.
        /// </summary>
        public override void New()
        {
            newData();
            detailForm = ApplicationForm.ShowMdiForm<TDetailView>(EnumHelper.GetEnumDescription1(Enums.ProcessTypes.New));
            detailForm.ProcessType = Enums.ProcessTypes.New;
            // Handlers are attached only after detailForm holds the new form and before getData
            // fills it; both calls dereference detailForm.
            subscribeEvents();
            getData();
            ApplicationForm.ReadUserLayout(detailForm);
        }

        public override void Modify(int pRecordId)
        {
            currentData(pRecordId);
            // currentData leaves currOrfiche null when no order has this id, and in that case no
            // form opens.
            if (currOrfiche == null) { return; }
            // Only orders in status 7, 5 or 2 can be opened for editing; any other status shows a
            // warning and stops.
            if (currOrfiche.STATUS != 7 && currOrfiche.STATUS != 5 && currOrfiche.STATUS != 2)
            {
                ApplicationForm.ShowWarningMessage(Properties.MessageResources.the_order_status_cannot_be_changed_at_this_time_because_it_is_not_appropriate);
                return;
            }
            // Stops when the helper reports an open form for this order and process type, so the
            // same order is not edited twice.
            if (ApplicationForm.IsOrderFormAlreadyOpen<TDetailView>(currOrfiche, Enums.ProcessTypes.Modify)) { return; }
            // Takes the record lock in mode 1 with the order number as its label. A false result
            // stops here, and detailForm_FormClosed releases the lock for Modify.
            if (!ApplicationMethods.RecordLock(pRecordId, "ORFICHE", ModuleId, 1, string.Format(Properties.SystemResources.order_number_0, currOrfiche.FICHENO))) { return; }

            detailForm = ApplicationForm.ShowMdiForm<TDetailView>(string.Format("{0} - {1}", EnumHelper.GetEnumDescription1(Enums.ProcessTypes.Modify), currOrfiche.FICHENO));
            detailForm.ProcessType = Enums.ProcessTypes.Modify;
            subscribeEvents();
            getData();
            ApplicationForm.ReadUserLayout(detailForm);
        }

        /// <summary>
        /// Viewing checks no status and takes no lock, which is why detailForm_FormClosed does not
        /// unlock for View.
        /// </summary>
        public override void View(int pRecordId)
        {
            currentData(pRecordId);
            if (currOrfiche == null) { return; }
            if (ApplicationForm.IsOrderFormAlreadyOpen<TDetailView>(currOrfiche, Enums.ProcessTypes.View)) { return; }

            detailForm = ApplicationForm.ShowMdiForm<TDetailView>(string.Format("{0} - {1}", EnumHelper.GetEnumDescription1(Enums.ProcessTypes.View), currOrfiche.FICHENO));
            detailForm.ProcessType = Enums.ProcessTypes.View;
            subscribeEvents();
            getData();
            ApplicationForm.ReadUserLayout(detailForm);
        }

        public override void Transfer(int pRecordId)
        {
            currentData(pRecordId);
            if (currOrfiche == null) { return; }
            // Only statuses 4 and 2 may be transferred. validateTransfer checks the same pair
            // again after reloading the order from the database.
            if (currOrfiche.STATUS != 4 && currOrfiche.STATUS != 2)
            {
                ApplicationForm.ShowWarningMessage(Properties.MessageResources.the_status_of_the_order_is_not_suitable_for_transfer_to_the_logo, Properties.TitleResources.transfer);
                return;
            }
            if (ApplicationForm.IsOrderFormAlreadyOpen<TDetailView>(currOrfiche, Enums.ProcessTypes.Transfer)) { return; }
            // Transfer locks in mode 3, and the lock is released on close just as it is for
            // Modify.
            if (!ApplicationMethods.RecordLock(pRecordId, "ORFICHE", ModuleId, 3, string.Format(Properties.SystemResources.order_number_0, currOrfiche.FICHENO))) { return; }
            // The title starts with the description of the configured ERP connection, followed by
            // the process name and the order number.
            detailForm = ApplicationForm.ShowMdiForm<TDetailView>(string.Format("{0} {1} - {2}", EnumHelper.GetEnumDescription1(DbConnection.Erp), EnumHelper.GetEnumDescription1(Enums.ProcessTypes.Transfer), currOrfiche.FICHENO));
            detailForm.ProcessType = Enums.ProcessTypes.Transfer;
            subscribeEvents();
            getData();
            ApplicationForm.ReadUserLayout(detailForm);
        }

        /// <summary>
        /// Handles the form's Save event. It validates, sets the status from the line count, stages
        /// terminal and line changes, and commits them in one call.
        /// </summary>
        protected override void detailForm_Save()
        {
            int result = 0;
            if (!validate()) { return; }

            // An order with no lines is saved as status 7 and an order with at least one line as
            // status 1, for example three lines gives 1.
            if (detailForm.LineDataSource == null || !detailForm.LineDataSource.Any()) { currOrfiche.STATUS = 7; }
            else { currOrfiche.STATUS = 1; }

            // Both prepare steps only stage changes on tracked entities, so the single SaveChanges
            // below writes header, terminals and lines together or not at all.
            prepareTerminals();
            prepareOrderline();
            try
            {
                result = dbcontext.SaveChanges();
                // The form closes only after a successful save. When SaveChanges throws, the form
                // stays open with the user's edits and an error is shown.
                detailForm.Close();
            }
            catch (Exception)
            {
                ApplicationForm.ShowErrorMessage(Properties.MessageResources.the_save_operation_failed, Properties.TitleResources.error);
            }
            // result counts the entries written. It stays 0 when saving failed, and in that case
            // no change notification is raised.
            if (result > 0)
            {
                raiseSomethingChanged();
            }
        }

        /// <summary>
        /// Collects every blocking problem into one message so the user sees them all at once. Only
        /// when there are none does it ask the soft question about the transaction year.
        /// </summary>
        protected override bool validate()
        {
            StringBuilder stb = new StringBuilder();
            if (!currOrfiche.CLIENTREF.HasValue) { stb.AppendLine(Properties.MessageResources.client_cannot_be_left_blank); }
            if (string.IsNullOrEmpty(currOrfiche.FICHENO)) { stb.AppendLine(Properties.MessageResources.order_number_cannot_be_empty); }
            if (!currOrfiche.BRANCH.HasValue) { stb.AppendLine(Properties.MessageResources.the_branch_field_must_be_selected); }
            if (!currOrfiche.SOURCEINDEX.HasValue) { stb.AppendLine(Properties.MessageResources.the_warehouse_field_must_be_selected); }

            // The length check runs only for a non-empty number, so an empty number gives only the
            // 'cannot be empty' message. An 11-character number fails and a 10-character one
            // passes.
            if (!string.IsNullOrEmpty(currOrfiche.FICHENO) && currOrfiche.FICHENO.Length > 10) { stb.AppendLine(Properties.MessageResources.order_number_cannot_be_longer_than_10_characters); }
            // Finds another row with the same TRCODE and FICHENO. The order's own LOGICALREF is
            // excluded so that saving an existing order does not match itself.
            ORFICHE orficheTemp = dbcontext.ORFICHE.FirstOrDefault(p => p.TRCODE == currOrfiche.TRCODE && p.FICHENO == currOrfiche.FICHENO && p.LOGICALREF != currOrfiche.LOGICALREF);
            if (orficheTemp != null) { stb.AppendLine(Properties.MessageResources.order_number_already_exists); }
            bool isLineExist = detailForm.LineDataSource != null;
            if (isLineExist)
            {
                // A line fails when its amount is null or not above zero, for example 0 fails and
                // 0.5 passes. This also keeps the double cast in prepareOrderline from meeting a
                // null.
                if (detailForm.LineDataSource.Any(p => !p.AMOUNT.HasValue || p.AMOUNT.Value <= 0)) { 
                    stb.AppendLine(Properties.MessageResources.amounts_in_rows_must_be_greater_than_zero); 
                }

            }
            if (isLineExist)
            {
                // A line whose price is zero or negative adds a message as well.
                if (detailForm.LineDataSource.Any(p => p.PRICE <= 0))
                {
                    stb.AppendLine(Properties.MessageResources.amounts_in_rows_must_be_greater_than_zero);
                }

            }

            // At least one terminal has to be chosen before the order can be saved.
            if (!detailForm.SelectedTerminals.Any()) { stb.AppendLine(Properties.MessageResources.terminal_must_be_selected); }

            if (stb.Length > 0) { ApplicationForm.ShowWarningMessage(stb.ToString(), Properties.TitleResources.save); return false; }

            // The date check is a question rather than an error, so answering yes continues the
            // save with a date outside GlobalVariables.Year.
            if (currOrfiche.DATE_.Year != GlobalVariables.Year)
            {
                if (!ApplicationForm.ShowQuestionMessage(string.Format(Properties.MessageResources.the_date_is_not_within_the_transaction_year_0_Do_you_want_to_continue_the_transaction, Environment.NewLine, Properties.TitleResources.save))) { return false; }
            }

            return true;

        }

        /// <summary>
        /// Unlocks only in the two modes that took a lock and saves the layout. It then disposes
        /// the context that all handlers share, so nothing may use dbcontext after the form has
        /// closed.
        /// </summary>
        protected override void detailForm_FormClosed()
        {
            if (detailForm.ProcessType == Enums.ProcessTypes.Modify || detailForm.ProcessType == Enums.ProcessTypes.Transfer)
            {
                ApplicationMethods.RecordUnLock(currOrfiche.LOGICALREF, "ORFICHE", ModuleId);
            }
            ApplicationForm.SaveUserLayout(detailForm, false);
            if (dbcontext != null) { dbcontext.Dispose(); }
        }

        /// <summary>
        /// Enum.Parse accepts any numeric string, even one with no named value. Trcodes other than
        /// Satis and Satinalma reach the default branch and throw.
        /// </summary>
        private OrderParameter findOrderAutoTransferParameterByTrcode()
        {
            switch ((Enums.OrderTrcodes)Enum.Parse(typeof(Enums.OrderTrcodes), trcode.ToString()))
            {
                case Enums.OrderTrcodes.Satis:
                    return OrderParameter.SalesOrderPickingAutoTransfer;
                case Enums.OrderTrcodes.Satinalma:
                    return OrderParameter.BuyingOrderPickingAutoTransfer;
                default:
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Single throws when the parameter row is missing or appears more than once. Any VALUE
        /// that converts to a non-zero integer means auto transfer is enabled.
        /// </summary>
        protected bool isAutoTransferEnabled()
        {
            OrderParameter autoTransferParam = findOrderAutoTransferParameterByTrcode();
            return Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)autoTransferParam).VALUE) != 0;
        }

        /// <summary>
        /// Also runs on the form's RefreshData event. Lines are reloaded from the database view by
        /// order ref each time, so line edits that have not been saved are replaced.
        /// </summary>
        protected virtual void getData()
        {
            detailForm.AutoTransferEnabled = isAutoTransferEnabled();
            detailForm.BranchDataSource = ApplicationVariables.BranchList;
            detailForm.WhouseDataSource = ApplicationVariables.WhouseList;
            detailForm.DataSource = currOrfiche;

            // For a new, unsaved order the view is queried with the order's unsaved LOGICALREF.
            detailForm.LineDataSource =
            dbcontext.PRO_ORFLINE_VIEW(GlobalVariables.Lgsetref, currOrfiche.LOGICALREF).ToList();
        }


        protected virtual void currentData(int pRecordId)
        {
            // ORFICHE_TERMINAL is loaded together with the order, so the terminal links are
            // available to branchWhouseChanged and prepareTerminals.
            currOrfiche = dbcontext.ORFICHE.Include("ORFICHE_TERMINAL").FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }

        protected virtual void newData()
        {
            // The order starts with an empty terminal collection, so prepareTerminals and
            // branchWhouseChanged can enumerate it without a null check.
            currOrfiche = new ORFICHE { LGSETREF = GlobalVariables.Lgsetref, TRCODE = trcode, IOCODE = iocode, DATE_ = DateTime.Now, ORFICHE_TERMINAL = new List<ORFICHE_TERMINAL>() };
            // createFicheNo writes into currOrfiche, so it can only run after the object has been
            // created.
            createFicheNo();
            // Uses the user's role's default source branch. A null ISSOURCEDEFAULT counts as
            // false, and when no row matches, BRANCH stays null and validate reports it.
            ROLE_BRANCH roleBranch = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (roleBranch != null) { currOrfiche.BRANCH = roleBranch.BRANCH; }
            ROLE_WHOUSE roleWhouse = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (roleWhouse != null) { currOrfiche.SOURCEINDEX = roleWhouse.WHOUSE; }

            // The new order's AUTOTRANSFER flag is copied from the auto-transfer parameter for
            // this trcode.
            if (isAutoTransferEnabled()) { currOrfiche.AUTOTRANSFER = true; }
            else { currOrfiche.AUTOTRANSFER = false; }

            // Adding the order to the context marks it for insert at the next SaveChanges. Closing
            // the form without saving disposes the context, so nothing is written.
            dbcontext.ORFICHE.Add(currOrfiche);
        }

        protected virtual void refreshData()
        {
            getData();
        }

        /// <summary>
        /// Runs once for each opened form. Each New, Modify, View or Transfer call creates a new
        /// form instance, so its handlers are attached only once.
        /// </summary>
        protected virtual void subscribeEvents()
        {
            detailForm.BranchWhouseChanged += branchWhouseChanged;
            detailForm.ClosedView += detailForm_FormClosed;
            detailForm.CreateFicheNo += createFicheNo;
            detailForm.DeleteLine += deleteLine;
            detailForm.LineSelection += itemSelection;
            detailForm.LogoTransfer += logoTransfer;
            detailForm.RefreshData += refreshData;
            detailForm.Save += detailForm_Save;
            detailForm.UnitChanged += unitChanged;
            detailForm.PriceChanged += priceChanged;
            detailForm.UnitListRequested += unitListRequested;
            detailForm.PriceListRequested += priceListRequested;
        }

        /// <summary>
        /// Stores the chosen source branch and warehouse on the order, then rebuilds the list of
        /// terminals the user may pick from for that combination.
        /// </summary>
        protected virtual void branchWhouseChanged(short? pSourceBranch, short? pSourceWhouse, short? pDestBranch, short? pDestSource)
        {
            // With the dependency setting on and a different branch, the warehouse list is
            // narrowed to the warehouses whose DIVISNR equals the new branch. An empty list clears
            // SOURCEINDEX.
            if (currOrfiche.BRANCH != pSourceBranch && GlobalVariables.BranchSourceindexDependency)
            {
                detailForm.WhouseDataSource = ApplicationVariables.WhouseList.Where(p => p.DIVISNR == pSourceBranch).ToList();
                if (detailForm.WhouseDataSource.Count == 0)
                {
                    currOrfiche.SOURCEINDEX = null;
                }
            }
            currOrfiche.BRANCH = pSourceBranch;
            currOrfiche.SOURCEINDEX = pSourceWhouse;

            int terminalModuleref = 0;
            // Picking orders look up terminals of their terminal module. Any other module
            // uses 0.
            switch (ModuleId)
            {
                case (int)Enums.Modules.SatisSiparisiToplama:
                    terminalModuleref = (int)Enums.Modules.SatisSiparisiToplama;
                    break;
                case (int)Enums.Modules.SatinalmaSiparisiToplama:
                    terminalModuleref = (int)Enums.TerminalModules.SatinalmaSiparisiToplama;
                    break;
                default:
                    terminalModuleref = 0;
                    break;
            }
            // This is a deferred query of role refs. It is composed into the terminal query below
            // rather than loaded on its own.
            var terminalRoleModules = dbcontext.TERMINAL_ROLE_MODULE.Where(p => p.TERMINALMODULEREF == terminalModuleref).Select(p => p.TERMINALROLEREF);

            // With both destination values given, a terminal's role must be linked to the source
            // and destination branch and to the source and destination warehouse. Otherwise only
            // the two source links are required. An active terminal missing any one required link
            // is left out.
            if (pDestBranch != null && pDestSource != null)
            {
                detailForm.TerminalDataSource = dbcontext.TERMINAL.Where(p => p.ISACTIVE && terminalRoleModules.Contains(p.TERMINALROLEREF) && dbcontext.TERMINAL_BRANCH.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF && v.BRANCH == pSourceBranch && v.ISSOURCE) != null && dbcontext.TERMINAL_BRANCH.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF && v.BRANCH == pDestBranch && v.ISDEST) != null && dbcontext.TERMINAL_WHOUSE.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF && v.WHOUSE == pSourceWhouse && v.ISSOURCE) != null && dbcontext.TERMINAL_WHOUSE.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF && v.WHOUSE == pDestSource && v.ISDEST) != null).ToArray();
            }
            else
            {
                detailForm.TerminalDataSource = dbcontext.TERMINAL.Where(p => p.ISACTIVE && terminalRoleModules.Contains(p.TERMINALROLEREF) && dbcontext.TERMINAL_BRANCH.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF && v.BRANCH == pSourceBranch && v.ISSOURCE) != null && dbcontext.TERMINAL_WHOUSE.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF && v.WHOUSE == pSourceWhouse && v.ISSOURCE) != null).ToArray();
            }
            // The current selection is rebuilt from the TERMINALREF values of the order's stored
            // terminal links.
            detailForm.SelectedTerminals = currOrfiche.ORFICHE_TERMINAL.Select(p => p.TERMINALREF).ToArray();
        }

        protected virtual void branchWhouseChanged(short? pSourceBranch, short? pSourceWhouse)
        {
            // A call without a destination takes the source-only filter of the four-argument
            // overload.
            branchWhouseChanged(pSourceBranch, pSourceWhouse, default(short?), default(short?));
        }

        protected virtual void createFicheNo()
        {
            // Takes the first number returned for this module. When the procedure returns none,
            // FICHENO becomes null and validate reports that the number is empty.
            currOrfiche.FICHENO = dbcontext.PRO_FICHENO_VIEW(ModuleId).FirstOrDefault();
        }

        /// <summary>
        /// Removes the selected line. When the line carries ORFLINE_LIST, it removes the first line
        /// matching each child on item, variant and unit instead of the line itself.
        /// </summary>
        protected virtual void deleteLine()
        {
            PRO_ORFLINE_VIEW currLine = detailForm.SelectedLine;
            if (currLine == null) { return; }
            List<PRO_ORFLINE_VIEW> deletingLines = new List<PRO_ORFLINE_VIEW>();
            if (currLine.ORFLINE_LIST == null)
            {
                deletingLines.Add(detailForm.LineDataSource.FirstOrDefault(p => p.ITEMREF == currLine.ITEMREF && p.VARIANTREF == currLine.VARIANTREF && p.UOMREF == currLine.UOMREF));
            }
            else
            {
                foreach (var childLine in currLine.ORFLINE_LIST)
                {
                    deletingLines.Add(detailForm.LineDataSource.FirstOrDefault(p => p.ITEMREF == childLine.ITEMREF && p.VARIANTREF == childLine.VARIANTREF && p.UOMREF == childLine.UOMREF));
                }
            }
            foreach (var item in deletingLines)
            {
                detailForm.LineDataSource.Remove(item);
            }
            // Assigns the same list back so that the form's LineDataSource setter runs again with
            // the shortened list.
            detailForm.LineDataSource = detailForm.LineDataSource;
        }

        protected virtual void itemSelection(bool isReadOnly)
        {
            StringBuilder stb = new StringBuilder();
            if (!currOrfiche.BRANCH.HasValue) { stb.AppendLine(Properties.MessageResources.the_branch_field_must_be_selected); }
            if (!currOrfiche.SOURCEINDEX.HasValue) { stb.AppendLine(Properties.MessageResources.the_warehouse_field_must_be_selected); }
            // Both branch and warehouse are required, because the selection manager below is built
            // with SOURCEINDEX.Value.
            if (stb.Length > 0) { ApplicationForm.ShowWarningMessage(stb.ToString(), Properties.TitleResources.save); return; }

            // The current lines and the isItemSelected test are passed in so the picker can show
            // which items are already on the order.
            IList<LG_ITEMS_VIEW2> selectedItems = new OrderPickingItemVSelectionManager(currOrfiche.SOURCEINDEX.Value, string.Empty)
                .ShowMultiSelect<PRO_ORFLINE_VIEW>(detailForm.LineDataSource.ToList(),
                isItemSelected);


            // The check returns when the picker gave no result or the call is read-only; in both
            // cases the line list stays as it was.
            if (selectedItems == null | isReadOnly) { return; }

            List<PRO_ORFLINE_VIEW> orderlineViewList = detailForm.LineDataSource.ToList();

            // Lines are compared by item, unit set and variant. Anonymous types compare by value,
            // so Except matches equal keys even though the objects differ.
            var existingLines = orderlineViewList.Select(p => new { p.ITEMREF, p.USREF, p.VARIANTREF });
            var newSelectedLines = selectedItems.Select(p => new { ITEMREF = p.LOGICALREF, USREF = p.UNITSETREF, p.VARIANTREF });

            // For example, lines {A, B} and selection {B, C} insert C and delete A, and B stays as
            // it is, including its amount.
            var insertedItems = newSelectedLines.Except(existingLines);
            var deletedItems = existingLines.Except(newSelectedLines);

            foreach (var element in insertedItems)
            {
                LG_ITEMS_VIEW2 addedItem = selectedItems.First(p => p.LOGICALREF == element.ITEMREF && p.VARIANTREF == element.VARIANTREF && p.UNITSETREF == element.USREF);
                // addToList skips an item whose item and variant are already on the list, even if
                // its unit set is different.
                addToList(orderlineViewList, addedItem);
            }
            List<PRO_ORFLINE_VIEW> removingItems = new List<PRO_ORFLINE_VIEW>();
            foreach (var element in deletedItems)
            {
                // Single throws if two lines share the same item, variant and unit set.
                var deletedItem = orderlineViewList.Single(p => p.ITEMREF == element.ITEMREF && p.VARIANTREF == element.VARIANTREF && p.USREF == element.USREF);
                removingItems.Add(deletedItem);
            }
            // Removal waits until deletedItems has been fully read, because that query walks
            // orderlineViewList lazily and changing the list during that walk would throw.
            foreach (var item in removingItems)
            {
                orderlineViewList.Remove(item);
            }
            detailForm.LineDataSource = orderlineViewList;
        }

        /// <summary>
        /// Matches on item and unit set only, so variants of one item are treated as the same item
        /// here.
        /// </summary>
        protected virtual bool isItemSelected(LG_ITEMS_VIEW pLgItemsView, PRO_ORFLINE_VIEW pProItemsView)
        {
            return pLgItemsView.LOGICALREF == pProItemsView.ITEMREF
                    && pLgItemsView.UNITSETREF == pProItemsView.USREF;
        }

        protected virtual bool isItemSelected(LG_ITEMS_VIEW2 pLgItemsView, PRO_ORFLINE_VIEW pProItemsView)
        {
            return pLgItemsView.LOGICALREF == pProItemsView.ITEMREF
                    && pLgItemsView.UNITSETREF == pProItemsView.USREF;
        }

        protected virtual bool isItemReadonly(LG_ITEMS_VIEW pLgItemsView, PRO_ORFLINE_VIEW pProItemsView)
        {
            return pLgItemsView.LOGICALREF == pProItemsView.ITEMREF
                    && pLgItemsView.UNITSETREF == pProItemsView.USREF;
        }

        protected virtual bool isItemReadonly(LG_ITEMS_VIEW2 pLgItemsView, PRO_ORFLINE_VIEW pProItemsView)
        {
            return pLgItemsView.LOGICALREF == pProItemsView.ITEMREF
                    && pLgItemsView.UNITSETREF == pProItemsView.USREF;
        }

        /// <summary>
        /// Uses each value in SelectedTerminals as a position in the TerminalDataSource array.
        /// Stored links that are no longer selected are removed, then links for new selections are
        /// added, and the header is marked modified whenever links change.
        /// </summary>
        protected virtual void prepareTerminals()
        {
            TERMINAL[] terminalsOfBranch = detailForm.TerminalDataSource.ToArray();
            // The collection is copied with ToList because links are removed from it inside the
            // loop.
            foreach (ORFICHE_TERMINAL item in currOrfiche.ORFICHE_TERMINAL.ToList())
            {
                bool isCurrETypeSelected = false;
                foreach (var selTerminalEType in detailForm.SelectedTerminals)
                {
                    if (terminalsOfBranch[selTerminalEType].LOGICALREF == item.TERMINALREF)
                    {
                        isCurrETypeSelected = true;
                        break;
                    }
                }
                if (!isCurrETypeSelected)
                {
                    dbcontext.ORFICHE_TERMINAL.Remove(item);
                    dbcontext.SetModified(currOrfiche);
                }
            }
            foreach (var selTerminalEType in detailForm.SelectedTerminals)
            {
                int terminalref = terminalsOfBranch[selTerminalEType].LOGICALREF;
                ORFICHE_TERMINAL orderTerminal = currOrfiche.ORFICHE_TERMINAL.FirstOrDefault(p => p.TERMINALREF == terminalref);
                if (orderTerminal == null)
                {
                    orderTerminal = new ORFICHE_TERMINAL { TERMINALREF = terminalref };
                    currOrfiche.ORFICHE_TERMINAL.Add(orderTerminal);
                    dbcontext.SetModified(currOrfiche);
                }
            }
        }
        /// <summary>
        /// Matches each form line to a stored line by item, variant and unit. Matches are updated,
        /// lines without a match are added, and stored lines with no form line are deleted. For
        /// example, stored {A, B} and form {B, C} update B, add C and delete A.
        /// </summary>
        protected virtual void prepareOrderline()
        {
            // Stored lines are taken off this list as they are matched, so the lines left on it at
            // the end are the ones to delete.
            List<ORFLINE> pendingOrflineList = dbcontext.ORFLINE.Where(p => p.ORFICHEREF == currOrfiche.LOGICALREF).ToList();
            if (detailForm.LineDataSource != null)
            {
                foreach (PRO_ORFLINE_VIEW orderlineView in detailForm.LineDataSource)
                {
                    ORFLINE orderline = pendingOrflineList.FirstOrDefault(p => p.ITEMREF == orderlineView.ITEMREF && p.VARIANTREF == orderlineView.VARIANTREF && p.UOMREF == orderlineView.UOMREF);
                    if (orderline == null)
                    {
                        // Looks for a line already added to the order in this context before
                        // creating a new one, so two form lines with the same key share a single
                        // entity.
                        orderline = currOrfiche.ORFLINE.FirstOrDefault(p => p.ITEMREF == orderlineView.ITEMREF && p.VARIANTREF == orderlineView.VARIANTREF && p.UOMREF == orderlineView.UOMREF);
                        if (orderline == null)
                        {
                            orderline = new ORFLINE
                            {
                                PRICE = orderlineView.PRICE,
                                PRICEREF = orderlineView.PRICEREF,
                                AMOUNT = (double)orderlineView.AMOUNT,
                                CURTYPE = orderlineView.CURTYPE,
                                TRCODE = orderlineView.TRCODE,
                                IOCODE = orderlineView.IOCODE,
                                PROCESSDATE = DateTime.Now
                            };
                            currOrfiche.ORFLINE.Add(orderline);
                            dbcontext.SetModified(currOrfiche);
                        }
                    }
                    else
                    {
                        pendingOrflineList.Remove(orderline);
                    }

                    orderline.ORFICHEREF = currOrfiche.LOGICALREF;
                    // .Value throws if the header has no TRCODE or IOCODE; newData sets both for
                    // new orders.
                    orderline.TRCODE = currOrfiche.TRCODE.Value;
                    orderline.IOCODE = currOrfiche.IOCODE.Value;
                    orderline.DUEDATE = DateTime.Now;
                    // The line's process date is the header date, which replaces the DateTime.Now
                    // set in the initializer.
                    orderline.PROCESSDATE = currOrfiche.DATE_;
                    orderline.CLIENTREF = currOrfiche.CLIENTREF;
                    orderline.ITEMREF = orderlineView.ITEMREF;
                    orderline.VARIANTREF = orderlineView.VARIANTREF;
                    orderline.AMOUNT = orderlineView.AMOUNT.GetValueOrDefault();
                    orderline.USREF = orderlineView.USREF;
                    orderline.UOMREF = orderlineView.UOMREF;
                    orderline.CONVFACT1 = orderlineView.CONVFACT1;
                    orderline.CONVFACT2 = orderlineView.CONVFACT2;
                    orderline.BRANCH = currOrfiche.BRANCH.GetValueOrDefault();
                    orderline.SOURCEINDEX = currOrfiche.SOURCEINDEX.GetValueOrDefault();
                    orderline.PRICE = orderlineView.PRICE;
                    orderline.CURTYPE = orderlineView.CURTYPE;
                    orderline.PRICEREF = orderlineView.PRICEREF;
                    // The header is marked modified only when the context reports this line as
                    // Modified; new lines were already handled when they were added.
                    if (dbcontext.Entry(orderline).State == EntityState.Modified)
                    {
                        dbcontext.SetModified(currOrfiche);
                    }
                }
            }
            foreach (ORFLINE deletedLine in pendingOrflineList)
            {
                // Lines still left here have no form line, so they are deleted at the next
                // SaveChanges.
                dbcontext.Entry(deletedLine).State = EntityState.Deleted;
                dbcontext.SetModified(currOrfiche);
            }
        }

        /// <summary>
        /// Handles the form's transfer event. It re-checks the status from the database, runs the
        /// transfer, sets status 3 or 4 from the results, and saves that status.
        /// </summary>
        protected virtual void logoTransfer()
        {
            int result = 0;
            try
            {
                // A failed check returns inside the try block, so result stays 0 and no change
                // notification is raised.
                if (!validateTransfer()) { return; }

                List<TransferResult> transferResults = TransferManager.OrficheTransfer(currOrfiche.LOGICALREF, 0);

                // All returns true for an empty result list, so a transfer that returns no results
                // also counts as a success with status 3.
                if (transferResults.All(p => !p.IsError))
                {
                    currOrfiche.STATUS = 3;
                    ApplicationForm.ShowInformationMessage(Properties.MessageResources.the_transfer_to_the_logo_has_been_successfully_completed, Properties.TitleResources.transfer);
                }
                else
                {
                    // Status 4 is saved and each result with IsError is listed in the warning. The
                    // form stays open so the transfer can be tried again.
                    currOrfiche.STATUS = 4;
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(Properties.MessageResources.the_transfer_encountered_the_following_errors);
                    foreach (TransferResult item in transferResults.Where(r => r.IsError))
                        sb.AppendLine(item.ToString());
                    ApplicationForm.ShowWarningMessage(sb.ToString());
                }

                result = dbcontext.SaveChanges();

                // The form closes only after a fully successful transfer and a save that did not
                // throw.
                if (currOrfiche.STATUS == 3)
                    detailForm.Close();
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(Properties.MessageResources.transfer_process_encountered_an_unexpected_error_and_was_interrupted, Properties.TitleResources.error);
            }

            if (result > 0)
            {
                raiseSomethingChanged();
            }
        }

        protected virtual void unitListRequested()
        {
            if (detailForm.SelectedLine == null) { return; }
            // Loads the units for the selected line's item, variant and unit set for the unit
            // editor.
            detailForm.UnitDataSource = dbcontext.LG_UNITS_VIEW(GlobalVariables.Lgsetref, detailForm.SelectedLine.ITEMREF, detailForm.SelectedLine.VARIANTREF, detailForm.SelectedLine.USREF).ToArray();
        }

        protected virtual void priceListRequested()
        {
            if (detailForm.SelectedLine == null) { return; }
            detailForm.PriceDataSource = dbcontext.LG_ITEMPRICE_VIEW(GlobalVariables.Lgsetref, detailForm.SelectedLine.ITEMREF).ToArray();
        }

        /// <summary>
        /// Applies the chosen unit to the selected line and to every line identical to it on item,
        /// unit set, unit, code, name, unit code and configurable flag.
        /// </summary>
        protected virtual void unitChanged(string unitcode)
        {
            if (detailForm.SelectedLine == null) { return; }
            // Single throws if the code is missing from UnitDataSource or appears in it more than
            // once.
            var selectedUnit = detailForm.UnitDataSource.Single(p => p.CODE == unitcode);

            // A null factor counts as 1. A factor that is zero leaves the lines unchanged. For
            // example, factors null and 12 become 1 and 12, while 0 and 12 stop here.
            if (Math.Abs(selectedUnit.CONVFACT1 ?? 1) <= double.Epsilon || Math.Abs(selectedUnit.CONVFACT2 ?? 1) <= double.Epsilon)
            {
                return;
            }

            foreach (var item in detailForm.LineDataSource.Where(o => o.ITEMREF == detailForm.SelectedLine.ITEMREF && o.USREF == detailForm.SelectedLine.USREF && o.UOMREF == detailForm.SelectedLine.UOMREF && o.ITEMCODE == detailForm.SelectedLine.ITEMCODE && o.ITEMNAME == detailForm.SelectedLine.ITEMNAME && o.UNITCODE == detailForm.SelectedLine.UNITCODE && o.CANCONFIGURE == detailForm.SelectedLine.CANCONFIGURE).ToList())
            {
                item.UOMREF = selectedUnit.LOGICALREF;
                item.CONVFACT1 = selectedUnit.CONVFACT1 ?? 1;
                item.CONVFACT2 = selectedUnit.CONVFACT2 ?? 1;
            }
            detailForm.SelectedLine.UOMREF = selectedUnit.LOGICALREF;
            detailForm.SelectedLine.CONVFACT1 = selectedUnit.CONVFACT1 ?? 1;
            detailForm.SelectedLine.CONVFACT2 = selectedUnit.CONVFACT2 ?? 1;
        }

        /// <summary>
        /// Copies only the price ref and currency type from the chosen price entry; the line's
        /// PRICE is not changed here.
        /// </summary>
        protected virtual void priceChanged(LG_ITEMPRICE_VIEW pricecode)
        {
            if (detailForm.SelectedLine == null) { return; }
            detailForm.SelectedLine.PRICEREF = pricecode.PRICEREF;
            detailForm.SelectedLine.CURTYPE = pricecode.CURTYPE;
        }

        private void addToList(List<PRO_ORFLINE_VIEW> orderlineViewList, LG_ITEMS_VIEW2 addedItem)
        {
            // An item and variant already on the list are not added again, whatever their unit.
            if (orderlineViewList.Any(p => p.ITEMREF == addedItem.LOGICALREF && p.VARIANTREF == addedItem.VARIANTREF))
            {
                return;
            }
            // New lines start with amount 0 and no price set, so validate rejects them until the
            // user fills both in.
            orderlineViewList.Add(
                new PRO_ORFLINE_VIEW
                {
                    CLIENTREF = currOrfiche.CLIENTREF,
                    ORFICHEREF = currOrfiche.LOGICALREF,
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
                    USREF = addedItem.UNITSETREF,
                    UOMREF = addedItem.UOMREF,
                    UNITCODE = addedItem.UNITCODE,
                    CONVFACT1 = addedItem.CONVFACT1,
                    CONVFACT2 = addedItem.CONVFACT2,
                    BRANCH = currOrfiche.BRANCH,
                    SOURCEINDEX = currOrfiche.SOURCEINDEX
                });
        }

        private bool validateTransfer()
        {
            // Reload replaces the header's values with the database row, so unsaved edits are
            // dropped and a status change made elsewhere is seen before transferring.
            dbcontext.Entry(currOrfiche).Reload();
            if (currOrfiche.STATUS != 2 && currOrfiche.STATUS != 4)
            {
                ApplicationForm.ShowWarningMessage(Properties.MessageResources.the_status_of_the_order_is_not_suitable_for_transfer_to_the_logo);
                return false;
            }
            return true;
        }
    }
}
