/*
 * Runs a variant selection dialog for label printing and turns the user's choices into a list of
 * PRINT_LABEL_INFO records, one for each requested label that gets a barcode. Four ShowDialog
 * overloads accept different sources: an item view, an order line, a production order or a Q
 * production order. Each one reads flags from ORDER_PARAMETER, sets its source field, and then
 * calls setFormProperties, subscribeEvents and getData in that order, because getData builds the
 * shared printItem and loads variants from whichever source field is set. While the dialog is
 * open, the form's events reach private handlers. The chain variantChanged, then getUnitData,
 * getErpBarcode and unitChanged keeps printItem matched to the chosen variant and unit. When the
 * dialog closes with OK, printItem is copied once per label, with unit conversion factors and
 * either a barcode from PRO_LABEL_CREATE or an ERP barcode taken from the form.
 */
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// The form and printItem fields always belong to the most recent ShowDialog call, because
    /// every overload replaces both before showing the dialog.
    /// </summary>
    public class VariantSelectionManager
    {
        #region Private Members

        /// <summary>
        /// The full design list given to the constructor. variantChanged may put a narrower list on
        /// the form, but this field is never reassigned, so each variant change filters from the
        /// full set again.
        /// </summary>
        private readonly List<LABEL_DESIGN> LabelDesignDataSource;
        /// <summary>
        /// A single context serves every query and the SaveChanges call in acceptUnitWeight. It is
        /// created in the constructor and disposed in Dispose.
        /// </summary>
        private readonly EntityModelContainer dbcontext;
        /// <summary>
        /// Set from the source row before setFormProperties runs. The value 0 selects the
        /// PRO_LABEL_CREATE barcode path. Any other value makes getErpBarcode look up the last ERP
        /// barcode.
        /// </summary>
        private short currItemTrackType;
        /// <summary>
        /// The template record that getData binds to the form as DataSource. unitChanged and the
        /// form write into it, and every label record is copied from it after OK.
        /// </summary>
        private PRINT_LABEL_INFO printItem;
        /// <summary>
        /// currItem, currOrder, currProdord and currQProdord mark which source is active. search
        /// takes the item reference from the first non-null one, in that order.
        /// </summary>
        private LABEL_ITEMS_VIEW currItem;
        private LABEL_ORFLINE_VIEW currOrder;
        private LABEL_PRODORD_VIEW currProdord;
        private LABEL_QPRODORD_VIEW currQProdord;
        private VariantSelectionForm variantSelectionForm;
        /// <summary>
        /// The constructor loads every variant with an empty filter. getData then replaces the list
        /// with the variants of the active source, and search and searchProdord filter it further.
        /// </summary>
        private List<LG_VARIANT_VIEW> variantViewList;
        private LABEL_PARAMETERS currParameter;
        /// <summary>
        /// Picks the default design by matching LABEL_DESIGN.TYPE. In unitChanged, it also decides
        /// whether the buying or the sales conversion-factor flag controls read-only mode.
        /// </summary>
        private LabelTypes currLabelType;
        /// <summary>
        /// Both weight flags are read again from LABEL_PARAMETERS each time getUnitData runs.
        /// </summary>
        private bool useWeightReader;
        private bool useWeightLabelFeature;
        private WeightReader wr;
        /// <summary>
        /// Set once in the constructor. Every ShowDialog overload has parameters with the same
        /// names that hide these fields, so the label records get the values passed to ShowDialog,
        /// not these.
        /// </summary>
        private readonly int? produceBranch;
        private readonly int? produceSourceindex;
        /// <summary>
        /// Read by getData and used as the initial state of the form's check box. getErpBarcode
        /// uses this field, but the label loops read the check box, so a change the user makes in
        /// the dialog affects only the label loops.
        /// </summary>
        private bool erpBarcodeIncreaseAutomatically;
        /// <summary>
        /// getErpBarcode assigns this only when a last barcode is found. For a variant without one,
        /// the value from an earlier variant, or null on first use, is passed to the form.
        /// </summary>
        private string erpBarcode;
        /// <summary>
        /// Both transfer flags are refreshed from ORDER_PARAMETER at the start of every ShowDialog
        /// overload.
        /// </summary>
        private bool transferDeysBarcodesToLogo;
        private bool transferDeysSerialBarcodesToLogoAsLot;
        /// <summary>
        /// The uniqueness flags come from the LABEL_PARAMETERS row with LOGICALREF 1 in getData.
        /// When that row is missing, both are false.
        /// </summary>
        private bool erpBarcodeBeUnique;
        private bool erpBarcodeBeUniqueForItem;

        #endregion

        /// <summary>
        /// Needs pLabelDesign to hold at least one design, because getData calls First on it when
        /// no default design of pType exists.
        /// </summary>
        public VariantSelectionManager(int? pProduceBranch, int? pProduceSourceindex, List<LABEL_DESIGN> pLabelDesign, LabelTypes pType, LABEL_PARAMETERS pParameter)
        {
            produceBranch = pProduceBranch;
            produceSourceindex = pProduceSourceindex;
            dbcontext = new EntityModelContainer();
            LabelDesignDataSource = pLabelDesign;
            // This variant list only lasts until the first getData call replaces it.
            variantViewList = dbcontext.LG_VARIANT_VIEW(GlobalVariables.Lgsetref, string.Empty).ToList();
            currParameter = pParameter;
            currLabelType = pType;
        }

        #region Properties

        /// <summary>
        /// These three properties read the current form, so they are valid only after a ShowDialog
        /// overload has created it.
        /// </summary>
        private LG_VARIANT_VIEW SelectedVariant
        {
            get { return variantSelectionForm.SelectedVariant; }
        }

        private List<LG_VARIANTCHAR_VIEW> SelectedVariantCharList
        {
            get { return variantSelectionForm.VariantCharListDatasource; }
        }

        private LG_UNITS_VIEW SelectedUnit
        {
            get { return variantSelectionForm.SelectedUnit; }
        }


        #endregion

        /// <summary>
        /// Expects at least one ShowDialog call first, because variantSelectionForm is assigned
        /// only there. Only the most recent form is disposed.
        /// </summary>
        public void Dispose()
        {
            dbcontext.Dispose();
            variantSelectionForm.Dispose();
        }

        #region Public


        #region Variant Selection

        /// <summary>
        /// Builds labels for a plain item. itemref must match an LG_ITEM_INFO row, because the
        /// result is used without a null check. Returns an empty list when the dialog is cancelled.
        /// </summary>
        public IList<PRINT_LABEL_INFO> ShowDialog(int? produceBranch, int? produceSourceindex, int? itemref, LABEL_ITEMS_VIEW pCurrItem)
        {
            var resultDataSource = new List<PRINT_LABEL_INFO>();
            currItem = pCurrItem;
            variantSelectionForm = new VariantSelectionForm();
            variantSelectionForm.Item = currItem;

            var item = dbcontext.LG_ITEM_INFO(GlobalVariables.Lgsetref, itemref).FirstOrDefault();
            // setFormProperties reads this value, so it has to be set before that call.
            currItemTrackType = item.ITEMTRACKTYPE;

            // Single throws unless exactly one row has this PARAMETERREF, and int.Parse throws on
            // a non-numeric VALUE. Only the value 1 turns the flag on.
            transferDeysBarcodesToLogo = int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 274).VALUE) == 1;
            transferDeysSerialBarcodesToLogoAsLot = int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 320).VALUE) == 1;

            // Read here and passed as the third argument to every CalcEbob call in this method.
            var passwordControlForQuantityPrint = int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 312).VALUE) == 1;

            // getData(false) creates a new printItem and loads variants by currItem.LOGICALREF, so
            // the printItem assignments below must come after it. Otherwise they would go to a
            // record that is about to be replaced.
            setFormProperties();
            subscribeEvents();
            getData(false);

            // Only this overload fills the process date, special codes and expiration date before
            // the dialog opens. The other overloads leave these fields as getData created them.
            printItem.PROCESSDATE = DateTime.Now;
            printItem.ITEMREF = item.LOGICALREF;
            printItem.ITEMCODE = item.ITEMCODE;
            printItem.ITEMNAME = item.ITEMNAME;
            printItem.ITEMTRACKTYPE = item.ITEMTRACKTYPE;
            printItem.USREF = item.USREF;
            printItem.SPECODE = item.SPECODE;
            printItem.SPECODE2 = item.SPECODE2;
            printItem.SPECODE3 = item.SPECODE3;
            printItem.SPECODE4 = item.SPECODE4;
            printItem.SPECODE5 = item.SPECODE5;
            printItem.PRODUCEBRANCH = produceBranch;
            printItem.PRODUECESOURCEINDEX = produceSourceindex;
            printItem.PRODUCTIONDATE = null;
            // Example: with SHELFLIFE 30 the expiration date is today plus 30 days. With SHELFLIFE
            // 0 or less it is null.
            printItem.EXPIRATIONDATE = item.SHELFLIFE > 0 ? DateTime.Today.AddDays(item.SHELFLIFE) : (DateTime?)null;

            // Labels are produced only on OK. accept sets OK only after validate has confirmed
            // that a variant and a unit are selected.
            if (variantSelectionForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var errorLines = new StringBuilder();

                var img = dbcontext.LG_ITEMIMAGE_VIEW(GlobalVariables.Lgsetref, currItem.LOGICALREF).FirstOrDefault();
                // The reference, code and name taken from LG_ITEM_INFO before the dialog are
                // replaced here with the values from the LABEL_ITEMS_VIEW row.
                printItem.ITEMREF = currItem.LOGICALREF;
                printItem.VARIANTREF = SelectedVariant.LOGICALREF;
                // The unit set comes from the selected variant and replaces the item's USREF that
                // was set before the dialog.
                printItem.USREF = SelectedVariant.UNITSETREF;
                printItem.IMAGE1 = img?.IMAGE1;
                printItem.IMAGE2 = img?.IMAGE2;
                printItem.ITEMCODE = currItem.CODE;
                printItem.ITEMNAME = currItem.NAME;
                printItem.VARIANTCODE = SelectedVariant == null ? string.Empty : SelectedVariant.CODE;
                printItem.VARIANTNAME = SelectedVariant == null ? string.Empty : SelectedVariant.NAME;
                printItem.UNITCODE = SelectedUnit.CODE;
                // Every label built below shares this same list instance from the form.
                printItem.PROPERTYLIST = SelectedVariantCharList;

                // The tare is subtracted before the factors are worked out. Example: AMOUNT 12
                // with TARE 2 gives 10. A null TARE leaves AMOUNT unchanged.
                printItem.AMOUNT -= printItem.TARE ?? 0;
                // The unit list must contain an entry with MAINUNIT 1, because the result of Find
                // is dereferenced on the next line.
                var mainUnit = variantSelectionForm.UnitListDatasource.Find(p => p.MAINUNIT == 1);
                // When the chosen unit is the main unit, the main amount is the net amount itself.
                // Otherwise MAINAMOUNT keeps the value it already has on printItem, which
                // unitChanged computed from the gross amount at that time.
                if (mainUnit.LOGICALREF == printItem.UOMREF)
                {
                    printItem.MAINAMOUNT = printItem.AMOUNT;
                }
                // The result divides both amounts to give the label's CONVFACT1 and CONVFACT2.
                // Example: if gcd is 10 for AMOUNT 10 and MAINAMOUNT 120, the factors are 1 and
                // 12.
                var gcd = GlobalMethots.CalcEbob(printItem.AMOUNT, printItem.MAINAMOUNT, passwordControlForQuantityPrint);

                // A result within double.Epsilon of zero is replaced by 1, so the divisions below
                // never divide by zero.
                gcd = Math.Abs(gcd) < double.Epsilon ? 1 : gcd;

                // The first unit entry always describes the main unit, with its own factors
                // (defaulting to 1) and AMOUNT equal to MAINAMOUNT.
                var unitInfos = new List<PRO_LABEL_CARD_UNITA_INFO>
                {
                    new PRO_LABEL_CARD_UNITA_INFO { UNITCODE = mainUnit.CODE, AMOUNT = printItem.MAINAMOUNT, UOMREF = mainUnit.LOGICALREF,CONVFACT1 = mainUnit.CONVFACT1 ?? 1, CONVFACT2 = mainUnit.CONVFACT2 ?? 1, MAINUNIT = true }
                };
                // A second entry exists only when the label is printed in a non-main unit. Its
                // factors are the reduced ratio of AMOUNT to MAINAMOUNT.
                if (mainUnit.LOGICALREF != printItem.UOMREF)
                {
                    unitInfos.Add(new PRO_LABEL_CARD_UNITA_INFO { UNITCODE = printItem.UNITCODE, AMOUNT = printItem.AMOUNT, UOMREF = printItem.UOMREF, MAINUNIT = false, CONVFACT1 = printItem.AMOUNT / gcd, CONVFACT2 = printItem.MAINAMOUNT / gcd });
                }
                // Each extra unit from the form gets factors for its own amount relative to
                // MAINAMOUNT. The objects returned by GetMultiUnit are changed in place and then
                // added.
                foreach (var multiUnit in variantSelectionForm.GetMultiUnit())
                {
                    var unitGcd = GlobalMethots.CalcEbob(multiUnit.AMOUNT, printItem.MAINAMOUNT, passwordControlForQuantityPrint);
                    unitGcd = Math.Abs(unitGcd) < double.Epsilon ? 1 : unitGcd;
                    multiUnit.CONVFACT1 = multiUnit.AMOUNT / unitGcd;
                    multiUnit.CONVFACT2 = printItem.MAINAMOUNT / unitGcd;
                    unitInfos.Add(multiUnit);
                }

                // Holds the ERP barcode of the previous label in this loop, so automatic
                // increments follow on from each other instead of repeating the form's value.
                string last = null;
                // Runs LabelCount times. Labels skipped by a continue are not replaced, so the
                // returned list can hold fewer records than LabelCount.
                for (var i = 0; i < variantSelectionForm.LabelCount; i++)
                {
                    // A new record for each label. The conversion factors are worked out again
                    // from gcd instead of being copied from printItem.CONVFACT1 and CONVFACT2.
                    var listItemToAdd = new PRINT_LABEL_INFO
                    {
                        ITEMREF = printItem.ITEMREF,
                        ITEMTRACKTYPE = printItem.ITEMTRACKTYPE,
                        UOMREF = printItem.UOMREF,
                        USREF = printItem.USREF,
                        AMOUNT = printItem.AMOUNT,
                        CONVFACT1 = printItem.AMOUNT / gcd,
                        CONVFACT2 = printItem.MAINAMOUNT / gcd,
                        WIDTH = printItem.WIDTH,
                        LENGTH = printItem.LENGTH,
                        HEIGHT = printItem.HEIGHT,
                        AREA = printItem.AREA,
                        VOLUME = printItem.VOLUME,
                        WEIGHT = printItem.WEIGHT,
                        TARE = printItem.TARE,
                        ITEMCODE = printItem.ITEMCODE,
                        ITEMNAME = printItem.ITEMNAME,
                        UNITCODE = printItem.UNITCODE,
                        PROCESSDATE = printItem.PROCESSDATE,
                        PRODUCTIONDATE = printItem.PRODUCTIONDATE,
                        EXPIRATIONDATE = printItem.EXPIRATIONDATE,
                        VARIANTREF = printItem.VARIANTREF,
                        VARIANTNAME = printItem.VARIANTNAME,
                        VARIANTCODE = printItem.VARIANTCODE,
                        IMAGE1 = printItem.IMAGE1,
                        IMAGE2 = printItem.IMAGE2,
                        SPECODE = printItem.SPECODE,
                        SPECODE2 = printItem.SPECODE2,
                        SPECODE3 = printItem.SPECODE3,
                        SPECODE4 = printItem.SPECODE4,
                        SPECODE5 = printItem.SPECODE5,
                        PRODUCEBRANCH = produceBranch,
                        PRODUECESOURCEINDEX = produceSourceindex,
                        CLIENTLOTNO = printItem.CLIENTLOTNO,
                        BARCODESPECODE = printItem.BARCODESPECODE,
                        LABELDESIGNREF = printItem.LABELDESIGNREF,
                        PROPERTYLIST = SelectedVariantCharList,
                        NAME = printItem.NAME
                    };
                    // Each label gets its own TARE_CARD list. Every selected tare must exist in
                    // TARE_CARD, because the lookup result is used without a null check, and its
                    // AMOUNT is set to the count chosen in the form.
                    var listInfo = new List<TARE_CARD>();
                    foreach (var selectedTare in variantSelectionForm.TareDataSource)
                    {
                        var resultItem = dbcontext.TARE_CARD.Where(p => p.LOGICALREF == selectedTare.LOGICALREF).FirstOrDefault();
                        resultItem.AMOUNT = selectedTare.AMOUNT;
                        listInfo.Add(resultItem);
                    }
                    if (listInfo != null)
                        listItemToAdd.TARE_CARD = listInfo;
                    // Uses the same test as setFormProperties: untracked items, or track type 1
                    // when the transfer flag is on, get a barcode from PRO_LABEL_CREATE for
                    // GlobalVariables.Year and the item.
                    if (printItem.ITEMTRACKTYPE == 0 || (transferDeysBarcodesToLogo && printItem.ITEMTRACKTYPE == 1))
                    {
                        var barcode = dbcontext.PRO_LABEL_CREATE(GlobalVariables.Year, listItemToAdd.ITEMREF).FirstOrDefault();
                        // When no barcode is created, the label is dropped without being added to
                        // errorLines, so no warning mentions it.
                        if (barcode == null)
                        {
                            continue;
                        }
                        listItemToAdd.BARCODE = barcode;
                        // Only labels on this path carry unit records. Each label gets its own
                        // copies from newLabelCardUnitaInfos, so no two labels share one object.
                        listItemToAdd.PRO_LABEL_CARD_UNITA_INFO = newLabelCardUnitaInfos(unitInfos);
                    }
                    else
                    {
                        // Reads the form's check box, not erpBarcodeIncreaseAutomatically, so the
                        // user's last choice in the dialog decides the numbering.
                        if (variantSelectionForm.ErpBarcodeIncreaseAutomaticallyCheckEdit)
                        {
                            // Example: with the form value "LOT0009" and LabelCount 3, the labels
                            // get "LOT0009", "LOT0010" and "LOT0011".
                            listItemToAdd.BARCODE = last == null ? variantSelectionForm.ErpBarcode : createNewErpBarcode(last);
                            last = listItemToAdd.BARCODE;
                        }
                        else
                        {
                            // Without automatic increase, every label in this run carries the same
                            // ERP barcode.
                            listItemToAdd.BARCODE = variantSelectionForm.ErpBarcode;
                        }


                        if (erpBarcodeBeUnique)
                        {
                            // A null answer from the check counts as unique. A barcode that fails
                            // is reported in errorLines and leaves no record. The check type is 0
                            // for the barcode-unique rule and 1 for the unique-for-item rule.
                            if (!(dbcontext.LG_BARCODE_IS_UNIQUE_CONTROL(GlobalVariables.Lgsetref, listItemToAdd.BARCODE, listItemToAdd.ITEMREF, null, (short)0).FirstOrDefault() ?? true))
                            {
                                errorLines.AppendLine(listItemToAdd.BARCODE);
                                continue;
                            }
                        }

                        // Runs after the first check, so a barcode rejected there is listed once
                        // and never reaches this check.
                        if (erpBarcodeBeUniqueForItem)
                        {
                            if (!(dbcontext.LG_BARCODE_IS_UNIQUE_CONTROL(GlobalVariables.Lgsetref, listItemToAdd.BARCODE, listItemToAdd.ITEMREF, null, (short)1).FirstOrDefault() ?? true))
                            {
                                errorLines.AppendLine(listItemToAdd.BARCODE);
                                continue;
                            }
                        }
                    }
                    resultDataSource.Add(listItemToAdd);
                }

                // One warning lists every rejected barcode, one per line. The accepted labels are
                // still returned.
                if (errorLines.Length > 0)
                {
                    ApplicationForm.ShowWarningMessage(string.Format(MessageResources.the_barcode_s_could_not_be_added_because_they_do_not_meet_the_uniqueness_rule_0_1, Environment.NewLine, errorLines.ToString()));
                }
            }
            return resultDataSource;
        }

        /// <summary>
        /// Builds labels for an order line. Variants come from the order fiche because
        /// getData(true) finds currOrder set. Returns an empty list when the dialog is cancelled.
        /// </summary>
        public IList<PRINT_LABEL_INFO> ShowDialog(int? produceBranch, int? produceSourceindex, LABEL_ORFLINE_VIEW pCurrOrder)
        {
            var returnValue = new List<PRINT_LABEL_INFO>();
            // Clearing currItem makes search use currOrder.ITEMREF when it filters.
            currItem = null;
            currOrder = pCurrOrder;
            variantSelectionForm = new VariantSelectionForm();

            // There is no LG_ITEM_INFO lookup here, so the special codes, process date and
            // expiration date stay as getData created them.
            currItemTrackType = currOrder.ITEMTRACKTYPE;
            transferDeysBarcodesToLogo = int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 274).VALUE) == 1;
            transferDeysSerialBarcodesToLogoAsLot = int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 320).VALUE) == 1;

            var passwordControlForQuantityPrint = int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 312).VALUE) == 1;

            setFormProperties();
            subscribeEvents();
            // With currOrder set, getData loads LG_ORFICHE_VARIANT_VIEW for this fiche and item,
            // and then calls search.
            getData(true);

            if (variantSelectionForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var errorLines = new StringBuilder();

                var img = dbcontext.LG_ITEMIMAGE_VIEW(GlobalVariables.Lgsetref, currOrder.ITEMREF).FirstOrDefault();
                printItem.ITEMTRACKTYPE = currOrder.ITEMTRACKTYPE;
                printItem.ITEMREF = currOrder.ITEMREF;
                printItem.VARIANTREF = SelectedVariant.LOGICALREF;
                printItem.USREF = SelectedVariant.UNITSETREF;
                printItem.IMAGE1 = img?.IMAGE1;
                printItem.IMAGE2 = img?.IMAGE2;
                printItem.ITEMCODE = currOrder.ITEMCODE;
                printItem.ITEMNAME = currOrder.ITEMNAME;
                printItem.VARIANTCODE = SelectedVariant == null ? string.Empty : SelectedVariant.CODE;
                printItem.VARIANTNAME = SelectedVariant == null ? string.Empty : SelectedVariant.NAME;
                printItem.UNITCODE = SelectedUnit.CODE;
                printItem.PROPERTYLIST = SelectedVariantCharList;
                // Order references and the order line's special code are stored so that each label
                // can be traced back to its order line.
                printItem.ORFLINEREF = currOrder.ORFLINEREF;
                printItem.ORDFICHEREF = currOrder.ORDFICHEREF;
                printItem.BARCODESPECODE = currOrder.ORFLINESPECODE;

                // The same net-amount, main-unit and conversion-factor steps as in the item
                // overload follow, all based on the order's selections.
                printItem.AMOUNT -= printItem.TARE ?? 0;

                var mainUnit = variantSelectionForm.UnitListDatasource.Find(p => p.MAINUNIT == 1);
                if (mainUnit.LOGICALREF == printItem.UOMREF)
                {
                    printItem.MAINAMOUNT = printItem.AMOUNT;
                }
                var gcd = GlobalMethots.CalcEbob(printItem.AMOUNT, printItem.MAINAMOUNT, passwordControlForQuantityPrint);

                gcd = Math.Abs(gcd) < double.Epsilon ? 1 : gcd;

                var unitInfos = new List<PRO_LABEL_CARD_UNITA_INFO>
                {
                    new PRO_LABEL_CARD_UNITA_INFO { UNITCODE = mainUnit.CODE, AMOUNT = printItem.MAINAMOUNT, UOMREF = mainUnit.LOGICALREF, CONVFACT1 = mainUnit.CONVFACT1 ?? 1, CONVFACT2 = mainUnit.CONVFACT2 ?? 1, MAINUNIT = true }
                };
                if (mainUnit.LOGICALREF != printItem.UOMREF)
                {
                    unitInfos.Add(new PRO_LABEL_CARD_UNITA_INFO { UNITCODE = printItem.UNITCODE, AMOUNT = printItem.AMOUNT, UOMREF = printItem.UOMREF, MAINUNIT = false, CONVFACT1 = printItem.AMOUNT / gcd, CONVFACT2 = printItem.MAINAMOUNT / gcd });
                }
                foreach (var item in variantSelectionForm.GetMultiUnit())
                {

                    var unitGcd = GlobalMethots.CalcEbob(item.AMOUNT, printItem.MAINAMOUNT, passwordControlForQuantityPrint);
                    unitGcd = Math.Abs(unitGcd) < double.Epsilon ? 1 : unitGcd;
                    item.CONVFACT1 = item.AMOUNT / unitGcd;
                    item.CONVFACT2 = printItem.MAINAMOUNT / unitGcd;
                    unitInfos.Add(item);
                }

                // As in the item overload, last chains automatic ERP barcode increments within
                // this run only.
                string last = null;
                // One record is added for each label that gets a barcode and passes both
                // uniqueness checks.
                for (var i = 0; i < variantSelectionForm.LabelCount; i++)
                {
                    var listItemToAdd = new PRINT_LABEL_INFO
                    {
                        ITEMREF = printItem.ITEMREF,
                        ITEMTRACKTYPE = printItem.ITEMTRACKTYPE,
                        UOMREF = printItem.UOMREF,
                        USREF = printItem.USREF,
                        AMOUNT = printItem.AMOUNT,
                        CONVFACT1 = printItem.AMOUNT / gcd,
                        CONVFACT2 = printItem.MAINAMOUNT / gcd,
                        WIDTH = printItem.WIDTH,
                        LENGTH = printItem.LENGTH,
                        HEIGHT = printItem.HEIGHT,
                        AREA = printItem.AREA,
                        VOLUME = printItem.VOLUME,
                        WEIGHT = printItem.WEIGHT,
                        TARE = printItem.TARE,
                        ITEMCODE = printItem.ITEMCODE,
                        ITEMNAME = printItem.ITEMNAME,
                        UNITCODE = printItem.UNITCODE,
                        PROCESSDATE = printItem.PROCESSDATE,
                        PRODUCTIONDATE = printItem.PRODUCTIONDATE,
                        EXPIRATIONDATE = printItem.EXPIRATIONDATE,
                        VARIANTREF = printItem.VARIANTREF,
                        VARIANTNAME = printItem.VARIANTNAME,
                        VARIANTCODE = printItem.VARIANTCODE,
                        IMAGE1 = printItem.IMAGE1,
                        IMAGE2 = printItem.IMAGE2,
                        SPECODE = printItem.SPECODE,
                        SPECODE2 = printItem.SPECODE2,
                        SPECODE3 = printItem.SPECODE3,
                        SPECODE4 = printItem.SPECODE4,
                        SPECODE5 = printItem.SPECODE5,
                        PRODUCEBRANCH = produceBranch,
                        PRODUECESOURCEINDEX = produceSourceindex,
                        CLIENTLOTNO = printItem.CLIENTLOTNO,
                        BARCODESPECODE = printItem.BARCODESPECODE,
                        LABELDESIGNREF = printItem.LABELDESIGNREF,
                        PROPERTYLIST = SelectedVariantCharList,
                        ORFLINEREF = printItem.ORFLINEREF,
                        ORDFICHEREF = printItem.ORDFICHEREF,
                        NAME = printItem.NAME
                    };
                    var listInfo = new List<TARE_CARD>();
                    foreach (var item in variantSelectionForm.TareDataSource)
                    {
                        var resultItem = dbcontext.TARE_CARD.Where(p => p.LOGICALREF == item.LOGICALREF).FirstOrDefault();
                        resultItem.AMOUNT = item.AMOUNT;
                        listInfo.Add(resultItem);
                    }
                    if (listInfo != null)
                        listItemToAdd.TARE_CARD = listInfo;
                    // Untracked items, or track type 1 with the transfer flag on, take the
                    // PRO_LABEL_CREATE path. All others take the ERP barcode path.
                    if (printItem.ITEMTRACKTYPE == 0 || (transferDeysBarcodesToLogo && printItem.ITEMTRACKTYPE == 1))
                    {
                        var barcode = dbcontext.PRO_LABEL_CREATE(GlobalVariables.Year, listItemToAdd.ITEMREF).FirstOrDefault();
                        if (barcode == null)
                        {
                            continue;
                        }
                        listItemToAdd.BARCODE = barcode;
                        listItemToAdd.PRO_LABEL_CARD_UNITA_INFO = newLabelCardUnitaInfos(unitInfos);
                    }
                    else
                    {
                        if (variantSelectionForm.ErpBarcodeIncreaseAutomaticallyCheckEdit)
                        {
                            listItemToAdd.BARCODE = last == null ? variantSelectionForm.ErpBarcode : createNewErpBarcode(last);
                            last = listItemToAdd.BARCODE;
                        }
                        else
                        {
                            listItemToAdd.BARCODE = variantSelectionForm.ErpBarcode;
                        }

                        // A barcode the uniqueness check rejects is reported in errorLines and no
                        // record is kept for it.
                        if (erpBarcodeBeUnique)
                        {
                            if (!(dbcontext.LG_BARCODE_IS_UNIQUE_CONTROL(GlobalVariables.Lgsetref, listItemToAdd.BARCODE, listItemToAdd.ITEMREF, null, (short)0).FirstOrDefault() ?? true))
                            {
                                errorLines.AppendLine(listItemToAdd.BARCODE);
                                continue;
                            }
                        }

                        if (erpBarcodeBeUniqueForItem)
                        {
                            if (!(dbcontext.LG_BARCODE_IS_UNIQUE_CONTROL(GlobalVariables.Lgsetref, listItemToAdd.BARCODE, listItemToAdd.ITEMREF, null, (short)1).FirstOrDefault() ?? true))
                            {
                                errorLines.AppendLine(listItemToAdd.BARCODE);
                                continue;
                            }
                        }
                    }
                    returnValue.Add(listItemToAdd);
                }

                // Rejected ERP barcodes are reported together after the loop, and the accepted
                // labels are still returned.
                if (errorLines.Length > 0)
                {
                    ApplicationForm.ShowWarningMessage(string.Format(MessageResources.the_barcode_s_could_not_be_added_because_they_do_not_meet_the_uniqueness_rule_0_1, Environment.NewLine, errorLines.ToString()));
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Builds labels for a production order. The other three sources are cleared first, so
        /// getData(true) finds currOrder null and loads the production order's variants through
        /// searchProdord.
        /// </summary>
        internal IList<PRINT_LABEL_INFO> ShowDialog(int? produceBranch, int? produceSourceindex, LABEL_PRODORD_VIEW currProdordItem)
        {
            currItem = null;
            currOrder = null;
            currQProdord = null;

            var returnValue = new List<PRINT_LABEL_INFO>();
            currProdord = currProdordItem;
            currItemTrackType = currProdord.ITEMTRACKTYPE;
            variantSelectionForm = new VariantSelectionForm();
            // Gives the form the production order row before getData runs.
            variantSelectionForm.ItemProdord = currProdord;

            transferDeysBarcodesToLogo = int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 274).VALUE) == 1;
            transferDeysSerialBarcodesToLogoAsLot = int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 320).VALUE) == 1;

            var passwordControlForQuantityPrint = int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 312).VALUE) == 1;

            setFormProperties();
            subscribeEvents();
            // Loads variants from LG_PRODORD_VARIANT_VIEW by PRODORDREF and ITEMREF.
            getData(true);

            if (variantSelectionForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var errorLines = new StringBuilder();

                var img = dbcontext.LG_ITEMIMAGE_VIEW(GlobalVariables.Lgsetref, currProdord.ITEMREF).FirstOrDefault();
                // The fiche number and Prodref are copied into every label below. The parent
                // production order references are set on printItem only.
                printItem.PRODORDFICHENO = currProdord.FICHENO;
                printItem.ITEMTRACKTYPE = currProdord.ITEMTRACKTYPE;
                printItem.ITEMREF = currProdord.ITEMREF;
                printItem.VARIANTREF = SelectedVariant.LOGICALREF;
                printItem.USREF = SelectedVariant.UNITSETREF;
                printItem.IMAGE1 = img?.IMAGE1;
                printItem.IMAGE2 = img?.IMAGE2;
                printItem.ITEMCODE = currProdord.ITEMCODE;
                printItem.ITEMNAME = currProdord.ITEMNAME;
                printItem.VARIANTCODE = SelectedVariant == null ? string.Empty : SelectedVariant.CODE;
                printItem.VARIANTNAME = SelectedVariant == null ? string.Empty : SelectedVariant.NAME;
                printItem.UNITCODE = SelectedUnit.CODE;
                printItem.PROPERTYLIST = SelectedVariantCharList;
                printItem.ORFLINEREF = currProdord.ORFLINEREF;
                printItem.ORDFICHEREF = currProdord.ORDFICHEREF;
                // Labels from a production order carry no barcode special code.
                printItem.BARCODESPECODE = null;
                printItem.Prodref = currProdordItem == null ? 0 : currProdordItem.PRODORDREF;
                printItem.PPRODORDREF = currProdordItem.PPRODORDREF;
                printItem.PPRODORDFICHEREF = currProdordItem.PPRODORDFICHEREF;

                // The tare is subtracted before the factors are worked out, just as in the other
                // overloads.
                printItem.AMOUNT -= printItem.TARE ?? 0;

                var mainUnit = variantSelectionForm.UnitListDatasource.Find(p => p.MAINUNIT == 1);
                if (mainUnit.LOGICALREF == printItem.UOMREF)
                {
                    printItem.MAINAMOUNT = printItem.AMOUNT;
                }
                var gcd = GlobalMethots.CalcEbob(printItem.AMOUNT, printItem.MAINAMOUNT, passwordControlForQuantityPrint);

                gcd = Math.Abs(gcd) < double.Epsilon ? 1 : gcd;

                var unitInfos = new List<PRO_LABEL_CARD_UNITA_INFO>
                {
                    new PRO_LABEL_CARD_UNITA_INFO { UNITCODE = mainUnit.CODE, AMOUNT = printItem.MAINAMOUNT, UOMREF = mainUnit.LOGICALREF, CONVFACT1 = mainUnit.CONVFACT1 ?? 1, CONVFACT2 = mainUnit.CONVFACT2 ?? 1, MAINUNIT = true }
                };
                if (mainUnit.LOGICALREF != printItem.UOMREF)
                {
                    unitInfos.Add(new PRO_LABEL_CARD_UNITA_INFO { UNITCODE = printItem.UNITCODE, AMOUNT = printItem.AMOUNT, UOMREF = printItem.UOMREF, MAINUNIT = false, CONVFACT1 = printItem.AMOUNT / gcd, CONVFACT2 = printItem.MAINAMOUNT / gcd });
                }
                foreach (var item in variantSelectionForm.GetMultiUnit())
                {

                    var unitGcd = GlobalMethots.CalcEbob(item.AMOUNT, printItem.MAINAMOUNT, passwordControlForQuantityPrint);
                    unitGcd = Math.Abs(unitGcd) < double.Epsilon ? 1 : unitGcd;
                    item.CONVFACT1 = item.AMOUNT / unitGcd;
                    item.CONVFACT2 = printItem.MAINAMOUNT / unitGcd;
                    unitInfos.Add(item);
                }

                // Chains automatic ERP barcode increments across the labels of this run.
                string last = null;
                for (var i = 0; i < variantSelectionForm.LabelCount; i++)
                {
                    var listItemToAdd = new PRINT_LABEL_INFO
                    {
                        ITEMREF = printItem.ITEMREF,
                        ITEMTRACKTYPE = printItem.ITEMTRACKTYPE,
                        UOMREF = printItem.UOMREF,
                        USREF = printItem.USREF,
                        AMOUNT = printItem.AMOUNT,
                        CONVFACT1 = printItem.AMOUNT / gcd,
                        CONVFACT2 = printItem.MAINAMOUNT / gcd,
                        WIDTH = printItem.WIDTH,
                        LENGTH = printItem.LENGTH,
                        HEIGHT = printItem.HEIGHT,
                        AREA = printItem.AREA,
                        VOLUME = printItem.VOLUME,
                        WEIGHT = printItem.WEIGHT,
                        TARE = printItem.TARE,
                        ITEMCODE = printItem.ITEMCODE,
                        ITEMNAME = printItem.ITEMNAME,
                        UNITCODE = printItem.UNITCODE,
                        PROCESSDATE = printItem.PROCESSDATE,
                        PRODUCTIONDATE = printItem.PRODUCTIONDATE,
                        EXPIRATIONDATE = printItem.EXPIRATIONDATE,
                        VARIANTREF = printItem.VARIANTREF,
                        VARIANTNAME = printItem.VARIANTNAME,
                        VARIANTCODE = printItem.VARIANTCODE,
                        IMAGE1 = printItem.IMAGE1,
                        IMAGE2 = printItem.IMAGE2,
                        SPECODE = printItem.SPECODE,
                        SPECODE2 = printItem.SPECODE2,
                        SPECODE3 = printItem.SPECODE3,
                        SPECODE4 = printItem.SPECODE4,
                        SPECODE5 = printItem.SPECODE5,
                        PRODUCEBRANCH = produceBranch,
                        PRODUECESOURCEINDEX = produceSourceindex,
                        CLIENTLOTNO = printItem.CLIENTLOTNO,
                        BARCODESPECODE = printItem.BARCODESPECODE,
                        LABELDESIGNREF = printItem.LABELDESIGNREF,
                        PROPERTYLIST = SelectedVariantCharList,
                        ORFLINEREF = printItem.ORFLINEREF,
                        ORDFICHEREF = printItem.ORDFICHEREF,
                        Prodref = printItem.Prodref,
                        PRODORDFICHENO = printItem.PRODORDFICHENO,
                        NAME = printItem.NAME
                    };
                    // Tare cards are looked up once per label, each with the amount chosen in the
                    // form.
                    var listInfo = new List<TARE_CARD>();
                    foreach (var item in variantSelectionForm.TareDataSource)
                    {
                        var resultItem = dbcontext.TARE_CARD.Where(p => p.LOGICALREF == item.LOGICALREF).FirstOrDefault();
                        resultItem.AMOUNT = item.AMOUNT;
                        listInfo.Add(resultItem);
                    }
                    if (listInfo != null)
                        listItemToAdd.TARE_CARD = listInfo;
                    // Uses the same barcode path choice as the other overloads.
                    if (printItem.ITEMTRACKTYPE == 0 || (transferDeysBarcodesToLogo && printItem.ITEMTRACKTYPE == 1))
                    {
                        var barcode = dbcontext.PRO_LABEL_CREATE(GlobalVariables.Year, listItemToAdd.ITEMREF).FirstOrDefault();
                        if (barcode == null)
                        {
                            continue;
                        }
                        listItemToAdd.BARCODE = barcode;
                        listItemToAdd.PRO_LABEL_CARD_UNITA_INFO = newLabelCardUnitaInfos(unitInfos);
                    }
                    else
                    {
                        if (variantSelectionForm.ErpBarcodeIncreaseAutomaticallyCheckEdit)
                        {
                            listItemToAdd.BARCODE = last == null ? variantSelectionForm.ErpBarcode : createNewErpBarcode(last);
                            last = listItemToAdd.BARCODE;
                        }
                        else
                        {
                            listItemToAdd.BARCODE = variantSelectionForm.ErpBarcode;
                        }

                        // These checks run only on the ERP barcode path, and only when the
                        // LABEL_PARAMETERS flags are on.
                        if (erpBarcodeBeUnique)
                        {
                            if (!(dbcontext.LG_BARCODE_IS_UNIQUE_CONTROL(GlobalVariables.Lgsetref, listItemToAdd.BARCODE, listItemToAdd.ITEMREF, null, (short)0).FirstOrDefault() ?? true))
                            {
                                errorLines.AppendLine(listItemToAdd.BARCODE);
                                continue;
                            }
                        }

                        if (erpBarcodeBeUniqueForItem)
                        {
                            if (!(dbcontext.LG_BARCODE_IS_UNIQUE_CONTROL(GlobalVariables.Lgsetref, listItemToAdd.BARCODE, listItemToAdd.ITEMREF, null, (short)1).FirstOrDefault() ?? true))
                            {
                                errorLines.AppendLine(listItemToAdd.BARCODE);
                                continue;
                            }
                        }
                    }
                    returnValue.Add(listItemToAdd);
                }

                if (errorLines.Length > 0)
                {
                    ApplicationForm.ShowWarningMessage(string.Format(MessageResources.the_barcode_s_could_not_be_added_because_they_do_not_meet_the_uniqueness_rule_0_1, Environment.NewLine, errorLines.ToString()));
                }
            }
            else
            {
                // Only this overload changes GlobalVariables.LabelPrintOption, and only when the
                // dialog is not accepted.
                GlobalVariables.LabelPrintOption = 2;
            }
            return returnValue;
        }

        /// <summary>
        /// Builds labels for a Q production order. With currItem null, getData(false) loads
        /// variants by currQProdord.ITEMREF.
        /// </summary>
        internal IList<PRINT_LABEL_INFO> ShowDialog(int? produceBranch, int? produceSourceindex, LABEL_QPRODORD_VIEW currQProdordItem)
        {
            currItem = null;
            currOrder = null;
            currProdord = null;

            var returnValue = new List<PRINT_LABEL_INFO>();
            currQProdord = currQProdordItem;
            currItemTrackType = currQProdord.ITEMTRACKTYPE;
            variantSelectionForm = new VariantSelectionForm();
            // Gives the form the Q production order row before getData runs.
            variantSelectionForm.ItemQProdord = currQProdord;

            transferDeysBarcodesToLogo = int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 274).VALUE) == 1;
            transferDeysSerialBarcodesToLogoAsLot = int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 320).VALUE) == 1;

            var passwordControlForQuantityPrint = int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 312).VALUE) == 1;

            setFormProperties();
            subscribeEvents();
            // Passes false, so variants come from LG_VARIANT_VIEW filtered by item, not from an
            // order fiche.
            getData(false);

            if (variantSelectionForm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                var errorLines = new StringBuilder();

                var img = dbcontext.LG_ITEMIMAGE_VIEW(GlobalVariables.Lgsetref, currQProdord.ITEMREF).FirstOrDefault();

                printItem.ITEMTRACKTYPE = currQProdord.ITEMTRACKTYPE;
                printItem.ITEMREF = currQProdord.ITEMREF;
                printItem.VARIANTREF = SelectedVariant.LOGICALREF;
                printItem.USREF = SelectedVariant.UNITSETREF;
                printItem.IMAGE1 = img?.IMAGE1;
                printItem.IMAGE2 = img?.IMAGE2;
                printItem.ITEMCODE = currQProdord.ITEMCODE;
                printItem.ITEMNAME = currQProdord.ITEMNAME;
                printItem.VARIANTCODE = SelectedVariant == null ? string.Empty : SelectedVariant.CODE;
                printItem.VARIANTNAME = SelectedVariant == null ? string.Empty : SelectedVariant.NAME;
                printItem.UNITCODE = SelectedUnit.CODE;
                printItem.PROPERTYLIST = SelectedVariantCharList;
                printItem.BARCODESPECODE = null;
                // Prodref holds the Q production order reference here. ORFLINEREF, ORDFICHEREF and
                // PRODORDFICHENO are not set in this overload, so the labels copy getData's
                // defaults.
                printItem.Prodref = currQProdordItem == null ? 0 : currQProdordItem.QPRODORDREF;

                // The tare is subtracted from the amount before the factors are worked out.
                printItem.AMOUNT -= printItem.TARE ?? 0;

                var mainUnit = variantSelectionForm.UnitListDatasource.Find(p => p.MAINUNIT == 1);
                if (mainUnit.LOGICALREF == printItem.UOMREF)
                {
                    printItem.MAINAMOUNT = printItem.AMOUNT;
                }
                var gcd = GlobalMethots.CalcEbob(printItem.AMOUNT, printItem.MAINAMOUNT, passwordControlForQuantityPrint);

                gcd = Math.Abs(gcd) < double.Epsilon ? 1 : gcd;

                var unitInfos = new List<PRO_LABEL_CARD_UNITA_INFO>
                {
                    new PRO_LABEL_CARD_UNITA_INFO { UNITCODE = mainUnit.CODE, AMOUNT = printItem.MAINAMOUNT, UOMREF = mainUnit.LOGICALREF, CONVFACT1 = mainUnit.CONVFACT1 ?? 1, CONVFACT2 = mainUnit.CONVFACT2 ?? 1, MAINUNIT = true }
                };
                if (mainUnit.LOGICALREF != printItem.UOMREF)
                {
                    unitInfos.Add(new PRO_LABEL_CARD_UNITA_INFO { UNITCODE = printItem.UNITCODE, AMOUNT = printItem.AMOUNT, UOMREF = printItem.UOMREF, MAINUNIT = false, CONVFACT1 = printItem.AMOUNT / gcd, CONVFACT2 = printItem.MAINAMOUNT / gcd });
                }
                foreach (var item in variantSelectionForm.GetMultiUnit())
                {

                    var unitGcd = GlobalMethots.CalcEbob(item.AMOUNT, printItem.MAINAMOUNT, passwordControlForQuantityPrint);
                    unitGcd = Math.Abs(unitGcd) < double.Epsilon ? 1 : unitGcd;
                    item.CONVFACT1 = item.AMOUNT / unitGcd;
                    item.CONVFACT2 = printItem.MAINAMOUNT / unitGcd;
                    unitInfos.Add(item);
                }

                // Chains automatic ERP barcode increments within this run.
                string last = null;
                for (var i = 0; i < variantSelectionForm.LabelCount; i++)
                {
                    var listItemToAdd = new PRINT_LABEL_INFO
                    {
                        ITEMREF = printItem.ITEMREF,
                        ITEMTRACKTYPE = printItem.ITEMTRACKTYPE,
                        UOMREF = printItem.UOMREF,
                        USREF = printItem.USREF,
                        AMOUNT = printItem.AMOUNT,
                        CONVFACT1 = printItem.AMOUNT / gcd,
                        CONVFACT2 = printItem.MAINAMOUNT / gcd,
                        WIDTH = printItem.WIDTH,
                        LENGTH = printItem.LENGTH,
                        HEIGHT = printItem.HEIGHT,
                        AREA = printItem.AREA,
                        VOLUME = printItem.VOLUME,
                        WEIGHT = printItem.WEIGHT,
                        TARE = printItem.TARE,
                        ITEMCODE = printItem.ITEMCODE,
                        ITEMNAME = printItem.ITEMNAME,
                        UNITCODE = printItem.UNITCODE,
                        PROCESSDATE = printItem.PROCESSDATE,
                        PRODUCTIONDATE = printItem.PRODUCTIONDATE,
                        EXPIRATIONDATE = printItem.EXPIRATIONDATE,
                        VARIANTREF = printItem.VARIANTREF,
                        VARIANTNAME = printItem.VARIANTNAME,
                        VARIANTCODE = printItem.VARIANTCODE,
                        IMAGE1 = printItem.IMAGE1,
                        IMAGE2 = printItem.IMAGE2,
                        SPECODE = printItem.SPECODE,
                        SPECODE2 = printItem.SPECODE2,
                        SPECODE3 = printItem.SPECODE3,
                        SPECODE4 = printItem.SPECODE4,
                        SPECODE5 = printItem.SPECODE5,
                        PRODUCEBRANCH = produceBranch,
                        PRODUECESOURCEINDEX = produceSourceindex,
                        CLIENTLOTNO = printItem.CLIENTLOTNO,
                        BARCODESPECODE = printItem.BARCODESPECODE,
                        LABELDESIGNREF = printItem.LABELDESIGNREF,
                        PROPERTYLIST = SelectedVariantCharList,
                        ORFLINEREF = printItem.ORFLINEREF,
                        ORDFICHEREF = printItem.ORDFICHEREF,
                        Prodref = printItem.Prodref,
                        PRODORDFICHENO = printItem.PRODORDFICHENO,
                        NAME = printItem.NAME
                    };
                    var listInfo = new List<TARE_CARD>();
                    foreach (var item in variantSelectionForm.TareDataSource)
                    {
                        var resultItem = dbcontext.TARE_CARD.Where(p => p.LOGICALREF == item.LOGICALREF).FirstOrDefault();
                        resultItem.AMOUNT = item.AMOUNT;
                        listInfo.Add(resultItem);
                    }
                    if (listInfo != null)
                        listItemToAdd.TARE_CARD = listInfo;
                    // The barcode source depends on the track type and the transfer flag, as in
                    // the other overloads.
                    if (printItem.ITEMTRACKTYPE == 0 || (transferDeysBarcodesToLogo && printItem.ITEMTRACKTYPE == 1))
                    {
                        var barcode = dbcontext.PRO_LABEL_CREATE(GlobalVariables.Year, listItemToAdd.ITEMREF).FirstOrDefault();
                        if (barcode == null)
                        {
                            continue;
                        }
                        listItemToAdd.BARCODE = barcode;
                        listItemToAdd.PRO_LABEL_CARD_UNITA_INFO = newLabelCardUnitaInfos(unitInfos);
                    }
                    else
                    {
                        if (variantSelectionForm.ErpBarcodeIncreaseAutomaticallyCheckEdit)
                        {
                            listItemToAdd.BARCODE = last == null ? variantSelectionForm.ErpBarcode : createNewErpBarcode(last);
                            last = listItemToAdd.BARCODE;
                        }
                        else
                        {
                            listItemToAdd.BARCODE = variantSelectionForm.ErpBarcode;
                        }

                        // A barcode that fails a uniqueness check is listed in the warning and
                        // leaves no record.
                        if (erpBarcodeBeUnique)
                        {
                            if (!(dbcontext.LG_BARCODE_IS_UNIQUE_CONTROL(GlobalVariables.Lgsetref, listItemToAdd.BARCODE, listItemToAdd.ITEMREF, null, (short)0).FirstOrDefault() ?? true))
                            {
                                errorLines.AppendLine(listItemToAdd.BARCODE);
                                continue;
                            }
                        }

                        if (erpBarcodeBeUniqueForItem)
                        {
                            if (!(dbcontext.LG_BARCODE_IS_UNIQUE_CONTROL(GlobalVariables.Lgsetref, listItemToAdd.BARCODE, listItemToAdd.ITEMREF, null, (short)1).FirstOrDefault() ?? true))
                            {
                                errorLines.AppendLine(listItemToAdd.BARCODE);
                                continue;
                            }
                        }
                    }
                    returnValue.Add(listItemToAdd);
                }

                if (errorLines.Length > 0)
                {
                    ApplicationForm.ShowWarningMessage(string.Format(MessageResources.the_barcode_s_could_not_be_added_because_they_do_not_meet_the_uniqueness_rule_0_1, Environment.NewLine, errorLines.ToString()));
                }
            }
            return returnValue;
        }


        #endregion

        #endregion

        #region private methods

        /// <summary>
        /// Example: track type 2 gives FormDesign 2, while track type 0, or type 1 with the
        /// transfer flag on, gives 0. This matches the test that chooses PRO_LABEL_CREATE in the
        /// label loops.
        /// </summary>
        private void setFormProperties()
        {
            variantSelectionForm.FormDesign = currItemTrackType == 0 || (transferDeysBarcodesToLogo && currItemTrackType == 1) ? (short)0 : currItemTrackType;
        }

        /// <summary>
        /// Each ShowDialog overload creates a new form before calling this, so the handlers are
        /// attached once for each form.
        /// </summary>
        private void subscribeEvents()
        {
            variantSelectionForm.Accept += accept;
            variantSelectionForm.Search += search;
            variantSelectionForm.VariantChanged += variantChanged;
            variantSelectionForm.UnitChanged += unitChanged;
            variantSelectionForm.AcceptUnitWeight += acceptUnitWeight;
            variantSelectionForm.NewErpBarcode += newErpBarcode;
            variantSelectionForm.TareSelection += tareSelection;
        }

        /// <summary>
        /// IsOrder chooses an order-based variant source. The ERP barcode and uniqueness settings
        /// come from the LABEL_PARAMETERS row with LOGICALREF 1, and all of them default to false
        /// when that row is missing.
        /// </summary>
        private void getData(bool IsOrder)
        {
            variantSelectionForm.LabelDesignDataSource = LabelDesignDataSource;
            var parameter = dbcontext.LABEL_PARAMETERS.FirstOrDefault(p => p.LOGICALREF == 1);
            erpBarcodeIncreaseAutomatically = parameter?.ERPBARCODEINCREASEAUTOMATICALLY ?? false;
            variantSelectionForm.ErpBarcodeIncreaseAutomaticallyCheckEdit = erpBarcodeIncreaseAutomatically;
            erpBarcodeBeUnique = parameter?.ERPBARCODEBEUNIQUE ?? false;
            erpBarcodeBeUniqueForItem = parameter?.ERPBARCODEBEUNIQUEFORITEM ?? false;
            // Starts every dialog with no tare cards selected.
            variantSelectionForm.TareDataSource = new List<PRO_TARE_CARD_VIEW>();
            // A new template is created for each dialog. When a default design of currLabelType
            // exists, the first design marked ISDEFAULT is used. Otherwise the first design in the
            // list is used, and an empty list makes First throw.
            printItem = new PRINT_LABEL_INFO
            {
                AREA = 0,
                HEIGHT = 0,
                LENGTH = 0,
                WIDTH = 0,
                WEIGHT = 0,
                VOLUME = 0,
                ITEMTRACKTYPE = currItemTrackType,
                LABELDESIGNREF = variantSelectionForm.LabelDesignDataSource.FirstOrDefault(ld => ld.ISDEFAULT && ld.TYPE == (short)currLabelType) == null
                    ? variantSelectionForm.LabelDesignDataSource.First().LOGICALREF
                    : variantSelectionForm.LabelDesignDataSource.First(ld => ld.ISDEFAULT).LOGICALREF
            };
            // Starts at one label, and validate rejects counts of zero or less.
            variantSelectionForm.LabelCount = 1;
            // Bound before the variant search below, because variantChanged and unitChanged write
            // into printItem through this binding.
            variantSelectionForm.DataSource = printItem;

            // An item, or a Q production order's item, lists its own variants. An order uses its
            // order fiche. With no order set, the production order is used and filtered through
            // searchProdord.
            if (!IsOrder)
            {
                // The item reference is formatted into a filter string passed to LG_VARIANT_VIEW.
                // currItem is used when set, and otherwise the Q production order's item.
                variantViewList = dbcontext.LG_VARIANT_VIEW(GlobalVariables.Lgsetref, string.Format("VRT.ITEMREF = {0}", currItem != null ? currItem.LOGICALREF : currQProdord.ITEMREF)).ToList();
                // An empty search shows the whole loaded list and sets up units and barcodes for
                // the variant the form selects.
                search(string.Empty);
            }
            else
            {
                if (currOrder != null)
                {
                    variantViewList = dbcontext.LG_ORFICHE_VARIANT_VIEW(GlobalVariables.Lgsetref, currOrder.ORDFICHEREF, currOrder.ITEMREF,
                        string.Empty).ToList();
                    search(string.Empty);
                }
                else
                {
                    variantViewList = dbcontext.LG_PRODORD_VARIANT_VIEW(GlobalVariables.Lgsetref, currProdord.PRODORDREF, currProdord.ITEMREF,
                        string.Empty).ToList();
                    searchProdord(string.Empty);
                }
            }
        }

        /// <summary>
        /// Keeps the dialog open when validate fails. validate has already shown its messages.
        /// </summary>
        private void accept()
        {
            if (!validate())
            {
                return;
            }

            variantSelectionForm.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        /// <summary>
        /// With text, the list is first limited to the active source's item. Each space-separated
        /// word must then be the start of some characteristic's VALUECODE or VALUENAME. Example:
        /// "RED XL" keeps variants that have a characteristic starting with "RED" and one starting
        /// with "XL".
        /// </summary>
        private void search(string pValue)
        {
            if (string.IsNullOrEmpty(pValue))
            {
                variantSelectionForm.VariantListDatasource = variantViewList;
            }
            else
            {
                var result = variantViewList
                    .Where(p => p.ITEMREF == (currItem != null ? currItem.LOGICALREF : currOrder != null ? currOrder.ITEMREF : currProdord != null ? currProdord.ITEMREF : currQProdord.ITEMREF))
                    .AsQueryable();
                // Two spaces in a row produce an empty word, and StartsWith on an empty string is
                // always true, so that word filters nothing.
                foreach (var value in pValue.Split(' '))
                {
                    result = result.Where(p => p.VARIANTCHAR_VIEW.Exists(v => v.VALUECODE.StartsWith(value) || v.VALUENAME.StartsWith(value)));
                }
                var list = result.ToList();
                variantSelectionForm.VariantListDatasource = list;
            }
            // Called after every search, because the form's selected variant may have changed when
            // its list was replaced.
            variantChanged();
            variantSelectionForm.SetSelectedVariantInfo();
        }

        /// <summary>
        /// Always filters by item, even for empty input: splitting "" gives one empty word, which
        /// matches every variant with at least one characteristic.
        /// </summary>
        private void searchProdord(string pValue)
        {
            var result = variantViewList
                .Where(p => p.ITEMREF == (currItem == null ? currProdord.ITEMREF : currItem.LOGICALREF))
                .AsQueryable();
            foreach (var value in pValue.Split(' '))
            {
                result = result.Where(p => p.VARIANTCHAR_VIEW.Exists(v => v.VALUECODE.StartsWith(value) || v.VALUENAME.StartsWith(value)));
            }
            var list = result.ToList();
            variantSelectionForm.VariantListDatasource = list;
            // Refreshes the units and ERP barcode for whatever variant is selected after the
            // filter.
            variantChanged();
            variantSelectionForm.SetSelectedVariantInfo();
        }

        /// <summary>
        /// With no variant selected, clearing the unit list and calling unitChanged resets
        /// printItem's unit values.
        /// </summary>
        private void variantChanged()
        {
            if (variantSelectionForm.SelectedVariant == null)
            {
                variantSelectionForm.UnitListDatasource = null;
                unitChanged();
                return;
            }

            // When designs are listed per item, only designs linked through LABEL_DESIGN_ITEM to
            // this item and variant are offered.
            if (currParameter?.LISTLABELDESIGNSACCORDINGTOITEM == true)
            {
                var list = LabelDesignDataSource;
                list = LabelDesignDataSource.Where(ld => ld.LABEL_DESIGN_ITEM.Any(u => u.ITEMREF == variantSelectionForm.SelectedVariant.ITEMREF && u.VARIANTREF == variantSelectionForm.SelectedVariant.LOGICALREF)).ToList();
                if (list.Any())
                {
                    variantSelectionForm.LabelDesignDataSource = list;                    
                    // Within the narrowed list, a default design of currLabelType is preferred,
                    // and otherwise the first design is used.
                    printItem.LABELDESIGNREF = (variantSelectionForm.LabelDesignDataSource.FirstOrDefault(ld => ld.ISDEFAULT && ld.TYPE == (short)currLabelType) ?? variantSelectionForm.LabelDesignDataSource.First()).LOGICALREF;
                }
                else
                {
                    // A variant with no linked design cannot be used: the selection, the units and
                    // the designs are all cleared after the warning.
                    ApplicationForm.ShowWarningMessage(MessageResources.in_order_to_print_the_ean_label_a_suitable_design_must_first_be_created);
                    variantSelectionForm.SelectedVariant = null;
                    variantSelectionForm.UnitListDatasource = null;
                    variantSelectionForm.LabelDesignDataSource = null;
                    unitChanged();
                    return;
                }
            }

            // Units are loaded before the barcode lookup. getUnitData ends with unitChanged, which
            // sets the factors that validate checks.
            getUnitData(variantSelectionForm.SelectedVariant.ITEMREF, variantSelectionForm.SelectedVariant.LOGICALREF, variantSelectionForm.SelectedVariant.UNITSETREF);
            getErpBarcode(variantSelectionForm.SelectedVariant.ITEMREF, variantSelectionForm.SelectedVariant.LOGICALREF);
        }

        /// <summary>
        /// Keeps the earlier unit when the new variant's unit list still contains it, and otherwise
        /// selects the main unit. It then loads the weight reader, multi-unit and weigh bridge
        /// settings.
        /// </summary>
        private void getUnitData(int pItemref, int pVariantref, int pUnitsetref)
        {
            // Saved before the new list is assigned, because the form may change the selection
            // when its unit list changes.
            var uomref = printItem.UOMREF;
            variantSelectionForm.UnitListDatasource = dbcontext.LG_UNITS_VIEW(GlobalVariables.Lgsetref, pItemref, pVariantref, pUnitsetref).ToList();

            if (variantSelectionForm.UnitListDatasource.Any(p => p.LOGICALREF == uomref))
            {
                printItem.UOMREF = uomref;
            }
            else
            {
                var mainUnit = variantSelectionForm.UnitListDatasource.FirstOrDefault(p => p.MAINUNIT == 1);
                if (mainUnit != null)
                {
                    // When the list has no main unit, the selection is left unchanged.
                    variantSelectionForm.SelectedUnit = mainUnit;
                }
            }
            // unitChanged then copies factors and dimensions from the form's SelectedUnit into
            // printItem.
            unitChanged();

            var itemView = dbcontext.LG_ITEM_INFO(GlobalVariables.Lgsetref, pItemref).FirstOrDefault();

            var parameterWeight = dbcontext.LABEL_PARAMETERS.FirstOrDefault(p => p.LOGICALREF == 1);
            // Both weight flags come from the LABEL_PARAMETERS row with LOGICALREF 1 and are false
            // when that row is missing.
            useWeightReader = parameterWeight?.USEWEIGHTREADER ?? false;
            var parameterWLabelFeature = dbcontext.LABEL_PARAMETERS.FirstOrDefault(p => p.LOGICALREF == 1);
            useWeightLabelFeature = parameterWLabelFeature?.USEWEIGHTREADERLABELFEATURE ?? false;

            variantSelectionForm.UseWeightReader = useWeightReader;
            variantSelectionForm.UseWeightReaderLabelFeature = useWeightLabelFeature;

            var parameterMultiUnit = dbcontext.LABEL_PARAMETERS.FirstOrDefault(p => p.LOGICALREF == 1);
            if (parameterMultiUnit != null)
            {
                // The form's multi-unit option is changed only when the parameter row exists.
                variantSelectionForm.UseMultiUnit = parameterMultiUnit.USEMULTIUNIT ?? false;
            }
            // With the weight reader on, USREF comes from the item's unit set instead of the
            // variant's. The stored weight unit line for that set is then shown on the form.
            if (useWeightReader)
            {
                printItem.USREF = itemView.USREF;
                var weightUnit = dbcontext.WEIGHT_UNIT.FirstOrDefault(p => p.UNITSETREF == itemView.USREF);
                variantSelectionForm.UnitWeightReference = weightUnit?.UNITLINEREF;
            }

            // A setting for the current user takes priority. The row with no user serves as the
            // fallback.
            var weightBridgeSettings = dbcontext.WEIGHT_BRIDGE_SETTING.FirstOrDefault(p => p.USERLOGICALREF == GlobalVariables.Userref) ??
                                       dbcontext.WEIGHT_BRIDGE_SETTING.FirstOrDefault(p => p.USERLOGICALREF == null);
            variantSelectionForm.WeightBridgeSettingDataSource = weightBridgeSettings;
        }

        /// <summary>
        /// Copies the selected unit's factors and dimensions into printItem, works out the main
        /// amount, and decides whether the form's factor fields can be edited.
        /// </summary>
        private void unitChanged()
        {
            if (variantSelectionForm.SelectedUnit == null)
            {
                // With no unit, the factors are set to 1 and the dimensions to 0. validate reports
                // the missing unit with its own message instead.
                printItem.UOMREF = 0;
                printItem.CONVFACT1 = 1;
                printItem.CONVFACT2 = 1;
                printItem.WIDTH = 0;
                printItem.HEIGHT = 0;
                printItem.LENGTH = 0;
                printItem.AREA = 0;
                printItem.VOLUME = 0;
                printItem.WEIGHT = 0;
                return;
            }

            printItem.UOMREF = variantSelectionForm.SelectedUnit.LOGICALREF;
            printItem.CONVFACT1 = variantSelectionForm.SelectedUnit.CONVFACT1 ?? 1;
            printItem.CONVFACT2 = variantSelectionForm.SelectedUnit.CONVFACT2 ?? 1;
            printItem.WIDTH = variantSelectionForm.SelectedUnit.WIDTH ?? 0;
            printItem.HEIGHT = variantSelectionForm.SelectedUnit.HEIGHT ?? 0;
            printItem.LENGTH = variantSelectionForm.SelectedUnit.LENGTH ?? 0;
            printItem.AREA = variantSelectionForm.SelectedUnit.AREA ?? 0;
            printItem.VOLUME = variantSelectionForm.SelectedUnit.VOLUME ?? 0;
            printItem.WEIGHT = variantSelectionForm.SelectedUnit.WEIGHT ?? 0;
            // Example: a unit with CONVFACT1 1 and CONVFACT2 12 and an amount of 3 gives a main
            // amount of 36. The amount is the gross amount, because tare is subtracted only after
            // OK.
            printItem.MAINAMOUNT = variantSelectionForm.DataSource.AMOUNT * (printItem.CONVFACT2 / printItem.CONVFACT1);
            variantSelectionForm.DataSource = printItem;
            // Rebinding and validating the form makes it show the new values.
            variantSelectionForm.Validate();
            // The main unit is always read-only. For the buying and sales label types, the
            // matching parameter decides. For any other type, isReadOnly keeps its previous value.
            if (variantSelectionForm.SelectedUnit.MAINUNIT == 1)
            {
                variantSelectionForm.isReadOnly = true;
            }
            else if (currParameter != null && currLabelType == LabelTypes.VariantBuying)
            {
                variantSelectionForm.isReadOnly = !(currParameter.BUYINGCONFACTORCHANGE ?? false);
            }
            else if (currParameter != null && currLabelType == LabelTypes.VariantSales)
            {
                variantSelectionForm.isReadOnly = !(currParameter.SALESCONFACTORCHANGE ?? false);
            }

            // The extra units offered are every non-main unit except the selected one, in
            // descending LINENR order.
            variantSelectionForm.MultiUnitDataSource = variantSelectionForm.UnitListDatasource.Where(p => p.MAINUNIT == 0 && p.LOGICALREF != variantSelectionForm.SelectedUnit.LOGICALREF).OrderByDescending(p => p.LINENR).ToList();
        }

        /// <summary>
        /// Stores the weight unit line chosen on the form for printItem.USREF. It updates the
        /// existing WEIGHT_UNIT row or adds one, and saves at once, whatever the dialog's outcome.
        /// </summary>
        private void acceptUnitWeight()
        {
            var uomlineref = variantSelectionForm.UnitWeightReference;

            if (uomlineref == null)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.weight_unit_must_be_selected);
                return;
            }

            var weightUnit = dbcontext.WEIGHT_UNIT.FirstOrDefault(p => p.UNITSETREF == printItem.USREF);
            if (weightUnit == null)
            {
                weightUnit = new WEIGHT_UNIT
                {
                    UNITSETREF = printItem.USREF
                };
                dbcontext.WEIGHT_UNIT.Add(weightUnit);
            }
            weightUnit.UNITLINEREF = uomlineref.Value;
            dbcontext.SaveChanges();
            variantSelectionForm.UnitWeightReference = weightUnit.UNITLINEREF;
        }

        /// <summary>
        /// Moves the form's ERP barcode one step forward. A value without digits at the end is left
        /// as it is.
        /// </summary>
        private void newErpBarcode()
        {
            var lastBarcode = variantSelectionForm.ErpBarcode;
            var newBarcode = createNewErpBarcode(lastBarcode);
            if (newBarcode == null)
            {
                return;
            }
            variantSelectionForm.ErpBarcode = newBarcode;
        }

        /// <summary>
        /// Opens the tare picker with the current selection. A null result means the picker was
        /// cancelled, and the earlier selection is kept.
        /// </summary>
        private void tareSelection()
        {
            var selectedItems = variantSelectionForm.TareDataSource.ToList();

            var result = new TareSelectionManager().ShowMultiSelect(selectedItems);
            if (result == null)
            {
                return;
            }

            variantSelectionForm.TareDataSource = result.ToList();
            // Example: two cards weighing 0.5 and one card weighing 1.2 give a total of 2.2.
            variantSelectionForm.TotalTare = result.Sum(p => p.WEIGHT * p.AMOUNT);
        }

        /// <summary>
        /// Collects every failed rule and shows them all in one message box, so the user sees every
        /// problem at once.
        /// </summary>
        private bool validate()
        {
            var errorLines = new StringBuilder();
            if (SelectedVariant == null)
            {
                errorLines.AppendLine(MessageResources.the_variant_must_be_selected);
            }

            if (variantSelectionForm.SelectedUnit == null)
            {
                errorLines.AppendLine(MessageResources.the_unit_must_be_selected);
            }

            // Zero factors can come from a unit whose stored factor is 0. They are rejected here,
            // and this also keeps the later divisions by factors meaningful.
            if (Math.Abs(printItem.CONVFACT1) < double.Epsilon || Math.Abs(printItem.CONVFACT2) < double.Epsilon)
            {
                errorLines.AppendLine(MessageResources.you_cannot_operate_on_this_unit);
            }

            // An amount is required only for untracked items.
            if (printItem.AMOUNT <= 0 && printItem.ITEMTRACKTYPE == 0)
            {
                errorLines.AppendLine(MessageResources.the_amount_must_be_entered);
            }

            if (variantSelectionForm.LabelCount <= 0)
            {
                errorLines.AppendLine(MessageResources.the_number_of_labels_must_be_entered);
            }

            if (printItem.LABELDESIGNREF <= 0)
            {
                errorLines.AppendLine(MessageResources.label_design_must_be_selected);
            }

            // The ERP barcode must end in a digit only for tracked items with automatic increase
            // on, because createNewErpBarcode needs a trailing digit run.
            if (variantSelectionForm.DataSource.ITEMTRACKTYPE != 0 && !validateErpBarcode(variantSelectionForm.ErpBarcode) && variantSelectionForm.ErpBarcodeIncreaseAutomaticallyCheckEdit)
            {
                errorLines.AppendLine(MessageResources.erp_barcode_field_cannot_be_left_blank_or_the_last_digit_must_be_a_numerical_value);
            }

            // When serial barcodes are sent on as lots and the item's serial barcode type is marked
            // for this, the client lot number must be filled in.
            if (transferDeysBarcodesToLogo && transferDeysSerialBarcodesToLogoAsLot && variantSelectionForm.DataSource.ITEMTRACKTYPE == 1)
            {
                var barcodeType = dbcontext.ITEM_BARCODETYPE.FirstOrDefault(p => p.ITEMREF == variantSelectionForm.DataSource.ITEMREF && p.BARCODETYPE == (short)BarcodeTypes.Serial);
                if (barcodeType != null && (barcodeType.TRANSFERASLOT ?? false))
                {
                    // A lot number made only of spaces passes this check.
                    if (variantSelectionForm.DataSource.CLIENTLOTNO == null || string.IsNullOrEmpty(variantSelectionForm.DataSource.CLIENTLOTNO))
                    {
                        errorLines.AppendLine(string.Format(MessageResources.dralebex_serial_barcode_will_be_transferred_as_logo_lot_0_customer_lot_no_cannot_be_left_blank, Environment.NewLine));
                    }
                }
            }



            if (errorLines.Length > 0)
            {
                XtraMessageBox.Show(errorLines.ToString(), TitleResources.print_label);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Copies each unit record field by field into a new object, so each label owns its list.
        /// </summary>
        private List<PRO_LABEL_CARD_UNITA_INFO> newLabelCardUnitaInfos(IEnumerable<PRO_LABEL_CARD_UNITA_INFO> pList)
        {
            var returnValue = new List<PRO_LABEL_CARD_UNITA_INFO>();
            foreach (var item in pList)
            {
                returnValue.Add(new PRO_LABEL_CARD_UNITA_INFO
                {
                    AMOUNT = item.AMOUNT,
                    CONVFACT1 = item.CONVFACT1,
                    CONVFACT2 = item.CONVFACT2,
                    MAINUNIT = item.MAINUNIT,
                    QUEUENR = item.QUEUENR,
                    UNITCODE = item.UNITCODE,
                    UOMREF = item.UOMREF
                });
            }
            return returnValue;
        }

        /// <summary>
        /// Untracked items skip the lookup. For tracked items, the last barcode for this item,
        /// variant and track type is used, moved one step forward when automatic increase is on.
        /// </summary>
        private void getErpBarcode(int itemref, int variantref)
        {
            if (currItemTrackType != 0)
            {
                var lastBarcode = dbcontext.LG_ITEM_LAST_BARCODE(GlobalVariables.Lgsetref, itemref, variantref, currItemTrackType).FirstOrDefault();
                if (lastBarcode != null)
                {
                    if (erpBarcodeIncreaseAutomatically)
                    {
                        var newBarcode = createNewErpBarcode(lastBarcode);
                        // Example: the last barcode "SN0041" becomes "SN0042". A last barcode that
                        // does not end in a digit is used unchanged.
                        erpBarcode = newBarcode ?? lastBarcode;
                    }
                    else
                    {
                        erpBarcode = lastBarcode;
                    }
                }
            }
            variantSelectionForm.ErpBarcode = erpBarcode;
        }

        /// <summary>
        /// Builds the next barcode by adding one to the run of digits at the end and keeping the
        /// total length while the new number fits in the run. For example, "AB0099" has the digit
        /// run "0099", which becomes 100; the first 6 - 3 = 3 characters are kept, giving "AB0100".
        /// When the number outgrows the run, the whole prefix before the run stays, so "A9"
        /// becomes "A10". Returns null when the input has no digits at the end.
        /// </summary>
        private string createNewErpBarcode(string pLastBarcode)
        {
            // Returns null when the input is null, empty or has no digit at the end, so the
            // callers keep their current value.
            if (!validateErpBarcode(pLastBarcode))
            {
                return null;
            }

            // The run is reset at every non-digit, so only the digits at the end remain. For
            // "12AB34", suffix ends as "34".
            var suffix = "";
            foreach (var item in pLastBarcode)
            {
                if (char.IsDigit(item))
                {
                    suffix += item;
                }
                else
                {
                    suffix = "";
                }
            }

            // A digit run whose value does not fit in a long makes long.Parse throw.
            var newValue = (long.Parse(suffix) + 1).ToString();

            // Keeps the prefix, including any leading zeros of the run, so the result is as long
            // as the input unless the new number is longer than the run: it then replaces only the
            // run, and the result is one character longer.
            var maxSuffixLength = pLastBarcode.Length - Math.Min(newValue.Length, suffix.Length);
            if (maxSuffixLength < 0)
            {
                maxSuffixLength = 0;
            }

            return pLastBarcode.Substring(0, maxSuffixLength) + newValue;
        }

        /// <summary>
        /// True only when the string ends in at least one digit. Example: "AB12" passes, while
        /// "12AB" fails because the run is reset at "A".
        /// </summary>
        private bool validateErpBarcode(string pBarcode)
        {
            if (string.IsNullOrEmpty(pBarcode))
            {
                return false;
            }

            var suffix = "";
            foreach (var item in pBarcode)
            {
                if (char.IsDigit(item))
                {
                    suffix += item;
                }
                else
                {
                    suffix = "";
                }
            }

            return !string.IsNullOrEmpty(suffix);
        }

        /// <summary>
        /// Uses the same test as variantChanged's design filter: true when the design has a
        /// LABEL_DESIGN_ITEM row for the selected variant's item and variant.
        /// </summary>
        private bool bol(LABEL_DESIGN ld)
        {
            return ld.LABEL_DESIGN_ITEM.Any(u => u.ITEMREF == variantSelectionForm.SelectedVariant.ITEMREF && u.VARIANTREF == variantSelectionForm.SelectedVariant.LOGICALREF);
        }
        #endregion
    }
}
