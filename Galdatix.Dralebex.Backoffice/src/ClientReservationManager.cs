/*
 * Links barcode-labelled cards to clients and to orders through the rows of
 * LABEL_CARD_LGREFERENCE, and drives a reservation form with several tabs. Show opens the form and
 * attaches every handler, so it must run first. After that, each form event reaches a handler
 * here. The handler reads the form's active tab and selection, changes rows through one shared
 * entity context, saves, and reloads that tab's grid from a stored view. A change of client or
 * order marks the barcode's active row ISCANCELLED and inserts a new active row with the new
 * values, so the table keeps a history per BARCODEREF. Breaking a client link instead cancels the
 * row in place and clears its client and shipping references.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.Entity;
using System.Data.SqlClient;
using System.Data;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Entity;
using DevExpress.XtraGrid.Views.Grid;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Backoffice.Properties;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Selection manager for PRO_CLIENT_REZERVATION_VIEW rows shown in ClientReservationForm. It
    /// overrides both getData forms of its base: one reloads the client-tab grid, the other returns
    /// a single row for a code.
    /// </summary>
    public class ClientReservationManager : SelectionManager<PRO_CLIENT_REZERVATION_VIEW, ClientReservationForm>
    {
        protected ORDERFICHE currOrderfiche;
        /// <summary>
        /// One context is created in the constructor and reused by every handler. Rows loaded with
        /// FirstOrDefault or Where therefore stay tracked, and any property set on them is written
        /// by the next SaveChanges call on this context.
        /// </summary>
        EntityModelContainer dbcontext;
        ClientReservationForm clientReservationForm;
        List<PRO_CLIENT_REZERVATION_VIEW> selectionListBarcode;

        public ClientReservationManager()
        {
            this.dbcontext = new EntityModelContainer();
        }

        /// <summary>
        /// Opens the form as an MDI child while a wait splash screen shows; the splash screen
        /// closes when the using block ends.
        /// </summary>
        public void Show()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // Returns before any wiring when the form is already open, so this manager creates
                // no second form and attaches no handlers.
                if (ApplicationForm.IsFormAlreadyOpen<ClientReservationForm>()) return;

                this.clientReservationForm = ApplicationForm.ShowMdiForm<ClientReservationForm>();
                // Multi selection is set for both marked lists; getData and getDataItemBarcode
                // clear the matching SelectionList after every reload.
                this.clientReservationForm.SelectionTypes = SelectionTypes.Multi;
                this.clientReservationForm.SelectionTypeItemRev = SelectionTypes.Multi;
                clientReservationForm.MarkSelection.AttachMulti();
                clientReservationForm.MarkSelectionItemRev.AttachMulti();

                this.subscribeEvents();

                // Restores the user's saved layout once the form exists and its events are wired.
                ApplicationForm.ReadUserLayout(this.clientReservationForm);

            }
        }

        /// <summary>
        /// Each handler attached here reads the form's current properties when the event fires.
        /// Apart from the search text or picker key passed in, the handlers get nothing through
        /// their arguments.
        /// </summary>
        private void subscribeEvents()
        {
            this.clientReservationForm.ClientSelection += clientSelection;
            this.clientReservationForm.ItemSelection += itemSelection;
            this.clientReservationForm.ClientSelectionFind += clientSelectionFind;
            this.clientReservationForm.ClientSelectionRev += clientSelectionRev;
            this.clientReservationForm.ClientItemSelectionRev += clientItemSelectionRev;
            this.clientReservationForm.FindBarcode += findBarcode;
            this.clientReservationForm.FindCode += findCode;
            this.clientReservationForm.FindItemCode += findItemCode;
            this.clientReservationForm.Rupture += rupture;
            this.clientReservationForm.ClientRezervation += clientRezervation;
            this.clientReservationForm.RezervationRupture += rezervationRupture;
            this.clientReservationForm.OrderSelection += orderSelection;
        }

        /// <summary>
        /// Client-code search for the client tab. An empty code does nothing. A code with no
        /// matching view row, or one whose row has an empty CLIENTCODE, shows a warning and empties
        /// the grid.
        /// </summary>
        private void findCode(string pCode)
        {
                      
            if (String.IsNullOrEmpty(pCode))
                return;

            // Probe query: only the first row is read, to test whether the code matches at all.
            var clientBarcode = dbcontext.PRO_CLIENT_REZERVATION_VIEW((int?)GlobalVariables.Lgsetref, pCode).FirstOrDefault();

            if (clientBarcode == null || String.IsNullOrEmpty(clientBarcode.CLIENTCODE))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.no_barcode_found_for_the_client);
                this.clientReservationForm.DataSource = null;
                return;

            }
            // The grid is filled by a second query using the form's ClientCodeText, not pCode, so
            // the text box content at this moment decides which rows appear.
            this.clientReservationForm.DataSource = dbcontext.PRO_CLIENT_REZERVATION_VIEW((int?)GlobalVariables.Lgsetref, this.clientReservationForm.ClientCodeText).ToArray();
        }

        /// <summary>
        /// Barcode search for tab 0. It follows the same probe-then-load pattern as findCode and
        /// writes to BarcodeDataSource.
        /// </summary>
        private void findBarcode(string pBarcode)
        {

            if (String.IsNullOrEmpty(pBarcode))
                return;

            var barcode = dbcontext.PRO_BARCODE_CLIENT_REZERVATION_VIEW((int?)GlobalVariables.Lgsetref, pBarcode).FirstOrDefault();
            
            // A missing row or an empty BARCODE both count as not found; the grid is cleared so no
            // stale rows stay visible.
            if (barcode == null || String.IsNullOrEmpty(barcode.BARCODE))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.barcode_not_found);
                this.clientReservationForm.BarcodeDataSource = null;
                return;

            }

              // The load uses the form's BarcodeText rather than pBarcode; getDataBarcode later
              // repeats this same query to refresh after changes.
              this.clientReservationForm.BarcodeDataSource = dbcontext.PRO_BARCODE_CLIENT_REZERVATION_VIEW((int?)GlobalVariables.Lgsetref, this.clientReservationForm.BarcodeText).ToArray();
                       
        }

        /// <summary>
        /// Item-code search for tab 2. An empty code is ignored, and an unknown code clears
        /// ItemDataSource after a warning.
        /// </summary>
        private void findItemCode(string pItemCode)
        {

            if (String.IsNullOrEmpty(pItemCode))
                return;

            var itemCode = dbcontext.PRO_ITEM_CLIENT_REZERVATION_VIEW((int?)GlobalVariables.Lgsetref, pItemCode).FirstOrDefault();

            if (itemCode == null || String.IsNullOrEmpty(itemCode.ITEMCODE))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.no_barcode_found_for_the_item);
                this.clientReservationForm.ItemDataSource = null;
                return;

            }
            // Loads by the form's ItemCodeText, whereas later refreshes in getDataItemBarcode
            // query by CurrItem.CODE instead.
            this.clientReservationForm.ItemDataSource = dbcontext.PRO_ITEM_CLIENT_REZERVATION_VIEW((int?)GlobalVariables.Lgsetref, this.clientReservationForm.ItemCodeText).ToArray();

        }

        /// <summary>
        /// Picks the target client for tab 0 changes. The choice is stored in CurrClientBarcodeRev,
        /// which clientRezervation requires on that tab.
        /// </summary>
        private void clientSelection(string pColumn, object pValue, bool pShow)
        {

            var manager = new ClientSelectionManager(string.Empty);
            LG_CLIENTS_VIEW row = null;
            // With no column or a null value the picker opens unfiltered; otherwise
            // ShowSingleSelect receives the column, value and pShow.
            if (String.IsNullOrEmpty(pColumn) || pValue == null)
                row = manager.ShowSingleSelect();
            else
                row = manager.ShowSingleSelect(pColumn, pValue, pShow);

            // A null result leaves the previously chosen client unchanged on the form.
            if (row == null)
                return;

            this.clientReservationForm.CurrClientBarcodeRev = row;
        }

        /// <summary>
        /// Picks the item for tab 2. CurrItem is the key getDataItemBarcode queries by, and rupture
        /// and rezervationRupture stop on tab 2 while it is null.
        /// </summary>
        private void itemSelection(string pColumn, object pValue, bool pShow)
        {
            var manager = new ItemSelectionManager(-1, string.Empty);
            LG_ITEMS_VIEW row = null;
            if (String.IsNullOrEmpty(pColumn) || pValue == null)
                row = manager.ShowSingleSelect();
            else
                row = manager.ShowSingleSelect(pColumn, pValue, pShow);

            if (row == null)
                return;

            this.clientReservationForm.CurrItem = row;
        }

        /// <summary>
        /// Picks the client whose lines tab 1 lists. getData reloads by CurrClientFind.CODE, and
        /// tab 1 breaks stop while this property is null.
        /// </summary>
        private void clientSelectionFind(string pColumn, object pValue, bool pShow)
        {
            var manager = new ClientSelectionManager(string.Empty);
            LG_CLIENTS_VIEW row = null;
            if (String.IsNullOrEmpty(pColumn) || pValue == null)
                row = manager.ShowSingleSelect();
            else
                row = manager.ShowSingleSelect(pColumn, pValue, pShow);

            if (row == null)
                return;

            this.clientReservationForm.CurrClientFind = row;

        }

        /// <summary>
        /// Picks the target client for tab 1 reassignments made in clientRezervation; it is
        /// separate from the client being listed.
        /// </summary>
        private void clientSelectionRev(string pColumn, object pValue, bool pShow)
        {

            var manager = new ClientSelectionManager(string.Empty);
            LG_CLIENTS_VIEW row = null;
            if (String.IsNullOrEmpty(pColumn) || pValue == null)
                row = manager.ShowSingleSelect();
            else
                row = manager.ShowSingleSelect(pColumn, pValue, pShow);

            if (row == null)
                return;

            this.clientReservationForm.CurrClientRev = row;
        }

        /// <summary>
        /// Picks the target client for tab 2 reassignments made in clientRezervation.
        /// </summary>
        private void clientItemSelectionRev(string pColumn, object pValue, bool pShow)
        {

            var manager = new ClientSelectionManager(string.Empty);
            LG_CLIENTS_VIEW row = null;
            if (String.IsNullOrEmpty(pColumn) || pValue == null)
                row = manager.ShowSingleSelect();
            else
                row = manager.ShowSingleSelect(pColumn, pValue, pShow);

            if (row == null)
                return;

            this.clientReservationForm.CurrClientItemRev = row;
        }

        /// <summary>
        /// Moves the selected tab 0 barcode onto an order chosen from a picker built with the
        /// line's ITEMREF. Nothing happens on the other tabs.
        /// </summary>
        private void orderSelection(string pColumn, int pValue, bool pShow)
        {
            if (clientReservationForm.TabControlIndex == 0)
            {
                if (clientReservationForm.SelectedLine == null) return;
                if (clientReservationForm.SelectedLine.ITEMCODE == null)
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.the_item_to_be_order_link_must_be_selected);
                    return;
                }
                var manager = new OrderSelectionManager(clientReservationForm.SelectedLine.ITEMREF, string.Empty);
                LG_BARCODE_ORDER_REZERVATION_VIEW row = null;
                // Only an empty column opens the unfiltered picker; pValue is an int, so there is
                // no null test on it.
                if (String.IsNullOrEmpty(pColumn))
                    row = manager.ShowSingleSelect();
                else
                    row = manager.ShowSingleSelect(pColumn, pValue, pShow);


                if (row == null)
                    return;

                // SelectedLine is checked again because the picker dialog ran between the first
                // check and the update.
                if (clientReservationForm.SelectedLine == null) return;

                // Looks up the barcode's active link. Exactly one of the two blocks below runs,
                // since this variable is not reassigned between them.
                var rezervation = dbcontext.LABEL_CARD_LGREFERENCE.FirstOrDefault(p => p.BARCODEREF == clientReservationForm.SelectedLine.BARCODEREF && p.ISCANCELLED == false);

                if (rezervation != null)
                {
                    // The new link takes client, order fiche and shipping info from the picked
                    // order row, and keeps only LGORFTRCODE from the old link. LGORFLINEREF stays
                    // null.
                    LABEL_CARD_LGREFERENCE rerervationNew = new LABEL_CARD_LGREFERENCE
                    {
                        CLIENTREF = row.CLIENTREF,
                        BARCODEREF = rezervation.BARCODEREF,
                        ISCANCELLED = false,
                        LGORFICHEREF = row.ORDFICHEREF,
                        LGORFLINEREF = null,
                        PROCESSDATE = DateTime.Now,
                        USERREF = GlobalVariables.Userref,
                        LGORFTRCODE = rezervation.LGORFTRCODE,
                        SHIPINFOREF = row.SHIPINFOREF
                    };

                    if (ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.the_0_order_link_will_be_changed_1_are_you_sure_you_want_to_change_it, clientReservationForm.SelectedLine.LGORFICHENO, Environment.NewLine)))
                    {
                        // The old row is cancelled in memory and the new row added, then both are
                        // written by one SaveChanges before the reload. Declining the question
                        // leaves the built row unsaved and the data untouched.
                        rezervation.ISCANCELLED = true;
                        this.dbcontext.LABEL_CARD_LGREFERENCE.Add(rerervationNew);
                        dbcontext.SaveChanges();
                        this.getDataBarcode();
                    }
                }

                if (rezervation == null)
                {
                    // With no active link, the first cancelled row for the barcode becomes the
                    // template. If there is none either, the method ends without a message.
                    var rezervationCanceled = dbcontext.LABEL_CARD_LGREFERENCE.FirstOrDefault(p => p.BARCODEREF == clientReservationForm.SelectedLine.BARCODEREF && p.ISCANCELLED == true);
                    if (rezervationCanceled != null)
                    {
                        LABEL_CARD_LGREFERENCE rerervationReEnter = new LABEL_CARD_LGREFERENCE
                        {
                            CLIENTREF = row.CLIENTREF,
                            BARCODEREF = rezervationCanceled.BARCODEREF,
                            ISCANCELLED = false,
                            LGORFICHEREF = row.ORDFICHEREF,
                            LGORFLINEREF = null,
                            PROCESSDATE = DateTime.Now,
                            USERREF = GlobalVariables.Userref,
                            LGORFTRCODE = rezervationCanceled.LGORFTRCODE,
                            SHIPINFOREF = row.SHIPINFOREF
                        };

                        if (ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.the_0_order_link_will_be_changed_1_are_you_sure_you_want_to_change_it, clientReservationForm.SelectedLine.LGORFICHENO, Environment.NewLine)))
                        {
                            // This row is already cancelled, so setting the flag again changes
                            // nothing; the inserted row becomes the barcode's active link.
                            rezervationCanceled.ISCANCELLED = true;
                            this.dbcontext.LABEL_CARD_LGREFERENCE.Add(rerervationReEnter);
                            dbcontext.SaveChanges();
                            this.getDataBarcode();
                        }

                    }

                }

            }

        }

        /// <summary>
        /// Assigns selected barcodes to a chosen client. Each tab has its own target-client
        /// property and selection list, and each ends by reloading its own grid.
        /// </summary>
        private void clientRezervation()
        {
            if (clientReservationForm.TabControlIndex == 0)
            {
                // Tab 0 requires the client picked through clientSelection before anything else is
                // checked.
                if (clientReservationForm.CurrClientBarcodeRev == null)
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.in_order_to_make_a_reservation_change_the_client_selection_must_be_made_first);
                    return;
                }
                if (clientReservationForm.SelectedLine == null) return;


                // A line already linked to the chosen client's code matches neither branch below,
                // so choosing its current client does nothing.
                if ((clientReservationForm.SelectedLine.CLIENTCODE != null) && (clientReservationForm.SelectedLine.CLIENTCODE != clientReservationForm.CurrClientBarcodeRev.CODE))
                {

                    var reservation = dbcontext.LABEL_CARD_LGREFERENCE.FirstOrDefault(p => p.BARCODEREF == clientReservationForm.SelectedLine.BARCODEREF && p.ISCANCELLED == false);

                    // The replacement copies BARCODEREF, LGORFTRCODE and SHIPINFOREF from the
                    // active row and points at the new client with no order fiche, so any order
                    // link is dropped.
                    LABEL_CARD_LGREFERENCE rerervationNew = new LABEL_CARD_LGREFERENCE
                    {
                        CLIENTREF = clientReservationForm.CurrClientBarcodeRev.LOGICALREF,
                        BARCODEREF = reservation.BARCODEREF,
                        ISCANCELLED = false,
                        LGORFICHEREF = null,
                        LGORFLINEREF = null,
                        PROCESSDATE = DateTime.Now,
                        USERREF = GlobalVariables.Userref,
                        LGORFTRCODE = reservation.LGORFTRCODE,
                        SHIPINFOREF = reservation.SHIPINFOREF
                    };

                    // Cancel-and-insert happens only on confirmation, and in this branch the grid
                    // reloads only then.
                    if (ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.the_reservation_link_0_will_be_changed_1_are_you_sure_you_want_to_change_it, clientReservationForm.SelectedLine.BARCODE, Environment.NewLine)))
                    {
                        reservation.ISCANCELLED = true;
                        this.dbcontext.LABEL_CARD_LGREFERENCE.Add(rerervationNew);
                        dbcontext.SaveChanges();
                        this.getDataBarcode();
                    }
                }

                // A line with no client reuses the first cancelled row's LGORFTRCODE and
                // SHIPINFOREF when one exists. Otherwise it builds a fresh link from the
                // LABEL_CARD whose LOGICALREF equals BARCODEREF.
                if (clientReservationForm.SelectedLine.CLIENTCODE == null)
                {
                    var rezervationCancel = dbcontext.LABEL_CARD_LGREFERENCE.FirstOrDefault(p => p.BARCODEREF == clientReservationForm.SelectedLine.BARCODEREF && p.ISCANCELLED == true);

                    if (rezervationCancel == null)
                    {
                        var card = dbcontext.LABEL_CARD.FirstOrDefault(p => p.LOGICALREF == clientReservationForm.SelectedLine.BARCODEREF);

                        // A fresh link sets no SHIPINFOREF and a null LGORFTRCODE.
                        LABEL_CARD_LGREFERENCE rerervationNew = new LABEL_CARD_LGREFERENCE
                        {
                            CLIENTREF = clientReservationForm.CurrClientBarcodeRev.LOGICALREF,
                            BARCODEREF = card.LOGICALREF,
                            ISCANCELLED = false,
                            LGORFICHEREF = null,
                            LGORFLINEREF = null,
                            PROCESSDATE = DateTime.Now,
                            USERREF = GlobalVariables.Userref,
                            LGORFTRCODE = null
                        };

                        if (ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.the_reservation_link_0_will_be_changed_1_are_you_sure_you_want_to_change_it, clientReservationForm.SelectedLine.BARCODE, Environment.NewLine)))
                        {
                            this.dbcontext.LABEL_CARD_LGREFERENCE.Add(rerervationNew);
                            dbcontext.SaveChanges();
                        }
                    }

                    // The cancelled row is left as it is and only a new active row is inserted. If
                    // rezervationRupture cancelled it, its SHIPINFOREF was cleared, so the value
                    // copied here is null.
                    if (rezervationCancel != null)
                    {

                        LABEL_CARD_LGREFERENCE rerervationReEnter = new LABEL_CARD_LGREFERENCE
                        {
                            CLIENTREF = clientReservationForm.CurrClientBarcodeRev.LOGICALREF,
                            BARCODEREF = rezervationCancel.BARCODEREF,
                            ISCANCELLED = false,
                            LGORFICHEREF = null,
                            LGORFLINEREF = null,
                            PROCESSDATE = DateTime.Now,
                            USERREF = GlobalVariables.Userref,
                            LGORFTRCODE = rezervationCancel.LGORFTRCODE,
                            SHIPINFOREF = rezervationCancel.SHIPINFOREF
                        };

                        if (ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.the_reservation_link_0_will_be_changed_1_are_you_sure_you_want_to_change_it, clientReservationForm.SelectedLine.BARCODE, Environment.NewLine)))
                        {
                            this.dbcontext.LABEL_CARD_LGREFERENCE.Add(rerervationReEnter);
                            dbcontext.SaveChanges();
                        }
                    }
                    // This reload runs whether or not the question in either branch was confirmed.
                    this.getDataBarcode();
                }
            }
            if (clientReservationForm.TabControlIndex == 1)
            {
                if (clientReservationForm.CurrClientRev == null)
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.in_order_to_make_a_reservation_change_the_client_selection_must_be_made_first);
                    return;
                }
                // An empty marked list ends silently, before any question is shown.
                if (clientReservationForm.SelectedItems.Count == 0) return;

                if (ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.reservation_changes_will_be_made_0_are_you_sure_you_want_to, Environment.NewLine)))
                {
                    
                    // One question covers the whole batch. Each marked line is then saved by its
                    // own SaveChanges, so lines handled before a failing save stay written.
                    foreach (var item in (clientReservationForm.SelectedItems))
                    {
                        // Every active row for the barcode is replaced, not just the first. The
                        // new rows carry no SHIPINFOREF and no order link.
                        foreach (var rezervation in dbcontext.LABEL_CARD_LGREFERENCE.Where(p => p.BARCODEREF == item.BARCODEREF && p.ISCANCELLED == false))
                        {
                            LABEL_CARD_LGREFERENCE rerervationNew = new LABEL_CARD_LGREFERENCE
                            {
                                CLIENTREF = clientReservationForm.CurrClientRev.LOGICALREF,
                                BARCODEREF = rezervation.BARCODEREF,
                                ISCANCELLED = false,
                                LGORFICHEREF = null,
                                LGORFLINEREF = null,
                                PROCESSDATE = DateTime.Now,
                                USERREF = GlobalVariables.Userref,
                                LGORFTRCODE = rezervation.LGORFTRCODE
                            };

                            rezervation.ISCANCELLED = true;
                            this.dbcontext.LABEL_CARD_LGREFERENCE.Add(rerervationNew);
                            
                        }
                        dbcontext.SaveChanges();
                    }

                }
                // getData reloads by CurrClientFind rather than CurrClientRev and clears the
                // marks; it runs even when the question is declined.
                this.getData();
            }

            if (clientReservationForm.TabControlIndex == 2)
            {
                if (clientReservationForm.CurrClientItemRev == null)
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.in_order_to_make_a_reservation_change_the_client_selection_must_be_made_first);
                    return;
                }
                if (clientReservationForm.SelectedItemsItemRev.Count == 0) return;

                if (ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.the_reservation_link_will_be_changed_0_are_you_sure_you_want_to_change_it, Environment.NewLine)))
                {
                    // First pass: lines linked to a different client get their active row
                    // cancelled and replaced by one for CurrClientItemRev. Lines already on that
                    // client and unlinked lines are skipped here.
                    foreach (var item in clientReservationForm.SelectedItemsItemRev)
                    {
                        if ((item.CLIENTCODE != null) && (item.CLIENTCODE != clientReservationForm.CurrClientItemRev.CODE))
                        {

                            var reservation = dbcontext.LABEL_CARD_LGREFERENCE.FirstOrDefault(p => p.BARCODEREF == item.BARCODEREF && p.ISCANCELLED == false);

                            LABEL_CARD_LGREFERENCE rerervationNew = new LABEL_CARD_LGREFERENCE
                            {
                                CLIENTREF = clientReservationForm.CurrClientItemRev.LOGICALREF,
                                BARCODEREF = reservation.BARCODEREF,
                                ISCANCELLED = false,
                                LGORFICHEREF = null,
                                LGORFLINEREF = null,
                                PROCESSDATE = DateTime.Now,
                                USERREF = GlobalVariables.Userref,
                                LGORFTRCODE = reservation.LGORFTRCODE,
                                SHIPINFOREF = reservation.SHIPINFOREF
                            };

                            reservation.ISCANCELLED = true;
                            this.dbcontext.LABEL_CARD_LGREFERENCE.Add(rerervationNew);

                        }

                    }
                    // Second pass: each unlinked line gets a new row, reusing a cancelled row's
                    // LGORFTRCODE and SHIPINFOREF when one exists. This matches the tab 0 path but
                    // asks no question per line.
                    foreach (var item in clientReservationForm.SelectedItemsItemRev)
                    {
                        if  (item.CLIENTCODE == null)
                        {
                            
                            var rezervationCancel = dbcontext.LABEL_CARD_LGREFERENCE.FirstOrDefault(p => p.BARCODEREF == item.BARCODEREF && p.ISCANCELLED == true);

                            if (rezervationCancel == null)
                            {

                                var card = dbcontext.LABEL_CARD.FirstOrDefault(p => p.LOGICALREF == item.BARCODEREF);

                                LABEL_CARD_LGREFERENCE rerervationNew = new LABEL_CARD_LGREFERENCE
                                {
                                    CLIENTREF = clientReservationForm.CurrClientItemRev.LOGICALREF,
                                    BARCODEREF = card.LOGICALREF,
                                    ISCANCELLED = false,
                                    LGORFICHEREF = null,
                                    LGORFLINEREF = null,
                                    PROCESSDATE = DateTime.Now,
                                    USERREF = GlobalVariables.Userref,
                                    LGORFTRCODE = null
                                };
                                               
                                this.dbcontext.LABEL_CARD_LGREFERENCE.Add(rerervationNew);
                            }

                            if (rezervationCancel != null)
                            {
                                
                                LABEL_CARD_LGREFERENCE rerervationReEnter = new LABEL_CARD_LGREFERENCE
                                {
                                    CLIENTREF = clientReservationForm.CurrClientItemRev.LOGICALREF,
                                    BARCODEREF = rezervationCancel.BARCODEREF,
                                    ISCANCELLED = false,
                                    LGORFICHEREF = null,
                                    LGORFLINEREF = null,
                                    PROCESSDATE = DateTime.Now,
                                    USERREF = GlobalVariables.Userref,
                                    LGORFTRCODE = rezervationCancel.LGORFTRCODE,
                                    SHIPINFOREF = rezervationCancel.SHIPINFOREF
                                };
                                            
                                this.dbcontext.LABEL_CARD_LGREFERENCE.Add(rerervationReEnter);
                            }

                        }
                    }
                    
                    // Both passes are written by this single SaveChanges call, not one call per
                    // line as on tab 1.
                    dbcontext.SaveChanges();
                    
                }
                // Reload queries by CurrItem.CODE, the item chosen through itemSelection, and runs
                // even when the question is declined.
                this.getDataItemBarcode();
            }
        }

        /// <summary>
        /// Breaks client links by cancelling the active row and clearing its CLIENTREF and
        /// SHIPINFOREF in place. No replacement row is added, so the barcode is left with no active
        /// link.
        /// </summary>
        private void rezervationRupture()
        {
            
            if (clientReservationForm.TabControlIndex == 0)
            {
                if (clientReservationForm.SelectedLine == null) return;

                // A line without a client code has no client link to break, so a warning is shown
                // instead.
                if (clientReservationForm.SelectedLine.CLIENTCODE == null)
                {

                    ApplicationForm.ShowWarningMessage(MessageResources.there_is_no_reservation_link);
                    return;
                }

                var rezervation = dbcontext.LABEL_CARD_LGREFERENCE.FirstOrDefault(p => p.BARCODEREF == clientReservationForm.SelectedLine.BARCODEREF && p.ISCANCELLED == false);

                // The row is changed and saved only on confirmation, and the tab 0 grid is then
                // reloaded.
                if (ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.the_0_reservation_link_will_be_broken_1_are_you_sure_you_want_to_break_it, clientReservationForm.SelectedLine.BARCODE, Environment.NewLine)))
                {
                    rezervation.ISCANCELLED = true;
                    rezervation.CLIENTREF = null;
                    rezervation.SHIPINFOREF = null;

                    dbcontext.SaveChanges();
                    this.getDataBarcode();
                }

            }
            
            // Tab 1 needs the listed client and at least one marked line before the question
            // appears.
            if (clientReservationForm.TabControlIndex == 1)
            {
                if (clientReservationForm.CurrClientFind == null) return;
                if (clientReservationForm.SelectedItems.Count == 0) return;

                if (ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.the_reservation_link_will_be_broken_0_are_you_sure_you_want_to_break_it, Environment.NewLine)))
                {
                    foreach (var item in (clientReservationForm.SelectedItems))
                    {
                        // Every active row of each marked barcode is cleared and saved per line;
                        // getData then reloads even if the question was declined.
                        foreach (var rezervation in dbcontext.LABEL_CARD_LGREFERENCE.Where(p => p.BARCODEREF == item.BARCODEREF && p.ISCANCELLED == false))
                        {


                            rezervation.ISCANCELLED = true;
                            rezervation.CLIENTREF = null;
                            rezervation.SHIPINFOREF = null;
                        }

                        dbcontext.SaveChanges();
                    }
                }
                this.getData();
            }

            // Tab 2 does the same for lines marked in the item list, gated on CurrItem rather than
            // on a target client.
            if (clientReservationForm.TabControlIndex == 2)
            {
                if (clientReservationForm.CurrItem == null) return;
                if (clientReservationForm.SelectedItemsItemRev.Count == 0) return;

                if (ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.the_reservation_link_will_be_broken_0_are_you_sure_you_want_to_break_it, Environment.NewLine)))
                {
                    foreach (var item in (clientReservationForm.SelectedItemsItemRev))
                    {
                        foreach (var rezervation in dbcontext.LABEL_CARD_LGREFERENCE.Where(p => p.BARCODEREF == item.BARCODEREF && p.ISCANCELLED == false))
                        {
                            rezervation.SHIPINFOREF = null;
                            rezervation.ISCANCELLED = true;
                            rezervation.CLIENTREF = null;
                        }
                        dbcontext.SaveChanges();
                    }

                }
                this.getDataItemBarcode();

            }

        }

        /// <summary>
        /// Breaks order links. Each active row is cancelled and replaced by a copy with the same
        /// client but no order fiche or order line, so the client reservation survives.
        /// </summary>
        private void rupture()
        {
            if (clientReservationForm.TabControlIndex == 0)
            {
                if (clientReservationForm.SelectedLine == null) return;
                // Lines without an order number are left alone, with no message shown.
                if (clientReservationForm.SelectedLine.LGORFICHENO == null) return;

                // The replacement is built from the first active row before the question is asked;
                // if the user declines, it is never added.
                var rezervation = dbcontext.LABEL_CARD_LGREFERENCE.FirstOrDefault(p => p.BARCODEREF == clientReservationForm.SelectedLine.BARCODEREF && p.ISCANCELLED == false);
                LABEL_CARD_LGREFERENCE rerervationNew = new LABEL_CARD_LGREFERENCE
                {
                    CLIENTREF = rezervation.CLIENTREF,
                    BARCODEREF = rezervation.BARCODEREF,
                    ISCANCELLED = false,
                    LGORFICHEREF = null,
                    LGORFLINEREF = null,
                    PROCESSDATE = DateTime.Now,
                    USERREF = GlobalVariables.Userref,
                    LGORFTRCODE = rezervation.LGORFTRCODE,
                    SHIPINFOREF = rezervation.SHIPINFOREF
                };
                if (ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.the_0_link_to_the_order_will_be_broken_1_are_you_sure_you_want_to_break_it, clientReservationForm.SelectedLine.LGORFICHENO, Environment.NewLine)))
                {
                    // Every active row for this barcode is cancelled, not only the one fetched
                    // above. ToList loads them all before the flags change.
                    var barcodeRef = rezervation.BARCODEREF;
                    foreach (var activeRezervation in dbcontext.LABEL_CARD_LGREFERENCE.Where(p => p.BARCODEREF == barcodeRef && p.ISCANCELLED == false).ToList())
                        activeRezervation.ISCANCELLED = true;
                    // Unlike tabs 1 and 2, the tab 0 replacement also drops the shipping info.
                    rerervationNew.SHIPINFOREF = null;
                    this.dbcontext.LABEL_CARD_LGREFERENCE.Add(rerervationNew);
                    dbcontext.SaveChanges();
                    this.getDataBarcode();
                }


            }
            if (clientReservationForm.TabControlIndex == 1)
            {
                if (clientReservationForm.CurrClientFind == null) return;
                if (clientReservationForm.SelectedItems.Count == 0) return;

                // Only marked lines that carry an order number are processed, but the question is
                // asked even when no line qualifies.
                var items = clientReservationForm.SelectedItems.Where(p => p.LGORFICHENO != null).ToArray();
                
                if (ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.the_order_link_will_be_broken_0_are_you_sure_you_want_to_break_it, Environment.NewLine)))
                {
                    foreach (var item in (items))
                    {
                        foreach (var rezervation in dbcontext.LABEL_CARD_LGREFERENCE.Where(p => p.BARCODEREF == item.BARCODEREF && p.ISCANCELLED == false))
                        {
                            LABEL_CARD_LGREFERENCE rerervationNew = new LABEL_CARD_LGREFERENCE
                            {
                                CLIENTREF = rezervation.CLIENTREF,
                                BARCODEREF = rezervation.BARCODEREF,
                                ISCANCELLED = false,
                                LGORFICHEREF = null,
                                LGORFLINEREF = null,
                                PROCESSDATE = DateTime.Now,
                                USERREF = GlobalVariables.Userref,
                                LGORFTRCODE = rezervation.LGORFTRCODE,
                                SHIPINFOREF = rezervation.SHIPINFOREF
                            };
                            // Each active row gets its own replacement that keeps client and
                            // shipping info, and SaveChanges runs once per line.
                            rezervation.ISCANCELLED = true;
                            
                            this.dbcontext.LABEL_CARD_LGREFERENCE.Add(rerervationNew);
                        }

                        dbcontext.SaveChanges();
                    }
                    // On this tab the reload happens only after confirmation, unlike tab 2 below.
                    this.getData();
                }


            }
            if (clientReservationForm.TabControlIndex == 2)
            {
                if (clientReservationForm.CurrItem == null) return;
                if (clientReservationForm.SelectedItemsItemRev.Count == 0) return;

                var items = clientReservationForm.SelectedItemsItemRev.Where(p => p.LGORFICHENO != null).ToArray();
                if (ApplicationForm.ShowQuestionMessage(String.Format(MessageResources.the_order_link_will_be_broken_0_are_you_sure_you_want_to_break_it, Environment.NewLine)))
                {
                    foreach (var item in (items))
                    {
                        foreach (var rezervation in dbcontext.LABEL_CARD_LGREFERENCE.Where(p => p.BARCODEREF == item.BARCODEREF && p.ISCANCELLED == false))
                        {
                            LABEL_CARD_LGREFERENCE rerervationNew = new LABEL_CARD_LGREFERENCE
                            {
                                CLIENTREF = rezervation.CLIENTREF,
                                BARCODEREF = rezervation.BARCODEREF,
                                ISCANCELLED = false,
                                LGORFICHEREF = null,
                                LGORFLINEREF = null,
                                PROCESSDATE = DateTime.Now,
                                USERREF = GlobalVariables.Userref,
                                LGORFTRCODE = rezervation.LGORFTRCODE,
                                SHIPINFOREF = rezervation.SHIPINFOREF
                            };
                            rezervation.ISCANCELLED = true;
                            this.dbcontext.LABEL_CARD_LGREFERENCE.Add(rerervationNew);
                        }

                        dbcontext.SaveChanges();
                    }
                }
                // Reloads even when the question was declined.
                this.getDataItemBarcode();

            }

     }

        /// <summary>
        /// Refills the tab 0 grid from the barcode view using the form's current BarcodeText, so
        /// the rows match whatever the text box holds.
        /// </summary>
        private void getDataBarcode()
        {
            this.clientReservationForm.BarcodeDataSource = dbcontext.PRO_BARCODE_CLIENT_REZERVATION_VIEW((int?)GlobalVariables.Lgsetref, this.clientReservationForm.BarcodeText).ToArray()
                ;
        }

        /// <summary>
        /// Refills the tab 1 grid for CurrClientFind's code; that property must be set, because its
        /// CODE is read without a null check.
        /// </summary>
        protected override void getData()
        {
            this.clientReservationForm.DataSource = dbcontext.PRO_CLIENT_REZERVATION_VIEW((int?)GlobalVariables.Lgsetref, this.clientReservationForm.CurrClientFind.CODE).ToArray()
                ;
            // Marks are cleared after each reload so none point at rows from the previous list.
            this.clientReservationForm.MarkSelection.SelectionList.Clear();
        }

        /// <summary>
        /// Direct lookup by client code; the list has one kind of key, so pColumn is not read.
        /// </summary>
        protected override PRO_CLIENT_REZERVATION_VIEW getData(string pColumn, object pValue)
        {
            // Convert.ToString turns a null pValue into an empty string. The first view row is
            // returned, or null if the code matches none.
            return dbcontext.PRO_CLIENT_REZERVATION_VIEW((int?)GlobalVariables.Lgsetref, Convert.ToString(pValue)).FirstOrDefault();
        }

        /// <summary>
        /// Refills the tab 2 grid for CurrItem's code and clears its marks; CurrItem must be set
        /// before this runs.
        /// </summary>
        private  void getDataItemBarcode()
        {
            this.clientReservationForm.ItemDataSource = dbcontext.PRO_ITEM_CLIENT_REZERVATION_VIEW((int?)GlobalVariables.Lgsetref, this.clientReservationForm.CurrItem.CODE).ToList()

                ;
            this.clientReservationForm.MarkSelectionItemRev.SelectionList.Clear();
        }
    }
}
