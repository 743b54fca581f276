/*
 * Drives the buying-return order detail screen. newData builds a new ORDERFICHE from
 * ORDER_PARAMETER rows and the role's default source branch and warehouse. getData fills the
 * form's lookups and display values. The form's events then change the fiche and its lines through
 * handlers that share currOrderfiche and dbcontext with the base manager. Lines come in two ways:
 * choosing a purchase invoice replaces the whole line list, while choosing dispatch lines merges
 * them into the existing lines by LGSTLINEREF. Both paths end by calling LockByLine.
 */
namespace Galdatix.Dralebex.Backoffice
{
    using DevExpress.XtraEditors;
    using Galdatix.Dralebex.Backoffice.Properties;
    using Galdatix.Dralebex.Common;
    using Galdatix.Dralebex.Common.Enums;
    using Galdatix.Dralebex.Common.OrderParameters;
    using Galdatix.Dralebex.Entity;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Windows.Forms;

    /// <summary>
    /// İrsaliye alış iade iş akışı ile ilgili tüm işlemleri gerçekleştirir.
    /// </summary>
    public class BuyingReturnOrderDetailManager : OrderDetailManager<BuyingReturnOrderDetailForm>
    {
        #region Constructor

        public BuyingReturnOrderDetailManager()
            : base(6, 4)
        {
        }

        #endregion

        #region Protected Properties

        /// <summary>
        /// Written onto every new fiche as MODULEREF in newData.
        /// </summary>
        protected override int ModuleId => (int)Modules.SatinalmaIade;

        #endregion

        #region Protected Methods

        /// <summary>
        /// Yeni kayıt yaratır.
        /// </summary>
        protected override void newData()
        {
            // Each Single throws if its parameter row is missing or appears more than once, and
            // the numeric conversions throw on a non-numeric VALUE. EAN1 and AMOUNTSURPASS are
            // true only for the value 1: "1" gives true, "0" or "2" gives false. COMPLETEEXACTLY
            // keeps the parsed number as it is.
            currOrderfiche = new ORDERFICHE
            {
                LGSETREF = GlobalVariables.Lgsetref,
                TRCODE = trcode,
                IOCODE = iocode,
                DATE_ = DateTime.Now,
                ORDERFICHE_TERMINAL = new List<ORDERFICHE_TERMINAL>(),
                STFICHE = new List<STFICHE>(),
                MODULEREF = ModuleId,
                TRANSFERTYPE = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.BuyingReturnTransferType).VALUE),
                EAN1 = Convert.ToInt32(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.BuyingReturnOrderEANAmount).VALUE) == 1,
                COMPLETEEXACTLY = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.BuyingReturnOrderCompleteExactly).VALUE),
                AMOUNTSURPASS = short.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.BuyingReturnOrderAmountSurpass).VALUE) == 1
            };

            // Runs after currOrderfiche has been assigned, so it acts on the new fiche rather than
            // on whatever fiche was current before.
            detailForm_CreateFicheNo();

            // Picks a branch row for the user's role that is marked as a source and as the source
            // default; a null default flag counts as false. If several rows qualify, the first is
            // taken; if none do, BRANCH is left unset.
            ROLE_BRANCH roleBranch = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (roleBranch != null)
            {
                currOrderfiche.BRANCH = roleBranch.BRANCH;
            }

            // Same rule as for the branch, but for warehouses; the result goes to SOURCEINDEX.
            ROLE_WHOUSE roleWhouse = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
            if (roleWhouse != null)
            {
                currOrderfiche.SOURCEINDEX = roleWhouse.WHOUSE;
            }

            currOrderfiche.AUTOTRANSFER = isAutoTransferEnabled();
            currOrderfiche.ORDERCONTROL = false;

            // Registers the new fiche with the context, so a later save on dbcontext inserts it
            // together with its child collections.
            dbcontext.ORDERFICHE.Add(currOrderfiche);
        }
        
        /// <summary>
        /// Gelen siparişin üst bilgi bilgilerini gidiş siparişe dolduru.
        /// </summary>
        /// <param name="source">Orderfiche (Kaynak).</param>
        /// <param name="target">Orderfiche (Hedef).</param>
        protected override void copyOrderSpecificFields(ORDERFICHE source, ORDERFICHE target)
        {
            target.TRANSFERTYPE = source.TRANSFERTYPE;
            target.EAN1 = source.EAN1;
            target.COMPLETEEXACTLY = source.COMPLETEEXACTLY;
            target.AMOUNTSURPASS = source.AMOUNTSURPASS;
            target.AUTOTRANSFER = source.AUTOTRANSFER;
            target.LGINVOICEREF = source.LGINVOICEREF;
        }

        /// <summary>
        /// Gelen siparişin kalem bilgilerini gidiş siparişe doldurur.
        /// </summary>
        /// <param name="source">Orderline (Kaynak).</param>
        /// <param name="target">Orderline (Hedef).</param>
        protected override void copyOrderLineSpecificFields(PRO_ORDERLINE_VIEW source, PRO_ORDERLINE_VIEW target)
        {
            // Invoice-related line fields are copied only when an invoice is involved, either on
            // the current fiche or on the source line. For example, a current LGINVOICEREF of null
            // and a source LGINVOICEREF of 0 copy nothing, and the target keeps its own values.
            if ((currOrderfiche.LGINVOICEREF ?? 0) > 0 || (source.LGINVOICEREF ?? 0) > 0)
            {
                target.CLIENTREF = source.CLIENTREF;
                target.LGSHIPINFOREF = source.LGSHIPINFOREF;
                // When the source line has no invoice reference, the line takes the current
                // fiche's invoice.
                target.LGINVOICEREF = source.LGINVOICEREF ?? currOrderfiche.LGINVOICEREF;
                target.LGINVOICELINEREF = source.LGINVOICELINEREF;
                target.LGSTLINEREF = source.LGSTLINEREF;
                target.LGSTFICHEREF = source.LGSTFICHEREF;
                target.LGSTFICHENO = source.LGSTFICHENO;
                target.DESCRIPTION = source.DESCRIPTION;
                target.TUOMREF = source.TUOMREF;
                target.TUNITCODE = source.TUNITCODE;
            }
        }

        /// <summary>
        /// Eventlere event atar.
        /// </summary>
        protected override void subscribeEvents()
        {
            // The base subscriptions are kept; the handlers below add the return-specific actions.
            base.subscribeEvents();

            detailForm.ClientSelection += clientSelection;
            detailForm.StcItemList += stcItemList;
            detailForm.DispatchItemSelection += dispatchItemSelection;
            detailForm.InvoiceSelection += detailForm_InvoiceSelection;
        }

        /// <summary>
        /// Veri getirme işlemi
        /// </summary>
        protected override void getData()
        {
            base.getData();

            // The parameter VALUE must be a name or numeric value of
            // DispatchItemFillParameterValue, otherwise Enum.Parse throws.
            detailForm.ItemFillType = (DispatchItemFillParameterValue)Enum.Parse(typeof(DispatchItemFillParameterValue), dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.BuyingReturnOrderItemFillType).VALUE);

            if (currOrderfiche.CLIENTREF.HasValue)
            {
                // The filter is passed as raw text; with CLIENTREF 42 it becomes "CLC.LOGICALREF =
                // 42".
                detailForm.CurrClient = dbcontext
                    .LG_CLIENTS_VIEW(GlobalVariables.Lgsetref, $"{"CLC.LOGICALREF"} = {currOrderfiche.CLIENTREF}")
                    .FirstOrDefault();
            }

            // The invoice is looked up only for a positive reference; null or 0 clears the
            // displayed invoice.
            detailForm.CurrInvoice = (currOrderfiche.LGINVOICEREF ?? 0) > 0
                ? dbcontext
                    .LG_INVOICE_VIEW(GlobalVariables.Lgsetref, (short)Trcodes.Alis, currOrderfiche.LGINVOICEREF, 0)
                    .FirstOrDefault()
                : null;

            // Cleared first so the name from a previous fiche is not left on screen when this
            // fiche has no client or ship info.
            detailForm.ShipInfoName = string.Empty;

            if ((currOrderfiche.CLIENTREF ?? 0) > 0)
            {
                if ((currOrderfiche.SHIPINFOREF ?? 0) > 0)
                {
                    LG_SHIPINFO_VIEW shipInfoView = dbcontext
                        .LG_SHIPINFO_VIEW(GlobalVariables.Lgsetref, currOrderfiche.CLIENTREF)
                        .FirstOrDefault(p => p.LOGICALREF == currOrderfiche.SHIPINFOREF);

                    // If the ship info record is not found, the raw reference is shown instead;
                    // SHIPINFOREF 17 displays as "17".
                    detailForm.ShipInfoName = shipInfoView == null ? currOrderfiche.SHIPINFOREF.ToString() : shipInfoView.NAME;
                }
            }

            // Turns each enum member into a Text/Value pair: Text is the member's description and
            // Value is its integer, which matches the TRANSFERTYPE number stored in newData.
            detailForm.TransferTypeDataSource = Enum.GetNames(typeof(BuyingReturnTranseferValue))
                .Select(p => new
                {
                    Text = EnumHelper.GetEnumDescription1((BuyingReturnTranseferValue)Enum.Parse(typeof(BuyingReturnTranseferValue), p)),
                    Value = (int)Enum.Parse(typeof(BuyingReturnTranseferValue), p)
                }).ToList();

            // Same pairing for CheckMissingAmountValue, which backs the COMPLETEEXACTLY value.
            detailForm.CompleteExcatlyDataSource = Enum.GetNames(typeof(CheckMissingAmountValue))
                .Select(p => new
                {
                    Text = EnumHelper.GetEnumDescription1((CheckMissingAmountValue)Enum.Parse(typeof(CheckMissingAmountValue), p)),
                    Value = (int)Enum.Parse(typeof(CheckMissingAmountValue), p)
                }).ToList();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Seçilen malzeme bilgilerini detayları ile birlikte siparişe aktarır.
        /// </summary>
        /// <param name="orderlineViewList">Sipariş stoklar listesi</param>
        /// <param name="addedItem">Eklenen malzeme bilgileri.</param>
        private void addToList(List<PRO_ORDERLINE_VIEW> orderlineViewList, LG_INVOICELINE_VIEW addedItem)
        {
            // Builds a line from an invoice line without checking for duplicates, because the
            // invoice path starts from an empty list. The target unit equals the invoice unit, and
            // LGINVOICELINEREF links the line back to its invoice line.
            orderlineViewList.Add(new PRO_ORDERLINE_VIEW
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

        /// <summary>
        /// Faturadan sipariş yapma.
        /// </summary>
        private void detailForm_InvoiceSelection()
        {
            // Filling from an invoice is allowed only in New and Modify modes.
            if (detailForm.ProcessType != ProcessTypes.New && detailForm.ProcessType != ProcessTypes.Modify)
            {
                return;
            }

            // No invoice can be chosen once the form reports HasStline.
            if (detailForm.HasStline)
            {
                return;
            }

            // Offers purchase invoices only (Trcodes.Alis).
            InvoiceSelectionManager invoiceSelectionManager = new InvoiceSelectionManager(Trcodes.Alis, ControlInfos.NotControlled);
            LG_INVOICE_VIEW invoice = invoiceSelectionManager.ShowSingleSelect();
            // A cancelled selection leaves the fiche and its lines unchanged.
            if (invoice == null)
            {
                return;
            }

            // When the branch–warehouse dependency is on, only warehouses whose DIVISNR equals the
            // invoice branch are offered; otherwise all warehouses are offered.
            detailForm.WhouseDataSource = ApplicationVariables.WhouseList.Where(p => !GlobalVariables.BranchSourceindexDependency || p.DIVISNR == invoice.BRANCH).ToList();

            currOrderfiche.BRANCH = invoice.BRANCH;
            currOrderfiche.SOURCEINDEX = invoice.SOURCEINDEX;
            currOrderfiche.CLIENTREF = invoice.CLIENTREF;
            currOrderfiche.LGINVOICEREF = invoice.LOGICALREF;
            // A ship info reference of 0 is stored as null, so that getData's "> 0" checks treat
            // it as absent.
            currOrderfiche.SHIPINFOREF = invoice.SHIPINFOREF == 0 ? null : invoice.SHIPINFOREF;
            detailForm.CurrClient = dbcontext.LG_CLIENTS_VIEW(GlobalVariables.Lgsetref, $"CLC.LOGICALREF = {invoice.CLIENTREF}").FirstOrDefault();
            detailForm.CurrInvoice = invoice;
            detailForm.ShipInfoName = invoice.SHIPINFONAME;

            // Starts an empty list, so any lines already on the form are discarded and replaced by
            // the invoice's lines.
            List<PRO_ORDERLINE_VIEW> orderlineViewList = new List<PRO_ORDERLINE_VIEW>();
            List<LG_INVOICELINE_VIEW> iLineList = dbcontext.LG_INVOICELINE_VIEW(GlobalVariables.Lgsetref, invoice.LOGICALREF).ToList();

            foreach (LG_INVOICELINE_VIEW iLineItem in iLineList)
            {
                addToList(orderlineViewList, iLineItem);
            }

            detailForm.LineDataSource = orderlineViewList.ToList();

            // HasOrderline is false when the invoice has no lines, which leaves the form unlocked
            // in that respect.
            detailForm.HasOrderline = detailForm.LineDataSource.Any();

            detailForm.LockByLine();
        }
        
        /// <summary>
        /// Yeni müşteri seçimi yapar.
        /// </summary>
        /// <param name="pColumn">Sütun ismi.</param>
        /// <param name="pValue">Sütun için seçilen değer.</param>
        /// <param name="pShow">Gösterialcek mi görülmeyecek mi bilgisi.</param>
        private void clientSelection(string pColumn, object pValue, bool pShow)
        {
            // Once the fiche is tied to an invoice, the client comes from that invoice and cannot
            // be changed here.
            if ((currOrderfiche.LGINVOICEREF ?? 0) > 0)
            {
                return;
            }

            ClientSelectionManager clientSelectionManager = new ClientSelectionManager(string.Empty);
            LG_CLIENTS_VIEW client = null;

            // Without both a column and a value, the plain list opens; otherwise the selector is
            // opened with that search and pShow.
            if (string.IsNullOrEmpty(pColumn) || pValue == null)
            {
                client = clientSelectionManager.ShowSingleSelect();
            }
            else
            {
                client = clientSelectionManager.ShowSingleSelect(pColumn, pValue, pShow);
            }

            // A cancelled selection keeps the current client.
            if (client == null)
            {
                return;
            }

            // Only the client is changed; branch, warehouse and existing lines stay as they are.
            currOrderfiche.CLIENTREF = client.LOGICALREF;
            detailForm.CurrClient = client;
        }

        /// <summary>
        /// Malzeme seçimi yapar.
        /// </summary>
        private void stcItemList()
        {
            // Does nothing without a selected line. The selector is only shown; nothing it returns
            // is used here.
            if (detailForm.SelectedLine != null)
            {
                StcItemSelectionManager stcItemSelectionManager = new StcItemSelectionManager(currOrderfiche.LOGICALREF, detailForm.SelectedLine.ITEMREF, 0);
                stcItemSelectionManager.ShowSingleSelect();
            }
        }

        /// <summary>
        /// İrsaliye seçimi yapar.
        /// </summary>
        /// <param name="isReadOnly">Sadece okunabilir mi?</param>
        private void dispatchItemSelection(bool isReadOnly)
        {
            // Dispatch lines are filtered by client, so a client is required first.
            if (detailForm.CurrClient == null)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.in_order_to_open_the_waybill_list_first_of_all_the_client_selection_must_be_made);
                return;
            }

            // Both checks are collected so the user sees every missing field in one message.
            StringBuilder messageBuilder = new StringBuilder();
            if (currOrderfiche.BRANCH == null)
            {
                messageBuilder.AppendLine(MessageResources.the_branch_field_must_be_selected);
            }

            if (currOrderfiche.SOURCEINDEX == null)
            {
                messageBuilder.AppendLine(MessageResources.the_warehouse_field_must_be_selected);
            }

            if (messageBuilder.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(messageBuilder.ToString(), TitleResources.save);
                return;
            }

            // Uses the fiche's first STFICHE, or 0 when it has none.
            STFICHE stfiche = currOrderfiche.STFICHE.FirstOrDefault();
            // The short casts rely on the null checks above; they would throw for a null branch or
            // warehouse.
            DispatchItemVSelectionManager dispatchItemSelectionManager =
                new DispatchItemVSelectionManager(stfiche == null ? 0 : stfiche.LOGICALREF,
                                                (short)Trcodes.Alis,
                                                (short)currOrderfiche.BRANCH,
                                                (short)currOrderfiche.SOURCEINDEX, detailForm.CurrClient.LOGICALREF);
            // The current dispatch-linked lines are passed to the selector. A configurable item
            // (CANCONFIGURE 1) matches a line by ITEMREF, and any other item matches by its
            // LOGICALREF equal to the line's LGSTLINEREF. The second predicate uses the same match
            // and also requires STAMOUNT > 0.
            IList<LG_ORFLINE_VIEW> lgOrflineViewList = dispatchItemSelectionManager.ShowMultiSelect<PRO_ORDERLINE_VIEW>(isReadOnly, detailForm.LineDataSource.Where(p => p.LGSTLINEREF != null).ToList(), (pLgOrflineView, pOrderlineView) =>
                (pLgOrflineView.CANCONFIGURE == 1) ? pLgOrflineView.ITEMREF == pOrderlineView.ITEMREF : (pLgOrflineView.LOGICALREF == pOrderlineView.LGSTLINEREF),
                (pLgOrflineView, pOrderlineView) => ((pLgOrflineView.CANCONFIGURE == 1) ? pLgOrflineView.ITEMREF == pOrderlineView.ITEMREF : (pLgOrflineView.LOGICALREF == pOrderlineView.LGSTLINEREF)) && pOrderlineView.STAMOUNT > 0);
            // Read-only browsing or a cancelled selection changes nothing.
            if (lgOrflineViewList == null || isReadOnly)
            {
                return;
            }
            // Only lines with an LGSTLINEREF are reconciled here; lines without one are kept aside
            // and appended back later.
            List<PRO_ORDERLINE_VIEW> orderlineViewList = detailForm.LineDataSource.Where(p => p.LGSTLINEREF != null).ToList();
            IEnumerable<int> orderlineLGSTLINEREFList = orderlineViewList.Select(p => p.LGSTLINEREF ?? -1);
            IEnumerable<int> orflineLogicalRefList = lgOrflineViewList.Select(p => p.LOGICALREF);
            // Set differences on dispatch line references. Existing {10, 11} and selected {11, 12}
            // give addList {12} and deleteList {10}.
            IEnumerable<int> addList = orflineLogicalRefList.Except(orderlineLGSTLINEREFList);
            IEnumerable<int> deleteList = orderlineLGSTLINEREFList.Except(orflineLogicalRefList);
            // Adding while enumerating addList is allowed, because Except reads the
            // existing-reference sequence in full before it yields anything.
            foreach (int element in addList)
            {
                LG_ORFLINE_VIEW addedItem = lgOrflineViewList.First(p => p.LOGICALREF == element);
                addToList(orderlineViewList, addedItem);
            }

            // Lines to delete are collected first, because deleteList lazily enumerates
            // orderlineViewList and removing during that enumeration would throw.
            List<PRO_ORDERLINE_VIEW> orderlineDeleteViewList = new List<PRO_ORDERLINE_VIEW>();
            foreach (int element in deleteList)
            {
                // Single throws if two lines share an LGSTLINEREF; the duplicate check in the
                // ORFLINE addToList keeps references unique.
                PRO_ORDERLINE_VIEW deletedItem = orderlineViewList.Single(p => p.LGSTLINEREF == element);
                orderlineDeleteViewList.Add(deletedItem);
            }
            foreach (PRO_ORDERLINE_VIEW item in orderlineDeleteViewList)
            {
                orderlineViewList.Remove(item);
            }

            // Merged dispatch lines come first, followed by the untouched lines that have no
            // LGSTLINEREF, such as invoice lines.
            detailForm.LineDataSource = orderlineViewList.Concat(detailForm.LineDataSource.Where(p => p.LGSTLINEREF == null)).ToList();

            detailForm.HasOrderline = detailForm.LineDataSource.Any();

            detailForm.LockByLine();
        }

        /// <summary>
        /// Seçilen malzeme bilgilerini detayları ile birlikte siparişe aktarır.
        /// </summary>
        /// <param name="orderlineViewList">Sipariş stoklar listesi</param>
        /// <param name="addedItem">Eklenen malzeme bilgileri.</param>
        private void addToList(List<PRO_ORDERLINE_VIEW> orderlineViewList, LG_ORFLINE_VIEW addedItem)
        {
            // Skips a dispatch line that is already on the order, which keeps LGSTLINEREF unique
            // across the list.
            if (orderlineViewList.Any(p => p.LGSTLINEREF == addedItem.LOGICALREF))
            {
                return;
            }
            // Looks up the transfer default unit for this line's unit set. When none is found, the
            // target unit falls back to the dispatch line's own unit.
            PRO_LTRANSFER_DEFAULTUNIT pLtransferDefaultunit = dbcontext.PRO_LTRANSFER_DEFAULTUNIT(GlobalVariables.Lgsetref, trcode, addedItem.LOGICALREF, addedItem.USREF).FirstOrDefault();
            // AMOUNT and ORFLAMOUNT both start at the shippable quantity of the dispatch line, and
            // LINEEXP becomes the line description.
            orderlineViewList.Add(new PRO_ORDERLINE_VIEW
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
                TUOMREF = pLtransferDefaultunit != null ? pLtransferDefaultunit.LOGICALREF : addedItem.UOMREF,
                TUNITCODE = pLtransferDefaultunit != null ? pLtransferDefaultunit.UNITCODE : addedItem.UNITCODE,
                CONVFACT1 = addedItem.CONVFACT1,
                CONVFACT2 = addedItem.CONVFACT2,
                BRANCH = currOrderfiche.BRANCH,
                SOURCEINDEX = currOrderfiche.SOURCEINDEX,
                DESTINDEX = currOrderfiche.DESTINDEX,
                DESTBRANCH = currOrderfiche.DESTBRANCH,
                LGSTLINEREF = addedItem.LOGICALREF,
                LGSTFICHEREF = addedItem.LGSTFICHEREF,
                DESCRIPTION = addedItem.LINEEXP
            });
        }

        #endregion
    }
}
