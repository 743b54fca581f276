/*
 * Manages the location card list screen, where the cards shown are limited to the branches and
 * warehouses of the session. The constructor snapshots those branch and warehouse numbers into a
 * filter predicate. The list form raises block/unblock and Excel transfer events, which are wired
 * to handlers on top of the base class's own subscriptions. Deleting a card takes a record lock,
 * checks that the card has no movement lines, and removes its feed links in the same save. The
 * Excel import goes through a dialog whose path and sheet name are read when its Transfer event
 * fires, then creates or updates cards by code in a separate context.
 */
#region

using DevExpress.XtraNavBar;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Dynamic;
using System.Linq.Expressions;

#endregion

namespace Galdatix.Dralebex.Backoffice
{
    public class LocationDefinitionListManager : DefinitionListManager<LOCATION_CARD, LocationDefinitionListForm,
        LocationDefinitionDetailManager>
    {
        #region Fields

        /// <summary>
        /// Branch numbers captured once in the constructor; later changes to the session's branch
        /// list are not seen by the filter.
        /// </summary>
        private short[] branchNumbers;
        /// <summary>
        /// Warehouse numbers captured the same way; they are matched against a card's SOURCEINDEX,
        /// not a field named after warehouses.
        /// </summary>
        private short[] whouseNumbers;
        /// <summary>
        /// Holds the most recently opened import dialog so the Transfer handler and its validation
        /// can read its Path and SheetName.
        /// </summary>
        private LocationTransferFromExcelDialogForm transferFromExcelDialog;

        #endregion Fields

        #region ctor

        public LocationDefinitionListManager() : base(Modules.Lokasyon)
        {
            branchNumbers = (from x in ApplicationVariables.BranchList
                             select x.NR).ToArray();
            whouseNumbers = (from x in ApplicationVariables.WhouseList
                             select x.NR).ToArray();

            // A card passes only if both its BRANCH and its SOURCEINDEX, cast to short, appear in
            // the captured arrays; for example, branch 1 with warehouse 3 is hidden if 3 is not in
            // the warehouse list.
            Constraint = y => branchNumbers.Contains((short)y.BRANCH) && whouseNumbers.Contains((short)y.SOURCEINDEX);
        }

        #endregion ctor

        #region Private Overrides Methods

        protected override bool validateDelete()
        {
            // Any LOCLINE row that references this card's LOGICALREF counts as movement and blocks
            // the delete.
            if (dbcontext.LOCLINE.Any(p => p.LOCATIONREF == currEntity.LOGICALREF))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_recording_cannot_be_deleted_because_it_sees_movement);
                return false;
            }

            return true;
        }

        #endregion Private Overrides Methods

        #region Event Subscription Methods

        protected override void subscribeEvents()
        {
            // The base subscriptions are kept, and this screen's two extra events are added after
            // them.
            base.subscribeEvents();

            listForm.BlockUnblock += listForm_BlockUnblock;
            listForm.TransferFromExcel += listForm_TransferFromExcel;
        }

        #endregion Event Subscription Methods

        #region Form Event Handlers

        protected override void listForm_Delete()
        {
            currentData();
            if (currEntity == null)
                return;
            // The id is captured before the try block so the finally block unlocks the same record
            // that was locked.
            int lid = currEntity.RecordId;

            // If the lock cannot be taken, the method returns before the try block, so no unlock
            // is attempted.
            if (!ApplicationMethods.RecordLock(lid, currEntity.TableName, currEntity.ModuleId, (int)LockTypes.Siliniyor, currEntity.IdentityInfo))
                return;

            try
            {
                // An early return here still runs the finally block, so the lock is released.
                if (!validateDelete())
                    return;

                if (ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
                {
                    // Every LOCATION_FEED row is loaded and then filtered in memory for rows whose
                    // FEEDLOCATIONREF points at this card.
                    var LOCATIONFEED = dbcontext.LOCATION_FEED.ToList().Where(p => p.FEEDLOCATIONREF == currEntity.LOGICALREF);


                    if (LOCATIONFEED != null)
                    {
                        foreach (var item in LOCATIONFEED)
                        {
                            // Feed rows are only marked here; they are removed in the same
                            // SaveChanges as the card itself.
                            dbcontext.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                        }
                    }

                    // Setting the state on the untracked grid row attaches it to the context as
                    // deleted.
                    dbcontext.Entry(currEntity).State = System.Data.Entity.EntityState.Deleted;
                    dbcontext.SaveChanges();
                    listForm_Refresh();
                }
            }
            catch
            {
                // On failure the pending deletions are rolled back and the card is detached, so
                // the shared context does not retry them on a later save.
                dbcontext.UndoDeletes();
                dbcontext.Entry(currEntity).State = System.Data.Entity.EntityState.Detached;
                ApplicationForm.ShowErrorMessage(MessageResources.the_record_deletion_failed, TitleResources.error);
            }
            finally
            {
                ApplicationMethods.RecordUnLock(lid, currEntity.TableName, currEntity.ModuleId);
            }
        }

        /// <summary>
        /// Event Handler for <see cref="Dralebex.Backoffice.DefinitionListForm.BlockUnblock"/>
        /// </summary>
        private void listForm_BlockUnblock()
        {
            currentData();
            if (currEntity == null)
                return;

            // Shipping-area cards cannot be toggled, whichever way the toggle would go.
            if (!validateShippingArea())
                return;

            // The grid row is untracked: it is attached for the save and detached again, so the
            // next refresh's row for the same card can be attached too.
            dbcontext.LOCATION_CARD.Attach(currEntity);
            // A null ISBLOCKED is read as false, so a card that has never been set becomes
            // blocked.
            currEntity.ISBLOCKED = !currEntity.ISBLOCKED.GetValueOrDefault();
            dbcontext.SaveChanges();
            dbcontext.Entry(currEntity).State = System.Data.Entity.EntityState.Detached;

            listForm_Refresh();
        }

        /// <summary>
        /// Event Handler for <see cref="Dralebex.Backoffice.DefinitionListForm.TransferFromExcel"/>
        /// </summary>
        private void listForm_TransferFromExcel()
        {
            // A new dialog is created on each request, and its Transfer event is wired to this
            // manager before it is shown modally.
            transferFromExcelDialog = new LocationTransferFromExcelDialogForm();
            transferFromExcelDialog.Transfer += transferFromExcelDialog_Transfer;
            transferFromExcelDialog.ShowDialog();
        }

        /// <summary>
        /// Event Handler for <see cref="Dralebex.Backoffice.LocationTransferFromExcelDialogForm.Transfer"/>
        /// </summary>
        private void transferFromExcelDialog_Transfer()
        {
            // Stops without reading the file when the path or sheet name is blank.
            if (!validateTransferFromExcel())
                return;
            using (var pleaseWaitForm = new GaldatixSplashScreen<PleaseWaitForm>())
            {
                ExcelManager.ExcelResult excelResult = ExcelManager.ReadFile(transferFromExcelDialog.Path, transferFromExcelDialog.SheetName);

                if (excelResult.IsError)
                {
                    // The splash screen is closed before any message box is shown; the using block
                    // disposes it again on exit.
                    pleaseWaitForm.Dispose();
                    ApplicationForm.ShowErrorMessage(excelResult.ErrorMessage);
                }
                else
                {
                    // The import uses its own context instead of the list's dbcontext, so only the
                    // changes made here are saved.
                    using (EntityModelContainer db = new EntityModelContainer())
                    {
                        // All existing cards are loaded once and matched by CODE in memory for
                        // each row.
                        var cardList = db.LOCATION_CARD.ToList();

                        if (excelResult.DataTable != null)
                        {
                            int TransferedRow = 0;

                            foreach (DataRow dr in excelResult.DataTable.Rows)
                            {
                                try
                                {
                                    // A row with no code column or a blank, trimmed code is
                                    // skipped and not counted.
                                    var code = (excelResult.DataTable.Columns.Contains(EntityResources.LOCATIONCODE) ? dr[EntityResources.LOCATIONCODE].ToString().Trim() : null);
                                    if (string.IsNullOrEmpty(code))
                                        continue;

                                    var lname = (excelResult.DataTable.Columns.Contains(EntityResources.LOCATIONNAME) ? dr[EntityResources.LOCATIONNAME].ToString() : null);
                                    var lbarcode = (excelResult.DataTable.Columns.Contains(EntityResources.BARCODE) ? dr[EntityResources.BARCODE].ToString() : null);
                                    // All values are parsed before the card is looked up or
                                    // created, so a row with a bad number or boolean throws here
                                    // and is skipped without changing any card.
                                    var lbranch = (excelResult.DataTable.Columns.Contains(EntityResources.BRANCH) ? Int16.Parse(dr[EntityResources.BRANCH].ToString()) : (short)0);
                                    var lwhouse = (excelResult.DataTable.Columns.Contains(EntityResources.WAREHOUSE) ? Int16.Parse(dr[EntityResources.WAREHOUSE].ToString()) : (short)0);
                                    // A present but empty queue cell gives null instead of a parse
                                    // error.
                                    var lqueuenr = (excelResult.DataTable.Columns.Contains(EntityResources.TORDEROCOLLECTION) && dr[EntityResources.TORDEROCOLLECTION] != null && !string.IsNullOrEmpty(dr[EntityResources.TORDEROCOLLECTION].ToString()) ? Int32.Parse(dr[EntityResources.TORDEROCOLLECTION].ToString()) : (int?)null);
                                    var lismixed = (excelResult.DataTable.Columns.Contains(EntityResources.MIXEDITEM) ? Boolean.Parse(dr[EntityResources.MIXEDITEM].ToString()) : false);
                                    var ldescription = (excelResult.DataTable.Columns.Contains(EntityResources.DESCRIPTION) ? dr[EntityResources.DESCRIPTION].ToString() : null);
                                    var lblocked = (excelResult.DataTable.Columns.Contains(EntityResources.ISBLOCKED) ? Boolean.Parse(dr[EntityResources.ISBLOCKED].ToString()) : false);
                                    var lfeed = (excelResult.DataTable.Columns.Contains(EntityResources.FEED) ? Boolean.Parse(dr[EntityResources.FEED].ToString()) : false);
                                    var lbarcodereservation = (excelResult.DataTable.Columns.Contains(EntityResources.BARCODERESERVATION) ? Boolean.Parse(dr[EntityResources.BARCODERESERVATION].ToString()) : false);
                                    var cardItem = cardList.FirstOrDefault(p => p.CODE == code);
                                    if (cardItem == null)
                                    {
                                        // A code not found among the loaded cards creates a new
                                        // card with only CODE set before the column values are
                                        // applied.
                                        cardItem = new LOCATION_CARD { CODE = code };
                                        db.LOCATION_CARD.Add(cardItem);
                                    }
                                    // Optional columns overwrite a field only when the sheet has
                                    // that column, so existing values survive when a column is
                                    // absent.
                                    if (excelResult.DataTable.Columns.Contains(EntityResources.LOCATIONNAME))
                                        cardItem.NAME = lname;
                                    if (excelResult.DataTable.Columns.Contains(EntityResources.BARCODE))
                                        cardItem.BARCODE = lbarcode;

                                    // BRANCH and SOURCEINDEX are always written; a sheet without
                                    // those columns sets them to 0.
                                    cardItem.BRANCH = lbranch;
                                    cardItem.SOURCEINDEX = lwhouse;

                                    if (excelResult.DataTable.Columns.Contains(EntityResources.TORDEROCOLLECTION))
                                        cardItem.QUEUENR = lqueuenr;
                                    if (excelResult.DataTable.Columns.Contains(EntityResources.MIXEDITEM))
                                        cardItem.ISMIXED = lismixed;
                                    if (excelResult.DataTable.Columns.Contains(EntityResources.FEED))
                                        cardItem.FEED = lfeed;
                                    if (excelResult.DataTable.Columns.Contains(EntityResources.DESCRIPTION))
                                        cardItem.DESCRIPTION = ldescription;
                                    if (excelResult.DataTable.Columns.Contains(EntityResources.ISBLOCKED))
                                        cardItem.ISBLOCKED = lblocked;
                                    if (excelResult.DataTable.Columns.Contains(EntityResources.BARCODERESERVATION))
                                        cardItem.BARCODERESERVATION = lbarcodereservation;

                                    // Counts only rows that got this far without an exception.
                                    TransferedRow++;
                                }
                                catch (Exception) { }
                            }
                            // All rows are committed together in a single save after the loop.
                            db.SaveChanges();
                            pleaseWaitForm.Dispose();
                            // The first argument is the total number of rows and the second is the
                            // number transferred; for example, 10 rows with 2 blank codes give a
                            // total of 10 and 8 transferred.
                            ApplicationForm.ShowInformationMessage(string.Format(MessageResources.transfer_completed_1_locations_were_transferred_from_a_total_of_0_locations, excelResult.DataTable.Rows.Count, TransferedRow));
                        }
                        else
                        {
                            pleaseWaitForm.Dispose();
                            // Reached when the read reports no error but returns no table.
                            ApplicationForm.ShowStopMessage(MessageResources.the_records_couldnt_be_read);
                        }
                    }
                }
            }
        }

        #endregion Form Event Handlers

        #region Validate Methods

        /// <summary>
        /// Checks that the file path and sheet name of the transfer are given
        /// </summary>
        /// <returns>
        /// True on success; else false;
        /// </returns>
        private bool validateTransferFromExcel()
        {
            // The path is checked first, so only one warning is shown even when both values are
            // blank.
            if (string.IsNullOrEmpty(transferFromExcelDialog.Path))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_file_path_cannot_be_left_blank);
                return false;
            }
            if (string.IsNullOrEmpty(transferFromExcelDialog.SheetName))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_page_name_cannot_be_left_blank);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks the validity of the block
        /// </summary>
        /// <returns>
        /// True on success; else false
        /// </returns>
        private bool validateShippingArea()
        {
            // A null ISSHIPPINGAREA counts as not a shipping area and allows the toggle.
            if (currEntity.ISSHIPPINGAREA == true)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_location_cannot_be_blocked_as_it_is_a_shipping_area);
                return false;
            }

            return true;
        }

        #endregion Validate Methods
    }
}
