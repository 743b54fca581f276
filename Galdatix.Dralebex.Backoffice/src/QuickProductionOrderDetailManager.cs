/*
 * Drives one quick-production order form. New, Modify, View and Transfer load or create a QPRODORD
 * in this instance's context, open the detail form, wire its events and fill it through getData.
 * The form calls back into private handlers that rebuild consume and waste lines from the produced
 * item, keep picked barcodes per item in two dictionaries, and persist through save. save writes
 * order, line, terminal and link rows first, then writes stock lines for barcodes in a second
 * context, since those look up line keys that the first save created. Closing releases any lock
 * taken and disposes the shared context, so an instance serves one form.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer.Base;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Galdatix.Dralebex.Common.Enums;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Holds state for one open form. Handlers are subscribed only after currQprodord is set, since
    /// each of them reads it or the form it is bound to.
    /// </summary>
    public class QuickProductionOrderDetailManager
    {
        #region Variables...

        /// <summary>
        /// The order being edited, set by newData or currentData(int). For a new order it is added
        /// to dbcontext when created, so the first SaveChanges inserts it.
        /// </summary>
        private QPRODORD currQprodord;
        /// <summary>
        /// Barcodes picked for consume lines, keyed by ITEMREF only, so two consume lines of one
        /// item with different unit sets share one list. Each entry's INSAMOUNT is the amount
        /// prepareConsumeStlines writes to its stock line.
        /// </summary>
        private Dictionary<int, List<QPROD_BARCODE_VIEW>> consumeBarcodes;
        /// <summary>
        /// Same as consumeBarcodes for waste lines, loaded with the Fire transaction code.
        /// </summary>
        private Dictionary<int, List<QPROD_BARCODE_VIEW>> wasteBarcodes;
        /// <summary>
        /// Stock lines to insert, update and delete for consume barcodes; save applies these lists
        /// in its own stock-line context.
        /// </summary>
        private List<STLINE> addConsumeStlines;
        private List<STLINE> editConsumeStlines;
        private List<STLINE> delConsumeStlines;
        /// <summary>
        /// Waste counterparts of the three consume lists, rebuilt by prepareWasteStlines and
        /// applied the same way.
        /// </summary>
        private List<STLINE> addWasteStlines;
        private List<STLINE> editWasteStlines;
        private List<STLINE> delWasteStlines;
        /// <summary>
        /// Lives as long as the form and is never replaced, not even by refresh. Once formClosed
        /// disposes it, this instance cannot load or save anything again.
        /// </summary>
        private readonly EntityModelContainer dbcontext;
        private QuickProductionOrderDetailForm detailForm;
        private bool saveConsumeBarcode;
        private bool saveWasteBarcode;
        /// <summary>
        /// Link line that was selected in the form when view ran, filled by currentData().
        /// </summary>
        private PRO_QPRODORD_LINK_VIEW currEntity;
        /// <summary>
        /// Read from order parameter 325 in getData and passed on to the editable barcode dialogs.
        /// </summary>
        private bool amountSurpassDuringBarcodeSelection;

        #endregion

        #region Constructor...

        public QuickProductionOrderDetailManager()
        {
            // Each instance opens its own context; view builds a separate instance for a linked
            // order, so two open forms never share tracked entities.
            dbcontext = new EntityModelContainer();
        }
        #endregion

        #region Properties...
        /// <summary>
        /// Serves as the module key for record locks, for the fiche number view and for the
        /// terminal module filter in branchWhouseChanged.
        /// </summary>
        public int ModuleId { get => 110; }

        #endregion 

        #region Methods...

        /// <summary>
        /// newData runs first because getData binds currQprodord to the form. A new order takes no
        /// record lock, and formClosed releases none for New.
        /// </summary>
        public void New()
        {
            newData();

            // The returned form becomes detailForm, and every later handler works on it.
            detailForm = ApplicationForm.ShowMdiForm<QuickProductionOrderDetailForm>(ProcessTypes.New.GetEnumDescription());
            subscribeEvents();
            getData();
            detailForm.ProcessType = ProcessTypes.New;
            ApplicationForm.ReadUserLayout(detailForm);
        }

        /// <summary>
        /// Loads the order first so the status check and the lock description use stored values.
        /// Returns quietly when no order has pRecordId.
        /// </summary>
        public void Modify(int pRecordId)
        {
            currentData(pRecordId);

            if (currQprodord == null)
                return;

            // Only STATUS 7, 5, 2 or 9 may be edited. Status 9 opens as ChooseBarcode below.
            if (!new short[] { 7, 5, 2, 9 }.Contains(currQprodord.STATUS))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_order_status_cannot_be_changed_at_this_time_because_it_is_not_appropriate);
                return;
            }

            // Checked before locking, so when a form for this order is already open, no extra lock
            // is left behind.
            if (ApplicationForm.IsQuickProductionOrderFormAlreadyOpen(currQprodord, ProcessTypes.Modify))
                return;

            // Modify locks with mode 1 and Transfer with mode 3. formClosed releases the lock only
            // for Modify, ChooseBarcode and Transfer, the modes that take one.
            if (!ApplicationMethods.RecordLock(pRecordId, "QPRODORD", ModuleId, 1, 
                                                String.Format(SystemResources.order_number_0, currQprodord.FICHENO)))
                return;

            string processDescription = String.Format("{0} - {1}", ProcessTypes.Modify.GetEnumDescription(), currQprodord.FICHENO);
            detailForm = ApplicationForm.ShowMdiForm<QuickProductionOrderDetailForm>(processDescription);
            subscribeEvents();
            getData();
            detailForm.ProcessType = currQprodord.STATUS == 9 ? ProcessTypes.ChooseBarcode : ProcessTypes.Modify;
            ApplicationForm.ReadUserLayout(detailForm);
        }

        /// <summary>
        /// Opens read-only, with no status filter and no record lock; formClosed unlocks nothing
        /// for View.
        /// </summary>
        public void View(int pRecordId)
        {
            currentData(pRecordId);

            if (currQprodord == null)
                return;

            if (ApplicationForm.IsQuickProductionOrderFormAlreadyOpen(currQprodord, ProcessTypes.View))
                return;

            string processDescription = String.Format("{0} - {1}", ProcessTypes.View.GetEnumDescription(), currQprodord.FICHENO);
            detailForm = ApplicationForm.ShowMdiForm<QuickProductionOrderDetailForm>(processDescription);
            subscribeEvents();
            getData();
            detailForm.ProcessType = ProcessTypes.View;
            ApplicationForm.ReadUserLayout(detailForm);
        }

        /// <summary>
        /// Accepts only STATUS 4 or 2, the same pair that validateTransfer checks again after
        /// reloading the row just before the transfer runs.
        /// </summary>
        public void Transfer(int pRecordId)
        {
            currentData(pRecordId);

            if (currQprodord == null) return;

            if (currQprodord.STATUS != 4 && currQprodord.STATUS != 2)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_status_of_the_order_is_not_suitable_for_transfer_to_the_logo, TitleResources.transfer);
                return;
            }

            if (ApplicationForm.IsQuickProductionOrderFormAlreadyOpen(currQprodord, ProcessTypes.Transfer))
                return;

            // Takes lock mode 3 here against mode 1 in Modify; formClosed releases both in the
            // same way.
            if (!ApplicationMethods.RecordLock(pRecordId, "QPRODORD", ModuleId, 3,
                                               String.Format(SystemResources.order_number_0, currQprodord.FICHENO)))
                return;

            string processDescription = String.Format("{0} {1} - {2}", DbConnection.Erp.GetEnumDescription(), ProcessTypes.Transfer.GetEnumDescription(), currQprodord.FICHENO);
            detailForm = ApplicationForm.ShowMdiForm<QuickProductionOrderDetailForm>(processDescription);
            // Unlike the other entry points, ProcessType is set before the events are subscribed
            // and before getData runs.
            detailForm.ProcessType = ProcessTypes.Transfer;
            subscribeEvents();
            getData();
            ApplicationForm.ReadUserLayout(detailForm);
        }
        /// <summary>
        /// Parameterless overload that reads the form's selected link line into currEntity for
        /// view. It is unrelated to currentData(int), which loads the order.
        /// </summary>
        private void currentData()
        {
            currEntity = detailForm.SelectedLinkLine;
        }

        /// <summary>
        /// Builds an unsaved order with defaults. Three flags come from order parameters 40, 268
        /// and 269, where value 1 means true. It also gets a fiche number, and the role's default
        /// source branch and warehouse when one is marked.
        /// </summary>
        private void newData()
        {
            // Each Single throws when its parameter row is missing or duplicated, and short.Parse
            // throws on a non-numeric VALUE, so a bad parameter row stops New before the form
            // opens.
            currQprodord = new QPRODORD()
            {
                LGSETREF = GlobalVariables.Lgsetref,
                DATE_ = DateTime.Now,
                QPRODORD_TERMINAL = new List<QPRODORD_TERMINAL>(),
                AUTOTRANSFER = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 40).VALUE) == 1,
                STCITEMSCANBEREADWITHTERMINAL = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 268).VALUE) == 1,
                AMOUNTISONE = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 269).VALUE) == 1
            };

            // createFicheNo writes into currQprodord, so it can only run after the initializer has
            // assigned it.
            createFicheNo();
            // Only a row flagged both ISSOURCE and ISSOURCEDEFAULT counts, and a null
            // ISSOURCEDEFAULT reads as false. Without such a row, BRANCH stays null and validate
            // asks the user to pick one.
            ROLE_BRANCH roleBranch = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (roleBranch != null)
                currQprodord.BRANCH = roleBranch.BRANCH;
            ROLE_WHOUSE roleWhouse = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (roleWhouse != null)
                currQprodord.SOURCEINDEX = roleWhouse.WHOUSE;
            // Added to the context now, so any later SaveChanges on dbcontext inserts it together
            // with whatever the handlers attached to it.
            dbcontext.QPRODORD.Add(currQprodord);

        }

        private void currentData(int pRecordId)
        {
            // Eager-loads the terminal links, so branchWhouseChanged and prepareTerminals read
            // QPRODORD_TERMINAL from the tracked entity. Yields null when no row matches, and
            // every caller then returns.
            currQprodord = dbcontext.QPRODORD.Include("QPRODORD_TERMINAL").FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }

        /// <summary>
        /// Fills every form source from currQprodord and the database. refresh calls it again,
        /// which replaces the line lists and barcode dictionaries with stored data; order fields
        /// live on the tracked entity and are kept.
        /// </summary>
        private void getData()
        {
            detailForm.BranchDataSource = ApplicationVariables.BranchList;
            // With BranchSourceindexDependency on, only warehouses whose DIVISNR equals the
            // order's branch are offered; with it off, the whole list is offered.
            detailForm.WhouseDataSource = (from p in ApplicationVariables.WhouseList
                                           where (GlobalVariables.BranchSourceindexDependency && p.DIVISNR == currQprodord.BRANCH) || (!GlobalVariables.BranchSourceindexDependency)
                                           select p).ToList();
            detailForm.DataSource = currQprodord;
            // Consume and waste lines come from the same view, split by the transaction codes Sarf
            // and Fire.
            detailForm.ConsumeLineDataSource = dbcontext.PRO_QPROD_LINE_VIEW(GlobalVariables.Lgsetref, currQprodord.LOGICALREF, (short)Trcodes.Sarf).ToList();
            detailForm.WasteLineDataSource = dbcontext.PRO_QPROD_LINE_VIEW(GlobalVariables.Lgsetref, currQprodord.LOGICALREF, (short)Trcodes.Fire).ToList();
            detailForm.CurrItem = dbcontext.LG_QITEM_INFO(GlobalVariables.Lgsetref, currQprodord.ITEMREF).FirstOrDefault();
            // linkSelection later compares the STATUSINFO of these rows with a resource string.
            detailForm.linkLineDataSource = dbcontext.PRO_QPRODORD_LINK_LINE_VIEW(GlobalVariables.Lgsetref, GlobalVariables.Roleref, currQprodord.LOGICALREF, CultureInfo.DefaultThreadCurrentCulture.Name).ToList();

            // Order info is loaded only when the order is tied to an order line, which
            // quickOrderProdItemSelection sets up.
            if (currQprodord.LGORFLINEREF != null)
            {
                detailForm.CurrOrder = dbcontext.LG_QITEM_ORDER_INFO(GlobalVariables.Lgsetref, currQprodord.LGORFLINEREF).FirstOrDefault();
            }

            // The produced amount is the sum of transaction code 13 stock lines for the order's
            // own item. The Any guard matters: in LINQ to Entities a Sum over no rows yields SQL
            // NULL, which cannot become a non-nullable double and throws.
            detailForm.ProducedAmount = (dbcontext.STLINE.Any(p => p.QPRODREF == currQprodord.LOGICALREF && p.TRCODE == 13 && p.ITEMREF == currQprodord.ITEMREF))
                                        ? dbcontext.STLINE.Where(p => p.QPRODREF == currQprodord.LOGICALREF && p.TRCODE == 13 && p.ITEMREF == currQprodord.ITEMREF).Sum(p => p.AMOUNT)
                                        : 0;

            // Groups the barcodes already read by ITEMREF. An order with none gives an empty
            // dictionary, not null, so the later ContainsKey calls work.
            consumeBarcodes = dbcontext.PRO_QPROD_READED_BARCODE_LIST(GlobalVariables.Lgsetref, currQprodord.LOGICALREF, null, (short)Trcodes.Sarf, CultureInfo.DefaultThreadCurrentCulture.Name)
                                       .GroupBy(p => p.ITEMREF)
                                       .ToDictionary(p => p.Key, x => x.ToList());

            wasteBarcodes = dbcontext.PRO_QPROD_READED_BARCODE_LIST(GlobalVariables.Lgsetref, currQprodord.LOGICALREF, null, (short)Trcodes.Fire, CultureInfo.DefaultThreadCurrentCulture.Name)
                                     .GroupBy(p => p.ITEMREF)
                                     .ToDictionary(p => p.Key, x => x.ToList());

            // INSAMOUNT, the amount that save writes to the stock line, starts equal to STAMOUNT
            // for every loaded barcode.
            foreach (List<QPROD_BARCODE_VIEW> cl in consumeBarcodes.Values)
            {
                foreach (QPROD_BARCODE_VIEW clv in cl)
                    clv.INSAMOUNT = clv.STAMOUNT;
            }

            foreach (List<QPROD_BARCODE_VIEW> wl in wasteBarcodes.Values)
            {
                foreach (QPROD_BARCODE_VIEW wlv in wl)
                    wlv.INSAMOUNT = wlv.STAMOUNT;
            }

            // getData only ever sets these locks and never clears them. Once anything is produced,
            // neither the warehouse nor the produced item can change.
            if (detailForm.ProducedAmount > 0)
            {
                detailForm.WhouseLock = true;
                detailForm.ProdItemLock = true;
            }
            if (detailForm.ConsumeLineDataSource.Any() || detailForm.WasteLineDataSource.Any())
                detailForm.WhouseLock = true;

            // With read barcodes present, the expand option is locked too, which keeps
            // expandOptChanging from rebuilding the lines those barcodes belong to.
            if (consumeBarcodes.Any() || wasteBarcodes.Any())
            {
                detailForm.WhouseLock = true;
                detailForm.ProdItemLock = true;
                detailForm.ExpandOptLock = true;
            }

            // Uses int.Parse here, where newData uses short.Parse; either one throws on a
            // non-numeric VALUE.
            amountSurpassDuringBarcodeSelection = int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 325).VALUE) == 1;
        }

        /// <summary>
        /// Handlers are attached to each new detailForm and never detached, so the form and this
        /// manager share one lifetime.
        /// </summary>
        private void subscribeEvents()
        {
            detailForm.BranchWhouseChanged += branchWhouseChanged;
            detailForm.ClosedView += formClosed;
            detailForm.CreateFicheNo += createFicheNo;
            detailForm.ProdAmountChanging += prodAmountChanging;
            detailForm.ExpandOptChanging += expandOptChanging;
            detailForm.ConsumeAmountChanging += consumeAmountChanging;
            detailForm.WasteAmountChanging += wasteAmountChanging;
            detailForm.QuickProdItemSelection += quickProdItemSelection;
            detailForm.QuickOrderProdItemSelection += quickOrderProdItemSelection;
            detailForm.ConsumeItemsSelection += consumeItemSelection;
            detailForm.WasteItemsSelection += wasteItemsSelection;
            detailForm.CalcConsume += calcConsume;
            detailForm.CalcWaste += calcWaste;
            detailForm.ShowConsumeBarcodes += showConsumeBarcodes;
            detailForm.ShowWasteBarcodes += showWasteBarcodes;
            detailForm.ShowProductionBarcodes += showProductionBarcodes;
            detailForm.RefreshData += refresh;
            detailForm.Save += save;
            detailForm.DeleteConsumeLine += deleteConsumeLine;
            detailForm.DeleteWasteLine += deleteWasteLine;
            detailForm.LogoTransfer += logoTransfer;
            detailForm.linkSelection += linkSelection;
            detailForm.DeleteLinkLine += deleteLinkLine;
            detailForm.View += view;
        }

        /// <summary>
        /// Transfers the order through TransferManager and records the outcome in STATUS: 3 when
        /// every result is free of errors, 4 otherwise. An empty result list counts as complete,
        /// since All over an empty sequence is true.
        /// </summary>
        private void logoTransfer()
        {
            int rowAffected = 0;

            try
            {
                // validateTransfer reloads the row first, so a status that someone else changed
                // since the form opened blocks the transfer.
                if (!validateTransfer())
                    return;

                List<TransferResult> result = TransferManager.QprodTransfer(currQprodord.LOGICALREF, 0);

                // Aktarım tabloları içerisine kayıt atıldı.
                bool isComplete = result.All(p => !p.IsError);
                if (isComplete)
                {
                    currQprodord.STATUS = 3;
                    ApplicationForm.ShowInformationMessage(MessageResources.the_transfer_to_the_logo_has_been_successfully_completed, TitleResources.transfer);
                }
                else
                {
                    // Under the heading message, each failing result's message goes on its own
                    // line.
                    currQprodord.STATUS = 4;
                    StringBuilder sb = new StringBuilder();
                    sb.AppendLine(MessageResources.the_transfer_encountered_the_following_errors);

                    foreach (TransferResult item in result.Where(p => p.IsError))
                        sb.AppendLine(item.ErrorMessage);

                    ApplicationForm.ShowWarningMessage(sb.ToString());
                }

                // Persists the new STATUS. An exception from the transfer or from this save lands
                // in the catch and leaves rowAffected at 0, so no change event is raised.
                rowAffected = dbcontext.SaveChanges();

                // The form closes only on full success; on status 4 it stays open.
                if (currQprodord.STATUS == 3)
                {
                    detailForm.Close();
                }
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(MessageResources.transfer_process_encountered_an_unexpected_error_and_was_interrupted, TitleResources.error);
            }

            if (rowAffected > 0)
            {
                raiseSomethingChanged();
            }
        }

        /// <summary>
        /// Refreshes the warehouse and terminal choices when the form reports a branch or warehouse
        /// change. pSourceBranch is compared with currQprodord.BRANCH to decide whether the
        /// warehouse list must be rebuilt.
        /// </summary>
        private void branchWhouseChanged(short? pSourceBranch, short? pSourceWhouse)
        {
            if (currQprodord.BRANCH != pSourceBranch)
            {
                detailForm.WhouseDataSource = (from p in ApplicationVariables.WhouseList
                                               where (GlobalVariables.BranchSourceindexDependency && p.DIVISNR == pSourceBranch) || (!GlobalVariables.BranchSourceindexDependency)
                                               select p).ToList();

                // When the new branch has no warehouses, SOURCEINDEX is forced to -1.
                if (detailForm.WhouseDataSource.Count == 0)
                    currQprodord.SOURCEINDEX = -1;
            }

            // A deferred query: it is embedded in the terminal query below and runs there as a
            // subquery, not on its own.
            IQueryable<int> terminalRoleModules = dbcontext.TERMINAL_ROLE_MODULE
                                                           .Where(p => p.TERMINALMODULEREF == ModuleId)
                                                           .Select(p => p.TERMINALROLEREF);

            // A terminal is offered when it is active, when its role includes this module, and
            // when its role lists the given branch and the given warehouse as sources.
            detailForm.TerminalDataSource = dbcontext.TERMINAL.Where(p => p.ISACTIVE &&
                                                           terminalRoleModules.Contains(p.TERMINALROLEREF) &&
                                                           dbcontext.TERMINAL_BRANCH.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF &&
                                                                                                         v.BRANCH == pSourceBranch && v.ISSOURCE) != null &&
                                                           dbcontext.TERMINAL_WHOUSE.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF &&
                                                                                                        v.WHOUSE == pSourceWhouse && v.ISSOURCE) != null)
                                                 .ToArray();

            // Preselects the terminals already linked to the order, by TERMINALREF.
            detailForm.SelectedTerminals = currQprodord.QPRODORD_TERMINAL.Select(p => p.TERMINALREF).ToArray();
        }

        /// <summary>
        /// Runs when the form closes. It unlocks only for the modes that took a lock, saves the
        /// layout, and then disposes dbcontext; tracked changes that were never saved are dropped
        /// with it.
        /// </summary>
        private void formClosed()
        {
            if (detailForm.ProcessType == ProcessTypes.Modify ||
                 detailForm.ProcessType == ProcessTypes.ChooseBarcode ||
                 detailForm.ProcessType == ProcessTypes.Transfer)
            {
                ApplicationMethods.RecordUnLock(currQprodord.LOGICALREF, "QPRODORD", ModuleId);
            }

            ApplicationForm.SaveUserLayout(detailForm, false);

            // Context nesnesi dispose edildi.
            if (dbcontext != null)
                dbcontext.Dispose();
        }

        private void createFicheNo()
        {
            // Takes the first value the fiche-number view yields for this module. That is null
            // when it yields none, and validate then rejects it as an empty number.
            currQprodord.FICHENO = dbcontext.PRO_FICHENO_VIEW(ModuleId).FirstOrDefault();
        }

        /// <summary>
        /// Checks a new quantity to produce and rescales the lines in place. Example: with
        /// ProducedAmount 30, a pNewValue of 20 is out of range and nothing changes; 50 passes.
        /// </summary>
        private void prodAmountChanging(double pNewValue)
        {

            detailForm.ProdAmountIsInRange = pNewValue > 0 && pNewValue >= detailForm.ProducedAmount;
            if (detailForm.ProdAmountIsInRange)
            {
                foreach (QPROD_LINE_VIEW clv in detailForm.ConsumeLineDataSource)
                {
                    // Lines with no UNITAMOUNT, such as those added by hand in
                    // consumeItemSelection, keep their amount. Example: UNITAMOUNT 0.25 and a
                    // quantity of 50 give 12.5.
                    if (clv.UNITAMOUNT != null)
                        clv.AMOUNT = Math.Round((double)clv.UNITAMOUNT * pNewValue, 8, MidpointRounding.AwayFromZero);
                }

                foreach (QPROD_LINE_VIEW wlv in detailForm.WasteLineDataSource)
                {
                    // A positive LOSTFACTOR acts as a percentage: UNITAMOUNT 2, quantity 50 and
                    // LOSTFACTOR 10 give 2*50*10/100 = 10. A zero factor leaves the plain product,
                    // 100.
                    if (wlv.UNITAMOUNT != null)
                        wlv.AMOUNT = Math.Round(((double)wlv.LOSTFACTOR > 0) ? (((double)wlv.UNITAMOUNT * pNewValue * (double)wlv.LOSTFACTOR) / 100) : ((double)wlv.UNITAMOUNT * pNewValue), 8, MidpointRounding.AwayFromZero);
                }
            }
        }

        /// <summary>
        /// Re-expands the lines after the expand option flips, asking first when lines exist.
        /// ExpandOptApproved tells the form whether the change stands.
        /// </summary>
        private void expandOptChanging(bool pNewValue)
        {
            if ((detailForm.ConsumeLineDataSource != null && detailForm.ConsumeLineDataSource.Count > 0) ||
                 (detailForm.WasteLineDataSource != null && detailForm.WasteLineDataSource.Count > 0))
            {
                if (!ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.changing_this_option_will_change_the_existing_consumable_and_waste_information_0_are_you_sure_you_want_to_continue, Environment.NewLine)))
                {
                    detailForm.ExpandOptApproved = false;
                    return;
                }
            }

            detailForm.ExpandOptApproved = true;

            // The view takes the produced item, the current order amount and the new option, and
            // it may return the same item more than once.
            List<QPROD_LINE_VIEW> expandConsume = dbcontext.LG_QPROD_CONSUME_VIEW(GlobalVariables.Lgsetref, currQprodord.ITEMREF, currQprodord.AMOUNT, pNewValue).ToList();
            List<QPROD_LINE_VIEW> consume = new List<QPROD_LINE_VIEW>();

            foreach (QPROD_LINE_VIEW qprodConsume in expandConsume)
            {
                // SingleOrDefault never meets two matches, because an item is added only while
                // absent. A repeat is converted into the first row's unit: 2 units with CONVFACT1
                // 1 and CONVFACT2 12 on the repeat, against 1 and 1 on the first row, add
                // 2*12/1*1/1 = 24 to the first row's UNITAMOUNT.
                QPROD_LINE_VIEW c = consume.SingleOrDefault(p => p.ITEMREF == qprodConsume.ITEMREF);
                if (c == null)
                    consume.Add(qprodConsume);
                else
                    c.UNITAMOUNT += ((qprodConsume.UNITAMOUNT * qprodConsume.CONVFACT2 / qprodConsume.CONVFACT1) * c.CONVFACT1 / c.CONVFACT2);
            }

            // Amounts use the full order amount, not what is left after production. Example:
            // UNITAMOUNT 0.5 and AMOUNT 40 give 20.
            consume.ForEach(p => p.AMOUNT = (double)p.UNITAMOUNT * currQprodord.AMOUNT);

            detailForm.ConsumeLineDataSource = consume;

            List<QPROD_LINE_VIEW> expandWaste = dbcontext.LG_QPROD_WASTE_VIEW(GlobalVariables.Lgsetref, currQprodord.ITEMREF, currQprodord.AMOUNT, pNewValue).ToList();
            List<QPROD_LINE_VIEW> waste = new List<QPROD_LINE_VIEW>();

            foreach (QPROD_LINE_VIEW qprodWaste in expandWaste)
            {
                QPROD_LINE_VIEW w = waste.SingleOrDefault(p => p.ITEMREF == qprodWaste.ITEMREF);
                if (w == null)
                    waste.Add(qprodWaste);
                else
                    w.UNITAMOUNT += ((qprodWaste.UNITAMOUNT * qprodWaste.CONVFACT2 / qprodWaste.CONVFACT1) * w.CONVFACT1 / w.CONVFACT2);
            }

            // Unlike prodAmountChanging, this applies LOSTFACTOR unconditionally. UNITAMOUNT 2,
            // AMOUNT 40 and factor 10 give 8, while a factor of 0 gives 0, which validate rejects
            // on save.
            waste.ForEach(p => p.AMOUNT = (double)p.UNITAMOUNT * currQprodord.AMOUNT * (double)p.LOSTFACTOR / 100);

            detailForm.WasteLineDataSource = waste; ;

            // The warehouse stays locked while any line exists, whichever list holds it.
            detailForm.WhouseLock = detailForm.ConsumeLineDataSource.Any() || detailForm.WasteLineDataSource.Any();
        }

        /// <summary>
        /// Only strictly positive amounts are approved; 0 is refused.
        /// </summary>
        private void consumeAmountChanging(double pNewValue)
        {
            detailForm.ConsumeAmountApproved = pNewValue > 0;
        }

        private void wasteAmountChanging(double pNewValue)
        {
            detailForm.WasteAmountApproved = pNewValue > 0;
        }

        /// <summary>
        /// Picks the produced item from a single-select list for the order's warehouse and rebuilds
        /// the lines for it, dropping any order line the order was tied to.
        /// </summary>
        private void quickProdItemSelection(string pColumn, object pValue, bool pShow)
        {
            StringBuilder sb = new StringBuilder();

            // Branch and warehouse are required first because the selection manager is built from
            // SOURCEINDEX.Value, which throws on null.
            if (currQprodord.BRANCH == null)
            {
                sb.AppendLine(MessageResources.the_branch_field_must_be_selected);
            }
            if (currQprodord.SOURCEINDEX == null)
            {
                sb.AppendLine(MessageResources.the_warehouse_field_must_be_selected);
            }

            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString(), TitleResources.select_item);
                return;
            }

            // Asks only when lines exist; declining leaves the item and the lines unchanged.
            if (detailForm.ConsumeLineDataSource != null && detailForm.ConsumeLineDataSource.Count > 0 ||
                 detailForm.WasteLineDataSource != null && detailForm.WasteLineDataSource.Count > 0)
            {
                if (!ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.if_a_new_product_is_selected_the_existing_consumable_and_waste_information_will_change_0_are_you_sure_you_want_to_continue, Environment.NewLine), TitleResources.select_item))
                {
                    return;
                }
            }

            QuickProductionItemSelectionManager man = new QuickProductionItemSelectionManager(currQprodord.SOURCEINDEX.Value, string.Empty);
            LG_ITEMS_VIEW item = null;

            // Without both a column and a value the full list opens; with both, the list opens on
            // that search, with pShow passed on unchanged.
            if (String.IsNullOrEmpty(pColumn) || pValue == null)
            {
                item = man.ShowSingleSelect();
            }
            else
            {
                item = man.ShowSingleSelect(pColumn, pValue, pShow);
            }

            // A cancelled selection returns null and changes nothing.
            if (item == null) return;

            currQprodord.ITEMREF = item.LOGICALREF;

            LG_QITEM_INFO qitemInfo = dbcontext.LG_QITEM_INFO(GlobalVariables.Lgsetref, item.LOGICALREF).FirstOrDefault();

            if (qitemInfo == null)
            {
                ApplicationForm.ShowInformationMessage(MessageResources.the_item_is_not_suitable, TitleResources.warning);
                return;
            }

            qitemInfo.UNITCODE = qitemInfo.UNITCODE;
            // The unit and the conversion factors are copied from the item info onto the order.
            currQprodord.UOMREF = qitemInfo.UOMREF;
            currQprodord.CONVFACT1 = qitemInfo.CONVFACT1;
            currQprodord.CONVFACT2 = qitemInfo.CONVFACT2;

            // Choosing an item here drops any link to an order line and an order fiche.
            currQprodord.LGORFICHEREF = null;
            currQprodord.LGORFLINEREF = null;

            detailForm.CurrItem = qitemInfo;
            detailForm.CurrOrder = new ORDER_QPROD_VIEW();

            // Expansion uses the order's current AMOUNT and EXPAND, with the same merging and
            // scaling as in expandOptChanging.
            List<QPROD_LINE_VIEW> expandConsume = dbcontext.LG_QPROD_CONSUME_VIEW(GlobalVariables.Lgsetref, item.LOGICALREF, currQprodord.AMOUNT, currQprodord.EXPAND).ToList();
            List<QPROD_LINE_VIEW> consume = new List<QPROD_LINE_VIEW>();

            foreach (QPROD_LINE_VIEW qprodConsume in expandConsume)
            {
                QPROD_LINE_VIEW c = consume.SingleOrDefault(p => p.ITEMREF == qprodConsume.ITEMREF);
                if (c == null)
                    consume.Add(qprodConsume);
                else
                    c.UNITAMOUNT += ((qprodConsume.UNITAMOUNT * qprodConsume.CONVFACT2 / qprodConsume.CONVFACT1) * c.CONVFACT1 / c.CONVFACT2);
            }

            consume.ForEach(p => p.AMOUNT = (double)p.UNITAMOUNT * currQprodord.AMOUNT);

            detailForm.ConsumeLineDataSource = consume;

            List<QPROD_LINE_VIEW> expandWaste = dbcontext.LG_QPROD_WASTE_VIEW(GlobalVariables.Lgsetref, item.LOGICALREF, currQprodord.AMOUNT, currQprodord.EXPAND).ToList();
            List<QPROD_LINE_VIEW> waste = new List<QPROD_LINE_VIEW>();

            foreach (QPROD_LINE_VIEW qprodWaste in expandWaste)
            {
                QPROD_LINE_VIEW w = waste.SingleOrDefault(p => p.ITEMREF == qprodWaste.ITEMREF);
                if (w == null)
                    waste.Add(qprodWaste);
                else
                    w.UNITAMOUNT += ((qprodWaste.UNITAMOUNT * qprodWaste.CONVFACT2 / qprodWaste.CONVFACT1) * w.CONVFACT1 / w.CONVFACT2);
            }

            waste.ForEach(p => p.AMOUNT = (double)p.UNITAMOUNT * currQprodord.AMOUNT * (double)p.LOSTFACTOR / 100);

            detailForm.WasteLineDataSource = waste;

            detailForm.WhouseLock = detailForm.ConsumeLineDataSource.Any() || detailForm.WasteLineDataSource.Any();
        }

        /// <summary>
        /// Same flow as quickProdItemSelection, but the item comes from an open order line for the
        /// order's warehouse and branch, and the order takes that line's remaining amount.
        /// </summary>
        private void quickOrderProdItemSelection(string pColumn, object pValue, bool pShow)
        {
            StringBuilder sb = new StringBuilder();

            if (currQprodord.BRANCH == null)
            {
                sb.AppendLine(MessageResources.the_branch_field_must_be_selected);
            }
            if (currQprodord.SOURCEINDEX == null)
            {
                sb.AppendLine(MessageResources.the_warehouse_field_must_be_selected);
            }

            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString(), TitleResources.select_item);
                return;
            }

            if (detailForm.ConsumeLineDataSource != null && detailForm.ConsumeLineDataSource.Count > 0 ||
                     detailForm.WasteLineDataSource != null && detailForm.WasteLineDataSource.Count > 0)
            {
                if (!ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.if_a_new_product_is_selected_the_existing_consumable_and_waste_information_will_change_0_are_you_sure_you_want_to_continue, Environment.NewLine), TitleResources.select_item))
                {
                    return;
                }
            }

            // Both BRANCH.Value and SOURCEINDEX.Value are read here, so both checks above are
            // needed.
            OrderQuickProductionItemSelectionManager man = new OrderQuickProductionItemSelectionManager(currQprodord.SOURCEINDEX.Value, currQprodord.BRANCH.Value, string.Empty);
            LG_ORDERITEMS_VIEW orderItem = null;

            if (String.IsNullOrEmpty(pColumn) || pValue == null)
            {
                orderItem = man.ShowSingleSelect();
            }
            else
            {
                orderItem = man.ShowSingleSelect(pColumn, pValue, pShow);
            }

            if (orderItem == null) return;

            currQprodord.ITEMREF = orderItem.ITEMREF;

            LG_QITEM_INFO qitemInfo = dbcontext.LG_QITEM_INFO(GlobalVariables.Lgsetref, orderItem.ITEMREF).FirstOrDefault();

            if (qitemInfo == null)
            {
                ApplicationForm.ShowInformationMessage(MessageResources.the_item_is_not_suitable, TitleResources.warning);
                return;
            }

            qitemInfo.UNITCODE = qitemInfo.UNITCODE;
            currQprodord.UOMREF = qitemInfo.UOMREF;
            currQprodord.CONVFACT1 = qitemInfo.CONVFACT1;
            currQprodord.CONVFACT2 = qitemInfo.CONVFACT2;
            // AMOUNT becomes RESTAMOUNT before expansion, so the lines scale to what is left on
            // the order line. Example: RESTAMOUNT 40 and UNITAMOUNT 0.5 give 20.
            currQprodord.AMOUNT = orderItem.RESTAMOUNT;

            detailForm.CurrItem = qitemInfo;

            // CurrOrder is built from the picked row here; getData later reloads it from
            // LGORFLINEREF.
            detailForm.CurrOrder = new ORDER_QPROD_VIEW()
            {
                ORDERFICHENO = orderItem.FICHENO,
                ORDFICHEREF = orderItem.ORDFICHEREF,
                ORFLINEREF = orderItem.LOGICALREF
            };
            detailForm.OrderAmount = orderItem.RESTAMOUNT;

            // These two references tie the order to the order line, and getData loads CurrOrder
            // only while LGORFLINEREF is set.
            currQprodord.LGORFLINEREF = orderItem.LOGICALREF;
            currQprodord.LGORFICHEREF = orderItem.ORDFICHEREF;

            List<QPROD_LINE_VIEW> expandConsume = dbcontext.LG_QPROD_CONSUME_VIEW(GlobalVariables.Lgsetref, orderItem.ITEMREF, currQprodord.AMOUNT, currQprodord.EXPAND).ToList();
            List<QPROD_LINE_VIEW> consume = new List<QPROD_LINE_VIEW>();

            foreach (QPROD_LINE_VIEW qprodConsume in expandConsume)
            {
                QPROD_LINE_VIEW c = consume.SingleOrDefault(p => p.ITEMREF == qprodConsume.ITEMREF);
                if (c == null)
                    consume.Add(qprodConsume);
                else
                    c.UNITAMOUNT += ((qprodConsume.UNITAMOUNT * qprodConsume.CONVFACT2 / qprodConsume.CONVFACT1) * c.CONVFACT1 / c.CONVFACT2);
            }

            consume.ForEach(p => p.AMOUNT = (double)p.UNITAMOUNT * currQprodord.AMOUNT);

            detailForm.ConsumeLineDataSource = consume;

            List<QPROD_LINE_VIEW> expandWaste = dbcontext.LG_QPROD_WASTE_VIEW(GlobalVariables.Lgsetref, orderItem.ITEMREF, currQprodord.AMOUNT, currQprodord.EXPAND).ToList();
            List<QPROD_LINE_VIEW> waste = new List<QPROD_LINE_VIEW>();

            foreach (QPROD_LINE_VIEW qprodWaste in expandWaste)
            {
                QPROD_LINE_VIEW w = waste.SingleOrDefault(p => p.ITEMREF == qprodWaste.ITEMREF);
                if (w == null)
                    waste.Add(qprodWaste);
                else
                    w.UNITAMOUNT += ((qprodWaste.UNITAMOUNT * qprodWaste.CONVFACT2 / qprodWaste.CONVFACT1) * w.CONVFACT1 / w.CONVFACT2);
            }

            waste.ForEach(p => p.AMOUNT = (double)p.UNITAMOUNT * currQprodord.AMOUNT * (double)p.LOSTFACTOR / 100);

            detailForm.WasteLineDataSource = waste;

            detailForm.WhouseLock = detailForm.ConsumeLineDataSource.Any() || detailForm.WasteLineDataSource.Any();

        }

        /// <summary>
        /// Lets the user add or drop consume items by multi-select, with the existing lines
        /// preselected by item ref and unit set. In read-only mode the list is only shown.
        /// </summary>
        private void consumeItemSelection(bool pIsReadOnly)
        {
            StringBuilder sb = new StringBuilder();

            // Hata Kontorolu...
            if (currQprodord.BRANCH == null)
            {
                sb.AppendLine(MessageResources.the_branch_field_must_be_selected);
            }
            if (currQprodord.SOURCEINDEX == null)
            {
                sb.AppendLine(MessageResources.the_warehouse_field_must_be_selected);
            }

            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString(), TitleResources.select_consumables);
                return;
            }

            ItemSelectionManager man = new ItemSelectionManager(currQprodord.SOURCEINDEX.Value, "ITM.CARDTYPE IN (10,11)");
            var selectedItems = man.ShowMultiSelect<QPROD_LINE_VIEW>(pIsReadOnly, detailForm.ConsumeLineDataSource.ToList(),
                                                                     (p, q) => p.LOGICALREF == q.ITEMREF && p.UNITSETREF == q.USREF,
                                                                     (p, q) => false);

            // Null means the dialog was cancelled; read-only mode never changes the lines.
            if (selectedItems == null || pIsReadOnly)
                return;

            IList<QPROD_LINE_VIEW> consume = detailForm.ConsumeLineDataSource;

            // Anonymous types compare by value, so Except diffs (ITEMREF, USREF) pairs. adding
            // holds pairs that were selected but are not present, and removing holds pairs that
            // are present but were not selected.
            var lineKeys = consume.Select(p => new { ITEMREF = p.ITEMREF, USREF = p.USREF });
            var selectedKeys = selectedItems.Select(p => new { ITEMREF = p.LOGICALREF, USREF = p.UNITSETREF });

            // Both queries are lazy. Except reads its second sequence in full on first use, so
            // adding to consume while walking adding does not disturb it.
            var adding = selectedKeys.Except(lineKeys);
            var removing = lineKeys.Except(selectedKeys);

            foreach (var add in adding)
            {
                LG_ITEMS_VIEW item = selectedItems.First(p => p.LOGICALREF == add.ITEMREF && p.UNITSETREF == add.USREF);
                // A hand-added line has no UNITAMOUNT and defaults to the amount still to produce.
                // Example: AMOUNT 100 and ProducedAmount 40 give 60.
                consume.Add(new QPROD_LINE_VIEW()
                {
                    AMOUNT = (currQprodord.AMOUNT - detailForm.ProducedAmount),
                    CARDTYPE = null,
                    CONVFACT1 = item.CONVFACT1,
                    CONVFACT2 = item.CONVFACT2,
                    ITEMREF = item.LOGICALREF,
                    ITEMCODE = item.CODE,
                    ITEMNAME = item.NAME,
                    PMAINCREF = currQprodord.ITEMREF,
                    MAINCREF = currQprodord.ITEMREF,
                    TRCODE = (short)Trcodes.Sarf,
                    UNITAMOUNT = null,
                    UNITCODE = item.UNITCODE,
                    USREF = item.UNITSETREF,
                    UOMREF = item.UOMREF,
                    STAMOUNT = null
                });
            }

            // Removal targets are collected first because removing streams over consume, and
            // removing items from consume during that walk would break the enumeration.
            List<QPROD_LINE_VIEW> removed = new List<QPROD_LINE_VIEW>();
            foreach (var remove in removing)
            {
                QPROD_LINE_VIEW item = consume.First(p => p.ITEMREF == remove.ITEMREF && p.USREF == remove.USREF);
                removed.Add(item);
            }

            foreach (var remove in removed)
            {
                // Barcodes are keyed by item only, so this empties the list for every unit set of
                // that item.
                if (consumeBarcodes.ContainsKey(remove.ITEMREF))
                    consumeBarcodes[remove.ITEMREF].Clear();

                consume.Remove(remove);
            }

            detailForm.ConsumeLineDataSource = consume;
            detailForm.WhouseLock = detailForm.ConsumeLineDataSource.Any() || detailForm.WasteLineDataSource.Any();
        }

        /// <summary>
        /// Mirror of consumeItemSelection for waste lines; new lines get the Fire transaction code.
        /// </summary>
        private void wasteItemsSelection(bool pIsReadOnly)
        {
            StringBuilder sb = new StringBuilder();

            // Hata Kontrolu...
            if (currQprodord.BRANCH == null)
            {
                sb.AppendLine(MessageResources.the_branch_field_must_be_selected);
            }
            if (currQprodord.SOURCEINDEX == null)
            {
                sb.AppendLine(MessageResources.the_warehouse_field_must_be_selected);
            }

            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString(), TitleResources.select_waste_item);
                return;
            }

            ItemSelectionManager man = new ItemSelectionManager(currQprodord.SOURCEINDEX.Value, "ITM.CARDTYPE IN (10,11)");
            var selectedItems = man.ShowMultiSelect<QPROD_LINE_VIEW>(pIsReadOnly, detailForm.WasteLineDataSource.ToList(),
                                                                     (pItemView, pQprodView) => pItemView.LOGICALREF == pQprodView.ITEMREF && pItemView.UNITSETREF == pQprodView.USREF,
                                                                     (pItemView, pQprodView) => false);

            if (selectedItems == null || pIsReadOnly)
                return;

            IList<QPROD_LINE_VIEW> waste = detailForm.WasteLineDataSource;

            var lineKeys = waste.Select(p => new { ITEMREF = p.ITEMREF, USREF = p.USREF });
            var selectedKeys = selectedItems.Select(p => new { ITEMREF = p.LOGICALREF, USREF = p.UNITSETREF });

            var adding = selectedKeys.Except(lineKeys);
            var removing = lineKeys.Except(selectedKeys);

            foreach (var add in adding)
            {
                LG_ITEMS_VIEW item = selectedItems.First(p => p.LOGICALREF == add.ITEMREF && p.UNITSETREF == add.USREF);
                waste.Add(new QPROD_LINE_VIEW()
                {
                    AMOUNT = (currQprodord.AMOUNT - detailForm.ProducedAmount),
                    CARDTYPE = null,
                    CONVFACT1 = item.CONVFACT1,
                    CONVFACT2 = item.CONVFACT2,
                    ITEMREF = item.LOGICALREF,
                    ITEMCODE = item.CODE,
                    ITEMNAME = item.NAME,
                    PMAINCREF = currQprodord.ITEMREF,
                    MAINCREF = currQprodord.ITEMREF,
                    TRCODE = (short)Trcodes.Fire,
                    UNITAMOUNT = null,
                    UNITCODE = item.UNITCODE,
                    USREF = item.UNITSETREF,
                    UOMREF = item.UOMREF,
                    STAMOUNT = null
                });
            }

            List<QPROD_LINE_VIEW> removed = new List<QPROD_LINE_VIEW>();
            foreach (var remove in removing)
            {
                QPROD_LINE_VIEW item = waste.First(p => p.ITEMREF == remove.ITEMREF && p.USREF == remove.USREF);
                removed.Add(item);
            }

            foreach (var remove in removed)
            {
                if (wasteBarcodes.ContainsKey(remove.ITEMREF))
                    wasteBarcodes[remove.ITEMREF].Clear();

                waste.Remove(remove);
            }

            detailForm.WasteLineDataSource = waste;
            detailForm.WhouseLock = detailForm.ConsumeLineDataSource.Any() || detailForm.WasteLineDataSource.Any();
        }

        /// <summary>
        /// Picks barcodes automatically for consume lines whose planned amount differs from what
        /// barcodes already cover, then shows them and saves.
        /// </summary>
        private void calcConsume()
        {
            // Both sides are rounded to 8 decimals, so float noise does not mark a covered line as
            // open; a null STAMOUNT counts as 0.
            IEnumerable<QPROD_LINE_VIEW> notCalculatedItems = detailForm.ConsumeLineDataSource.Where(p => Math.Round(p.AMOUNT, 8, MidpointRounding.AwayFromZero) != Math.Round(p.STAMOUNT ?? 0, 8, MidpointRounding.AwayFromZero));

            foreach (QPROD_LINE_VIEW clv in notCalculatedItems)
            {
                // When UNITAMOUNT exists, the need is measured against what has been produced;
                // otherwise it is measured against the planned amount. Example: UNITAMOUNT 0.5,
                // ProducedAmount 40 and STAMOUNT 5 give 0.5*40-5 = 15. A hand line with AMOUNT 60
                // and STAMOUNT 20 gives 40.
                double amount = Math.Round(clv.UNITAMOUNT != null ? ((double)clv.UNITAMOUNT * detailForm.ProducedAmount - (clv.STAMOUNT ?? 0)) : (clv.AMOUNT - (clv.STAMOUNT ?? 0)), 8, MidpointRounding.AwayFromZero);
                // Zero or negative needs are skipped, so a line already covered beyond its need
                // gets nothing here.
                if (amount > 0)
                {
                    // BRANCH.Value and SOURCEINDEX.Value throw if either is null; validate runs
                    // only later, inside save.
                    List<QPROD_BARCODE_VIEW> barcodes = dbcontext.PRO_QPROD_CALC_BARCODE_LIST(GlobalVariables.Lgsetref, currQprodord.BRANCH.Value, currQprodord.SOURCEINDEX.Value,
                                                                                              clv.ITEMREF, clv.USREF, clv.UOMREF, clv.CONVFACT1, clv.CONVFACT2, amount, CultureInfo.DefaultThreadCurrentCulture.Name).ToList();
                    // New barcodes start with INSAMOUNT equal to STAMOUNT, which is what
                    // prepareConsumeStlines will write.
                    barcodes.ForEach(p => p.INSAMOUNT = p.STAMOUNT);

                    // This appends rather than replaces, so barcodes picked earlier for the item
                    // stay.
                    if (!consumeBarcodes.ContainsKey(clv.ITEMREF))
                        consumeBarcodes.Add(clv.ITEMREF, barcodes);
                    else
                        consumeBarcodes[clv.ITEMREF].AddRange(barcodes);

                    // STAMOUNT grows by the sum of the returned barcodes' STAMOUNT.
                    clv.STAMOUNT = (clv.STAMOUNT ?? 0) + barcodes.Sum(p => p.STAMOUNT);
                }
            }

            // The barcodes are shown as an info form, then saved without completing or closing. If
            // validate refuses that save, the picks stay in memory only.
            showAllConsumeBarcodes(true);
            save(false, false);
        }

        private void calcWaste()
        {
            IEnumerable<QPROD_LINE_VIEW> notCalculatedItems = detailForm.WasteLineDataSource.Where(p => Math.Round(p.AMOUNT, 8, MidpointRounding.AwayFromZero) != Math.Round(p.STAMOUNT ?? 0, 8, MidpointRounding.AwayFromZero));

            foreach (QPROD_LINE_VIEW wlv in notCalculatedItems)
            {
                // The waste need applies LOSTFACTOR as a percentage. Example: UNITAMOUNT 2,
                // ProducedAmount 40, LOSTFACTOR 10 and STAMOUNT 3 give 2*40*10/100-3 = 5.
                double amount = Math.Round(wlv.UNITAMOUNT != null ? (((double)wlv.UNITAMOUNT * detailForm.ProducedAmount * (double)wlv.LOSTFACTOR / 100) - (wlv.STAMOUNT ?? 0)) : (wlv.AMOUNT - (wlv.STAMOUNT ?? 0)), 8, MidpointRounding.AwayFromZero);
                if (amount > 0)
                {
                    List<QPROD_BARCODE_VIEW> barcodes = dbcontext.PRO_QPROD_CALC_BARCODE_LIST(GlobalVariables.Lgsetref, currQprodord.BRANCH.Value, currQprodord.SOURCEINDEX.Value,
                                                                                              wlv.ITEMREF, wlv.USREF, wlv.UOMREF, wlv.CONVFACT1, wlv.CONVFACT2, amount, CultureInfo.DefaultThreadCurrentCulture.Name).ToList();
                    barcodes.ForEach(p => p.INSAMOUNT = p.STAMOUNT);

                    if (!wasteBarcodes.ContainsKey(wlv.ITEMREF))
                        wasteBarcodes.Add(wlv.ITEMREF, barcodes);
                    else
                        wasteBarcodes[wlv.ITEMREF].AddRange(barcodes);

                    wlv.STAMOUNT = (wlv.STAMOUNT ?? 0) + barcodes.Sum(p => p.STAMOUNT);
                }

            }

            showAllWasteBarcodes(true);
            save(false, false);
        }

        /// <summary>
        /// With no selected line, all consume barcodes are shown. With a line selected, its own
        /// list is shown, editable only in ChooseBarcode mode.
        /// </summary>
        private void showConsumeBarcodes()
        {
            if (detailForm.SelectedConsumeLine == null)
            {
                showAllConsumeBarcodes(false);
            }
            else
            {
                // Per-line barcodes are editable only when the order was opened as ChooseBarcode,
                // that is with STATUS 9.
                if (detailForm.ProcessType == ProcessTypes.ChooseBarcode)
                    showConsumeBarcodes(true);
                else
                    showConsumeBarcodes(false);
            }
        }

        /// <summary>
        /// Flattens every consume list into one list, counting first so the list is allocated once.
        /// </summary>
        private void showAllConsumeBarcodes(bool pInfoForm)
        {
            int cnt = 0;
            foreach (List<QPROD_BARCODE_VIEW> barcodeList in consumeBarcodes.Values)
            {
                cnt += barcodeList.Count;
            }

            List<QPROD_BARCODE_VIEW> allBarcodes = new List<QPROD_BARCODE_VIEW>(cnt);
            foreach (List<QPROD_BARCODE_VIEW> barcodeList in consumeBarcodes.Values)
            {
                allBarcodes.AddRange(barcodeList);
            }

            // Every INSAMOUNT is reset to STAMOUNT before display, so the next save writes
            // STAMOUNT for these barcodes.
            foreach (QPROD_BARCODE_VIEW pbv in allBarcodes)
            {
                pbv.INSAMOUNT = pbv.STAMOUNT;
            }

            QuickProductionBarcodeListManager man = new QuickProductionBarcodeListManager(allBarcodes);
            // The list is editable only in ChooseBarcode mode; pInfoForm is true when the call
            // comes from calcConsume.
            man.Show(detailForm.ProcessType == ProcessTypes.ChooseBarcode, true, pInfoForm);
            saveConsumeBarcode = man.SaveInfo;
            detailForm.ConsumeBarcodesChanged = false;
        }

        /// <summary>
        /// Edits or shows the barcodes of the selected consume line. An empty list is created
        /// first, so the dialogs always receive one.
        /// </summary>
        private void showConsumeBarcodes(bool pIsEditable)
        {
            int itemRef = detailForm.SelectedConsumeLine.ITEMREF;
            double amount = detailForm.SelectedConsumeLine.AMOUNT;
            int uomRef = detailForm.SelectedConsumeLine.UOMREF;
            double convFact1 = detailForm.SelectedConsumeLine.CONVFACT1;
            double convFact2 = detailForm.SelectedConsumeLine.CONVFACT2;

            if (!consumeBarcodes.ContainsKey(itemRef))
                consumeBarcodes.Add(itemRef, new List<QPROD_BARCODE_VIEW>());

            if (pIsEditable)
            {
                // The editable dialog gets the branch, the warehouse, the unit data, the planned
                // amount, the current list and amountSurpassDuringBarcodeSelection. BRANCH and
                // SOURCEINDEX are cast from nullable, which throws when either is null.
                QuickProductionBarcodeListManager man = new QuickProductionBarcodeListManager((short)currQprodord.BRANCH, (short)currQprodord.SOURCEINDEX, itemRef, uomRef, convFact1, convFact2, amount, consumeBarcodes[itemRef], amountSurpassDuringBarcodeSelection);
                IList<QPROD_BARCODE_VIEW> resultBarcodes = man.Show(false, false);
                saveConsumeBarcode = man.SaveInfo;

                // A null result means the dialog was cancelled; the list and STAMOUNT stay as they
                // were.
                if (resultBarcodes != null)
                {
                    consumeBarcodes[itemRef] = resultBarcodes.ToList();
                    // Single throws if two consume lines share this ITEMREF, as lines with
                    // different unit sets of one item would.
                    QPROD_LINE_VIEW consumeline = detailForm.ConsumeLineDataSource.Single(pCl => pCl.ITEMREF == itemRef);
                    // Each barcode amount is converted into the line's unit: INSAMOUNT 2 with
                    // CONVFACT1 1 and CONVFACT2 12, on a line with 1 and 1, counts 2*12/1*1/1 =
                    // 24.
                    consumeline.STAMOUNT = resultBarcodes.Sum(pCb => (pCb.INSAMOUNT ?? 0) * pCb.CONVFACT2 / pCb.CONVFACT1 * consumeline.CONVFACT1 / consumeline.CONVFACT2);
                    detailForm.ConsumeBarcodesChanged = true;
                }

                // This saves even after a cancel, so any earlier in-memory changes are written
                // too.
                save(false, false);
            }
            else
            {
                // Read-only view of the line's list; nothing changes.
                QuickProductionBarcodeListManager man = new QuickProductionBarcodeListManager(consumeBarcodes[itemRef]);
                man.Show(true, false);
                detailForm.ConsumeBarcodesChanged = false;
            }
        }

        /// <summary>
        /// Same rule as showConsumeBarcodes, written as a single call.
        /// </summary>
        private void showWasteBarcodes()
        {
            if (detailForm.SelectedWasteLine == null)
            {
                showAllWasteBarcodes(false);
            }
            else
            {
                showWasteBarcodes(detailForm.ProcessType == ProcessTypes.ChooseBarcode);
            }
        }

        private void showAllWasteBarcodes(bool pInfoForm)
        {
            // The sum of the list counts sizes the combined list once; every INSAMOUNT is then
            // reset to STAMOUNT, as for consume.
            List<QPROD_BARCODE_VIEW> allBarcodes = new List<QPROD_BARCODE_VIEW>(wasteBarcodes.Values.Sum(pBarcodeList => pBarcodeList.Count));

            foreach (List<QPROD_BARCODE_VIEW> barcodeList in wasteBarcodes.Values)
            {
                allBarcodes.AddRange(barcodeList);
            }

            foreach (QPROD_BARCODE_VIEW pbv in allBarcodes)
            {
                pbv.INSAMOUNT = pbv.STAMOUNT;
            }

            QuickProductionBarcodeListManager man = new QuickProductionBarcodeListManager(allBarcodes);
            man.Show(detailForm.ProcessType == ProcessTypes.ChooseBarcode, true, pInfoForm);
            saveWasteBarcode = man.SaveInfo;
            detailForm.WasteBarcodesChanged = false;
        }

        /// <summary>
        /// Waste counterpart of showConsumeBarcodes(bool); the conversion and the Single lookup
        /// follow the same rules.
        /// </summary>
        private void showWasteBarcodes(bool pIsEditable)
        {
            int itemRef = detailForm.SelectedWasteLine.ITEMREF;
            double amount = detailForm.SelectedWasteLine.AMOUNT;
            int uomRef = detailForm.SelectedWasteLine.UOMREF;
            double convFact1 = detailForm.SelectedWasteLine.CONVFACT1;
            double convFact2 = detailForm.SelectedWasteLine.CONVFACT2;

            if (!wasteBarcodes.ContainsKey(itemRef))
                wasteBarcodes.Add(itemRef, new List<QPROD_BARCODE_VIEW>());


            if (pIsEditable)
            {
                QuickProductionBarcodeListManager man = new QuickProductionBarcodeListManager((short)currQprodord.BRANCH, (short)currQprodord.SOURCEINDEX, itemRef, uomRef, convFact1, convFact2, amount, wasteBarcodes[itemRef], amountSurpassDuringBarcodeSelection);
                saveWasteBarcode = man.SaveInfo;
                IList<QPROD_BARCODE_VIEW> resultBarcodes = man.Show(false, false);

                if (resultBarcodes != null)
                {
                    wasteBarcodes[itemRef] = resultBarcodes.ToList();
                    QPROD_LINE_VIEW wasteline = detailForm.WasteLineDataSource.Single(pWl => pWl.ITEMREF == itemRef);
                    wasteline.STAMOUNT = resultBarcodes.Sum(pWb => (pWb.INSAMOUNT ?? 0) * pWb.CONVFACT2 / pWb.CONVFACT1 * wasteline.CONVFACT1 / wasteline.CONVFACT2);
                    detailForm.WasteBarcodesChanged = true;
                }

                save(false, false);
            }
            else
            {
                QuickProductionBarcodeListManager man = new QuickProductionBarcodeListManager(wasteBarcodes[itemRef]);
                man.Show(true, false);
                detailForm.WasteBarcodesChanged = false;
            }

        }

        /// <summary>
        /// Lists the barcodes read for the produced item. It does nothing when no item is set and
        /// is read-only in View mode. It is virtual, so a subclass can override it.
        /// </summary>
        protected virtual void showProductionBarcodes()
        {
            bool isReadOnly = detailForm.ProcessType == ProcessTypes.View;

            if (detailForm.CurrItem != null)
            {
                QuickProductionReadBarcodeListManager man = new QuickProductionReadBarcodeListManager(currQprodord.LOGICALREF);
                man.Show(isReadOnly);
            }
        }

        /// <summary>
        /// Reloads everything through getData; see the notes there on what gets replaced.
        /// </summary>
        private void refresh()
        {
            getData();
        }

        /// <summary>
        /// pComplete asks for completion after saving, and pClose also syncs the terminals and
        /// closes the form. The steps run in a fixed order: validate, stage rows in dbcontext,
        /// SaveChanges, then stock lines in stlContext.
        /// </summary>
        private void save(bool pComplete, bool pClose)
        {
            if (!validate())
                return;
            // Terminal links are rebuilt only on closing saves; saves from the barcode handlers
            // leave them as they are.
            if (pClose)
            {
                prepareTerminals();
            }
            // The three prepare steps only stage changes in dbcontext; nothing is written until
            // the SaveChanges below.
            prepareConsumeLines(dbcontext);
            prepareWasteLines(dbcontext);
            prepareLinkLines(dbcontext);

            int rowAffected = 0;
            try
            {
                // This save must succeed before stock lines are prepared, because
                // prepareConsumeStlines and prepareWasteStlines query QPRODLINE rows to fill
                // QPRODLINEREF.
                rowAffected = dbcontext.SaveChanges();
            }
            catch
            {
                // On failure the staged changes stay tracked in dbcontext, and the next
                // SaveChanges tries them again.
                ApplicationForm.ShowErrorMessage(MessageResources.the_save_operation_failed, TitleResources.error);
                return;
            }

            // A fresh context tracks the STLINE rows loaded for comparison, so its deletions and
            // its SaveChanges touch only stock lines.
            EntityModelContainer stlContext = new EntityModelContainer();
            prepareConsumeStlines(stlContext);
            prepareWasteStlines(stlContext);

            bool isError = false;

            try
            {
                // Inserts and updates go through stored procedures, each returning one nullable
                // bool. A false result marks isError but does not stop the rest, and First().Value
                // throws if a procedure returns no row or a null.
                addConsumeStlines.ForEach(pStl =>
                {
                    bool value = stlContext.PRO_QPROD_STLINE_INSERT(GlobalVariables.Lgsetref, pStl.QPRODREF, pStl.QPRODLINEREF, pStl.TRCODE, pStl.BARCODEKIND, pStl.BARCODETYPE, pStl.BARCODEREF, pStl.SLREF, pStl.UNITBARCODEREF, pStl.ITEMREF, pStl.USREF, pStl.UOMREF, pStl.CONVFACT1, pStl.CONVFACT2, pStl.AMOUNT, pStl.USERREF, pStl.BRANCH, pStl.SOURCEINDEX).First().Value;
                    isError = isError || !value;
                });

                editConsumeStlines.ForEach(stl =>
                {
                    bool value = stlContext.PRO_QPROD_STLINE_UPDATE(GlobalVariables.Lgsetref, stl.LOGICALREF, stl.AMOUNT, stl.USERREF).First().Value;
                    isError = isError || !value;
                });

                // Deletions are staged on entities tracked by stlContext and written by the
                // SaveChanges below, after all the procedure calls.
                delConsumeStlines.ForEach(stl =>
                {
                    stlContext.Entry(stl).State = EntityState.Deleted;
                });

                addWasteStlines.ForEach(stl =>
                {
                    bool value = stlContext.PRO_QPROD_STLINE_INSERT(GlobalVariables.Lgsetref, stl.QPRODREF, stl.QPRODLINEREF, stl.TRCODE, stl.BARCODEKIND, stl.BARCODETYPE, stl.BARCODEREF, stl.SLREF, stl.UNITBARCODEREF, stl.ITEMREF, stl.USREF, stl.UOMREF, stl.CONVFACT1, stl.CONVFACT2, stl.AMOUNT, stl.USERREF, stl.BRANCH, stl.SOURCEINDEX).First().Value;
                    isError = isError || !value;
                });

                editWasteStlines.ForEach(stl =>
                {
                    bool value = stlContext.PRO_QPROD_STLINE_UPDATE(GlobalVariables.Lgsetref, stl.LOGICALREF, stl.AMOUNT, stl.USERREF).First().Value;
                    isError = isError || !value;
                });

                delWasteStlines.ForEach(stl =>
                {
                    stlContext.Entry(stl).State = EntityState.Deleted;
                });

                // One SaveChanges writes all the staged deletions for consume and waste together.
                stlContext.SaveChanges();
            }
            catch
            {
                // This runs after any procedure calls already made, and this code does not roll
                // them back.
                ApplicationForm.ShowErrorMessage(MessageResources.failed_to_transaction_save_barcodes, TitleResources.error);
            }
            finally
            {
                stlContext.Dispose();
            }

            if (isError)
                ApplicationForm.ShowWarningMessage(String.Format(MessageResources.after_the_selection_process_the_barcodes_that_have_been_see_transaction_have_been_removed_from_the_registration_list_0_repeat_the_selection_process_to_add_a_new_barcode_instead_of_the_one_that_was_removed, Environment.NewLine), TitleResources.warning);

            if (pComplete)
            {
                // When order parameter 31 has value 0, the check is skipped. Otherwise the
                // database function decides, and a null answer counts as incomplete.
                bool consumeWasteEqualtyCheck = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 31).VALUE) == 0 ? true :
                                                dbcontext.IS_QPROD_CONSUME_WASTE_COMPLETE(currQprodord.LOGICALREF).First() ?? false;
                if (!consumeWasteEqualtyCheck)
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.this_transaction_cannot_take_place_without_matching_the_amounts_of_consumables_and_waste_in_the_order_and_the_amounts_read_one_on_one, TitleResources.complete);
                }
                else
                {
                    // Completion sets STATUS 2, a status that validateTransfer accepts, and writes
                    // it with its own SaveChanges.
                    currQprodord.STATUS = 2;
                    dbcontext.SaveChanges();
                    raiseSomethingChanged();
                }
            }

            if (pClose)
                detailForm.Close();
            // rowAffected counts only the first save, so a save that changed only stock lines
            // raises no change event here.
            if (rowAffected > 0)
            {
                raiseSomethingChanged();
            }
        }

        /// <summary>
        /// Collects every problem into one message instead of stopping at the first, then returns
        /// false after showing it.
        /// </summary>
        private bool validate()
        {
            StringBuilder sb = new StringBuilder();
            if (string.IsNullOrEmpty(currQprodord.FICHENO))
            {
                sb.AppendLine(MessageResources.order_number_cannot_be_empty);
            }

            if (!currQprodord.BRANCH.HasValue)
            {
                sb.AppendLine(MessageResources.the_branch_field_must_be_selected);
            }

            if (!currQprodord.SOURCEINDEX.HasValue)
            {
                sb.AppendLine(MessageResources.the_warehouse_field_must_be_selected);
            }

            // The 20-character limit is checked only for a non-empty number.
            if (!String.IsNullOrEmpty(currQprodord.FICHENO) && currQprodord.FICHENO.Length > 20)
            {
                sb.AppendLine(MessageResources.order_number_cannot_be_longer_than_20_characters);
            }
            // The uniqueness check ignores the order's own row by LOGICALREF. It runs as a query
            // on every save, including the saves made by the barcode handlers.
            if (dbcontext.QPRODORD.FirstOrDefault(p => p.FICHENO == currQprodord.FICHENO && p.LOGICALREF != currQprodord.LOGICALREF) != null)
            {
                sb.AppendLine(MessageResources.order_number_already_exists);
            }
            // An ITEMREF of 0 means no item has been chosen.
            if (currQprodord.ITEMREF == 0)
            {
                sb.AppendLine(MessageResources.the_choice_of_item_to_be_produced_must_be_made);
            }
            if (currQprodord.AMOUNT <= 0)
            {
                sb.Append(MessageResources.the_amount_of_item_to_be_produced_must_be_greater_than_zero);
            }
            // A null list skips its check, and an empty list passes.
            if (detailForm.ConsumeLineDataSource != null)
            {
                if (detailForm.ConsumeLineDataSource.Any(p => p.AMOUNT <= 0))
                {
                    sb.AppendLine(MessageResources.quantities_in_consumable_lines_must_be_greater_than_zero);
                }
            }
            if (detailForm.WasteLineDataSource != null)
            {
                if (detailForm.WasteLineDataSource.Any(p => p.AMOUNT <= 0))
                {
                    sb.AppendLine(MessageResources.the_amounts_contained_in_the_waste_lines_must_be_greater_than_zero);
                }
            }
            // Terminals are required on every save, including the saves that calcConsume and the
            // barcode dialogs trigger.
            if (!detailForm.SelectedTerminals.Any())
            {
                sb.AppendLine(MessageResources.terminal_must_be_selected);
            }
            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString(), TitleResources.save);
                return false;
            }

            // Faturanın hangi yılda olduğunu bildiren uyarıyı verir.
            if (currQprodord.DATE_.Year != GlobalVariables.Year)
                if (!ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.the_date_is_not_within_the_transaction_year_0_Do_you_want_to_continue_the_transaction, Environment.NewLine), TitleResources.save))
                    return false;

            // Reached only when all checks pass and any date outside the working year has been
            // confirmed.
            return true;
        }

        /// <summary>
        /// Syncs QPRODORD_TERMINAL with the form. Entries of SelectedTerminals are used as indexes
        /// into TerminalDataSource, not as terminal references.
        /// </summary>
        private void prepareTerminals()
        {
            TERMINAL[] terminals = detailForm.TerminalDataSource.ToArray();

            // The links are copied with ToList first, because Remove on the DbSet can also drop a
            // link from the navigation collection being walked.
            foreach (QPRODORD_TERMINAL qprodordTerminal in currQprodord.QPRODORD_TERMINAL.ToList())
            {
                bool add = false;
                foreach (int index in detailForm.SelectedTerminals)
                {
                    if (terminals[index].LOGICALREF == qprodordTerminal.TERMINALREF)
                    {
                        add = true;
                        break;
                    }
                }
                if (!add)
                {
                    dbcontext.QPRODORD_TERMINAL.Remove(qprodordTerminal);
                    dbcontext.SetModified(currQprodord);
                }
            }

            // Adds only terminals that have no link yet; existing links stay untouched.
            foreach (int index in detailForm.SelectedTerminals)
            {
                int terminalref = terminals[index].LOGICALREF;
                QPRODORD_TERMINAL qprodordTerminal = currQprodord.QPRODORD_TERMINAL.FirstOrDefault(p => p.TERMINALREF == terminalref);
                if (qprodordTerminal == null)
                {
                    qprodordTerminal = new QPRODORD_TERMINAL { TERMINALREF = terminalref };
                    currQprodord.QPRODORD_TERMINAL.Add(qprodordTerminal);
                    dbcontext.SetModified(currQprodord);
                }
            }

        }

        /// <summary>
        /// Reconciles the stored consume lines with the form's list by item and unit. Matched rows
        /// are updated, unmatched form lines become new QPRODLINE rows, and stored rows left
        /// unmatched are deleted.
        /// </summary>
        private void prepareConsumeLines(EntityModelContainer pDbContext)
        {
            // removing starts as every stored consume line of the order. Each match is taken out,
            // so what remains at the end is deleted.
            List<QPRODLINE> removing = pDbContext.QPRODLINE.Where(p => p.QPRODREF == currQprodord.LOGICALREF && p.TRCODE == (short)Trcodes.Sarf).ToList();

            if (detailForm.ConsumeLineDataSource != null)
            {
                foreach (QPROD_LINE_VIEW line in detailForm.ConsumeLineDataSource)
                {
                    QPRODLINE qprodline = removing.FirstOrDefault(pS => pS.ITEMREF == line.ITEMREF && pS.UOMREF == line.UOMREF);

                    if (qprodline == null)
                    {
                        // A line added by an earlier prepare call that has not yet reached the
                        // database is found here in the order's collection and reused instead of
                        // being added twice.
                        qprodline = currQprodord.QPRODLINE.FirstOrDefault(s => s.ITEMREF == line.ITEMREF && s.UOMREF == line.UOMREF && s.TRCODE == (short)Trcodes.Sarf);
                        if (qprodline == null)
                        {
                            qprodline = new QPRODLINE { TRCODE = (short)Trcodes.Sarf, PROCESSDATE = DateTime.Now, LGSETREF = GlobalVariables.Lgsetref };
                            currQprodord.QPRODLINE.Add(qprodline);
                            pDbContext.SetModified(currQprodord);
                        }
                    }
                    else
                    {
                        removing.Remove(qprodline);
                    }


                    // These casts from nullable rely on validate having already required both
                    // values.
                    qprodline.BRANCH = (short)currQprodord.BRANCH;
                    qprodline.SOURCEINDEX = (short)currQprodord.SOURCEINDEX;
                    qprodline.AMOUNT = line.AMOUNT;
                    qprodline.UNITAMOUNT = line.UNITAMOUNT;
                    qprodline.ITEMREF = line.ITEMREF;
                    qprodline.USREF = line.USREF;
                    qprodline.UOMREF = line.UOMREF;
                    qprodline.CONVFACT1 = line.CONVFACT1;
                    qprodline.CONVFACT2 = line.CONVFACT2;

                    qprodline.LOSTFACTOR = line.LOSTFACTOR;

                    if (pDbContext.Entry(qprodline).State == EntityState.Modified)
                        pDbContext.SetModified(currQprodord);
                }


                // Deletion happens only when the form list is not null; a null list leaves the
                // stored lines in place.
                foreach (QPRODLINE line in removing)
                {
                    pDbContext.Entry(line).State = EntityState.Deleted;
                    pDbContext.SetModified(currQprodord);
                }
            }

        }

        /// <summary>
        /// Waste counterpart of prepareConsumeLines, matching stored Fire lines by item and unit.
        /// </summary>
        private void prepareWasteLines(EntityModelContainer pDbContext)
        {
            List<QPRODLINE> removing = pDbContext.QPRODLINE.Where(li => li.QPRODREF == currQprodord.LOGICALREF && li.TRCODE == (short)Trcodes.Fire).ToList();

            if (detailForm.WasteLineDataSource != null)
            {
                foreach (QPROD_LINE_VIEW line in detailForm.WasteLineDataSource)
                {
                    QPRODLINE qprodline = removing.FirstOrDefault(s => s.ITEMREF == line.ITEMREF && s.UOMREF == line.UOMREF);

                    if (qprodline == null)
                    {
                        qprodline = currQprodord.QPRODLINE.FirstOrDefault(s => s.ITEMREF == line.ITEMREF && s.UOMREF == line.UOMREF && s.TRCODE == (short)Trcodes.Fire);
                        if (qprodline == null)
                        {
                            qprodline = new QPRODLINE { TRCODE = (short)Trcodes.Fire, PROCESSDATE = DateTime.Now, LGSETREF = GlobalVariables.Lgsetref };
                            currQprodord.QPRODLINE.Add(qprodline);
                            pDbContext.SetModified(currQprodord);
                        }
                    }
                    else
                    {
                        removing.Remove(qprodline);
                    }

                    qprodline.BRANCH = (short)currQprodord.BRANCH;
                    qprodline.SOURCEINDEX = (short)currQprodord.SOURCEINDEX;
                    qprodline.AMOUNT = line.AMOUNT;
                    qprodline.UNITAMOUNT = line.UNITAMOUNT;
                    qprodline.ITEMREF = line.ITEMREF;
                    qprodline.USREF = line.USREF;
                    qprodline.UOMREF = line.UOMREF;
                    qprodline.CONVFACT1 = line.CONVFACT1;
                    qprodline.CONVFACT2 = line.CONVFACT2;
                    qprodline.LOSTFACTOR = line.LOSTFACTOR;

                    if (pDbContext.Entry(qprodline).State == EntityState.Modified)
                        pDbContext.SetModified(currQprodord);
                }

                foreach (QPRODLINE line in removing)
                {
                    pDbContext.Entry(line).State = EntityState.Deleted;
                    pDbContext.SetModified(currQprodord);
                }
            }


        }

        /// <summary>
        /// This rebuilds the add, edit and delete lists on every save. The filter uses the literal
        /// 12, while new lines take Trcodes.Sarf; the two values must stay equal, or
        /// existing lines will not be matched and will be inserted again.
        /// </summary>
        private void prepareConsumeStlines(EntityModelContainer pStlContext)
        {
            // Each barcode is matched to an existing stock line of the same item by kind, barcode,
            // SL, unit barcode and unit refs. Matches leave the per-item list, and whatever
            // remains is queued for deletion.
            addConsumeStlines = new List<STLINE>();
            editConsumeStlines = new List<STLINE>();
            delConsumeStlines = new List<STLINE>();

            List<STLINE> removing = pStlContext.STLINE.Where(stl => stl.QPRODREF == currQprodord.LOGICALREF && stl.TRCODE == 12).ToList();

            if (detailForm.ConsumeLineDataSource != null)
            {
                foreach (QPROD_LINE_VIEW cl in detailForm.ConsumeLineDataSource)
                {
                    // Stored stock lines are grouped per consume line by ITEMREF only.
                    List<STLINE> stlines = removing.Where(stl => stl.ITEMREF == cl.ITEMREF).ToList();
                    foreach (QPROD_BARCODE_VIEW barcode in consumeBarcodes.ContainsKey(cl.ITEMREF) ? consumeBarcodes[cl.ITEMREF] : new List<QPROD_BARCODE_VIEW>())
                    {
                        STLINE stline = stlines.FirstOrDefault(x =>
                                                                       (int?)x.BARCODEKIND == barcode.BARCODEKIND &&
                                                                        x.BARCODEREF == barcode.BARCODEREF &&
                                                                        x.SLREF == barcode.SLREF &&
                                                                        x.UNITBARCODEREF == barcode.UNITBARCODEREF &&
                                                                        x.UOMREF == barcode.UOMREF);
                        if (stline == null)
                        {
                            // New stock lines carry IOCODE 4 and no fiche, order or terminal refs.
                            // Their AMOUNT is INSAMOUNT, so a new line never also lands in the
                            // edit list. QPRODLINEREF is read with First, which throws if the
                            // consume line is not yet stored.
                            stline = new STLINE
                            {
                                BARCODEKIND = barcode.BARCODEKIND,
                                BARCODETYPE = barcode.BARCODETYPE,
                                PROCESSDATE = DateTime.Now,
                                USERREF = GlobalVariables.Userref,
                                STFICHEREF = null,
                                TRCODE = (int)Trcodes.Sarf, //12,
                                IOCODE = 4,
                                ITEMREF = barcode.ITEMREF,
                                BARCODEREF = barcode.BARCODEREF,
                                SLREF = barcode.SLREF,
                                UNITBARCODEREF = barcode.UNITBARCODEREF,
                                USREF = barcode.USREF,
                                UOMREF = barcode.UOMREF,
                                CONVFACT1 = barcode.CONVFACT1,
                                CONVFACT2 = barcode.CONVFACT2,
                                VARIANTREF = 0,
                                CLIENTREF = null,
                                BRANCH = (short)currQprodord.BRANCH,
                                SOURCEINDEX = (short)currQprodord.SOURCEINDEX,
                                DESTBRANCH = null,
                                DESTINDEX = null,
                                ORDERFICHEREF = null,
                                ORDERLINEREF = null,
                                CNTFICHEREF = null,
                                CNTDETAILREF = null,
                                QPRODREF = currQprodord.LOGICALREF,
                                QPRODLINEREF = pStlContext.QPRODLINE.First(x => x.QPRODREF == currQprodord.LOGICALREF && x.ITEMREF == barcode.ITEMREF && x.TRCODE == (int)Trcodes.Sarf).LOGICALREF,
                                TERMINALREF = null,
                                AMOUNT = (double)barcode.INSAMOUNT
                            };
                            addConsumeStlines.Add(stline);
                        }
                        else
                        {
                            stlines.Remove(stline);
                        }

                        // For a matched line, a changed INSAMOUNT updates AMOUNT and USERREF and
                        // queues an update; equal amounts queue nothing.
                        if (stline.AMOUNT != (double)barcode.INSAMOUNT)
                        {
                            stline.AMOUNT = (double)barcode.INSAMOUNT;
                            stline.USERREF = GlobalVariables.Userref;

                            editConsumeStlines.Add(stline);
                        }
                    }

                    // Stored lines of this item that matched no barcode are queued for deletion.
                    foreach (STLINE line in stlines)
                    {
                        delConsumeStlines.Add(line);
                    }
                }
            }
        }

        /// <summary>
        /// Waste counterpart of prepareConsumeStlines.
        /// </summary>
        private void prepareWasteStlines(EntityModelContainer pStlContext)
        {

            addWasteStlines = new List<STLINE>();
            editWasteStlines = new List<STLINE>();
            delWasteStlines = new List<STLINE>();

            // The filter uses the literal 11 while new lines take Trcodes.Fire. As with consume,
            // the two values must be equal for stored lines to be matched.
            List<STLINE> removing = pStlContext.STLINE.Where(stl => stl.QPRODREF == currQprodord.LOGICALREF && stl.TRCODE == 11).ToList();

            if (detailForm.WasteLineDataSource != null)
            {
                foreach (QPROD_LINE_VIEW wl in detailForm.WasteLineDataSource)
                {
                    List<STLINE> stlines = removing.Where(stl => stl.ITEMREF == wl.ITEMREF).ToList();
                    foreach (QPROD_BARCODE_VIEW barcode in wasteBarcodes.ContainsKey(wl.ITEMREF) ? wasteBarcodes[wl.ITEMREF] : new List<QPROD_BARCODE_VIEW>())
                    {
                        STLINE stline = stlines.FirstOrDefault(x =>
                                                                        (int?)x.BARCODEKIND == barcode.BARCODEKIND &&
                                                                        x.BARCODEREF == barcode.BARCODEREF &&
                                                                        x.SLREF == barcode.SLREF &&
                                                                        x.UNITBARCODEREF == barcode.UNITBARCODEREF &&
                                                                        x.UOMREF == barcode.UOMREF);
                        if (stline == null)
                        {

                            stline = new STLINE
                            {
                                BARCODEKIND = barcode.BARCODEKIND,
                                BARCODETYPE = barcode.BARCODETYPE,
                                PROCESSDATE = DateTime.Now,
                                USERREF = GlobalVariables.Userref,
                                STFICHEREF = null,
                                TRCODE = (int)Trcodes.Fire,
                                IOCODE = 4,
                                ITEMREF = barcode.ITEMREF,
                                BARCODEREF = barcode.BARCODEREF,
                                SLREF = barcode.SLREF,
                                UNITBARCODEREF = barcode.UNITBARCODEREF,
                                USREF = barcode.USREF,
                                UOMREF = barcode.UOMREF,
                                VARIANTREF = 0,
                                CONVFACT1 = barcode.CONVFACT1,
                                CONVFACT2 = barcode.CONVFACT2,
                                CLIENTREF = null,
                                BRANCH = (short)currQprodord.BRANCH,
                                SOURCEINDEX = (short)currQprodord.SOURCEINDEX,
                                DESTBRANCH = null,
                                DESTINDEX = null,
                                ORDERFICHEREF = null,
                                ORDERLINEREF = null,
                                CNTFICHEREF = null,
                                CNTDETAILREF = null,
                                QPRODREF = currQprodord.LOGICALREF,
                                QPRODLINEREF = pStlContext.QPRODLINE.First(x => x.QPRODREF == currQprodord.LOGICALREF && x.ITEMREF == barcode.ITEMREF && x.TRCODE == (int)Trcodes.Fire).LOGICALREF,
                                TERMINALREF = null,
                                AMOUNT = (double)barcode.INSAMOUNT
                            };
                            addWasteStlines.Add(stline);
                        }
                        else
                        {
                            stlines.Remove(stline);
                        }

                        if (stline.AMOUNT != (double)barcode.INSAMOUNT)
                        {
                            stline.AMOUNT = (double)barcode.INSAMOUNT;
                            stline.USERREF = GlobalVariables.Userref;

                            editWasteStlines.Add(stline);
                        }
                    }

                    foreach (STLINE line in stlines)
                    {
                        delWasteStlines.Add(line);
                    }
                }
            }
        }

        /// <summary>
        /// Reconciles QPRODORD_LINK rows with the form's link list. Rows where this order is the
        /// source and no form line matched are deleted, and every row that points at this order as
        /// the linked order is deleted.
        /// </summary>
        private void prepareLinkLines(EntityModelContainer pDbContext)
        {
            List<QPRODORD_LINK> removing = pDbContext.QPRODORD_LINK.Where(p => p.QPRODREF == currQprodord.LOGICALREF).ToList();
            List<QPRODORD_LINK> removingLinked = pDbContext.QPRODORD_LINK.Where(p => p.LINKEDQPRODREF == currQprodord.LOGICALREF).ToList();

            if (detailForm.linkLineDataSource != null)
            {
                foreach (PRO_QPRODORD_LINK_VIEW line in detailForm.linkLineDataSource)
                {
                    // An existing row is matched by comparing its QPRODREF with the view line's
                    // LOGICALREF.
                    QPRODORD_LINK qprodLink = removing.FirstOrDefault(pS => pS.QPRODREF == line.LOGICALREF);

                    if (qprodLink == null)
                    {
                        qprodLink = new QPRODORD_LINK { QPRODREF = currQprodord.LOGICALREF };
                        currQprodord.QPRODORD_LINK.Add(qprodLink);
                        pDbContext.SetModified(currQprodord);
                    }
                    else
                    {
                        removing.Remove(qprodLink);
                    }

                    // Both refs are set on new and matched rows alike, and the row's state decides
                    // whether the order is also marked.
                    qprodLink.QPRODREF = currQprodord.LOGICALREF;
                    qprodLink.LINKEDQPRODREF = line.LOGICALREF;

                    if (pDbContext.Entry(qprodLink).State == EntityState.Modified)
                        pDbContext.SetModified(currQprodord);
                }

                foreach (QPRODORD_LINK line in removing)
                {
                    pDbContext.Entry(line).State = EntityState.Deleted;
                    pDbContext.SetModified(currQprodord);
                }

                foreach (QPRODORD_LINK line in removingLinked)
                {
                    pDbContext.Entry(line).State = EntityState.Deleted;
                    pDbContext.SetModified(currQprodord);
                }

            }


        }

        /// <summary>
        /// Removes the selected consume line unless barcodes already cover part of it. A null
        /// STAMOUNT compares as not greater than 0, so an untouched line can be removed.
        /// </summary>
        private void deleteConsumeLine()
        {
            var selectedItem = detailForm.SelectedConsumeLine;

            if (selectedItem == null)
                return;

            if (selectedItem.STAMOUNT > 0)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_deletion_cannot_occur_because_the_row_has_seen_movement);
                return;
            }

            if (consumeBarcodes.ContainsKey(selectedItem.ITEMREF))
                consumeBarcodes[selectedItem.ITEMREF].Clear();

            // Only the form list changes here; prepareConsumeLines deletes the stored row on the
            // next save.
            detailForm.ConsumeLineDataSource.Remove(selectedItem);
            detailForm.WhouseLock = detailForm.ConsumeLineDataSource.Any() || detailForm.WasteLineDataSource.Any();
        }

        /// <summary>
        /// Same rules as deleteConsumeLine, applied to the selected waste line.
        /// </summary>
        private void deleteWasteLine()
        {
            var selectedItem = detailForm.SelectedWasteLine;

            if (selectedItem == null)
                return;

            if (selectedItem.STAMOUNT > 0)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_deletion_cannot_occur_because_the_row_has_seen_movement);
                return;
            }

            if (wasteBarcodes.ContainsKey(selectedItem.ITEMREF))
                wasteBarcodes[selectedItem.ITEMREF].Clear();

            detailForm.WasteLineDataSource.Remove(selectedItem);
            detailForm.WhouseLock = detailForm.ConsumeLineDataSource.Any() || detailForm.WasteLineDataSource.Any();
        }

        /// <summary>
        /// Removes the link from the form list; prepareLinkLines deletes the stored row on the next
        /// save.
        /// </summary>
        private void deleteLinkLine()
        {
            PRO_QPRODORD_LINK_VIEW selectedItem = detailForm.SelectedLinkLine;

            if (selectedItem == null) return;

            detailForm.linkLineDataSource.Remove(selectedItem);
            detailForm.linkLineDataSource.Any();


        }

        /// <summary>
        /// Reload replaces the order's in-memory values with the stored row, dropping any unsaved
        /// edits to it. It then requires STATUS 2 or 4, the same pair that Transfer checked on
        /// opening.
        /// </summary>
        private bool validateTransfer()
        {
            // Eş zamanlı değiştirilmiş mi? Kontrol edildi.
            dbcontext.Entry(currQprodord).Reload();

            // Durum "Aktarma Tamamlanmadı" veya "Modifiye Edildi" olmalı.
            if (currQprodord.STATUS != 2 && currQprodord.STATUS != 4)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_status_of_the_order_is_not_suitable_for_transfer_to_the_logo);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Lets the user pick linked orders. Entries whose STATUSINFO equals the transferred
        /// resource text are not offered and are always kept.
        /// </summary>
        private void linkSelection(bool pIsReadOnly)
        {
            StringBuilder sb = new StringBuilder();

            List<PRO_QPRODORD_LINK_VIEW> removing = detailForm.linkLineDataSource.ToList(); ;

            QuickProductionLinkSelectionManager man = new QuickProductionLinkSelectionManager(currQprodord.LOGICALREF);

            // Rows are matched by LOGICALREF to preselect the current links that are not
            // transferred.
            var selectedItems = man.ShowMultiSelect<PRO_QPRODORD_LINK_VIEW>(pIsReadOnly, removing.Where(p => p.STATUSINFO != FormResources.transferred_to_logo).ToList(),
                                                                     (p, q) => p.LOGICALREF == q.LOGICALREF,
                                                                     (p, q) => false);

            if (selectedItems == null)
                return;

            // The result is the new selection plus every transferred link, so transferred links
            // cannot be removed here.
            List<PRO_QPRODORD_LINK_VIEW> tobeSkip = selectedItems.ToList();
            tobeSkip.AddRange(removing.Where(p => p.STATUSINFO == FormResources.transferred_to_logo).ToList());

            detailForm.linkLineDataSource = tobeSkip;
        }

        /// <summary>
        /// Opens the selected linked order read-only in a separate manager with its own context;
        /// nothing happens without a selection.
        /// </summary>
        private void view()
        {
            currentData();

            if (currEntity == null) return;

            QuickProductionOrderDetailManager man = new QuickProductionOrderDetailManager();
            man.View(currEntity.RecordId);
        }
        #endregion

        #region Event raisers...
        /// <summary>
        /// Raised after a save that wrote rows, after completion, and after a transfer that wrote
        /// its status.
        /// </summary>
        public event Action SomethingChanged;

        private void raiseSomethingChanged()
        {
            ApplicationForm.RaiseEvent(SomethingChanged);
        }

        #endregion

    }
}
