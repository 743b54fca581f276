/*
 * Drives the item transfer order detail form: it loads or builds an ITORDERFICHE header, opens the
 * MDI form in New, Modify, View or Transfer mode, and answers the form's events for lines, units,
 * terminals, barcodes, saving and transfer. Every entry point (New, Modify, View, Transfer,
 * CopyOrder) follows the same order: set currItord, show the form, subscribe to its events, push
 * data into it with getData, then restore the user layout. All handlers share currItord,
 * detailForm and one EntityModelContainer, so every change is tracked by that single context until
 * SaveChanges. Closing the form releases any record lock and disposes the context, so an instance
 * serves only one form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.Data.Entity;
using Galdatix.Dralebex.Transfer.Base;
using Galdatix.Dralebex.Backoffice.Properties;

namespace Galdatix.Dralebex.Backoffice
{
    public class ItemTransferOrderDetailManager
    {
        /// <summary>
        /// Order header being shown or edited, set by newData, currentData or CopyOrder; every
        /// handler reads and writes through it.
        /// </summary>
        private ITORDERFICHE currItord;
        /// <summary>
        /// Single context for the manager's lifetime, created in the constructor and disposed in
        /// formClosed; the header, lines, terminals and stock fiches must all be tracked here for
        /// save to persist them together.
        /// </summary>
        private EntityModelContainer dbcontext;
        /// <summary>
        /// Form opened by the last entry point called; handlers subscribed in subscribeEvents read
        /// its selection and data sources.
        /// </summary>
        private ItemTransferOrderDetailForm detailForm;

        public ItemTransferOrderDetailManager()
        {
            dbcontext = new EntityModelContainer();
        }

        /// <summary>
        /// Module key used for record locks and unlocks on ITORDERFICHE and as the argument to
        /// PRO_FICHENO_VIEW when a fiche number is generated.
        /// </summary>
        public int ModuleId => 124;

        /// <summary>
        /// Builds a fresh header before the form exists, because getData and the form's bindings
        /// read currItord straight away.
        /// </summary>
        public void New()
        {
            newData();
            detailForm = ApplicationForm.ShowMdiForm<ItemTransferOrderDetailForm>(EnumHelper.GetEnumDescription1(Enums.ProcessTypes.New));
            detailForm.ProcessType = Enums.ProcessTypes.New;
            subscribeEvents();
            getData();
            ApplicationForm.ReadUserLayout(detailForm);
        }

        /// <summary>
        /// Opens an existing order for editing only if its status is 7, 2 or 5, no edit form for it
        /// is already open, and a lock with mode 1 can be taken; any failed check returns without a
        /// form.
        /// </summary>
        public void Modify(int pRecordId)
        {
            currentData(pRecordId);
            if (currItord == null)
            {
                return;
            }
            if (currItord.STATUS != (short)7 && currItord.STATUS != (short)2 && currItord.STATUS != (short)5)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_order_status_cannot_be_changed_at_this_time_because_it_is_not_appropriate);
                return;
            }
            if (ApplicationForm.IsItemTransferOrderFormAlreadyOpen(currItord, Enums.ProcessTypes.Modify))
            {
                return;
            }
            // The lock taken here is released in formClosed, which unlocks for Modify and Transfer
            // forms.
            if (!ApplicationMethods.RecordLock(pRecordId, "ITORDERFICHE", ModuleId, 1, string.Format(SystemResources.order_number_0, currItord.FICHENO)))
            {
                return;
            }
            detailForm = ApplicationForm.ShowMdiForm<ItemTransferOrderDetailForm>(string.Format("{0} - {1}", EnumHelper.GetEnumDescription1(Enums.ProcessTypes.Modify), currItord.FICHENO));
            detailForm.ProcessType = Enums.ProcessTypes.Modify;
            subscribeEvents();
            getData();
            ApplicationForm.ReadUserLayout(detailForm);
        }

        /// <summary>
        /// Read-only entry point: takes no record lock and has no status check, so any existing
        /// order can be viewed.
        /// </summary>
        public void View(int pRecordId)
        {
            currentData(pRecordId);
            if (currItord == null)
            {
                return;
            }

            if (ApplicationForm.IsItemTransferOrderFormAlreadyOpen(currItord, Enums.ProcessTypes.View))
            {
                return;
            }

            detailForm = ApplicationForm.ShowMdiForm<ItemTransferOrderDetailForm>(string.Format("{0} - {1}", EnumHelper.GetEnumDescription1(Enums.ProcessTypes.View), currItord.FICHENO));
            detailForm.ProcessType = Enums.ProcessTypes.View;
            subscribeEvents();
            getData();
            ApplicationForm.ReadUserLayout(detailForm);
        }

        /// <summary>
        /// Opens an order for transfer; validateTransfer reloads the header from the database
        /// first, so the status test uses the stored value rather than a stale tracked one.
        /// </summary>
        public void Transfer(int pRecordId)
        {
            currentData(pRecordId);
            if (currItord == null)
            {
                return;
            }
            if (!validateTransfer())
            {
                return;
            }
            if (ApplicationForm.IsItemTransferOrderFormAlreadyOpen(currItord, Enums.ProcessTypes.Transfer))
            {
                return;
            }
            // Lock mode 3 is used for transfer, against mode 1 for modify; formClosed unlocks
            // both.
            if (!ApplicationMethods.RecordLock(pRecordId, "ITORDERFICHE", ModuleId, 3, string.Format(SystemResources.order_number_0, currItord.FICHENO)))
            {
                return;
            }
            detailForm = ApplicationForm.ShowMdiForm<ItemTransferOrderDetailForm>(string.Format("{0} {1} - {2}", EnumHelper.GetEnumDescription1(DbConnection.Erp), EnumHelper.GetEnumDescription1(Enums.ProcessTypes.Transfer), currItord.FICHENO));
            detailForm.ProcessType = Enums.ProcessTypes.Transfer;
            subscribeEvents();
            getData();
            ApplicationForm.ReadUserLayout(detailForm);
        }

        /// <summary>
        /// Pushes lookups, header and lines into the form; also called again by refreshData, so it
        /// must be safe to run more than once on the same form.
        /// </summary>
        private void getData()
        {
            // HasStline is true when any STLINE row references this order, and LockByLine then
            // uses it to decide what the form lets the user edit.
            detailForm.HasStline = dbcontext.STLINE.Any((STLINE p) => p.ITORDERFICHEREF == currItord.LOGICALREF);
            detailForm.LockByLine();
            detailForm.BranchDataSource = ApplicationVariables.BranchList;
            detailForm.WhouseDataSource = ApplicationVariables.WhouseList;
            detailForm.DestBranchDataSource = ApplicationVariables.DestBranchList;
            detailForm.DestWhouseDataSource = ApplicationVariables.DestWhouseList;
            detailForm.DataSource = currItord;
            // Lines come from the PRO_ITORDERLINE_VIEW procedure for the current log set and
            // order, materialised into a list so deleteLine and lineSelection can change it in
            // memory.
            detailForm.LineDataSource = dbcontext.PRO_ITORDERLINE_VIEW(GlobalVariables.Lgsetref, currItord.LOGICALREF).ToList();
            // Item selection is unlocked once the order has at least one line; deleteLine locks it
            // again when the last line is removed.
            if (detailForm.LineDataSource.Count() >= 1)
            {
                detailForm.LockItemSelection = false;
            }
        }

        /// <summary>
        /// Creates a new header from order parameters 331, 335, 330 and 334; Single throws if a
        /// parameter row is missing or duplicated, and short.Parse throws on a non-numeric VALUE.
        /// Three flags are true only when the parsed value is 1, while COMPLETEEXACTLY keeps the
        /// number itself.
        /// </summary>
        private void newData()
        {
            currItord = new ITORDERFICHE
            {
                LGSETREF = GlobalVariables.Lgsetref,
                DATE_ = DateTime.Now,
                AUTOTRANSFER = short.Parse(dbcontext.ORDER_PARAMETER.Single((ORDER_PARAMETER p) => p.PARAMETERREF == 331).VALUE) == 1,
                AMOUNTISONE = short.Parse(dbcontext.ORDER_PARAMETER.Single((ORDER_PARAMETER p) => p.PARAMETERREF == 335).VALUE) == 1,
                COMPLETEEXACTLY = short.Parse(dbcontext.ORDER_PARAMETER.Single((ORDER_PARAMETER p) => p.PARAMETERREF == 330).VALUE),
                AMOUNTSURPASS = short.Parse(dbcontext.ORDER_PARAMETER.Single((ORDER_PARAMETER p) => p.PARAMETERREF == 334).VALUE) == 1
            };
            // Fiche number is generated right after the header exists, since createFicheNo writes
            // straight into currItord.
            createFicheNo();
            currItord.ITORDERFICHE_TERMINAL = new List<ITORDERFICHE_TERMINAL>();
            // Default source branch is the first ROLE_BRANCH of the user's role flagged as source
            // and as source default, a null default counting as false; with no match BRANCH stays
            // unset.
            ROLE_BRANCH roleBranch = dbcontext.ROLE_BRANCH.FirstOrDefault((ROLE_BRANCH p) => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (roleBranch != null)
            {
                currItord.BRANCH = roleBranch.BRANCH;
            }
            ROLE_WHOUSE roleWhouse = dbcontext.ROLE_WHOUSE.FirstOrDefault((ROLE_WHOUSE p) => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (roleWhouse != null)
            {
                currItord.SOURCEINDEX = roleWhouse.WHOUSE;
            }
            // Adding to the context here means the later SaveChanges in save inserts the header
            // together with its terminals, stock fiches and lines.
            dbcontext.ITORDERFICHE.Add(currItord);
        }

        /// <summary>
        /// Loads the header with its terminal links and stock fiches eagerly, because
        /// prepareTerminals and prepareStfiche walk those collections; currItord becomes null when
        /// no row has that LOGICALREF.
        /// </summary>
        private void currentData(int pRecordId)
        {
            currItord = (from p in dbcontext.ITORDERFICHE.Include("ITORDERFICHE_TERMINAL").Include("STFICHE")
                         where p.LOGICALREF == pRecordId
                         select p).FirstOrDefault();
        }

        /// <summary>
        /// Must run after detailForm is assigned, since every handler below reads detailForm and
        /// currItord.
        /// </summary>
        private void subscribeEvents()
        {
            detailForm.BarcodeListRequested += showBarcodeList;
            detailForm.BranchWhouseChanged += branchWhouseChanged;
            detailForm.ClosedView += formClosed;
            detailForm.CreateFicheNo += createFicheNo;
            detailForm.DeleteLine += deleteLine;
            detailForm.LineSelection += lineSelection;
            detailForm.LogoTransfer += logoTransfer;
            detailForm.RefreshData += refreshData;
            detailForm.Save += save;
            detailForm.SourceUnitChanged += sourceUnitChanged;
            detailForm.SourceUnitListRequested += sourceUnitListRequested;
            detailForm.TargetUnitChanged += targetUnitChanged;
            detailForm.TargetUnitListRequested += targetUnitListRequested;
            detailForm.UnreadBarcodeListRequested += showUnreadBarcodeList;
            detailForm.ResetLine += resetLine;
        }

        /// <summary>
        /// Opens the read barcode list read-only in View mode, for the whole order when no line is
        /// selected, otherwise narrowed to the selected line's LOGICALREF.
        /// </summary>
        private void showBarcodeList()
        {
            bool isReadOnly = detailForm.ProcessType == Enums.ProcessTypes.View;
            if(detailForm.SelectedLine == null)
            {
                new ItemTransferBarcodeListManager(currItord.LOGICALREF).Show(isReadOnly);
                return;
            }
            new ItemTransferBarcodeListManager(currItord.LOGICALREF, detailForm.SelectedLine.LOGICALREF).Show(isReadOnly);
            return;
        }

        /// <summary>
        /// Rebuilds the terminal list whenever branch or warehouse changes: a terminal qualifies
        /// only if it is active, its role has TERMINAL_ROLE_MODULE entry 130, and its role has
        /// ISSOURCE-flagged TERMINAL_BRANCH and TERMINAL_WHOUSE rows matching all four given
        /// values.
        /// </summary>
        private void branchWhouseChanged(short pSourceBranch, short pSourceWhouse, short pDestBranch, short pDestWhouse)
        {
            // This query is not materialised, so Contains below is translated into the terminal
            // query as a subquery.
            var terminalRoleModules = dbcontext.TERMINAL_ROLE_MODULE.Where((TERMINAL_ROLE_MODULE p) => p.TERMINALMODULEREF == 130).Select((TERMINAL_ROLE_MODULE p) => p.TERMINALROLEREF);
            detailForm.TerminalDataSource = dbcontext.TERMINAL.Where((TERMINAL p) => p.ISACTIVE && terminalRoleModules.Contains(p.TERMINALROLEREF) && dbcontext.TERMINAL_BRANCH.FirstOrDefault((TERMINAL_BRANCH v) => v.TERMINALROLEREF == p.TERMINALROLEREF && v.BRANCH == (int?)pSourceBranch && v.ISSOURCE) != null && dbcontext.TERMINAL_WHOUSE.FirstOrDefault((TERMINAL_WHOUSE v) => v.TERMINALROLEREF == p.TERMINALROLEREF && v.WHOUSE == (int?)pSourceWhouse && v.ISSOURCE) != null && dbcontext.TERMINAL_BRANCH.FirstOrDefault((TERMINAL_BRANCH v) => v.TERMINALROLEREF == p.TERMINALROLEREF && v.BRANCH == (int?)pDestBranch && v.ISSOURCE) != null && dbcontext.TERMINAL_WHOUSE.FirstOrDefault((TERMINAL_WHOUSE v) => v.TERMINALROLEREF == p.TERMINALROLEREF && v.WHOUSE == (int?)pDestWhouse && v.ISSOURCE) != null).ToArray();
            // The order's current terminal links are handed back to the form as the selection, so
            // switching branch or warehouse does not clear the chosen terminals.
            detailForm.SelectedTerminals = currItord.ITORDERFICHE_TERMINAL.Select((ITORDERFICHE_TERMINAL p) => p.TERMINALREF).ToArray();
        }

        /// <summary>
        /// Releases the lock only in the modes that took one, saves the grid layout, then disposes
        /// the context; after this the manager cannot load or save again.
        /// </summary>
        private void formClosed()
        {
            if (detailForm.ProcessType == Enums.ProcessTypes.Modify || detailForm.ProcessType == Enums.ProcessTypes.Transfer)
            {
                ApplicationMethods.RecordUnLock(currItord.LOGICALREF, "ITORDERFICHE", ModuleId);
            }
            ApplicationForm.SaveUserLayout(detailForm, pActiveFilter: false);
            if (dbcontext != null)
            {
                dbcontext.Dispose();
            }
        }

        /// <summary>
        /// Takes the first value returned by PRO_FICHENO_VIEW for this module; with no row FICHENO
        /// becomes null, which validate then reports as an empty order number.
        /// </summary>
        private void createFicheNo()
        {
            currItord.FICHENO = dbcontext.PRO_FICHENO_VIEW(ModuleId).FirstOrDefault();
        }

        /// <summary>
        /// Removes the selected line from the in-memory grid list only; the database row is deleted
        /// at save time, when prepareITOrderline finds no grid line matching it.
        /// </summary>
        private void deleteLine()
        {
            PRO_ITORDERLINE_VIEW currDetailLine = detailForm.SelectedLine;
            if(currDetailLine == null)
            {
                return;
            }
            // A line with any scanned amount on the source or target side has seen movement and
            // cannot be removed; a null amount does not count as greater than zero.
            if(currDetailLine.SOURCESTAMOUNT > 0 
                || currDetailLine.TARGETSTAMOUNT > 0)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_deletion_cannot_occur_because_the_row_has_seen_movement);
                return;
            }
            List<PRO_ITORDERLINE_VIEW> rowList = new List<PRO_ITORDERLINE_VIEW>();
            // Picks the first grid line matching the selected one on item, variant and unit for
            // both sides, the same six-field key prepareITOrderline uses to pair grid lines with
            // stored rows.
            rowList.Add(detailForm.LineDataSource.FirstOrDefault((PRO_ITORDERLINE_VIEW p)
                => p.SOURCEITEMREF == currDetailLine.SOURCEITEMREF &&
                p.SOURCEVARIANTREF == currDetailLine.SOURCEVARIANTREF &&
                p.SOURCEUOMREF == currDetailLine.SOURCEUOMREF &&
                p.TARGETITEMREF == currDetailLine.TARGETITEMREF &&
                p.TARGETVARIANTREF == currDetailLine.TARGETVARIANTREF &&
                p.TARGETUOMREF == currDetailLine.TARGETUOMREF));
            foreach (var removeRow in rowList)
            {
                detailForm.LineDataSource.Remove(removeRow);
            }
            // Assigning the list back to itself makes the form's setter run again with the
            // shortened list.
            detailForm.LineDataSource = detailForm.LineDataSource;
            if (detailForm.LineDataSource.Count() <= 0)
            {
                detailForm.LockItemSelection = true;
            }

            detailForm.LockByLine();
            return;
        }

        /// <summary>
        /// Returns when nothing is selected or when either scanned amount is null; otherwise it
        /// shows the reset confirmation and reloads the grid through refreshData.
        /// </summary>
        private void resetLine()
        {
            PRO_ITORDERLINE_VIEW currentLine = detailForm.SelectedLine;
            if (currentLine == null)
            {
                return;
            }
            if (!currentLine.SOURCESTAMOUNT.HasValue
                || !currentLine.TARGETSTAMOUNT.HasValue)
            {
                return;
            }
            ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_barcodes_read_will_be_canceled_0_are_you_sure_you_want_to_continue, Environment.NewLine), TitleResources.reset);
        
            refreshData();             
            return;
        }

        /// <summary>
        /// Asks for a source item from the source warehouse, then a target item from the
        /// destination warehouse; cancelling either picker or a read-only form adds nothing.
        /// </summary>
        private void lineSelection(bool isReadOnly)
        {
            LG_ITEMS_VIEW2 addedSourceItem = (LG_ITEMS_VIEW2)new ItemVSelectionManager(currItord.SOURCEINDEX, string.Empty, ModuleResources.source_item_list_select).ShowSingleObjectSelect();
            if (addedSourceItem == null | isReadOnly)
            {
                return;
            }
            LG_ITEMS_VIEW2 addedTargetItem = (LG_ITEMS_VIEW2)new ItemVSelectionManager(currItord.DESTINDEX, string.Empty, ModuleResources.target_item_list_select).ShowSingleObjectSelect();
            if (addedTargetItem == null | isReadOnly)
            {
                return;
            }
            // A pair with the same item and variant on both sides is rejected; the same item with
            // another variant is accepted.
            if (addedSourceItem.LOGICALREF == addedTargetItem.LOGICALREF && addedSourceItem.VARIANTREF == addedTargetItem.VARIANTREF)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.an_error_was_encountered_while_adding_item);
                return;
            }
            // Works on a copy of the grid list and assigns it back, so the form receives a new
            // list and rebinds.
            var orderlineViewList = detailForm.LineDataSource.ToList();
            addToList(orderlineViewList, addedSourceItem, addedTargetItem);
            detailForm.LineDataSource = orderlineViewList;
            if (detailForm.LineDataSource.Count() >= 1)
            {
                detailForm.LockItemSelection = false;
            }
            detailForm.LockByLine();
            return;
        }

        /// <summary>
        /// Appends one transfer line pairing the chosen items; a pair already in the list with the
        /// same item and variant on both sides is skipped silently, whatever its units.
        /// </summary>
        private void addToList(List<PRO_ITORDERLINE_VIEW> itorderlineViewList, LG_ITEMS_VIEW2 addedSourceItem, LG_ITEMS_VIEW2 addedTargetItem)
        {
            if (itorderlineViewList.Any((PRO_ITORDERLINE_VIEW p) => p.SOURCEITEMREF == addedSourceItem.LOGICALREF && p.SOURCEVARIANTREF == addedSourceItem.VARIANTREF && p.TARGETITEMREF == addedTargetItem.LOGICALREF && p.TARGETVARIANTREF == addedTargetItem.VARIANTREF))
            {
                return;
            }
            // Looks up a default transfer unit for each side with code 12 for the source and 13
            // for the target; when none comes back the line falls back to the item's own unit and
            // unit code.
            PRO_LTRANSFER_DEFAULTUNIT sourceLtransferDefaultUnit = (from p in dbcontext.PRO_LTRANSFER_DEFAULTUNIT(GlobalVariables.Lgsetref, 12, addedSourceItem.LOGICALREF, addedSourceItem.UNITSETREF)
                                                                    select p).FirstOrDefault();
            PRO_LTRANSFER_DEFAULTUNIT targetLtransferDefaultUnit = (from p in dbcontext.PRO_LTRANSFER_DEFAULTUNIT(GlobalVariables.Lgsetref, 13, addedTargetItem.LOGICALREF, addedTargetItem.UNITSETREF)
                                                                    select p).FirstOrDefault();
            // New lines start with zero ordered and zero scanned amounts, and copy branch and
            // warehouse from the header, so header edits made later reach the lines only through
            // prepareITOrderline at save.
            itorderlineViewList.Add(new PRO_ITORDERLINE_VIEW
            {
                ITORDERFICHEREF = currItord.LOGICALREF,
                SOURCETRCODE = 12,
                SOURCEIOCODE = 4,
                SOURCEITEMREF = addedSourceItem.LOGICALREF,
                SOURCEITEMCODE = addedSourceItem.CODE,
                SOURCEITEMNAME = addedSourceItem.NAME,
                SOURCEVARIANTREF = addedSourceItem.VARIANTREF,
                SOURCEVARIANTCODE = addedSourceItem.VARIANTCODE,
                SOURCEVARIANTNAME = addedSourceItem.VARIANTNAME,
                SOURCECANCONFIGURE = addedSourceItem.CANCONFIGURE,
                SOURCEAMOUNT = 0.0,
                SOURCESTAMOUNT = 0.0,
                SOURCEUSREF = addedSourceItem.UNITSETREF,
                SOURCEUOMREF = addedSourceItem.UOMREF,
                SOURCEUNITCODE = addedSourceItem.UNITCODE,
                SOURCETUOMREF = ((sourceLtransferDefaultUnit != null) ? sourceLtransferDefaultUnit.LOGICALREF : addedSourceItem.UOMREF),
                SOURCETUNITCODE = ((sourceLtransferDefaultUnit != null) ? sourceLtransferDefaultUnit.UNITCODE : addedSourceItem.UNITCODE),
                SOURCECONVFACT1 = addedSourceItem.CONVFACT1,
                SOURCECONVFACT2 = addedSourceItem.CONVFACT2,
                TARGETTRCODE = 13,
                TARGETIOCODE = 1,
                TARGETITEMREF = addedTargetItem.LOGICALREF,
                TARGETITEMCODE = addedTargetItem.CODE,
                TARGETITEMNAME = addedTargetItem.NAME,
                TARGETVARIANTREF = addedTargetItem.VARIANTREF,
                TARGETVARIANTCODE = addedTargetItem.VARIANTCODE,
                TARGETVARIANTNAME = addedTargetItem.VARIANTNAME,
                TARGETCANCONFIGURE = addedTargetItem.CANCONFIGURE,
                TARGETAMOUNT = 0.0,
                TARGETSTAMOUNT = 0.0,
                TARGETUSREF = addedTargetItem.UNITSETREF,
                TARGETUOMREF = addedTargetItem.UOMREF,
                TARGETUNITCODE = addedTargetItem.UNITCODE,
                TARGETTUOMREF = ((targetLtransferDefaultUnit != null) ? targetLtransferDefaultUnit.LOGICALREF : addedTargetItem.UOMREF),
                TARGETTUNITCODE = ((targetLtransferDefaultUnit != null) ? targetLtransferDefaultUnit.UNITCODE : addedTargetItem.UNITCODE),
                TARGETCONVFACT1 = addedTargetItem.CONVFACT1,
                TARGETCONVFACT2 = addedTargetItem.CONVFACT2,
                BRANCH = currItord.BRANCH,
                SOURCEINDEX = currItord.SOURCEINDEX,
                DESTINDEX = currItord.DESTINDEX,
                DESTBRANCH = currItord.DESTBRANCH
            });
        }

        /// <summary>
        /// Runs the transfer for the current order; status becomes 3 on success and 4 on failure,
        /// and since validateTransfer accepts 2 or 4, a failed transfer can be run again.
        /// </summary>
        private void logoTransfer()
        {
            try
            {
                if (!validateTransfer())
                {
                    return;
                }
                // The transfer works from the order's LOGICALREF, so it uses what is stored in the
                // database, not unsaved edits on the form.
                TransferResult transferResult = TransferManager.ItordTransfer(currItord.LOGICALREF, GlobalVariables.Lgsetref);
                if (!transferResult.IsError)
                {
                    currItord.STATUS = 3;
                    ApplicationForm.ShowInformationMessage(MessageResources.transfer_completed_successfully, FormResources.transfer);
                }
                else
                {
                    currItord.STATUS = 4;
                    StringBuilder messageBuilder = new StringBuilder();
                    messageBuilder.AppendLine(MessageResources.the_transfer_encountered_the_following_errors);
                    messageBuilder.AppendLine(transferResult.ToString());
                    ApplicationForm.ShowWarningMessage(messageBuilder.ToString());
                }
                // Saving here persists the new status in both branches; the form closes only after
                // a successful transfer, so the user can still read the error message with the
                // order open.
                dbcontext.SaveChanges();
                if (currItord.STATUS == 3)
                {
                    detailForm.Close();
                }
            }
            catch (Exception ex)
            {
                ApplicationForm.ShowErrorMessage(string.Format(MessageResources.the_transfer_encountered_an_unexpected_error_and_was_interrupted_0_0_Error_Message_1, Environment.NewLine, ex.Message), TitleResources.error);
            }
        }

        private void refreshData()
        {
            getData();
        }

        /// <summary>
        /// Validates, then saves in two steps: terminals and stock fiches are committed first, so
        /// the stock fiche LOGICALREF values that prepareITOrderline copies into each line come
        /// from saved rows.
        /// </summary>
        private void save()
        {
            int recordsAffected = 0;
            if (!validate())
            {
                return;
            }
            prepareTerminals();
            prepareStfiche();
            // This first SaveChanges is outside the try block, so an exception here propagates to
            // the caller instead of showing the save-failed message.
            dbcontext.SaveChanges();
            prepareITOrderline();
            try
            {
                // On failure recordsAffected stays 0, the form stays open and SomethingChanged is
                // not raised.
                recordsAffected = dbcontext.SaveChanges();
                detailForm.Close();
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(MessageResources.the_save_operation_failed, TitleResources.error);
            }
            if (recordsAffected > 0)
            {
                RaiseSomethingChanged();
            }
        }

        /// <summary>
        /// Changing the source unit is ignored when nothing is selected or the line already has
        /// scanned source stock, and when the chosen unit has a zero conversion factor.
        /// </summary>
        private void sourceUnitChanged(string unitcode)
        {
            if( detailForm.SelectedLine == null || detailForm.SelectedLine.SOURCESTAMOUNT > 0)
            {
                return;
            }
            LG_UNITS_VIEW selectedTransferUnit = detailForm.SourceUnitDataSource.Single((LG_UNITS_VIEW p) => p.CODE == unitcode);
            // A null factor counts as 1.0, so only an explicit zero (within double.Epsilon) is
            // refused; for example CONVFACT1 = 12 with CONVFACT2 = null is accepted and stored as
            // 12 and 1.
            if (Math.Abs(selectedTransferUnit.CONVFACT1 ?? 1.0) <= double.Epsilon || Math.Abs(selectedTransferUnit.CONVFACT2 ?? 1.0) <= double.Epsilon)
            {
                return;
            }
            // Applies the unit to every grid line with the same source item, unit set, unit and
            // descriptive fields as the selected one; ToList takes a snapshot first because the
            // loop changes SOURCEUOMREF, a field the filter compares.
            foreach (PRO_ITORDERLINE_VIEW line in detailForm.LineDataSource.Where((PRO_ITORDERLINE_VIEW o) => o.SOURCEITEMREF == detailForm.SelectedLine.SOURCEITEMREF && o.SOURCEUSREF == detailForm.SelectedLine.SOURCEUSREF && o.SOURCEUOMREF == detailForm.SelectedLine.SOURCEUOMREF && o.SOURCEITEMCODE == detailForm.SelectedLine.SOURCEITEMCODE && o.SOURCEITEMNAME == detailForm.SelectedLine.SOURCEITEMNAME && o.SOURCEUNITCODE == detailForm.SelectedLine.SOURCEUNITCODE && o.SOURCECANCONFIGURE == detailForm.SelectedLine.SOURCECANCONFIGURE).ToList())
            {
                line.SOURCEUOMREF = selectedTransferUnit.LOGICALREF;
                line.SOURCECONVFACT1 = (selectedTransferUnit.CONVFACT1 ?? 1.0);
                line.SOURCECONVFACT2 = (selectedTransferUnit.CONVFACT2 ?? 1.0);
            }
            // Set on the selected line as well, because the loop above may not have reached it if
            // its fields no longer matched.
            detailForm.SelectedLine.SOURCEUOMREF = selectedTransferUnit.LOGICALREF;
            detailForm.SelectedLine.SOURCECONVFACT1 = (selectedTransferUnit.CONVFACT1 ?? 1.0);
            detailForm.SelectedLine.SOURCECONVFACT2 = (selectedTransferUnit.CONVFACT2 ?? 1.0);
            return;
        }

        /// <summary>
        /// Fills the source unit dropdown with the units of the selected line's item and unit set;
        /// sourceUnitChanged later looks the chosen code up in this list with Single.
        /// </summary>
        private void sourceUnitListRequested()
        {
           if(detailForm.SelectedLine == null)
            {
                return;
            }
            detailForm.SourceUnitDataSource = dbcontext.LG_UNITS_VIEW(GlobalVariables.Lgsetref, detailForm.SelectedLine.SOURCEITEMREF, 0, detailForm.SelectedLine.SOURCEUSREF).ToArray();
            return;
        }

        /// <summary>
        /// Mirror of sourceUnitChanged for the target side: same guards, same null-as-1.0 rule,
        /// applied to TARGET fields and to lines sharing the selected target item and unit.
        /// </summary>
        private void targetUnitChanged(string unitcode)
        {
            if(detailForm.SelectedLine == null || detailForm.SelectedLine.TARGETSTAMOUNT > 0)
            {
                return;
            }
            LG_UNITS_VIEW selectedTargetUnit = detailForm.TargetUnitDataSource.Single((LG_UNITS_VIEW p) => p.CODE == unitcode);
            if (Math.Abs(selectedTargetUnit.CONVFACT1 ?? 1.0) <= double.Epsilon || Math.Abs(selectedTargetUnit.CONVFACT2 ?? 1.0) <= double.Epsilon)
            {
                return;
            }
            foreach (PRO_ITORDERLINE_VIEW line in detailForm.LineDataSource.Where((PRO_ITORDERLINE_VIEW o) => o.TARGETITEMREF == detailForm.SelectedLine.TARGETITEMREF && o.TARGETUSREF == detailForm.SelectedLine.TARGETUSREF && o.TARGETUOMREF == detailForm.SelectedLine.TARGETUOMREF && o.TARGETITEMCODE == detailForm.SelectedLine.TARGETITEMCODE && o.TARGETITEMNAME == detailForm.SelectedLine.TARGETITEMNAME && o.TARGETUNITCODE == detailForm.SelectedLine.TARGETUNITCODE && o.TARGETCANCONFIGURE == detailForm.SelectedLine.TARGETCANCONFIGURE).ToList())
            {
                line.TARGETUOMREF = selectedTargetUnit.LOGICALREF;
                line.TARGETCONVFACT1 = (selectedTargetUnit.CONVFACT1 ?? 1.0);
                line.TARGETCONVFACT2 = (selectedTargetUnit.CONVFACT2 ?? 1.0);
            }
            detailForm.SelectedLine.TARGETUOMREF = selectedTargetUnit.LOGICALREF;
            detailForm.SelectedLine.TARGETCONVFACT1 = (selectedTargetUnit.CONVFACT1 ?? 1.0);
            detailForm.SelectedLine.TARGETCONVFACT2 = (selectedTargetUnit.CONVFACT2 ?? 1.0);
            return;
        }

        /// <summary>
        /// Fills the target unit dropdown for the selected line's target item and unit set;
        /// targetUnitChanged reads from this list.
        /// </summary>
        private void targetUnitListRequested()
        {
            if(detailForm.SelectedLine == null)
            {
                return;
            }
            detailForm.TargetUnitDataSource = dbcontext.LG_UNITS_VIEW(GlobalVariables.Lgsetref, detailForm.SelectedLine.TARGETITEMREF, 0, detailForm.SelectedLine.TARGETUSREF).ToArray();
            return;
        }

        /// <summary>
        /// Opens the barcodes not yet read for the source warehouse and order, read-only in View
        /// mode, for the whole order or for the selected line only.
        /// </summary>
        private void showUnreadBarcodeList()
        {
            bool isReadOnly = detailForm.ProcessType == Enums.ProcessTypes.View;
            if(detailForm.SelectedLine == null)
            {
                new CountingBarcodeListManager(currItord.SOURCEINDEX, currItord.LOGICALREF, pShowUnreadBarcodes: true).Show(isReadOnly);
                return;
            }
            new CountingBarcodeListManager(currItord.SOURCEINDEX, currItord.LOGICALREF, detailForm.SelectedLine.LOGICALREF, pShowUnreadBarcodes: true).Show(isReadOnly);
            return;
        }

        public event Action SomethingChanged;

        /// <summary>
        /// Raised by save after at least one row was written, so subscribers can reload their
        /// lists.
        /// </summary>
        public void RaiseSomethingChanged()
        {
            ApplicationForm.RaiseEvent(this.SomethingChanged);
        }

        /// <summary>
        /// Collects every failed rule into one message and shows it once; an empty number skips the
        /// length check, and a 21-character number fails only the length rule.
        /// </summary>
        private bool validate()
        {
            StringBuilder errorMessageBuilder = new StringBuilder();
            if (string.IsNullOrEmpty(currItord.FICHENO))
            {
                errorMessageBuilder.AppendLine(MessageResources.order_number_cannot_be_empty);
            }
            if (!string.IsNullOrEmpty(currItord.FICHENO) && currItord.FICHENO.Length > 20)
            {
                errorMessageBuilder.AppendLine(MessageResources.order_number_cannot_be_longer_than_20_characters);
            }
            // Uniqueness ignores the row with the current LOGICALREF, so re-saving an existing
            // order does not clash with itself.
            if (dbcontext.ITORDERFICHE.FirstOrDefault((ITORDERFICHE p) => p.FICHENO == currItord.FICHENO && p.LOGICALREF != currItord.LOGICALREF) != null)
            {
                errorMessageBuilder.AppendLine(MessageResources.order_number_already_exists);
            }
            if (!detailForm.SelectedTerminals.Any())
            {
                errorMessageBuilder.AppendLine(MessageResources.terminal_must_be_selected);
            }
            if (errorMessageBuilder.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(errorMessageBuilder.ToString(), TitleResources.save);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Syncs the order's terminal links with the form selection: links whose terminal is not
        /// selected are removed, then selected terminals without a link are added.
        /// </summary>
        private void prepareTerminals()
        {
            TERMINAL[] terminals = detailForm.TerminalDataSource.ToArray();
            // Iterates a copy because removing from the context changes the navigation collection
            // being walked.
            foreach (ITORDERFICHE_TERMINAL removeTerminal in currItord.ITORDERFICHE_TERMINAL.ToList())
            {
                bool canRemove = false;
                // Each entry of SelectedTerminals is used as a position in the terminals array;
                // for example with terminals [10, 20, 30], selection {0, 2} and existing links
                // {20, 30}, link 20 is removed, 30 is kept and 10 is added.
                foreach (int index in detailForm.SelectedTerminals)
                {
                    if (terminals[index].LOGICALREF == removeTerminal.TERMINALREF)
                    {
                        canRemove = true;
                        break;
                    }
                }
                if (!canRemove)
                {
                    dbcontext.ITORDERFICHE_TERMINAL.Remove(removeTerminal);
                    dbcontext.SetModified(currItord);
                }
            }
            foreach (int index in detailForm.SelectedTerminals)
            {
                int terminalRef = terminals[index].LOGICALREF;
                ITORDERFICHE_TERMINAL terminal = currItord.ITORDERFICHE_TERMINAL.FirstOrDefault((ITORDERFICHE_TERMINAL p) => p.TERMINALREF == terminalRef);
                if (terminal == null)
                {
                    terminal = new ITORDERFICHE_TERMINAL
                    {
                        TERMINALREF = terminalRef
                    };
                    currItord.ITORDERFICHE_TERMINAL.Add(terminal);
                    dbcontext.SetModified(currItord);
                }
            }
        }

        /// <summary>
        /// Makes sure the order has one stock fiche with TRCODE 12 bound to the source branch and
        /// warehouse and one with TRCODE 13 bound to the destination; existing ones are updated
        /// from the header and have ISTRANSFERED set back to false on every save.
        /// </summary>
        private void prepareStfiche()
        {
            if (!currItord.STFICHE.Any((STFICHE p) => p.TRCODE == 12))
            {
                currItord.STFICHE.Add(new STFICHE
                {
                    TRCODE = 12,
                    IOCODE = 4,
                    BRANCH = currItord.BRANCH,
                    SOURCEINDEX = currItord.SOURCEINDEX,
                    ISTRANSFERED = false
                });
            }
            else
            {
                currItord.STFICHE.First((STFICHE p) => p.TRCODE == 12).TRCODE = 12;
                currItord.STFICHE.First((STFICHE p) => p.TRCODE == 12).IOCODE = 4;
                currItord.STFICHE.First((STFICHE p) => p.TRCODE == 12).BRANCH = currItord.BRANCH;
                currItord.STFICHE.First((STFICHE p) => p.TRCODE == 12).SOURCEINDEX = currItord.SOURCEINDEX;
                currItord.STFICHE.First((STFICHE p) => p.TRCODE == 12).ISTRANSFERED = false;
            }
            if (!currItord.STFICHE.Any((STFICHE p) => p.TRCODE == 13))
            {
                currItord.STFICHE.Add(new STFICHE
                {
                    TRCODE = 13,
                    IOCODE = 1,
                    BRANCH = currItord.DESTBRANCH,
                    SOURCEINDEX = currItord.DESTINDEX,
                    ISTRANSFERED = false
                });
            }
            else
            {
                currItord.STFICHE.First((STFICHE p) => p.TRCODE == 13).TRCODE = 13;
                currItord.STFICHE.First((STFICHE p) => p.TRCODE == 13).IOCODE = 1;
                currItord.STFICHE.First((STFICHE p) => p.TRCODE == 13).BRANCH = currItord.DESTBRANCH;
                currItord.STFICHE.First((STFICHE p) => p.TRCODE == 13).SOURCEINDEX = currItord.DESTINDEX;
                currItord.STFICHE.First((STFICHE p) => p.TRCODE == 13).ISTRANSFERED = false;
            }
        }

        /// <summary>
        /// Pairs each grid line with a stored ITORDERLINE on the six item, variant and unit refs;
        /// paired rows are updated, unpaired grid lines become new rows, and stored rows left
        /// unpaired are deleted.
        /// </summary>
        private void prepareITOrderline()
        {
            // Stored rows are loaded into a list that shrinks as lines are paired, so what remains
            // at the end is exactly the set to delete; for example stored A and B with grid A and
            // C update A, add C and delete B.
            var dbitOrderline = dbcontext.ITORDERLINE.Where((ITORDERLINE p) => p.ITORDERFICHEREF == currItord.LOGICALREF).ToList();
            if (detailForm.LineDataSource != null)
            {
                foreach (PRO_ITORDERLINE_VIEW orderlineView in detailForm.LineDataSource)
                {
                    ITORDERLINE currItOrderline = dbitOrderline.FirstOrDefault((ITORDERLINE p) => p.SOURCEITEMREF == orderlineView.SOURCEITEMREF && p.SOURCEVARIANTREF == orderlineView.SOURCEVARIANTREF && p.SOURCEUOMREF == orderlineView.SOURCEUOMREF && p.TARGETITEMREF == orderlineView.TARGETITEMREF && p.TARGETVARIANTREF == orderlineView.TARGETVARIANTREF && p.TARGETUOMREF == orderlineView.TARGETUOMREF);
                    if (currItOrderline == null)
                    {
                        // Also checks lines already added to the header in this context, so the
                        // same key is not added twice if save runs again after a failed
                        // SaveChanges.
                        currItOrderline = currItord.ITORDERLINE.FirstOrDefault((ITORDERLINE p) => p.SOURCEITEMREF == orderlineView.SOURCEITEMREF && p.SOURCEVARIANTREF == orderlineView.SOURCEVARIANTREF && p.SOURCEUOMREF == orderlineView.SOURCEUOMREF && p.TARGETITEMREF == orderlineView.TARGETITEMREF && p.TARGETVARIANTREF == orderlineView.TARGETVARIANTREF && p.TARGETUOMREF == orderlineView.TARGETUOMREF);
                        if (currItOrderline == null)
                        {
                            currItOrderline = new ITORDERLINE
                            {
                                LGSETREF = GlobalVariables.Lgsetref,
                                PROCESSDATE = DateTime.Now
                            };
                            currItord.ITORDERLINE.Add(currItOrderline);
                            dbcontext.SetModified(currItord);
                        }
                    }
                    else
                    {
                        dbitOrderline.Remove(currItOrderline);
                    }
                    // Requires both stock fiches to exist, which prepareStfiche ensures before
                    // this runs; First throws otherwise.
                    currItOrderline.SOURCESTFICHEREF = currItord.STFICHE.First((STFICHE p) => p.TRCODE == 12).LOGICALREF;
                    currItOrderline.SOURCETRCODE = orderlineView.SOURCETRCODE;
                    currItOrderline.SOURCEIOCODE = orderlineView.SOURCEIOCODE;
                    currItOrderline.SOURCEITEMREF = orderlineView.SOURCEITEMREF;
                    currItOrderline.SOURCEVARIANTREF = orderlineView.SOURCEVARIANTREF;
                    currItOrderline.SOURCEAMOUNT = orderlineView.SOURCEAMOUNT;
                    currItOrderline.SOURCEUSREF = orderlineView.SOURCEUSREF;
                    currItOrderline.SOURCEUOMREF = orderlineView.SOURCEUOMREF;
                    currItOrderline.SOURCETUOMREF = orderlineView.SOURCETUOMREF;
                    currItOrderline.SOURCECONVFACT1 = orderlineView.SOURCECONVFACT1;
                    currItOrderline.SOURCECONVFACT2 = orderlineView.SOURCECONVFACT2;
                    currItOrderline.TARGETSTFICHEREF = currItord.STFICHE.First((STFICHE p) => p.TRCODE == 13).LOGICALREF;
                    currItOrderline.TARGETTRCODE = orderlineView.TARGETTRCODE;
                    currItOrderline.TARGETIOCODE = orderlineView.TARGETIOCODE;
                    currItOrderline.TARGETITEMREF = orderlineView.TARGETITEMREF;
                    currItOrderline.TARGETVARIANTREF = orderlineView.TARGETVARIANTREF;
                    currItOrderline.TARGETAMOUNT = orderlineView.TARGETAMOUNT;
                    currItOrderline.TARGETUSREF = orderlineView.TARGETUSREF;
                    currItOrderline.TARGETUOMREF = orderlineView.TARGETUOMREF;
                    currItOrderline.TARGETTUOMREF = orderlineView.TARGETTUOMREF;
                    currItOrderline.TARGETCONVFACT1 = orderlineView.TARGETCONVFACT1;
                    currItOrderline.TARGETCONVFACT2 = orderlineView.TARGETCONVFACT2;
                    currItOrderline.BRANCH = currItord.BRANCH;
                    currItOrderline.SOURCEINDEX = currItord.SOURCEINDEX;
                    currItOrderline.DESTINDEX = currItord.DESTINDEX;
                    currItOrderline.DESTBRANCH = currItord.DESTBRANCH;
                    // When an existing row changed, SetModified is also called on the header, as
                    // for added and deleted lines.
                    if (dbcontext.Entry(currItOrderline).State == EntityState.Modified)
                    {
                        dbcontext.SetModified(currItord);
                    }
                }
            }
            foreach (ITORDERLINE remove in dbitOrderline)
            {
                dbcontext.Entry(remove).State = EntityState.Deleted;
                dbcontext.SetModified(currItord);
            }
        }

        /// <summary>
        /// Reloads the header from the database, discarding unsaved changes to it, and allows
        /// transfer only for status 2 or 4.
        /// </summary>
        private bool validateTransfer()
        {
            dbcontext.Entry(currItord).Reload();
            if (currItord.STATUS != 2 && currItord.STATUS != 4)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_order_status_is_not_suitable_for_transfer);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Starts a new order copied from an existing one: header settings, branch and warehouses,
        /// terminal links and lines are copied, while a new fiche number is generated and scanned
        /// amounts restart at zero; the source order is not locked or changed.
        /// </summary>
        public void CopyOrder(int orderficheref)
        {
            ITORDERFICHE currOrderfiche = dbcontext.ITORDERFICHE.FirstOrDefault((ITORDERFICHE p) => p.LOGICALREF == orderficheref);
            if (currOrderfiche == null)
            {
                return;
            }
            currItord = new ITORDERFICHE
            {
                LGSETREF = GlobalVariables.Lgsetref,
                DATE_ = DateTime.Now,
                ITORDERFICHE_TERMINAL = new List<ITORDERFICHE_TERMINAL>(),
                STFICHE = new List<STFICHE>(),
                AUTOTRANSFER = currOrderfiche.AUTOTRANSFER,
                AMOUNTISONE = currOrderfiche.AMOUNTISONE,
                COMPLETEEXACTLY = currOrderfiche.COMPLETEEXACTLY,
                AMOUNTSURPASS = currOrderfiche.AMOUNTSURPASS,
                BRANCH = currOrderfiche.BRANCH,
                SOURCEINDEX = currOrderfiche.SOURCEINDEX,
                DESTINDEX = currOrderfiche.DESTINDEX,
                DESTBRANCH = currOrderfiche.DESTBRANCH
            };
            createFicheNo();
            // The form is opened in New mode, so closing it takes no unlock path.
            detailForm = ApplicationForm.ShowMdiForm<ItemTransferOrderDetailForm>(EnumHelper.GetEnumDescription1(Enums.ProcessTypes.New));
            detailForm.ProcessType = Enums.ProcessTypes.New;
            dbcontext.ITORDERFICHE.Add(currItord);
            subscribeEvents();
            // Terminal links are rebuilt as new rows with the copied TERMINALREF values; the new
            // header has no saved LOGICALREF yet, and saving it through the same context inserts
            // them with it.
            foreach (ITORDERFICHE_TERMINAL terminal in dbcontext.ITORDERFICHE_TERMINAL.Where((ITORDERFICHE_TERMINAL p) => p.ITORDERFICHEREF == orderficheref).ToList())
            {
                currItord.ITORDERFICHE_TERMINAL.Add(new ITORDERFICHE_TERMINAL
                {
                    ITORDERFICHEREF = currItord.LOGICALREF,
                    TERMINALREF = terminal.TERMINALREF
                });
            }
            // getData runs before the copied lines exist and loads the new order's lines; the
            // assignment after the loop replaces them with the copies.
            getData();
            List<PRO_ITORDERLINE_VIEW> orderLines = dbcontext.PRO_ITORDERLINE_VIEW(GlobalVariables.Lgsetref, orderficheref).ToList();
            List<PRO_ITORDERLINE_VIEW> rows = new List<PRO_ITORDERLINE_VIEW>();
            foreach (PRO_ITORDERLINE_VIEW row in orderLines)
            {
                // Each copy keeps ordered amounts and units but gets ITORDERFICHEREF 0 and zero
                // scanned amounts, and takes branch and warehouses from the new header;
                // prepareITOrderline will find no stored rows for it and insert every line.
                PRO_ITORDERLINE_VIEW orderLine = new PRO_ITORDERLINE_VIEW
                {
                    ITORDERFICHEREF = 0,
                    SOURCETRCODE = row.SOURCETRCODE,
                    SOURCEIOCODE = row.SOURCEIOCODE,
                    SOURCEITEMREF = row.SOURCEITEMREF,
                    SOURCEITEMCODE = row.SOURCEITEMCODE,
                    SOURCEITEMNAME = row.SOURCEITEMNAME,
                    SOURCEVARIANTREF = row.SOURCEVARIANTREF,
                    SOURCEVARIANTCODE = row.SOURCEVARIANTCODE,
                    SOURCEVARIANTNAME = row.SOURCEVARIANTNAME,
                    SOURCECANCONFIGURE = row.SOURCECANCONFIGURE,
                    SOURCEAMOUNT = row.SOURCEAMOUNT,
                    SOURCESTAMOUNT = 0.0,
                    SOURCEUSREF = row.SOURCEUSREF,
                    SOURCEUOMREF = row.SOURCEUOMREF,
                    SOURCEUNITCODE = row.SOURCEUNITCODE,
                    SOURCETUOMREF = row.SOURCETUOMREF,
                    SOURCETUNITCODE = row.SOURCETUNITCODE,
                    SOURCECONVFACT1 = row.SOURCECONVFACT1,
                    SOURCECONVFACT2 = row.SOURCECONVFACT2,
                    TARGETTRCODE = row.TARGETTRCODE,
                    TARGETIOCODE = row.TARGETIOCODE,
                    TARGETITEMREF = row.TARGETITEMREF,
                    TARGETITEMCODE = row.TARGETITEMCODE,
                    TARGETITEMNAME = row.TARGETITEMNAME,
                    TARGETVARIANTREF = row.TARGETVARIANTREF,
                    TARGETVARIANTCODE = row.TARGETVARIANTCODE,
                    TARGETVARIANTNAME = row.TARGETVARIANTNAME,
                    TARGETCANCONFIGURE = row.TARGETCANCONFIGURE,
                    TARGETAMOUNT = row.TARGETAMOUNT,
                    TARGETSTAMOUNT = 0.0,
                    TARGETUSREF = row.TARGETUSREF,
                    TARGETUOMREF = row.TARGETUOMREF,
                    TARGETUNITCODE = row.TARGETUNITCODE,
                    TARGETTUOMREF = row.TARGETTUOMREF,
                    TARGETTUNITCODE = row.TARGETTUNITCODE,
                    TARGETCONVFACT1 = row.TARGETCONVFACT1,
                    TARGETCONVFACT2 = row.TARGETCONVFACT2,
                    BRANCH = currItord.BRANCH,
                    SOURCEINDEX = currItord.SOURCEINDEX,
                    DESTINDEX = currItord.DESTINDEX,
                    DESTBRANCH = currItord.DESTBRANCH
                };

                rows.Add(orderLine);
            }
            detailForm.LineDataSource = rows;
            // HasStline is set from whether any copied line exists, replacing the value getData
            // computed, and LockByLine then applies it.
            detailForm.HasStline = detailForm.LineDataSource.Any();
            detailForm.LockByLine();
            ApplicationForm.ReadUserLayout(detailForm);
        }
    }
}
