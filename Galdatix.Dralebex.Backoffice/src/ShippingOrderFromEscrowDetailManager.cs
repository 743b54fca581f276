/*
 * Runs the detail screen of an order fiche for the EmanetSevk module, whose lines are built from
 * escrow items of a selected client. newData creates the ORDERFICHE from order parameters and the
 * role's default branch and warehouse, and getData fills the form's lookups and picks one of three
 * line views. subscribeEvents wires client and escrow item selection. Escrow selection needs a
 * client, branch and warehouse first, then merges the chosen items into LineDataSource by their
 * stock line reference. validate gathers every message before showing them, and only asks about
 * the transaction year once nothing else failed.
 */
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Galdatix.Dralebex.Backoffice
{
    public class ShippingOrderFromEscrowDetailManager : OrderDetailManager<ShippingOrderFromEscrowDetailForm>
    {
        /// <summary>
        /// Passes the Trcodes.Satis transaction code and Iocodes.Cikis direction to the base;
        /// newData and addToList read them back as trcode and iocode.
        /// </summary>
        public ShippingOrderFromEscrowDetailManager()
            : base((int)Trcodes.Satis, (int)Iocodes.Cikis)
        {
        }

        /// <summary>
        /// Written into MODULEREF by newData and used by validate, so fiche numbers only have to be
        /// unique among fiches of this module and transaction code.
        /// </summary>
        protected override int ModuleId
        {
            get
            {
                return (int)Modules.EmanetSevk;
            }
        }

        /// <summary>
        /// Each Single call throws if its ORDER_PARAMETER row is missing or duplicated, and
        /// Convert/Parse throws on a non-numeric VALUE. EAN1 and AMOUNTSURPASS become true only
        /// when their parameter equals BoolParameterValue.Yes.
        /// </summary>
        protected override void newData()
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
                TRANSFERTYPE = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesDispatchTransferType).VALUE),
                EAN1 = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderEANAmount).VALUE) == (int)BoolParameterValue.Yes,
                COMPLETEEXACTLY = Int16.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.ShippingOrderFromEscrowCompleteExactly).VALUE),
                AMOUNTSURPASS = Int16.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderAmountSurpass).VALUE) == (int)BoolParameterValue.Yes,
            };

            // Called only after currOrderfiche has been assigned, since the new fiche must exist
            // first.
            detailForm_CreateFicheNo();

            // Only a source branch flagged as the role's default is taken, and a null
            // ISSOURCEDEFAULT counts as false. If none matches, BRANCH stays null and validate
            // reports it; the warehouse lookup below works the same way.
            ROLE_BRANCH branch = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (branch != null)
                currOrderfiche.BRANCH = branch.BRANCH;

            ROLE_WHOUSE warehouse = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (warehouse != null)
                currOrderfiche.SOURCEINDEX = warehouse.WHOUSE;

            currOrderfiche.AUTOTRANSFER = isAutoTransferEnabled();
            // With ORDERCONTROL false, detailForm_LogoTransfer skips its check for unchecked stock
            // lines.
            currOrderfiche.ORDERCONTROL = false;

            // The fiche is only added to the context here, so nothing is written until the context
            // is saved.
            dbcontext.ORDERFICHE.Add(currOrderfiche);
        }

        protected override void subscribeEvents()
        {
            // Base subscriptions are made first; the two handlers below are private to this
            // manager.
            base.subscribeEvents();
            detailForm.ClientSelection += detailForm_ClientSelection;
            detailForm.EscrowItemSelection += detailForm_EscrowItemSelection;
        }

        #region Events

        protected override void getData()
        {
            detailForm.TransferUnitVisible = isTransferUnitVisible();
            // Enum.Parse accepts either a member name or a numeric string, and throws on anything
            // else.
            detailForm.ItemFillType = (Galdatix.Dralebex.Common.OrderParameters.ItemFillParameterValue)Enum.Parse(typeof(Galdatix.Dralebex.Common.OrderParameters.ItemFillParameterValue), dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderItemFillType).VALUE);

            // These three flags must be set before LockByLine. HasOrfline counts only order lines
            // already tied to a stock line.
            detailForm.HasOrderline = dbcontext.ORDERLINE.Any(p => p.ORDERFICHEREF == currOrderfiche.LOGICALREF);
            detailForm.HasStline = dbcontext.STLINE.Any(p => p.ORDERFICHEREF == currOrderfiche.LOGICALREF);
            detailForm.HasOrfline = dbcontext.ORDERLINE.Any(p => p.ORDERFICHEREF == currOrderfiche.LOGICALREF && p.LGSTLINEREF != null);
            detailForm.LockByLine();

            detailForm.ShipTypeDataSource = dbcontext.SHIP_TYPE_DEFINITION.Where(p => p.LANGUAGE == CultureInfo.DefaultThreadCurrentCulture.Name).ToList();
            // Only the two dispatch transfer types (wholesale 0 and retail 1) are offered.
            detailForm.TransferTypeDataSource =
                    Enum.GetNames(typeof(SalesTranseferValue))
                    .Select(p => new
                    {
                        Text = EnumHelper.GetEnumDescription1(Enum.Parse(typeof(SalesTranseferValue), p) as Enum),
                        Value = (int)Enum.Parse(typeof(SalesTranseferValue), p)
                    })
                    .Where(p => p.Value == (int)SalesTranseferValue.Retail || p.Value == (int)SalesTranseferValue.WholeSales).ToList();
            // Unlike the transfer types above, every CheckMissingAmountValue member is offered.
            detailForm.CompleteExcatlyDataSource =
                    Enum.GetNames(typeof(CheckMissingAmountValue))
                    .Select(p => new
                    {
                        Text = EnumHelper.GetEnumDescription1(Enum.Parse(typeof(CheckMissingAmountValue), p) as Enum),
                        Value = (int)Enum.Parse(typeof(CheckMissingAmountValue), p)
                    }).ToList();
            detailForm.BranchDataSource = ApplicationVariables.BranchList;
            detailForm.WhouseDataSource = ApplicationVariables.WhouseList;

            // The fiche is bound after the lookup lists so that bound fields find their choices.
            detailForm.DataSource = currOrderfiche;

            // Transfer mode always uses the transfer escrow view. Otherwise the stock line view is
            // used only when the fiche has stock lines but no order lines. A new fiche, with
            // neither, falls to PRO_ORDERLINE_ESCROWLINE_VIEW.
            detailForm.LineDataSource =
               (detailForm.ProcessType == ProcessTypes.Transfer) ?
               dbcontext.PRO_TRANSESCROWLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).ToList() :
               ((!detailForm.HasOrderline && detailForm.HasStline) ?
               dbcontext.PRO_STLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).ToList() :
               dbcontext.PRO_ORDERLINE_ESCROWLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).ToList());

            if (currOrderfiche.CLIENTREF != null)
                detailForm.CurrClient = dbcontext.LG_CLIENT_SHIPINFO_VIEW(GlobalVariables.Lgsetref, currOrderfiche.CLIENTREF, currOrderfiche.SHIPINFOREF).FirstOrDefault();
            // The invoice is looked up only for a positive reference; null and 0 both leave
            // CurrInvoice unset.
            if (currOrderfiche.LGINVOICEREF != null && currOrderfiche.LGINVOICEREF > 0)
                detailForm.CurrInvoice = dbcontext.LG_INVOICE_VIEW(GlobalVariables.Lgsetref, (short)Trcodes.Satis, currOrderfiche.LGINVOICEREF, 0).FirstOrDefault();
        }

        /// <summary>
        /// A line with an order fiche number is capped by ORFLAMOUNT; every line is floored by its
        /// already scanned STAMOUNT and must be above zero. Example: ORFLAMOUNT 10 and STAMOUNT 4
        /// accept 4 through 10, reject 3 and 11; without ORFICHENO, 4 and up are accepted.
        /// </summary>
        protected override void detailForm_AmountChanging(double value)
        {
            detailForm.IsAmountValid = (!string.IsNullOrEmpty(detailForm.SelectedLine.ORFICHENO)) ?
                value > 0 && value <= detailForm.SelectedLine.ORFLAMOUNT && (detailForm.SelectedLine.STAMOUNT == null || value >= detailForm.SelectedLine.STAMOUNT) :
                value > 0 && (detailForm.SelectedLine.STAMOUNT == null || value >= detailForm.SelectedLine.STAMOUNT);
        }

        protected override void detailForm_UnitChanged(string unitcode)
        {
            if (detailForm.SelectedLine == null)
                return;

            // A unit change is refused once anything has been scanned on the line, or when the
            // line comes from an order line (LGORFLINEREF set).
            if (detailForm.SelectedLine.STAMOUNT > 0)
                return;

            if (detailForm.SelectedLine.LGORFLINEREF != null)
                return;

            LG_UNITS_VIEW unit = detailForm.UnitDataSource.Single(p => p.CODE == unitcode);

            // Missing factors count as 1. A factor at or near zero stops the change, so no line
            // ends up with a zero conversion factor.
            if (Math.Abs(unit.CONVFACT1 ?? 1) <= Double.Epsilon || Math.Abs(unit.CONVFACT2 ?? 1) <= Double.Epsilon)
                return;

            // Gathers every line sharing the selected line's item, unit set, current unit,
            // configurability and order fiche number. It compares against the old UOMREF, so it
            // must run before SelectedLine is changed below.
            List<PRO_ORDERLINE_VIEW> lines = detailForm.LineDataSource.Where(o =>
                o.ITEMREF == detailForm.SelectedLine.ITEMREF
                && o.USREF == detailForm.SelectedLine.USREF
                && o.UOMREF == detailForm.SelectedLine.UOMREF
                && o.ITEMCODE == detailForm.SelectedLine.ITEMCODE
                && o.ITEMNAME == detailForm.SelectedLine.ITEMNAME
                && o.UNITCODE == detailForm.SelectedLine.UNITCODE
                && ((int?)o.CANCONFIGURE == (int?)detailForm.SelectedLine.CANCONFIGURE)
                && o.ORFICHENO == detailForm.SelectedLine.ORFICHENO
                    ).ToList();

            foreach (PRO_ORDERLINE_VIEW order in lines)
            {
                order.UOMREF = unit.LOGICALREF;
                order.CONVFACT1 = unit.CONVFACT1 ?? 1;
                order.CONVFACT2 = unit.CONVFACT2 ?? 1;
            }

            detailForm.SelectedLine.UOMREF = unit.LOGICALREF;
            detailForm.SelectedLine.CONVFACT1 = unit.CONVFACT1 ?? 1;
            detailForm.SelectedLine.CONVFACT2 = unit.CONVFACT2 ?? 1;
        }

        protected override bool validate()
        {
            // Messages are accumulated so the user sees every problem in one warning rather than
            // one at a time.
            StringBuilder message = new StringBuilder();

            if (string.IsNullOrEmpty(currOrderfiche.FICHENO))
                message.AppendLine(MessageResources.order_number_cannot_be_empty);

            if (currOrderfiche.BRANCH == null)
                message.AppendLine(MessageResources.the_branch_field_must_be_selected);

            if (currOrderfiche.SOURCEINDEX == null)
                message.AppendLine(MessageResources.the_warehouse_field_must_be_selected);

            if (!string.IsNullOrEmpty(currOrderfiche.FICHENO) && currOrderfiche.FICHENO.Length > 20)
                message.AppendLine(MessageResources.order_number_cannot_be_longer_than_20_characters);

            // The fiche's own LOGICALREF is excluded, so saving an existing fiche again does not
            // count as a duplicate of itself.
            if (dbcontext.ORDERFICHE.FirstOrDefault(p => p.TRCODE == currOrderfiche.TRCODE && p.FICHENO == currOrderfiche.FICHENO && p.LOGICALREF != currOrderfiche.LOGICALREF && p.MODULEREF == ModuleId) != null)
                message.AppendLine(MessageResources.order_number_already_exists);

            // Ship type is required only when isShipTypeEnabled says the field is in use.
            if (currOrderfiche.SHIPTYPE == null && isShipTypeEnabled())
                message.AppendLine(MessageResources.shipment_type_cannot_be_left_blank);

            // Both null and 0 mean no client has been chosen.
            if (currOrderfiche.CLIENTREF == null || currOrderfiche.CLIENTREF == 0)
                message.AppendLine(MessageResources.client_selection_has_to_be_made);

            // Empty line lists are allowed only when the SalesOrderUnPlanned parameter is not No.
            if (Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesOrderUnPlanned).VALUE) == (int)BoolParameterValue.No)
                if (detailForm.LineDataSource == null || !detailForm.LineDataSource.Any())
                    message.AppendLine(MessageResources.detail_lines_must_be_created);

            if (detailForm.LineDataSource != null)
                if (detailForm.LineDataSource.Any(p => p.AMOUNT <= 0))
                    message.AppendLine(MessageResources.amounts_in_rows_must_be_greater_than_zero);

            if (!detailForm.SelectedTerminals.Any())
                message.AppendLine(MessageResources.terminal_must_be_selected);

            if (detailForm.LineDataSource != null)
            {
                // A separate context queries what is already stored, independent of unsaved
                // changes held in dbcontext.
                using (EntityModelContainer context = new EntityModelContainer())
                {
                    foreach (PRO_ORDERLINE_VIEW line in detailForm.LineDataSource)
                    {
                        // A line clashes when another fiche of the same module and Lgsetref holds
                        // an order line with the same invoice and stock line reference. The
                        // message is added once, and the loop stops at the first clash.
                        if (context.ORDERLINE.Join(context.ORDERFICHE, orl => orl.ORDERFICHEREF, ordf => ordf.LOGICALREF, (orl, ordf) => new { orl, ordf })
                            .Where(h => h.ordf.LGSETREF == GlobalVariables.Lgsetref &&
                            h.ordf.MODULEREF == (int)Modules.EmanetSevk &&
                            h.orl.LGINVOICEREF == line.LGINVOICEREF &&
                            h.orl.LGSTLINEREF == line.LGSTLINEREF && h.ordf.LOGICALREF != currOrderfiche.LOGICALREF)
                            .Select(h => h.orl.LOGICALREF).Any())
                        {
                            message.AppendLine(MessageResources.a_dralebex_order_already_exists_for_the_escrow_shipping_lines);
                            break;
                        }
                    }
                }
            }


            if (message.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(message.ToString(), TitleResources.save);
                return false;
            }

            // Reached only when there are no errors. A date outside GlobalVariables.Year asks for
            // confirmation, and answering no cancels the save.
            if (currOrderfiche.DATE_.Year != GlobalVariables.Year)
            {
                if (!ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_date_is_not_in_the_transaction_year_0_do_you_want_to_continue_the_transaction, Environment.NewLine, TitleResources.save)))
                    return false;
            }

            return true;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Builds one editable order line view from an escrow item. It does nothing if a line
        /// already has an LGORFLINEREF equal to the item's LOGICALREF.
        /// </summary>
        private void addToList(List<PRO_ORDERLINE_VIEW> orderlineViewList, LG_ESCROWITEM_VIEW addedItem)
        {
            if (orderlineViewList.Any(p => p.LGORFLINEREF == addedItem.LOGICALREF))
                return;

            // The transfer unit comes from the default transfer unit procedure, or falls back to
            // the item's own unit when the procedure returns nothing.
            PRO_LTRANSFER_DEFAULTUNIT unit = dbcontext.PRO_LTRANSFER_DEFAULTUNIT(GlobalVariables.Lgsetref, trcode, addedItem.LOGICALREF, addedItem.USREF).FirstOrDefault();
            // AMOUNT and ORFLAMOUNT both start at SHIPPABLEAMOUNT. With a fiche number present,
            // detailForm_AmountChanging then caps edits there; for example, a shippable amount of
            // 5 allows 1 through 5. The new line is linked back through LGSTLINEREF, which is the
            // key escrow selection later uses to add and remove lines.
            orderlineViewList.Add(new PRO_ORDERLINE_VIEW
            {
                ORFICHENO = addedItem.FICHENO,
                CLIENTREF = addedItem.CLIENTREF,
                ORDERFICHEREF = currOrderfiche.LOGICALREF,
                TRCODE = trcode,
                IOCODE = iocode,
                ITEMREF = addedItem.ITEMREF,
                ITEMCODE = addedItem.ITEMCODE,
                ITEMNAME = addedItem.ITEMNAME,
                VARIANTREF = addedItem.VARIANTREF,
                VARIANTCODE = addedItem.VARIANTCODE,
                VARIANTNAME = addedItem.VARIANTNAME,
                CANCONFIGURE = addedItem.CANCONFIGURE,
                AMOUNT = addedItem.SHIPPABLEAMOUNT,
                ORFLAMOUNT = addedItem.SHIPPABLEAMOUNT,
                USREF = addedItem.USREF,
                UOMREF = addedItem.UOMREF,
                UNITCODE = addedItem.UNITCODE,
                TUOMREF = unit != null ? unit.LOGICALREF : addedItem.UOMREF,
                TUNITCODE = unit != null ? unit.UNITCODE : addedItem.UNITCODE,
                CONVFACT1 = addedItem.CONVFACT1,
                CONVFACT2 = addedItem.CONVFACT2,
                BRANCH = currOrderfiche.BRANCH,
                SOURCEINDEX = currOrderfiche.SOURCEINDEX,
                DESTINDEX = currOrderfiche.DESTINDEX,
                DESTBRANCH = currOrderfiche.DESTBRANCH,
                LGINVOICEREF = addedItem.INVOICEREF,
                LGSTLINEREF = addedItem.LOGICALREF,
                LGSHIPINFOREF = currOrderfiche.SHIPINFOREF
            });
        }

        #endregion

        #region Toolbar Messages

        protected override void detailForm_LogoTransfer()
        {
            // Only when ORDERCONTROL is set does the transfer require every stock line of the
            // fiche to be checked. A null CHECKED counts as unchecked.
            if (currOrderfiche.ORDERCONTROL.GetValueOrDefault())
            {
                if (dbcontext.STLINE.Any(p => p.ORDERFICHEREF == currOrderfiche.LOGICALREF && (p.CHECKED ?? false) == false))
                {
                    ApplicationForm.ShowStopMessage(string.Format(MessageResources.logo_transfer_transaction_is_not_possible_0_here_are_unchecked_line_s, Environment.NewLine));
                    return;
                }
            }

            base.detailForm_LogoTransfer();
        }

        protected override void detailForm_HideEqualData(bool pHide)
        {
            // Uses the same three-way view choice as getData, keeping only lines whose ordered and
            // scanned amounts differ. Turning the filter off reloads through getData, which also
            // rebuilds every lookup.
            if (pHide)
            {
                detailForm.LineDataSource = detailForm.ProcessType == ProcessTypes.Transfer ?
                   dbcontext.PRO_TRANSESCROWLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).Where(p => p.AMOUNT != p.STAMOUNT).ToList() :
                   (!detailForm.HasOrderline && detailForm.HasStline ?
                   dbcontext.PRO_STLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).Where(p => p.AMOUNT != p.STAMOUNT).ToList() :
                   dbcontext.PRO_ORDERLINE_ESCROWLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).Where(p => p.AMOUNT != p.STAMOUNT).ToList());
            }
            else
                getData();
        }

        protected override void detailForm_ShowBarcodeList()
        {
            // View mode opens the barcode list read-only. With no line selected, the list covers
            // the whole fiche instead of one line.
            bool isReadonly = detailForm.ProcessType == ProcessTypes.View;

            if (detailForm.SelectedLine == null)
            {
                new ShippingOrderFromEscrowBarcodeListManager(currOrderfiche.LOGICALREF).Show(isReadonly);
                return;
            }
            new ShippingOrderFromEscrowBarcodeListManager(currOrderfiche.LOGICALREF, detailForm.SelectedLine.LOGICALREF).Show(isReadonly);
        }

        protected override void detailForm_ResetLine()
        {
            PRO_ORDERLINE_VIEW SelectedLine = detailForm.SelectedLine;
            if (SelectedLine == null)
                return;

            // Nothing is reset when the line has no scanned amount, whether that amount is null or
            // 0.
            if (SelectedLine.STAMOUNT == null || SelectedLine.STAMOUNT == 0)
                return;

            if (ApplicationForm.ShowQuestionMessage(
                string.Format(MessageResources.the_barcodes_read_will_be_canceled_0_are_you_sure_you_want_to_continue, Environment.NewLine),
                TitleResources.reset))
            {
                // The procedure cancels the scans for this fiche and item, and reports Yes when it
                // succeeded. Any other result means the barcodes have further movement and were
                // kept.
                if (dbcontext.PRO_ESCROWLINE_SELECT_CANCEL(currOrderfiche.LOGICALREF, SelectedLine.ITEMREF).First().Value == (int)BoolParameterValue.Yes)
                    ApplicationForm.ShowInformationMessage(MessageResources.the_barcodes_that_were_read_have_been_canceled);
                else
                    ApplicationForm.ShowWarningMessage(MessageResources.barcodes_cannot_be_deleted_because_they_see_movement);
            }

            // Refreshes whenever a line with scans was reached, even if the user declined the
            // question.
            detailForm_RefreshData();
        }

        #endregion

        #region Form Events

        /// <summary>
        /// İşlem iç modülünden müşteri seçim işlemimin yapılması için gerekli olan metottur
        /// Müşteri Kartı İçi Modül Seçim
        /// </summary>
        /// <param name="pColumn">Aranan Alan</param>
        /// <param name="pValue">Aranan Değer</param>
        private void detailForm_ClientSelection(string pColumn, object pValue, bool pShow)
        {
            StringBuilder message = new StringBuilder();

            // Branch and warehouse are checked first because they are cast to short below, and a
            // null value would throw there.
            if (currOrderfiche.BRANCH == null)
                message.AppendLine(MessageResources.the_branch_field_must_be_selected);

            if (currOrderfiche.SOURCEINDEX == null)
                message.AppendLine(MessageResources.the_warehouse_field_must_be_selected);

            if (message.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(message.ToString(), TitleResources.save);
                return;
            }

            LG_CLIENTS_VIEW currClientView = null;
            SalesOrderClientSelectionManager SearchHelperForm = new SalesOrderClientSelectionManager((short)currOrderfiche.BRANCH, (short)currOrderfiche.SOURCEINDEX, default(Galdatix.Dralebex.Common.OrderParameters.ClientFilterParameterValue?), default(Galdatix.Dralebex.Common.OrderParameters.DefaultClientParameterValue?), Modules.EmanetSevk);
            // With no column or value, a plain selection dialog opens; otherwise the search starts
            // from the given column and value.
            currClientView = string.IsNullOrEmpty(pColumn) || pValue == null ? SearchHelperForm.ShowSingleSelect() : SearchHelperForm.ShowSingleSelect(pColumn, pValue, pShow);

            if (currClientView == null)
                return;

            // Both the client and its shipping info are taken from the same selected row, so they
            // stay consistent.
            currOrderfiche.CLIENTREF = currClientView.LOGICALREF;
            currOrderfiche.SHIPINFOREF = currClientView.SHIPINFOREF;
            detailForm.CurrClient = currClientView;
        }

        /// <summary>
        /// emanet kitap seçim metodu
        /// </summary>
        /// <param name="isReadonly">Sadece okunur olarak açılır</param>
        private void detailForm_EscrowItemSelection(bool isReadonly)
        {
            // A client must be chosen first, since its LOGICALREF scopes the escrow item list.
            if (detailForm.CurrClient == null)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.in_order_to_open_the_order_item_list_the_client_selection_must_be_made_first);
                return;
            }

            StringBuilder message = new StringBuilder();

            if (currOrderfiche.BRANCH == null)
                message.AppendLine(MessageResources.the_branch_field_must_be_selected);

            if (currOrderfiche.SOURCEINDEX == null)
                message.AppendLine(MessageResources.the_warehouse_field_must_be_selected);

            if (message.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(message.ToString(), TitleResources.save);
                return;
            }

            // The first stock fiche of the order is passed, or 0 when it has none.
            var stfiche = currOrderfiche.STFICHE.FirstOrDefault();
            EscrowItemVSelectionManager frm = new EscrowItemVSelectionManager((stfiche == null ? 0 : stfiche.LOGICALREF), (short)currOrderfiche.BRANCH, (short)currOrderfiche.SOURCEINDEX, detailForm.CurrClient.LOGICALREF, currOrderfiche.SHIPINFOREF ?? 0);
            // Only lines already tied to a stock line are passed in. Both predicates match
            // configurable items by fiche number, item and unit, and other items by stock line
            // reference. The second predicate also requires a positive scanned amount.
            IList<LG_ESCROWITEM_VIEW> pItemDataSource = frm.ShowMultiSelect(
                isReadonly,
                detailForm.LineDataSource.Where(p => p.LGSTLINEREF != null).ToList(),
                (pLgOrflineView, pOrderlineView) =>
           pLgOrflineView.CANCONFIGURE != 0 ?
           (pLgOrflineView.FICHENO == pOrderlineView.ORFICHENO && pLgOrflineView.ITEMREF == pOrderlineView.ITEMREF && pLgOrflineView.UOMREF == pOrderlineView.UOMREF) :
           pLgOrflineView.LOGICALREF == pOrderlineView.LGSTLINEREF,
                (pLgOrflineView, pOrderlineView) =>
           (pLgOrflineView.CANCONFIGURE != 0 ?
           (pLgOrflineView.FICHENO == pOrderlineView.ORFICHENO && pLgOrflineView.ITEMREF == pOrderlineView.ITEMREF && pLgOrflineView.UOMREF == pOrderlineView.UOMREF) :
           pLgOrflineView.LOGICALREF == pOrderlineView.LGSTLINEREF) && pOrderlineView.STAMOUNT > 0
);
            // A cancelled dialog or read-only mode changes nothing.
            if (pItemDataSource == null || isReadonly)
                return;

            // All selected items must share one invoice. Two items on invoices 7 and 8 give two
            // distinct values and are rejected.
            if (pItemDataSource.Select(p => p.INVOICEREF).Distinct().Count() > 1)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.lines_from_different_invoices_should_not_be_selected);
                return;
            }

            // Mevcut Satırlar
            List<PRO_ORDERLINE_VIEW> currItemList = detailForm.LineDataSource.Where(p => p.LGSTLINEREF != null).ToList();

            // Seçilenler
            IEnumerable<int> selectedItemList = currItemList.Select(p => (p.LGSTLINEREF == null) ? -1 : (p.LGSTLINEREF ?? 0));

            // Emanet
            IEnumerable<int> escrowItemList = pItemDataSource.Select(p => p.LOGICALREF);

            // DataSource'taki eşitlenmemiş kayıtlar
            IEnumerable<int> toAddList = escrowItemList.Except(selectedItemList);

            // DataSource'taki artık emanette olmayan kayıtlar
            IEnumerable<int> toDeleteList = selectedItemList.Except(escrowItemList);

            // Escrow references not yet among the lines are appended through addToList.
            foreach (int element in toAddList)
            {
                LG_ESCROWITEM_VIEW barcodeView = pItemDataSource.First(p => p.LOGICALREF == element);
                addToList(currItemList, barcodeView);
            }

            // toDeleteList is evaluated lazily over currItemList, so lines are collected first and
            // removed in a separate loop. Removing inside the enumeration would modify the list
            // while it is being read. Single throws if two lines share one stock line reference.
            List<PRO_ORDERLINE_VIEW> deletedOrderLines = new List<PRO_ORDERLINE_VIEW>();

            foreach (int element in toDeleteList)
            {
                PRO_ORDERLINE_VIEW orderLineView = currItemList.Single(p => p.LGSTLINEREF == element);
                deletedOrderLines.Add(orderLineView);
            }

            foreach (PRO_ORDERLINE_VIEW item in deletedOrderLines)
            {
                currItemList.Remove(item);
            }


            // The updated escrow lines are recombined with the lines that have no stock line
            // reference. The flags are recomputed from the new list before LockByLine runs.
            detailForm.LineDataSource = currItemList.Concat(detailForm.LineDataSource.Where(p => p.LGSTLINEREF == null)).ToList();
            detailForm.HasOrderline = detailForm.LineDataSource.Any();
            detailForm.HasOrfline = detailForm.LineDataSource.Any(p => p.LGSTLINEREF != null);
            detailForm.LockByLine();
        }

        #endregion
    }
}
