/*
 * Drives a detail form for a location order fiche. It loads or creates the LOCORDERFICHE entity in
 * the shared dbcontext and opens an MDI form of the subclass's type. It then wires the form's
 * events back to the handler methods here, and on save turns the form's line and terminal
 * selections into tracked LOCORDERLINE and LOCORDERFICHE_TERMINAL changes written by one
 * SaveChanges call. New, Modify and View each fill currLocOrderFiche first, then show the form,
 * set its process type, subscribe events and call getData, so every handler finds the fiche, the
 * form and the orderlines list already set. Line edits from the picker and deleteLine stay in
 * memory until save; closing the form releases a Modify lock and disposes dbcontext.
 */
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Linq.Dynamic;
using System.Text;
using MessageResources = Galdatix.Dralebex.Backoffice.Properties.MessageResources;
using SystemResources = Galdatix.Dralebex.Backoffice.Properties.SystemResources;
using TitleResources = Galdatix.Dralebex.Backoffice.Properties.TitleResources;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Sipariş fişi detay yöneticisi
    /// </summary>
    /// <typeparam name="TDetailView"></typeparam>
    public abstract class LocOrderFicheDetailManager<TDetailView> : BaseDetailManager where TDetailView : XtraForm, ILocOrderFicheDetailView<LOCORDERFICHE, PRO_LOCORDERLINE_VIEW>, new()
    {
        /// <summary>
        /// İşlem kodu
        /// </summary>
        protected short trcode;

        /// <summary>
        /// Geçerli sipariş fişi
        /// </summary>
        protected LOCORDERFICHE currLocOrderFiche;

        /// <summary>
        /// Detay formu
        /// </summary>
        protected TDetailView detailForm;

        /// <summary>
        /// Sipariş fişi satır listesi
        /// </summary>
        IList<PRO_LOCORDERLINE_VIEW> orderlines;

        /// <summary>
        /// Sipariş fişi detay yöneticisi
        /// </summary>
        /// <param name="pTrcode">İşlem kodu</param>
        protected LocOrderFicheDetailManager(short pTrcode)
        {
            // The code is kept for the whole manager's life: newData stamps it on a new fiche as
            // TRCODE, and addToList stamps it on each line view it creates.
            trcode = pTrcode;
        }

        /// <summary>
        /// Yeni kaydı işler
        /// </summary>
        /// <exception cref="ArgumentNullException"></exception>
        public override void New()
        {
            // newData must run before the form is shown because getData reads currLocOrderFiche;
            // it also adds the fiche to dbcontext, so the insert only happens if detailForm_Save
            // later calls SaveChanges.
            newData();

            detailForm = ApplicationForm.ShowMdiForm<TDetailView>(EnumHelper.GetEnumDescription(Enums.ProcessTypes.New));
            detailForm.ProcessType = Enums.ProcessTypes.New;

            subscribeEvents();
            getData();

            // The layout read here is written back by SaveUserLayout in detailForm_FormClosed.
            ApplicationForm.ReadUserLayout(detailForm);
        }

        /// <summary>
        /// Kaydı günceller
        /// </summary>
        /// <param name="pRecordId">Kayıt Id'si</param>
        /// <exception cref="ArgumentNullException"></exception>
        public override void Modify(int pRecordId)
        {
            // currentData leaves currLocOrderFiche null when no fiche has this LOGICALREF, and
            // then nothing opens.
            currentData(pRecordId);
            if (currLocOrderFiche == null)
                return;

            // Editing opens only for Tamamlandi, Duraklatildi or Askida. Any other status gives
            // a warning and nothing is locked.
            if (currLocOrderFiche.STATUS != (short)Enums.LocOrderFicheStatuses.Tamamlandi &&
                currLocOrderFiche.STATUS != (short)Enums.LocOrderFicheStatuses.Duraklatildi &&
                currLocOrderFiche.STATUS != (short)Enums.LocOrderFicheStatuses.Askida)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_order_status_cannot_be_changed_at_this_time_because_it_is_not_appropriate);
                return;
            }

            // The open-form check comes before RecordLock, so a second attempt on a fiche that is
            // already open returns without taking another lock.
            if (ApplicationForm.IsOrderFormAlreadyOpen<TDetailView>(currLocOrderFiche, Enums.ProcessTypes.Modify))
                return;

            // When the lock cannot be taken the method returns with no form; a lock taken here is
            // released only by detailForm_FormClosed, which unlocks for Modify forms.
            if (!ApplicationMethods.RecordLock(pRecordId, "LOCORDERFICHE", ModuleId, 1, string.Format(SystemResources.order_number_0, currLocOrderFiche.FICHENO)))
                return;

            detailForm = ApplicationForm.ShowMdiForm<TDetailView>(string.Format("{0} - {1}", EnumHelper.GetEnumDescription(Enums.ProcessTypes.Modify), currLocOrderFiche.FICHENO));
            detailForm.ProcessType = Enums.ProcessTypes.Modify;

            subscribeEvents();
            getData();

            ApplicationForm.ReadUserLayout(detailForm);
        }

        /// <summary>
        /// Kaydı görüntüler
        /// </summary>
        /// <param name="pRecordId">Kayıt Id'si</param>
        /// <exception cref="ArgumentNullException"></exception>
        public override void View(int pRecordId)
        {
            // Unlike Modify, viewing has no status check and takes no record lock.
            currentData(pRecordId);
            if (currLocOrderFiche == null)
                return;

            if (ApplicationForm.IsOrderFormAlreadyOpen<TDetailView>(currLocOrderFiche, Enums.ProcessTypes.View))
                return;

            detailForm = ApplicationForm.ShowMdiForm<TDetailView>(string.Format("{0} - {1}", EnumHelper.GetEnumDescription(Enums.ProcessTypes.View), currLocOrderFiche.FICHENO));
            detailForm.ProcessType = Enums.ProcessTypes.View;
            
            subscribeEvents();
            getData();

            ApplicationForm.ReadUserLayout(detailForm);
        }

        #region general

        /// <summary>
        /// Bir kayıt yapar ve geri dönüşüne göre bilgi mesajları gösterir
        /// </summary>
        protected override void detailForm_Save()
        {
            // saveResult stays 0 if validation passes but SaveChanges throws, which keeps
            // raiseSomethingChanged from running.
            int saveResult = 0;

            if (!validate())
                return;

            // With no lines the order is saved as Tamamlandi, otherwise as Bekliyor. This overwrites the
            // status an edited order had before.
            if (detailForm.LineDataSource == null || !detailForm.LineDataSource.Any())
                currLocOrderFiche.STATUS = (short)Enums.LocOrderFicheStatuses.Tamamlandi;
            else
                currLocOrderFiche.STATUS = (short)Enums.LocOrderFicheStatuses.Bekliyor;

            // Both prepare steps only stage changes in dbcontext; the fiche status set above, the
            // terminal links and the lines are then written together by the single SaveChanges
            // call.
            prepareTerminals();
            prepareOrderline();

            try
            {
                saveResult = dbcontext.SaveChanges();

                // The reservation procedure runs only after SaveChanges returned; an exception
                // from it also lands in the catch below and shows the save-failed message.
                int? systemTrackingResult = dbcontext.PRO_BARCODE_RESERVATION_FOR_LOCORDERFICHE(currLocOrderFiche.LOGICALREF, GlobalVariables.Userref, null).FirstOrDefault();
                // The form stays open only for 12 (the order was not reset). Any other result, including
                // null, closes it.
                if (systemTrackingResult == 12)
                    ApplicationForm.ShowWarningMessage(
                        MessageResources.barcode_reservation_could_not_be_made_because_the_order_was_not_reset,
                        TitleResources.warning);
                else
                    detailForm.Close();
            }
            catch
            {
                // Any exception ends here, and the form stays open so the user can retry.
                ApplicationForm.ShowErrorMessage(MessageResources.the_save_operation_failed, TitleResources.error);
            }

            // Listeners are told of a change only when at least one row was written.
            if (saveResult > 0)
                raiseSomethingChanged();
        }

        /// <summary>
        /// Kayıt düzeltme işlemi yapıldıktan sonra geri dönüş bilgilendirmesi yapar
        /// </summary>
        /// <exception cref="ArgumentNullException"></exception>
        protected override bool validate()
        {
            // All field checks add to one builder, so the user sees every problem in a single
            // warning instead of one at a time.
            StringBuilder messages = new StringBuilder();

            if (string.IsNullOrEmpty(currLocOrderFiche.FICHENO))
                messages.AppendLine(MessageResources.order_number_cannot_be_empty);

            if (!currLocOrderFiche.BRANCH.HasValue)
                messages.AppendLine(MessageResources.the_branch_field_must_be_selected);

            if (!currLocOrderFiche.SOURCEINDEX.HasValue)
                messages.AppendLine(MessageResources.the_warehouse_field_must_be_selected);

            if (!currLocOrderFiche.SOURCELOCATIONREF.HasValue)
                messages.AppendLine(MessageResources.the_source_location_must_be_selected);

            if (!currLocOrderFiche.DESTLOCATIONREF.HasValue)
                messages.AppendLine(MessageResources.the_destination_location_must_be_selected);

            // The length test runs only on a non-empty number, so an empty FICHENO gives just the
            // empty message; an 11-character number gives this message.
            if (!string.IsNullOrEmpty(currLocOrderFiche.FICHENO) && currLocOrderFiche.FICHENO.Length > 10)
                messages.AppendLine(MessageResources.order_number_cannot_be_longer_than_10_characters);

            // The check is per TRCODE and skips the fiche's own row; the query goes to the
            // database, so an unsaved new fiche does not match itself.
            if (dbcontext.LOCORDERFICHE.FirstOrDefault(p => p.TRCODE == currLocOrderFiche.TRCODE && p.FICHENO == currLocOrderFiche.FICHENO && p.LOGICALREF != currLocOrderFiche.LOGICALREF) != null)
                messages.AppendLine(MessageResources.order_number_already_exists);

            if (detailForm.LineDataSource != null)
            {
                // A null amount counts as 0 and fails too; a line just added by addToList starts
                // at 0, so save is blocked until its amount is entered.
                if (detailForm.LineDataSource.Any(p => p.AMOUNT.GetValueOrDefault() <= 0))
                    messages.AppendLine(MessageResources.amounts_in_rows_must_be_greater_than_zero);
            }

            // An empty terminal selection blocks the save.
            if (!detailForm.SelectedTerminals.Any())
                messages.AppendLine(MessageResources.terminal_must_be_selected);

            if (messages.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(messages.ToString(), TitleResources.save);
                return false;
            }

            // The year question is asked only after every field check passed; answering no cancels
            // the save.
            if (currLocOrderFiche.DATE_.Year != GlobalVariables.Year)
                if (!ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_date_is_not_within_the_transaction_year_0_Do_you_want_to_continue_the_transaction, Environment.NewLine, TitleResources.save)))
                    return false;

            return true;
        }

        /// <summary>
        /// Geçerli işlemi ekran açıksa kapatır, değilse geri dönerek kaydı kapatır.
        /// </summary>
        protected override void detailForm_FormClosed()
        {
            // Only Modify took a record lock, so only Modify releases one.
            if (detailForm.ProcessType == Enums.ProcessTypes.Modify)
                ApplicationMethods.RecordUnLock(currLocOrderFiche.LOGICALREF, "LOCORDERFICHE", ModuleId);

            ApplicationForm.SaveUserLayout(detailForm, false);

            // Disposing here must stay last; any later handler that used dbcontext after this
            // would get a disposed context.
            if (dbcontext != null)
                dbcontext.Dispose();
        }

        /// <summary>
        /// Ekranın içerisine veri yükler
        /// </summary>
        protected virtual void getData()
        {
            // Branch and warehouse choices come from lists held application-wide, not from this
            // dbcontext.
            detailForm.BranchDataSource = ApplicationVariables.BranchList;
            detailForm.WhouseDataSource = ApplicationVariables.WhouseList;

            detailForm.DataSource = currLocOrderFiche;
            // A new fiche whose role has no default source branch or warehouse has BRANCH or
            // SOURCEINDEX null; the form then keeps 0 until the user picks them.
            detailForm.SelectedBranch = currLocOrderFiche.BRANCH.GetValueOrDefault();
            detailForm.SelectedSourceindex = currLocOrderFiche.SOURCEINDEX.GetValueOrDefault();

            // orderlines is re-read from the view each time, so refreshData drops line additions
            // and removals not yet saved, while edits to the fiche entity stay tracked.
            orderlines = dbcontext.PRO_LOCORDERLINE_VIEW(GlobalVariables.Lgsetref, currLocOrderFiche.LOGICALREF).ToList();
            detailForm.LineDataSource = orderlines;

            // The location is looked up through a filter string; a SOURCELOCATIONREF of 42 gives
            // "LOGICALREF = 42". Both location lookups use the fiche's source branch and
            // warehouse.
            if (currLocOrderFiche.SOURCELOCATIONREF.HasValue)
                detailForm.CurrSourceLocation = dbcontext.PRO_LOCATION_LIST_VIEW(currLocOrderFiche.BRANCH, currLocOrderFiche.SOURCEINDEX, string.Format("{0} = {1}", "LOGICALREF", currLocOrderFiche.SOURCELOCATIONREF)).FirstOrDefault();

            if (currLocOrderFiche.DESTLOCATIONREF.HasValue)
                detailForm.CurrDestLocation = dbcontext.PRO_LOCATION_LIST_VIEW(currLocOrderFiche.BRANCH, currLocOrderFiche.SOURCEINDEX, string.Format("{0} = {1}", "LOGICALREF", currLocOrderFiche.DESTLOCATIONREF)).FirstOrDefault();
        }

        #endregion

        #region data

        /// <summary>
        /// Geçerli kayıt için gereken bilgileri işler
        /// </summary>
        protected virtual void currentData(int pRecordId)
        {
            // Including the terminal links lets branchWhouseChanged and prepareTerminals read them
            // from the fiche without another query.
            currLocOrderFiche = dbcontext.LOCORDERFICHE.Include("LOCORDERFICHE_TERMINAL").FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }

        /// <summary>
        /// Yeni kayıt için gereken bilgileri işler
        /// </summary>
        protected virtual void newData()
        {
            currLocOrderFiche = new LOCORDERFICHE();
            currLocOrderFiche.LGSETREF = GlobalVariables.Lgsetref;
            currLocOrderFiche.TRCODE = trcode;
            currLocOrderFiche.DATE_ = DateTime.Now;
            currLocOrderFiche.LOCORDERFICHE_TERMINAL = new List<LOCORDERFICHE_TERMINAL>(); //New eklendiği zaman gerekli boş listeler tanımlanıyor.
            // EAN1 is true only when the parameter value parses to 1; Single throws when the
            // parameter row is missing or repeated, and short.Parse throws on a non-numeric value.
            currLocOrderFiche.EAN1 = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.LocationFeedingOrderEANAmount).VALUE) == 1;
            currLocOrderFiche.RESERVATIONTYPE = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)Common.OrderParameters.OrderParameter.LocationFeedingOrderReserveInLocationBarcodes).VALUE);

            // createFicheNo fills FICHENO from PRO_FICHENO_VIEW for this module; if the view
            // yields nothing FICHENO is null and validate reports it.
            createFicheNo();

            // The default source branch comes from the user's role; with no source-default row
            // BRANCH stays null and the user must pick one.
            ROLE_BRANCH dbBranch = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE == true && (p.ISSOURCEDEFAULT == true));
            if (dbBranch != null)
                currLocOrderFiche.BRANCH = dbBranch.BRANCH;

            ROLE_WHOUSE dbWhouse = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE == true && (p.ISSOURCEDEFAULT == true));
            if (dbWhouse != null)
                currLocOrderFiche.SOURCEINDEX = dbWhouse.WHOUSE;

            // Adding the entity marks it for insert, so the SaveChanges in detailForm_Save creates
            // the fiche row.
            dbcontext.LOCORDERFICHE.Add(currLocOrderFiche);
        }

        /// <summary>
        /// Verileri yeniden yükler
        /// </summary>
        protected virtual void refreshData()
        {
            getData();
        }

        #endregion

        #region events

        /// <summary>
        /// Olayları etkinleştirir
        /// </summary>
        /// <exception cref="ArgumentNullException"></exception>
        protected virtual void subscribeEvents()
        {
            // Each form event maps to one handler here; ClosedView leads to the unlock and context
            // disposal in detailForm_FormClosed.
            detailForm.BranchWhouseChanged += branchWhouseChanged;
            detailForm.ClosedView += detailForm_FormClosed;
            detailForm.CreateFicheNo += createFicheNo;
            detailForm.DeleteLine += deleteLine;
            detailForm.LineSelection += itemSelection;
            detailForm.AmountChanging += amountChanging;
            detailForm.RefreshData += refreshData;
            detailForm.Save += detailForm_Save;
        }

        /// <summary>
        /// Şube ve depo değiştiği zaman terminal ve bölge listelerini günceller
        /// </summary>
        /// <param name="pBranch"></param>
        /// <param name="pWhouse"></param>
        protected virtual void branchWhouseChanged(short pBranch, short pWhouse)
        {
            //“Sipariş Formu” terminal rolünde tanımlı aktif terminaller AND gönderen şube ve depo
            //olarak seçilen şube ve depo ile eşleşenler

            IQueryable<int> terminalRoleModules = dbcontext.TERMINAL_ROLE_MODULE.Where(p => p.TERMINALMODULEREF == (int)Enums.TerminalModules.LokasyonBesleme).Select(p => p.TERMINALROLEREF);

            // A terminal is listed only when it is active, its role includes the LokasyonBesleme
            // module, and its role has source entries for both the chosen branch and the chosen
            // warehouse.
            detailForm.TerminalDataSource = dbcontext.TERMINAL.Where(p => p.ISACTIVE &&
                terminalRoleModules.Contains(p.TERMINALROLEREF) &&
                dbcontext.TERMINAL_BRANCH.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF
                && v.BRANCH == pBranch && v.ISSOURCE == true) != null &&
                dbcontext.TERMINAL_WHOUSE.FirstOrDefault(v => v.TERMINALROLEREF == p.TERMINALROLEREF
                && v.WHOUSE == pWhouse && v.ISSOURCE == true) != null).ToArray();

            // Terminals already linked to the fiche are passed as TERMINALREF values, while
            // prepareTerminals reads SelectedTerminals as positions in TerminalDataSource.
            detailForm.SelectedTerminals = currLocOrderFiche.LOCORDERFICHE_TERMINAL.Select(p => p.TERMINALREF).ToArray();

            // The chosen branch and warehouse are echoed back to the form only; this method does
            // not write them to currLocOrderFiche.
            detailForm.SelectedBranch = pBranch;
            detailForm.SelectedSourceindex = pWhouse;
        }

        /// <summary>
        /// Fiş numarası oluşturur.
        /// </summary>
        protected virtual void createFicheNo()
        {
            // Each request from the form overwrites FICHENO, including a number the user typed.
            currLocOrderFiche.FICHENO = dbcontext.PRO_FICHENO_VIEW(ModuleId).FirstOrDefault();
        }

        /// <summary>
        /// Satır siler
        /// </summary>
        protected virtual void deleteLine()
        {
            // No selection means nothing to delete.
            PRO_LOCORDERLINE_VIEW currLine = detailForm.SelectedLine;

            if (currLine == null)
                return;

            List<PRO_LOCORDERLINE_VIEW> lastLineList = new List<PRO_LOCORDERLINE_VIEW>();
            // A grouped line carries its members in LOCORDERLINE_LIST, and each member is matched
            // in the grid by item, variant and unit of measure; a plain line is matched on the
            // same three keys.
            if (currLine.LOCORDERLINE_LIST == null)
                lastLineList.Add(detailForm.LineDataSource.FirstOrDefault(p => p.ITEMREF == currLine.ITEMREF && p.VARIANTREF == currLine.VARIANTREF && p.UOMREF == currLine.UOMREF));
            else
            {
                foreach (PRO_LOCORDERLINE_VIEW childLine in currLine.LOCORDERLINE_LIST)
                    lastLineList.Add(detailForm.LineDataSource.FirstOrDefault(p => p.ITEMREF == childLine.ITEMREF && p.VARIANTREF == childLine.VARIANTREF && p.UOMREF == childLine.UOMREF));
            }

            // After the picker the grid holds a copy of orderlines, so the line leaves both lists.
            foreach (var line in lastLineList)
            {
                detailForm.LineDataSource.Remove(line);
                orderlines.Remove(line);
            }

            // The list is assigned back to itself so the form's setter runs again with the
            // shortened list.
            detailForm.LineDataSource = detailForm.LineDataSource;
        }

        /// <summary>
        /// Kalem seçim ekranını açar. Seçimi yaptıktan sonra veriye set eder.
        /// </summary>
        protected virtual void itemSelection(bool isReadOnly)
        {
            // Picking items needs branch, warehouse and source location; the destination is
            // checked only at save.
            StringBuilder messages = new StringBuilder();

            if (!currLocOrderFiche.BRANCH.HasValue)
                messages.AppendLine(MessageResources.the_branch_field_must_be_selected);

            if (!currLocOrderFiche.SOURCEINDEX.HasValue)
                messages.AppendLine(MessageResources.the_warehouse_field_must_be_selected);

            if (!currLocOrderFiche.SOURCELOCATIONREF.HasValue)
                messages.AppendLine(MessageResources.the_source_location_must_be_selected);

            if (messages.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(messages.ToString(), TitleResources.save);
                return;
            }

            // The picker lists items of the source location and receives this fiche's current
            // lines; isItemSelected and isItemReadonly decide which entries it marks.
            IList<PRO_LOCATION_ITEM_LIST_VIEW> selectedItems = new LocationItemVSelectionManager(currLocOrderFiche.SOURCELOCATIONREF.Value).ShowMultiSelect(isReadOnly,
                orderlines.Where(p => p.LOCORDERFICHEREF == currLocOrderFiche.LOGICALREF).ToList(), isItemSelected, isItemReadonly);

            // A null result means the picker was cancelled, and read-only mode only shows the
            // items, so neither changes the lines.
            if (selectedItems == null || isReadOnly)
                return;

            List<PRO_LOCORDERLINE_VIEW> currOrderlines = orderlines.Where(p => p.LOCORDERFICHEREF == currLocOrderFiche.LOGICALREF).ToList();
            var ids = currOrderlines.Select(p => new { p.ITEMREF, p.USREF, p.VARIANTREF }).ToArray();
            var selects = selectedItems.Select(p => new { ITEMREF = p.LOGICALREF, USREF = p.UNITSETREF, p.VARIANTREF }).ToArray();

            // Anonymous types compare by value, so Except works on item, unit set and variant;
            // with current lines {A, B} and picked {B, C}, C is new and A is deleted.
            var newItems = selects.Except(ids).ToArray();
            var deletedItems = ids.Except(selects).ToArray();

            foreach (var element in newItems)
            {
                var selectedItem = selectedItems.First(p => p.LOGICALREF == element.ITEMREF && p.VARIANTREF == element.VARIANTREF && p.UNITSETREF == element.USREF);
                addToList(orderlines, selectedItem);
            }

            List<PRO_LOCORDERLINE_VIEW> deleteList = new List<PRO_LOCORDERLINE_VIEW>();
            foreach (var element in deletedItems)
            {
                // Single throws if two current lines share item, unit set and variant.
                PRO_LOCORDERLINE_VIEW locOrderline = currOrderlines.Single(p => p.ITEMREF == element.ITEMREF && p.VARIANTREF == element.VARIANTREF && p.USREF == element.USREF);
                deleteList.Add(locOrderline);
            }
            foreach (PRO_LOCORDERLINE_VIEW item in deleteList)
            {
                orderlines.Remove(item);
            }
            // The grid gets a fresh filtered list, separate from orderlines from this point.
            detailForm.LineDataSource = orderlines.Where(p => p.LOCORDERFICHEREF == currLocOrderFiche.LOGICALREF).ToList();
        }

        private void addToList(IList<PRO_LOCORDERLINE_VIEW> orderlineViewList, PRO_LOCATION_ITEM_LIST_VIEW addedItem)
        {
            // A line with the same item, variant and unit set is not added twice.
            if (orderlineViewList.Any(p => p.ITEMREF == addedItem.LOGICALREF && p.VARIANTREF == addedItem.VARIANTREF && p.USREF == addedItem.UNITSETREF))
                return;

            // New lines start at amount 0 and copy the fiche's branch, warehouse and locations as
            // they are at this moment.
            orderlineViewList.Add(new PRO_LOCORDERLINE_VIEW()
            {
                LOCORDERFICHEREF = currLocOrderFiche.LOGICALREF,
                TRCODE = trcode,
                ITEMREF = addedItem.LOGICALREF,
                ITEMCODE = addedItem.ITEMCODE,
                ITEMNAME = addedItem.ITEMNAME,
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
                BRANCH = currLocOrderFiche.BRANCH,
                SOURCEINDEX = currLocOrderFiche.SOURCEINDEX,
                SOURCELOCATIONREF = currLocOrderFiche.SOURCELOCATIONREF.GetValueOrDefault(),
                DESTLOCATIONREF = currLocOrderFiche.DESTLOCATIONREF.GetValueOrDefault()
            });
        }

        /// <summary>
        /// Assert an item in a location/item combobox against an item information in order line
        /// </summary>
        /// <param name="pLgItemsView"></param>
        /// <param name="pProItemsView"></param>
        /// <returns></returns>
        protected virtual bool isItemSelected(PRO_LOCATION_ITEM_LIST_VIEW pLgItemsView, PRO_LOCORDERLINE_VIEW pProItemsView)
        {
            // Only item and unit set are compared, so every variant of an item matches an order
            // line of that item.
            return pLgItemsView.LOGICALREF == pProItemsView.ITEMREF && pLgItemsView.UNITSETREF == pProItemsView.USREF;
        }

        protected virtual bool isItemReadonly(PRO_LOCATION_ITEM_LIST_VIEW pLgItemsView, PRO_LOCORDERLINE_VIEW pProItemsView)
        {
            // Uses the same test as isItemSelected, so every item already on the fiche is also
            // read-only in the picker.
            return pLgItemsView.LOGICALREF == pProItemsView.ITEMREF && pLgItemsView.UNITSETREF == pProItemsView.USREF;
        }

        /// <summary>
        /// Miktar değiştiğinde yapılacak kontrol işlemleri
        /// </summary>
        /// <param name="value">Miktar</param>
        private void amountChanging(double value)
        {
            // Stock is looked up in the source location by the selected line's item ref alone.
            PRO_LOCATION_ITEM_LIST_VIEW currLocationItem = dbcontext.PRO_LOCATION_ITEM_LIST_VIEW(GlobalVariables.Lgsetref, currLocOrderFiche.SOURCELOCATIONREF).FirstOrDefault(p => detailForm.SelectedLine.ITEMREF == p.LOGICALREF);

            // With 10 in the location, 10 is valid while 10.5 and 0 are not.
            detailForm.IsAmountValid = value > 0 && value <= currLocationItem.AMOUNT;
            if (!detailForm.IsAmountValid)
                ApplicationForm.ShowWarningMessage(string.Format(MessageResources.the_amount_in_the_location_is_insufficient_0_in_location_amount_1, Environment.NewLine, currLocationItem.AMOUNT, TitleResources.warning));
        }

        /// <summary>
        /// Terminaller hazırlanır.
        /// </summary>
        protected virtual void prepareTerminals()
        {
            // SelectedTerminals values are used as positions in this snapshot of the listed
            // terminals.
            TERMINAL[] terminalArr = detailForm.TerminalDataSource.ToArray();

            //Silinenler
            foreach (LOCORDERFICHE_TERMINAL ficheTerminal in currLocOrderFiche.LOCORDERFICHE_TERMINAL.ToList())
            {
                // The first loop removes links to terminals no longer selected; it iterates over a
                // copy so the collection can change during the loop.
                bool terminalExists = false;
                foreach (int selectedTerminalIndex in detailForm.SelectedTerminals)
                {
                    if (terminalArr[selectedTerminalIndex].LOGICALREF == ficheTerminal.TERMINALREF)
                    {
                        terminalExists = true;
                        break;
                    }
                }

                if (!terminalExists)
                {
                    dbcontext.LOCORDERFICHE_TERMINAL.Remove(ficheTerminal);
                    dbcontext.SetModified(currLocOrderFiche);
                }
            }

            //Eklenenler
            foreach (int terminalIndex in detailForm.SelectedTerminals)
            {
                // The second loop adds a link only for a selected terminal the fiche does not
                // already have; existing links are kept as they are.
                int terminalref = terminalArr[terminalIndex].LOGICALREF;

                LOCORDERFICHE_TERMINAL ficheTerminal = currLocOrderFiche.LOCORDERFICHE_TERMINAL.FirstOrDefault(p => p.TERMINALREF == terminalref);

                if (ficheTerminal == null)
                {
                    ficheTerminal = new LOCORDERFICHE_TERMINAL()
                    {
                        TERMINALREF = terminalref
                    };
                    currLocOrderFiche.LOCORDERFICHE_TERMINAL.Add(ficheTerminal);

                    dbcontext.SetModified(currLocOrderFiche);
                }
            }
        }

        /// <summary>
        /// Sipariş satırlarını hazırlar
        /// </summary>
        protected virtual void prepareOrderline()
        {
            // Each saved line matched below is taken out of this list, so whatever is left at the
            // end is a line the grid no longer has.
            List<LOCORDERLINE> dbLocOrderlines = dbcontext.LOCORDERLINE.Where(p => p.LOCORDERFICHEREF == currLocOrderFiche.LOGICALREF).ToList();

            if (detailForm.LineDataSource != null)
            {
                foreach (PRO_LOCORDERLINE_VIEW orderlineView in detailForm.LineDataSource)
                {
                    LOCORDERLINE dbLocOrderline = dbLocOrderlines.FirstOrDefault(p => p.ITEMREF == orderlineView.ITEMREF
                    && p.VARIANTREF == orderlineView.VARIANTREF
                    && p.UOMREF == orderlineView.UOMREF);

                    if (dbLocOrderline == null)
                    {
                        // A line already attached to the fiche but not yet saved, such as one
                        // added from a grid line with the same three keys, is reused instead of
                        // added again.
                        dbLocOrderline = currLocOrderFiche.LOCORDERLINE.FirstOrDefault(p => p.ITEMREF == orderlineView.ITEMREF && p.VARIANTREF == orderlineView.VARIANTREF && p.UOMREF == orderlineView.UOMREF);
                        if (dbLocOrderline == null)
                        {
                            // validate rejected null amounts, since GetValueOrDefault gives 0, so
                            // AMOUNT has a value here.
                            dbLocOrderline = new LOCORDERLINE()
                            {
                                AMOUNT = orderlineView.AMOUNT.Value,
                                TRCODE = orderlineView.TRCODE,
                                PROCESSDATE = DateTime.Now
                            };

                            currLocOrderFiche.LOCORDERLINE.Add(dbLocOrderline);

                            dbcontext.SetModified(currLocOrderFiche);
                        }
                    }
                    else
                        dbLocOrderlines.Remove(dbLocOrderline);

                    // New and existing lines get every field rewritten from the fiche and the
                    // grid, so header changes such as branch, locations or date reach every line;
                    // PROCESSDATE becomes the fiche date, replacing the current time set above.
                    dbLocOrderline.LOCORDERFICHEREF = currLocOrderFiche.LOGICALREF;
                    dbLocOrderline.TRCODE = currLocOrderFiche.TRCODE;
                    dbLocOrderline.PROCESSDATE = currLocOrderFiche.DATE_;
                    dbLocOrderline.ITEMREF = orderlineView.ITEMREF;
                    dbLocOrderline.VARIANTREF = orderlineView.VARIANTREF;
                    dbLocOrderline.AMOUNT = orderlineView.AMOUNT.GetValueOrDefault();
                    dbLocOrderline.USREF = orderlineView.USREF;
                    dbLocOrderline.UOMREF = orderlineView.UOMREF;
                    dbLocOrderline.CONVFACT1 = orderlineView.CONVFACT1;
                    dbLocOrderline.CONVFACT2 = orderlineView.CONVFACT2;
                    dbLocOrderline.BRANCH = currLocOrderFiche.BRANCH.GetValueOrDefault();
                    dbLocOrderline.SOURCEINDEX = currLocOrderFiche.SOURCEINDEX.GetValueOrDefault();
                    dbLocOrderline.SOURCELOCATIONREF = currLocOrderFiche.SOURCELOCATIONREF.GetValueOrDefault();
                    dbLocOrderline.DESTLOCATIONREF = currLocOrderFiche.DESTLOCATIONREF.GetValueOrDefault();
                    dbLocOrderline.LGSETREF = GlobalVariables.Lgsetref;

                    // The fiche is marked only when the change tracker reports this existing line
                    // as Modified.
                    if (dbcontext.Entry(dbLocOrderline).State == EntityState.Modified)
                        dbcontext.SetModified(currLocOrderFiche);
                }
            }

            foreach (LOCORDERLINE locOrderline in dbLocOrderlines)
            {
                // Leftover saved lines are marked Deleted and removed by SaveChanges.
                dbcontext.Entry(locOrderline).State = EntityState.Deleted;
                dbcontext.SetModified(currLocOrderFiche);
            }

        }

        #endregion

    }
}
