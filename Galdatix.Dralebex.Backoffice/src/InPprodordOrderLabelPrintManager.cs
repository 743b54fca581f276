/*
 * Runs a modal form for printing labels for the lines of one production order. It loads the lines,
 * fills in EAN barcodes and the amount still to print, offers label designs for the chosen barcode
 * kind, and on Print builds one label record for each unit of a line's label count and prints it
 * through DevExpress reports. Kind 1 gets serial barcodes from a database function and stores them
 * as label cards. Kind 2 continues each item's last ERP barcode by incrementing its trailing
 * digits, and kind 3 reprints the line's EAN barcode. A context created in the constructor serves
 * lookups until the form closes, while each serial print opens a second context for the rows it
 * writes, so getData runs before the form is shown and again after each print.
 */
using System;
using System.Collections.Generic;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Collections;
using System.Data.SqlClient;
using System.Data.Entity;
using System.Linq;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Action = System.Action;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Owns the form and the lookup context for one print session. ShowPrint is the only public
    /// entry point, and the private handlers run when the form raises its events.
    /// </summary>
    public class InPprodordOrderLabelPrintManager
    {
        #region Member Variables
        /// <summary>
        /// Created in ShowPrint. Every handler reads the user's current selections and grid rows
        /// from this form.
        /// </summary>
        InPprodordOrderLabelPrintForm detailForm;
        private readonly PPRODORD currPProdord;
        /// <summary>
        /// When this is non-empty, the form lists these lines instead of querying all lines of
        /// currPProdord.
        /// </summary>
        private readonly IList<PRO_PPRODLINE_VIEW> pprodordOrderlines;
        /// <summary>
        /// Long-lived context for lookups and stored-procedure calls. It is created in the
        /// constructor and disposed in formClosed, so it must not be used after the form closes.
        /// </summary>
        private readonly EntityModelContainer dbcontext;
        /// <summary>
        /// Used in getData as a PARAMETERREF to look up an order parameter.
        /// </summary>
        private readonly int orderLabelPrintType;
        /// <summary>
        /// Design types used for the Deys serial kind. getLabelDesign picks them instead of the EAN
        /// types only for that kind.
        /// </summary>
        private readonly LabelTypes labelType;
        private readonly LabelTypes varyantLabelTyepe;
        /// <summary>
        /// Read from an order parameter in getData. It decides whether Deys serial barcodes are
        /// also inserted as ERP barcodes, and it changes which rows getListData(short) shows.
        /// </summary>
        private bool transferDeysBarcodesToLogo;
        /// <summary>
        /// Loaded in getData. It stays null when the table has no rows, and then the design filters
        /// in getLabelDesign are skipped.
        /// </summary>
        private LABEL_PARAMETERS labelParams;
        #endregion Member Variables

        #region Dependency Injection
        /// <summary>
        /// Builds a manager that loads every line of the given order through the labelprint view.
        /// </summary>
        public InPprodordOrderLabelPrintManager(int pOrderLabelPrintType,
            LabelTypes pLabelType,
            LabelTypes pVaryantLabelType,
            PPRODORD pPProdord)
        {
            this.orderLabelPrintType = pOrderLabelPrintType;
            this.labelType = pLabelType;
            this.varyantLabelTyepe = pVaryantLabelType;
            this.currPProdord = pPProdord;

            this.dbcontext = new EntityModelContainer();
        }
        /// <summary>
        /// Builds a manager for a given set of lines. A non-empty pPprodordOrderlines makes getData
        /// build rows with newListData, so currPProdord is not queried. An empty or null list falls
        /// back to the whole order.
        /// </summary>
        public InPprodordOrderLabelPrintManager(int pOrderLabelPrintType,
            LabelTypes pLabelType, 
            LabelTypes pVaryantLabelType,
            PPRODORD pPProdord,
            IList<PRO_PPRODLINE_VIEW> pPprodordOrderlines)
        {
            this.orderLabelPrintType = pOrderLabelPrintType;
            this.labelType = pLabelType;
            this.varyantLabelTyepe = pVaryantLabelType;
            this.currPProdord = pPProdord;
            this.pprodordOrderlines = pPprodordOrderlines;

            this.dbcontext = new EntityModelContainer();
        }
        #endregion Dependency Injection

        #region Methods
        public void ShowPrint()
        {
            // The form must exist before getData, because getData writes its data sources.
            this.detailForm = new InPprodordOrderLabelPrintForm();
            // Data is loaded before the handlers are attached. Setting the data sources therefore
            // cannot trigger a handler against a form that is not ready yet.
            this.getData();
            this.subscribeEvents();
            // The default layout is applied first, so the user's saved layout read next overrides
            // it.
            this.detailForm.GetDefaultLayout();
            ApplicationForm.ReadUserLayout(this.detailForm);
            ((Form)this.detailForm).ShowDialog();
        }
        /// <summary>
        /// Wires the form's events to this manager. It is called once per ShowPrint, and calling it
        /// again on the same form would run each handler twice.
        /// </summary>
        private void subscribeEvents()
        {
            this.detailForm.GetEanBarcode += this.getEanBarcode;
            this.detailForm.GetLabelDesign += this.getLabelDesign;
            this.detailForm.Print += this.print;
            this.detailForm.ClosedView += this.formClosed;
        }
        /// <summary>
        /// Handles the form's Print event for the chosen barcode kind: 1 is Deys serial, 2 is ERP
        /// serial and 3 is EAN. The steps run in order: filter the lines, validate, print, then
        /// reload.
        /// </summary>
        private void print(short pBarcodeKind)
        {
            // A line is printed only when it asks for at least one label. Kind 2 also accepts
            // lines with zero label amount, while kinds 1 and 3 need a positive amount.
            List<PRO_PPRODORDLINE_LABELPRINT_VIEW> printList =
                this.detailForm.Datasource.Where(p => p.LABELCOUNT > 0 && (pBarcodeKind == 2 || p.LABELAMOUNT > 0))
                    .ToList();
            if (!printList.Any())
            {
                ApplicationForm.ShowWarningMessage(MessageResources.there_are_no_order_lines_to_print);
                return;
            }
            // The empty check runs before validation, so a grid with no printable lines shows only
            // the no-lines warning and not the design warnings.
            if (!this.validate(pBarcodeKind)) return;
            
            if (pBarcodeKind == 1) this.printDeysSerialBarcode(printList);
            else if (pBarcodeKind == 2) this.printErpSerialBarcode(printList);
            else if (pBarcodeKind == 3) this.printErpEanBarcode(printList);

            // The grid is reloaded after printing, so LABELAMOUNT and LABELCOUNT are recomputed
            // from the order's AMOUNT and PRINTEDAMOUNT as the database now holds them.
            this.getData();
        }
        /// <summary>
        /// Creates one serial barcode per label from the PRO_LABEL_CREATE function and builds a
        /// LABEL_CARD with its unit rows for each label. It prints the labels per design and saves
        /// the cards only if some print dialog is confirmed. Lookups go through the long-lived
        /// context, while the cards are added to the local one.
        /// </summary>
        private void printDeysSerialBarcode(IEnumerable<PRO_PPRODORDLINE_LABELPRINT_VIEW> printList)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            using (var dbcontext = new EntityModelContainer())
            {
                var labelInfoList = new List<PRINT_LABEL_INFO>();
                DateTime currentTime = DateTime.Now;

                foreach (PRO_PPRODORDLINE_LABELPRINT_VIEW selected in printList)
                {
                    // Item info gives ITEMTRACKTYPE, which later decides whether the barcode is
                    // also inserted as an ERP barcode.
                    LG_ITEM_INFO lgitem = this.dbcontext.LG_ITEM_INFO(GlobalVariables.Lgsetref, selected.ITEMREF).FirstOrDefault();
                    var cardUnitaInfos = new List<PRO_LABEL_CARD_UNITA_INFO>();

                    // Only the row flagged MAINUNIT is kept, so the first unit entry is always
                    // expressed in the item's main unit.
                    LG_UNITS_VIEW mainLgUnit = this.dbcontext.LG_UNITS_VIEW(GlobalVariables.Lgsetref, 
                        selected.ITEMREF,
                        selected.VARIANTREF,
                        selected.USREF)
                            .Where(p => p.MAINUNIT == 1)
                            .FirstOrDefault();

                    // The line amount is converted to the main unit. For example, LABELAMOUNT 3
                    // with CONVFACT1 1 and CONVFACT2 12 gives 3 * (12 / 1) = 36. Null factors on
                    // the main unit default to 1.
                    cardUnitaInfos.Add(new PRO_LABEL_CARD_UNITA_INFO
                    {
                        UNITCODE = mainLgUnit.CODE,
                        AMOUNT = selected.LABELAMOUNT * (selected.CONVFACT2 / selected.CONVFACT1),
                        UOMREF = mainLgUnit.LOGICALREF,
                        MAINUNIT = true,
                        CONVFACT1 = mainLgUnit.CONVFACT1 ?? 1,
                        CONVFACT2 = mainLgUnit.CONVFACT2 ?? 1
                    });
                    // A second unit entry is added only when the line's own unit differs from the
                    // main unit, so a line already in the main unit gets one entry.
                    if (mainLgUnit.LOGICALREF != selected.UOMREF)
                    {
                        cardUnitaInfos.Add(new PRO_LABEL_CARD_UNITA_INFO
                        {
                            UNITCODE = selected.UNITCODE,
                            AMOUNT = selected.LABELAMOUNT,
                            UOMREF = selected.UOMREF,
                            MAINUNIT = false,
                            CONVFACT1 = selected.CONVFACT1,
                            CONVFACT2 = selected.CONVFACT2
                        });
                    }

                    // LABELCOUNT labels are made per line. Each call to PRO_LABEL_CREATE returns a
                    // new barcode for the year and item.
                    for (int i = 1; i <= selected.LABELCOUNT; i++)
                    {
                        string newBarcode =
                            this.dbcontext.PRO_LABEL_CREATE(GlobalVariables.Year, selected.ITEMREF).FirstOrDefault();
                        // An empty or missing barcode returns from the whole method. Nothing is
                        // then printed or saved, not even labels already built for earlier lines.
                        if (string.IsNullOrEmpty(newBarcode)) return;

                        // A line with CANCONFIGURE 0 uses the main design and any other value uses
                        // the variant design. The print loop later groups labels by this
                        // reference.
                        labelInfoList.Add(new PRINT_LABEL_INFO
                        {
                            BARCODE = newBarcode,
                            NAME = selected.NAME,
                            ITEMCODE = selected.ITEMCODE,
                            ITEMNAME = selected.ITEMNAME,
                            ITEMNAME2 = selected.ITEMNAME2,
                            ITEMNAME3 = selected.ITEMNAME3,
                            UNITCODE = selected.UNITCODE,
                            ITEMTRACKTYPE = lgitem.ITEMTRACKTYPE,
                            ITEMREF = selected.ITEMREF,
                            USREF = selected.USREF,
                            UOMREF = selected.UOMREF,
                            AMOUNT = selected.LABELAMOUNT,
                            CONVFACT1 = selected.CONVFACT1,
                            CONVFACT2 = selected.CONVFACT2,
                            WIDTH = selected.WIDTH,
                            LENGTH = selected.LENGTH,
                            HEIGHT = selected.HEIGHT,
                            AREA = selected.AREA,
                            VOLUME = selected.VOLUME,
                            WEIGHT = selected.WEIGHT,
                            LABELDESIGNREF =
                               selected.CANCONFIGURE == 0
                                   ? Convert.ToInt32(detailForm.SelectedLabelDesign.LOGICALREF)
                                   : Convert.ToInt32(detailForm.SelectedVaryantLabelDesign.LOGICALREF),
                            VARIANTREF = selected.VARIANTREF,
                            VARIANTCODE = selected.VARIANTCODE,
                            VARIANTNAME = selected.VARIANTNAME,
                            PRODUCTIONDATE = selected.PRODUCTIONDATE,
                            EXPIRATIONDATE = selected.EXPIRATIONDATE,
                            EANBARCODE = selected.EANBARCODE,
                            PPRODORDREF = selected.PPRODORDREF,
                            PPRODORDFICHEREF = selected.PPRODORDFICHEREF,
                            PPRODLINEREF = selected.PPRODLINEREF,
                            CLIENTLOTNO = selected.CLIENTLOTNO,
                            PROCESSDATE = currentTime,
                            PRO_LABEL_CARD_UNITA_INFO = this.newLabelCardUnitaInfos(cardUnitaInfos)
                        });
                    }
                }

                // The cards are only added to the local context here. They reach the database only
                // through SaveChanges below, once printing is confirmed.
                foreach (PRINT_LABEL_INFO info in labelInfoList)
                {
                    dbcontext.LABEL_CARD.Add(new LABEL_CARD
                    {
                        BARCODE = info.BARCODE,
                        NAME = info.NAME,
                        ITEMREF = info.ITEMREF,
                        AMOUNT = info.AMOUNT,
                        USREF = info.USREF,
                        UOMREF = info.UOMREF,
                        CONVFACT1 = info.CONVFACT1,
                        CONVFACT2 = info.CONVFACT2,
                        WIDTH = info.WIDTH,
                        LENGTH = info.LENGTH,
                        HEIGHT = info.HEIGHT,
                        AREA = info.AREA,
                        VOLUME = info.VOLUME,
                        WEIGHT = info.WEIGHT,
                        LGSETREF = GlobalVariables.Lgsetref,
                        PROCESSDATE = currentTime,
                        VARIANTREF = info.VARIANTREF,
                        PRODUCTIONDATE = info.PRODUCTIONDATE,
                        EXPIRATIONDATE = info.EXPIRATIONDATE,
                        PPRODORDREF = info.PPRODORDREF,
                        PPRODORDFICHEREF = info.PPRODORDFICHEREF,
                        PPRODLINEREF = info.PPRODLINEREF,
                        CLIENTLOTNO = info.CLIENTLOTNO,
                        TYPE = (short)BarcodeTypes.Serial,
                        LABEL_CARD_UNITA = info.PRO_LABEL_CARD_UNITA_INFO.Select(l =>
                            new LABEL_CARD_UNITA
                            {
                                AMOUNT = l.AMOUNT,
                                UOMREF = l.UOMREF,
                                CONVFACT1 = l.CONVFACT1,
                                CONVFACT2 = l.CONVFACT2,
                                MAINUNIT = l.MAINUNIT
                            }).ToList()
                    });
                }

                try
                {
                    bool isSavedChanges = false;
                    // Both selected designs are tried in turn, main first, and each prints only
                    // the labels that reference it.
                    var selectedLabelDesigns = new List<LABEL_DESIGN> { this.detailForm.SelectedLabelDesign, this.detailForm.SelectedVaryantLabelDesign };

                    foreach (LABEL_DESIGN design in selectedLabelDesigns)
                    {
                        // A design that no label uses is skipped, so no empty print dialog
                        // appears.
                        if (!labelInfoList.Any(p => p.LABELDESIGNREF == design.LOGICALREF))
                            continue;

                        var reportLayout = new XtraReport { Name = "Etiket" };
                        var stream = new MemoryStream(design.CONTEXT);
                        reportLayout.LoadLayout(stream);
                        reportLayout.DataSource = labelInfoList;
                        // Plain designs bind to the filtered labels directly, while variant sales
                        // and variant EAN designs get a data set built by
                        // VariantPrintItemConverter.
                        reportLayout.DataSource = design.TYPE != (short)LabelTypes.VariantSales && design.TYPE != (short)LabelTypes.VariantEan
                            ? labelInfoList.Where(p => p.LABELDESIGNREF == design.LOGICALREF)
                            : VariantPrintItemConverter.ToDataSet(labelInfoList.Where(p => p.LABELDESIGNREF == design.LOGICALREF));
                        reportLayout.DesignerOptions.ShowPrintingWarnings = false;

                        // Confirming the print dialog of any design decides that the label cards
                        // are saved.
                        isSavedChanges |= reportLayout.PrintDialog() == DialogResult.OK;
                    }

                    if (isSavedChanges)
                    {
                        // Barcodes are passed to the ERP only when the parameter is set, and only
                        // for items with ITEMTRACKTYPE 1.
                        if (this.transferDeysBarcodesToLogo)
                        {
                            foreach (PRINT_LABEL_INFO info in labelInfoList)
                            {
                                if (info.ITEMTRACKTYPE == 1)
                                {
                                    // The function import runs when FirstOrDefault enumerates it, so this
                                    // insert happens now, after printing was confirmed and before
                                    // SaveChanges.
                                    dbcontext.LG_BARCODE_INSERT(GlobalVariables.Lgsetref,
                                        info.ITEMREF,
                                        info.VARIANTREF,
                                        info.ITEMTRACKTYPE,
                                        info.BARCODE,
                                        info.NAME).FirstOrDefault();
                                }
                            }
                        }

                        // Label cards are stored only after the user confirms printing. Cancelling
                        // every dialog discards the added rows with the local context.
                        dbcontext.SaveChanges();
                    }
                }
                catch (Exception)
                {
                    // Any failure while loading a layout, printing, inserting or saving ends in
                    // this one message. Cards not yet saved are dropped with the local context.
                    ApplicationForm.ShowErrorMessage(MessageResources.an_error_occurred_while_printing_a_label);
                }
            }
        }
        /// <summary>
        /// Makes new ERP barcodes by incrementing each item's last barcode, inserts them as ERP
        /// barcodes for tracked items, and prints them per design. Afterwards it lists the items
        /// for which no barcode could be made.
        /// </summary>
        private void printErpSerialBarcode(IEnumerable<PRO_PPRODORDLINE_LABELPRINT_VIEW> printList)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            using (var dbcontext = new EntityModelContainer())
            {
                var labelInfoList = new List<PRINT_LABEL_INFO>();
                var itemWithoutBarcode = new StringBuilder();
                DateTime currentTime = DateTime.Now;

                foreach (PRO_PPRODORDLINE_LABELPRINT_VIEW selected in printList)
                {
                    // Resets for each line, so the first label of every line starts from
                    // databaseBarcode.
                    string lastBarcode = null;
                    LG_ITEM_INFO itemInfo = this.dbcontext.LG_ITEM_INFO(GlobalVariables.Lgsetref, selected.ITEMREF)
                        .FirstOrDefault();
                    // A line of an item and variant already printed here goes on from its last new
                    // barcode, as the ERP has not been given those yet.
                    string databaseBarcode = labelInfoList.LastOrDefault(p => p.ITEMREF == selected.ITEMREF && p.VARIANTREF == selected.VARIANTREF)?.BARCODE
                        ?? this.dbcontext.LG_ITEM_LAST_BARCODE(GlobalVariables.Lgsetref,
                            selected.ITEMREF,
                            selected.VARIANTREF,
                            itemInfo.ITEMTRACKTYPE)
                        .FirstOrDefault();

                    // An item with no earlier barcode gets no labels. Its code is listed in the
                    // warning shown at the end.
                    if (databaseBarcode == null)
                    {
                        itemWithoutBarcode.AppendLine(selected.ITEMCODE);
                        continue;
                    }

                    // For example, a base of "AB009" with LABELCOUNT 3 gives "AB010", "AB011" and
                    // "AB012". A later line of the same item and variant then starts at "AB013".
                    for (int i = 1; i <= selected.LABELCOUNT; i++)
                    {
                        // The first label of a line increments the base barcode above, and each
                        // further label increments the one before it. This keeps the barcodes of
                        // one line consecutive.
                        string newBarcode = lastBarcode == null
                            ? this.createNewErpBarcode(databaseBarcode)
                            : this.createNewErpBarcode(lastBarcode);
                        // A barcode without trailing digits returns null on every pass, so the
                        // item code is added once for each label of the line.
                        if (newBarcode == null)
                        {
                            itemWithoutBarcode.AppendLine(selected.ITEMCODE);
                            continue;
                        }

                        labelInfoList.Add(new PRINT_LABEL_INFO
                        {
                            BARCODE = newBarcode,
                            NAME = selected.NAME,
                            ITEMTRACKTYPE = itemInfo.ITEMTRACKTYPE,
                            ITEMCODE = selected.ITEMCODE,
                            ITEMNAME = selected.ITEMNAME,
                            ITEMNAME2 = selected.ITEMNAME2,
                            ITEMNAME3 = selected.ITEMNAME3,
                            UNITCODE = selected.UNITCODE,
                            ITEMREF = selected.ITEMREF,
                            USREF = selected.USREF,
                            UOMREF = selected.UOMREF,
                            AMOUNT = selected.LABELAMOUNT,
                            CONVFACT1 = selected.CONVFACT1,
                            CONVFACT2 = selected.CONVFACT2,
                            WIDTH = selected.WIDTH,
                            LENGTH = selected.LENGTH,
                            HEIGHT = selected.HEIGHT,
                            AREA = selected.AREA,
                            VOLUME = selected.VOLUME,
                            WEIGHT = selected.WEIGHT,
                            LABELDESIGNREF = selected.CANCONFIGURE == 0
                                ? Convert.ToInt32(detailForm.SelectedLabelDesign.LOGICALREF)
                                : Convert.ToInt32(detailForm.SelectedVaryantLabelDesign.LOGICALREF),
                            VARIANTREF = selected.VARIANTREF,
                            VARIANTCODE = selected.VARIANTCODE,
                            VARIANTNAME = selected.VARIANTNAME,
                            PRODUCTIONDATE = selected.PRODUCTIONDATE,
                            EXPIRATIONDATE = selected.EXPIRATIONDATE,
                            EANBARCODE = selected.EANBARCODE,
                            PPRODORDREF = selected.PPRODORDREF,
                            PPRODORDFICHEREF = selected.PPRODORDFICHEREF,
                            PPRODLINEREF = selected.PPRODLINEREF,
                            CLIENTLOTNO = selected.CLIENTLOTNO,
                            PROCESSDATE = currentTime
                        });

                        // Advances the chain. A failed label above leaves lastBarcode unchanged.
                        lastBarcode = newBarcode;
                    }
                }

                foreach (PRINT_LABEL_INFO label in labelInfoList)
                {
                    // Only items with ITEMTRACKTYPE 1 or 2 get ERP barcode rows.
                    if (label.ITEMTRACKTYPE == 1 || label.ITEMTRACKTYPE == 2)
                    {
                        // FirstOrDefault makes the import run here, before any print dialog. This
                        // happens outside the try below, so its outcome does not depend on the
                        // user confirming printing.
                        dbcontext.LG_BARCODE_INSERT(GlobalVariables.Lgsetref,
                            label.ITEMREF,
                            label.VARIANTREF,
                            label.ITEMTRACKTYPE,
                            label.BARCODE,
                            label.NAME).FirstOrDefault();
                    }
                }

                try
                {
                    bool isSavedChanges = false;
                    var selectedLabelDesigns = new List<LABEL_DESIGN>
                        {this.detailForm.SelectedLabelDesign, this.detailForm.SelectedVaryantLabelDesign};

                    foreach (LABEL_DESIGN design in selectedLabelDesigns)
                    {
                        if (!labelInfoList.Any(p => p.LABELDESIGNREF == design.LOGICALREF))
                            continue;

                        var reportLayout = new XtraReport {Name = "Etiket"};
                        var stream = new MemoryStream(design.CONTEXT);
                        reportLayout.LoadLayout(stream);
                        reportLayout.DataSource = labelInfoList;
                        // The design type decides the data source here in the same way as for Deys
                        // serial labels.
                        reportLayout.DataSource = design.TYPE != (short) LabelTypes.VariantSales &&
                                                  design.TYPE != (short)LabelTypes.VariantEan
                            ? labelInfoList.Where(p => p.LABELDESIGNREF == design.LOGICALREF)
                            : VariantPrintItemConverter.ToDataSet(
                                labelInfoList.Where(p => p.LABELDESIGNREF == design.LOGICALREF));
                        reportLayout.DesignerOptions.ShowPrintingWarnings = false;

                        isSavedChanges |= reportLayout.PrintDialog() == DialogResult.OK;
                    }

                    if (isSavedChanges)
                    {
                        dbcontext.SaveChanges();
                    }
                }
                catch (Exception)
                {
                    ApplicationForm.ShowErrorMessage(MessageResources.an_error_occurred_while_printing_a_label);
                }

                // The warning comes after printing, so labels for the other items still print when
                // some items lack a barcode.
                if (itemWithoutBarcode.Length > 0)
                {
                    ApplicationForm.ShowWarningMessage(string.Format(
                        MessageResources.these_items_without_the_latest_barcode_could_not_be_printed_0_1,
                        Environment.NewLine, itemWithoutBarcode));
                }
            }
        }
        /// <summary>
        /// Prints LABELCOUNT copies of each line's EAN barcode. Nothing is written to the database,
        /// and the print dialog result is not checked.
        /// </summary>
        private void printErpEanBarcode(IEnumerable<PRO_PPRODORDLINE_LABELPRINT_VIEW> printList)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                var labelInfoList = new List<PRINT_LABEL_INFO>();

                foreach (PRO_PPRODORDLINE_LABELPRINT_VIEW selected in printList)
                {
                    for (int i = 1; i <= selected.LABELCOUNT; i++)
                    {
                        // Only item, variant, unit, amount and order fields are set. Dates,
                        // measures and the track type stay at their defaults.
                        labelInfoList.Add(new PRINT_LABEL_INFO
                        {
                            BARCODE = selected.EANBARCODE,
                            ITEMREF = selected.ITEMREF,
                            ITEMCODE = selected.ITEMCODE,
                            ITEMNAME = selected.ITEMNAME,
                            ITEMNAME2 = selected.ITEMNAME2,
                            ITEMNAME3 = selected.ITEMNAME3,
                            UNITCODE = selected.UNITCODE,
                            VARIANTREF = selected.VARIANTREF,
                            VARIANTCODE = selected.VARIANTCODE,
                            VARIANTNAME = selected.VARIANTNAME,
                            AMOUNT = selected.LABELAMOUNT,
                            LABELDESIGNREF = selected.CANCONFIGURE == 0
                                ? Convert.ToInt32(detailForm.SelectedLabelDesign.LOGICALREF)
                                : Convert.ToInt32(detailForm.SelectedVaryantLabelDesign.LOGICALREF),
                            PPRODORDREF = selected.PPRODORDREF,
                            PPRODORDFICHEREF = selected.PPRODORDFICHEREF,
                            PPRODLINEREF = selected.PPRODLINEREF
                        });
                    }
                }

                try
                {
                    var selectedLabelDesigns = new List<LABEL_DESIGN>
                        {this.detailForm.SelectedLabelDesign, this.detailForm.SelectedVaryantLabelDesign};

                    foreach (LABEL_DESIGN design in selectedLabelDesigns)
                    {
                        if (!labelInfoList.Any(p => p.LABELDESIGNREF == design.LOGICALREF))
                            continue;

                        var reportLayout = new XtraReport { Name = "Etiket" };
                        var stream = new MemoryStream(design.CONTEXT);
                        reportLayout.LoadLayout(stream);
                        // Only variant EAN designs go through the data set converter. Every other
                        // type binds the filtered labels directly.
                        reportLayout.DataSource = design.TYPE != (short) LabelTypes.VariantEan
                            ? labelInfoList.Where(p => p.LABELDESIGNREF == design.LOGICALREF)
                            : VariantPrintItemConverter.ToDataSet(labelInfoList.Where(p => p.LABELDESIGNREF == design.LOGICALREF));

                        reportLayout.DesignerOptions.ShowPrintingWarnings = false;

                        reportLayout.PrintDialog();
                    }
                }
                catch
                {
                    // Any exception from loading a layout or printing shows this message with the
                    // EAN label title.
                    ApplicationForm.ShowErrorMessage(MessageResources.an_error_occurred_while_printing_a_label, TitleResources.print_ean_label);
                }
            }
        }
        /// <summary>
        /// Collects every problem before warning, so the user sees all of them in one message. Both
        /// a main and a variant design are required and must have layout bytes, whether or not any
        /// line uses them.
        /// </summary>
        private bool validate(short pBarcodeKind)
        {

            var message = new StringBuilder();
            
            // A barcode kind of 0 means none was chosen in the form.
            if (pBarcodeKind == 0)
                message.AppendLine(MessageResources.label_type_must_be_selected);
            if (this.detailForm.SelectedLabelDesign == null)
                message.AppendLine(MessageResources.label_design_must_be_selected);
            if (this.detailForm.SelectedLabelDesign != null && this.detailForm.SelectedLabelDesign.CONTEXT == null)
                message.AppendLine(MessageResources.the_selected_label_design_is_not_suitable_for_printing);
            if (this.detailForm.SelectedVaryantLabelDesign == null)
                message.AppendLine(MessageResources.variant_label_design_should_be_selected);
            if (this.detailForm.SelectedVaryantLabelDesign != null &&
                this.detailForm.SelectedVaryantLabelDesign.CONTEXT == null)
                message.AppendLine(MessageResources.the_selected_variant_label_design_is_not_suitable_for_printing);
            
            // For EAN printing, each line that would print without an EAN barcode adds its item
            // code to the warning.
            if (pBarcodeKind == 3)
            {
                foreach (PRO_PPRODORDLINE_LABELPRINT_VIEW rowData in
                    this.detailForm.Datasource.Where(
                        p => p.LABELCOUNT > 0 && p.LABELAMOUNT > 0 && string.IsNullOrEmpty(p.EANBARCODE)))
                {
                    message.AppendLine(string.Format(MessageResources.the_ean_barcode_of_the_material_with_0_code_must_be_selected, rowData.ITEMCODE));
                }
            }

            if (message.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(message.ToString());
                return false;
            }

            return true;
        }
        /// <summary>
        /// Reloads the parameters and the grid rows. It fills each row's EAN barcode and proposes
        /// one label for the amount not yet printed, then binds the rows to the form.
        /// </summary>
        private void getData()
        {
            this.labelParams = dbcontext.LABEL_PARAMETERS.FirstOrDefault();
            // Single throws when this parameter row is missing or duplicated, and int.Parse throws
            // on a non-numeric value. Only the value 1 turns the transfer on.
            this.transferDeysBarcodesToLogo = int.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 274).VALUE) == 1;

            List<PRO_PPRODORDLINE_LABELPRINT_VIEW> dataList;
            if (pprodordOrderlines != null && pprodordOrderlines.Count > 0)
                dataList = this.newListData();
            else
                dataList = this.getListData();

            foreach (PRO_PPRODORDLINE_LABELPRINT_VIEW selected in dataList)
            {
                EAN_BARCODE_VIEW eanBarcode = dbcontext.EAN_BARCODE_VIEW(GlobalVariables.Lgsetref,
                        selected.ITEMREF,
                        selected.UOMREF,
                        selected.VARIANTREF)
                    .FirstOrDefault();

                // A row with no EAN match keeps whatever EANBARCODE it had.
                if (eanBarcode != null)
                {
                    selected.EANBARCODE = eanBarcode.BARCODE;
                }

                // For example, AMOUNT 10 with PRINTEDAMOUNT 4 gives LABELAMOUNT 6 and LABELCOUNT
                // 1. A null PRINTEDAMOUNT counts as 0. Rows already fully printed keep their label
                // fields as loaded.
                if (selected.AMOUNT > selected.PRINTEDAMOUNT.GetValueOrDefault())
                {
                    selected.LABELAMOUNT = selected.AMOUNT - selected.PRINTEDAMOUNT.GetValueOrDefault();
                    selected.LABELCOUNT = 1;
                }
            }

            this.detailForm.Datasource = dataList;
            // One CANCONFIGURE value per row, in the same order as the grid rows.
            this.detailForm.LookUpEditVisible = dataList.Select(p => p.CANCONFIGURE).ToList();

            ORDER_PARAMETER orderLabelPrintBarcodeKind =
                dbcontext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == this.orderLabelPrintType);
            this.detailForm.BarcodeKindsDataSource = EnumHelper.ToDictionary(typeof(BarcodeKinds));
        }
        /// <summary>
        /// Loads all labelprint rows of currPProdord for the current company set.
        /// </summary>
        private List<PRO_PPRODORDLINE_LABELPRINT_VIEW> getListData()
        {
            return dbcontext.PRO_PPRODORDLINE_LABELPRINT_VIEW(GlobalVariables.Lgsetref, currPProdord.LOGICALREF).ToList();
        }
        /// <summary>
        /// Turns the given order lines into labelprint rows. PRINTEDAMOUNT is null, so getData
        /// proposes the whole AMOUNT for each row.
        /// </summary>
        private List<PRO_PPRODORDLINE_LABELPRINT_VIEW> newListData()
        {
            var listDatasource = new List<PRO_PPRODORDLINE_LABELPRINT_VIEW>();

            if (this.pprodordOrderlines != null && this.pprodordOrderlines.Count > 0)
            {
                foreach (PRO_PPRODLINE_VIEW selected in this.pprodordOrderlines)
                {
                    // FirstOrDefault().ITEMTRACKTYPE throws NullReferenceException when an item
                    // has no info row.
                    short itemTrackType = this.dbcontext.LG_ITEM_INFO(GlobalVariables.Lgsetref, selected.ITEMREF).FirstOrDefault().ITEMTRACKTYPE;

                    listDatasource.Add(new PRO_PPRODORDLINE_LABELPRINT_VIEW
                    {
                        ITEMTRACKTYPE = itemTrackType,
                        ITEMNAME = selected.ITEMNAME,
                        ITEMCODE = selected.ITEMCODE,
                        UOMREF = selected.UOMREF,
                        ITEMREF = selected.ITEMREF,
                        AMOUNT = selected.AMOUNT,
                        USREF = selected.USREF,
                        CONVFACT1 = selected.CONVFACT1,
                        CONVFACT2 = selected.CONVFACT2,
                        PRINTEDAMOUNT = default(double?),
                        UNITCODE = selected.UNITCODE,
                        UNITSETCODE = selected.UNITSETCODE,
                        VARIANTREF = selected.VARIANTREF ?? default(int),
                        VARIANTCODE = selected.VARIANTCODE,
                        VARIANTNAME = selected.VARIANTNAME,
                        MAINUNIT = selected.MAINUNIT,
                        EANBARCODE = selected.EANBARCODE,
                        CANCONFIGURE = selected.CANCONFIGURE,
                        PORDFICHEREF = selected.PPRODORDFICHEREF,
                        PORDLINEREF = selected.LOGICALREF,
                    });
                }
            }
            return listDatasource;
        }
        /// <summary>
        /// Rebuilds the rows in the same way as getData and then keeps only the track types that
        /// fit the barcode kind and the transfer parameter. It runs whenever the label designs are
        /// reloaded for a kind.
        /// </summary>
        private void getListData(short pBarcodeKind)
        {
            List<PRO_PPRODORDLINE_LABELPRINT_VIEW> dataList;
            if (pprodordOrderlines != null && pprodordOrderlines.Count > 0)
                dataList = this.newListData();
            else
                dataList = this.getListData();

            if (dataList != null)
            {
                foreach (PRO_PPRODORDLINE_LABELPRINT_VIEW row in dataList)
                {
                    //-----------Labelamount, labelCount-----------
                    EAN_BARCODE_VIEW eanBarcode = dbcontext.EAN_BARCODE_VIEW(GlobalVariables.Lgsetref,
                        row.ITEMREF,
                        row.UOMREF,
                        row.VARIANTREF).FirstOrDefault();

                    if (eanBarcode != null)
                    {
                        row.EANBARCODE = eanBarcode.BARCODE;
                    }

                    if (row.AMOUNT > row.PRINTEDAMOUNT.GetValueOrDefault())
                    {
                        row.LABELAMOUNT = row.AMOUNT - row.PRINTEDAMOUNT.GetValueOrDefault();
                        row.LABELCOUNT = 1;
                    }
                }

                // Kind 2 without transfer keeps tracked items (type above 0). Kind 1 with transfer
                // keeps type 1 only. Every other combination, including kind 3, keeps untracked
                // items (type 0).
                if (pBarcodeKind == 2 && !transferDeysBarcodesToLogo)
                    detailForm.Datasource = dataList.Where(p => p.ITEMTRACKTYPE > 0).ToList();
                else if (pBarcodeKind == 1 && transferDeysBarcodesToLogo)
                    detailForm.Datasource = dataList.Where(p => p.ITEMTRACKTYPE == 1).ToList();
                else
                    detailForm.Datasource = dataList.Where(p => p.ITEMTRACKTYPE == 0).ToList();
            }
        }

        /// <summary>
        /// Handles a row's request for EAN choices. It loads the EAN list for the row's item, unit
        /// and variant and preselects the first barcode, or clears it when the list is empty.
        /// </summary>
        private void getEanBarcode(PRO_PPRODORDLINE_LABELPRINT_VIEW selectedOrder)
        {
            if (selectedOrder == null) return;
            
            detailForm.EANBarcodeDatasource = dbcontext.EAN_BARCODE_VIEW(GlobalVariables.Lgsetref,
                selectedOrder.ITEMREF,
                selectedOrder.UOMREF,
                selectedOrder.VARIANTREF).ToList();

            selectedOrder.EANBARCODE = detailForm.EANBarcodeDatasource.Any()
                ? detailForm.EANBarcodeDatasource.FirstOrDefault().BARCODE
                : null;
        }
        /// <summary>
        /// Handles a barcode kind change. Deys serial uses the design types given to the
        /// constructor, and every other kind uses the EAN and variant EAN types. It also refilters
        /// the grid rows for that kind.
        /// </summary>
        private void getLabelDesign(short pBarcodeKind)
        {
            int currLabelType = pBarcodeKind == (short)BarcodeKinds.DeysSerial ? (int)labelType : (int)LabelTypes.Ean;
            int currVaryantLabelType = pBarcodeKind == (short)BarcodeKinds.DeysSerial ? (int)varyantLabelTyepe : (int)LabelTypes.VariantEan;

            getListData(pBarcodeKind);

            // The query is built once and runs separately for each ToList below, once for main
            // designs and once for variant designs.
            IQueryable<LABEL_DESIGN> labelDesignQuery =
                dbcontext.LABEL_DESIGN.Include("LABEL_DESIGN_CLIENT")
                    .Include("LABEL_DESIGN_ITEM")
                    .Include("LABEL_DESIGN_TERMINAL")
                    .Include("LABEL_DESIGN_USER")
                    .Where(ld => ld.ISACTIVE && (ld.TYPE == currLabelType || ld.TYPE == currVaryantLabelType));

            // When set, only designs linked to the current user are listed.
            if (labelParams?.LISTLABELDESIGNSACCORDINGTOUSER == true)
                labelDesignQuery = labelDesignQuery.Where(ld => ld.LABEL_DESIGN_USER.Any(u => u.USERREF == GlobalVariables.Userref));
            // When set, designs linked to any client are excluded, leaving only designs without
            // client links.
            if (labelParams?.LISTLABELDESIGNSACCORDINGTOCLIENT == true)
                labelDesignQuery = labelDesignQuery.Where(ld => !ld.LABEL_DESIGN_CLIENT.Any());

            this.detailForm.LabelDesignDataSource =
                labelDesignQuery.Where(p => p.TYPE == currLabelType)
                    .ToList();

            this.detailForm.VaryantLabelDesignDataSource =
                labelDesignQuery.Where(p => p.TYPE == currVaryantLabelType)
                    .ToList();

            // The first default design is preselected, otherwise the first one.
            this.detailForm.SelectedLabelDesign = this.detailForm.LabelDesignDataSource.FirstOrDefault(ld => ld.ISDEFAULT) == null ? this.detailForm.LabelDesignDataSource.FirstOrDefault() : this.detailForm.LabelDesignDataSource.FirstOrDefault(ld => ld.ISDEFAULT);
            this.detailForm.SelectedVaryantLabelDesign = this.detailForm.VaryantLabelDesignDataSource.FirstOrDefault(ld => ld.ISDEFAULT) == null ? this.detailForm.VaryantLabelDesignDataSource.FirstOrDefault() : this.detailForm.VaryantLabelDesignDataSource.FirstOrDefault(ld => ld.ISDEFAULT);
        } 

        /// <summary>
        /// Runs when the form closes. It stores the user's grid layout and then disposes the shared
        /// context.
        /// </summary>
        private void formClosed()
        {
            ApplicationForm.SaveUserLayout(this.detailForm, false);

            if (this.dbcontext != null) this.dbcontext.Dispose();
        }
        /// <summary>
        /// Copies each unit entry into a new object. QUEUENR is carried over even though the
        /// entries built in printDeysSerialBarcode never set it.
        /// </summary>
        private List<PRO_LABEL_CARD_UNITA_INFO> newLabelCardUnitaInfos(
            IEnumerable<PRO_LABEL_CARD_UNITA_INFO> pList)
        {
            var tempList = new List<PRO_LABEL_CARD_UNITA_INFO>();
            foreach (PRO_LABEL_CARD_UNITA_INFO info in pList)
            {
                tempList.Add(new PRO_LABEL_CARD_UNITA_INFO
                {
                    AMOUNT = info.AMOUNT,
                    CONVFACT1 = info.CONVFACT1,
                    CONVFACT2 = info.CONVFACT2,
                    MAINUNIT = info.MAINUNIT,
                    QUEUENR = info.QUEUENR,
                    UNITCODE = info.UNITCODE,
                    UOMREF = info.UOMREF
                });
            }
            return tempList;
        }
        /// <summary>
        /// Returns the next barcode after pLastBarcode by incrementing its trailing digit run, or
        /// null when the barcode has no trailing digits. For example, "AB009" gives 9 + 1 = 10 and
        /// a cut index of 5 - 2 = 3, so the result is "AB0" + "10" = "AB010", which keeps the zero
        /// padding.
        /// </summary>
        private string createNewErpBarcode(string pLastBarcode)
        {
            if (!this.validateErpBarcode(pLastBarcode)) return null;

            // Any non-digit resets the run, so after the loop it holds only the trailing digits.
            var numericBarcode = "";
            foreach (char chr in pLastBarcode)
            {
                if (char.IsDigit(chr))
                {
                    numericBarcode = numericBarcode + chr;
                    continue;
                }
                numericBarcode = "";
            }

            // A run longer than the range of long makes long.Parse throw OverflowException.
            string numericBarcodeincrement = (long.Parse(numericBarcode) + 1).ToString();
            // The incremented number replaces at most the digit run, so one with more characters
            // than the run keeps the whole prefix: "AB9" gives "AB10", and an all-digit "999"
            // becomes "1000".
            int cutIndex = pLastBarcode.Length - Math.Min(numericBarcodeincrement.Length, numericBarcode.Length);

            // Keeps Substring from getting a negative length.
            if (cutIndex < 0) cutIndex = 0;

            return pLastBarcode.Substring(0, cutIndex) + numericBarcodeincrement;
        }
        /// <summary>
        /// A barcode is accepted when it is non-empty and ends in at least one digit. "AB12"
        /// passes, while "AB12C" fails because the final letter clears the run.
        /// </summary>
        private bool validateErpBarcode(string pBarcode)
        {
            if (string.IsNullOrEmpty(pBarcode)) return false;

            var numericBarcode = "";
            foreach (char chr in pBarcode)
            {
                if (char.IsDigit(chr))
                {
                    numericBarcode = numericBarcode + chr;
                    continue;
                }
                numericBarcode = "";
            }
            if (string.IsNullOrEmpty(numericBarcode)) return false;

            return true;
        }
        #endregion Methods
    }
}
