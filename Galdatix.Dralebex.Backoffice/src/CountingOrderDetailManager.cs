/*
 * Runs the detail screen of a counting order (a CNTFICHE record) in New, Modify or View mode. Each
 * entry point first creates or loads the header into one EntityModelContainer kept for the form's
 * lifetime, then opens the MDI form, subscribes to its events and fills its data sources. The
 * form's events come back to handlers that edit the in-memory line list, the terminal selection
 * and the header. Save validates, merges terminals, header and detail rows into the context, calls
 * SaveChanges and then runs stored procedures chosen by the item selection type. Closing the form
 * releases the Modify lock and disposes the context.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraVerticalGrid;
using DevExpress.XtraVerticalGrid.Events;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Galdatix.Dralebex.Common.Enums;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// One instance serves one form: New, Modify or View sets the fields, and every event handler
    /// after that reads them, so the same manager is not meant to open a second form.
    /// </summary>
    public class CountingOrderDetailManager
    {
        /// <summary>
        /// The header being shown; New adds it to the context as a pending insert, while Modify and
        /// View load it with its terminal collection, and it is null when the requested id does not
        /// exist.
        /// </summary>
        private CNTFICHE currCntfiche;
        /// <summary>
        /// Created in the constructor, shared by every handler and disposed in formClosed; it holds
        /// all pending inserts, deletes and modifications until save calls SaveChanges.
        /// </summary>
        private EntityModelContainer dbcontext;
        /// <summary>
        /// Assigned once the form is shown; every handler reads it without a null check.
        /// </summary>
        private CountingOrderDetailForm detailForm;

        /// <summary>
        /// Passed to the record lock and unlock, to the fiche number procedure and to the
        /// terminal-role filter in branchWhouseChanged.
        /// </summary>
        public int ModuleId => 108;

        public CountingOrderDetailManager()
        {
            dbcontext = new EntityModelContainer();
        }

        /// <summary>
        /// The header is built before the form opens, because getData reads currCntfiche;
        /// ProcessType is set before the events are wired and the data is loaded.
        /// </summary>
        public void New()
        {
            newData();
            detailForm = ApplicationForm.ShowMdiForm<CountingOrderDetailForm>(EnumHelper.GetEnumDescription1(ProcessTypes.New));
            detailForm.ProcessType = ProcessTypes.New;
            subscribeEvents();
            getData();
            ApplicationForm.ReadUserLayout(detailForm);
        }

        /// <summary>
        /// Returns without a message when the id is not found. It also returns when the status is
        /// outside the three allowed ones, when a form for this order is already open, or when the
        /// lock cannot be taken, and the form opens only after all of these pass.
        /// </summary>
        public void Modify(int pRecordId)
        {
            currentData(pRecordId);

            if (currCntfiche == null) return;

            if (currCntfiche.STATUS != (int)CntStatuses.Bekliyor && currCntfiche.STATUS != (int)CntStatuses.Sayiliyor && currCntfiche.STATUS != (int)CntStatuses.Tamamlandi)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_order_status_cannot_be_changed_at_this_time_because_it_is_not_appropriate);
                return;
            }

            if (ApplicationForm.IsCountingOrderFormAlreadyOpen(currCntfiche, ProcessTypes.Modify)) return;

            // The lock taken here is released in formClosed, which unlocks only when ProcessType
            // is Modify, so the two stay paired.
            if (!ApplicationMethods.RecordLock(pRecordId, "CNTFICHE", ModuleId, (int)LockTypes.Degistiriliyor, string.Format(SystemResources.order_number_0, currCntfiche.FICHENO))) return;

            detailForm = ApplicationForm.ShowMdiForm<CountingOrderDetailForm>(string.Format("{0} - {1}", EnumHelper.GetEnumDescription1(ProcessTypes.Modify), currCntfiche.FICHENO));
            detailForm.ProcessType = ProcessTypes.Modify;
            subscribeEvents();
            getData();
            ApplicationForm.ReadUserLayout(detailForm);
        }

        /// <summary>
        /// Unlike Modify there is no status check and no record lock, so formClosed skips the
        /// unlock for this mode.
        /// </summary>
        public void View(int pRecordId)
        {
            currentData(pRecordId);

            if (currCntfiche == null) return;

            if (ApplicationForm.IsCountingOrderFormAlreadyOpen(currCntfiche, ProcessTypes.View)) return;

            detailForm = ApplicationForm.ShowMdiForm<CountingOrderDetailForm>(string.Format("{0} - {1}", EnumHelper.GetEnumDescription1(ProcessTypes.View), currCntfiche.FICHENO));
            detailForm.ProcessType = ProcessTypes.View;
            subscribeEvents();
            getData();
            ApplicationForm.ReadUserLayout(detailForm);
        }

        /// <summary>
        /// HasCntline is computed before LockByLine so the form can decide what to lock from
        /// whether count lines already exist. Running getData again (refreshData) replaces every
        /// data source with freshly loaded data.
        /// </summary>
        private void getData()
        {
            detailForm.HasCntline = dbcontext.CNTLINE.Any(p => p.CNTFICHEREF == currCntfiche.LOGICALREF);
            detailForm.LockByLine();

            detailForm.BranchDataSource = ApplicationVariables.BranchList;
            // With the dependency flag on, only warehouses whose DIVISNR equals the header branch
            // are offered; for example, BRANCH 3 keeps only warehouses with DIVISNR 3. With the
            // flag off, every warehouse is offered.
            detailForm.WhouseDataSource = ApplicationVariables.WhouseList.Where(p =>
                (GlobalVariables.BranchSourceindexDependency && p.DIVISNR == currCntfiche.BRANCH) ||
                (!GlobalVariables.BranchSourceindexDependency)
            ).ToList();
            detailForm.DataSource = currCntfiche;
            // A new list is built from the stored-procedure view on each call, so line edits in
            // the grid that were not saved are replaced by the stored lines.
            detailForm.LineDataSource = dbcontext.PRO_CNTDETAIL_VIEW(GlobalVariables.Lgsetref, currCntfiche.LOGICALREF).ToList();
            // Builds text/value pairs from the enum names. The selection type always starts as
            // Manuel. As a list: Mono's BindingSource resets the enumerator of any other sequence,
            // which a query's does not allow.
            detailForm.ItemSelectionTypeDataSource = Enum.GetNames(typeof(ItemSelectionType)).Select(p => new { Text = EnumHelper.GetEnumDescription1((ItemSelectionType)Enum.Parse(typeof(ItemSelectionType), p)), Value = (int)Enum.Parse(typeof(ItemSelectionType), p) }).ToList();
            // Because getData sets this, each refresh also puts the selection type back to Manuel.
            detailForm.ItemSelectionType = ItemSelectionType.Manuel;
        }

        /// <summary>
        /// Builds an unsaved header stamped with the current time and a fiche number from
        /// createFicheNo. It is added to the context so SaveChanges inserts it.
        /// </summary>
        private void newData()
        {
            currCntfiche = new CNTFICHE()
            {
                LGSETREF = GlobalVariables.Lgsetref,
                STARTDATE = DateTime.Now
            };
            // The header must already exist here, since createFicheNo writes into currCntfiche.
            createFicheNo();
            // An empty terminal collection lets branchWhouseChanged and prepareTerminals enumerate
            // it on a new record.
            currCntfiche.CNTFICHE_TERMINAL = new List<CNTFICHE_TERMINAL>();

            // Default branch: the role's branch row flagged both as source and as source default.
            // If none matches, BRANCH stays unset and the user must pick one.
            var userBranch = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref
            && p.ISSOURCE == true
            && p.ISSOURCEDEFAULT == true);

            if (userBranch != null)
            {
                currCntfiche.BRANCH = userBranch.BRANCH;
            }

            // The default warehouse uses the same rule as the branch; if no row matches,
            // SOURCEINDEX stays unset.
            var userWhouse = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref
            && p.ISSOURCE == true
            && p.ISSOURCEDEFAULT == true);

            if (userWhouse != null)
            {
                currCntfiche.SOURCEINDEX = userWhouse.WHOUSE;
            }

            dbcontext.CNTFICHE.Add(currCntfiche);
        }

        /// <summary>
        /// The terminal collection is loaded eagerly because branchWhouseChanged and
        /// prepareTerminals read it. FirstOrDefault leaves currCntfiche null for an unknown id,
        /// which the callers check.
        /// </summary>
        private void currentData(int pRecordId)
        {
            currCntfiche = dbcontext.CNTFICHE.Include(nameof(CNTFICHE.CNTFICHE_TERMINAL)).FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }

        /// <summary>
        /// Handlers are attached to the form instance just opened; each entry point calls this once
        /// per form.
        /// </summary>
        private void subscribeEvents()
        {
            detailForm.BarcodeListRequested += showBarcodeList;
            detailForm.BranchWhouseChanged += branchWhouseChanged;
            detailForm.ClosedView += formClosed;
            detailForm.CreateFicheNo += createFicheNo;
            detailForm.DeleteLine += deleteLine;
            detailForm.LineSelection += lineSelection;
            detailForm.RefreshData += refreshData;
            detailForm.Save += save;
            detailForm.UnitChanged += unitChanged;
            detailForm.UnitListRequested += unitListRequested;
            detailForm.UnreadBarcodeListRequested += showUnreadBarcodeList;
            detailForm.ResetLine += resetLine;
            detailForm.ItemsPaste += itemsPaste;
        }

        /// <summary>
        /// Opens the barcode list for the whole order, or only for the selected line when one is
        /// selected; the final false selects the read-barcode list, not the unread one.
        /// SOURCEINDEX.Value is read, so a warehouse must be set. isFirstView is true only in View
        /// mode.
        /// </summary>
        private void showBarcodeList()
        {
            bool isFirstView = detailForm.ProcessType == ProcessTypes.View;

            if (detailForm.SelectedLine == null)
                new CountingBarcodeListManager(currCntfiche.SOURCEINDEX.Value, currCntfiche.LOGICALREF, false).Show(isFirstView);
            else
                new CountingBarcodeListManager(currCntfiche.SOURCEINDEX.Value, currCntfiche.LOGICALREF, detailForm.SelectedLine.LOGICALREF, false).Show(isFirstView);
        }

        /// <summary>
        /// The warehouse list is rebuilt only when the branch differs from the header's current
        /// one. If the new list is empty, the header warehouse is cleared.
        /// </summary>
        private void branchWhouseChanged(short? pSourceBranch, short? pSourceWhouse)
        {
            if (currCntfiche.BRANCH != pSourceBranch)
            {
                detailForm.WhouseDataSource = ApplicationVariables.WhouseList.Where(p =>
                    (GlobalVariables.BranchSourceindexDependency && p.DIVISNR == pSourceBranch) ||
                    (!GlobalVariables.BranchSourceindexDependency)
                ).ToList();

                if (detailForm.WhouseDataSource.Count == 0)
                    currCntfiche.SOURCEINDEX = null;
            }

            // Deferred query of the terminal roles linked to this module; it is used inside the
            // terminal filter below and not run on its own.
            var terminalRoleModules = dbcontext.TERMINAL_ROLE_MODULE
                .Where(p => p.TERMINALMODULEREF == ModuleId)
                .Select(p => p.TERMINALROLEREF);
            // A terminal is offered when it is active, its role is linked to this module, and its
            // role has a source row for both the given branch and the given warehouse.
            detailForm.TerminalDataSource = dbcontext.TERMINAL.Where(p => p.ISACTIVE == true &&
            terminalRoleModules.Contains(p.TERMINALROLEREF) &&
            dbcontext.TERMINAL_BRANCH.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF && v.BRANCH == pSourceBranch && v.ISSOURCE == true) != null &&
            dbcontext.TERMINAL_WHOUSE.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF && v.WHOUSE == pSourceWhouse && v.ISSOURCE == true) != null).ToArray();

            // After the terminal list is rebuilt, the terminals already stored on the header are
            // applied again as the selection.
            detailForm.SelectedTerminals = currCntfiche.CNTFICHE_TERMINAL.Select(p => p.TERMINALREF).ToArray();
        }

        /// <summary>
        /// Unlocks only in Modify, the only mode that locks. The context is disposed here, so no
        /// handler can touch the database after the form closes.
        /// </summary>
        private void formClosed()
        {
            if (detailForm.ProcessType == ProcessTypes.Modify)
                ApplicationMethods.RecordUnLock(currCntfiche.LOGICALREF, "CNTFICHE", ModuleId);

            ApplicationForm.SaveUserLayout(detailForm, false);

            if (dbcontext != null)
                dbcontext.Dispose();
        }

        /// <summary>
        /// Takes the first value from the fiche number procedure; if it returns none, FICHENO
        /// becomes null and validate reports an empty order number.
        /// </summary>
        private void createFicheNo()
        {
            currCntfiche.FICHENO = dbcontext.PRO_FICHENO_VIEW(ModuleId).FirstOrDefault();
        }

        /// <summary>
        /// Removes lines from the grid list only; the matching CNTDETAIL rows are removed at save
        /// by prepareCntDetail. A line with a counted amount above zero is refused, while a null
        /// amount compares as false and is allowed.
        /// </summary>
        private void deleteLine()
        {
            PRO_CNTDETAIL_VIEW currDetailLine = detailForm.SelectedLine;
            if (currDetailLine == null) return;
            if (currDetailLine.CNTLAMOUNT > (double)0)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_deletion_cannot_occur_because_the_row_has_seen_movement);
                return;
            }

            List<PRO_CNTDETAIL_VIEW> removeList = new List<PRO_CNTDETAIL_VIEW>();

            // Without child lines, the row matching the selected line's item, variant and unit is
            // removed; with child lines, each child's matching row is removed.
            if (currDetailLine.CNTLINE_LIST == null)
                removeList.Add(detailForm.LineDataSource.FirstOrDefault(p => p.ITEMREF == currDetailLine.ITEMREF && p.VARIANTREF == currDetailLine.VARIANTREF && p.UOMREF == currDetailLine.UOMREF));
            else
            {
                foreach (var childLine in currDetailLine.CNTLINE_LIST)
                {
                    removeList.Add(detailForm.LineDataSource.FirstOrDefault(p => p.ITEMREF == childLine.ITEMREF && p.VARIANTREF == childLine.VARIANTREF && p.UOMREF == childLine.UOMREF));
                }
            }

            foreach (var removedLine in removeList)
            {
                detailForm.LineDataSource.Remove(removedLine);
            }

            // The shortened list is assigned to the form again so its setter runs with it, and
            // LockByLine then re-evaluates the locks.
            detailForm.LineDataSource = detailForm.LineDataSource;
            detailForm.LockByLine();
        }

        /// <summary>
        /// A null counted amount means nothing has been read for the line, so the handler returns
        /// without asking or refreshing.
        /// </summary>
        private void resetLine()
        {
            var currDetailLine = detailForm.SelectedLine;

            if (currDetailLine == null) return;
            if (currDetailLine.CNTLAMOUNT == null) return;

            if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_barcodes_read_will_be_canceled_0_are_you_sure_you_want_to_continue, Environment.NewLine), TitleResources.reset))
            {
                // The cancel procedure's first value is 1 on success; any other value means the
                // barcodes could not be cancelled.
                if (dbcontext.PRO_CNTLINE_CANCEL(GlobalVariables.Lgsetref, currDetailLine.CNTFICHEREF, currDetailLine.LOGICALREF).First() == (short)1)
                {
                    ApplicationForm.ShowInformationMessage(MessageResources.the_barcodes_that_were_read_have_been_canceled);
                }
                else
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.barcodes_cannot_be_deleted_because_they_see_movement);
                }
            }

            // The refresh runs whether the user confirmed or not, and it reloads the line list
            // from the database.
            refreshData();
        }

        /// <summary>
        /// Pastes item codes from the clipboard into the grid list. Branch and warehouse must be
        /// set first, because the item search uses both.
        /// </summary>
        private void itemsPaste()
        {
            var errorList = new StringBuilder();

            if (!currCntfiche.BRANCH.HasValue)
                errorList.AppendLine(MessageResources.the_branch_field_must_be_selected);
            if (!currCntfiche.SOURCEINDEX.HasValue)
                errorList.AppendLine(MessageResources.the_warehouse_field_must_be_selected);

            if (errorList.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(errorList.ToString(), TitleResources.save);
                return;
            }


            var addedList = detailForm.LineDataSource;
            int totalRecordCount = 0;
            int pastedRecordCount = 0;
            int notFoundRecordCount = 0;
            int alreadyAddedCount = 0;

            StringBuilder notFoundItems = new StringBuilder();

            // The splash form is disposed when the using block ends, including on the early return
            // for an empty clipboard, which shows no summary message.
            using (var splash = new GaldatixSplashScreen<PleaseWaitForm>())
            {
                string pastedData = Clipboard.GetText();
                if (string.IsNullOrEmpty(pastedData)) return;

                // Each clipboard line is split on tabs, and only the first column is read as the
                // item code, so rows copied from a spreadsheet work as long as the code comes
                // first.
                foreach (string line in pastedData.Split(new string[] { "\r\n", "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] word = line.Split('\t');
                    string itemCode = word[0];

                    PRO_CNTDETAIL_VIEW addLine = null;
                    // Lines whose first column is blank are not counted; a clipboard holding only
                    // such lines gives a total of 0 and the no-records warning.
                    if (!string.IsNullOrEmpty(itemCode.Trim()))
                    {
                        totalRecordCount++;
                        addLine = dbcontext.PRO_CNTDETAIL_SEARCHITEM(GlobalVariables.Lgsetref, itemCode.Trim(), currCntfiche.LOGICALREF, currCntfiche.BRANCH, currCntfiche.SOURCEINDEX).FirstOrDefault();

                        if (addLine == null)
                        {
                            notFoundRecordCount++;
                            notFoundItems.AppendLine(string.Format(MessageResources.the_0_t_item_not_found, itemCode));
                        }
                        else if (addedList.Any(p => p.ITEMREF == addLine.ITEMREF && p.VARIANTREF == addLine.VARIANTREF))
                        {
                            alreadyAddedCount++;
                            notFoundItems.AppendLine(string.Format(MessageResources.the_0_t_already_added_to_the_list, itemCode));
                        }
                        else
                        {
                            addedList.Add(addLine);
                            pastedRecordCount++;
                        }
                    }
                }

                detailForm.LineDataSource = addedList;
            }

            // Example: 5 codes where 3 are new, 1 is not found and 1 is a duplicate give a total
            // of 5 and 3 pasted. The warning then reports 3, 1 and 1, and the two problem lines
            // replace the clipboard text.
            if (totalRecordCount == 0)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.there_are_no_appropriate_records_to_paste);
            }
            else if (totalRecordCount == pastedRecordCount)
            {
                ApplicationForm.ShowInformationMessage(string.Format(MessageResources.the_pasting_transaction_is_completed_r_n_r_n_0_the_line_of_item_is_pasted, totalRecordCount));
            }
            else if (notFoundItems.Length > 0)
            {
                Clipboard.Clear();
                Clipboard.SetText(notFoundItems.ToString());

                errorList.AppendLine(MessageResources.the_pasting_transaction_was_completed_incorrectly);
                errorList.AppendLine();
                if (pastedRecordCount > 0)
                    errorList.AppendLine(string.Format(MessageResources.t_0_the_line_of_item_is_pasted, pastedRecordCount));
                if (notFoundRecordCount > 0)
                    errorList.AppendLine(string.Format(MessageResources.t_0_item_not_found, notFoundRecordCount));
                if (alreadyAddedCount > 0)
                    errorList.AppendLine(string.Format(MessageResources.t_0_the_item_has_already_been_added_to_the_list, alreadyAddedCount));
                errorList.AppendLine();
                errorList.AppendLine(MessageResources.note_Incorrect_item_list_copied_to_clipboard);

                ApplicationForm.ShowWarningMessage(errorList.ToString());
            }
        }

        /// <summary>
        /// Opens the multi-select item finder on the current lines converted to order-line views.
        /// The first predicate matches an item to a line by item and unit set, and the second also
        /// needs a counted amount above zero.
        /// </summary>
        private void lineSelection(bool isReadOnly)
        {
            var errorList = new StringBuilder();

            if (!currCntfiche.BRANCH.HasValue)
                errorList.AppendLine(MessageResources.the_branch_field_must_be_selected);
            if (!currCntfiche.SOURCEINDEX.HasValue)
                errorList.AppendLine(MessageResources.the_warehouse_field_must_be_selected);

            if (errorList.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(errorList.ToString(), TitleResources.save);
                return;
            }

            var finder = new ItemVSelectionManager(currCntfiche.SOURCEINDEX.Value, string.Empty);
            var selectedItemViewList = finder.ShowMultiSelect(isReadOnly, cntlineToOrderlineConverter(detailForm.LineDataSource.ToList()), (pLgItemsView, pProCntDetailView) => pLgItemsView.LOGICALREF == pProCntDetailView.ITEMREF && pLgItemsView.UNITSETREF == pProCntDetailView.USREF, (pLgItemsView, pProCntDetailView) => pLgItemsView.LOGICALREF == pProCntDetailView.ITEMREF && pLgItemsView.UNITSETREF == pProCntDetailView.USREF && pProCntDetailView.ORFLAMOUNT > (double)0);

            // A null result or a read-only call leaves the grid list unchanged.
            if (selectedItemViewList == null || isReadOnly) return;

            var detailList = detailForm.LineDataSource;

            // Lines are compared by item, unit set and variant. Anonymous types compare by value,
            // so Except works on them; for example, grid {A,B} with selection {B,C} adds C and
            // removes A.
            var selectedList = selectedItemViewList.Select(p => new { ITEMREF = p.LOGICALREF, USREF = p.UNITSETREF, VARIANTREF = p.VARIANTREF });
            var detailListKeyList = detailList.Select(p => new { ITEMREF = p.ITEMREF, USREF = p.USREF, VARIANTREF = p.VARIANTREF });

            var addedItemKeyList = selectedList.Except(detailListKeyList);

            // This query is deferred and runs only in the loop below, after the additions. The
            // added rows are all in the selection, so they are kept.
            var deletedItemKeyList = detailListKeyList.Except(selectedList);


            foreach (var element in addedItemKeyList)
            {
                var addedItem = selectedItemViewList.First(p => p.LOGICALREF == element.ITEMREF && p.VARIANTREF == element.VARIANTREF && p.UNITSETREF == element.USREF);
                addToList(detailList, addedItem);
            }


            var deletedList = new List<PRO_CNTDETAIL_VIEW>();
            foreach (var element in deletedItemKeyList)
            {
                // Single expects exactly one grid row for each item, unit set and variant key.
                var deletedRecord = detailList.Single(p => p.ITEMREF == element.ITEMREF && p.VARIANTREF == element.VARIANTREF && p.USREF == element.USREF);
                deletedList.Add(deletedRecord);
            }

            // Rows are gathered first and removed afterwards, because the deferred key query
            // enumerates detailList and the list must not change while it is being enumerated.
            foreach (var deletedRecord in deletedList)
            {
                detailList.Remove(deletedRecord);
            }


            detailForm.LineDataSource = detailList;
        }

        /// <summary>
        /// A full reload, which also resets the selection type to Manuel.
        /// </summary>
        private void refreshData()
        {
            getData();
        }

        /// <summary>
        /// Order matters: validate, then merge terminals, header and details into the context, then
        /// SaveChanges, and only after that the procedures that need the new LOGICALREF. An
        /// exception anywhere in the try block shows the failure message and leaves the form open.
        /// </summary>
        private void save()
        {
            int saveResult = 0;

            if (!validate()) return;

            prepareTerminals();
            prepareCntfiche();
            prepareCntDetail();

            try
            {
                saveResult = dbcontext.SaveChanges();

                // For AllItems the procedure fills the lines on the server using the form's filter
                // text, which is why prepareCntDetail skips these types. An empty or null result
                // counts as failure.
                if (saveResult > 0 && detailForm.ItemSelectionType == ItemSelectionType.AllItems && currCntfiche.LOGICALREF > 0)
                {
                    var addAllItemsResult = dbcontext.PRO_COUNTING_ADDALLITEMS(GlobalVariables.Lgsetref, currCntfiche.LOGICALREF, currCntfiche.BRANCH, currCntfiche.SOURCEINDEX, detailForm.FilterText);
                    if (!(addAllItemsResult.FirstOrDefault() ?? false))
                    {
                        ApplicationForm.ShowErrorMessage(MessageResources.an_error_was_encountered_while_adding_item, TitleResources.error);
                    }
                }

                // ActiveItems works like AllItems, but its procedure takes no filter text.
                if (saveResult > 0 && detailForm.ItemSelectionType == ItemSelectionType.ActiveItems && currCntfiche.LOGICALREF > 0)
                {
                    var addAllItemsResult = dbcontext.PRO_COUNTING_ADDACTIVEITEMS(GlobalVariables.Lgsetref, currCntfiche.LOGICALREF, currCntfiche.BRANCH, currCntfiche.SOURCEINDEX);
                    if (!(addAllItemsResult.FirstOrDefault() ?? false))
                    {
                        ApplicationForm.ShowErrorMessage(MessageResources.an_error_was_encountered_while_adding_item, TitleResources.error);
                    }
                }

                if (saveResult > 0 && currCntfiche.LOGICALREF > 0)
                {
                    // The order-lock step runs only when the order parameter row with reference
                    // 344 holds 1; Single and int.Parse throw if that row is missing or not a
                    // number.
                    if (int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 344).VALUE) == 1)
                    {
                        int lockedOrders = dbcontext.PRO_COUNTING_LOCK_ORDERFICHES(GlobalVariables.Lgsetref, currCntfiche.LOGICALREF, GlobalVariables.Userref).FirstOrDefault() ?? 0;
                        ApplicationForm.ShowInformationMessage(string.Format(MessageResources.number_of_locked_orders_0, lockedOrders));
                    }
                }

                detailForm.Close();
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(MessageResources.the_save_operation_failed, TitleResources.error);
            }

            // Listeners are notified whenever SaveChanges wrote rows, even if a later step in the
            // try block failed.
            if (saveResult > 0)
            {
                RaiseSomethingChanged();
            }
        }

        /// <summary>
        /// A unit change is ignored once the line has a counted amount. A unit with a zero
        /// conversion factor is rejected, and a null factor is treated as 1.
        /// </summary>
        private void unitChanged(string unitcode)
        {
            if (detailForm.SelectedLine == null) return;
            if (detailForm.SelectedLine.CNTLAMOUNT > (double)0) return;

            LG_UNITS_VIEW selectedUnit = detailForm.UnitDataSource.Single(p => p.CODE == unitcode);

            if (Math.Abs(selectedUnit.CONVFACT1 ?? 1) <= double.Epsilon || Math.Abs(selectedUnit.CONVFACT2 ?? 1) <= double.Epsilon)
                return;

            // Every grid row that matches the selected row on item, unit set, unit, code, name,
            // unit code and configure flag gets the new unit. ToList fixes the set of matches
            // before any row, including the selected one, is changed.
            foreach (var form in detailForm.LineDataSource.Where(o => o.ITEMREF == detailForm.SelectedLine.ITEMREF
                && o.USREF == detailForm.SelectedLine.USREF
                && o.UOMREF == detailForm.SelectedLine.UOMREF
                && o.ITEMCODE == detailForm.SelectedLine.ITEMCODE
                && o.ITEMNAME == detailForm.SelectedLine.ITEMNAME
                && o.UNITCODE == detailForm.SelectedLine.UNITCODE
                && o.CANCONFIGURE == detailForm.SelectedLine.CANCONFIGURE).ToList())
            {
                form.UOMREF = selectedUnit.LOGICALREF;
                form.CONVFACT1 = selectedUnit.CONVFACT1 ?? 1;
                form.CONVFACT2 = selectedUnit.CONVFACT2 ?? 1;
            }

            // The selected row is set directly as well, in case it was not among the matched rows.
            detailForm.SelectedLine.UOMREF = selectedUnit.LOGICALREF;
            detailForm.SelectedLine.CONVFACT1 = selectedUnit.CONVFACT1 ?? 1;
            detailForm.SelectedLine.CONVFACT2 = selectedUnit.CONVFACT2 ?? 1;
        }

        /// <summary>
        /// Loads the units of the selected line's item and unit set for the unit picker that
        /// unitChanged searches.
        /// </summary>
        private void unitListRequested()
        {
            if (detailForm.SelectedLine == null) return;

            detailForm.UnitDataSource = dbcontext.LG_UNITS_VIEW(GlobalVariables.Lgsetref, detailForm.SelectedLine.ITEMREF, 0, detailForm.SelectedLine.USREF).ToArray();
        }

        /// <summary>
        /// Same as showBarcodeList, but the final true asks for the unread barcodes.
        /// </summary>
        private void showUnreadBarcodeList()
        {
            bool isFirstView = detailForm.ProcessType == ProcessTypes.View;

            if (detailForm.SelectedLine == null)
                new CountingBarcodeListManager(currCntfiche.SOURCEINDEX.Value, currCntfiche.LOGICALREF, true).Show(isFirstView);
            else
                new CountingBarcodeListManager(currCntfiche.SOURCEINDEX.Value, currCntfiche.LOGICALREF, detailForm.SelectedLine.LOGICALREF, true).Show(isFirstView);
        }

        /// <summary>
        /// All field errors are gathered into one warning. The year question comes only after the
        /// fields pass, and a No answer also stops the save.
        /// </summary>
        private bool validate()
        {
            var errorlist = new StringBuilder();

            if (string.IsNullOrEmpty(currCntfiche.FICHENO))
                errorlist.AppendLine(MessageResources.order_number_cannot_be_empty);
            else if (currCntfiche.FICHENO.Length > 20)
                errorlist.AppendLine(MessageResources.order_number_cannot_be_longer_than_20_characters);

            // The uniqueness check leaves out the record's own LOGICALREF, so saving an existing
            // order does not match itself.
            if (dbcontext.CNTFICHE.FirstOrDefault(p => p.FICHENO == currCntfiche.FICHENO && p.LOGICALREF != currCntfiche.LOGICALREF) != null)
                errorlist.AppendLine(MessageResources.order_number_already_exists);

            // Detail lines are required only for Manuel.
            if (detailForm.ItemSelectionType == ItemSelectionType.Manuel)
            {
                if (detailForm.LineDataSource == null || !detailForm.LineDataSource.Any())
                    errorlist.AppendLine(MessageResources.detail_lines_must_be_created);
            }

            // SelectedTerminals must not be null here, since Any is called on it directly.
            if (!detailForm.SelectedTerminals.Any())
                errorlist.AppendLine(MessageResources.terminal_must_be_selected);

            if (errorlist.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(errorlist.ToString(), TitleResources.save);
                return false;
            }

            // Example: a start date in a year other than GlobalVariables.Year asks for
            // confirmation before the save continues.
            if (currCntfiche.STARTDATE.Year != GlobalVariables.Year
                && !ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_date_is_not_in_the_transaction_year_0_do_you_want_to_continue_the_transaction, Environment.NewLine), TitleResources.save))
                return false;

            return true;
        }

        /// <summary>
        /// SelectedTerminals holds positions in TerminalDataSource. Example: stored {10,20}, list
        /// [10,30,20] and selected positions {1,2} give 30 and 20, so 10 is removed and 30 is
        /// added.
        /// </summary>
        private void prepareTerminals()
        {
            var terminalList = detailForm.TerminalDataSource.ToArray();

            // The loop walks a copy, because removing a terminal from the context can change the
            // header's collection while it is being enumerated.
            foreach (var terminal in currCntfiche.CNTFICHE_TERMINAL.ToList())
            {
                bool exists = false;
                foreach (int index in detailForm.SelectedTerminals)
                {
                    if (terminalList[index].LOGICALREF == terminal.TERMINALREF)
                    {
                        exists = true;
                        break;
                    }
                }
                if (!exists)
                {
                    dbcontext.CNTFICHE_TERMINAL.Remove(terminal);
                    dbcontext.SetModified(currCntfiche);
                }
            }

            foreach (int index in detailForm.SelectedTerminals)
            {
                int terminalref = terminalList[index].LOGICALREF;
                var terminal = currCntfiche.CNTFICHE_TERMINAL.FirstOrDefault(p => p.TERMINALREF == terminalref);
                if (terminal == null)
                {
                    terminal = new CNTFICHE_TERMINAL()
                    {
                        TERMINALREF = terminalref
                    };
                    currCntfiche.CNTFICHE_TERMINAL.Add(terminal);
                    dbcontext.SetModified(currCntfiche);
                }
            }
        }

        /// <summary>
        /// Drops seconds and milliseconds from the start time, for example 14:25:37.250 becomes
        /// 14:25:00.000.
        /// </summary>
        private void prepareCntfiche()
        {
            currCntfiche.STARTDATE = currCntfiche.STARTDATE.AddSeconds(-1 * currCntfiche.STARTDATE.Second).AddMilliseconds(-1 * currCntfiche.STARTDATE.Millisecond);
        }

        private void prepareCntDetail()
        {
            // Only Manuel orders sync details from the grid. The other selection types are
            // filled by stored procedures after SaveChanges.
            if (detailForm.ItemSelectionType != ItemSelectionType.Manuel) return;

            // The stored rows are loaded once, and both merges below compare them with the grid by
            // item, variant and unit.
            var cntDetailList = dbcontext.CNTDETAIL.Where(p => p.CNTFICHEREF == currCntfiche.LOGICALREF).ToList();

            // Left join from grid to database: a grid line with no stored match becomes a new
            // CNTDETAIL. Because UOMREF is part of the key, a unit change shows up as one delete
            // plus one insert.
            var mergeIns = from form in detailForm.LineDataSource
                           from db in cntDetailList.Where(p => p.ITEMREF == form.ITEMREF && p.VARIANTREF == form.VARIANTREF && p.UOMREF == form.UOMREF).DefaultIfEmpty()
                           select new { form = form, db = db };
            // BRANCH.Value and SOURCEINDEX.Value require the header branch and warehouse to be set
            // whenever a row is inserted.
            var insertRecord = mergeIns.Where(p => p.db == null).Select(p => new CNTDETAIL()
            {
                CNTFICHE = currCntfiche,
                ITEMREF = p.form.ITEMREF,
                VARIANTREF = p.form.VARIANTREF,
                USREF = p.form.USREF,
                UOMREF = p.form.UOMREF,
                CONVFACT1 = p.form.CONVFACT1,
                CONVFACT2 = p.form.CONVFACT2,
                BRANCH = currCntfiche.BRANCH.Value,
                SOURCEINDEX = currCntfiche.SOURCEINDEX.Value
            });

            dbcontext.CNTDETAIL.AddRange(insertRecord.ToList());

            // The reverse left join finds stored rows with no grid line, and these are removed.
            var mergeDel = from db in cntDetailList
                           from form in detailForm.LineDataSource.Where(p => p.ITEMREF == db.ITEMREF && p.VARIANTREF == db.VARIANTREF && p.UOMREF == db.UOMREF).DefaultIfEmpty()
                           select new { db = db, form = form };
            var deleteRecord = mergeDel.Where(p => p.form == null).Select(p => p.db);
            dbcontext.CNTDETAIL.RemoveRange(deleteRecord.ToList());

            // The deferred queries run again here only to test whether anything changed; the new
            // objects they build are not added.
            if (insertRecord.Any() || deleteRecord.Any())
                dbcontext.SetModified(currCntfiche);
        }

        /// <summary>
        /// Copies each count line into an order-line view for the item finder. CNTLAMOUNT is mapped
        /// to ORFLAMOUNT, which lineSelection's second predicate reads.
        /// </summary>
        private List<PRO_ORDERLINE_VIEW> cntlineToOrderlineConverter(IList<PRO_CNTDETAIL_VIEW> list)
        {
            var retList = new List<PRO_ORDERLINE_VIEW>();

            foreach (var element in list)
            {
                retList.Add(new PRO_ORDERLINE_VIEW()
                {
                    LOGICALREF = element.LOGICALREF,
                    ITEMNAME = element.ITEMNAME,
                    ITEMCODE = element.ITEMCODE,
                    UNITCODE = element.UNITCODE,
                    UOMREF = element.UOMREF,
                    BRANCH = element.BRANCH,
                    ITEMREF = element.ITEMREF,
                    ORDERFICHEREF = element.CNTFICHEREF,
                    SOURCEINDEX = element.SOURCEINDEX,
                    ORFLAMOUNT = element.CNTLAMOUNT,
                    USREF = element.USREF,
                    CONVFACT1 = element.CONVFACT1,
                    CONVFACT2 = element.CONVFACT2,
                    VARIANTREF = element.VARIANTREF,
                    VARIANTCODE = element.VARIANTCODE,
                    VARIANTNAME = element.VARIANTNAME,
                    CANCONFIGURE = element.CANCONFIGURE
                });
            }

            return retList;
        }

        /// <summary>
        /// Skips an item whose item and variant are already listed, whatever the unit. A new row
        /// takes the header's order, branch and warehouse plus the unit data of the chosen item.
        /// </summary>
        private void addToList(IList<PRO_CNTDETAIL_VIEW> orderlineViewList, LG_ITEMS_VIEW2 addedItem)
        {
            if (orderlineViewList.Any(p => p.ITEMREF == addedItem.LOGICALREF && p.VARIANTREF == addedItem.VARIANTREF)) return;

            orderlineViewList.Add(new PRO_CNTDETAIL_VIEW()
            {
                CNTFICHEREF = currCntfiche.LOGICALREF,
                BRANCH = currCntfiche.BRANCH.Value,
                SOURCEINDEX = currCntfiche.SOURCEINDEX.Value,
                ITEMREF = addedItem.LOGICALREF,
                ITEMCODE = addedItem.CODE,
                ITEMNAME = addedItem.NAME,
                USREF = addedItem.UNITSETREF,
                UOMREF = addedItem.UOMREF,
                UNITCODE = addedItem.UNITCODE,
                CONVFACT1 = addedItem.CONVFACT1,
                CONVFACT2 = addedItem.CONVFACT2,

                VARIANTREF = addedItem.VARIANTREF,
                VARIANTCODE = addedItem.VARIANTCODE,
                VARIANTNAME = addedItem.VARIANTNAME,
                CANCONFIGURE = addedItem.CANCONFIGURE
            });
        }

        /// <summary>
        /// Raised through RaiseSomethingChanged after a save that wrote at least one row.
        /// </summary>
        public event Action SomethingChanged;

        /// <summary>
        /// Hands the event to ApplicationForm.RaiseEvent instead of invoking it here.
        /// </summary>
        public void RaiseSomethingChanged()
        {
            ApplicationForm.RaiseEvent(SomethingChanged);
        }
    }
}
