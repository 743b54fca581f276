/*
 * Runs the detail screen of a sales return order. New headers are filled from order parameters and
 * from the role's default source branch and warehouse, and getData loads the client, invoice,
 * ship-info and drop-down data for the form. Lines come either from one chosen sales invoice or
 * from the chosen client's dispatch lines, and two addToList overloads turn both into
 * PRO_ORDERLINE_VIEW rows that share the header's branch, warehouses and ship info. The form
 * events set up in subscribeEvents limit each other: a linked invoice blocks client changes, and
 * existing stock lines block picking an invoice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Common;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Backoffice.Properties;


namespace Galdatix.Dralebex.Backoffice
{
    public class SalesReturnOrderDetailManager : OrderDetailManager<SalesReturnOrderDetailForm>
    {
        public SalesReturnOrderDetailManager()
            : base(3, 1)
        {

        }


        /// <summary>
        /// Written to MODULEREF on every header that newData creates.
        /// </summary>
        protected override int ModuleId { get { return 104; } }


        /// <summary>
        /// Each ORDER_PARAMETER lookup uses Single, so a parameter row that is missing or
        /// duplicated throws and no header is created. Convert.ToInt32 and Int16.Parse also throw
        /// on a non-numeric VALUE. EAN1 and AMOUNTSURPASS are true only when the stored value is
        /// exactly 1, while COMPLETEEXACTLY keeps the raw short.
        /// </summary>
        protected override void newData()
        {
            ROLE_BRANCH xrolesourcebranch;
            ROLE_WHOUSE xroledestinationwhouse;


            currOrderfiche = new ORDERFICHE()
            {
                LGSETREF = GlobalVariables.Lgsetref,
                TRCODE = trcode,
                IOCODE = iocode,
                DATE_ = DateTime.Now,
                ORDERFICHE_TERMINAL = new List<ORDERFICHE_TERMINAL>(),
                STFICHE = new List<STFICHE>(),
                MODULEREF = ModuleId,
                TRANSFERTYPE = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)(OrderParameter.SalesReturnDispatchTransferType)).VALUE),
                EAN1 = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)(OrderParameter.SalesReturnOrderEANAmount)).VALUE) == 1,
                COMPLETEEXACTLY = Int16.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)(OrderParameter.SalesReturnOrderCompleteExactly)).VALUE),
                AMOUNTSURPASS = Int16.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)(OrderParameter.SalesReturnOrderAmountSurpass)).VALUE) == 1               
            };


            // Called only after currOrderfiche has been assigned.
            detailForm_CreateFicheNo();


            // Takes the first role branch that is both a source and the default. A null
            // ISSOURCEDEFAULT counts as not default. If no row matches, BRANCH stays null, and
            // dispatchItemSelection later refuses to open until a branch is chosen.
            xrolesourcebranch = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (xrolesourcebranch != null)
            {
                currOrderfiche.BRANCH = xrolesourcebranch.BRANCH;
            }

            // Despite its name, this variable holds the role's default source warehouse, which
            // goes into SOURCEINDEX. An empty result leaves SOURCEINDEX null, with the same effect
            // as a missing branch.
            xroledestinationwhouse = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (xroledestinationwhouse != null)
            {
                currOrderfiche.SOURCEINDEX = xroledestinationwhouse.WHOUSE;
            }

            currOrderfiche.AUTOTRANSFER = isAutoTransferEnabled();
            currOrderfiche.ORDERCONTROL = false;
            // Adding the header to the context marks it as a new entity. It is written to the
            // database only when the context is saved.
            dbcontext.ORDERFICHE.Add(currOrderfiche);
        }


        /// <summary>
        /// Copies the return-specific header fields, including LGINVOICEREF, so a copied order
        /// stays linked to the same sales invoice.
        /// </summary>
        protected override void copyOrderSpecificFields(ORDERFICHE source, ORDERFICHE target)
        {
            target.TRANSFERTYPE = source.TRANSFERTYPE;
            target.EAN1 = source.EAN1;
            target.COMPLETEEXACTLY = source.COMPLETEEXACTLY;
            target.AMOUNTSURPASS = source.AMOUNTSURPASS;
            target.AUTOTRANSFER = source.AUTOTRANSFER;
            target.LGINVOICEREF = source.LGINVOICEREF;
        }


        protected override void copyOrderLineSpecificFields(PRO_ORDERLINE_VIEW source, PRO_ORDERLINE_VIEW target)
        {
            // Lines are copied here only when the header or the source line is linked to an
            // invoice. A null reference compares false, so with both null (or both 0) the method
            // returns and the target keeps whatever the base copy set.
            if (!(currOrderfiche.LGINVOICEREF > 0 || source.LGINVOICEREF > 0))
                return;


            target.CLIENTREF = source.CLIENTREF;
            target.LGSHIPINFOREF = source.LGSHIPINFOREF;
            // A source line without its own invoice reference inherits the header's invoice.
            target.LGINVOICEREF = source.LGINVOICEREF ?? currOrderfiche.LGINVOICEREF;
            target.LGINVOICELINEREF = source.LGINVOICELINEREF;
            target.LGSTLINEREF = source.LGSTLINEREF;
            target.LGSTFICHEREF = source.LGSTFICHEREF;
            target.LGSTFICHENO = source.LGSTFICHENO;
            target.DESCRIPTION = source.DESCRIPTION;
            target.TUOMREF = source.TUOMREF;
            target.TUNITCODE = source.TUNITCODE;
        }




        protected override void subscribeEvents()
        {
            // The base subscriptions are made first, then the sales-return handlers are attached.
            base.subscribeEvents();
            detailForm.ClientSelection += new Action<string, object, bool>(clientSelection);
            detailForm.StcItemList += new Action(stcItemList);
            detailForm.DispatchItemSelection += new Action<bool>(dispatchItemSelection);
            detailForm.InvoiceSelection += new Action(detailForm_InvoiceSelection);
        }




        protected override void getData()
        {
            base.getData();


            // The client filter is built by joining the numeric CLIENTREF into the filter text;
            // with no client, CurrClient is not touched.
            if (currOrderfiche.CLIENTREF.HasValue)
                detailForm.CurrClient = dbcontext.LG_CLIENTS_VIEW(GlobalVariables.Lgsetref, "CLC.LOGICALREF = " + currOrderfiche.CLIENTREF).FirstOrDefault();


            // Enum.Parse accepts either a member name or a numeric string from VALUE and throws if
            // it matches neither.
            detailForm.ItemFillType = (DispatchItemFillParameterValue)Enum.Parse(typeof(DispatchItemFillParameterValue), dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SalesReturnOrderItemFillType).VALUE);
            // A null or non-positive invoice reference leaves the form with no invoice.
            detailForm.CurrInvoice = currOrderfiche.LGINVOICEREF > 0 ? dbcontext.LG_INVOICE_VIEW(GlobalVariables.Lgsetref, (short?)Trcodes.Satis, currOrderfiche.LGINVOICEREF, 0).FirstOrDefault() : null;


            // The name is cleared first, so a header without a client or ship info never shows a
            // stale value. If the ship-info view has no matching row, the raw reference number is
            // shown instead.
            detailForm.ShipInfoName = string.Empty;
            if (currOrderfiche.CLIENTREF > 0)
            {
                if (currOrderfiche.SHIPINFOREF > 0)
                {
                    LG_SHIPINFO_VIEW shipinfoview = dbcontext.LG_SHIPINFO_VIEW(GlobalVariables.Lgsetref, currOrderfiche.CLIENTREF).FirstOrDefault(p => p.LOGICALREF == currOrderfiche.SHIPINFOREF);
                    detailForm.ShipInfoName = shipinfoview == null ? currOrderfiche.SHIPINFOREF.ToString() : shipinfoview.NAME;
                }
            }


            // Turns each enum member into a Text/Value pair: its description text and its integer
            // value. The next line builds the second drop-down the same way.
            detailForm.TransferTypeDataSource = Enum.GetNames(typeof(SalesReturnTranseferValue)).Select(p => new { Text = EnumHelper.GetEnumDescription1((SalesReturnTranseferValue)Enum.Parse(typeof(SalesReturnTranseferValue), p)), Value = (int)(SalesReturnTranseferValue)Enum.Parse(typeof(SalesReturnTranseferValue), p) }).ToList();
            detailForm.CompleteExcatlyDataSource = Enum.GetNames(typeof(CheckMissingAmountValue)).Select(p => new { Text = EnumHelper.GetEnumDescription1((CheckMissingAmountValue)Enum.Parse(typeof(CheckMissingAmountValue), p)), Value = (int)(CheckMissingAmountValue)Enum.Parse(typeof(CheckMissingAmountValue), p) }).ToList();
        }




        /// <summary>
        /// Builds a line from an invoice line. The target unit is set to the line's own unit, and
        /// LGINVOICELINEREF keeps the invoice line reference. LGSTLINEREF is left unset, so
        /// dispatchItemSelection treats these rows as non-dispatch lines and keeps them. There is
        /// no duplicate check, because the caller always starts from an empty list.
        /// </summary>
        private void addToList(List<PRO_ORDERLINE_VIEW> orderlineViewList, LG_INVOICELINE_VIEW addedItem)
        {
            orderlineViewList.Add(new PRO_ORDERLINE_VIEW()
            {
                CLIENTREF = addedItem.CLIENTREF,
                ORDERFICHEREF = currOrderfiche.LOGICALREF,
                TRCODE = trcode,
                IOCODE = iocode,
                ITEMREF = addedItem.ITEMREF,
                ITEMCODE = addedItem.ITEMCODE,
                ITEMNAME = addedItem.ITEMNAME,
                ITEMNAME2 = addedItem.ITEMNAME2,
                ITEMNAME3 = addedItem.ITEMNAME3,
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
                LGINVOICEREF = currOrderfiche.LGINVOICEREF,
                LGINVOICELINEREF = addedItem.LOGICALREF
            });
        }




        void detailForm_InvoiceSelection()
        {
            // An invoice can be picked only in Modify or New mode and only while no stock
            // line exists. Once lines come from dispatches, the invoice can no longer replace
            // them.
            if ((detailForm.ProcessType != ProcessTypes.Modify && detailForm.ProcessType != ProcessTypes.New) || detailForm.HasStline)
                return;


            // The picker lists sales invoices with no control filter and returns null when the
            // user cancels.
            InvoiceSelectionManager invoiceSelectionManager = new InvoiceSelectionManager(Trcodes.Satis, ControlInfos.NotControlled);
            LG_INVOICE_VIEW invoice = invoiceSelectionManager.ShowSingleSelect();
            if (invoice == null)
                return;


            // The warehouse list is narrowed to the invoice's branch only when
            // BranchSourceindexDependency is on; otherwise every warehouse stays available.
            detailForm.WhouseDataSource = ApplicationVariables.WhouseList.Where(p => !GlobalVariables.BranchSourceindexDependency || p.DIVISNR == invoice.BRANCH).ToList();


            // The header takes its branch, warehouse, client and invoice from the chosen invoice,
            // and a ship-info reference of 0 is stored as null. Because LGINVOICEREF is now
            // positive, clientSelection ignores later client changes.
            currOrderfiche.BRANCH = invoice.BRANCH;
            currOrderfiche.SOURCEINDEX = invoice.SOURCEINDEX;
            currOrderfiche.CLIENTREF = invoice.CLIENTREF;
            currOrderfiche.SHIPINFOREF = invoice.SHIPINFOREF == 0 ? null : invoice.SHIPINFOREF;
            currOrderfiche.LGINVOICEREF = invoice.LOGICALREF;


            detailForm.CurrClient = dbcontext.LG_CLIENTS_VIEW(GlobalVariables.Lgsetref, String.Format("CLC.LOGICALREF = {0}", invoice.CLIENTREF)).FirstOrDefault();
            detailForm.CurrInvoice = invoice;
            detailForm.ShipInfoName = invoice.SHIPINFONAME;


            // Every line of the invoice becomes a new order line in a fresh list.
            List<PRO_ORDERLINE_VIEW> orderlineViewList = new List<PRO_ORDERLINE_VIEW>();
            foreach (LG_INVOICELINE_VIEW item in dbcontext.LG_INVOICELINE_VIEW(GlobalVariables.Lgsetref, invoice.LOGICALREF).ToList())
                addToList(orderlineViewList, item);


            // Replaces the whole grid, so any lines entered before the invoice was picked are
            // dropped. HasOrderline is set before LockByLine runs.
            detailForm.LineDataSource = orderlineViewList.ToList();
            detailForm.HasOrderline = detailForm.LineDataSource.Any();
            detailForm.LockByLine();
        }


        /// <summary>
        /// Does nothing unless a line is selected and a client is set, and the picker's result is
        /// not used here.
        /// </summary>
        void stcItemList()
        {
            if (detailForm.SelectedLine != null && detailForm.CurrClient != null)
            {
                StcItemSelectionManager stcItemSelectionManager = new StcItemSelectionManager(currOrderfiche.LOGICALREF, detailForm.SelectedLine.ITEMREF, detailForm.CurrClient.LOGICALREF);
                stcItemSelectionManager.ShowSingleSelect();
            }
        }



        void clientSelection(string pColumn, object pValue, bool pShow)
        {
            // Once an invoice is linked, the client comes from that invoice and cannot be changed
            // here.
            if (currOrderfiche.LGINVOICEREF > 0)
                return;


            ClientSelectionManager clientSelectionManager = new ClientSelectionManager(String.Empty);


            LG_CLIENTS_VIEW currClient = null;
            // Without a column and value the plain picker opens; otherwise the search uses them,
            // with pShow passed through.
            if (String.IsNullOrEmpty(pColumn) || pValue == null)
                currClient = clientSelectionManager.ShowSingleSelect();
            else
                currClient = clientSelectionManager.ShowSingleSelect(pColumn, pValue, pShow);


            // Cancelling the picker leaves the current client in place.
            if (currClient == null) return;


            currOrderfiche.CLIENTREF = currClient.LOGICALREF;
            detailForm.CurrClient = currClient;
        }




        void dispatchItemSelection(bool isReadOnly)
        {
            // The dispatch list is tied to a client, so it will not open without one.
            if (detailForm.CurrClient == null)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.in_order_to_open_the_waybill_list_first_of_all_the_client_selection_must_be_made);
                return;
            }


            StringBuilder errorMessage = new StringBuilder();
            // Both missing fields are gathered into one warning rather than stopping at the first.
            if (currOrderfiche.BRANCH == null)
                errorMessage.AppendLine(MessageResources.the_branch_field_must_be_selected);
            if (currOrderfiche.SOURCEINDEX == null)
                errorMessage.AppendLine(MessageResources.the_warehouse_field_must_be_selected);
            if (errorMessage.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(errorMessage.ToString(), TitleResources.save);
                return;
            }


            STFICHE xstficheview = currOrderfiche.STFICHE.FirstOrDefault();
            // The header's first stock fiche is used, or 0 when it has none.
            int? stficheref = xstficheview == null ? 0 : xstficheview.LOGICALREF;


            const short xbstrcode = 8;
            short xbranch = currOrderfiche.BRANCH.GetValueOrDefault();
            short xsourceindex = currOrderfiche.SOURCEINDEX.GetValueOrDefault();
            DispatchItemVSelectionManager dispatchitemselectionmanager = new DispatchItemVSelectionManager(stficheref.GetValueOrDefault(), xbstrcode, xbranch, xsourceindex, detailForm.CurrClient.LOGICALREF);
            // Only the lines that already point to a stock line are passed in as the current
            // selection. Both delegates match configurable items (CANCONFIGURE 1) by ITEMREF and
            // other items by stock line reference. The second delegate also requires STAMOUNT to
            // be above 0.
            IList<LG_ORFLINE_VIEW> orflineviewlist = dispatchitemselectionmanager.ShowMultiSelect<PRO_ORDERLINE_VIEW>(isReadOnly, detailForm.LineDataSource.Where(p => p.LGSTLINEREF != null).ToList(),


            delegate(LG_ORFLINE_VIEW pLgOrflineView, PRO_ORDERLINE_VIEW pOrderlineView)
            {
                return pLgOrflineView.CANCONFIGURE == 1 ? pLgOrflineView.ITEMREF == pOrderlineView.ITEMREF : pLgOrflineView.LOGICALREF == pOrderlineView.LGSTLINEREF;
            },


            delegate(LG_ORFLINE_VIEW pLgOrflineView, PRO_ORDERLINE_VIEW pOrderlineView)
            {
                return (pLgOrflineView.CANCONFIGURE == 1 ? pLgOrflineView.ITEMREF == pOrderlineView.ITEMREF : pLgOrflineView.LOGICALREF == pOrderlineView.LGSTLINEREF) && pOrderlineView.STAMOUNT > 0;
            });


            // A cancelled or read-only view leaves the lines unchanged.
            if (orflineviewlist == null || isReadOnly)
                return;


            List<PRO_ORDERLINE_VIEW> stlinelist = detailForm.LineDataSource.Where(p => p.LGSTLINEREF != null).ToList();


            // Nulls are already filtered out above, so -1 is never actually produced.
            IEnumerable<int> grid = stlinelist.Select(p => p.LGSTLINEREF ?? -1);
            IEnumerable<int> selected = orflineviewlist.Select(p => p.LOGICALREF);


            IEnumerable<int> addedset = selected.Except(grid);
            IEnumerable<int> removedset = grid.Except(selected);


            foreach (int element in addedset)
            {
                LG_ORFLINE_VIEW orflineview = orflineviewlist.First(p => p.LOGICALREF == element);
                addToList(stlinelist, orflineview);
            }


            List<PRO_ORDERLINE_VIEW> removedlist = new List<PRO_ORDERLINE_VIEW>();
            foreach (int element in removedset)
            {
                // Single would throw if two lines shared one stock line; the duplicate check in
                // addToList keeps the references unique.
                PRO_ORDERLINE_VIEW orderlineview = stlinelist.Single(p => p.LGSTLINEREF == element);
                removedlist.Add(orderlineview);
            }


            foreach (PRO_ORDERLINE_VIEW item in removedlist)
                stlinelist.Remove(item);


            // The rebuilt grid puts the dispatch lines first, then the other lines in their
            // previous order.
            detailForm.LineDataSource = stlinelist.Concat(detailForm.LineDataSource.Where(p => p.LGSTLINEREF == null)).ToList();
            detailForm.HasOrderline = detailForm.LineDataSource.Any();
            detailForm.LockByLine();
        }


        /// <summary>
        /// Builds a line from a dispatch line and returns without adding if a row for that stock
        /// line already exists. The default-unit lookup sets the target unit, which falls back to
        /// the line's own unit when no row comes back. AMOUNT and ORFLAMOUNT both start at the
        /// shippable amount.
        /// </summary>
        void addToList(List<PRO_ORDERLINE_VIEW> orderlineViewList, LG_ORFLINE_VIEW addedItem)
        {
            if (orderlineViewList.Any(p => p.LGSTLINEREF == addedItem.LOGICALREF))
                return;


            PRO_LTRANSFER_DEFAULTUNIT defaultUnit = dbcontext.PRO_LTRANSFER_DEFAULTUNIT(GlobalVariables.Lgsetref, trcode, addedItem.LOGICALREF, addedItem.USREF).FirstOrDefault();


            orderlineViewList.Add(new PRO_ORDERLINE_VIEW()
            {
                LGSTFICHENO = addedItem.FICHENO,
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
                LGSHIPINFOREF = currOrderfiche.SHIPINFOREF,
                LGSTLINEREF = addedItem.LOGICALREF,
                LGSTFICHEREF = addedItem.LGSTFICHEREF,
                DESCRIPTION = addedItem.LINEEXP
            });
        }
    }
}
