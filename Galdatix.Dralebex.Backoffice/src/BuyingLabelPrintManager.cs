/*
 * Builds a queue of purchase label lines and prints them through stored label designs for three
 * sources: purchase order lines of a chosen client, plain item cards and production order lines.
 * Show opens the form, loads defaults and designs into the form, then wires its events. Each Add
 * handler filters the designs for the selected row, runs a unit or variant dialog and appends the
 * lines it returns to the shared printLabelInfos queue. Print validates the queue, stages label
 * cards and tare lines in a separate context, prints one report per design in use, and saves the
 * staged rows only when no design was cancelled. dbcontext, currParams, designList, the queue and
 * the chosen client are shared by all handlers until the form closes.
 */
namespace Galdatix.Dralebex.Backoffice;

using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Data;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

public class BuyingLabelPrintManager
{
    /// <summary>
    /// Opened in the constructor and shared by every query and handler for the manager's lifetime.
    /// It is disposed only when the form closes, so no handler should run after that.
    /// </summary>
    private readonly EntityModelContainer dbcontext;
    /// <summary>
    /// First LABEL_PARAMETERS row, or null when the table is empty. Most readers use ?. on it, but
    /// getItemsData and both non-variant dialog calls read it directly and need a row.
    /// </summary>
    private LABEL_PARAMETERS currParams;
    /// <summary>
    /// Active Buying and VariantBuying designs, loaded once in getData. Add handlers narrow it per
    /// row, and Print walks it to find the designs the queued lines use.
    /// </summary>
    private List<LABEL_DESIGN> designList;
    private BuyingLabelPrintForm labelPrintForm;
    /// <summary>
    /// Queue of lines waiting to print; the form's print grid is rebound to it after every change.
    /// Print replaces it with a new list only after all designs print.
    /// </summary>
    private List<PRINT_LABEL_INFO> printLabelInfos;
    /// <summary>
    /// Client from the last selection; labelOrflineGetData uses it to reload order lines after
    /// printing.
    /// </summary>
    private LG_CLIENTS_VIEW client;

    public BuyingLabelPrintManager()
    {
        dbcontext = new();
        printLabelInfos = new();
    }

    /// <summary>
    /// The splash is disposed when Show returns, so it covers form creation, data loading and
    /// layout reading.
    /// </summary>
    public void Show()
    {
        using GaldatixSplashScreen<PleaseWaitForm> splash = new();
        // A second call while the form is open returns without creating a form or subscribing
        // handlers, so only the first manager drives the form.
        if (ApplicationForm.IsFormAlreadyOpen<BuyingLabelPrintForm>())
        {
            return;
        }

        // The form must exist before getData, because getData writes its data sources and may
        // close it.
        labelPrintForm = ApplicationForm.ShowMdiForm<BuyingLabelPrintForm>();
        getData();
        subscribeEvents();
        ApplicationForm.ReadUserLayout(labelPrintForm);
    }

    private void getData()
    {
        // Null when no parameter row exists; every later filter flag then counts as off.
        currParams = dbcontext.LABEL_PARAMETERS.FirstOrDefault();

        labelPrintForm.BranchDataSource = ApplicationVariables.BranchList;
        // Picks the role's source branch flagged as default; a null ISSOURCEDEFAULT counts as not
        // default.
        ROLE_BRANCH defaultBranch =
            dbcontext.ROLE_BRANCH.FirstOrDefault(p =>
                p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
        if (defaultBranch != null)
        {
            // First throws if the default branch number is missing from
            // ApplicationVariables.BranchList.
            labelPrintForm.CurrBranch = labelPrintForm.BranchDataSource.First(p => p.NR == defaultBranch.BRANCH);
        }

        // With BranchSourceindexDependency on and a default branch found, only warehouses whose
        // DIVISNR equals that branch are listed; otherwise every warehouse is. Example: dependency
        // on, default branch 2, warehouses in branches 1 and 2 leaves only those of branch 2.
        labelPrintForm.WhouseDataSource = ApplicationVariables.WhouseList
            .Where(p =>
                (GlobalVariables.BranchSourceindexDependency && defaultBranch != null && p.DIVISNR == defaultBranch.BRANCH) ||
                !GlobalVariables.BranchSourceindexDependency || defaultBranch == null).ToList();

        ROLE_WHOUSE defaultWhouse =
            dbcontext.ROLE_WHOUSE.FirstOrDefault(p =>
                p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE && (p.ISSOURCEDEFAULT ?? false));
        if (defaultWhouse != null)
        {
            // Like the branch lookup, First throws when the default warehouse is not in the
            // filtered list, for example a default warehouse that belongs to a different branch
            // than the default branch.
            labelPrintForm.CurrWhouse = labelPrintForm.WhouseDataSource.First(p => p.NR == defaultWhouse.WHOUSE);
        }


        // The four Include calls load the client, item, terminal and user links with each design,
        // so the later in-memory filters on LABEL_DESIGN_ITEM and LABEL_DESIGN_CLIENT read loaded
        // collections.
        IQueryable<LABEL_DESIGN> queryable =
            dbcontext.LABEL_DESIGN
                .Include(nameof(LABEL_DESIGN.LABEL_DESIGN_CLIENT))
                .Include(nameof(LABEL_DESIGN.LABEL_DESIGN_ITEM))
                .Include(nameof(LABEL_DESIGN.LABEL_DESIGN_TERMINAL))
                .Include(nameof(LABEL_DESIGN.LABEL_DESIGN_USER))
                .Where(ld => ld.ISACTIVE && (ld.TYPE == (short)LabelTypes.Buying ||
                                             ld.TYPE == (short)LabelTypes.VariantBuying));
        // With the user-based option on, a design is kept only if it is linked to the current
        // user; a design with no user links is then dropped.
        if (currParams?.LISTLABELDESIGNSACCORDINGTOUSER == true)
        {
            queryable = queryable.Where(ld => ld.LABEL_DESIGN_USER.Any(u => u.USERREF == GlobalVariables.Userref));
        }

        designList = queryable.ToList();
        labelPrintForm.LabelDesignDataSource = designList;
        // A missing parameter row or a null STCITEMPRINT turns the setting off.
        labelPrintForm.StcItemPrint = currParams?.STCITEMPRINT ?? false;

        // With no usable design the form is closed right away; Show still runs its remaining steps
        // after getData returns.
        if (!designList.Any())
        {
            ApplicationForm.ShowStopMessage(MessageResources.in_order_to_print_the_purchase_label_a_suitable_design_must_first_be_created, TitleResources.warning);
            labelPrintForm.Close();
        }
    }

    /// <summary>
    /// Loads the item list tab; the parameter flag decides which view is used and whether the unit
    /// barcode column is shown. A null GETEANBARCODEINLISTOFBUYINGITEMLIST counts as false.
    /// </summary>
    private void getItemsData()
    {
        string _Filter = getFilter();

        if (!currParams.GETEANBARCODEINLISTOFBUYINGITEMLIST.GetValueOrDefault())
        {
            labelPrintForm.UnitBarcodeVisibility = false;
            labelPrintForm.ItemsDataSource = dbcontext.LABEL_ITEMS_VIEW(GlobalVariables.Lgsetref, _Filter).ToList();
        }
        else
        {
            labelPrintForm.UnitBarcodeVisibility = true;
            labelPrintForm.ItemsDataSource = dbcontext.LABEL_ITEMS_VIEW2(GlobalVariables.Lgsetref, _Filter).ToList();
        }
    }

    /// <summary>
    /// Builds the WHERE text for item queries from the card type list and the user filter, with the
    /// column qualified by ITEMS. Example: BUYINGITEMS "1,2" and no BUYINGFILTER gives
    /// "(ITEMS.CARDTYPE IN (1,2))"; with a filter X it gives "(ITEMS.CARDTYPE IN (1,2)) AND X". A
    /// null parameter row or two empty settings give an empty string.
    /// </summary>
    private string getFilter()
    {
        string _Filter = string.Empty;

        if (currParams != null)
        {
            if (!string.IsNullOrEmpty(currParams.BUYINGITEMS))
            {
                _Filter = $"(ITEMS.CARDTYPE IN ({currParams.BUYINGITEMS}))";
            }

            if (!string.IsNullOrEmpty(currParams.BUYINGFILTER))
            {
                // BUYINGFILTER holds a DevExpress criteria string. It is turned into MS SQL WHERE
                // text and appended with AND after any card type filter.
                string _UdfFilter = CriteriaToWhereClauseHelper.GetMsSqlWhere(new FilterControl { FilterString = currParams.BUYINGFILTER }.FilterCriteria);
                _Filter += string.IsNullOrEmpty(_Filter) ? _UdfFilter : $" AND {_UdfFilter}";
            }
        }

        return _Filter;
    }

    /// <summary>
    /// Same rules as getFilter, but CARDTYPE is left unqualified for the client selection and order
    /// line queries. Example: BUYINGITEMS "1,2" gives "(CARDTYPE IN (1,2))".
    /// </summary>
    private string getFilterClient()
    {
        string _Filter = string.Empty;

        if (currParams != null)
        {
            if (!string.IsNullOrEmpty(currParams.BUYINGITEMS))
            {
                _Filter = $"(CARDTYPE IN ({currParams.BUYINGITEMS}))";
            }

            if (!string.IsNullOrEmpty(currParams.BUYINGFILTER))
            {
                string _UdfFilter = CriteriaToWhereClauseHelper.GetMsSqlWhere(new FilterControl { FilterString = currParams.BUYINGFILTER }.FilterCriteria);
                _Filter += string.IsNullOrEmpty(_Filter) ? _UdfFilter : $" AND {_UdfFilter}";
            }
        }

        return _Filter;
    }

    /// <summary>
    /// Untracked lines need an AMOUNT above 0 and every unit row amount above 0; tracked lines only
    /// need AMOUNT of at least 0. One message is shown however many lines fail, and false stops
    /// Print before anything is staged.
    /// </summary>
    private bool validate()
    {
        StringBuilder _StringBuilder = new();

        // Example: a lot tracked line with AMOUNT 0 passes, while an untracked line with AMOUNT 5
        // and one unit row at 0 fails.
        if (printLabelInfos.Any(p => p.AMOUNT <= 0 && p.ITEMTRACKTYPE == (short)ItemTrackTypes.None) ||
            printLabelInfos.Any(p =>
                (p.ITEMTRACKTYPE != (short)ItemTrackTypes.None && p.AMOUNT < 0) ||
                (p.ITEMTRACKTYPE == (short)ItemTrackTypes.None &&
                 p.PRO_LABEL_CARD_UNITA_INFO.Any(q => q.AMOUNT <= 0))))
        {
            _StringBuilder.AppendLine(MessageResources.the_amount_must_be_greater_than_0);
        }

        if (_StringBuilder.Length > 0)
        {
            ApplicationForm.ShowWarningMessage(_StringBuilder.ToString());
            return false;
        }

        return true;
    }

    /// <summary>
    /// Called once from Show after the data load; the handlers read the form's current selections
    /// when raised.
    /// </summary>
    private void subscribeEvents()
    {
        labelPrintForm.ClosedView += labelPrintForm_FormClosed;
        labelPrintForm.ClientSelection += labelPrintForm_ClientSelection;
        labelPrintForm.AddOrderItem += labelPrintForm_AddOrderItem;
        labelPrintForm.AddItem += labelPrintForm_AddItem;
        labelPrintForm.Print += labelPrintForm_Print;
        labelPrintForm.PrintPreview += labelPrintForm_PrintPreview;
        labelPrintForm.Remove += labelPrintForm_Remove;
        labelPrintForm.PageChanged += labelPrintForm_PageChanged;
        labelPrintForm.AddProdordItem += labelPrintForm_AddProdordItem;
        labelPrintForm.RePrint += labelPrintForm_ReOrderPrint;
        labelPrintForm.ItemRePrint += labelPrintForm_ReItemPrint;
        labelPrintForm.ProdordRePrint += labelPrintForm_ReProdordPrint;
        labelPrintForm.RefreshProdord += labelPrintForm_GetProdordData;
        labelPrintForm.MultiRePrint += labelPrintForm_MultiRePrint;
    }

    /// <summary>
    /// Reprints the selected order line's labels; only Buying designs are passed on, while the
    /// terminal type given is VariantBuying.
    /// </summary>
    private void labelPrintForm_ReOrderPrint()
    {
        if (labelPrintForm.CurrOrderItem != null)
        {
            new RePrintBarcodeManager(
                    RePrintActionModes.Print,
                    labelPrintForm.CurrOrderItem.ITEMREF,
                    orflinerefOrPordlineref: labelPrintForm.CurrOrderItem.ORFLINEREF,
                    labelTerminalType: (short)LabelTypes.VariantBuying,
                    labelDesigns: designList.Where(p => p.TYPE == (short)LabelTypes.Buying).ToList())
                .ShowMultiSelect();
        }
    }

    /// <summary>
    /// Reprints by the selected item card's reference alone, with no order or production order
    /// line.
    /// </summary>
    private void labelPrintForm_ReItemPrint()
    {
        if (labelPrintForm.CurrItem != null)
        {
            new RePrintBarcodeManager(
                    RePrintActionModes.Print,
                    labelPrintForm.CurrItem.LOGICALREF,
                    labelTerminalType: (short)LabelTypes.VariantBuying,
                    labelDesigns: designList.Where(p => p.TYPE == (short)LabelTypes.Buying).ToList())
                .ShowMultiSelect();
        }
    }

    /// <summary>
    /// Reprints by the selected production order line, passing its item and PRODORDREF.
    /// </summary>
    private void labelPrintForm_ReProdordPrint()
    {
        if (labelPrintForm.CurrProdordItem != null)
        {
            new RePrintBarcodeManager(
                    RePrintActionModes.Print,
                    labelPrintForm.CurrProdordItem.ITEMREF,
                    labelPrintForm.CurrProdordItem.PRODORDREF,
                    labelTerminalType: (short)LabelTypes.VariantBuying,
                    labelDesigns: designList.Where(p => p.TYPE == (short)LabelTypes.Buying).ToList())
                .ShowMultiSelect();
        }
    }

    /// <summary>
    /// Opens the multi-select reprint with every active Buying and VariantBuying design,
    /// independent of any selected row.
    /// </summary>
    private void labelPrintForm_MultiRePrint()
    {
        new RePrintBarcodeManager(
            RePrintActionModes.MultiPrint,
            labelTerminalType: (short)OrderTrcodes.Satinalma,
            labelDesigns: designList.Where(ld =>
                (ld.TYPE == (short)LabelTypes.Buying ||
                 ld.TYPE == (short)LabelTypes.VariantBuying) && ld.ISACTIVE).ToList()).ShowMultiSelect();
    }

    /// <summary>
    /// Adds lines for the selected production order row. The design list is narrowed by the item
    /// and client options, then the row's CANCONFIGURE picks either the variant dialog with
    /// VariantBuying designs or the unit dialog with Buying designs.
    /// </summary>
    private void labelPrintForm_AddProdordItem()
    {
        LABEL_PRODORD_VIEW currProdordItem = labelPrintForm.CurrProdordItem;
        if (currProdordItem == null)
        {
            return;
        }

        // Starts from the shared list; the Where calls below build new lists, so designList itself
        // is never changed.
        List<LABEL_DESIGN> itemCardFilteredDesigns = designList;
        if (currParams?.LISTLABELDESIGNSACCORDINGTOITEM == true)
        {
            itemCardFilteredDesigns = itemCardFilteredDesigns.Where(ld => ld.LABEL_DESIGN_ITEM.Any(u => u.ITEMREF == currProdordItem.ITEMREF)).ToList();
        }

        if (currParams?.LISTLABELDESIGNSACCORDINGTOCLIENT == true)
        {
            // A production order with a client keeps only designs linked to that client; one with
            // no client (null or 0) keeps only designs with no client links at all.
            if (currProdordItem.CLIENTREF != null && currProdordItem.CLIENTREF > 0)
            {
                itemCardFilteredDesigns = itemCardFilteredDesigns.Where(ld => ld.LABEL_DESIGN_CLIENT.Any(u => u.CLIENTREF == currProdordItem.CLIENTREF)).ToList();
            }
            else
            {
                itemCardFilteredDesigns = itemCardFilteredDesigns.Where(ld => !ld.LABEL_DESIGN_CLIENT.Any()).ToList();
            }
        }

        // Only CANCONFIGURE 1 takes the variant path; any other value, including 0, uses the unit
        // dialog.
        if (currProdordItem.CANCONFIGURE == 1)
        {
            if (!itemCardFilteredDesigns.Any(p => p.TYPE == (short)LabelTypes.VariantBuying))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.in_order_to_print_the_purchase_label_a_suitable_design_must_first_be_created);
                return;
            }

            try
            {
                IList<PRINT_LABEL_INFO> _PrintLabelInfos = new VariantSelectionManager(
                    -1,
                    -1,
                    itemCardFilteredDesigns.Where(p => p.TYPE == (short)LabelTypes.VariantBuying).ToList(),
                    LabelTypes.VariantBuying,
                    currParams).ShowDialog(-1, -1, currProdordItem);

                // A null result from the variant dialog ends here. Any exception in this
                // block, including from AddRange, shows the variant message.
                if (_PrintLabelInfos == null)
                {
                    return;
                }

                printLabelInfos.AddRange(_PrintLabelInfos);
            }
            catch
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_variant_information_cannot_be_read);
                return;
            }
        }
        else
        {
            if (!itemCardFilteredDesigns.Any(p => p.TYPE == (short)LabelTypes.Buying))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.in_order_to_print_the_purchase_label_a_suitable_design_must_first_be_created);
                return;
            }

            // currParams and USEMANUELPRODORDLABELFEATURE must both have values here, since Value
            // is read without a check.
            IList<PRINT_LABEL_INFO> _PrintLabelInfos = new LabelPrintDialogManager(
                currProdordItem.ITEMREF,
                -1,
                -1,
                currProdordItem,
                itemCardFilteredDesigns.Where(p => p.TYPE == (short)LabelTypes.Buying).ToList(),
                LabelTypes.Buying,
                currParams, currProdordItem.PORDFICHEREF, currProdordItem.PORDLINEREF,
                currProdordItem.CLIENTREF, currProdordItem.SHIPINFOREF,
                currParams.USEMANUELPRODORDLABELFEATURE.Value).ShowDialog();

            if (_PrintLabelInfos == null)
            {
                return;
            }

            printLabelInfos.AddRange(_PrintLabelInfos);

            // With HizliYazdir selected, the new lines are printed at once, and Print also clears
            // the queue when every design prints.
            if (GlobalVariables.LabelPrintOption == (int)LabelPrintOptions.HizliYazdir)
            {
                labelPrintForm_Print();
            }
        }

        labelPrintForm.PrintsDataSource = printLabelInfos;

        // Recursion for AutoPrintAll. The non-variant branch stops it when its dialog returns
        // null; the variant dialog leaves LabelPrintOption at Vazgec, and a variant failure
        // returns above.
        if (GlobalVariables.LabelPrintOption == (int)LabelPrintOptions.HizliYazdir)
        {
            labelPrintForm_AddProdordItem();
        }
    }

    /// <summary>
    /// Removes only the row selected in the print grid, then rebinds the grid to the same list.
    /// </summary>
    private void labelPrintForm_Remove()
    {
        if (labelPrintForm.CurrPrintInfo == null)
        {
            return;
        }

        printLabelInfos.Remove(labelPrintForm.CurrPrintInfo);
        labelPrintForm.PrintsDataSource = printLabelInfos;
    }

    /// <summary>
    /// Stages rows for each queued line in saveContext, prints every design that the queue uses,
    /// and saves the staged rows only if all of those designs printed. The order lines are reloaded
    /// at the end whether or not anything printed.
    /// </summary>
    private void labelPrintForm_Print()
    {
        using GaldatixSplashScreen<PleaseWaitForm> splash = new();
        if (!validate())
        {
            return;
        }

        using EntityModelContainer saveContext = new();
        // An empty queue skips staging and printing and only refreshes the order lines.
        if (printLabelInfos.Any())
        {
            // Each of the three flags is true when its ORDER_PARAMETER row's VALUE parses to 1.
            // These reads sit outside the try, so a missing or duplicate row or a non-numeric
            // value propagates out of Print.
            bool _BarcodeItemTracking =
                int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 274).VALUE) == 1;
            bool _InsertBarcodesToBarcodeTables =
                int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 320).VALUE) == 1;
            bool _UseSlot = int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 312).VALUE) == 1;

            foreach (PRINT_LABEL_INFO printLabelInfo in printLabelInfos)
            {
                // Untracked lines, and lot lines when barcode item tracking is on, become
                // LABEL_CARD rows; lot lines without tracking and serial lines go to the else-if
                // branch and only get barcode inserts and tare lines.
                if (printLabelInfo.ITEMTRACKTYPE == (short)ItemTrackTypes.None ||
                    (_BarcodeItemTracking && printLabelInfo.ITEMTRACKTYPE == (short)ItemTrackTypes.Lot))
                {
                    DateTime _SqlDateTimeNow = DateTime.Now;
                    double _ConvFact1 = printLabelInfo.CONVFACT1;
                    double _ConvFact2 = printLabelInfo.CONVFACT2;

                    // First throws when no unit row matches the line's UOMREF or none is marked
                    // MAINUNIT, outside the try, so Print stops with the exception.
                    PRO_LABEL_CARD_UNITA_INFO _StandartLabelCardUnita1 =
                        printLabelInfo.PRO_LABEL_CARD_UNITA_INFO.First(p =>
                            p.UOMREF == printLabelInfo.UOMREF);
                    PRO_LABEL_CARD_UNITA_INFO _StandartLabelCardUnita2 =
                        printLabelInfo.PRO_LABEL_CARD_UNITA_INFO.First(p =>
                            p.MAINUNIT);

                    // When the chosen unit is the main unit, the line's own CONVFACT1 and
                    // CONVFACT2 are kept; otherwise they are rebuilt from the two unit amounts
                    // divided by the CalcEbob result.
                    if (!_StandartLabelCardUnita1.MAINUNIT)
                    {
                        double _ConvTempMath = GlobalMethots.CalcEbob(
                            _StandartLabelCardUnita1.AMOUNT,
                            _StandartLabelCardUnita2.AMOUNT,
                            _UseSlot);
                        // A zero CalcEbob result is replaced by 1 so the divisions below stay
                        // finite.
                        _ConvTempMath = Math.Abs(_ConvTempMath) < double.Epsilon ? 1 : _ConvTempMath;

                        _ConvFact1 = _StandartLabelCardUnita1.AMOUNT / _ConvTempMath;
                        _ConvFact2 = _StandartLabelCardUnita2.AMOUNT / _ConvTempMath;
                    }

                    // Every unit row gets factors against the main unit. Example: if CalcEbob
                    // returns 0 for a row amount of 12 and a main amount of 1, the divisor becomes
                    // 1, so CONVFACT1 is 12 and CONVFACT2 is 1. The main unit row itself gets
                    // equal factors.
                    foreach (PRO_LABEL_CARD_UNITA_INFO labelCardUnita in printLabelInfo.PRO_LABEL_CARD_UNITA_INFO)
                    {
                        double _ConvTempMath = GlobalMethots.CalcEbob(
                            labelCardUnita.AMOUNT,
                            _StandartLabelCardUnita2.AMOUNT,
                            _UseSlot);
                        _ConvTempMath = Math.Abs(_ConvTempMath) < double.Epsilon ? 1 : _ConvTempMath;

                        labelCardUnita.CONVFACT1 = labelCardUnita.AMOUNT / _ConvTempMath;
                        labelCardUnita.CONVFACT2 = _StandartLabelCardUnita2.AMOUNT / _ConvTempMath;
                    }

                    // Unit rows are copied into new LABEL_CARD_UNITA entities after the factor
                    // loop, so the recomputed factors are what gets saved.
                    LABEL_CARD labelCard = new()
                    {
                        BARCODE = printLabelInfo.BARCODE,
                        NAME = printLabelInfo.NAME,
                        ITEMREF = printLabelInfo.ITEMREF,
                        AMOUNT = printLabelInfo.AMOUNT,
                        USREF = printLabelInfo.USREF,
                        VARIANTREF = printLabelInfo.VARIANTREF,
                        UOMREF = printLabelInfo.UOMREF,
                        CONVFACT1 = _ConvFact1,
                        CONVFACT2 = _ConvFact2,
                        WIDTH = printLabelInfo.WIDTH,
                        LENGTH = printLabelInfo.LENGTH,
                        HEIGHT = printLabelInfo.HEIGHT,
                        AREA = printLabelInfo.AREA,
                        VOLUME = printLabelInfo.VOLUME,
                        WEIGHT = printLabelInfo.WEIGHT,
                        TARE = printLabelInfo.TARE,
                        LGSETREF = GlobalVariables.Lgsetref,
                        PROCESSDATE = _SqlDateTimeNow,
                        PRODUCTIONDATE = printLabelInfo.PRODUCTIONDATE,
                        EXPIRATIONDATE = printLabelInfo.EXPIRATIONDATE,
                        CLIENTLOTNO = printLabelInfo.CLIENTLOTNO,
                        SPECODE = printLabelInfo.BARCODESPECODE,
                        ISCSNO = false,
                        TYPE = (short)BarcodeTypes.Serial,
                        LABEL_CARD_UNITA = printLabelInfo.PRO_LABEL_CARD_UNITA_INFO.ToList().Select(l =>
                            new LABEL_CARD_UNITA
                            {
                                AMOUNT = l.AMOUNT,
                                UOMREF = l.UOMREF,
                                CONVFACT1 = l.CONVFACT1,
                                CONVFACT2 = l.CONVFACT2,
                                MAINUNIT = l.MAINUNIT
                            }).ToList()
                    };

                    // An order reference is added only for lines coming from a purchase order
                    // line; item and production order lines with ORFLINEREF 0 or less get none.
                    if (printLabelInfo.ORFLINEREF > 0)
                    {
                        labelCard.LABEL_CARD_LGREFERENCE.Add(
                            new()
                            {
                                CLIENTREF = printLabelInfo?.CLIENTREF,
                                ISCANCELLED = false,
                                LGORFICHEREF = printLabelInfo?.ORDFICHEREF,
                                LGORFLINEREF = printLabelInfo?.ORFLINEREF,
                                PROCESSDATE = DateTime.Now,
                                USERREF = GlobalVariables.Userref,
                                LGORFTRCODE = (short)OrderTrcodes.Satinalma
                            });
                    }

                    // Tare lines hang off the label card and are saved with it as DeysSerial rows;
                    // TYPE is always set above, so the ?? fallback is not reached.
                    foreach (TARE_CARD tareCard in printLabelInfo.TARE_CARD)
                    {
                        labelCard.TARELINE.Add(new()
                        {
                            TAREREF = tareCard.LOGICALREF,
                            ITEMREF = labelCard.ITEMREF,
                            VARIANTREF = labelCard.VARIANTREF,
                            BARCODEKIND = (short)BarcodeKinds.DeysSerial,
                            BARCODETYPE = labelCard.TYPE ?? (short)BarcodeTypes.Serial,
                            AMOUNT = tareCard.AMOUNT,
                            WEIGHT = tareCard.WEIGHT
                        });
                    }

                    // Staged only; nothing reaches the database until SaveChanges after a fully
                    // successful print.
                    saveContext.LABEL_CARD.Add(labelCard);

                    // Lot lines under barcode tracking also get a barcode insert; TRANSFERASLOT on
                    // the item's serial barcode type decides whether the client lot number or the
                    // label barcode is passed.
                    if (_BarcodeItemTracking && printLabelInfo.ITEMTRACKTYPE == (short)ItemTrackTypes.Lot)
                    {
                        ITEM_BARCODETYPE _ItemBarcodeType = dbcontext.ITEM_BARCODETYPE.FirstOrDefault(p =>
                            p.ITEMREF == labelCard.ITEMREF && p.BARCODETYPE == (short)BarcodeTypes.Serial);
                        bool _InsertAutomatedSerialLot =
                            _ItemBarcodeType != null && _ItemBarcodeType.TRANSFERASLOT == true;

                        if (_InsertBarcodesToBarcodeTables && _InsertAutomatedSerialLot)
                        {
                            saveContext.LG_BARCODE_INSERT(GlobalVariables.Lgsetref,
                                labelCard.ITEMREF,
                                labelCard.VARIANTREF,
                                printLabelInfo.ITEMTRACKTYPE,
                                labelCard.CLIENTLOTNO,
                                labelCard.NAME).FirstOrDefault();
                        }
                        else
                        {
                            saveContext.LG_BARCODE_INSERT(GlobalVariables.Lgsetref,
                                labelCard.ITEMREF,
                                labelCard.VARIANTREF,
                                printLabelInfo.ITEMTRACKTYPE,
                                labelCard.BARCODE,
                                labelCard.NAME).FirstOrDefault();
                        }
                    }
                }
                else if ((!_BarcodeItemTracking &&
                          printLabelInfo.ITEMTRACKTYPE == (short)ItemTrackTypes.Lot) ||
                         printLabelInfo.ITEMTRACKTYPE == (short)ItemTrackTypes.Serial)
                {
                    // The insert result is read with FirstOrDefault and discarded; its tare lines
                    // go straight into saveContext.TARELINE as ErpSerial rows typed by the line's
                    // track type.
                    saveContext.LG_BARCODE_INSERT(GlobalVariables.Lgsetref,
                        printLabelInfo.ITEMREF,
                        printLabelInfo.VARIANTREF,
                        printLabelInfo.ITEMTRACKTYPE,
                        printLabelInfo.BARCODE,
                        printLabelInfo.NAME).FirstOrDefault();

                    // These tare lines carry the line's own ITEMTRACKTYPE as BARCODETYPE, unlike
                    // the Serial type used for label cards.
                    foreach (TARE_CARD tareCard in printLabelInfo.TARE_CARD)
                    {
                        saveContext.TARELINE.Add(new()
                        {
                            TAREREF = tareCard.LOGICALREF,
                            ITEMREF = printLabelInfo.ITEMREF,
                            VARIANTREF = printLabelInfo.VARIANTREF,
                            BARCODEKIND = (short)BarcodeKinds.ErpSerial,
                            BARCODETYPE = printLabelInfo.ITEMTRACKTYPE,
                            AMOUNT = tareCard.AMOUNT,
                            WEIGHT = tareCard.WEIGHT
                        });
                    }
                }
            }

            try
            {
                bool IsPrintAllDesignSucessfull = false;
                bool IsAnyDesignCancelled = false;
                // One report per design that at least one queued line points to; designs with no
                // queued lines are skipped.
                foreach (LABEL_DESIGN design in designList)
                {
                    // If no design matches any queued line, the success flag stays false, so
                    // nothing is saved and the queue is kept.
                    if (printLabelInfos.Any(p => p.LABELDESIGNREF == design.LOGICALREF))
                    {
                        XtraReport _XtraReport = new() { Name = "Etiket" };

                        // CONTEXT holds the stored report layout bytes that LoadLayout reads.
                        MemoryStream _LayoutStream = new(design.CONTEXT);
                        _XtraReport.LoadLayout(_LayoutStream);

                        // Variant designs receive a data set built by VariantPrintItemConverter
                        // from their lines; other designs bind the PRINT_LABEL_INFO lines
                        // directly.
                        _XtraReport.DataSource = design.TYPE != (short)LabelTypes.VariantBuying
                            ? printLabelInfos.Where(p => p.LABELDESIGNREF == design.LOGICALREF)
                            : VariantPrintItemConverter.ToDataSet(printLabelInfos.Where(p => p.LABELDESIGNREF == design.LOGICALREF));
                        _XtraReport.DesignerOptions.ShowPrintingWarnings = false;
                        // This queries every design in the loop; if any parameter row has
                        // SHOWPRINTDIALOG true, the user picks the printer and only OK counts as
                        // printed.
                        if (dbcontext.LABEL_PARAMETERS.Any(p => p.SHOWPRINTDIALOG == true))
                        {
                            IsPrintAllDesignSucessfull = _XtraReport.PrintDialog() == DialogResult.OK;
                        }
                        else
                        {
                            // Without a dialog the report prints to the default printer with the
                            // status window hidden, and the EndPrint handler records a cancel
                            // reported by the printing system.
                            bool printCanceled = false;
                            EventHandler endPrint = (s, e) =>
                            {
                                if (e is PrintEventArgs printEventArgs && printEventArgs.Cancel)
                                {
                                    printCanceled = true;
                                }
                            };
                            _XtraReport.PrintingSystem.EndPrint += endPrint;
                            // A new PrinterSettings starts with the system default printer, so
                            // that name is used.
                            _XtraReport.PrinterName = new PrinterSettings().PrinterName;
                            _XtraReport.PrintingSystem.ShowPrintStatusDialog = false;
                            _XtraReport.CreateDocument();
                            _XtraReport.Print();
                            // The handler is detached before the next design builds its own
                            // report.
                            _XtraReport.PrintingSystem.EndPrint -= endPrint;
                            // Overwritten for each design that is printed. A cancelled design is
                            // also recorded below, so every design must print for the queue to be
                            // cleared and saved.
                            IsPrintAllDesignSucessfull = !printCanceled;
                        }

                        // A cancelled design sticks in this flag even if a later design prints, so
                        // one cancel blocks the save.
                        IsAnyDesignCancelled |= !IsPrintAllDesignSucessfull;
                    }
                }
                    
                // Example: two designs in use, the first printed and the second cancelled, leaves
                // the flag true, so nothing is saved and the queue is kept.
                if (IsPrintAllDesignSucessfull && !IsAnyDesignCancelled)
                {
                    // The queue is replaced before SaveChanges runs, so an exception from the save
                    // leaves an empty queue and shows the error message.
                    printLabelInfos = new();
                    labelPrintForm.PrintsDataSource = printLabelInfos;

                    saveContext.SaveChanges();
                }
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(MessageResources.an_error_occurred_while_printing_a_label,
                    MessageResources.print_purchase_label);
            }
        }

        // Reloads order lines for the last chosen client; it returns at once if no client was
        // chosen.
        labelOrflineGetData();
    }

    /// <summary>
    /// Previews only the selected print grid row with its own design; nothing is staged or saved,
    /// and any exception is swallowed.
    /// </summary>
    private void labelPrintForm_PrintPreview()
    {
        using GaldatixSplashScreen<PleaseWaitForm> splash = new();
        if (labelPrintForm.CurrPrintInfo != null)
        {
            try
            {
                LABEL_DESIGN design = designList.FirstOrDefault(p =>
                    p.LOGICALREF == labelPrintForm.CurrPrintInfo.LABELDESIGNREF);

                // A line whose design is no longer in designList is skipped quietly.
                if (design == null)
                {
                    return;
                }

                XtraReport _XtraReport = new() { Name = "Etiket" };

                MemoryStream _LayoutStream = new(design.CONTEXT);
                _XtraReport.LoadLayout(_LayoutStream);

                _XtraReport.DataSource = design.TYPE != (short)LabelTypes.VariantBuying
                    ? new List<PRINT_LABEL_INFO> { labelPrintForm.CurrPrintInfo }
                    : VariantPrintItemConverter.ToDataSet(new List<PRINT_LABEL_INFO> { labelPrintForm.CurrPrintInfo });
                _XtraReport.DesignerOptions.ShowPrintingWarnings = false;
                new LabelPrintPreview(_XtraReport).ShowDialog();
            }
            catch
            {
            }
        }
    }

    /// <summary>
    /// The page names must match the tab names exactly; each visit to a tab reloads its data.
    /// </summary>
    private void labelPrintForm_PageChanged(string pPageName)
    {
        if (pPageName.Equals("itemListXtraTabPage"))
        {
            using GaldatixSplashScreen<PleaseWaitForm> splash = new();
            getItemsData();
        }

        if (pPageName.Equals("prodordTabPage"))
        {
            using GaldatixSplashScreen<PleaseWaitForm> splash = new();
            labelPrintForm_GetProdordData();
        }
    }

    /// <summary>
    /// Also bound to the form's refresh event, so the production order list reloads on demand as
    /// well as on tab change.
    /// </summary>
    private void labelPrintForm_GetProdordData()
    {
        labelPrintForm.prodordDataSource =
            dbcontext.LABEL_PRODORD_VIEW(GlobalVariables.Lgsetref, -1, false).ToList();
    }

    /// <summary>
    /// Adds lines for the selected purchase order line with the same variant or unit dialog split
    /// as production orders. The client filter here has no fallback: designs must be linked to the
    /// order's client.
    /// </summary>
    private void labelPrintForm_AddOrderItem()
    {
        LABEL_ORFLINE_VIEW currOrderItem = labelPrintForm.CurrOrderItem;
        if (currOrderItem == null)
        {
            return;
        }

        List<LABEL_DESIGN> itemCardFilteredDesigns = designList;
        if (currParams?.LISTLABELDESIGNSACCORDINGTOITEM == true)
        {
            itemCardFilteredDesigns = itemCardFilteredDesigns.Where(ld =>
                    ld.LABEL_DESIGN_ITEM.Any(u => u.ITEMREF == currOrderItem.ITEMREF))
                .ToList();
        }

        // With client-based listing on, a design without a link to this order's client is dropped,
        // even a design with no client links.
        if (currParams?.LISTLABELDESIGNSACCORDINGTOCLIENT == true)
        {
            itemCardFilteredDesigns = itemCardFilteredDesigns.Where(ld =>
                ld.LABEL_DESIGN_CLIENT.Any(u => u.CLIENTREF == currOrderItem.CLIENTREF)
            ).ToList();
        }

        if (currOrderItem.CANCONFIGURE == 1)
        {
            if (!itemCardFilteredDesigns.Any(p => p.TYPE == (short)LabelTypes.VariantBuying))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.in_order_to_print_the_purchase_label_a_suitable_design_must_first_be_created);
                return;
            }

            try
            {
                IList<PRINT_LABEL_INFO> _PrintLabelInfos = new VariantSelectionManager(
                    -1,
                    -1,
                    itemCardFilteredDesigns.Where(p => p.TYPE == (short)LabelTypes.VariantBuying).ToList(),
                    LabelTypes.VariantBuying,
                    currParams).ShowDialog(-1, -1, currOrderItem);

                // The variant result is added without a null check; AddRange throws on null, and
                // the catch shows the variant message.
                printLabelInfos.AddRange(_PrintLabelInfos);
            }
            catch
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_variant_information_cannot_be_read);
            }
        }
        else
        {
            if (!itemCardFilteredDesigns.Any(p => p.TYPE == (short)LabelTypes.Buying))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.in_order_to_print_the_purchase_label_a_suitable_design_must_first_be_created);
                return;
            }

            // currParams and USEMANUELBUYINGORDERLABELFEATURE must both have values here, since
            // Value is read without a check.
            IList<PRINT_LABEL_INFO> _PrintLabelInfos = new LabelPrintDialogManager(
                currOrderItem.ITEMREF,
                -1,
                -1,
                currOrderItem,
                itemCardFilteredDesigns.Where(p => p.TYPE == (short)LabelTypes.Buying).ToList(),
                currOrderItem.CLIENTREF,
                LabelTypes.Buying,
                currParams,
                currParams.USEMANUELBUYINGORDERLABELFEATURE.Value).ShowDialog();

            if (_PrintLabelInfos == null)
            {
                return;
            }

            printLabelInfos.AddRange(_PrintLabelInfos);

            // Prints the new lines straight away; the recursion below then reopens the dialog for
            // the same order line.
            if (GlobalVariables.LabelPrintOption == (int)LabelPrintOptions.HizliYazdir)
            {
                labelPrintForm_Print();
            }
        }

        labelPrintForm.PrintsDataSource = printLabelInfos;

        // Same AutoPrintAll loop as for production orders. It repeats the unit dialog for the
        // current order line until it is cancelled; a variant line does not loop.
        if (GlobalVariables.LabelPrintOption == (int)LabelPrintOptions.HizliYazdir && currOrderItem.CANCONFIGURE != 1)
        {
            labelPrintForm_AddOrderItem();
        }
    }

    /// <summary>
    /// Adds lines for the selected item card. An item card has no client, so client-based listing
    /// keeps only designs with no client links.
    /// </summary>
    private void labelPrintForm_AddItem()
    {
        LABEL_ITEMS_VIEW currItem = labelPrintForm.CurrItem;
        if (currItem == null)
        {
            return;
        }

        List<LABEL_DESIGN> itemCardFilteredDesigns = designList;
        if (currParams?.LISTLABELDESIGNSACCORDINGTOITEM == true)
        {
            itemCardFilteredDesigns = itemCardFilteredDesigns.Where(ld =>
                    ld.LABEL_DESIGN_ITEM.Any(u => u.ITEMREF == currItem.LOGICALREF))
                .ToList();
        }

        if (currParams?.LISTLABELDESIGNSACCORDINGTOCLIENT == true)
        {
            itemCardFilteredDesigns = itemCardFilteredDesigns.Where(ld =>
                !ld.LABEL_DESIGN_CLIENT.Any()
            ).ToList();
        }

        if (currItem.CANCONFIGURE == 1)
        {
            if (!itemCardFilteredDesigns.Any(p => p.TYPE == (short)LabelTypes.VariantBuying))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.in_order_to_print_the_purchase_label_a_suitable_design_must_first_be_created);
                return;
            }

            try
            {
                // This variant dialog overload also receives the item's LOGICALREF, unlike the
                // order and production order calls.
                IList<PRINT_LABEL_INFO> _PrintLabelInfos = new VariantSelectionManager(
                    -1,
                    -1,
                    itemCardFilteredDesigns.Where(p => p.TYPE == (short)LabelTypes.VariantBuying).ToList(),
                    LabelTypes.VariantBuying,
                    currParams).ShowDialog(-1, -1, currItem.LOGICALREF, currItem);
                printLabelInfos.AddRange(_PrintLabelInfos);
            }
            catch
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_variant_information_cannot_be_read);
            }
        }
        else
        {
            if (!itemCardFilteredDesigns.Any(p => p.TYPE == (short)LabelTypes.Buying))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.in_order_to_print_the_purchase_label_a_suitable_design_must_first_be_created);
                return;
            }
                
            // This dialog overload gets no order, client or manual-label argument, so it needs
            // currParams only for the settings it reads itself.
            IList<PRINT_LABEL_INFO> _PrintLabelInfos = new LabelPrintDialogManager(
                currItem.LOGICALREF,
                -1,
                -1,
                itemCardFilteredDesigns.Where(p => p.TYPE == (short)LabelTypes.Buying).ToList(),
                LabelTypes.Buying,
                currParams).ShowDialog();

            if (_PrintLabelInfos == null)
            {
                return;
            }

            printLabelInfos.AddRange(_PrintLabelInfos);

            if (GlobalVariables.LabelPrintOption == (int)LabelPrintOptions.HizliYazdir)
            {
                labelPrintForm_Print();
            }
        }

        labelPrintForm.PrintsDataSource = printLabelInfos;

        // Same AutoPrintAll loop. It repeats the unit dialog for the current item until it is
        // cancelled; a variant item does not loop.
        if (GlobalVariables.LabelPrintOption == (int)LabelPrintOptions.HizliYazdir && currItem.CANCONFIGURE != 1)
        {
            labelPrintForm_AddItem();
        }
    }

    /// <summary>
    /// Needs both branch and warehouse, since they scope the client list and the order line query.
    /// On success it stores the client and loads that client's purchase order lines with the client
    /// filter text.
    /// </summary>
    private void labelPrintForm_ClientSelection(string pColumn, object pValue, bool pShow)
    {
        if (labelPrintForm.CurrBranch == null || labelPrintForm.CurrWhouse == null)
        {
            ApplicationForm.ShowWarningMessage(MessageResources.first_of_all_the_branch_and_warehouse_should_be_selected, TitleResources.warning);
            return;
        }

        short enteredBranch = labelPrintForm.CurrBranch.NR;
        short enteredWarehouse = labelPrintForm.CurrWhouse.NR;
        string whrCondition = getFilterClient();

        LabelOrdersClientSelectionManager labelCaseClientSelectionManager =
            new LabelOrdersClientSelectionManager((short)OrderTrcodes.Satinalma,
                enteredBranch, enteredWarehouse, whrCondition);

        // A column and a value open the selection prefiltered, with pShow passed through;
        // otherwise the plain list is shown.
        if (string.IsNullOrEmpty(pColumn) || pValue == null)
        {
            client = labelCaseClientSelectionManager.ShowSingleSelect();
        }
        else
        {
            client = labelCaseClientSelectionManager.ShowSingleSelect(pColumn, pValue, pShow);
        }

        // The field already holds the dialog result, so a cancelled selection clears client, and
        // later prints stop refreshing order lines while the form keeps its CurrClient.
        if (client == null)
        {
            return;
        }

        labelPrintForm.CurrClient = client;
        // The same arguments are used again by labelOrflineGetData after each print.
        labelPrintForm.OrdersDataSource =
            dbcontext.LABEL_ORFLINE_VIEW(GlobalVariables.Lgsetref, client.LOGICALREF, (short)OrderTrcodes.Satinalma,
                enteredBranch, enteredWarehouse, whrCondition).ToList();
    }

    /// <summary>
    /// Saves the layout before disposing the shared context; handlers that query dbcontext must not
    /// run after this.
    /// </summary>
    private void labelPrintForm_FormClosed()
    {
        ApplicationForm.SaveUserLayout(labelPrintForm);
        dbcontext?.Dispose();
    }

    /// <summary>
    /// Repeats the order line load of labelPrintForm_ClientSelection for the stored client, reading
    /// branch and warehouse as they are now on the form.
    /// </summary>
    private void labelOrflineGetData()
    {
        if (client == null)
        {
            return;
        }

        // CurrBranch and CurrWhouse were checked when the client was chosen; if either has been
        // cleared since, these reads throw.
        short enteredBranch = labelPrintForm.CurrBranch.NR;
        short enteredWarehouse = labelPrintForm.CurrWhouse.NR;
        string whrCondition = getFilterClient();

        labelPrintForm.OrdersDataSource =
            dbcontext.LABEL_ORFLINE_VIEW(GlobalVariables.Lgsetref, client.LOGICALREF, (short)OrderTrcodes.Satinalma, enteredBranch, enteredWarehouse, whrCondition).ToList();
    }
}
