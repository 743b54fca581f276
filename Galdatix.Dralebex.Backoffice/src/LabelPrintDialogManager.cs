/*
 * Shows a modal label-print dialog for one item and turns the accepted dialog into a list of
 * PRINT_LABEL_INFO records, one for each requested label that gets a barcode. The constructor used
 * decides the source: no view, an order-line view, a production-order view or a QPRODORD view.
 * ShowDialog then reads label and order parameters, proposes a starting barcode or client lot
 * number, fills the dialog from the item and the chosen view, and wires dialog events to the
 * private handlers, which change the dialog's DataSource while it is open. After OK it works out
 * conversion factors, creates or increments a barcode for each label and applies the uniqueness
 * rules. One EntityModelContainer per instance serves every query and the one save, and the
 * ClosedView handler disposes it.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Galdatix.Dralebex.Backoffice;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// One instance serves one item, fixed by itemref at construction. The source view set by the
    /// constructor picks which prefill branch ShowDialog takes and sets the dialog's IsOrder and
    /// IsProduce flags.
    /// </summary>
    public class LabelPrintDialogManager
    {
        /// <summary>
        /// Given to the dialog and also read directly by unitChanged. Both choose the first
        /// ISDEFAULT design, or else the first design, so the list must hold at least one entry
        /// whenever a design is picked.
        /// </summary>
        private readonly List<LABEL_DESIGN> LabelDesignDataSource;
        /// <summary>
        /// Set only by the order-line constructor. When it is not null, ShowDialog copies its order
        /// references and display fields and marks the dialog as an order.
        /// </summary>
        private readonly LABEL_ORFLINE_VIEW currOrflineView;
        /// <summary>
        /// Created in every constructor and used for all reads and for the SaveChanges in
        /// acceptUnitWeight. formClosed disposes it.
        /// </summary>
        private readonly EntityModelContainer dbcontext;
        private readonly int itemref;
        private readonly int? produceBranch;
        private readonly int? produceSourceindex;
        /// <summary>
        /// Built in ShowDialog from the item row and handed to the dialog as its DataSource.
        /// acceptUnitWeight reads its USREF to find the weight-unit row.
        /// </summary>
        private PRINT_LABEL_INFO currEntity;
        private LabelPrintDialog dialogView;
        /// <summary>
        /// Read only in unitChanged, together with currLabelType, to decide whether a non-main
        /// unit's conversion factors stay editable for Buying and Sales labels.
        /// </summary>
        private LABEL_PARAMETERS currParameter;
        private LabelTypes currLabelType;
        private LABEL_PRODORD_VIEW currProdordItem;
        private LABEL_QPRODORD_VIEW currQProdordItem;
        /// <summary>
        /// These flags are set in ShowDialog from the label parameter row and are false when that
        /// row is missing.
        /// </summary>
        private bool useWeightReader;
        private bool useWeightLabelFeature;
        private bool erpBarcodeIncreaseAutomatically;
        private bool erpBarcodeBeUnique;
        private bool erpBarcodeBeUniqueForItem;
        private int? currOrficheRef;
        private int? currOrfLineRef;
        private int? currClientRef;
        private int? currShipInfoRef;
        /// <summary>
        /// Forced to true by the plain item constructor and passed in by the others. It is shown to
        /// the dialog as IsLabel.
        /// </summary>
        private bool currParameterUse;
        /// <summary>
        /// Stays null unless the item is handled on the ERP-barcode path and a last barcode is
        /// found. It then becomes the initial BARCODE of currEntity.
        /// </summary>
        private string erpBarcode;
        /// <summary>
        /// Taken from the item's newest LABEL_CARD unless blankClientLotNo is set. Otherwise it
        /// stays null.
        /// </summary>
        private string clientLotNo;
        /// <summary>
        /// Both flags come from ORDER_PARAMETER rows in ShowDialog and are true only when the
        /// stored VALUE parses to 1.
        /// </summary>
        private bool transferDeysBarcodesToLogo;
        private bool transferDeysSerialBarcodesToLogoAsLot;
        private bool blankClientLotNo;

        /// <summary>
        /// Plain item constructor with no source view, so ShowDialog falls through to the branch
        /// that applies the main unit. A zero or negative itemref throws
        /// ArgumentOutOfRangeException. No other argument is checked.
        /// </summary>
        public LabelPrintDialogManager(int pItemref, int? pProduceBranch, int? pProduceSourceindex,
            List<LABEL_DESIGN> pLabelDesign, LabelTypes pType, LABEL_PARAMETERS pParameter)
        {
            if (pItemref <= 0) throw new ArgumentOutOfRangeException();
            itemref = pItemref;
            produceBranch = pProduceBranch;
            produceSourceindex = pProduceSourceindex;
            dbcontext = new EntityModelContainer();
            LabelDesignDataSource = pLabelDesign;
            currParameter = pParameter;
            currLabelType = pType;
            currParameterUse = true;
        }

        /// <summary>
        /// Order-line constructor. It also keeps the client reference, which goes into CLIENTREF of
        /// the label entity.
        /// </summary>
        public LabelPrintDialogManager(int pItemref, int? pProduceBranch, int? pProduceSourceindex,
            LABEL_ORFLINE_VIEW pOrflineView, List<LABEL_DESIGN> pLabelDesign, int? pClientRef, LabelTypes pType,
            LABEL_PARAMETERS pParameter, bool pParameterUse)
        {
            if (pItemref <= 0) throw new ArgumentOutOfRangeException();
            itemref = pItemref;
            produceBranch = pProduceBranch;
            produceSourceindex = pProduceSourceindex;
            currOrflineView = pOrflineView;
            dbcontext = new EntityModelContainer();
            LabelDesignDataSource = pLabelDesign;
            currParameter = pParameter;
            currLabelType = pType;
            currParameterUse = pParameterUse;
            currClientRef = pClientRef;
        }

        /// <summary>
        /// Production-order constructor. Branch and source index are non-nullable here and are
        /// stored in nullable fields. The client and ship-info references flow into currEntity.
        /// </summary>
        public LabelPrintDialogManager(int pItemref, int pProduceBranch, int pProduceSourceindex,
            LABEL_PRODORD_VIEW pPrododrView, List<LABEL_DESIGN> pLabelDesign, LabelTypes pType,
            LABEL_PARAMETERS pParameter, int? pOrficheRef, int? pOrfLineRef, int? pClientRef, int? pShipInfoRef,
            bool pParameterUse)
        {
            if (pItemref <= 0) throw new ArgumentOutOfRangeException();
            itemref = pItemref;
            produceBranch = pProduceBranch;
            produceSourceindex = pProduceSourceindex;
            currProdordItem = pPrododrView;
            dbcontext = new EntityModelContainer();
            LabelDesignDataSource = pLabelDesign;
            currParameter = pParameter;
            currLabelType = pType;
            currOrficheRef = pOrficheRef;
            currOrfLineRef = pOrfLineRef;
            currClientRef = pClientRef;
            currShipInfoRef = pShipInfoRef;
            currParameterUse = pParameterUse;
        }

        /// <summary>
        /// QPRODORD constructor. Unlike the production-order one it stores no order, client or
        /// ship-info references.
        /// </summary>
        public LabelPrintDialogManager(int pItemref, int pProduceBranch, int pProduceSourceindex,
            LABEL_QPRODORD_VIEW pQPrododrView, List<LABEL_DESIGN> pLabelDesign, LabelTypes pType,
            LABEL_PARAMETERS pParameter, bool pParameterUse)
        {
            if (pItemref <= 0) throw new ArgumentOutOfRangeException();
            itemref = pItemref;
            produceBranch = pProduceBranch;
            produceSourceindex = pProduceSourceindex;
            currQProdordItem = pQPrododrView;
            dbcontext = new EntityModelContainer();
            LabelDesignDataSource = pLabelDesign;
            currParameter = pParameter;
            currLabelType = pType;
            currParameterUse = pParameterUse;
        }

        /// <summary>
        /// Returns null when the item row is not found, and an empty list when the dialog ends
        /// without OK. Otherwise it returns one record per label that received a barcode and passed
        /// the uniqueness checks, so the count can be lower than the label count entered. The steps
        /// run in order: parameters, initial barcode or lot, entity, dialog setup, prefill,
        /// display, then label building.
        /// </summary>
        public IList<PRINT_LABEL_INFO> ShowDialog()
        {
            var printLabelInfos = new List<PRINT_LABEL_INFO>();

            // Only the first row of the item-info call is used. Everything after depends on it, so
            // a missing item ends the method before any dialog is created.
            var itemView =
                dbcontext.LG_ITEM_INFO(GlobalVariables.Lgsetref, itemref)
                    .FirstOrDefault();
            if (itemView == null)
            {
                return null;
            }

            // The label parameter row with LOGICALREF 1. When it is missing, every label flag
            // derived from it is false, except CalculateTareCheckEdit, which then defaults to
            // true.
            var labelPar = dbcontext.LABEL_PARAMETERS.FirstOrDefault(p => p.LOGICALREF == 1);

            erpBarcodeIncreaseAutomatically = (labelPar != null && labelPar.ERPBARCODEINCREASEAUTOMATICALLY == true);
            // Single throws when the parameter row is missing or duplicated, and int.Parse throws
            // when VALUE is not an integer. Only a value of 1 turns the flag on.
            transferDeysBarcodesToLogo = int.Parse(dbcontext.ORDER_PARAMETER
                .Single(p => p.PARAMETERREF == 274).VALUE) == 1;

            transferDeysSerialBarcodesToLogoAsLot =
                int.Parse(
                    dbcontext.ORDER_PARAMETER.Single(
                        p => p.PARAMETERREF == 320).VALUE) ==
                1;

            // Not stored in a field. It is passed to every GlobalMethots.CalcEbob call after OK.
            var ebobParameter = int.Parse(dbcontext.ORDER_PARAMETER
                .Single(p => p.PARAMETERREF == 312).VALUE) == 1;

            erpBarcodeBeUnique = (labelPar != null && labelPar.ERPBARCODEBEUNIQUE == true);
            erpBarcodeBeUniqueForItem = (labelPar != null && labelPar.ERPBARCODEBEUNIQUEFORITEM == true);

            blankClientLotNo = labelPar != null && labelPar.BLANKCLIENTLOTNO == true;

            // This test, track type 0 or track type 1 with transferDeysBarcodesToLogo set, recurs
            // in UseMultiUnit, DialogDesign and the label loop. It separates labels whose barcode
            // comes from PRO_LABEL_CREATE from labels carrying an ERP barcode, so all copies must
            // change together.
            if (itemView.ITEMTRACKTYPE == 0 || (transferDeysBarcodesToLogo && itemView.ITEMTRACKTYPE == 1))
            {
                // The newest LABEL_CARD for the item, by descending LOGICALREF, supplies only the
                // default client lot number.
                var lastLabelCard =
                    dbcontext.LABEL_CARD.Where(p => p.ITEMREF == itemref).OrderByDescending(p => p.LOGICALREF).FirstOrDefault();

                if (lastLabelCard != null)
                {
                    if (!blankClientLotNo)
                        clientLotNo = lastLabelCard.CLIENTLOTNO;
                }
            }
            else
            {
                // On the ERP path the last barcode for the item's track type is fetched. With
                // automatic increase on, the next number is proposed, for example "B0041" becomes
                // "B0042". When the barcode has no trailing digits, createNewErpBarcode returns
                // null and the last barcode is kept.
                var lastBarcode =
                    dbcontext.LG_ITEM_LAST_BARCODE(GlobalVariables.Lgsetref, itemref, null, itemView.ITEMTRACKTYPE)
                        .FirstOrDefault();

                if (lastBarcode != null)
                {
                    if (erpBarcodeIncreaseAutomatically)
                    {
                        var newMaxBarcode = createNewErpBarcode(lastBarcode);
                        erpBarcode = newMaxBarcode ?? lastBarcode;
                    }
                    else
                    {
                        erpBarcode = lastBarcode;
                    }
                }
            }

            // EXPIRATIONDATE is today plus SHELFLIFE days when SHELFLIFE is positive, so 30 gives
            // a date 30 days from today. Zero or less leaves it null. Prodref starts at 0 without
            // a production order and is overwritten later in the production and QPRODORD branches.
            currEntity = new PRINT_LABEL_INFO
            {
                PROCESSDATE = DateTime.Now,
                ITEMREF = itemView.LOGICALREF,
                ITEMTRACKTYPE = itemView.ITEMTRACKTYPE,
                ITEMCODE = itemView.ITEMCODE,
                ITEMNAME = itemView.ITEMNAME,
                ITEMNAME2 = itemView.ITEMNAME2,
                ITEMNAME3 = itemView.ITEMNAME3,
                USREF = itemView.USREF,
                CLIENTREF = currClientRef,
                SHIPINFOREF = currShipInfoRef,
                BARCODE = erpBarcode,
                SPECODE = itemView.SPECODE,
                SPECODE2 = itemView.SPECODE2,
                SPECODE3 = itemView.SPECODE3,
                SPECODE4 = itemView.SPECODE4,
                SPECODE5 = itemView.SPECODE5,
                PRODUCEBRANCH = produceBranch,
                PRODUECESOURCEINDEX = produceSourceindex,
                Prodref = currProdordItem == null ? 0 : currProdordItem.PRODORDREF,
                PRODUCTIONDATE = null,
                EXPIRATIONDATE = itemView.SHELFLIFE <= 0 ? (DateTime?) null : DateTime.Today.AddDays(itemView.SHELFLIFE),
                CLIENTLOTNO = clientLotNo
            };

            // The order references are set on the entity before the dialog exists, so they are
            // present in every later branch.
            if (currOrflineView != null)
            {
                currEntity.ORFLINEREF = currOrflineView.ORFLINEREF;
                currEntity.ORDFICHEREF = currOrflineView.ORDFICHEREF;
                currEntity.BARCODESPECODE = currOrflineView.ORFLINESPECODE;
            }

            // The using block disposes the form when the method returns, both from the return
            // inside it and on an exception. Every handler wired below runs while
            // dialogView.ShowDialog is blocking.
            using (dialogView = ApplicationForm.CreateModalForm<LabelPrintDialog>())
            {
                // useWeightReader must be set before the prefill branches below, because they read
                // it to start WEIGHT at 0 instead of the source weight.
                useWeightReader = labelPar != null && labelPar.USEWEIGHTREADER == true;
                useWeightLabelFeature = labelPar != null && labelPar.USEWEIGHTREADERLABELFEATURE == true;
                dialogView.CalcSubUnits = labelPar != null && labelPar.SUBUNITSCALCULATIONS == true;
                // Multi-unit entry is offered only on the label-card path, and only when the
                // parameter row enables it.
                dialogView.UseMultiUnit = (currEntity.ITEMTRACKTYPE == 0 ||
                                           (transferDeysBarcodesToLogo && currEntity.ITEMTRACKTYPE == 1)) &&
                                          (labelPar != null && labelPar.USEMULTIUNIT == true);
                dialogView.GetMultiUnitsChecked = labelPar != null && labelPar.GETMULTIUNITSCHECKED == true;
                dialogView.ErpBarcodeIncreaseAutomaticallyCheckEdit = erpBarcodeIncreaseAutomatically;
                // Unlike the other flags, a missing row or a null CALCULATETARE makes tare
                // subtraction default to on.
                dialogView.CalculateTareCheckEdit = labelPar == null || (labelPar.CALCULATETARE ?? true);
                dialogView.ChangeUnitForOrder = labelPar != null && labelPar.ORDERITEMLISTLETTHEUNITBESELECTED == true;
                dialogView.ChangeUnitForProduce = labelPar != null && labelPar.PRODUCTIONITEMLISTLETTHEUNITBESELECTED == true;
                // Each handler works on dialogView and its DataSource, so dialogView must be
                // assigned, which the using statement does, before the dialog can raise these
                // events.
                dialogView.ClosedView += formClosed;
                dialogView.QuickPrint += quickPrint;
                dialogView.Accept += accept;
                dialogView.Cancel += cancel;
                dialogView.UnitChanged += unitChanged;
                dialogView.AcceptUnitWeight += acceptUnitWeight;
                dialogView.NewErpBarcode += newErpBarcode;
                dialogView.NewClientLotNo += newClientLotNo;
                dialogView.TareSelection += tareSelection;
                dialogView.UseWeightReader = useWeightReader;
                dialogView.UseWeightReaderLabelFeature = useWeightLabelFeature;
                // Prefers the current user's weight-bridge setting and falls back to the shared
                // row whose USERLOGICALREF is null.
                dialogView.WeightBridgeSettingDataSource =
                    dbcontext.WEIGHT_BRIDGE_SETTING.FirstOrDefault(p => p.USERLOGICALREF == GlobalVariables.Userref) ??
                    dbcontext.WEIGHT_BRIDGE_SETTING.FirstOrDefault(p => p.USERLOGICALREF == null);
                dialogView.DataSource = currEntity;
                dialogView.LabelCount = 1;
                // The item's units, ordered by LINENR. The same list is used for the main-unit
                // lookup after OK, for the multi-unit lists and for the lookup in unitChanged.
                dialogView.UnitDataSource =
                    dbcontext.LG_UNITS_VIEW(GlobalVariables.Lgsetref, currEntity.ITEMREF, 0, currEntity.USREF)
                        .OrderBy(p => p.LINENR)
                        .ToList();
                dialogView.LabelDesignDataSource = LabelDesignDataSource;
                dialogView.IsOrder = (currOrflineView != null);
                dialogView.IsProduce = (currProdordItem != null);
                dialogView.IsLabel = currParameterUse;
                // 0 on the label-card path, otherwise the item's track type. The per-label
                // uniqueness checks run only when this is not 0.
                dialogView.DialogDesign = currEntity.ITEMTRACKTYPE == 0 ||
                                          (transferDeysBarcodesToLogo && currEntity.ITEMTRACKTYPE == 1)
                    ? (short) 0
                    : currEntity.ITEMTRACKTYPE;

                // Starts empty on every call. Only tareSelection replaces it, and the label loop
                // loads a TARE_CARD for each entry.
                dialogView.TareDataSource = new List<PRO_TARE_CARD_VIEW>();

                // Order-line prefill. MAINAMOUNT is AMOUNT times CONVFACT2 divided by CONVFACT1,
                // so 10 units with factors 1 and 12 give 120 in the main unit.
                if (dialogView.IsOrder && currOrflineView != null)
                {
                    dialogView.DataSource.ITEMNAME = currOrflineView.ITEMNAME;
                    dialogView.DataSource.ITEMNAME2 = currOrflineView.ITEMNAME2;
                    dialogView.DataSource.ITEMNAME3 = currOrflineView.ITEMNAME3;
                    dialogView.DataSource.EANBARCODE = currOrflineView.EANBARCODE;
                    dialogView.DataSource.CLIENTCODE = currOrflineView.CLIENTCODE;
                    dialogView.DataSource.CLIENTDEFINITION = currOrflineView.CLIENTDEFINITION;
                    dialogView.DataSource.CLIENTDEFINITION2 = currOrflineView.CLIENTDEFINITION2;
                    dialogView.DataSource.ORDERFICHENO = currOrflineView.ORDERFICHENO;
                    dialogView.DataSource.ORDERDATE = currOrflineView.ORDERDATE;
                    dialogView.DataSource.ORDERDOCODE = currOrflineView.ORDERDOCODE;
                    dialogView.DataSource.ORDERSPECODE = currOrflineView.ORDERSPECODE;
                    dialogView.DataSource.ORDERCYPHCODE = currOrflineView.ORDERCYPHCODE;
                    dialogView.DataSource.ORDERPROJECTCODE = currOrflineView.ORDERPROJECTCODE;
                    dialogView.DataSource.ORDERDESCRIPTION1 = currOrflineView.ORDERDESCRIPTION1;
                    dialogView.DataSource.ORDERDESCRIPTION2 = currOrflineView.ORDERDESCRIPTION2;
                    dialogView.DataSource.ORDERDESCRIPTION3 = currOrflineView.ORDERDESCRIPTION3;
                    dialogView.DataSource.ORDERDESCRIPTION4 = currOrflineView.ORDERDESCRIPTION4;
                    dialogView.DataSource.SLSMANCODE = currOrflineView.SLSMANCODE;
                    dialogView.DataSource.SLSMANDEFINITION = currOrflineView.SLSMANCODE;
                    dialogView.DataSource.SHIPINFOCODE = currOrflineView.SHIPINFOCODE;
                    dialogView.DataSource.SHIPINFONAME = currOrflineView.SHIPINFONAME;
                    dialogView.DataSource.ORDERLINESPECODE = currOrflineView.ORFLINESPECODE;
                    dialogView.DataSource.ORDERLINESPECODE2 = currOrflineView.ORFLINESPECODE2;
                    dialogView.DataSource.ORDERLINEDEFINITION = currOrflineView.ORDERLINEDEFINITION;
                    dialogView.DataSource.ORDERLINEBRANCH = currOrflineView.ORDERLINEBRANCH;
                    dialogView.DataSource.ORDERLINESOURCEINDEX = currOrflineView.ORDERLINESOURCEINDEX;
                    dialogView.DataSource.ORDERLINEBRANCHNAME = currOrflineView.ORDERLINEBRANCHNAME;
                    dialogView.DataSource.ORDERLINESOURCENAME = currOrflineView.ORDERLINESOURCENAME;
                    dialogView.DataSource.ORDERLINEDUEDATE = currOrflineView.ORDERLINEDUEDATE;
                    dialogView.DataSource.UOMREF = currOrflineView.UOMREF;
                    dialogView.DataSource.UNITCODE = currOrflineView.UNITCODE;
                    dialogView.DataSource.CONVFACT1 = currOrflineView.CONVFACT1;
                    dialogView.DataSource.CONVFACT2 = currOrflineView.CONVFACT2;
                    dialogView.DataSource.WIDTH = currOrflineView.WIDTH;
                    dialogView.DataSource.LENGTH = currOrflineView.LENGTH;
                    dialogView.DataSource.HEIGHT = currOrflineView.HEIGHT;
                    dialogView.DataSource.AREA = currOrflineView.AREA;
                    dialogView.DataSource.VOLUME = currOrflineView.VOLUME;
                    // Starts at 0 when the weight reader is enabled, instead of the order line's
                    // weight.
                    dialogView.DataSource.WEIGHT = useWeightReader ? 0 : currOrflineView.WEIGHT;
                    dialogView.DataSource.AMOUNT = currOrflineView.AMOUNT;
                    dialogView.DataSource.PRODUCEBRANCH = produceBranch;
                    dialogView.DataSource.PRODUECESOURCEINDEX = produceSourceindex;
                    dialogView.DataSource.MAINAMOUNT = currOrflineView.AMOUNT *
                                                       (currOrflineView.CONVFACT2 / currOrflineView.CONVFACT1);
                    // Picks the first ISDEFAULT design, or the first design when none is marked.
                    // The list must not be empty.
                    dialogView.DataSource.LABELDESIGNREF =
                        dialogView.LabelDesignDataSource.FirstOrDefault(ld => ld.ISDEFAULT) == null
                            ? dialogView.LabelDesignDataSource.First().LOGICALREF
                            : dialogView.LabelDesignDataSource.First(ld => ld.ISDEFAULT).LOGICALREF;

                    // Extra units on offer: every non-main unit except the line's own unit,
                    // highest LINENR first.
                    dialogView.MultiUnitDataSource = dialogView.UnitDataSource
                        .Where(p => p.MAINUNIT == 0 && p.LOGICALREF != currOrflineView.UOMREF)
                        .OrderByDescending(p => p.LINENR)
                        .ToList();

                }
                else if (currProdordItem != null)
                {
                    // Production-order prefill. The amount is the order's REMAINAMOUNT, and
                    // MAINAMOUNT is converted with the same factor ratio as the order-line branch.
                    currEntity.Prodref = currProdordItem.PRODORDREF;
                    dialogView.DataSource.PRODORDFICHENO = currProdordItem.FICHENO;
                    dialogView.DataSource.PRODORDFACTORY = currProdordItem.FACTORYNR;
                    dialogView.DataSource.ITEMNAME2 = currProdordItem.ITEMNAME2;
                    dialogView.DataSource.ITEMNAME3 = currProdordItem.ITEMNAME3;
                    dialogView.DataSource.EANBARCODE = currProdordItem.EANBARCODE;
                    dialogView.DataSource.CLIENTCODE = currProdordItem.CLIENTCODE;
                    dialogView.DataSource.CLIENTDEFINITION = currProdordItem.CLIENTDEFINITION;
                    dialogView.DataSource.CLIENTDEFINITION2 = currProdordItem.CLIENTDEFINITION2;
                    dialogView.DataSource.ORDERFICHENO = currProdordItem.ORDERFICHENO;
                    dialogView.DataSource.ORDERDATE = currProdordItem.ORDERDATE;
                    dialogView.DataSource.ORDERDOCODE = currProdordItem.ORDERDOCODE;
                    dialogView.DataSource.SPECODE = currProdordItem.ORDERSPECODE;
                    dialogView.DataSource.ORDERCYPHCODE = currProdordItem.ORDERCYPHCODE;
                    dialogView.DataSource.ORDERPROJECTCODE = currProdordItem.ORDERPROJECTCODE;
                    dialogView.DataSource.ORDERDESCRIPTION1 = currProdordItem.ORDERDESCRITION1;
                    dialogView.DataSource.ORDERDESCRIPTION2 = currProdordItem.ORDERDESCRITION2;
                    dialogView.DataSource.ORDERDESCRIPTION3 = currProdordItem.ORDERDESCRITION3;
                    dialogView.DataSource.ORDERDESCRIPTION4 = currProdordItem.ORDERDESCRITION4;
                    dialogView.DataSource.SLSMANCODE = currProdordItem.SLSMANCODE;
                    dialogView.DataSource.SLSMANDEFINITION = currProdordItem.SLSMANDEFINITION;
                    dialogView.DataSource.SHIPINFOCODE = currProdordItem.SHIPINFOCODE;
                    dialogView.DataSource.SHIPINFONAME = currProdordItem.SHIPINFONAME;
                    dialogView.DataSource.ORDERLINESPECODE = currProdordItem.ORDERLINESPECODE;
                    dialogView.DataSource.ORDERLINESPECODE2 = currProdordItem.ORDERLINESPECODE2;
                    dialogView.DataSource.ORDERLINEDEFINITION = currProdordItem.ORDERLINEDEFINITION;
                    dialogView.DataSource.ORDERLINEBRANCH = currProdordItem.ORDERLINEBRANCH;
                    dialogView.DataSource.ORDERLINESOURCEINDEX = currProdordItem.ORDERLINESOURCEINDEX;
                    dialogView.DataSource.ORDERLINEBRANCHNAME = currProdordItem.ORDERLINEBRANCHNAME;
                    dialogView.DataSource.ORDERLINESOURCENAME = currProdordItem.ORDERLINESOURCENAME;
                    dialogView.DataSource.ORDERLINEDUEDATE = currProdordItem.ORDERLINEDUEDATE;
                    dialogView.DataSource.UOMREF = currProdordItem.UOMREF;
                    dialogView.DataSource.UNITCODE = currProdordItem.UNITCODE;
                    dialogView.DataSource.CONVFACT1 = currProdordItem.CONVFACT1;
                    dialogView.DataSource.CONVFACT2 = currProdordItem.CONVFACT2;
                    dialogView.DataSource.WIDTH = currProdordItem.WIDTH;
                    dialogView.DataSource.LENGTH = currProdordItem.LENGTH;
                    dialogView.DataSource.HEIGHT = currProdordItem.HEIGHT;
                    dialogView.DataSource.AREA = currProdordItem.AREA;
                    dialogView.DataSource.VOLUME = currProdordItem.VOLUME;
                    dialogView.DataSource.WEIGHT = useWeightReader ? 0 : currProdordItem.WEIGHT;
                    dialogView.DataSource.AMOUNT = currProdordItem.REMAINAMOUNT;
                    dialogView.DataSource.PRODUCEBRANCH = produceBranch;
                    dialogView.DataSource.PRODUECESOURCEINDEX = produceSourceindex;
                    dialogView.DataSource.MAINAMOUNT = currProdordItem.REMAINAMOUNT *
                                                       (currProdordItem.CONVFACT2 / currProdordItem.CONVFACT1);
                    dialogView.DataSource.PPRODORDREF = currProdordItem.PPRODORDREF;
                    dialogView.DataSource.PPRODORDFICHEREF = currProdordItem.PPRODORDFICHEREF;
                    // Same design choice as the order branch, and it also needs a non-empty design
                    // list.
                    dialogView.DataSource.LABELDESIGNREF =
                        dialogView.LabelDesignDataSource.FirstOrDefault(ld => ld.ISDEFAULT) == null
                            ? dialogView.LabelDesignDataSource.First().LOGICALREF
                            : dialogView.LabelDesignDataSource.First(ld => ld.ISDEFAULT).LOGICALREF;

                    // Non-main units other than the production order's unit, highest LINENR first.
                    dialogView.MultiUnitDataSource = dialogView.UnitDataSource
                        .Where(p => p.MAINUNIT == 0 && p.LOGICALREF != currProdordItem.UOMREF)
                        .OrderByDescending(p => p.LINENR)
                        .ToList();
                }
                else if (currQProdordItem != null)
                {
                    // QPRODORD prefill. The amount is PLNAMOUNT and Prodref comes from
                    // QPRODORDREF. This branch sets neither MAINAMOUNT nor the order display
                    // fields.
                    currEntity.Prodref = currQProdordItem.QPRODORDREF;
                    dialogView.DataSource.ITEMNAME2 = currQProdordItem.ITEMNAME2;
                    dialogView.DataSource.ITEMNAME3 = currQProdordItem.ITEMNAME3;
                    dialogView.DataSource.UOMREF = currQProdordItem.UOMREF;
                    dialogView.DataSource.UNITCODE = currQProdordItem.UNITCODE;
                    dialogView.DataSource.CONVFACT1 = currQProdordItem.CONVFACT1;
                    dialogView.DataSource.CONVFACT2 = currQProdordItem.CONVFACT2;
                    dialogView.DataSource.WIDTH = currQProdordItem.WIDTH;
                    dialogView.DataSource.LENGTH = currQProdordItem.LENGTH;
                    dialogView.DataSource.HEIGHT = currQProdordItem.HEIGHT;
                    dialogView.DataSource.AREA = currQProdordItem.AREA;
                    dialogView.DataSource.VOLUME = currQProdordItem.VOLUME;
                    dialogView.DataSource.WEIGHT = useWeightReader ? 0 : currQProdordItem.WEIGHT;
                    dialogView.DataSource.AMOUNT = currQProdordItem.PLNAMOUNT;
                    dialogView.DataSource.PRODUCEBRANCH = produceBranch;
                    dialogView.DataSource.PRODUECESOURCEINDEX = produceSourceindex;
                    dialogView.DataSource.LABELDESIGNREF =
                        dialogView.LabelDesignDataSource.FirstOrDefault(ld => ld.ISDEFAULT) == null
                            ? dialogView.LabelDesignDataSource.First().LOGICALREF
                            : dialogView.LabelDesignDataSource.First(ld => ld.ISDEFAULT).LOGICALREF;

                    dialogView.MultiUnitDataSource = dialogView.UnitDataSource
                        .Where(p => p.MAINUNIT == 0 && p.LOGICALREF != currQProdordItem.UOMREF)
                        .OrderByDescending(p => p.LINENR)
                        .ToList();

                }
                else if (dialogView.UnitDataSource.Any())
                {
                    // With no source view, the item's main unit is applied through unitChanged.
                    // That fills the unit fields, MAINAMOUNT, the design and the multi-unit list.
                    // IsOrder and IsProduce are both false here, so the guard in unitChanged lets
                    // it through.
                    var firstItem = dialogView.UnitDataSource.FirstOrDefault(p => p.MAINUNIT == 1);

                    if (firstItem != null)
                    {
                        unitChanged(firstItem.LOGICALREF);
                        dialogView.Convfact1Info = firstItem.CODE;
                    }
                }

                // Preselects the weight unit stored for the item's unit set. The reference is null
                // when no row exists.
                if (useWeightReader)
                {
                    var unitWeightInfo =
                        dbcontext.WEIGHT_UNIT.FirstOrDefault(p => p.UNITSETREF == itemView.USREF);
                    dialogView.UnitWeightReference = unitWeightInfo?.UNITLINEREF;
                }

                // accept and quickPrint set OK only after validatePrintAccept passes. Any other
                // result goes to the cancel branch.
                if (dialogView.ShowDialog() == DialogResult.OK)
                {
                    var newErpBarcodes = new System.Text.StringBuilder();

                    // Images are loaded only after OK, so they never slow down opening the dialog.
                    var imageInfo =
                        dbcontext.LG_ITEMIMAGE_VIEW(GlobalVariables.Lgsetref, itemref)
                            .FirstOrDefault();
                    dialogView.DataSource.IMAGE1 = imageInfo?.IMAGE1;
                    dialogView.DataSource.IMAGE2 = imageInfo?.IMAGE2;
                    var labelInfo = dialogView.DataSource;

                    // Tare is taken off the amount, with a null TARE counted as 0. An AMOUNT of 25
                    // with TARE 1.5 becomes 23.5.
                    if (dialogView.CalculateTareCheckEdit)
                        labelInfo.AMOUNT = labelInfo.AMOUNT - labelInfo.TARE.GetValueOrDefault();

                    // When the chosen unit is the main unit, MAINAMOUNT simply follows the amount
                    // after tare. Otherwise the value computed during prefill or unitChanged
                    // stays.
                    var mainUnit = dialogView.UnitDataSource.Find(p => p.MAINUNIT == 1);

                    if (mainUnit.LOGICALREF == labelInfo.UOMREF)
                    {
                        labelInfo.MAINAMOUNT = labelInfo.AMOUNT;
                    }
                    
                    // A CalcEbob result within double.Epsilon of zero is replaced by 1, so the
                    // divisions below never divide by zero. If CalcEbob returns 4 for AMOUNT 8 and
                    // MAINAMOUNT 12, the chosen unit's factors become 2 and 3.
                    var newEbob = GlobalMethots.CalcEbob(labelInfo.AMOUNT, labelInfo.MAINAMOUNT, ebobParameter);
                    newEbob = Math.Abs(newEbob) < double.Epsilon ? 1 : newEbob;
                    // The main unit always comes first, with the main amount and its own factors,
                    // each defaulting to 1.
                    var unitas = new List<PRO_LABEL_CARD_UNITA_INFO>();
                    unitas.Add(new PRO_LABEL_CARD_UNITA_INFO
                    {
                        UNITCODE = mainUnit.CODE,
                        AMOUNT = labelInfo.MAINAMOUNT,
                        UOMREF = mainUnit.LOGICALREF,
                        MAINUNIT = true,
                        CONVFACT1 = mainUnit.CONVFACT1 ?? 1,
                        CONVFACT2 = mainUnit.CONVFACT2 ?? 1,
                    });

                    // A second entry is added only when the label unit differs from the main unit.
                    // Its factors come from the reduced pair computed above.
                    if (mainUnit.LOGICALREF != labelInfo.UOMREF)
                    {
                        unitas.Add(new PRO_LABEL_CARD_UNITA_INFO
                        {
                            UNITCODE = labelInfo.UNITCODE,
                            AMOUNT = labelInfo.AMOUNT,
                            UOMREF = labelInfo.UOMREF,
                            MAINUNIT = false,
                            CONVFACT1 = labelInfo.AMOUNT / newEbob,
                            CONVFACT2 = labelInfo.MAINAMOUNT / newEbob
                        });
                    }

                    // Each extra unit from the dialog gets its own factor pair against the label's
                    // main amount. The objects returned by GetMultiUnit are changed in place and
                    // then added.
                    foreach (var p in dialogView.GetMultiUnit())
                    {
                        var multiEbob = GlobalMethots.CalcEbob(p.AMOUNT, labelInfo.MAINAMOUNT, ebobParameter);
                        multiEbob = Math.Abs(multiEbob) < double.Epsilon ? 1 : multiEbob;
                        p.CONVFACT1 = p.AMOUNT/multiEbob;
                        p.CONVFACT2 = labelInfo.MAINAMOUNT/multiEbob;
                        unitas.Add(p);
                    }

                    // Carries the barcode most recently produced so each label increments the
                    // previous one. With automatic increase on and a starting barcode "A07", three
                    // labels get "A07", "A08" and "A09".
                    string newMaxBarcode = null;
                    for (var i = 0; i < dialogView.LabelCount; i++)
                    {
                        // Each label record is a fresh copy of the accepted dialog data. Prodref
                        // here comes only from currProdordItem, so it is 0 outside the
                        // production-order path.
                        var printLabelInfo = new PRINT_LABEL_INFO
                        {
                            ITEMREF = labelInfo.ITEMREF,
                            ITEMTRACKTYPE = labelInfo.ITEMTRACKTYPE,
                            UOMREF = labelInfo.UOMREF,
                            USREF = labelInfo.USREF,
                            AMOUNT = labelInfo.AMOUNT,
                            CONVFACT1 = labelInfo.AMOUNT / newEbob,
                            CONVFACT2 = labelInfo.MAINAMOUNT / newEbob,
                            WIDTH = labelInfo.WIDTH,
                            LENGTH = labelInfo.LENGTH,
                            HEIGHT = labelInfo.HEIGHT,
                            AREA = labelInfo.AREA,
                            VOLUME = labelInfo.VOLUME,
                            WEIGHT = labelInfo.WEIGHT,
                            TARE = labelInfo.TARE,
                            ITEMCODE = labelInfo.ITEMCODE,
                            ITEMNAME = labelInfo.ITEMNAME,
                            UNITCODE = labelInfo.UNITCODE,
                            PROCESSDATE = labelInfo.PROCESSDATE,
                            PRODUCTIONDATE = labelInfo.PRODUCTIONDATE,
                            EXPIRATIONDATE = labelInfo.EXPIRATIONDATE,
                            VARIANTREF = labelInfo.VARIANTREF,
                            VARIANTNAME = labelInfo.VARIANTNAME,
                            VARIANTCODE = labelInfo.VARIANTCODE,
                            IMAGE1 = labelInfo.IMAGE1,
                            IMAGE2 = labelInfo.IMAGE2,
                            SPECODE = labelInfo.SPECODE,
                            SPECODE2 = labelInfo.SPECODE2,
                            SPECODE3 = labelInfo.SPECODE3,
                            SPECODE4 = labelInfo.SPECODE4,
                            SPECODE5 = labelInfo.SPECODE5,
                            ORDFICHEREF = labelInfo.ORDFICHEREF,
                            ORFLINEREF = labelInfo.ORFLINEREF,
                            CLIENTREF = labelInfo.CLIENTREF,
                            SHIPINFOREF = labelInfo.SHIPINFOREF,
                            LABELDESIGNREF = labelInfo.LABELDESIGNREF,
                            CLIENTLOTNO = labelInfo.CLIENTLOTNO,
                            BARCODESPECODE = labelInfo.BARCODESPECODE,
                            ITEMNAME2 = labelInfo.ITEMNAME2,
                            ITEMNAME3 = labelInfo.ITEMNAME3,
                            EANBARCODE = labelInfo.EANBARCODE,
                            CLIENTCODE = labelInfo.CLIENTCODE,
                            CLIENTDEFINITION = labelInfo.CLIENTDEFINITION,
                            CLIENTDEFINITION2 = labelInfo.CLIENTDEFINITION2,
                            ORDERFICHENO = labelInfo.ORDERFICHENO,
                            ORDERDATE = labelInfo.ORDERDATE,
                            ORDERDOCODE = labelInfo.ORDERDOCODE,
                            ORDERSPECODE = labelInfo.ORDERSPECODE,
                            ORDERCYPHCODE = labelInfo.ORDERCYPHCODE,
                            ORDERPROJECTCODE = labelInfo.ORDERPROJECTCODE,
                            ORDERDESCRIPTION1 = labelInfo.ORDERDESCRIPTION1,
                            ORDERDESCRIPTION2 = labelInfo.ORDERDESCRIPTION2,
                            ORDERDESCRIPTION3 = labelInfo.ORDERDESCRIPTION3,
                            ORDERDESCRIPTION4 = labelInfo.ORDERDESCRIPTION4,
                            SLSMANCODE = labelInfo.SLSMANCODE,
                            SLSMANDEFINITION = labelInfo.SLSMANDEFINITION,
                            SHIPINFOCODE = labelInfo.SHIPINFOCODE,
                            SHIPINFONAME = labelInfo.SHIPINFONAME,
                            ORDERLINESPECODE = labelInfo.ORDERLINESPECODE,
                            ORDERLINESPECODE2 = labelInfo.ORDERLINESPECODE2,
                            ORDERLINEDEFINITION = labelInfo.ORDERLINEDEFINITION,
                            ORDERLINEBRANCH = labelInfo.ORDERLINEBRANCH,
                            ORDERLINESOURCEINDEX = labelInfo.ORDERLINESOURCEINDEX,
                            ORDERLINEBRANCHNAME = labelInfo.ORDERLINEBRANCHNAME,
                            ORDERLINESOURCENAME = labelInfo.ORDERLINESOURCENAME,
                            ORDERLINEDUEDATE = labelInfo.ORDERLINEDUEDATE,
                            PRODORDFICHENO = labelInfo.PRODORDFICHENO,
                            PRODORDFACTORY = labelInfo.PRODORDFACTORY,
                            PRODUCEBRANCH = produceBranch,
                            PRODUECESOURCEINDEX = produceSourceindex,
                            Prodref = currProdordItem == null ? 0 : currProdordItem.PRODORDREF,
                            NAME = labelInfo.NAME,
                            PPRODORDREF = labelInfo.PPRODORDREF,
                            PPRODORDFICHEREF = labelInfo.PPRODORDFICHEREF
                        };
                        // The tare cards are looked up again for every label and their AMOUNT is
                        // overwritten from the dialog's tare rows. The context tracks entities by
                        // key, so the lists of all labels share the same TARE_CARD instances.
                        List<TARE_CARD> tareCards = new List<TARE_CARD>();
                        foreach (PRO_TARE_CARD_VIEW tareCardView in dialogView.TareDataSource)
                        {
                            TARE_CARD tareCard = dbcontext.TARE_CARD.FirstOrDefault(p => p.LOGICALREF == tareCardView.LOGICALREF);
                            tareCard.AMOUNT = tareCardView.AMOUNT;
                            tareCards.Add(tareCard);
                        }
                        if(tareCards != null)
                        {
                            printLabelInfo.TARE_CARD = tareCards;
                        }

                        // Label-card path: PRO_LABEL_CREATE, called with the year and item,
                        // returns the new barcode. A null or empty result skips this label without
                        // a message. Each label gets its own copy of the unit entries.
                        if (labelInfo.ITEMTRACKTYPE == 0 ||
                            (transferDeysBarcodesToLogo && labelInfo.ITEMTRACKTYPE == 1))
                        {
                            var insertedBarcode =
                                dbcontext.PRO_LABEL_CREATE(GlobalVariables.Year, itemref).FirstOrDefault();
                            if (string.IsNullOrEmpty(insertedBarcode)) continue;
                            printLabelInfo.BARCODE = insertedBarcode;
                            printLabelInfo.PRO_LABEL_CARD_UNITA_INFO = newLabelCardUnitaInfos(unitas);
                        }
                        else
                        {
                            // ERP path. With automatic increase the barcode advances for every
                            // label, including labels later dropped by the uniqueness checks, so a
                            // rejected number is not reused.
                            if (dialogView.ErpBarcodeIncreaseAutomaticallyCheckEdit)
                            {
                                printLabelInfo.BARCODE = newMaxBarcode == null
                                    ? labelInfo.BARCODE
                                    : createNewErpBarcode(newMaxBarcode);
                                newMaxBarcode = printLabelInfo.BARCODE;
                            }
                            else
                            {
                                printLabelInfo.BARCODE = labelInfo.BARCODE;
                            }

                            // The same uniqueness call runs with a last argument of 0 under
                            // erpBarcodeBeUnique and 1 under erpBarcodeBeUniqueForItem. Only an
                            // explicit false drops the label and records its barcode. A null
                            // result counts as passing.
                            if (dialogView.DialogDesign != 0)
                            {
                                if (erpBarcodeBeUnique)
                                {
                                    var isUniqueReturn =
                                        dbcontext.LG_BARCODE_IS_UNIQUE_CONTROL(GlobalVariables.Lgsetref,
                                            printLabelInfo.BARCODE, printLabelInfo.ITEMREF, null, 0)
                                            .FirstOrDefault();
                                    if (isUniqueReturn.HasValue && !isUniqueReturn.Value)
                                    {
                                        newErpBarcodes.AppendLine(printLabelInfo.BARCODE);
                                        continue;
                                    }
                                }
                                if (erpBarcodeBeUniqueForItem)
                                {
                                    var isUniqueForItemReturn =
                                        dbcontext.LG_BARCODE_IS_UNIQUE_CONTROL(GlobalVariables.Lgsetref,
                                            printLabelInfo.BARCODE, printLabelInfo.ITEMREF, null, 1)
                                            .FirstOrDefault();
                                    if (isUniqueForItemReturn.HasValue && !isUniqueForItemReturn.Value)
                                    {
                                        newErpBarcodes.AppendLine(printLabelInfo.BARCODE);
                                        continue;
                                    }
                                }
                            }
                        }
                        printLabelInfos.Add(printLabelInfo);
                    }

                    // All rejected barcodes are reported together in one warning, one per line,
                    // after the loop.
                    if (newErpBarcodes.Length > 0)
                    {
                        ApplicationForm.ShowWarningMessage(string.Format(MessageResources.the_barcode_s_could_not_be_added_because_they_do_not_meet_the_uniqueness_rule_0_1,Environment.NewLine,newErpBarcodes.ToString()));
                    }
                }
                else
                {
                    // Leaving without OK also sets LabelPrintOption to 2 and returns the empty
                    // list.
                    GlobalVariables.LabelPrintOption = 2;
                }
                return printLabelInfos;
            }
        }

        /// <summary>
        /// The null-conditional call keeps this handler from throwing when the context is absent.
        /// </summary>
        private void formClosed()
        {
            dbcontext?.Dispose();
        }

        /// <summary>
        /// Closing with Cancel makes ShowDialog take the non-OK branch and return an empty list.
        /// </summary>
        private void cancel()
        {
            dialogView.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Differs from quickPrint only in the LabelPrintOption value, 2 here and 0 there.
        /// Validation failure leaves the dialog open.
        /// </summary>
        private void accept()
        {
            if (!validatePrintAccept())
                return;

            GlobalVariables.LabelPrintOption = 2;
            dialogView.DialogResult = DialogResult.OK;
        }

        private void quickPrint()
        {
            if (!validatePrintAccept())
                return;

            GlobalVariables.LabelPrintOption = 0;
            dialogView.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Applies a newly chosen unit to the DataSource. In order mode the change needs
        /// ChangeUnitForOrder, and in production mode ChangeUnitForProduce, because &amp;&amp;
        /// binds tighter than ||. When blocked, nothing changes.
        /// </summary>
        private void unitChanged(int pUomref)
        {
            if (dialogView.IsOrder && !dialogView.ChangeUnitForOrder ||
                dialogView.IsProduce && !dialogView.ChangeUnitForProduce)
                return;

            // Cleared before the lookup, so an unknown unit reference returns early and leaves the
            // multi-unit list empty.
            dialogView.MultiUnitDataSource = null;
            var unit = dialogView.UnitDataSource.FirstOrDefault(p => p.LOGICALREF == pUomref);

            if (unit == null)
                return;

            dialogView.DataSource.UOMREF = pUomref;
            dialogView.DataSource.UNITCODE = unit.CODE;
            dialogView.DataSource.CONVFACT1 = unit.CONVFACT1 ?? 1;
            dialogView.DataSource.CONVFACT2 = unit.CONVFACT2 ?? 1;
            dialogView.DataSource.WIDTH = unit.WIDTH ?? 0;
            dialogView.DataSource.LENGTH = unit.LENGTH ?? 0;
            dialogView.DataSource.HEIGHT = unit.HEIGHT ?? 0;
            dialogView.DataSource.AREA = unit.AREA ?? 0;
            dialogView.DataSource.VOLUME = unit.VOLUME ?? 0;
            dialogView.DataSource.WEIGHT = unit.WEIGHT ?? 0;
            // Converts the amount to the main unit. With DIVUNIT set it is rounded to 8 decimals,
            // otherwise to a whole number with Math.Round's default banker's rounding. AMOUNT 5
            // with factors 2 and 1 gives 2.5, which becomes 2 when DIVUNIT is 0.
            dialogView.DataSource.MAINAMOUNT = unit.DIVUNIT != 0 ? Math.Round(dialogView.DataSource.AMOUNT * ((unit.CONVFACT2 ?? 1) / (unit.CONVFACT1 ?? 1)), 8) : Math.Round(dialogView.DataSource.AMOUNT * ((unit.CONVFACT2 ?? 1) / (unit.CONVFACT1 ?? 1)));

            // Every unit change resets the design to the default, or the first design, replacing
            // any earlier choice. An empty list makes First throw.
            dialogView.DataSource.LABELDESIGNREF = LabelDesignDataSource.Any(ld => ld.ISDEFAULT)
                ? LabelDesignDataSource.First(ld => ld.ISDEFAULT).LOGICALREF
                : LabelDesignDataSource.First().LOGICALREF;

            // The main unit is always read-only. For other units only the Buying and Sales
            // parameters decide, and in any other case isReadOnly keeps its previous value.
            if (unit.MAINUNIT == 1)
            {
                dialogView.isReadOnly = true;
            }
            else if (currParameter != null && currLabelType == LabelTypes.Buying)
            {
                dialogView.isReadOnly = !currParameter.BUYINGCONFACTORCHANGE.GetValueOrDefault();
            }
            else if (currParameter != null && currLabelType == LabelTypes.Sales)
            {
                dialogView.isReadOnly = !currParameter.SALESCONFACTORCHANGE.GetValueOrDefault();
            }

            // Rebuilt so the newly chosen unit is never offered as an extra unit.
            dialogView.MultiUnitDataSource = dialogView.UnitDataSource
                .Where(p => p.MAINUNIT == 0 && p.LOGICALREF != unit.LOGICALREF)
                .OrderByDescending(p => p.LINENR)
                .ToList();
        }

        /// <summary>
        /// Copies only the listed fields into new objects, so each label gets its own unit entries.
        /// Any field not listed is not carried over.
        /// </summary>
        private List<PRO_LABEL_CARD_UNITA_INFO> newLabelCardUnitaInfos(IEnumerable<PRO_LABEL_CARD_UNITA_INFO> pList)
        {
            var tempList = new List<PRO_LABEL_CARD_UNITA_INFO>();

            foreach (var p in pList)
            {
                tempList.Add(new PRO_LABEL_CARD_UNITA_INFO
                {
                    AMOUNT = p.AMOUNT,
                    CONVFACT1 = p.CONVFACT1,
                    CONVFACT2 = p.CONVFACT2,
                    MAINUNIT = p.MAINUNIT,
                    QUEUENR = p.QUEUENR,
                    UNITCODE = p.UNITCODE,
                    UOMREF = p.UOMREF
                });
            }

            return tempList;
        }

        /// <summary>
        /// Stores the chosen weight unit for the item's unit set, adding the row when none exists.
        /// SaveChanges runs at once, independent of whether the dialog later ends with OK.
        /// </summary>
        private void acceptUnitWeight()
        {
            var item = dialogView.UnitWeightReference;

            if (item == null)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.weight_unit_must_be_selected);
                return;
            }

            var weightUnit =
                dbcontext.WEIGHT_UNIT.FirstOrDefault(p => p.UNITSETREF == currEntity.USREF);

            if (weightUnit == null)
            {
                weightUnit = new WEIGHT_UNIT
                {
                    UNITSETREF = currEntity.USREF
                };

                dbcontext.WEIGHT_UNIT.Add(weightUnit);
            }

            weightUnit.UNITLINEREF = item.Value;
            dbcontext.SaveChanges();
            dialogView.UnitWeightReference = weightUnit.UNITLINEREF;
        }

        /// <summary>
        /// Replaces the dialog's barcode with the next number. A barcode that is empty or has no
        /// trailing digit is left unchanged.
        /// </summary>
        private void newErpBarcode()
        {
            var lastBarcode = dialogView.ErpBarcode;
            var newMaxBarcode = createNewErpBarcode(lastBarcode);
            if (newMaxBarcode == null)
                return;

            dialogView.ErpBarcode = newMaxBarcode;
        }

        /// <summary>
        /// Increments the trailing number of the client lot field, and does nothing if the field
        /// does not end in a digit.
        /// </summary>
        private void newClientLotNo()
        {
            var lastClientLotNo = dialogView.ClientLotNo;

            // Reuses the barcode check: the lot number must be non-empty and end in a digit.
            if (!validateErpBarcode(lastClientLotNo)) return;

            var lastNr = "";

            foreach (var c in lastClientLotNo)
            {
                if (char.IsDigit(c))
                {
                    lastNr += c;
                }
                else
                {
                    lastNr = "";
                }
            }

            // validateErpBarcode guarantees digits here, but a trailing run past the int range
            // makes int.Parse throw. For example, "LOT-009" becomes "LOT-010", and a number longer
            // than the run keeps the whole prefix: "LOT-99" becomes "LOT-100".
            var newNumber = int.Parse(lastNr) + 1;

            var newNrAsString = newNumber.ToString();
            var firstLength = lastClientLotNo.Length - Math.Min(newNrAsString.Length, lastNr.Length);

            if (firstLength < 0)
                firstLength = 0;

            var firstText = lastClientLotNo.Substring(0, firstLength);

            var exportText = firstText;
            exportText += newNrAsString;

            dialogView.ClientLotNo = exportText;
        }

        /// <summary>
        /// Returns null when the barcode is empty or has no trailing digit. It is shared by the
        /// initial proposal in ShowDialog, the per-label loop and newErpBarcode.
        /// </summary>
        private string createNewErpBarcode(string pLastBarcode)
        {
            if (!validateErpBarcode(pLastBarcode))
                return null;

            // Any non-digit resets the run, so only the final run of digits survives: "AB12C34"
            // yields "34".
            var lastNr = "";

            foreach (var c in pLastBarcode)
            {
                if (char.IsDigit(c))
                {
                    lastNr += c;
                }
                else
                {
                    lastNr = "";
                }

            }

            // Only the trailing digit run is incremented, and it overwrites the same number of
            // characters at the end, but never more than the run, so leading zeros are used up
            // first: "AB0099" gives "0100" and becomes "AB0100". A new number longer than the run
            // keeps the whole prefix: "A99" becomes "A100". A trailing run past the long range
            // makes long.Parse throw OverflowException.
            var newNrAsString = (long.Parse(lastNr) + 1).ToString();

            var firstLength = pLastBarcode.Length - Math.Min(newNrAsString.Length, lastNr.Length);

            if (firstLength < 0)
                firstLength = 0;

            var firstText = pLastBarcode.Substring(0, firstLength);

            var exportText = firstText;
            exportText += newNrAsString;
            return exportText;
        }

        /// <summary>
        /// Checks run in a fixed order, and the first failure shows its warning and returns false.
        /// The conversion factors are rejected near zero because they divide the main amount. The
        /// count must be at least 1.
        /// </summary>
        private bool validatePrintAccept()
        {
            if (Math.Abs(dialogView.DataSource.CONVFACT1) < double.Epsilon ||
                Math.Abs(dialogView.DataSource.CONVFACT2) < double.Epsilon)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.you_cannot_operate_on_this_unit);
                return false;
            }

            if (dialogView.DataSource.AMOUNT <= 0 && (dialogView.DataSource.ITEMTRACKTYPE == 0 ||
                                                      transferDeysBarcodesToLogo &&
                                                      dialogView.DataSource.ITEMTRACKTYPE != 0))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.label_quantity_field_cannot_be_left_blank);
                return false;
            }

            if (dialogView.LabelCount <= 0)
            {
                ApplicationForm.ShowWarningMessage(
                    MessageResources.the_number_of_labels_to_be_printed_must_be_greater_than_zero);
                return false;
            }

            // The ERP barcode is checked only when automatic increase is on, because only then is
            // it parsed to make later barcodes.
            if (!transferDeysBarcodesToLogo && (dialogView.DataSource.ITEMTRACKTYPE != 0) &&
                dialogView.DataSource.ITEMTRACKTYPE != 0 && !validateErpBarcode(dialogView.ErpBarcode) &&
                dialogView.ErpBarcodeIncreaseAutomaticallyCheckEdit)
            {
                ApplicationForm.ShowWarningMessage(
                    MessageResources.erp_barcode_field_cannot_be_left_blank_or_the_last_digit_must_be_a_numerical_value);
                return false;
            }

            // A serial barcode type row (BARCODETYPE 2) with TRANSFERASLOT set requires a client
            // lot number before printing.
            if (transferDeysBarcodesToLogo && transferDeysSerialBarcodesToLogoAsLot &&
                dialogView.DataSource.ITEMTRACKTYPE == 1)
            {
                var serialRecord =
                    dbcontext.ITEM_BARCODETYPE.FirstOrDefault(
                        p => p.ITEMREF == dialogView.DataSource.ITEMREF && p.BARCODETYPE == 2);

                if (serialRecord != null && serialRecord.TRANSFERASLOT.GetValueOrDefault())
                {
                    if (dialogView.DataSource.CLIENTLOTNO == null ||
                        string.IsNullOrEmpty(dialogView.DataSource.CLIENTLOTNO))
                    {
                        ApplicationForm.ShowWarningMessage(string.Format(
                            MessageResources
                                .dralebex_serial_barcode_will_be_transferred_as_logo_lot_0_customer_lot_no_cannot_be_left_blank,
                            Environment.NewLine));
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Because the digit run resets at every non-digit, the result is true exactly when the
        /// string is non-empty and its last character is a digit: "X1" passes, "1X" does not.
        /// </summary>
        private bool validateErpBarcode(string pBarcode)
        {
            if (string.IsNullOrEmpty(pBarcode))
                return false;

            var lastNr = "";

            foreach (var c in pBarcode)
            {
                if (char.IsDigit(c))
                {
                    lastNr += c;
                }
                else
                {
                    lastNr = "";
                }

            }

            if (string.IsNullOrEmpty(lastNr))
                return false;

            return true;
        }


        /// <summary>
        /// Passes the current tare rows to the selector. A null result, as when nothing is
        /// returned, keeps them unchanged.
        /// </summary>
        private void tareSelection()
        {
            var invoiceItemListDataFound = dialogView.TareDataSource.ToList();
            var selectedInvoiceItemList =
                new TareSelectionManager().ShowMultiSelect(invoiceItemListDataFound);
            if (selectedInvoiceItemList == null) return;

            // The selector's result must be a List for this cast to succeed.
            dialogView.TareDataSource = (List<PRO_TARE_CARD_VIEW>)selectedInvoiceItemList;

            // The total is the sum of WEIGHT times AMOUNT: two rows of 20 × 2 and 0.5 × 4 give 42.
            dialogView.TotalTare = selectedInvoiceItemList.Sum(p => p.WEIGHT * p.AMOUNT);
        }

    }
    
}
