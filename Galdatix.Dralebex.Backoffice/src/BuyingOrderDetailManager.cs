/*
 * Runs the detail screen of a buying order fiche. newData builds a new ORDERFICHE from
 * ORDER_PARAMETER rows and the role's default source branch and warehouse, and getData loads an
 * existing fiche's flags, lookup lists, related client, invoice or dispatch, and grid lines into
 * detailForm. The form's events then change currOrderfiche and detailForm.LineDataSource, which
 * all handlers share with dbcontext. Client, order-line and offer-line selection each require
 * BRANCH and SOURCEINDEX on the fiche first, and order and offer selection also require a chosen
 * client. The picked order, offer, invoice or dispatch rows become PRO_ORDERLINE_VIEW grid rows
 * through the addToList overloads.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Text;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Buying-order version of OrderDetailManager. It supplies the buying parameters, defaults and
    /// line sources, and the handlers that fill the grid from other documents.
    /// </summary>
    public class BuyingOrderDetailManager : OrderDetailManager<BuyingOrderDetailForm>
    {
        public BuyingOrderDetailManager()
            : base(1, 1)
        {

        }

        /// <summary>
        /// Reads the BuyingCustomerSerialNumberEntry parameter, and any nonzero value counts as
        /// enabled. For example, "2" returns true here, while newData sets ISCSNOENTRY only when
        /// the value is exactly 1. Single throws if no parameter row, or more than one, matches.
        /// </summary>
        protected bool isCustomerSerialNumberEntryEnabled()
        {
            var customerSerialNumberEntryParam = OrderParameter.BuyingCustomerSerialNumberEntry;
            return Convert.ToInt32(base.dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)customerSerialNumberEntryParam).VALUE) != 0;
        }

        /// <summary>
        /// Stored into MODULEREF of every fiche created by newData.
        /// </summary>
        protected override int ModuleId => 101;

        /// <summary>
        /// Creates the in-memory fiche for a new order. Each parameter read uses Single and Parse,
        /// so a missing or duplicated parameter row, or a non-numeric VALUE, throws before the
        /// fiche is registered.
        /// </summary>
        protected override void newData()
        {
            // The boolean fields EAN1, AMOUNTSURPASS and ISCSNOENTRY are true only when the
            // parameter equals 1, so a stored "2" gives false. COMPLETEEXACTLY and PACKINGTYPE
            // keep the parsed number as it is.
            currOrderfiche = new ORDERFICHE
            {
                LGSETREF = GlobalVariables.Lgsetref,
                TRCODE = trcode,
                IOCODE = iocode,
                DATE_ = DateTime.Now,
                ORDERFICHE_TERMINAL = new List<ORDERFICHE_TERMINAL>(),
                STFICHE = new List<STFICHE>(),
                MODULEREF = ModuleId,
                TRANSFERTYPE = Int32.Parse(base.dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 174).VALUE),
                EAN1 = Int32.Parse(base.dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.BuyingOrderEANAmount).VALUE) == 1,
                COMPLETEEXACTLY = Int16.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.BuyingOrderCompleteExactly).VALUE),
                AMOUNTSURPASS = Int16.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.BuyingOrderAmountSurpass).VALUE) == 1,
                ISCSNOENTRY = Int32.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.BuyingCustomerSerialNumberEntry).VALUE) == 1,
                PACKINGTYPE = Int16.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.BuyingOrderPackingType).VALUE),
                PACKINGSTATUS = (short)0
            };

            // Runs once currOrderfiche has been assigned.
            detailForm_CreateFicheNo();

            // Takes the first role branch row that is both a source and the default source, and a
            // null ISSOURCEDEFAULT counts as false. If none exists, BRANCH stays empty, and the
            // selection handlers below warn until the user picks one.
            var roleBranch = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (roleBranch != null)
            {
                currOrderfiche.BRANCH = roleBranch.BRANCH;
            }
            // Same lookup for warehouses, which fills SOURCEINDEX. With no matching row, the
            // warehouse also stays empty.
            var roleWhouse = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (roleWhouse != null)
            {
                currOrderfiche.SOURCEINDEX = roleWhouse.WHOUSE;
            }
            currOrderfiche.AUTOTRANSFER = isAutoTransferEnabled();
            currOrderfiche.ORDERCONTROL = false;
            // Adding to the DbSet only marks the fiche as Added in the context. Nothing is written
            // until the context saves changes.
            dbcontext.ORDERFICHE.Add(currOrderfiche);
        }

        /// <summary>
        /// Copies the buying-specific settings that newData derives from parameters, plus
        /// AUTOTRANSFER, from one fiche to another. Branch, warehouse, client and document links
        /// are not copied by this method.
        /// </summary>
        protected override void copyOrderSpecificFields(ORDERFICHE source, ORDERFICHE target)
        {
            target.TRANSFERTYPE = source.TRANSFERTYPE;
            target.EAN1 = source.EAN1;
            target.COMPLETEEXACTLY = source.COMPLETEEXACTLY;
            target.AMOUNTSURPASS = source.AMOUNTSURPASS;
            target.ISCSNOENTRY = source.ISCSNOENTRY;
            target.PACKINGTYPE = source.PACKINGTYPE;
            target.AUTOTRANSFER = source.AUTOTRANSFER;
        }

        /// <summary>
        /// Loads everything the form shows for currOrderfiche: mode flags, combo sources, header
        /// lookups and grid lines. detailForm_HideEqualData also calls it to restore the full view,
        /// so it must stay safe to run repeatedly on the same fiche.
        /// </summary>
        protected override void getData()
        {
            detailForm.TransferUnitVisible = isTransferUnitVisible();

            // Enum.Parse accepts either a member name or a numeric string, and a VALUE that is
            // neither throws.
            detailForm.ItemFillType = (ItemFillParameterValue)Enum.Parse(typeof(ItemFillParameterValue), dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.BuyingOrderItemFillType).VALUE);
            // The three Has flags come straight from the database. HasOrfline counts only order
            // lines that carry an LGORFLINEREF link.
            detailForm.HasOrderline = dbcontext.ORDERLINE.Any(p => p.ORDERFICHEREF == currOrderfiche.LOGICALREF);
            detailForm.HasStline = dbcontext.STLINE.Any(p => p.ORDERFICHEREF == currOrderfiche.LOGICALREF);
            detailForm.HasOrfline = dbcontext.ORDERLINE.Any(p => p.ORDERFICHEREF == currOrderfiche.LOGICALREF && p.LGORFLINEREF != null);
            // Invoice mode is on when the fiche is already linked to an invoice or BuyingOrderViaInvoice (222) is 1.
            // Dispatch mode works the same way with BuyingOrderViaDispatch (309).
            detailForm.InvoiceMode = currOrderfiche.LGINVOICEREF > 0 ||
                                     Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(
                                         p => p.PARAMETERREF == (int)OrderParameter.BuyingOrderViaInvoice).VALUE) == 1;
            detailForm.DispatchMode = currOrderfiche.LGDISPATCHREF > 0 ||
                                      Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(
                                          p => p.PARAMETERREF == (int)OrderParameter.BuyingOrderViaDispatch).VALUE) == 1;
            // True when either mode is on, for example an invoice-linked fiche with the dispatch
            // parameter at 0.
            detailForm.InvoiceAndDispatchMode = detailForm.InvoiceMode || detailForm.DispatchMode;



            // Called only after the Has and mode flags above have been set for this fiche.
            detailForm.LockByLine();

            // Turns each enum member into a {Text, Value} pair: Text is the member's description,
            // Value is its integer. For example, a member whose value is 2 yields Value 2.
            detailForm.TransferTypeDataSource = Enum.GetNames(typeof(BuyingTranseferValue)).Select(p => new
            {
                Text = EnumHelper.GetEnumDescription1((BuyingTranseferValue)Enum.Parse(typeof(BuyingTranseferValue), p)),
                Value = (int)Enum.Parse(typeof(BuyingTranseferValue), p)
            }).ToList();

            // Same {Text, Value} construction for the complete-exactly choices.
            detailForm.CompleteExcatlyDataSource = Enum.GetNames(typeof(CheckMissingAmountValue)).Select(p => new
            {
                Text = EnumHelper.GetEnumDescription1((CheckMissingAmountValue)Enum.Parse(typeof(CheckMissingAmountValue), p)),
                Value = (int)Enum.Parse(typeof(CheckMissingAmountValue), p)
            }).ToList();

            // Same construction for packing types.
            detailForm.PackingTypeDataSource = Enum.GetNames(typeof(PackingType)).Select(p => new
            {
                Text = EnumHelper.GetEnumDescription1((PackingType)Enum.Parse(typeof(PackingType), p)),
                Value = (int)Enum.Parse(typeof(PackingType), p)
            }).ToList();

            detailForm.BranchDataSource = ApplicationVariables.BranchList;
            // With BranchSourceindexDependency off, every warehouse is listed. With it on, only
            // warehouses whose DIVISNR equals the fiche's BRANCH are listed. A fiche with no
            // branch compares against -1, so only warehouses with DIVISNR -1 remain. This is the
            // same test as matchesOrderBranch.
            detailForm.WhouseDataSource = ApplicationVariables.WhouseList.Where(p => !GlobalVariables.BranchSourceindexDependency || p.DIVISNR == (currOrderfiche.BRANCH ?? -1) || !GlobalVariables.BranchSourceindexDependency).ToList();

            detailForm.DataSource = currOrderfiche;
            // Picks the line source. Transfer uses the transfer stock-line view. A fiche with
            // stock lines but no order lines uses the stock-line view. Every other case uses the
            // combined order/stock view, sorted by LOGICALREF. For example, a Modify fiche with 0
            // order lines and 3 stock lines gets the stock-line view.
            detailForm.LineDataSource = detailForm.ProcessType == ProcessTypes.Transfer
            ? dbcontext.PRO_TRANSSTLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).ToList()
            : (!detailForm.HasOrderline && detailForm.HasStline)
                    ? dbcontext.PRO_STLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).ToList()
                    : dbcontext.PRO_ORDERLINE_STLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).OrderBy(p => p.LOGICALREF).ToList();

            if (currOrderfiche.CLIENTREF.HasValue)
            {
                // The client filter is passed as text, so CLIENTREF 57 becomes "CLC.LOGICALREF =
                // 57".
                detailForm.CurrClient = dbcontext.LG_CLIENTS_VIEW(GlobalVariables.Lgsetref, string.Format("{0} = {1}", "CLC.LOGICALREF", currOrderfiche.CLIENTREF)).FirstOrDefault();
            }
            // The invoice and dispatch are loaded only for a positive reference, so 0 and null
            // both leave CurrInvoice and CurrDispatch unset.
            if (currOrderfiche.LGINVOICEREF.HasValue && currOrderfiche.LGINVOICEREF > 0)
            {
                detailForm.CurrInvoice = dbcontext.LG_INVOICE_VIEW(GlobalVariables.Lgsetref, 1, currOrderfiche.LGINVOICEREF, 0).FirstOrDefault();
            }
            if (currOrderfiche.LGDISPATCHREF.HasValue && currOrderfiche.LGDISPATCHREF > 0)
            {
                detailForm.CurrDispatch = dbcontext.LG_DISPATCH_VIEW(GlobalVariables.Lgsetref, 1, currOrderfiche.LGDISPATCHREF, 0).FirstOrDefault();
            }
            // Runs after the lookup above with the same condition, so CurrClient ends up as the
            // ship-info row. If that view returns no row, CurrClient is set to null.
            if (currOrderfiche.CLIENTREF.HasValue)
            {
                detailForm.CurrClient= dbcontext.LG_CLIENT_SHIPINFO_VIEW(GlobalVariables.Lgsetref,currOrderfiche.CLIENTREF, currOrderfiche.SHIPINFOREF).FirstOrDefault();
            }
            // Uses FirstOrDefault, unlike the other parameter reads, so a missing row falls back
            // to AllowPrint. A present VALUE is parsed and cast directly to LabelPrintChecking.
            var orderParameter = dbcontext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == (int)OrderParameter.BuyingOrderLabelPrint);
            detailForm.LabelPrintChecking = orderParameter == null ? LabelPrintChecking.AllowPrint : (LabelPrintChecking)int.Parse(orderParameter.VALUE);
        }

        protected override void subscribeEvents()
        {
            // The base subscriptions are attached first, then the buying-specific ones.
            base.subscribeEvents();

            detailForm.ClientSelection += detailForm_ClientSelection;
            detailForm.OrderItemSelection += detailFrom_OrderItemSelection;
            detailForm.OfferItemSelection += detailFrom_OfferItemSelection;
            detailForm.StcItemList += stcItemList;
            detailForm.LabelPrint += labelPrint;
            detailForm.InvoiceSelection += detailForm_InvoiceSelection;
            detailForm.DispatchSelection += detailForm_DispatchSelection;
        }

        /// <summary>
        /// There are two validity rules. A line from an order (ORFICHENO set) must be positive, at
        /// most ORFLAMOUNT, and at least STAMOUNT when STAMOUNT is known. Any other line must be
        /// positive and at least STAMOUNT. For example, with ORFLAMOUNT 10 and STAMOUNT 4, 5 is
        /// valid while 3 and 12 are not. A null ORFLAMOUNT makes the lifted "&lt;=" false, so an
        /// order line with no ORFLAMOUNT never validates.
        /// </summary>
        protected override void detailForm_AmountChanging(double value)
        {
            detailForm.IsAmountValid = (!string.IsNullOrEmpty(detailForm.SelectedLine.ORFICHENO) && value > 0 && value <= detailForm.SelectedLine.ORFLAMOUNT && (detailForm.SelectedLine.STAMOUNT == null || value >= detailForm.SelectedLine.STAMOUNT)) ||
                                       (string.IsNullOrEmpty(detailForm.SelectedLine.ORFICHENO) && value > 0 && (detailForm.SelectedLine.STAMOUNT == null || value >= detailForm.SelectedLine.STAMOUNT));
        }

        /// <summary>
        /// Unit changes apply only to a selected line that has no positive stock amount and no
        /// order-line link. A null STAMOUNT makes "&gt; 0" false, so such lines continue.
        /// </summary>
        protected override void detailForm_UnitChanged(string unitcode)
        {
            if (detailForm.SelectedLine == null) return;

            if (detailForm.SelectedLine.STAMOUNT > 0)
            {
                return;
            }

            if (detailForm.SelectedLine.LGORFLINEREF != null)
            {
                return;
            }

            // Single throws if the code is missing from UnitDataSource or appears twice.
            var unit = detailForm.UnitDataSource.Single(p => p.CODE == unitcode);

            // Null conversion factors count as 1. A factor of zero leaves the lines untouched, so
            // no line ever receives a zero factor.
            if (Math.Abs(unit.CONVFACT1 ?? 1D) <= Double.Epsilon || Math.Abs(unit.CONVFACT2 ?? 1D) <= Double.Epsilon)
            {
                return;
            }

            // Updates every grid row that matches the selected line on item, unit set, current
            // unit, codes, configurability and order number. ToList materializes the matches
            // before any UOMREF changes. If SelectedLine is itself one of the rows, changing it
            // mid-enumeration would otherwise stop later rows from matching.
            foreach (var line in detailForm.LineDataSource.Where(o =>
            o.ITEMREF == detailForm.SelectedLine.ITEMREF
            && o.USREF == detailForm.SelectedLine.USREF
            && o.UOMREF == detailForm.SelectedLine.UOMREF
            && o.ITEMCODE == detailForm.SelectedLine.ITEMCODE
            && o.ITEMNAME == detailForm.SelectedLine.ITEMNAME
            && o.UNITCODE == detailForm.SelectedLine.UNITCODE
            && o.CANCONFIGURE == detailForm.SelectedLine.CANCONFIGURE
            && o.ORFICHENO == detailForm.SelectedLine.ORFICHENO
            ).ToList())
            {
                line.UOMREF = unit.LOGICALREF;
                line.CONVFACT1 = unit.CONVFACT1 ?? 1;
                line.CONVFACT2 = unit.CONVFACT2 ?? 1;
            }
            // Also sets the selected line directly, covering the case where it is not among the
            // matched rows.
            detailForm.SelectedLine.UOMREF = unit.LOGICALREF;
            detailForm.SelectedLine.CONVFACT1 = unit.CONVFACT1 ?? 1;
            detailForm.SelectedLine.CONVFACT2 = unit.CONVFACT2 ?? 1;
        }

        /// <summary>
        /// With pHide set, the grid is reloaded from the same view getData would choose, keeping
        /// only rows whose AMOUNT differs from STAMOUNT. Here the combined view is not sorted. A
        /// null STAMOUNT against AMOUNT 5 counts as different, so that row stays. Clearing pHide
        /// runs the whole getData, which also resets flags and lookups.
        /// </summary>
        protected override void detailForm_HideEqualData(bool pHide)
        {
            if (pHide)
            {
                detailForm.LineDataSource = (detailForm.ProcessType == ProcessTypes.Transfer
                ? dbcontext.PRO_TRANSSTLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).Where(p => p.AMOUNT != p.STAMOUNT).ToList()
                : (!detailForm.HasOrderline && detailForm.HasStline)
                    ? dbcontext.PRO_STLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).Where(p => p.AMOUNT != p.STAMOUNT).ToList()
                    : dbcontext.PRO_ORDERLINE_STLINE_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).Where(p => p.AMOUNT != p.STAMOUNT).ToList());
            }
            else
            {
                getData();
            }
        }

        /// <summary>
        /// Both missing-field messages are gathered into one warning before anything opens. Without
        /// a column or value the picker opens unfiltered; otherwise pColumn, pValue and pShow are
        /// passed through. A null result leaves the fiche unchanged.
        /// </summary>
        private void detailForm_ClientSelection(string pColumn, object pValue, bool pShow)
        {
            StringBuilder stringBuilder = new StringBuilder();
            if (!currOrderfiche.BRANCH.HasValue)
            {
                stringBuilder.AppendLine(Properties.MessageResources.the_branch_field_must_be_selected);
            }
            if (!currOrderfiche.SOURCEINDEX.HasValue)
            {
                stringBuilder.AppendLine(Properties.MessageResources.the_warehouse_field_must_be_selected);
            }

            if (stringBuilder.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(stringBuilder.ToString(), Properties.TitleResources.save);
                return;
            }
            LG_CLIENTS_VIEW client = null;
            if (string.IsNullOrEmpty(pColumn) || pValue == null)
            {
                client = new BuyingOrderClientSelectionManager(currOrderfiche.BRANCH.Value, currOrderfiche.SOURCEINDEX.Value).ShowSingleSelect();
            }
            else
            {
                client = new BuyingOrderClientSelectionManager(currOrderfiche.BRANCH.Value, currOrderfiche.SOURCEINDEX.Value).ShowSingleSelect(pColumn, pValue, pShow);
            }

            if (client == null)
            {
                return;
            }
            // The ship-info reference travels with the client and is later passed to the
            // order-line picker.
            currOrderfiche.CLIENTREF = client.LOGICALREF;
            currOrderfiche.SHIPINFOREF = client.SHIPINFOREF;
            detailForm.CurrClient = client;
        }

        /// <summary>
        /// Lets the user pick order lines for this fiche and brings the grid's order-linked rows in
        /// line with the selection.
        /// </summary>
        private void detailFrom_OrderItemSelection(bool isReadonly)
        {
            if (detailForm.CurrClient == null)
            {
                ApplicationForm.ShowWarningMessage(Properties.MessageResources.in_order_to_open_the_order_list_the_client_selection_must_be_made_first);
                return;
            }

            StringBuilder stringBuilder = new StringBuilder();
            if (!currOrderfiche.BRANCH.HasValue)
            {
                stringBuilder.AppendLine(Properties.MessageResources.the_branch_field_must_be_selected);
            }
            if (!currOrderfiche.SOURCEINDEX.HasValue)
            {
                stringBuilder.AppendLine(Properties.MessageResources.the_warehouse_field_must_be_selected);
            }

            if (stringBuilder.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(stringBuilder.ToString(), Properties.TitleResources.save);
                return;
            }
            // The first stock fiche's reference is passed, or 0 when the fiche has none.
            var fiche = currOrderfiche.STFICHE.FirstOrDefault();

            // Both predicates match configurable items (CANCONFIGURE 1) on ITEMREF alone, and
            // other items on order-line reference. The second predicate also requires the grid row
            // to have STAMOUNT above 0.
            var orfline = new BuyingOrderVSelectionManager(fiche == null ? 0 : fiche.LOGICALREF,
                currOrderfiche.BRANCH.GetValueOrDefault(),
                currOrderfiche.SOURCEINDEX.GetValueOrDefault(),
                detailForm.CurrClient.LOGICALREF,
                currOrderfiche.SHIPINFOREF.GetValueOrDefault()).ShowMultiSelect<PRO_ORDERLINE_VIEW>(
                    isReadonly,
                    detailForm.LineDataSource.Where(p => p.LGORFLINEREF != null).ToList(),
                    (pLgOrflineView, pOrderlineView) =>
                        Convert.ToInt32(pLgOrflineView.CANCONFIGURE) == 1
                            ? pLgOrflineView.ITEMREF == pOrderlineView.ITEMREF
                            : pLgOrflineView.LOGICALREF == pOrderlineView.LGORFLINEREF,
                    (pLgOrflineView, pOrderlineView) =>
                        Convert.ToInt32(pLgOrflineView.CANCONFIGURE) == 1
                            ? pLgOrflineView.ITEMREF == pOrderlineView.ITEMREF && pOrderlineView.STAMOUNT > 0
                            : pLgOrflineView.LOGICALREF == pOrderlineView.LGORFLINEREF && pLgOrflineView.ITEMREF == pOrderlineView.ITEMREF && pOrderlineView.STAMOUNT > 0
                    );
            // Read-only mode and a cancelled picker both leave the grid as it was.
            if (orfline == null || isReadonly)
            {
                return;
            }
            // Compares the order-line references already in the grid with the picked ones. For
            // example, current {10, 11} and picked {11, 12} adds 12 and removes 10.
            var orderlineViewList = detailForm.LineDataSource.Where(p => p.LGORFLINEREF != null).ToList();

            var currentOrfLines = orderlineViewList
                .Select(p => p.LGORFLINEREF ?? -1);
            var addedOrfLines = orfline.Select(p => p.LOGICALREF);

            var addedItems = addedOrfLines.Except(currentOrfLines);
            var removedItems = currentOrfLines.Except(addedOrfLines);

            foreach (var element in addedItems)
            {
                var orfLine = orfline.First(p => p.LOGICALREF == element);
                addToList(orderlineViewList, orfLine);
            }
            // Removals are gathered first and applied afterwards. removedItems lazily enumerates
            // orderlineViewList, and removing inside that loop would modify the list
            // mid-enumeration and throw.
            List<PRO_ORDERLINE_VIEW> removingList = new List<PRO_ORDERLINE_VIEW>();
            foreach (var element in removedItems)
            {
                // Single throws if two grid rows carry the same LGORFLINEREF.
                var orderline = orderlineViewList.Single(p => p.LGORFLINEREF == element);
                removingList.Add(orderline);
            }
            foreach (var element in removingList)
            {
                orderlineViewList.Remove(element);
            }
            // Order-linked rows come first, then all rows without an order link, so linked lines
            // move to the top of the grid.
            detailForm.LineDataSource = orderlineViewList.Concat(detailForm.LineDataSource.Where(p => p.LGORFLINEREF == null)).ToList();
            // HasOrderline becomes true as soon as the grid has any row, linked or not.
            detailForm.HasOrderline = detailForm.LineDataSource.Any();
            detailForm.HasOrfline = detailForm.LineDataSource.Any(p => p.LGORFLINEREF != null);
            detailForm.LockByLine();
        }

        /// <summary>
        /// Same flow as order selection, keyed on the offer link LGOFFTRANSREF. The offer picker
        /// receives no ship-info reference.
        /// </summary>
        private void detailFrom_OfferItemSelection(bool isReadonly)
        {
            if (detailForm.CurrClient == null)
            {
                ApplicationForm.ShowWarningMessage(Properties.MessageResources.in_order_to_open_the_contract_item_list_the_client_selection_must_be_made_first);
                return;
            }

            StringBuilder stringBuilder = new StringBuilder();
            if (!currOrderfiche.BRANCH.HasValue)
            {
                stringBuilder.AppendLine(Properties.MessageResources.the_branch_field_must_be_selected);
            }
            if (!currOrderfiche.SOURCEINDEX.HasValue)
            {
                stringBuilder.AppendLine(Properties.MessageResources.the_warehouse_field_must_be_selected);
            }
            if (stringBuilder.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(stringBuilder.ToString(), Properties.TitleResources.save);
                return;
            }

            var fiche = currOrderfiche.STFICHE.FirstOrDefault();

            var offerln = new BuyingOfferVSelectionManager(fiche == null ? 0 : fiche.LOGICALREF,
                currOrderfiche.BRANCH.GetValueOrDefault(),
                currOrderfiche.SOURCEINDEX.GetValueOrDefault(),
                detailForm.CurrClient.LOGICALREF).ShowMultiSelect<PRO_ORDERLINE_VIEW>(
                    isReadonly,
                    detailForm.LineDataSource.Where(p => p.LGOFFTRANSREF != null).ToList(),
                    (pLgOfferlnView, pOrderlineView) =>
                        Convert.ToInt32(pLgOfferlnView.CANCONFIGURE) == 1
                            ? pLgOfferlnView.ITEMREF == pOrderlineView.ITEMREF
                            : pLgOfferlnView.LOGICALREF == pOrderlineView.LGOFFTRANSREF,
                    (pLgOfferlnView, pOrderlineView) =>
                        Convert.ToInt32(pLgOfferlnView.CANCONFIGURE) == 1
                            ? pLgOfferlnView.ITEMREF == pOrderlineView.ITEMREF && pOrderlineView.STAMOUNT > 0
                            : pLgOfferlnView.LOGICALREF == pOrderlineView.LGOFFTRANSREF && pLgOfferlnView.ITEMREF == pOrderlineView.ITEMREF && pOrderlineView.STAMOUNT > 0
                    );

            if (offerln == null || isReadonly)
            {
                return;
            }

            // Example: grid offer links {5, 6} and picked {6, 7} add 7 and remove 5.
            var orderlineViewList = detailForm.LineDataSource.Where(p => p.LGOFFTRANSREF != null).ToList();

            var currentOrfLines = orderlineViewList
                .Select(p => p.LGOFFTRANSREF ?? -1);
            var addedOrfLines = offerln.Select(p => p.LOGICALREF);

            var addedItems = addedOrfLines.Except(currentOrfLines);
            var removedItems = currentOrfLines.Except(addedOrfLines);

            foreach (var element in addedItems)
            {
                var offerlnItem = offerln.First(p => p.LOGICALREF == element);
                addToList(orderlineViewList, offerlnItem);
            }
            List<PRO_ORDERLINE_VIEW> removingList = new List<PRO_ORDERLINE_VIEW>();
            foreach (var element in removedItems)
            {
                var orderline = orderlineViewList.Single(p => p.LGOFFTRANSREF == element);
                removingList.Add(orderline);
            }
            foreach (var element in removingList)
            {
                orderlineViewList.Remove(element);
            }
            // Rows without an offer link are kept, including order-linked rows, so HasOrfline is
            // recomputed from LGORFLINEREF afterwards.
            detailForm.LineDataSource = orderlineViewList.Concat(detailForm.LineDataSource.Where(p => p.LGOFFTRANSREF == null)).ToList();
            detailForm.HasOrderline = detailForm.LineDataSource.Any();
            detailForm.HasOrfline = detailForm.LineDataSource.Any(p => p.LGORFLINEREF != null);
            detailForm.LockByLine();
        }

        /// <summary>
        /// Opens the item picker only for a fiche that already has a database reference and a
        /// selected line.
        /// </summary>
        private void stcItemList()
        {
            if (currOrderfiche.LOGICALREF > 0 && detailForm.SelectedLine != null)
            {
                new StcItemSelectionManager(currOrderfiche.LOGICALREF,
                    detailForm.SelectedLine.ITEMREF, 0).ShowSingleSelect();
            }
        }

        private void labelPrint()
        {
            // Modify passes the current grid lines to the label printer. Other process types
            // pass only the fiche.
            if (detailForm.ProcessType == ProcessTypes.Modify)
            {
                new InOrderLabelPrintManager(141,
                    LabelTypes.Buying,
                    LabelTypes.VariantBuying,
                    currOrderfiche,
                    detailForm.LineDataSource.ToList()
                    ).ShowPrint();
            }
            else
            {
                new InOrderLabelPrintManager(141,
                    LabelTypes.Buying,
                    LabelTypes.VariantBuying,
                    currOrderfiche
                    ).ShowPrint();
            }
        }

        /// <summary>
        /// Builds a grid row from an order line, doing nothing if that order line is already in the
        /// grid. The transfer unit comes from PRO_LTRANSFER_DEFAULTUNIT and falls back to the
        /// line's own unit. AMOUNT and ORFLAMOUNT both start at SHIPPABLEAMOUNT, so with shippable
        /// 8 the amount check in detailForm_AmountChanging rejects 9 whenever FICHENO is non-empty.
        /// </summary>
        private void addToList(List<PRO_ORDERLINE_VIEW> orderlineViewList, LG_ORFLINE_VIEW addedItem)
        {
            if (orderlineViewList.Any(p => p.LGORFLINEREF == addedItem.LOGICALREF))
            {
                return;
            }

            var defaultUnit = dbcontext.PRO_LTRANSFER_DEFAULTUNIT(GlobalVariables.Lgsetref, trcode, addedItem.LOGICALREF, addedItem.USREF).FirstOrDefault();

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
                TUOMREF = defaultUnit != null ? defaultUnit.LOGICALREF : addedItem.UOMREF,
                TUNITCODE = defaultUnit != null ? defaultUnit.UNITCODE : addedItem.UNITCODE,
                CONVFACT1 = addedItem.CONVFACT1,
                CONVFACT2 = addedItem.CONVFACT2,
                BRANCH = currOrderfiche.BRANCH,
                SOURCEINDEX = currOrderfiche.SOURCEINDEX,
                DESTINDEX = currOrderfiche.DESTINDEX,
                DESTBRANCH = currOrderfiche.DESTBRANCH,
                LGORFICHEREF = addedItem.ORDFICHEREF,
                LGORFLINEREF = addedItem.LOGICALREF,
                DESCRIPTION = addedItem.LINEEXP
            });
        }

        /// <summary>
        /// Offer-line version. It dedupes on LGOFFTRANSREF, links LGOFFERREF and LGOFFTRANSREF, and
        /// copies no description. ORFICHENO and ORFLAMOUNT are still filled, so the order-line
        /// amount cap applies here too.
        /// </summary>
        private void addToList(List<PRO_ORDERLINE_VIEW> orderlineViewList, LG_OFFERLN_VIEW addedItem)
        {
            if (orderlineViewList.Any(p => p.LGOFFTRANSREF == addedItem.LOGICALREF))
            {
                return;
            }
            var defaultUnit = dbcontext.PRO_LTRANSFER_DEFAULTUNIT(GlobalVariables.Lgsetref, trcode, addedItem.LOGICALREF, addedItem.USREF).FirstOrDefault();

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
                TUOMREF = defaultUnit != null ? defaultUnit.LOGICALREF : addedItem.UOMREF,
                TUNITCODE = defaultUnit != null ? defaultUnit.UNITCODE : addedItem.UNITCODE,
                CONVFACT1 = addedItem.CONVFACT1,
                CONVFACT2 = addedItem.CONVFACT2,
                BRANCH = currOrderfiche.BRANCH,
                SOURCEINDEX = currOrderfiche.SOURCEINDEX,
                DESTINDEX = currOrderfiche.DESTINDEX,
                DESTBRANCH = currOrderfiche.DESTBRANCH,
                LGOFFERREF = addedItem.ORDFICHEREF,
                LGOFFTRANSREF = addedItem.LOGICALREF
            });
        }

        /// <summary>
        /// Invoice-line version. It has no duplicate check, its transfer unit equals its own unit,
        /// and it sets no ORFICHENO or ORFLAMOUNT. detailForm_AmountChanging therefore applies the
        /// rule for lines without an order: positive and at least STAMOUNT.
        /// </summary>
        private void addToList(List<PRO_ORDERLINE_VIEW> orderlineViewList, LG_INVOICELINE_VIEW addedItem)
        {
            orderlineViewList.Add(new PRO_ORDERLINE_VIEW
            {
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
                AMOUNT = addedItem.AMOUNT,
                USREF = addedItem.USREF,
                UOMREF = addedItem.UOMREF,
                UNITCODE = addedItem.UNITCODE,
                TUOMREF = addedItem.UOMREF,
                TUNITCODE = addedItem.UNITCODE,
                CONVFACT1 = addedItem.CONVFACT1,
                CONVFACT2 = addedItem.CONVFACT2,
                BRANCH = currOrderfiche.BRANCH,
                SOURCEINDEX = currOrderfiche.SOURCEINDEX,
                DESTINDEX = currOrderfiche.DESTINDEX,
                DESTBRANCH = currOrderfiche.DESTBRANCH,
                LGSHIPINFOREF = currOrderfiche.SHIPINFOREF,
                LGINVOICEREF = addedItem.INVOICEREF,
                LGINVOICELINEREF = addedItem.LOGICALREF
            });
        }

        /// <summary>
        /// Dispatch-line version, built the same way as the invoice overload but linked through
        /// LGDISPATCHREF and LGDISPATCHLINEREF.
        /// </summary>
        private void addToList(List<PRO_ORDERLINE_VIEW> orderlineViewList, LG_DISPATCHLINE_VIEW addedItem)
        {
            orderlineViewList.Add(new PRO_ORDERLINE_VIEW
            {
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
                AMOUNT = addedItem.AMOUNT,
                USREF = addedItem.USREF,
                UOMREF = addedItem.UOMREF,
                UNITCODE = addedItem.UNITCODE,
                TUOMREF = addedItem.UOMREF,
                TUNITCODE = addedItem.UNITCODE,
                CONVFACT1 = addedItem.CONVFACT1,
                CONVFACT2 = addedItem.CONVFACT2,
                BRANCH = currOrderfiche.BRANCH,
                SOURCEINDEX = currOrderfiche.SOURCEINDEX,
                DESTINDEX = currOrderfiche.DESTINDEX,
                DESTBRANCH = currOrderfiche.DESTBRANCH,
                LGSHIPINFOREF = currOrderfiche.SHIPINFOREF,
                LGDISPATCHREF = addedItem.DISPATCHREF,
                LGDISPATCHLINEREF = addedItem.LOGICALREF
            });
        }

        /// <summary>
        /// Takes branch, warehouse, client and ship info from the picked invoice and links it to
        /// the fiche. The grid is then replaced by the invoice's lines, dropping any rows already
        /// there.
        /// </summary>
        private void detailForm_InvoiceSelection()
        {
            LG_INVOICE_VIEW invoice = new InvoiceSelectionManager(Trcodes.Alis, ControlInfos.NotControlled).ShowSingleSelect();
            if (invoice == null)
                return;

            currOrderfiche.BRANCH = invoice.BRANCH;
            currOrderfiche.SOURCEINDEX = invoice.SOURCEINDEX;
            currOrderfiche.CLIENTREF = invoice.CLIENTREF;
            currOrderfiche.SHIPINFOREF = invoice.SHIPINFOREF;
            currOrderfiche.LGINVOICEREF = invoice.LOGICALREF;
            detailForm.CurrInvoice = invoice;

            var orderlineViewList = new List<PRO_ORDERLINE_VIEW>();
            // The invoice lines are fully read with ToList before rows are built from them.
            foreach (var item in dbcontext.LG_INVOICELINE_VIEW(GlobalVariables.Lgsetref, invoice.LOGICALREF).ToList())
            {
                addToList(orderlineViewList, item);
            }
            detailForm.LineDataSource = orderlineViewList.ToList();
            detailForm.HasOrderline = detailForm.LineDataSource.Any();
        }

        /// <summary>
        /// Mirrors invoice selection for a dispatch picked with DispatchStatus.Actual, replacing
        /// the grid with that dispatch's lines.
        /// </summary>
        private void detailForm_DispatchSelection()
        {
            LG_DISPATCH_VIEW dispatch = new DispatchSelectionManager(Trcodes.Alis, DispatchStatus.Actual).ShowSingleSelect();
            if (dispatch == null)
                return;

            currOrderfiche.BRANCH = dispatch.BRANCH;
            currOrderfiche.SOURCEINDEX = dispatch.SOURCEINDEX;
            currOrderfiche.CLIENTREF = dispatch.CLIENTREF;
            currOrderfiche.SHIPINFOREF = dispatch.SHIPINFOREF;
            currOrderfiche.LGDISPATCHREF = dispatch.LOGICALREF;
            detailForm.CurrDispatch = dispatch;

            var orderlineViewList = new List<PRO_ORDERLINE_VIEW>();
            foreach (var item in dbcontext.LG_DISPATCHLINE_VIEW(GlobalVariables.Lgsetref, dispatch.LOGICALREF).ToList())
            {
                addToList(orderlineViewList, item);
            }
            detailForm.LineDataSource = orderlineViewList.ToList();
            detailForm.HasOrderline = detailForm.LineDataSource.Any();
        }


        /// <summary>
        /// Returns true when the branch dependency is off, or when the warehouse's DIVISNR equals
        /// the fiche's BRANCH. A fiche with no branch uses -1, as in the warehouse filter in
        /// getData.
        /// </summary>
        private bool matchesOrderBranch(LG_WHOUSE_VIEW p)
        {
            return !GlobalVariables.BranchSourceindexDependency ||
               p.DIVISNR == (currOrderfiche.BRANCH ?? -1) ||
               !GlobalVariables.BranchSourceindexDependency;
        }
    }
}
