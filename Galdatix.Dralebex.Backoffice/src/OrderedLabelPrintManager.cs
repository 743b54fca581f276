/*
 * Runs a touch-screen form that prints production labels against a system production order owned
 * by the current user. The order can be opened or closed, and item lines can be added to it. Each
 * print creates a serial barcode, prints a report, then records a stock line, an optional label
 * card and an optional packet line. Show builds the form, wires its events to the private handlers
 * and loads parameters, branch and warehouse, label designs and the open order. The handlers then
 * share the long-lived dbcontext and the fields currOrderFiche, selectedItemBarcodeType and
 * selectedPacketType. Writes that must land together use a fresh EntityModelContainer inside a
 * database transaction, and packet totals are rebuilt from packet lines by
 * updatePacketAmountSummary.
 */
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.OrderParameters;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer.Base;
using System;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using Galdatix.Dralebex.Common.Enums;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Holds the state of one label-print form. Show must run before any handler, because every
    /// handler dereferences labelPrintForm, which only Show assigns.
    /// </summary>
    public class OrderedLabelPrintManager
    {
        #region Variables

        /// <summary>
        /// Group code stamped on orders created by openProductionOrder and required by
        /// getCurrentProductionOrder. It is how this screen recognises its own system orders among
        /// other orders with the same TRCODE.
        /// </summary>
        private const string OrderedLabelGroupCode = "ORDERED_LABEL_PRINT";
        /// <summary>
        /// Context that lives as long as the form. currOrderFiche and the order lines added through
        /// it are tracked here, so SaveChanges on this context persists edits made to them, as
        /// closeProductionOrder and unitChanged rely on. formClosed disposes it.
        /// </summary>
        private readonly EntityModelContainer dbcontext;
        private OrderedLabelPrintForm labelPrintForm;
        /// <summary>
        /// Null means no production order is open. Print, add and packet handlers check this first
        /// and either warn or return without doing anything.
        /// </summary>
        private ORDERFICHE currOrderFiche;
        /// <summary>
        /// First row of LABEL_PARAMETERS, or null when the table is empty. Every read goes through
        /// ?. with an explicit true comparison, so a missing row behaves as if all flags were
        /// false.
        /// </summary>
        private LABEL_PARAMETERS labelParameters;
        /// <summary>
        /// Item label designs of TYPE 1 or 5, loaded once by getLabelDesigns.
        /// setDesignsForSelectedLine filters this in-memory list per order line, so designs added
        /// to the database later do not appear until the form is reopened.
        /// </summary>
        private System.Collections.Generic.List<LABEL_DESIGN> designList;
        /// <summary>
        /// Active packet label designs. When this list is empty, setPacketConfiguration disables
        /// packet printing even if the item has a packet type.
        /// </summary>
        private System.Collections.Generic.List<LABEL_DESIGN> packetDesignList;
        /// <summary>
        /// Serial barcode-type row of the selected line's item, set by setPacketConfiguration. It
        /// supplies packet limits, tare and default-unit settings, and is null when the item has no
        /// such row.
        /// </summary>
        private ITEM_BARCODETYPE selectedItemBarcodeType;
        /// <summary>
        /// Active packet type referenced by selectedItemBarcodeType. It is null when there is no
        /// barcode-type row, or when the referenced packet type is inactive or missing.
        /// </summary>
        private PACKET_TYPE selectedPacketType;
        /// <summary>
        /// Order line for which packetSelectionSuppressed was last reset. Selecting a different
        /// line resets suppression, while re-selecting the same line keeps it.
        /// </summary>
        private int? packetSelectionOrderLineRef;
        /// <summary>
        /// Set when the user toggles the active packet off. While true, validateActivePacket skips
        /// every packet check, print writes no packet line and setActivePacketForSelectedType keeps
        /// the active card empty.
        /// </summary>
        private bool packetSelectionSuppressed;
        /// <summary>
        /// True only when the ItemSelectionType parameter parses to 2. Free item selection is then
        /// blocked and only production-order items can be added.
        /// </summary>
        private bool forceProdordItemSelection;
        /// <summary>
        /// Source branch and warehouse from the user's role. They are stamped on every new fiche
        /// and line, and they filter the search for the open order.
        /// </summary>
        private short branch;
        private short sourceIndex;

        #endregion

        #region Constructors

        /// <summary>
        /// Only creates the context and empty lists. The form and all loaded data come later, from
        /// Show.
        /// </summary>
        public OrderedLabelPrintManager()
        {
            dbcontext = new EntityModelContainer();
            designList = new System.Collections.Generic.List<LABEL_DESIGN>();
            packetDesignList = new System.Collections.Generic.List<LABEL_DESIGN>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// A second call while the form is open does nothing. Otherwise the form is shown, events
        /// are subscribed and data is loaded. The saved layout, splitter and column visibility are
        /// applied after the data so they act on bound grids.
        /// </summary>
        public void Show()
        {
            if (ApplicationForm.IsFormAlreadyOpen<OrderedLabelPrintForm>())
                return;

            // The splash screen is disposed at the end of this block, so it stays up through both
            // the load and the error path.
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                labelPrintForm = ApplicationForm.ShowMdiForm<OrderedLabelPrintForm>();
                subscribeEvents();

                try
                {
                    getData();
                    ApplicationForm.ReadUserLayout(labelPrintForm);
                    labelPrintForm.ApplySavedSplitterPosition();
                    labelPrintForm.ApplyVariantColumnsVisibility();
                    labelPrintForm.ApplyProdordFicheColumnVisibility();
                }
                catch (Exception ex)
                {
                    TouchDialogManager.ShowError(labelPrintForm, ex.Message);
                    labelPrintForm.Close();
                }
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Maps each form event to one handler. AmountChanged goes straight to updateTareInfo, so
        /// the tare text is recalculated as the weight changes.
        /// </summary>
        private void subscribeEvents()
        {
            labelPrintForm.AddItem += addItem;
            labelPrintForm.AddProdordItem += addProdordItem;
            labelPrintForm.ChangeProductionOrder += changeProductionOrder;
            labelPrintForm.DeleteOrderLine += deleteOrderLine;
            labelPrintForm.DeleteLine += deleteLine;
            labelPrintForm.Print += print;
            labelPrintForm.PrintPacket += printPacket;
            labelPrintForm.RePrintPacket += rePrintPacket;
            labelPrintForm.ShowPacketBarcodes += showPacketBarcodes;
            labelPrintForm.RePrintPacketCard += rePrintPacketCard;
            labelPrintForm.TogglePacketSelection += togglePacketSelection;
            labelPrintForm.RePrint += rePrint;
            labelPrintForm.SelectedOrderLineChanged += selectedOrderLineChanged;
            labelPrintForm.UnitListRequested += unitListRequested;
            labelPrintForm.UnitChanged += unitChanged;
            labelPrintForm.LabelDesignChanged += labelDesignChanged;
            labelPrintForm.AmountChanged += updateTareInfo;
            labelPrintForm.ClosedView += formClosed;
        }

        /// <summary>
        /// The order of calls matters. Branch and warehouse must be known before
        /// getCurrentProductionOrder filters on them. labelParameters must be loaded before
        /// getLabelDesigns reads its user filter. designList must be filled before getOrderLineData
        /// selects a line and runs setDesignsForSelectedLine.
        /// </summary>
        private void getData()
        {
            getAuthority();
            // A missing or non-numeric parameter parses as false, so the free and production-order
            // selection modes both stay possible.
            forceProdordItemSelection = int.TryParse(
                TransferDataManager.GetParameterValue(OrderParameter.ItemSelectionType),
                out int itemSelectionType) && itemSelectionType == 2;
            // A non-numeric, zero or negative value becomes 0. For example, "15" gives 15, while
            // "-3" or "abc" gives 0.
            labelPrintForm.LabelPrintFrequencySeconds = int.TryParse(
                TransferDataManager.GetParameterValue(OrderParameter.SystemLabelPrintFrequency),
                out int labelPrintFrequency) && labelPrintFrequency > 0 ?
                labelPrintFrequency : 0;
            labelParameters = dbcontext.LABEL_PARAMETERS.FirstOrDefault();
            getDefaultBranchAndWhouse();
            getLabelDesigns();
            // A setting for this user wins. Otherwise the shared row with no user is used, and the
            // data source is null when neither exists.
            labelPrintForm.WeightBridgeSettingDataSource =
                dbcontext.WEIGHT_BRIDGE_SETTING.FirstOrDefault(p => p.USERLOGICALREF == GlobalVariables.Userref) ??
                dbcontext.WEIGHT_BRIDGE_SETTING.FirstOrDefault(p => p.USERLOGICALREF == null);
            getCurrentProductionOrder();
            getOrderLineData();
        }

        /// <summary>
        /// Reads the AUTHORITY of the role module whose MODULEREF is 109. It falls back to 0 when
        /// the role has no such module.
        /// </summary>
        protected virtual void getAuthority()
        {
            var roleModule = ApplicationVariables.RoleModules.FirstOrDefault(p => p.MODULEREF == 109);
            labelPrintForm.AuthorityButtons = roleModule?.AUTHORITY ?? 0;
        }

        /// <summary>
        /// For both the branch and the warehouse, a source row marked as the default is preferred,
        /// and any source row of the role is the fallback. A null ISSOURCEDEFAULT counts as not
        /// default.
        /// </summary>
        private void getDefaultBranchAndWhouse()
        {
            var sourceBranch = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE &&
                                                                         (p.ISSOURCEDEFAULT ?? false)) ??
                               dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE);
            var sourceWarehouse = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE &&
                                                                          (p.ISSOURCEDEFAULT ?? false)) ??
                                  dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE);

            // Both must exist. The exception reaches Show's catch, which reports it and closes the
            // form.
            if (sourceBranch == null || sourceWarehouse == null)
                throw new InvalidOperationException(Properties.MessageResources.source_branch_and_warehouse_authorization_could_not_be_found_for_the_user);

            branch = sourceBranch.BRANCH;
            sourceIndex = sourceWarehouse.WHOUSE;
        }

        /// <summary>
        /// The item design query includes LABEL_DESIGN_ITEM because setDesignsForSelectedLine later
        /// filters by item in memory, after the context has stopped loading. LABEL_DESIGN_USER is
        /// included for the optional per-user filter.
        /// </summary>
        private void getLabelDesigns()
        {
            var labelDesignQuery = dbcontext.LABEL_DESIGN.Include(nameof(LABEL_DESIGN.LABEL_DESIGN_ITEM))
                .Include(nameof(LABEL_DESIGN.LABEL_DESIGN_USER))
                .Where(p => p.ISACTIVE && (p.TYPE == 1 || p.TYPE == 5));

            // With per-user listing on, only designs assigned to the current user are kept. A
            // design with no user rows then disappears for everyone.
            if (labelParameters?.LISTLABELDESIGNSACCORDINGTOUSER == true)
                labelDesignQuery = labelDesignQuery.Where(p => p.LABEL_DESIGN_USER.Any(u => u.USERREF == GlobalVariables.Userref));

            designList = labelDesignQuery.ToList();
            labelPrintForm.LabelDesignDataSource = designList;
            // The default design wins, and the first design is the fallback. The selection is null
            // when no design survived the filters.
            labelPrintForm.SelectedLabelDesign = designList.FirstOrDefault(p => p.ISDEFAULT) ?? designList.FirstOrDefault();

            // Packet designs are loaded separately, filtered on LabelTypes.Packet, with the same
            // optional per-user filter.
            var packetDesignQuery = dbcontext.LABEL_DESIGN.Include(nameof(LABEL_DESIGN.LABEL_DESIGN_USER))
                .Where(p => p.ISACTIVE && p.TYPE == (int)LabelTypes.Packet);

            if (labelParameters?.LISTLABELDESIGNSACCORDINGTOUSER == true)
                packetDesignQuery = packetDesignQuery.Where(p => p.LABEL_DESIGN_USER.Any(u => u.USERREF == GlobalVariables.Userref));

            packetDesignList = packetDesignQuery.ToList();
            labelPrintForm.PacketLabelDesignDataSource = packetDesignList;
            labelPrintForm.SelectedPacketLabelDesign = packetDesignList.FirstOrDefault(p => p.ISDEFAULT) ??
                                                       packetDesignList.FirstOrDefault();
        }

        /// <summary>
        /// Finds the user's open order. It must be a system order with this screen's group code and
        /// TRCODE and STATUS 1, on the same branch and warehouse, with the current user among its
        /// ORDERFICHE_USER rows. STFICHE is included because later code reads STFICHE.First().
        /// </summary>
        private void getCurrentProductionOrder()
        {
            currOrderFiche = dbcontext.ORDERFICHE.Include(nameof(ORDERFICHE.STFICHE))
                .FirstOrDefault(p => (p.ISSYSTEM ?? false) && p.GROUPCODE == OrderedLabelGroupCode &&
                                     p.TRCODE == (int)Trcodes.UretimdenGiris && p.STATUS == 1 &&
                                     p.BRANCH == branch && p.SOURCEINDEX == sourceIndex &&
                                     p.ORDERFICHE_USER.Any(u => u.USERREF == GlobalVariables.Userref));

            labelPrintForm.ProductionOrderOpen = currOrderFiche != null;
            labelPrintForm.CurrentProductionOrderFicheNo = currOrderFiche?.FICHENO;
            // Clears any packet card left from earlier, so the card always belongs to the order
            // now loaded.
            labelPrintForm.ActivePacketCard = null;
        }

        /// <summary>
        /// Rebinds the order-line grid and everything that depends on it. With no open order, every
        /// grid is bound to an empty collection and the packet configuration is cleared instead.
        /// </summary>
        private void getOrderLineData()
        {
            if (currOrderFiche == null)
            {
                // With no order, both selection modes are enabled, as in the empty-order branch of
                // updateItemSelectionAvailability.
                labelPrintForm.SetItemSelectionAvailability(true, true);
                labelPrintForm.OrderLineDataSource = new System.Collections.Generic.List<PRO_ORDERLINE_VIEW>();
                labelPrintForm.TransactionDataSource = new System.Collections.Generic.List<STLINE>();
                labelPrintForm.TransactionBarcodes = new System.Collections.Generic.Dictionary<int, string>();
                labelPrintForm.TransactionPacketBarcodes = new System.Collections.Generic.Dictionary<int, string>();
                labelPrintForm.TransactionUnitCodes = new System.Collections.Generic.Dictionary<int, string>();
                labelPrintForm.ItemName = string.Empty;
                setPacketConfiguration(null);
                return;
            }

            // The focused line is remembered before rebinding, so the same row can be refocused
            // after the new list is bound. Zero means nothing was focused.
            var focusedLinesRef = labelPrintForm.SelectedOrderLine?.LOGICALREF ?? 0;
            var orderLines = dbcontext.PRO_ORDERLINE_VIEW(GlobalVariables.Lgsetref, currOrderFiche.LOGICALREF).ToList();
            // Counts stock lines per order line. Grouping runs in the database, and rows with a
            // null ORDERLINEREF are dropped after materialising. For example, stock lines with
            // refs 10, 10 and null give {10: 2}.
            var stCountByOrderLineRef = dbcontext.STLINE.AsNoTracking().Where(p => p.ORDERFICHEREF == currOrderFiche.LOGICALREF)
                                                 .GroupBy(p => p.ORDERLINEREF)
                                                 .Select(p => new {ORDERLINEREF = p.Key, STCOUNT = p.Count()})
                                                 .ToList()
                                                 .Where(p => p.ORDERLINEREF.HasValue)
                                                 .ToDictionary(p => p.ORDERLINEREF.Value, p => p.STCOUNT);

            // Lines with no stock lines get 0 rather than keeping whatever value the view
            // returned.
            foreach (var orderLine in orderLines)
                orderLine.STCOUNT = stCountByOrderLineRef.ContainsKey(orderLine.LOGICALREF) ? stCountByOrderLineRef[orderLine.LOGICALREF] : 0;

            labelPrintForm.OrderLineDataSource = orderLines;
            updateItemSelectionAvailability();

            // LocateByValue returns a negative handle when the row is gone, for example after a
            // delete. Focus then stays where the grid put it.
            if (focusedLinesRef > 0)
            {
                var rowHandle = labelPrintForm.ProdorderlineGridView.LocateByValue(nameof(PRO_ORDERLINE_VIEW.LOGICALREF), focusedLinesRef);
                if (rowHandle >= 0)
                    labelPrintForm.ProdorderlineGridView.FocusedRowHandle = rowHandle;
            }

            // Always runs the selection handler, so designs, packet state, tare and transactions
            // follow the rebinding even if the focused row did not change.
            selectedOrderLineChanged();
        }

        /// <summary>
        /// Shows the stock lines of the selected order line, newest first. It also builds three
        /// lookups keyed by stock-line LOGICALREF: label barcode, packet barcode and unit code.
        /// </summary>
        private void getTransactionData()
        {
            var selectedLine = labelPrintForm.SelectedOrderLine;
            if (currOrderFiche == null || selectedLine == null)
            {
                labelPrintForm.TransactionDataSource = new System.Collections.Generic.List<STLINE>();
                labelPrintForm.TransactionBarcodes = new System.Collections.Generic.Dictionary<int, string>();
                labelPrintForm.TransactionPacketBarcodes = new System.Collections.Generic.Dictionary<int, string>();
                labelPrintForm.TransactionUnitCodes = new System.Collections.Generic.Dictionary<int, string>();
                labelPrintForm.ItemName = string.Empty;
                return;
            }

            labelPrintForm.ItemName = selectedLine.ITEMNAME;
            var transactions = dbcontext.STLINE.Include(nameof(STLINE.LABEL_CARD))
                .Where(p => p.ORDERFICHEREF == currOrderFiche.LOGICALREF && p.ORDERLINEREF == selectedLine.LOGICALREF)
                .OrderByDescending(p => p.PROCESSDATE).ToList();
            var barcodesByTransaction = new System.Collections.Generic.Dictionary<int, string>();
            var packetBarcodesByTransaction = getTransactionPacketBarcodes(transactions);
            var unitCodesByTransaction = new System.Collections.Generic.Dictionary<int, string>();

            foreach (var transaction in transactions)
            {
                // DeysSerial lines take the barcode from their label card. ErpSerial lines with an
                // SLREF query LG_LABEL_INFO once per line. Any other kind gets no entry in the
                // barcode lookup.
                if (transaction.BARCODEKIND == (int)BarcodeKinds.DeysSerial)
                    barcodesByTransaction[transaction.LOGICALREF] = transaction.LABEL_CARD != null ? transaction.LABEL_CARD.BARCODE : string.Empty;
                else if (transaction.BARCODEKIND == (int)BarcodeKinds.ErpSerial && transaction.SLREF.HasValue)
                {
                    var labelInfo = dbcontext.LG_LABEL_INFO(GlobalVariables.Lgsetref, transaction.SLREF, transaction.UOMREF).FirstOrDefault();
                    barcodesByTransaction[transaction.LOGICALREF] = labelInfo != null ? labelInfo.BARCODE : string.Empty;
                }

                // The order line's own unit code is reused when the units match. Otherwise the
                // unit is looked up in the stock line's unit set, and the code is empty when that
                // lookup fails.
                if (transaction.UOMREF == selectedLine.UOMREF)
                    unitCodesByTransaction[transaction.LOGICALREF] = selectedLine.UNITCODE;
                else
                {
                    var transactionUnit = dbcontext.LG_UNITS_VIEW(GlobalVariables.Lgsetref, transaction.ITEMREF, transaction.VARIANTREF, transaction.USREF).FirstOrDefault(p => p.LOGICALREF == transaction.UOMREF);
                    unitCodesByTransaction[transaction.LOGICALREF] = transactionUnit != null ? transactionUnit.CODE : string.Empty;
                }
            }

            labelPrintForm.TransactionBarcodes = barcodesByTransaction;
            labelPrintForm.TransactionPacketBarcodes = packetBarcodesByTransaction;
            labelPrintForm.TransactionUnitCodes = unitCodesByTransaction;
            labelPrintForm.TransactionDataSource = transactions;
        }

        /// <summary>
        /// Fills the unit picker from the selected line's unit set. The list is empty when no line
        /// is selected. unitChanged later searches this list.
        /// </summary>
        private void unitListRequested()
        {
            var selectedLine = labelPrintForm.SelectedOrderLine;
            labelPrintForm.UnitDataSource = selectedLine == null
                                                 ? new System.Collections.Generic.List<LG_UNITS_VIEW>()
                                                 : dbcontext.LG_UNITS_VIEW(GlobalVariables.Lgsetref, selectedLine.ITEMREF, selectedLine.VARIANTREF,
                                                                          selectedLine.USREF).ToList();
        }

        /// <summary>
        /// Changes the unit of an order line that has no production yet. A null STAMOUNT counts as
        /// 0, and any positive amount blocks the change.
        /// </summary>
        private void unitChanged(string unitCode)
        {
            var selectedLine = labelPrintForm.SelectedOrderLine;
            if (currOrderFiche == null || selectedLine == null || selectedLine.STAMOUNT.GetValueOrDefault() > 0)
                return;

            var selectedUnit = labelPrintForm.UnitDataSource?.FirstOrDefault(p => p.CODE == unitCode);
            // The unit must come from the list loaded by unitListRequested and must have both
            // conversion factors set. Neither factor may be within double.Epsilon of zero, since
            // toMainAmount and fromMainAmount divide by them.
            if (selectedUnit == null || !selectedUnit.CONVFACT1.HasValue || !selectedUnit.CONVFACT2.HasValue ||
                Math.Abs(selectedUnit.CONVFACT1.Value) <= double.Epsilon || Math.Abs(selectedUnit.CONVFACT2.Value) <= double.Epsilon)
                return;

            var orderLine = dbcontext.ORDERLINE.FirstOrDefault(p =>
                p.LOGICALREF == selectedLine.LOGICALREF &&
                p.ORDERFICHEREF == currOrderFiche.LOGICALREF);

            // A second guard against the database. The change is refused if any stock line now
            // points at this order line, even when the grid still showed no amount.
            if (orderLine == null || dbcontext.STLINE.Any(p => p.ORDERLINEREF == orderLine.LOGICALREF))
                return;

            // The tracked ORDERLINE is updated and saved. The view row is then patched in memory
            // rather than reloaded, so the grid is refreshed and the selection logic rerun to pick
            // up the new factors.
            orderLine.UOMREF = selectedUnit.LOGICALREF;
            orderLine.CONVFACT1 = selectedUnit.CONVFACT1.Value;
            orderLine.CONVFACT2 = selectedUnit.CONVFACT2.Value;
            dbcontext.SaveChanges();

            selectedLine.UOMREF = selectedUnit.LOGICALREF;
            selectedLine.CONVFACT1 = selectedUnit.CONVFACT1.Value;
            selectedLine.CONVFACT2 = selectedUnit.CONVFACT2.Value;
            selectedLine.UNITCODE = selectedUnit.CODE;
            labelPrintForm.ProdorderlineGridView.RefreshData();
            selectedOrderLineChanged();
        }

        /// <summary>
        /// Maps each stock line to the barcode of the packet holding it, or to an empty string when
        /// none holds it. The result is an empty map when there are no lines or no references at
        /// all.
        /// </summary>
        private System.Collections.Generic.Dictionary<int, string> getTransactionPacketBarcodes(
            System.Collections.Generic.IList<STLINE> transactions)
        {
            var packetBarcodes = new System.Collections.Generic.Dictionary<int, string>();
            if (transactions == null || transactions.Count == 0)
                return packetBarcodes;

            // Collects the three kinds of reference a packet line can share with a stock line.
            // These lists let one database query fetch every candidate packet line.
            var barcodeRefs = transactions.Where(p => p.BARCODEREF.HasValue).Select(p => p.BARCODEREF.Value).Distinct().ToList();
            var serialRefs = transactions.Where(p => p.SLREF.HasValue).Select(p => p.SLREF.Value).Distinct().ToList();
            var unitBarcodeRefs = transactions.Where(p => p.UNITBARCODEREF.HasValue).Select(p => p.UNITBARCODEREF.Value).Distinct().ToList();
            if (barcodeRefs.Count == 0 && serialRefs.Count == 0 && unitBarcodeRefs.Count == 0)
                return packetBarcodes;

            // Only top-level packet lines (CHILDREF null) are fetched. This query is broad,
            // matching any one reference. packetLineMatchesTransaction narrows it per stock line
            // in memory.
            var packetLines = dbcontext.PKLINE.Where(
                p => p.CHILDREF == null &&
                     ((p.BARCODEREF.HasValue && barcodeRefs.Contains(p.BARCODEREF.Value)) ||
                      (p.SLREF.HasValue && serialRefs.Contains(p.SLREF.Value)) ||
                      (p.UNITBARCODEREF.HasValue && unitBarcodeRefs.Contains(p.UNITBARCODEREF.Value)))).ToList();
            var packetRefs = packetLines.Select(p => p.PACKETREF).Distinct().ToList();
            if (packetRefs.Count == 0)
                return packetBarcodes;

            var packets = dbcontext.PACKET_CARD.Where(p => packetRefs.Contains(p.LOGICALREF)).ToDictionary(p => p.LOGICALREF, p => p);

            foreach (var transaction in transactions)
            {
                // When a stock line sits in several packets, the packet with the highest LEVEL_
                // wins, then the newest packet line, then the highest packet ref. For example, a
                // label in a level-1 box that sits in a level-2 pallet shows the pallet barcode.
                var matchedLine = packetLines.Where(p => packetLineMatchesTransaction(p, transaction))
                                             .Select(p => new {PacketLine = p, Packet = packets.ContainsKey(p.PACKETREF) ? packets[p.PACKETREF] : null})
                                             .Where(p => p.Packet != null).OrderByDescending(p => p.Packet.LEVEL_)
                                             .ThenByDescending(p => p.PacketLine.PROCESSDATE)
                                             .ThenByDescending(p => p.Packet.LOGICALREF).FirstOrDefault();
                packetBarcodes[transaction.LOGICALREF] = matchedLine != null ? matchedLine.Packet.BARCODE : string.Empty;
            }

            return packetBarcodes;
        }

        /// <summary>
        /// A packet line matches only if it is top-level and has the same BARCODEKIND and
        /// BARCODETYPE, and at least one reference set on the stock line is equal. References that
        /// are null on the stock line never produce a match, even when the packet line's reference
        /// is null too.
        /// </summary>
        private static bool packetLineMatchesTransaction(PKLINE packetLine, STLINE transaction) =>
            packetLine.CHILDREF == null && packetLine.BARCODEKIND == (short?)transaction.BARCODEKIND &&
            packetLine.BARCODETYPE == transaction.BARCODETYPE &&
            ((transaction.BARCODEREF.HasValue && packetLine.BARCODEREF == transaction.BARCODEREF) ||
             (transaction.SLREF.HasValue && packetLine.SLREF == transaction.SLREF) ||
             (transaction.UNITBARCODEREF.HasValue && packetLine.UNITBARCODEREF == transaction.UNITBARCODEREF));

        private void changeProductionOrder(bool open)
        {
            if (open)
                openProductionOrder();
            else
                closeProductionOrder();
        }

        /// <summary>
        /// Does nothing when an order is already open. Otherwise it creates the order and its
        /// single STFICHE in one SaveChanges, then rebinds the grids.
        /// </summary>
        private void openProductionOrder()
        {
            if (currOrderFiche != null)
                return;

            var stFiche = new STFICHE {TRCODE = (short)Trcodes.UretimdenGiris, IOCODE = (short)Iocodes.Giris, BRANCH = branch, SOURCEINDEX = sourceIndex, QUEUENR = 1,};

            // FICHENO comes from PRO_FICHENO_VIEW(109). Each ORDER_PARAMETER read uses Single and
            // Parse, so a missing, duplicated or non-numeric parameter throws here and nothing is
            // saved. COMPLETEEXACTLY and PACKINGTYPE keep the raw number. The other parameters
            // become booleans by comparing with 1.
            currOrderFiche = new ORDERFICHE
                                  {
                                      FICHENO = dbcontext.PRO_FICHENO_VIEW(109).FirstOrDefault(), DATE_ = DateTime.Now,
                                      TRCODE = (short)Trcodes.UretimdenGiris, IOCODE = (short)Iocodes.Giris,
                                      STATUS = (short)Statuses.Yukleniyor, BRANCH = branch, SOURCEINDEX = sourceIndex,
                                      LGSETREF = GlobalVariables.Lgsetref, MODULEREF = 109, ISSYSTEM = true,
                                      GROUPCODE = OrderedLabelGroupCode,
                                      AUTOTRANSFER = short.Parse(dbcontext.ORDER_PARAMETER
                                                                  .Single(p => p.PARAMETERREF == (int)OrderParameter
                                                                                                       .ProductionOrderAutoTransfer).VALUE) ==
                                                     1, ORDERCONTROL = false,
                                      EAN1 = short.Parse(dbcontext.ORDER_PARAMETER
                                                          .Single(p => p.PARAMETERREF ==
                                                                       (int)OrderParameter.ProductionOrderEANAmount)
                                                          .VALUE) == 1,
                                      COMPLETEEXACTLY = short.Parse(dbcontext.ORDER_PARAMETER
                                                                     .Single(p => p.PARAMETERREF ==
                                                                                  (int)OrderParameter
                                                                                      .ProductionOrderCompleteExactly)
                                                                     .VALUE), AMOUNTSURPASS = short.Parse(dbcontext
                                                                                                           .ORDER_PARAMETER
                                                                                                           .Single(p => p
                                                                                                                    .PARAMETERREF ==
                                                                                                                (int)OrderParameter
                                                                                                                    .ProductionOrderAmountSurpass)
                                                                                                           .VALUE) ==
                                                                                          1, ISCSNOENTRY =
                                                                                                 int
                                                                                                     .Parse(dbcontext
                                                                                                             .ORDER_PARAMETER
                                                                                                             .Single(p
                                                                                                                      =>
                                                                                                                      p
                                                                                                                          .PARAMETERREF ==
                                                                                                                      (int)
                                                                                                                      OrderParameter
                                                                                                                          .ProductionCustomerSerialNumberEntry)
                                                                                                             .VALUE) ==
                                                                                                 1, PACKINGTYPE = short
                                                                                                                       .Parse(dbcontext
                                                                                                                               .ORDER_PARAMETER
                                                                                                                               .Single(p => p.PARAMETERREF == (int)OrderParameter.ProductionOrderPackingType)
                                                                                                                               .VALUE),
                                      PACKINGSTATUS = 0, STFICHE = new[] {stFiche},
                                  };

            // Links the current user to the new order, which is what getCurrentProductionOrder
            // later filters on when reopening the screen.
            currOrderFiche.ORDERFICHE_USER.Add(new ORDERFICHE_USER {USERREF = GlobalVariables.Userref});
            dbcontext.ORDERFICHE.Add(currOrderFiche);
            dbcontext.SaveChanges();

            labelPrintForm.ProductionOrderOpen = true;
            labelPrintForm.CurrentProductionOrderFicheNo = currOrderFiche.FICHENO;
            getOrderLineData();
        }

        /// <summary>
        /// Marks the open order completed and saves it through the tracked entity. All packet state
        /// is then cleared and the grids are rebound to empty lists.
        /// </summary>
        private void closeProductionOrder()
        {
            if (currOrderFiche == null)
                return;

            // The variant column setting is captured before getOrderLineData rebinds the grids and
            // is applied again afterwards.
            var isVariantColumnsVisible = labelPrintForm.VariantColumnsVisible;
            currOrderFiche.STATUS = (short)Statuses.Tamamlandi;
            currOrderFiche.COMPLETEDDATE = DateTime.Now;
            dbcontext.SaveChanges();

            currOrderFiche = null;
            packetSelectionOrderLineRef = null;
            packetSelectionSuppressed = false;
            labelPrintForm.ActivePacketCard = null;
            labelPrintForm.ProductionOrderOpen = false;
            labelPrintForm.CurrentProductionOrderFicheNo = null;
            getOrderLineData();
            labelPrintForm.SetVariantColumnsVisibility(isVariantColumnsVisible);
            labelPrintForm.ResetDynamicColumnAvailability();
        }

        /// <summary>
        /// Adds a freely chosen item as an order line with amount 1. Nothing happens when prodord
        /// selection is forced, or when the order already holds a line tied to a production order,
        /// so the two kinds of line are not mixed.
        /// </summary>
        private void addItem()
        {
            if (currOrderFiche == null)
            {
                TouchDialogManager.ShowWarning(labelPrintForm, Properties.MessageResources.production_order_must_be_opened_first);
                return;
            }

            if (forceProdordItemSelection)
                return;

            if (dbcontext.ORDERLINE.Any(p => p.ORDERFICHEREF == currOrderFiche.LOGICALREF && p.LGPRODORDREF.HasValue && p.LGPRODORDREF.Value > 0))
                return;

            var manager = new TouchItemSelectionManager(sourceIndex, getItemFilter());
            var item = manager.ShowSingleObjectSelect() as LG_ITEMS_VIEW2;
            if (item == null)
                return;

            // A duplicate is the same item, variant (null treated as 0) and unit. The same item in
            // a different unit is allowed.
            if (dbcontext.ORDERLINE.Any(p => p.ORDERFICHEREF == currOrderFiche.LOGICALREF && p.ITEMREF == item.LOGICALREF &&
                                             (p.VARIANTREF ?? 0) == item.VARIANTREF && p.UOMREF == item.UOMREF))
            {
                TouchDialogManager.ShowWarning(labelPrintForm, Properties.MessageResources.the_selected_item_is_already_in_the_production_order_list);
                return;
            }

            // The transfer unit falls back to the item's unit when there is no default transfer
            // unit for this TRCODE.
            var transferDefaultUnit = dbcontext.PRO_LTRANSFER_DEFAULTUNIT(GlobalVariables.Lgsetref,
                                                                          (short)Trcodes.UretimdenGiris,
                                                                          item.LOGICALREF,
                                                                          item.UNITSETREF).FirstOrDefault();
            // openProductionOrder creates exactly one STFICHE, so First() is the fiche every line
            // and stock line hangs on.
            var stFiche = currOrderFiche.STFICHE.First();
            currOrderFiche.ORDERLINE.Add(new ORDERLINE
                                        {
                                            STFICHE = stFiche, ITEMREF = item.LOGICALREF, VARIANTREF = item.VARIANTREF, AMOUNT = 1,
                                            USREF = item.UNITSETREF, UOMREF = item.UOMREF, TUOMREF = transferDefaultUnit?.LOGICALREF ?? item.UOMREF,
                                            CONVFACT1 = item.CONVFACT1, CONVFACT2 = item.CONVFACT2, TRCODE = (short)Trcodes.UretimdenGiris,
                                            IOCODE = (short)Iocodes.Giris,
                                            BRANCH = branch, SOURCEINDEX = sourceIndex, LGSETREF = GlobalVariables.Lgsetref,
                                            PROCESSDATE = DateTime.Now,
                                        });

            dbcontext.SaveChanges();
            getOrderLineData();
        }

        /// <summary>
        /// Adds an item picked from production orders, with variant 0 and amount 1. This is allowed
        /// when forced, when the order is empty, or when at least one line already has a positive
        /// LGPRODORDREF. An order whose lines all have null refs is refused.
        /// </summary>
        private void addProdordItem()
        {
            if (currOrderFiche == null)
            {
                TouchDialogManager.ShowWarning(labelPrintForm, Properties.MessageResources.production_order_must_be_opened_first);
                return;
            }

            var existingProdOrderRefs = dbcontext.ORDERLINE
                                                 .AsNoTracking()
                                                 .Where(p => p.ORDERFICHEREF == currOrderFiche.LOGICALREF)
                                                 .Select(p => p.LGPRODORDREF)
                                                 .ToList();
            if (!forceProdordItemSelection && existingProdOrderRefs.Count > 0 &&
                !existingProdOrderRefs.Any(p => p.HasValue && p.Value > 0))
                return;

            var item = new ProdordItemSelectionManager(sourceIndex).ShowSingleSelect(labelPrintForm);
            if (item == null)
                return;

            // A duplicate here also requires the same production order ref. The same item from two
            // production orders gives two lines.
            if (dbcontext.ORDERLINE.Any(p => p.LGPRODORDREF == item.PRODORDREF && p.ORDERFICHEREF == currOrderFiche.LOGICALREF &&
                                             p.ITEMREF == item.ITEMREF && (p.VARIANTREF ?? 0) == 0 && p.UOMREF == item.UOMREF))
            {
                TouchDialogManager.ShowWarning(labelPrintForm, Properties.MessageResources.the_selected_item_is_already_in_the_production_order_list);
                return;
            }

            var transferDefaultUnit = dbcontext.PRO_LTRANSFER_DEFAULTUNIT(GlobalVariables.Lgsetref,
                                                                          (short)Trcodes.UretimdenGiris,
                                                                          item.ITEMREF,
                                                                          item.USREF).FirstOrDefault();
            var stFiche = currOrderFiche.STFICHE.First();
            currOrderFiche.ORDERLINE.Add(new ORDERLINE
                                        {
                                            STFICHE = stFiche, LGPRODORDREF = item.PRODORDREF, ITEMREF = item.ITEMREF, VARIANTREF = 0,
                                            AMOUNT = 1, USREF = item.USREF, UOMREF = item.UOMREF,
                                            TUOMREF = transferDefaultUnit?.LOGICALREF ?? item.UOMREF, CONVFACT1 = item.CONVFACT1,
                                            CONVFACT2 = item.CONVFACT2, TRCODE = (short)Trcodes.UretimdenGiris,
                                            IOCODE = (short)Iocodes.Giris,
                                            BRANCH = branch, SOURCEINDEX = sourceIndex, LGSETREF = GlobalVariables.Lgsetref,
                                            PROCESSDATE = DateTime.Now,
                                        });

            dbcontext.SaveChanges();
            getOrderLineData();
        }

        /// <summary>
        /// Keeps the form's two selection switches in step with the guards in addItem (first flag)
        /// and addProdordItem (second flag). Forced mode gives (false, true). An empty order gives
        /// (true, true). Lines with a production ref give (false, true), and lines without one give
        /// (true, false).
        /// </summary>
        private void updateItemSelectionAvailability()
        {
            if (forceProdordItemSelection)
            {
                labelPrintForm.SetItemSelectionAvailability(false, true);
                return;
            }

            if (currOrderFiche == null)
            {
                labelPrintForm.SetItemSelectionAvailability(true, true);
                return;
            }

            var prodordRefs = dbcontext.ORDERLINE
                                       .AsNoTracking()
                                       .Where(p => p.ORDERFICHEREF == currOrderFiche.LOGICALREF)
                                       .Select(p => p.LGPRODORDREF)
                                       .ToList();
            var hasOrderLines = prodordRefs.Count > 0;
            var hasProdordRef = prodordRefs.Any(p => p.HasValue && p.Value > 0);

            labelPrintForm.SetItemSelectionAvailability(
                !hasOrderLines || !hasProdordRef,
                !hasOrderLines || hasProdordRef);
        }

        /// <summary>
        /// Builds the SQL condition passed to TouchItemSelectionManager. SALESITEMS is placed as-is
        /// inside an IN list. SALESFILTER is parsed by a FilterControl and converted to an MS SQL
        /// WHERE fragment. When both are set they are joined with AND, and the result is empty when
        /// neither is.
        /// </summary>
        private string getItemFilter()
        {
            var itemFilter = string.Empty;
            if (labelParameters == null)
                return itemFilter;

            if (!string.IsNullOrEmpty(labelParameters.SALESITEMS))
                itemFilter = $"(ITM.CARDTYPE IN ({labelParameters.SALESITEMS}))";

            if (!string.IsNullOrEmpty(labelParameters.SALESFILTER))
            {
                var textEdit = new DevExpress.XtraEditors.FilterControl {FilterString = labelParameters.SALESFILTER};
                var filter = DevExpress.Data.Filtering.CriteriaToWhereClauseHelper.GetMsSqlWhere(textEdit.FilterCriteria);
                itemFilter += string.IsNullOrEmpty(itemFilter) ? filter : $" AND {filter}";
            }

            return itemFilter;
        }

        /// <summary>
        /// Creates a new packet card for the selected item's packet type, and normally prints its
        /// label first. On success the card becomes the active packet and suppression is lifted, so
        /// the following labels go into it.
        /// </summary>
        private bool printPacket()
        {
            if (currOrderFiche == null)
            {
                TouchDialogManager.ShowWarning(labelPrintForm, Properties.MessageResources.production_order_must_be_opened_first);
                return false;
            }

            if (selectedItemBarcodeType == null || selectedPacketType == null)
            {
                TouchDialogManager.ShowWarning(labelPrintForm, Properties.MessageResources.the_selected_item_does_not_have_a_packet_type_definition);
                return false;
            }

            var selectedDesign = labelPrintForm.SelectedPacketLabelDesign;
            if (selectedDesign == null)
            {
                TouchDialogManager.ShowWarning(labelPrintForm, Properties.MessageResources.label_design_must_be_selected);
                return false;
            }

            // The barcode comes from PRO_PACKET_CREATE for the current year and packet type. An
            // empty result stops the process before anything is printed or saved.
            var barcode = dbcontext.PRO_PACKET_CREATE(GlobalVariables.Year, selectedPacketType.LOGICALREF).FirstOrDefault();
            if (string.IsNullOrEmpty(barcode))
            {
                TouchDialogManager.ShowWarning(labelPrintForm, Properties.MessageResources.the_label_serial_number_could_not_be_generated);
                return false;
            }

            var printInfo = new PRINT_PACKET_INFO
                                 {
                                     PACKET_TYPE = selectedPacketType,
                                     PACKETTYPE = selectedPacketType.LOGICALREF,
                                     GROUPCODE = selectedPacketType.GROUPCODE,
                                     BARCODE = barcode,
                                     LEVEL_ = selectedPacketType.LEVEL_,
                                     ADDALLLEVEL = selectedPacketType.ADDALLLEVEL,
                                     ISMIXED = selectedPacketType.ISMIXED,
                                     LABELDESIGNREF = selectedDesign.LOGICALREF,
                                     LABELCOUNT = 1
                                 };

            // When CHANGEPRINTBUTTONTOBARCODECREATE is on, nothing is printed and the card is only
            // created. Otherwise a cancelled or failed print returns false and no card is saved.
            if (labelParameters?.CHANGEPRINTBUTTONTOBARCODECREATE != true &&
                !printPacketReport(printInfo, selectedDesign))
                return false;

            try
            {
                // A separate context is used, so the new card is not tracked by dbcontext. Its
                // LOGICALREF is known after SaveChanges, and print later uses it for
                // PKLINE.PACKETREF.
                using (var context = new EntityModelContainer())
                {
                    var packetCard = new PACKET_CARD
                                          {
                                              PACKETTYPE = selectedPacketType.LOGICALREF, GROUPCODE = selectedPacketType.GROUPCODE,
                                              BARCODE = barcode, PROCESSDATE = DateTime.Now, LEVEL_ = selectedPacketType.LEVEL_,
                                              ADDALLLEVEL = selectedPacketType.ADDALLLEVEL, ISMIXED = selectedPacketType.ISMIXED,
                                              STFICHEREF = currOrderFiche.STFICHE.First().LOGICALREF
                                          };

                    context.PACKET_CARD.Add(packetCard);
                    context.SaveChanges();
                    packetSelectionSuppressed = false;
                    labelPrintForm.ActivePacketCard = packetCard;
                    updatePacketCapacityInfo();
                }
            }
            catch (Exception ex)
            {
                TouchDialogManager.ShowError(labelPrintForm, string.Format(Properties.MessageResources.the_label_transaction_could_not_be_saved_0_1, Environment.NewLine, ex.Message));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reprints the active packet with the currently selected packet design. It returns false
        /// without a message when either one is missing.
        /// </summary>
        private bool rePrintPacket()
        {
            var selectedPacketCard = labelPrintForm.ActivePacketCard;
            var selectedDesign = labelPrintForm.SelectedPacketLabelDesign;
            if (selectedPacketCard == null || selectedDesign == null)
                return false;

            return rePrintPacketCard(selectedPacketCard, selectedDesign);
        }

        /// <summary>
        /// Opens the packet barcode window for this order's stock fiches. The lambda lets that
        /// window read the form's remaining print cooldown each time it asks, rather than a value
        /// copied at opening.
        /// </summary>
        private void showPacketBarcodes()
        {
            if (currOrderFiche == null)
                return;

            var stFicheRefs = currOrderFiche.STFICHE.Select(p => p.LOGICALREF).ToList();
            var form = new OrderedLabelPrintPacketBarcodeSelectionManager(stFicheRefs, currOrderFiche.FICHENO,
                                                                          labelPrintForm.PacketLabelDesignDataSource,
                                                                          labelPrintForm.SelectedPacketLabelDesign,
                                                                          labelPrintForm.PrintPacketCard, () => labelPrintForm.PrintCooldownSecondsRemaining,
                                                                          labelPrintForm.PrintCooldownDurationSeconds);
            form.Show(labelPrintForm);
        }

        /// <summary>
        /// Reprints an existing card. CONTEXT holds the layout bytes that printPacketReport loads,
        /// so a design without it is refused. The packet type is reloaded for the report and may be
        /// null if it no longer exists.
        /// </summary>
        private bool rePrintPacketCard(PACKET_CARD packet, LABEL_DESIGN design)
        {
            if (packet == null || design == null || design.CONTEXT == null)
                return false;

            var packetType = dbcontext.PACKET_TYPE.FirstOrDefault(p => p.LOGICALREF == packet.PACKETTYPE);
            var printInfo = new PRINT_PACKET_INFO
                                 {
                                     PACKET_TYPE = packetType,
                                     PACKETTYPE = packet.PACKETTYPE,
                                     GROUPCODE = packet.GROUPCODE,
                                     BARCODE = packet.BARCODE,
                                     LEVEL_ = packet.LEVEL_,
                                     ADDALLLEVEL = packet.ADDALLLEVEL,
                                     ISMIXED = packet.ISMIXED,
                                     LABELDESIGNREF = design.LOGICALREF,
                                     LABELCOUNT = 1,
                                 };
            return printPacketReport(printInfo, design);
        }

        /// <summary>
        /// Prints one production label and records it. Validation comes first, then the barcode is
        /// generated, the net amount calculated and the report printed. Only after a successful
        /// print is everything saved in one database transaction.
        /// </summary>
        private bool print()
        {
            if (!validatePrint(out var selectedLine, out var selectedDesign))
                return false;

            // Serial barcode from PRO_LABEL_CREATE for the year and item. An empty result aborts
            // before printing.
            var barcode = dbcontext.PRO_LABEL_CREATE(GlobalVariables.Year, selectedLine.ITEMREF).FirstOrDefault();
            if (string.IsNullOrEmpty(barcode))
            {
                TouchDialogManager.ShowWarning(labelPrintForm, Properties.MessageResources.the_label_serial_number_could_not_be_generated);
                return false;
            }

            var processDate = DateTime.Now;
            // The weight is read from the form again, and the tare is subtracted as in
            // validatePrint. The label carries the net amount and the converted tare.
            var netAmount = getNetProductionAmount(selectedLine, labelPrintForm.Weight, out var convertedTare);

            var printInfo = createPrintInfo(selectedLine, barcode, netAmount, selectedDesign.LOGICALREF, processDate,
                                            convertedTare, labelPrintForm.Weight);
            if (!printReport(printInfo, selectedDesign))
                return false;

            try
            {
                using (var context = new EntityModelContainer())
                using (var transaction = context.Database.BeginTransaction())
                {
                    var saveLabelCard = getBoolOrderParameter(OrderParameter.SystemTransferDeysBarcodesToLogo);
                    var saveSharedItemLabel = getBoolOrderParameter(OrderParameter.SystemTransferDeysSerialBarcodesToLogoAsLot);

                    // A label card is kept when the item has no tracking, or when it is lot
                    // tracked and the first order parameter read above is on. Every other case
                    // records the barcode through LG_BARCODE_INSERT and links the stock line by
                    // SLREF instead.
                    var saveItemLabel = printInfo.ITEMTRACKTYPE == (int)ItemTrackTypes.None ||
                                        (printInfo.ITEMTRACKTYPE == (int)ItemTrackTypes.Lot && saveLabelCard);
                    LABEL_CARD labelCard = null;
                    int? slRef = null;
                    short barcodeKind;
                    int barcodeType;

                    if (saveItemLabel)
                    {
                        labelCard = createLabelCard(printInfo);
                        barcodeKind = (short)BarcodeKinds.DeysSerial;
                        barcodeType = (int)BarcodeTypes.Serial;

                        if (printInfo.ITEMTRACKTYPE == (int)ItemTrackTypes.Lot && saveLabelCard)
                        {
                            var itemBarcode = context.ITEM_BARCODETYPE.FirstOrDefault(p => p.ITEMREF == printInfo.ITEMREF &&
                                                                                          p.BARCODETYPE == (short)BarcodeTypes
                                                                                              .Serial);
                            // The client lot number replaces the label barcode only when the
                            // shared-label parameter is on, the item's serial barcode type has
                            // TRANSFERASLOT set and the card has a non-empty client lot number.
                            var usesClientBatchNo = itemBarcode != null && itemBarcode.TRANSFERASLOT == true;
                            var booklet = saveSharedItemLabel && usesClientBatchNo && !string.IsNullOrEmpty(labelCard.CLIENTLOTNO)
                                              ? labelCard.CLIENTLOTNO : labelCard.BARCODE;
                            context.LG_BARCODE_INSERT(GlobalVariables.Lgsetref, printInfo.ITEMREF, printInfo.VARIANTREF,
                                                      printInfo.ITEMTRACKTYPE, booklet, printInfo.NAME)
                                   .FirstOrDefault();
                        }
                    }
                    else
                    {
                        context.LG_BARCODE_INSERT(GlobalVariables.Lgsetref, printInfo.ITEMREF, printInfo.VARIANTREF,
                                                  printInfo.ITEMTRACKTYPE, printInfo.BARCODE, printInfo.NAME)
                               .FirstOrDefault();
                        // SLREF is read back through LG_BARCODE_CHECK right after the insert, so
                        // the stock line links to the record that was just inserted. It can still
                        // be null if the check finds nothing.
                        slRef = context
                                .LG_BARCODE_CHECK(GlobalVariables.Lgsetref, printInfo.BARCODE, printInfo.ITEMREF,
                                                  printInfo.VARIANTREF).FirstOrDefault();
                        barcodeKind = (short)BarcodeKinds.ErpSerial;
                        barcodeType = printInfo.ITEMTRACKTYPE;
                    }

                    // LABEL_CARD is set as a navigation property, so this SaveChanges inserts the
                    // card as well. That gives labelCard the LOGICALREF that the packet line below
                    // reads.
                    var stLine = new STLINE
                                     {
                                         STFICHEREF = currOrderFiche.STFICHE.First().LOGICALREF,
                                         ORDERFICHEREF = currOrderFiche.LOGICALREF,
                                         ORDERLINEREF = selectedLine.LOGICALREF,
                                         TRCODE = (short)Trcodes.UretimdenGiris,
                                         IOCODE = (short)Iocodes.Giris,
                                         ITEMREF = printInfo.ITEMREF,
                                         VARIANTREF = printInfo.VARIANTREF,
                                         LABEL_CARD = labelCard,
                                         SLREF = slRef,
                                         BARCODEKIND = barcodeKind,
                                         BARCODETYPE = barcodeType,
                                         AMOUNT = printInfo.AMOUNT,
                                         USREF = printInfo.USREF,
                                         UOMREF = printInfo.UOMREF,
                                         CONVFACT1 = printInfo.CONVFACT1,
                                         CONVFACT2 = printInfo.CONVFACT2,
                                         BRANCH = branch,
                                         SOURCEINDEX = sourceIndex,
                                         PROCESSDATE = processDate,
                                         USERREF = GlobalVariables.Userref
                                     };

                    context.STLINE.Add(stLine);
                    context.SaveChanges();

                    // A packet line is written only when packet use is not suppressed and the
                    // item's barcode type has a positive PACKETTYPE. A missing active card throws,
                    // and the catch below reports it. The transaction is never committed in that
                    // case, so the stock line is rolled back when it is disposed.
                    if (!packetSelectionSuppressed && selectedPacketType != null && selectedItemBarcodeType?.PACKETTYPE > 0)
                    {
                        var currentPacket = labelPrintForm.ActivePacketCard;
                        if (currentPacket == null)
                            throw new InvalidOperationException(
                                Properties.MessageResources.a_packet_barcode_must_be_printed_before_printing_the_label);

                        // BARCODETYPE is narrowed from the stock line's int to the packet line's
                        // short. Top-level lines have CHILDREF null, which packet matching and
                        // label counting rely on.
                        context.PKLINE.Add(new PKLINE
                                               {
                                                   PACKETREF = currentPacket.LOGICALREF, BARCODEREF = labelCard?.LOGICALREF,
                                                   CHILDREF = null, ITEMREF = stLine.ITEMREF, TERMINALREF = null,
                                                   PROCESSDATE = processDate, VARIANTREF = stLine.VARIANTREF, AMOUNT = stLine.AMOUNT,
                                                   USREF = stLine.USREF, UOMREF = stLine.UOMREF, CONVFACT1 = stLine.CONVFACT1,
                                                   CONVFACT2 = stLine.CONVFACT2,
                                                   BARCODETYPE = stLine.BARCODETYPE == null ? (short?)null : (short)stLine.BARCODETYPE,
                                                   BARCODEKIND = stLine.BARCODEKIND, SLREF = stLine.SLREF,
                                                   UNITBARCODEREF = stLine.UNITBARCODEREF, USERREF = GlobalVariables.Userref,
                                               });

                        context.SaveChanges();
                        // The packet total is rebuilt inside the same context and transaction, so
                        // the total and the new line are committed together.
                        updatePacketAmountSummary(context, currentPacket.LOGICALREF, stLine.ITEMREF, stLine.VARIANTREF);
                    }

                    transaction.Commit();
                }
            }
            catch (Exception ex)
            {
                TouchDialogManager.ShowError(labelPrintForm, string.Format(Properties.MessageResources.the_label_transaction_could_not_be_saved_0_1, Environment.NewLine, ex.Message));
                return false;
            }

            // Reloading refreshes STCOUNT, the transaction grid and the packet capacity text after
            // the new label.
            getOrderLineData();
            return true;
        }

        /// <summary>
        /// Reprints the selected stock line with the selected design. The label data is rebuilt
        /// from the database, not from the grid row. Only the amount, the design and the process
        /// date come from the stock line.
        /// </summary>
        private bool rePrint()
        {
            var selectedTransaction = labelPrintForm.SelectedTransaction;
            var selectedDesign = labelPrintForm.SelectedLabelDesign;
            if (selectedTransaction == null)
            {
                TouchDialogManager.ShowWarning(labelPrintForm, Properties.MessageResources.a_produced_label_must_be_selected_for_reprinting);
                return false;
            }

            if (selectedDesign == null)
            {
                TouchDialogManager.ShowWarning(labelPrintForm, Properties.MessageResources.label_design_must_be_selected);
                return false;
            }

            // The owning order line must still be in the grid's data. If it is not, nothing is
            // printed and no message is shown.
            var orderLine = labelPrintForm.OrderLineDataSource?.FirstOrDefault(p => p.LOGICALREF == selectedTransaction.ORDERLINEREF);
            if (orderLine == null)
                return false;

            PRINT_LABEL_INFO printInfo = null;
            // DeysSerial lines read label info and unit rows by the label card's barcode.
            // ErpSerial lines read it by SLREF and unit. Any other combination leaves printInfo
            // null, which leads to the warning below.
            if (selectedTransaction.BARCODEKIND == (int)BarcodeKinds.DeysSerial && selectedTransaction.LABEL_CARD != null)
            {
                printInfo = dbcontext.PRO_LABEL_INFO(GlobalVariables.Lgsetref, selectedTransaction.LABEL_CARD.BARCODE).FirstOrDefault();
                if (printInfo != null)
                    printInfo.PRO_LABEL_CARD_UNITA_INFO = dbcontext.PRO_LABEL_CARD_UNITA_INFO(GlobalVariables.Lgsetref, selectedTransaction.LABEL_CARD.BARCODE).ToList();
            }
            else if (selectedTransaction.BARCODEKIND == (int)BarcodeKinds.ErpSerial && selectedTransaction.SLREF.HasValue)
                printInfo = dbcontext.LG_LABEL_INFO(GlobalVariables.Lgsetref, selectedTransaction.SLREF, selectedTransaction.UOMREF).FirstOrDefault();

            if (printInfo == null)
            {
                TouchDialogManager.ShowWarning(labelPrintForm, Properties.MessageResources.the_label_barcode_information_could_not_be_read);
                return false;
            }

            printInfo.AMOUNT = selectedTransaction.AMOUNT;
            printInfo.LABELDESIGNREF = selectedDesign.LOGICALREF;
            printInfo.PROCESSDATE = selectedTransaction.PROCESSDATE;
            if (printInfo.VARIANTREF > 0)
                printInfo.PROPERTYLIST = dbcontext.LG_VARIANTCHAR_VIEW(GlobalVariables.Lgsetref, printInfo.ITEMREF, printInfo.VARIANTREF).ToList();

            return printReport(printInfo, selectedDesign);
        }

        /// <summary>
        /// Checks run in this order, and each failure shows its own warning. The out values are
        /// assigned before any check, so they hold the form's selection even when false is
        /// returned.
        /// </summary>
        private bool validatePrint(out PRO_ORDERLINE_VIEW selectedLine, out LABEL_DESIGN selectedDesign)
        {
            selectedLine = labelPrintForm.SelectedOrderLine;
            selectedDesign = labelPrintForm.SelectedLabelDesign;

            if (currOrderFiche == null)
            {
                TouchDialogManager.ShowWarning(labelPrintForm, Properties.MessageResources.production_order_must_be_opened_first);
                return false;
            }

            if (selectedLine == null)
            {
                TouchDialogManager.ShowWarning(labelPrintForm, Properties.MessageResources.the_item_to_be_printed_must_be_selected);
                return false;
            }

            if (selectedDesign == null)
            {
                TouchDialogManager.ShowWarning(labelPrintForm, Properties.MessageResources.label_design_must_be_selected);
                return false;
            }

            // A line with CANCONFIGURE 1 needs a VariantSales design, and every other line needs a
            // Sales design. This matches the filter in setDesignsForSelectedLine.
            var requiredDesignType = selectedLine.CANCONFIGURE == 1
                                         ? (int)LabelTypes.VariantSales
                                         : (int)LabelTypes.Sales;
            if (selectedDesign.TYPE != requiredDesignType)
            {
                TouchDialogManager.ShowWarning(labelPrintForm, Properties.MessageResources.a_suitable_label_design_for_the_selected_item_could_not_be_found);
                return false;
            }

            if (labelPrintForm.Weight <= 0)
            {
                TouchDialogManager.ShowWarning(labelPrintForm, Properties.MessageResources.the_production_amount_must_be_greater_than_zero);
                return false;
            }

            // The tare is checked after the gross weight. For example, weight 1 with 1.2 tare
            // included gives -0.2 and is refused, while weight 5 gives 3.8 and passes.
            var netAmount = getNetProductionAmount(selectedLine, labelPrintForm.Weight, out _);
            if (netAmount <= 0)
            {
                TouchDialogManager.ShowWarning(labelPrintForm, Properties.MessageResources.the_production_amount_after_tare_must_be_greater_than_zero);
                return false;
            }

            if (!validateActivePacket(selectedLine, netAmount))
                return false;

            return true;
        }

        /// <summary>
        /// Applies the packet rules to a label of the given net amount. It returns true at once
        /// when the item has no packet configuration or packet use is suppressed. AMOUNTSURPASS
        /// decides, for both the label-count and amount limits, whether going over is refused or
        /// only asks for confirmation.
        /// </summary>
        private bool validateActivePacket(PRO_ORDERLINE_VIEW selectedLine, double amount)
        {
            if (selectedItemBarcodeType == null || selectedPacketType == null || selectedItemBarcodeType.PACKETTYPE.GetValueOrDefault() <= 0)
                return true;

            if (packetSelectionSuppressed)
                return true;

            var activePacket = labelPrintForm.ActivePacketCard;
            if (activePacket == null)
            {
                TouchDialogManager.ShowWarning(labelPrintForm,
                                               Properties.MessageResources.a_packet_barcode_must_be_printed_before_printing_the_label);
                return false;
            }

            // The active card must have the item's packet type and belong to this order's first
            // STFICHE. A card left over from another order or item type is rejected.
            if (activePacket.PACKETTYPE != selectedItemBarcodeType.PACKETTYPE ||
                activePacket.STFICHEREF != currOrderFiche.STFICHE.First().LOGICALREF)
            {
                TouchDialogManager.ShowWarning(labelPrintForm,
                                               Properties.MessageResources
                                                     .the_active_packet_type_is_not_suitable_for_the_selected_item);
                return false;
            }

            // A non-mixed packet refuses a label when any line in it, top-level or not, is for a
            // different item.
            if (!activePacket.ISMIXED &&
                dbcontext.PKLINE.AsNoTracking()
                         .Any(p => p.PACKETREF == activePacket.LOGICALREF && p.ITEMREF != selectedLine.ITEMREF))
            {
                TouchDialogManager.ShowWarning(labelPrintForm,
                                               Properties.MessageResources
                                                     .the_active_packet_does_not_allow_different_items);
                return false;
            }

            var maxLabelCount = selectedItemBarcodeType.MAXLABELCOUNT ?? 0;
            if (maxLabelCount > 0)
            {
                var labelVariantRef = selectedLine.VARIANTREF;
                // Counts top-level lines for the same item and variant, plus one for the label
                // being printed. With a maximum of 10 and 10 existing lines, the count is 11,
                // which is over the limit.
                var existingLabelCount = dbcontext.PKLINE.AsNoTracking().Count(p => p.PACKETREF == activePacket.LOGICALREF &&
                                                                                   p.CHILDREF == null &&
                                                                                   p.ITEMREF == selectedLine.ITEMREF &&
                                                                                   (p.VARIANTREF ?? 0) == labelVariantRef)
                                             + 1;

                if (existingLabelCount > maxLabelCount)
                {
                    var maxLabelCountExceeded = selectedItemBarcodeType.AMOUNTSURPASS == true;
                    if (!maxLabelCountExceeded)
                    {
                        TouchDialogManager.ShowWarning(labelPrintForm,
                                                       string.Format(
                                                           Properties.MessageResources
                                                                     .the_packet_label_count_limit_cannot_be_exceeded_0_1,
                                                           existingLabelCount, maxLabelCount));
                        return false;
                    }

                    if (!TouchDialogManager.ShowQuestion(labelPrintForm,
                                                         string.Format(
                                                             Properties.MessageResources
                                                                   .the_packet_label_count_limit_will_be_exceeded_0_1_do_you_want_to_continue,
                                                             existingLabelCount, maxLabelCount),
                                                         Properties.TitleResources.warning))
                        return false;
                }
            }

            var baseAmount = selectedItemBarcodeType.AMOUNT ?? 0;
            if (baseAmount <= 0)
                return true;

            // The packet limit is in the configured packet unit, or in the barcode type's own
            // factors when no unit is configured. The new amount is in the order line's unit. Both
            // are converted to the main unit before comparing.
            var configuredUnit = getConfiguredPacketUnit(selectedLine);
            double? packetConvFact1 = configuredUnit != null ? configuredUnit.CONVFACT1 : selectedItemBarcodeType.CONVFACT1;
            double? packetConvFact2 = configuredUnit != null ? configuredUnit.CONVFACT2 : selectedItemBarcodeType.CONVFACT2;
            var maxPacketMainAmount = toMainAmount(baseAmount, packetConvFact1, packetConvFact2);
            var newAmountMainAmount = toMainAmount(amount, selectedLine.CONVFACT1, selectedLine.CONVFACT2);
            var variantRef = selectedLine.VARIANTREF;
            var packetSummary = dbcontext.PACKET_CARD_AMOUNTSUM.AsNoTracking()
                                         .FirstOrDefault(p => p.PACKETREF == activePacket.LOGICALREF &&
                                                             p.ITEMREF == selectedLine.ITEMREF &&
                                                             (p.VARIANTREF ?? 0) == variantRef);
            // Example: limit 2 with factors 1 and 12 gives 24 in the main unit. A stored total of
            // 20 plus a new 5 in a 1:1 unit gives 25, which is over. The message shows 25
            // converted back to the packet unit (about 2.08) against 2.
            var totalAfterPrint = (packetSummary != null
                                       ? toMainAmount(packetSummary.AMOUNT, packetSummary.CONVFACT1, packetSummary.CONVFACT2)
                                       : 0d) + newAmountMainAmount;

            if (totalAfterPrint <= maxPacketMainAmount)
                return true;

            var displayAmount = fromMainAmount(totalAfterPrint, packetConvFact1, packetConvFact2);
            if (selectedItemBarcodeType.AMOUNTSURPASS != true)
            {
                TouchDialogManager.ShowWarning(labelPrintForm,
                                               string.Format(Properties.MessageResources
                                                                    .the_packet_quantity_limit_cannot_be_exceeded_0_1,
                                                            displayAmount, baseAmount));
                return false;
            }

            return TouchDialogManager.ShowQuestion(labelPrintForm,
                                                   string.Format(Properties.MessageResources
                                                                        .the_packet_quantity_limit_will_be_exceeded_0_1_do_you_want_to_continue,
                                                               displayAmount, baseAmount),
                                                   Properties.TitleResources.warning);
        }

        /// <summary>
        /// Flips packet use for the selected line. With an active card, it suppresses packet use
        /// and clears the card. Without one, it lifts suppression and searches for a card. Nothing
        /// happens when there is no packet type or no selected line.
        /// </summary>
        private void togglePacketSelection()
        {
            if (selectedPacketType == null || labelPrintForm.SelectedOrderLine == null)
                return;

            if (labelPrintForm.ActivePacketCard != null)
            {
                packetSelectionSuppressed = true;
                labelPrintForm.ActivePacketCard = null;
            }
            else
            {
                packetSelectionSuppressed = false;
                setActivePacketForSelectedType();
            }
            updatePacketCapacityInfo();
        }

        /// <summary>
        /// A null factor, or one within double.Epsilon of zero, becomes 1, so the conversions below
        /// never divide by zero. For example, null gives 1 and 0.5 stays 0.5.
        /// </summary>
        private static double normalizeConversion(double? value) => value.HasValue && Math.Abs(value.Value) >= double.Epsilon ? value.Value : 1;

        /// <summary>
        /// Converts an amount to the main unit as amount × factor2 ÷ factor1. For example, 3 with
        /// factors 1 and 1000 gives 3000.
        /// </summary>
        private static double toMainAmount(double amount, double? convFact1, double? convFact2) => amount * normalizeConversion(convFact2) / normalizeConversion(convFact1);

        /// <summary>
        /// Inverse of toMainAmount. For example, 3000 with factors 1 and 1000 gives back 3.
        /// </summary>
        private static double fromMainAmount(double mainAmount, double? convFact1, double? convFact2) => mainAmount * normalizeConversion(convFact1) / normalizeConversion(convFact2);

        /// <summary>
        /// Returns the unit named by the barcode type's UOMREF, looked up in the barcode type's
        /// unit set for the line's item and variant. It is null when there is no line, no barcode
        /// type or no UOMREF, or when the unit is not found.
        /// </summary>
        private LG_UNITS_VIEW getConfiguredPacketUnit(PRO_ORDERLINE_VIEW selectedLine)
        {
            if (selectedLine == null || selectedItemBarcodeType == null || !selectedItemBarcodeType.UOMREF.HasValue)
                return null;

            return dbcontext.LG_UNITS_VIEW(GlobalVariables.Lgsetref, selectedLine.ITEMREF, selectedLine.VARIANTREF, selectedItemBarcodeType.USREF).FirstOrDefault(p => p.LOGICALREF == selectedItemBarcodeType.UOMREF.Value);
        }

        /// <summary>
        /// Converts the barcode type's tare from its own unit to the main unit, then into the order
        /// line's unit. For example, tare 500 with tare factors 1000 and 1 gives 0.5 in the main
        /// unit, and 0.5 on a 1:1 line. A missing or non-positive tare gives null.
        /// </summary>
        private double? getConvertedTare(PRO_ORDERLINE_VIEW selectedLine)
        {
            if (selectedLine == null || selectedItemBarcodeType == null || !selectedItemBarcodeType.TAREAMOUNT.HasValue || selectedItemBarcodeType.TAREAMOUNT.Value <= 0)
                return null;

            var tareInMainUnit = toMainAmount(selectedItemBarcodeType.TAREAMOUNT.Value, selectedItemBarcodeType.TARECONVFACT1,
                                              selectedItemBarcodeType.TARECONVFACT2);
            var tareInProductionUnit = fromMainAmount(tareInMainUnit, selectedLine.CONVFACT1, selectedLine.CONVFACT2);

            return tareInProductionUnit > 0 ? tareInProductionUnit : (double?)null;
        }

        /// <summary>
        /// The tare is subtracted only when AMOUNTENTEREDINCLUDESTARE is true. Otherwise the
        /// entered weight is already net. convertedTare is returned either way, so it can be
        /// printed on the label.
        /// </summary>
        private double getNetProductionAmount(PRO_ORDERLINE_VIEW selectedLine, double enteredAmount, out double? convertedTare)
        {
            convertedTare = getConvertedTare(selectedLine);
            if (!convertedTare.HasValue || selectedItemBarcodeType?.AMOUNTENTEREDINCLUDESTARE != true)
                return enteredAmount;

            return enteredAmount - convertedTare.Value;
        }

        /// <summary>
        /// Builds the report data for a new label from the order line, item info, unit dimensions
        /// and unit rows. MAINAMOUNT is read from the MAINUNIT row, which createLabelUnits always
        /// adds first, so First cannot fail. The production date equals the process date.
        /// </summary>
        private PRINT_LABEL_INFO createPrintInfo(PRO_ORDERLINE_VIEW line, string barcode, double amount, int labelDesignRef,
                                                 DateTime processDate, double? tare = null, double? originalWeight = null)
        {
            var item = dbcontext.LG_ITEM_INFO(GlobalVariables.Lgsetref, line.ITEMREF).FirstOrDefault();
            var unit = dbcontext.LG_UNITS_VIEW(GlobalVariables.Lgsetref, line.ITEMREF, line.VARIANTREF, line.USREF)
                                .FirstOrDefault(p => p.LOGICALREF == line.UOMREF);
            var labelUnits = createLabelUnits(line, amount);

            return new PRINT_LABEL_INFO
                       {
                           BARCODE = barcode,
                           ITEMCODE = line.ITEMCODE,
                           ITEMNAME = line.ITEMNAME,
                           ITEMNAME2 = line.ITEMNAME2,
                           ITEMNAME3 = line.ITEMNAME3,
                           ITEMREF = line.ITEMREF,
                           ITEMTRACKTYPE = item?.ITEMTRACKTYPE ?? 0,
                           USREF = line.USREF,
                           UOMREF = line.UOMREF,
                           UNITCODE = line.UNITCODE,
                           AMOUNT = amount,
                           MAINAMOUNT = labelUnits.First(p => p.MAINUNIT).AMOUNT,
                           CONVFACT1 = line.CONVFACT1,
                           CONVFACT2 = line.CONVFACT2,
                           WIDTH = unit?.WIDTH ?? 0,
                           LENGTH = unit?.LENGTH ?? 0,
                           HEIGHT = unit?.HEIGHT ?? 0,
                           AREA = unit?.AREA ?? 0,
                           VOLUME = unit?.VOLUME ?? 0,
                           WEIGHT = unit?.WEIGHT ?? 0,
                           TARE = tare,
                           VARIANTREF = line.VARIANTREF,
                           VARIANTCODE = line.VARIANTCODE,
                           VARIANTNAME = line.VARIANTNAME,
                           PROCESSDATE = processDate,
                           PRODUCTIONDATE = processDate,
                           ORDERFICHEREF = line.ORDERFICHEREF,
                           ORDERLINEREF = line.LOGICALREF,
                           ORDFICHEREF = line.LGORFICHEREF,
                           ORFLINEREF = line.LGORFLINEREF,
                           PPRODORDREF = line.LGPRODORDREF,
                           LABELDESIGNREF = labelDesignRef,
                           PRO_LABEL_CARD_UNITA_INFO = labelUnits,
                           PROPERTYLIST = line.VARIANTREF > 0
                                              ? dbcontext.LG_VARIANTCHAR_VIEW(GlobalVariables.Lgsetref, line.ITEMREF, line.VARIANTREF)
                                                         .ToList()
                                              : new System.Collections.Generic.List<LG_VARIANTCHAR_VIEW>(),
                           TARE_CARD = new System.Collections.Generic.List<TARE_CARD>(),
                       };
        }

        /// <summary>
        /// Builds the unit rows printed on the label and stored on the card. The first row is the
        /// main unit, with the amount converted, or the line's unit when no main unit exists. Next
        /// comes the line's own unit if it differs. Last come the barcode type's default packet
        /// units when USEDEFAULTUNIT is on for this item.
        /// </summary>
        private System.Collections.Generic.List<PRO_LABEL_CARD_UNITA_INFO> createLabelUnits(PRO_ORDERLINE_VIEW line, double amount)
        {
            var labelUnits = new System.Collections.Generic.List<PRO_LABEL_CARD_UNITA_INFO>();
            var mainUnit = dbcontext.LG_UNITS_VIEW(GlobalVariables.Lgsetref, line.ITEMREF, line.VARIANTREF, line.USREF)
                                    .FirstOrDefault(p => p.MAINUNIT == 1);
            var mainUnitAmount = toMainAmount(amount, line.CONVFACT1, line.CONVFACT2);

            if (mainUnit != null)
            {
                labelUnits.Add(new PRO_LABEL_CARD_UNITA_INFO
                                   {
                                       UNITCODE = mainUnit.CODE, AMOUNT = mainUnitAmount, UOMREF = mainUnit.LOGICALREF,
                                       MAINUNIT = true, CONVFACT1 = mainUnit.CONVFACT1 ?? 1, CONVFACT2 = mainUnit.CONVFACT2 ?? 1,
                                   });
            }
            else
                labelUnits.Add(new PRO_LABEL_CARD_UNITA_INFO
                                   {
                                       UNITCODE = line.UNITCODE, AMOUNT = amount, UOMREF = line.UOMREF, MAINUNIT = true,
                                       CONVFACT1 = line.CONVFACT1, CONVFACT2 = line.CONVFACT2,
                                   });

            if (labelUnits[0].UOMREF != line.UOMREF)
                labelUnits.Add(new PRO_LABEL_CARD_UNITA_INFO
                                   {
                                       UNITCODE = line.UNITCODE, AMOUNT = amount, UOMREF = line.UOMREF, MAINUNIT = false,
                                       CONVFACT1 = line.CONVFACT1, CONVFACT2 = line.CONVFACT2,
                                   });

            // Default packet units apply only when the barcode type belongs to this same item and
            // USEDEFAULTUNIT is true.
            if (selectedItemBarcodeType == null || selectedItemBarcodeType.ITEMREF != line.ITEMREF ||
                selectedItemBarcodeType.USEDEFAULTUNIT != true)
                return labelUnits;

            var packetUnits = dbcontext.ITEM_BARCODETYPE_DEFAULT_UNIT.Where(p => p.ITEMBARCODETYPEREF == selectedItemBarcodeType.LOGICALREF && p.AMOUNT.HasValue && p.AMOUNT.Value > 0).ToList();
            if (packetUnits.Count == 0)
                return labelUnits;

            var itemUnits = dbcontext.LG_UNITS_VIEW(GlobalVariables.Lgsetref, line.ITEMREF, line.VARIANTREF, line.USREF).ToList();
            var barcodesAreIntegers = getBoolOrderParameter(OrderParameter.EbobUseTheNewMethod);

            foreach (var configuredUnit in packetUnits)
            {
                // A configured unit is skipped when it is already listed, when its amount is not a
                // finite number, or when the unit is not in the item's unit set.
                if (labelUnits.Any(p => p.UOMREF == configuredUnit.UOMREF) ||
                    !configuredUnit.AMOUNT.HasValue || double.IsNaN(configuredUnit.AMOUNT.Value) || double.IsInfinity(configuredUnit.AMOUNT.Value))
                    continue;

                var unit = itemUnits.FirstOrDefault(p => p.LOGICALREF == configuredUnit.UOMREF);
                if (unit == null)
                    continue;

                // The factors keep the ratio of the configured amount to the main amount, whatever
                // CalcEbob returns. For example, configured 2 and main 12 give factors 1 and 6 if
                // it returns 2. A result near zero is replaced by 1 so the divisions stay finite.
                var amountInMainUnit = GlobalMethots.CalcEbob(configuredUnit.AMOUNT.Value, mainUnitAmount, barcodesAreIntegers);
                amountInMainUnit = Math.Abs(amountInMainUnit) < double.Epsilon ? 1 : amountInMainUnit;

                labelUnits.Add(new PRO_LABEL_CARD_UNITA_INFO
                                   {
                                       UNITCODE = unit.CODE, AMOUNT = configuredUnit.AMOUNT.Value, UOMREF = configuredUnit.UOMREF,
                                       MAINUNIT = false, CONVFACT1 = configuredUnit.AMOUNT.Value / amountInMainUnit,
                                       CONVFACT2 = mainUnitAmount / amountInMainUnit,
                                   });
            }

            return labelUnits;
        }

        /// <summary>
        /// Copies the print data into a new label card of TYPE 2, along with its unit rows and any
        /// external references. print attaches it through the stock line's navigation property
        /// rather than adding it to a set directly.
        /// </summary>
        private LABEL_CARD createLabelCard(PRINT_LABEL_INFO printInfo) => new LABEL_CARD
                                                                               {
                                                                                   BARCODE = printInfo.BARCODE, NAME = printInfo.NAME,
                                                                                   ITEMREF = printInfo.ITEMREF, VARIANTREF = printInfo.VARIANTREF,
                                                                                   AMOUNT = printInfo.AMOUNT, USREF = printInfo.USREF, UOMREF = printInfo.UOMREF,
                                                                                   CONVFACT1 = printInfo.CONVFACT1, CONVFACT2 = printInfo.CONVFACT2, WIDTH = printInfo.WIDTH,
                                                                                   LENGTH = printInfo.LENGTH, HEIGHT = printInfo.HEIGHT, AREA = printInfo.AREA,
                                                                                   VOLUME = printInfo.VOLUME, WEIGHT = printInfo.WEIGHT, TARE = printInfo.TARE,
                                                                                   PROCESSDATE = printInfo.PROCESSDATE, PRODUCTIONDATE = printInfo.PRODUCTIONDATE,
                                                                                   CLIENTLOTNO = printInfo.CLIENTLOTNO, LGSETREF = GlobalVariables.Lgsetref,
                                                                                   ORDERFICHEREF = printInfo.ORDERFICHEREF, ORDERLINEREF = printInfo.ORDERLINEREF,
                                                                                   TYPE = 2,
                                                                                   LABEL_CARD_UNITA = printInfo.PRO_LABEL_CARD_UNITA_INFO.Select(p => new LABEL_CARD_UNITA {AMOUNT = p.AMOUNT, UOMREF = p.UOMREF, CONVFACT1 = p.CONVFACT1, CONVFACT2 = p.CONVFACT2, MAINUNIT = p.MAINUNIT}).ToList(),
                                                                                   LABEL_CARD_LGREFERENCE = createLabelReferences(printInfo),
                                                                               };

        /// <summary>
        /// Adds one reference row when any of the three external refs is positive. Null refs
        /// compare as false. LGORFTRCODE is 1 only when an order line ref is present, and the
        /// result is an empty list otherwise.
        /// </summary>
        private System.Collections.Generic.ICollection<LABEL_CARD_LGREFERENCE> createLabelReferences(PRINT_LABEL_INFO printInfo)
        {
            var references = new System.Collections.Generic.List<LABEL_CARD_LGREFERENCE>();
            if (printInfo.ORDFICHEREF > 0 || printInfo.ORFLINEREF > 0 || printInfo.PPRODORDREF > 0)
                references.Add(new LABEL_CARD_LGREFERENCE
                                   {
                                       LGORFICHEREF = printInfo.ORDFICHEREF, LGORFLINEREF = printInfo.ORFLINEREF,
                                       LGPRODORDREF = printInfo.PPRODORDREF, ISCANCELLED = false, PROCESSDATE = DateTime.Now,
                                       USERREF = GlobalVariables.Userref, LGORFTRCODE = printInfo.ORFLINEREF > 0 ? (short)1 : (short?)null,
                                   });

            return references;
        }

        /// <summary>
        /// Rebuilds one packet/item/variant total from its packet lines. A null variant is treated
        /// as 0 when matching. When no lines remain, the summary row is removed. Packet dates are
        /// refreshed afterwards in both cases.
        /// </summary>
        private void updatePacketAmountSummary(EntityModelContainer context, int packetRef, int itemRef, int? variantRef)
        {
            var normalizedVariantRef = variantRef ?? 0;
            var lines = context.PKLINE.Where(p => p.PACKETREF == packetRef && p.ITEMREF == itemRef &&
                                                 (p.VARIANTREF ?? 0) == normalizedVariantRef).ToList();
            var summary = context.PACKET_CARD_AMOUNTSUM.FirstOrDefault(p => p.PACKETREF == packetRef && p.ITEMREF == itemRef &&
                                                                          (p.VARIANTREF ?? 0) == normalizedVariantRef);

            if (!lines.Any())
            {
                if (summary != null)
                    context.PACKET_CARD_AMOUNTSUM.Remove(summary);

                context.SaveChanges();
                updatePacketDates(context, packetRef);
                return;
            }

            // Each line's amount is converted to the main unit before summing, and the total is
            // rounded to 8 decimals. For example, 2 on a 1:1 line plus 3 with factors 1 and 1000
            // gives 3002.
            var totalAmount = Math.Round(lines.Sum(p => toMainAmount(p.AMOUNT ?? 0, p.CONVFACT1, p.CONVFACT2)), 8, MidpointRounding.AwayFromZero);
            var usref = lines.Select(p => p.USREF ?? 0).FirstOrDefault();
            var itemUnit = context.LG_UNITS_VIEW(GlobalVariables.Lgsetref, itemRef, normalizedVariantRef, usref).FirstOrDefault(p => p.MAINUNIT == 1);
            var firstLine = lines.First();
            var labelRefs = lines.Where(p => p.BARCODEREF.HasValue).Select(p => p.BARCODEREF.Value).Distinct().ToList();
            var labels = labelRefs.Any() ? context.LABEL_CARD.Where(p => labelRefs.Contains(p.LOGICALREF)).ToList() : new System.Collections.Generic.List<LABEL_CARD>();
            // The summary's production and expiration dates are the earliest found on the label
            // cards linked to its lines. They stay null when no card has one.
            var productionDate = labels.Where(p => p.PRODUCTIONDATE.HasValue).Select(p => p.PRODUCTIONDATE).OrderBy(p => p).FirstOrDefault();
            var expirationDate = labels.Where(p => p.EXPIRATIONDATE.HasValue).Select(p => p.EXPIRATIONDATE).OrderBy(p => p).FirstOrDefault();

            if (summary == null)
            {
                summary = new PACKET_CARD_AMOUNTSUM
                              {
                                  PACKETREF = packetRef, ITEMREF = itemRef, VARIANTREF = variantRef
                              };
                context.PACKET_CARD_AMOUNTSUM.Add(summary);
            }

            summary.AMOUNT = totalAmount;
            summary.USREF = usref;
            // The main unit of the item's unit set is preferred. The first line's unit and factors
            // are the fallback, with factors normalised so later conversions never divide by zero.
            summary.UOMREF = itemUnit?.LOGICALREF ?? firstLine.UOMREF ?? 0;
            summary.CONVFACT1 = itemUnit != null ? normalizeConversion(itemUnit.CONVFACT1) : normalizeConversion(firstLine.CONVFACT1);
            summary.CONVFACT2 = itemUnit != null ? normalizeConversion(itemUnit.CONVFACT2) : normalizeConversion(firstLine.CONVFACT2);
            summary.PRODUCTIONDATE = productionDate;
            summary.EXPIRATIONDATE = expirationDate;
            context.SaveChanges();
            updatePacketDates(context, packetRef);
        }

        /// <summary>
        /// Sets the packet's dates to the earliest production and expiration dates over all its
        /// item summaries. This must run after the summary change is saved, because it queries the
        /// summaries.
        /// </summary>
        private static void updatePacketDates(EntityModelContainer context, int packetRef)
        {
            var packet = context.PACKET_CARD.FirstOrDefault(p => p.LOGICALREF == packetRef);
            if (packet == null)
                return;

            var summaries = context.PACKET_CARD_AMOUNTSUM.Where(p => p.PACKETREF == packetRef).ToList();
            packet.PRODUCTIONDATE = summaries.Where(p => p.PRODUCTIONDATE.HasValue).Select(p => p.PRODUCTIONDATE).OrderBy(p => p).FirstOrDefault();
            packet.EXPIRATIONDATE = summaries.Where(p => p.EXPIRATIONDATE.HasValue).Select(p => p.EXPIRATIONDATE).OrderBy(p => p).FirstOrDefault();
            context.SaveChanges();
        }

        /// <summary>
        /// True only when the parameter row exists and its VALUE parses to exactly 1. A missing or
        /// malformed value gives false, unlike the Single and Parse reads in openProductionOrder.
        /// </summary>
        private bool getBoolOrderParameter(OrderParameter parameter)
        {
            var orderParameter = dbcontext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == (int)parameter);
            return orderParameter != null && int.TryParse(orderParameter.VALUE, out var value) && value == 1;
        }

        /// <summary>
        /// Prints a label from the layout bytes stored in the design. VariantSales designs receive
        /// a DataSet from VariantPrintItemConverter, and other designs receive a one-item array. It
        /// returns false on error or cancel, and print then saves nothing.
        /// </summary>
        private bool printReport(PRINT_LABEL_INFO printInfo, LABEL_DESIGN design)
        {
            try
            {
                using (var report = new XtraReport {Name = "Etiket"})
                using (var memory = new MemoryStream(design.CONTEXT))
                {
                    report.LoadLayout(memory);
                    report.DataSource = design.TYPE == (int)LabelTypes.VariantSales
                                             ? (object)VariantPrintItemConverter.ToDataSet(new[] {printInfo})
                                             : new[] {printInfo};
                    report.DesignerOptions.ShowPrintingWarnings = false;

                    // With the print dialog enabled, only an OK result counts as printed.
                    if (labelParameters?.SHOWPRINTDIALOG == true)
                        return report.PrintDialog() == DialogResult.OK;

                    // Without the dialog, the label goes straight to the system default printer
                    // with no status window. The EndPrint handler records whether the print job
                    // reported cancellation.
                    var printCanceled = false;
                    EventHandler printEventHandler = (sender, args) =>
                                                         {
                                                             if (args is System.Drawing.Printing.PrintEventArgs printArgs && printArgs.Cancel)
                                                                 printCanceled = true;
                                                         };

                    report.PrintingSystem.EndPrint += printEventHandler;
                    report.PrinterName = new System.Drawing.Printing.PrinterSettings().PrinterName;
                    report.PrintingSystem.ShowPrintStatusDialog = false;
                    report.CreateDocument();
                    report.Print();
                    report.PrintingSystem.EndPrint -= printEventHandler;
                    return !printCanceled;
                }
            }
            catch (Exception ex)
            {
                TouchDialogManager.ShowError(labelPrintForm,
                                             string.Format(Properties.MessageResources.an_error_occurred_while_printing_the_label_0_1, Environment.NewLine, ex.Message));
                return false;
            }
        }

        /// <summary>
        /// Same print flow as printReport, for packet labels. The packet info is always bound as a
        /// one-item array.
        /// </summary>
        private bool printPacketReport(PRINT_PACKET_INFO printInfo, LABEL_DESIGN design)
        {
            try
            {
                using (var report = new XtraReport {Name = "Etiket"})
                using (var memory = new MemoryStream(design.CONTEXT))
                {
                    report.LoadLayout(memory);
                    report.DataSource = new[] {printInfo};
                    report.DesignerOptions.ShowPrintingWarnings = false;

                    if (labelParameters?.SHOWPRINTDIALOG == true)
                        return report.PrintDialog() == DialogResult.OK;

                    var printCanceled = false;
                    EventHandler printEventHandler = (sender, args) =>
                                                         {
                                                             if (args is System.Drawing.Printing.PrintEventArgs printArgs && printArgs.Cancel)
                                                                 printCanceled = true;
                                                         };

                    report.PrintingSystem.EndPrint += printEventHandler;
                    report.PrinterName = new System.Drawing.Printing.PrinterSettings().PrinterName;
                    report.PrintingSystem.ShowPrintStatusDialog = false;
                    report.CreateDocument();
                    report.Print();
                    report.PrintingSystem.EndPrint -= printEventHandler;
                    return !printCanceled;
                }
            }
            catch (Exception ex)
            {
                TouchDialogManager.ShowError(labelPrintForm,
                                             string.Format(Properties.MessageResources.an_error_occurred_while_printing_the_label_0_1, Environment.NewLine, ex.Message));
                return false;
            }
        }

        /// <summary>
        /// Deletes the selected order line after confirmation. It is refused when any stock line
        /// references it. The delete itself also checks that the line belongs to the open order.
        /// </summary>
        private void deleteOrderLine()
        {
            var selectedLine = labelPrintForm.SelectedOrderLine;
            if (currOrderFiche == null || selectedLine == null)
                return;

            if (dbcontext.STLINE.Any(p => p.ORDERLINEREF == selectedLine.LOGICALREF))
            {
                TouchDialogManager.ShowWarning(labelPrintForm, Properties.MessageResources.the_deletion_cannot_occur_because_the_row_has_seen_movement);
                return;
            }

            if (!TouchDialogManager.ShowQuestion(labelPrintForm,
                                                 string.Format(Properties.MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine),
                                                 Properties.TitleResources.delete))
                return;

            var orderLine = dbcontext.ORDERLINE.FirstOrDefault(p =>
                p.LOGICALREF == selectedLine.LOGICALREF &&
                p.ORDERFICHEREF == currOrderFiche.LOGICALREF);

            if (orderLine == null)
                return;

            dbcontext.ORDERLINE.Remove(orderLine);
            dbcontext.SaveChanges();
            getOrderLineData();
        }

        /// <summary>
        /// Deletes one produced label in a fresh context. The stock line, its label card and its
        /// packet lines are removed and the affected packet totals rebuilt, all in one transaction.
        /// Labels whose order has status LogoyaAktarildi are refused.
        /// </summary>
        private void deleteLine()
        {
            var selectedTransaction = labelPrintForm.SelectedTransaction;
            if (selectedTransaction == null) return;

            using (var context = new EntityModelContainer())
            {
                var transaction = context.STLINE.Include("LABEL_CARD").Include("STFICHE.ORDERFICHE").FirstOrDefault(p => p.LOGICALREF == selectedTransaction.LOGICALREF);
                if (transaction == null)
                    return;

                if (transaction.STFICHE != null && transaction.STFICHE.ORDERFICHE != null && transaction.STFICHE.ORDERFICHE.STATUS == (short)Statuses.LogoyaAktarildi)
                {
                    TouchDialogManager.ShowWarning(labelPrintForm, Properties.MessageResources.produced_labels_transferred_to_logo_cannot_be_deleted);
                    return;
                }

                // The confirmation text reuses the barcode and unit code already shown in the
                // grid. The card's barcode is the fallback, or an empty string.
                if (!labelPrintForm.TransactionBarcodes.TryGetValue(transaction.LOGICALREF, out var barcode))
                    barcode = transaction.LABEL_CARD != null ? transaction.LABEL_CARD.BARCODE : string.Empty;

                if (!labelPrintForm.TransactionUnitCodes.TryGetValue(transaction.LOGICALREF, out var unitCode))
                    unitCode = string.Empty;

                if (!TouchDialogManager.ShowQuestion(labelPrintForm, string.Format(Properties.MessageResources.the_produced_barcode_0_dated_1_with_amount_2_3_will_be_deleted_do_you_want_to_continue, barcode, transaction.PROCESSDATE, transaction.AMOUNT, unitCode),
                                                     Properties.TitleResources.delete))
                    return;

                var labelCard = transaction.LABEL_CARD;
                var labelCardRef = transaction.BARCODEREF;
                var stockLineRef = transaction.SLREF;
                using (var dbTransaction = context.Database.BeginTransaction())
                {
                    // Packet lines are found by label card ref or by SLREF. When the stock line
                    // has neither, nothing is looked up.
                    var packetLines = labelCardRef == null && stockLineRef == null ? new System.Collections.Generic.List<PKLINE>() : context.PKLINE.Where(p => (labelCardRef != null && p.BARCODEREF == labelCardRef) || (stockLineRef != null && p.SLREF == stockLineRef)).ToList();
                    // The distinct packet/item/variant keys are captured before removal, so each
                    // affected total is rebuilt once after the delete. If a packet loses its last
                    // line for an item, its summary is removed.
                    var affectedPacketSummaries = packetLines.Select(p => new { p.PACKETREF, p.ITEMREF, p.VARIANTREF })
                                                              .GroupBy(p => new { p.PACKETREF, p.ITEMREF, p.VARIANTREF })
                                                              .Select(p => p.Key)
                                                              .ToList();

                    context.PKLINE.RemoveRange(packetLines);
                    context.Entry(transaction).State = EntityState.Deleted;
                    if (labelCard != null)
                        context.Entry(labelCard).State = EntityState.Deleted;

                    context.SaveChanges();

                    foreach (var affectedPacketSummary in affectedPacketSummaries)
                        updatePacketAmountSummary(context, affectedPacketSummary.PACKETREF, affectedPacketSummary.ITEMREF, affectedPacketSummary.VARIANTREF);

                    dbTransaction.Commit();
                }
            }

            getOrderLineData();
        }

        /// <summary>
        /// Refreshes everything that depends on the selected line. setPacketConfiguration must run
        /// before the tare, active packet and capacity steps, which read the fields it sets. The
        /// capacity text needs the active packet chosen just before it.
        /// </summary>
        private void selectedOrderLineChanged()
        {
            var selectedLine = labelPrintForm.SelectedOrderLine;
            int? selectedOrderLineRef = selectedLine?.LOGICALREF;
            // Suppression is reset only when a different, non-null line is selected. Re-selecting
            // the same line after a reload keeps the user's toggle.
            if (selectedOrderLineRef.HasValue && packetSelectionOrderLineRef != selectedOrderLineRef)
            {
                packetSelectionOrderLineRef = selectedOrderLineRef;
                packetSelectionSuppressed = false;
            }

            setDesignsForSelectedLine();
            setPacketConfiguration(selectedLine);
            updateTareInfo();
            setActivePacketForSelectedType();
            updatePacketCapacityInfo();
            getTransactionData();
        }

        /// <summary>
        /// Both fields are cleared first, so a line without a barcode-type row or with an inactive
        /// packet type leaves no stale packet settings.
        /// </summary>
        private void setPacketConfiguration(PRO_ORDERLINE_VIEW selectedLine)
        {
            selectedItemBarcodeType = null;
            selectedPacketType = null;

            if (selectedLine != null)
            {
                selectedItemBarcodeType = dbcontext.ITEM_BARCODETYPE.FirstOrDefault(p => p.ITEMREF == selectedLine.ITEMREF &&
                                                                                         p.BARCODETYPE == (short)BarcodeTypes.Serial);
                if (selectedItemBarcodeType != null)
                    selectedPacketType = dbcontext.PACKET_TYPE.FirstOrDefault(p => p.LOGICALREF == selectedItemBarcodeType.PACKETTYPE && p.ISACTIVE);
            }

            labelPrintForm.PacketTypeName = selectedPacketType == null ? string.Empty : selectedPacketType.NAME;
            labelPrintForm.PacketPrintAvailable = selectedPacketType != null && packetDesignList.Any();
            labelPrintForm.PacketSelectionAvailable = selectedPacketType != null;
        }

        /// <summary>
        /// Shows gross, tare and net amounts in the line's unit. For example, weight 10 and tare
        /// 0.5 give gross 10.00 and net 9.50 when the tare is included, and net 10.00 and gross
        /// 10.50 when it is not.
        /// </summary>
        private void updateTareInfo()
        {
            var selectedLine = labelPrintForm.SelectedOrderLine;
            var tare = getConvertedTare(selectedLine);
            if (selectedLine == null || !tare.HasValue)
            {
                labelPrintForm.TareInfo = string.Empty;
                return;
            }

            var enteredAmount = labelPrintForm.Weight;
            var amountEnteredIncludesTare = selectedItemBarcodeType?.AMOUNTENTEREDINCLUDESTARE == true;
            var netAmount = amountEnteredIncludesTare ? enteredAmount - tare.Value : enteredAmount;
            var grossAmount = amountEnteredIncludesTare ? enteredAmount : enteredAmount + tare.Value;

            labelPrintForm.TareInfo = amountEnteredIncludesTare
                                           ? $"{Properties.FormResources.gross_amount}: {grossAmount:N2} | {Properties.FormResources.tare}: {tare.Value:N2} ({Properties.FormResources.included}) | {Properties.FormResources.net_amount}: {netAmount:N2} {selectedLine.UNITCODE}"
                                           : $"{Properties.FormResources.net_amount}: {netAmount:N2} | {Properties.FormResources.tare}: {tare.Value:N2} ({Properties.FormResources.not_included}) | {Properties.FormResources.gross_amount}: {grossAmount:N2} {selectedLine.UNITCODE}";
        }

        /// <summary>
        /// Chooses which packet card new labels go into. The card is cleared when there is no
        /// order, packet type or line, when packet use is suppressed, or when the order has no
        /// stock fiche.
        /// </summary>
        private void setActivePacketForSelectedType()
        {
            var selectedLine = labelPrintForm.SelectedOrderLine;
            if (currOrderFiche == null || selectedPacketType == null || selectedLine == null)
            {
                labelPrintForm.ActivePacketCard = null;
                return;
            }

            if (packetSelectionSuppressed)
            {
                labelPrintForm.ActivePacketCard = null;
                return;
            }

            var currentStfiche = currOrderFiche.STFICHE.FirstOrDefault();
            if (currentStfiche == null)
            {
                labelPrintForm.ActivePacketCard = null;
                return;
            }

            var packetTypeRef = selectedPacketType.LOGICALREF;
            var activePacket = labelPrintForm.ActivePacketCard;
            // The current card is kept when it belongs to this fiche and packet type. For a
            // non-mixed type, it must also already hold this item; otherwise a new search runs.
            var isProductionOrderActivePacket = activePacket?.STFICHEREF == currentStfiche.LOGICALREF &&
                                                activePacket.PACKETTYPE == packetTypeRef;
            if (selectedPacketType.ISMIXED)
            {
                if (isProductionOrderActivePacket)
                    return;
            }
            else if (isProductionOrderActivePacket &&
                     dbcontext.PACKET_CARD_AMOUNTSUM.AsNoTracking().Any(p => p.PACKETREF == activePacket.LOGICALREF &&
                                                                            p.ITEMREF == selectedLine.ITEMREF))
                return;

            var packetCards = dbcontext.PACKET_CARD.AsNoTracking().Where(p => p.STFICHEREF == currentStfiche.LOGICALREF &&
                                                                              p.PACKETTYPE == packetTypeRef);
            // For a non-mixed type, the newest card of this fiche and type that already holds the
            // item wins, whatever the variant. Otherwise it takes the newest card with no packet
            // lines at all, or null if none exists.
            if (!selectedPacketType.ISMIXED)
            {
                var itemRef = selectedLine.ITEMREF;
                var itemPacketRefs = dbcontext.PACKET_CARD_AMOUNTSUM.AsNoTracking().Where(p => p.ITEMREF == itemRef).Select(p => p.PACKETREF);
                var itemPacketCard = packetCards.Where(p => itemPacketRefs.Contains(p.LOGICALREF))
                                                .OrderByDescending(p => p.PROCESSDATE).ThenByDescending(p => p.LOGICALREF).FirstOrDefault();

                if (itemPacketCard != null)
                {
                    labelPrintForm.ActivePacketCard = itemPacketCard;
                    return;
                }

                var packetRefsWithLines = dbcontext.PKLINE.AsNoTracking().Select(p => p.PACKETREF);
                labelPrintForm.ActivePacketCard = packetCards.Where(p => !packetRefsWithLines.Contains(p.LOGICALREF))
                                                             .OrderByDescending(p => p.PROCESSDATE)
                                                             .ThenByDescending(p => p.LOGICALREF).FirstOrDefault();
                return;
            }

            // For a mixed type, the newest card of this fiche and type is used, whatever it
            // contains.
            labelPrintForm.ActivePacketCard = packetCards.OrderByDescending(p => p.PROCESSDATE)
                                                         .ThenByDescending(p => p.LOGICALREF).FirstOrDefault();
        }

        /// <summary>
        /// Writes the label-count and amount texts for the active packet. Both are cleared when
        /// there is no line, card or barcode type. A maximum or amount of 0 or less is shown as ∞.
        /// </summary>
        private void updatePacketCapacityInfo()
        {
            var selectedLine = labelPrintForm.SelectedOrderLine;
            var activePacket = labelPrintForm.ActivePacketCard;
            if (selectedLine == null || activePacket == null || selectedItemBarcodeType == null)
            {
                labelPrintForm.PacketCapacityInfo = string.Empty;
                labelPrintForm.PacketLabelCountInfo = string.Empty;
                return;
            }

            var variantRef = selectedLine.VARIANTREF;
            var existingLabelCount = dbcontext.PKLINE.AsNoTracking().Count(p => p.PACKETREF == activePacket.LOGICALREF &&
                                                                               p.CHILDREF == null &&
                                                                               p.ITEMREF == selectedLine.ITEMREF &&
                                                                               (p.VARIANTREF ?? 0) == variantRef);
            var maxLabelCount = selectedItemBarcodeType.MAXLABELCOUNT ?? 0;
            labelPrintForm.PacketLabelCountInfo = maxLabelCount > 0
                                                       ? $"{existingLabelCount:n0} / {maxLabelCount:n0} {Properties.FormResources.label}"
                                                       : $"{existingLabelCount:n0} / ∞ {Properties.FormResources.label}";
            var summary = dbcontext.PACKET_CARD_AMOUNTSUM.AsNoTracking()
                                    .FirstOrDefault(p => p.PACKETREF == activePacket.LOGICALREF && p.ITEMREF == selectedLine.ITEMREF &&
                                                         (p.VARIANTREF ?? 0) == variantRef);
            // The stored total is converted to the main unit first. When a packet amount limit is
            // set, that total is converted into the packet unit, as validateActivePacket does.
            // Otherwise it is shown in the main unit's code.
            var currentMainAmount = summary != null ? toMainAmount(summary.AMOUNT, summary.CONVFACT1, summary.CONVFACT2) : 0d;
            var barcodeAmount = selectedItemBarcodeType.AMOUNT ?? 0;

            if (barcodeAmount > 0)
            {
                var configuredUnit = getConfiguredPacketUnit(selectedLine);
                double? packetConvFact1 = configuredUnit != null ? configuredUnit.CONVFACT1 : selectedItemBarcodeType.CONVFACT1;
                double? packetConvFact2 = configuredUnit != null ? configuredUnit.CONVFACT2 : selectedItemBarcodeType.CONVFACT2;
                var currentAmount = fromMainAmount(currentMainAmount, packetConvFact1, packetConvFact2);
                var unitCode = configuredUnit != null ? configuredUnit.CODE : selectedLine.UNITCODE;
                labelPrintForm.PacketCapacityInfo = $"{currentAmount:n2} / {barcodeAmount:n2} {unitCode}";
                return;
            }

            var mainUnit = dbcontext.LG_UNITS_VIEW(GlobalVariables.Lgsetref, selectedLine.ITEMREF, selectedLine.VARIANTREF, selectedLine.USREF).FirstOrDefault(p => p.MAINUNIT == 1);
            var unitLabel = mainUnit != null ? mainUnit.CODE : selectedLine.UNITCODE;
            labelPrintForm.PacketCapacityInfo = $"{currentMainAmount:n2} / ∞ {unitLabel}";
        }

        /// <summary>
        /// Narrows the design list to the type the line needs, and, when enabled, to designs
        /// assigned to its item. The default design is chosen, then the first, and the selection is
        /// null when none match. With no line, the previous list stays.
        /// </summary>
        private void setDesignsForSelectedLine()
        {
            var selectedLine = labelPrintForm.SelectedOrderLine;
            if (selectedLine == null) return;

            var selectedDesignType = selectedLine.CANCONFIGURE == 1
                                         ? (int)LabelTypes.VariantSales
                                         : (int)LabelTypes.Sales;
            var designs = designList.Where(p => p.TYPE == selectedDesignType);
            if (labelParameters?.LISTLABELDESIGNSACCORDINGTOITEM == true)
                designs = designs.Where(p => p.LABEL_DESIGN_ITEM.Any(i => i.ITEMREF == selectedLine.ITEMREF));

            var lineDesigns = designs.ToList();
            labelPrintForm.LabelDesignDataSource = lineDesigns;
            labelPrintForm.SelectedLabelDesign = lineDesigns.FirstOrDefault(p => p.ISDEFAULT) ?? lineDesigns.FirstOrDefault();
        }

        private void labelDesignChanged(LABEL_DESIGN design) { }

        /// <summary>
        /// Saves the layout and splitter position, then disposes the shared context. No handler
        /// that queries dbcontext can work after this.
        /// </summary>
        private void formClosed()
        {
            ApplicationForm.SaveUserLayout(labelPrintForm, true);
            labelPrintForm.SaveSplitterPosition();
            dbcontext.Dispose();
        }

        #endregion
    }
}
