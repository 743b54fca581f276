/*
 * Loads one order's lines with their remaining amounts and EAN barcodes into a label print dialog,
 * then prints labels of one of three barcode kinds through DevExpress report layouts stored in
 * label design records. ShowPrint creates the form, fills it, attaches the handlers and shows it
 * modally. From then on the form calls back into the manager to reload lines and designs for a
 * barcode kind, to offer EAN choices, to print, and to clean up on close. A context held in a
 * field serves lookups for the form's lifetime. The two serial print paths write through a context
 * of their own. Each label is routed to the plain or the variant design by its line's CANCONFIGURE
 * value.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Common.OrderParameters;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Sipariş etiketi yazdırma ekranı
    /// </summary>
    public class InOrderLabelPrintManager
    {
        /// <summary>
        /// Created by ShowPrint and read or written by every handler and by getData, so it has to
        /// exist before the first load.
        /// </summary>
        private InOrderLabelPrintForm detailForm;
        /// <summary>
        /// Read for its LOGICALREF when no order lines were passed, and for its CLIENTREF when
        /// designs are filtered by client.
        /// </summary>
        private readonly ORDERFICHE currOrderfiche;
        /// <summary>
        /// Null with the first constructor. When it holds at least one line, the grid is built from
        /// these lines instead of the order's label print view.
        /// </summary>
        private readonly IList<PRO_ORDERLINE_VIEW> orderlines;
        /// <summary>
        /// Lives from construction until the form closes and serves every lookup, including those
        /// made inside the serial print methods, whose writes go through a separate local context.
        /// </summary>
        private readonly EntityModelContainer dbcontext;
        private readonly Int32 orderLabelPrintType;
        /// <summary>
        /// Design type offered for plain lines, except with the EAN kind, which switches to
        /// LabelTypes.Ean.
        /// </summary>
        private readonly LabelTypes labelType;
        /// <summary>
        /// Design type offered for variant lines. In both serial print paths, a design of this type
        /// receives the dataset built by VariantPrintItemConverter rather than the plain label
        /// list.
        /// </summary>
        private readonly LabelTypes varyantLabelTyepe;
        /// <summary>
        /// Read again on every getData and true only when the stored value parses to 1. It decides
        /// which lines getListData(short) offers and whether Deys serial labels are also registered
        /// in the ERP.
        /// </summary>
        private Boolean transferDeysBarcodesToLogo;
        /// <summary>
        /// First LABEL_PARAMETERS row, or null when there is none. With null, getLabelDesign
        /// applies neither the per-user nor the per-client design filter.
        /// </summary>
        private LABEL_PARAMETERS labelParams;

        /// <summary>
        /// etiket ayarından sipariş etiket yazdırma ekranı yazdırma manager
        /// </summary>
        /// <param name="pOrderLabelPrintType"></param>
        /// <param name="pLabelType"></param>
        /// <param name="pOrderfiche"></param>
        public InOrderLabelPrintManager(Int32 pOrderLabelPrintType, LabelTypes pLabelType, LabelTypes pVaryantLabelType, ORDERFICHE pOrderfiche)
        {
            orderLabelPrintType = pOrderLabelPrintType;
            labelType = pLabelType;
            varyantLabelTyepe = pVaryantLabelType;
            currOrderfiche = pOrderfiche;
            // Created here and disposed only in formClosed, so each instance supports one
            // ShowPrint. After the form closes, the instance has no usable context left for
            // loading data.
            dbcontext = new EntityModelContainer();
        }

        /// <summary>
        /// Manager Ctor
        /// </summary>
        /// <param name="pOrderLabelPrintType"></param>
        /// <param name="pLabelType"></param>
        /// <param name="pOrderfiche"></param>
        /// <param name="pOrderlines"></param>
        public InOrderLabelPrintManager(Int32 pOrderLabelPrintType, LabelTypes pLabelType, LabelTypes pVaryantLabelType, ORDERFICHE pOrderfiche, 
            IList<PRO_ORDERLINE_VIEW> pOrderlines)
        {
            orderLabelPrintType = pOrderLabelPrintType;
            labelType = pLabelType;
            varyantLabelTyepe = pVaryantLabelType;
            currOrderfiche = pOrderfiche;
            // A null or empty list makes getData fall back to the order's label print view,
            // exactly as with the first constructor.
            orderlines = pOrderlines;
            dbcontext = new EntityModelContainer();
        }

        /// <summary>
        /// Sipariş etiketi yazdırma ekranını açar
        /// </summary>
        public void ShowPrint()
        {
            // getData writes the form's data sources, so the form must be created first. The
            // default layout is applied before the saved user layout is read, so the user's layout
            // is laid over it.
            detailForm = new InOrderLabelPrintForm();
            getData();
            subscribeEvents();
            detailForm.GetDefaultLayout();
            ApplicationForm.ReadUserLayout(detailForm);
            // Blocks until the dialog closes. The ClosedView handler then saves the layout and
            // disposes the shared context.
            detailForm.ShowDialog();
        }

        private void subscribeEvents()
        {
            // GetLabelDesign takes a barcode kind and reloads both the grid and the design lists.
            // GetEanBarcode fills the EAN choices for one row. Print runs the print path for the
            // chosen kind. ClosedView cleans up.
            detailForm.GetEanBarcode += getEanBarcode;
            detailForm.GetLabelDesign += getLabelDesign;
            detailForm.Print += print;
            detailForm.ClosedView += formClosed;
        }

        private void print(Int16 pBarcodeKind)
        {
            // Only rows with both a positive label count and a positive label amount are printed.
            // Rows set to zero are skipped without notice, and if no row qualifies the method
            // stops with a warning before validation.
            var printList = detailForm.Datasource.Where(p => p.LABELCOUNT > 0 && p.LABELAMOUNT > 0).ToList();
            if (!printList.Any())
            {
                ApplicationForm.ShowWarningMessage(MessageResources.there_are_no_order_lines_to_print);
                return;
            }

            // Every problem is reported together. For the EAN kind, only rows that would actually
            // print can fail validation for a missing EAN.
            if (!validate(pBarcodeKind))
                return;

            // The serial kinds create new barcodes, either through the label procedure or by
            // counting on from the ERP's last barcode. The EAN kind prints the stored EAN barcode.
            if (pBarcodeKind == (short)BarcodeKinds.DeysSerial)
                printDeysSerialBarcode(printList);
            else if (pBarcodeKind == (short)BarcodeKinds.ErpSerial)
                printErpSerialBarcode(printList);
            else if (pBarcodeKind == (short)BarcodeKinds.ErpEan)
                printErpEanBarcode(printList);

            // The reload resets LABELAMOUNT and LABELCOUNT from AMOUNT minus PRINTEDAMOUNT. It
            // goes through getData, which shows every line without the tracking-type filter that
            // getListData(short) applies for the chosen kind.
            getData();
        }

        /// <summary>
        /// Creates a new barcode per label through PRO_LABEL_CREATE and prints each selected
        /// design's labels. Only after a confirmed print does it store one LABEL_CARD, with its
        /// unit rows, per label.
        /// </summary>
        private void printDeysSerialBarcode(IEnumerable<PRO_ORDERLINE_LABELPRINT_VIEW> printList)
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // This local context shadows the field. The lookups below use this.dbcontext,
                // while card additions, ERP inserts and SaveChanges go through this one and end
                // with its disposal.
                using (var dbcontext = new EntityModelContainer())
                {
                    var labelList = new List<PRINT_LABEL_INFO>();
                    // Taken once, so every label and card of one print run shares the same
                    // PROCESSDATE.
                    DateTime currDate = DateTime.Now;

                    // The unit rows are prepared once per line and then copied into each of the
                    // line's labels.
                    foreach (PRO_ORDERLINE_LABELPRINT_VIEW po in printList)
                    {
                        // The item's tracking type is copied onto every label of the line and
                        // later decides which labels are registered in the ERP.
                        var itemInfo = this.dbcontext.LG_ITEM_INFO(GlobalVariables.Lgsetref, po.ITEMREF).FirstOrDefault();
                        var labelUnitList = new List<PRO_LABEL_CARD_UNITA_INFO>();
                        //Ana birim karekod baslangic unit olarak eklenir
                        var mainUnit = this.dbcontext.LG_UNITS_VIEW(GlobalVariables.Lgsetref, po.ITEMREF, po.VARIANTREF, po.USREF).Where(p => p.MAINUNIT == 1).FirstOrDefault();
                        // The main unit row converts the label amount by the order unit's
                        // CONVFACT2 / CONVFACT1. For example, LABELAMOUNT 2 with CONVFACT1 1 and
                        // CONVFACT2 12 gives 24. A missing factor on the main unit itself is
                        // stored as 1.
                        labelUnitList.Add(new PRO_LABEL_CARD_UNITA_INFO
                        {
                            UNITCODE = mainUnit.CODE,
                            AMOUNT = po.LABELAMOUNT * (po.CONVFACT2 / po.CONVFACT1),
                            UOMREF = mainUnit.LOGICALREF,
                            MAINUNIT = true,
                            CONVFACT1 = mainUnit.CONVFACT1 != null ? mainUnit.CONVFACT1.GetValueOrDefault() : 1,
                            CONVFACT2 = mainUnit.CONVFACT2 != null ? mainUnit.CONVFACT2.GetValueOrDefault() : 1,
                        });
                        // The order unit gets a second row only when it differs from the main
                        // unit. A line ordered in its main unit keeps the single main row.
                        if (mainUnit.LOGICALREF != po.UOMREF)
                        {
                            //Siparis kendi biriminde hacimde unitalari hazırlar
                            labelUnitList.Add(new PRO_LABEL_CARD_UNITA_INFO
                            {
                                UNITCODE = po.UNITCODE,
                                AMOUNT = po.LABELAMOUNT,
                                UOMREF = po.UOMREF,
                                MAINUNIT = false,
                                CONVFACT1 = po.CONVFACT1,
                                CONVFACT2 = po.CONVFACT2
                            });
                        }

                        // Every label gets its own new barcode. Each label card and its unit rows
                        // hold LABELAMOUNT.
                        for (int i = 1; i <= po.LABELCOUNT; i++)
                        {
                            //Yeni karekod olusturur
                            var barcodeValue = this.dbcontext.PRO_LABEL_CREATE(GlobalVariables.Year, po.ITEMREF).FirstOrDefault();
                            // A null or empty barcode ends the whole method at once. No dialog
                            // opens, and no card built so far is added or saved.
                            if (string.IsNullOrEmpty(barcodeValue))
                                return;

                            // Lines whose CANCONFIGURE is 0 (no variant) use the plain design.
                            // All other lines, including those where it is null, use the
                            // variant design.
                            labelList.Add(new PRINT_LABEL_INFO
                            {
                                BARCODE = barcodeValue,
                                NAME = po.NAME,
                                ITEMCODE = po.ITEMCODE,
                                ITEMNAME = po.ITEMNAME,
                                ITEMNAME2 = po.ITEMNAME2,
                                ITEMNAME3 = po.ITEMNAME3,
                                ITEMTRACKTYPE = itemInfo.ITEMTRACKTYPE,
                                UNITCODE = po.UNITCODE,
                                ITEMREF = po.ITEMREF,
                                USREF = po.USREF,
                                UOMREF = po.UOMREF,
                                AMOUNT = po.LABELAMOUNT,
                                CONVFACT1 = po.CONVFACT1,
                                CONVFACT2 = po.CONVFACT2,
                                WIDTH = po.WIDTH,
                                LENGTH = po.LENGTH,
                                HEIGHT = po.HEIGHT,
                                AREA = po.AREA,
                                VOLUME = po.VOLUME,
                                WEIGHT = po.WEIGHT,
                                VARIANTREF = po.VARIANTREF,
                                VARIANTCODE = po.VARIANTCODE,
                                VARIANTNAME = po.VARIANTNAME,
                                PRODUCTIONDATE = po.PRODUCTIONDATE,
                                EXPIRATIONDATE = po.EXPIRATIONDATE,
                                EANBARCODE = po.EANBARCODE,
                                ORDERFICHEREF = po.ORDERFICHEREF,
                                ORDERLINEREF = po.ORDERLINEREF,
                                CLIENTLOTNO = po.CLIENTLOTNO,
                                ORDFICHEREF = po.LGORFICHEREF,
                                ORFLINEREF = po.LGORFLINEREF,
                                PROCESSDATE = currDate,
                                LABELDESIGNREF = po.CANCONFIGURE == 0 ? Convert.ToInt32(detailForm.SelectedLabelDesign.LOGICALREF) : Convert.ToInt32(detailForm.SelectedVaryantLabelDesign.LOGICALREF),
                                PRO_LABEL_CARD_UNITA_INFO = newLabelCardUnitaInfos(labelUnitList)
                            });
                        }
                    }

                    // Cards are only queued on the local context here and reach the database
                    // solely through SaveChanges below. Each card gets the main unit row and, when
                    // the order unit differs, the order unit row.
                    foreach (var label in labelList)
                    {
                        dbcontext.LABEL_CARD.Add(new LABEL_CARD
                        {
                            BARCODE = label.BARCODE,
                            NAME = label.NAME,
                            ITEMREF = label.ITEMREF,
                            AMOUNT = label.AMOUNT,
                            USREF = label.USREF,
                            UOMREF = label.UOMREF,
                            CONVFACT1 = label.CONVFACT1,
                            CONVFACT2 = label.CONVFACT2,
                            WIDTH = label.WIDTH,
                            LENGTH = label.LENGTH,
                            HEIGHT = label.HEIGHT,
                            AREA = label.AREA,
                            VOLUME = label.VOLUME,
                            WEIGHT = label.WEIGHT,
                            LGSETREF = GlobalVariables.Lgsetref,
                            PROCESSDATE = currDate,
                            VARIANTREF = label.VARIANTREF,
                            PRODUCTIONDATE = label.PRODUCTIONDATE,
                            EXPIRATIONDATE = label.EXPIRATIONDATE,
                            ORDERFICHEREF = label.ORDERFICHEREF,
                            ORDERLINEREF = label.ORDERLINEREF,
                            CLIENTLOTNO = label.CLIENTLOTNO,
                            TYPE = (short)BarcodeTypes.Serial,
                            LABEL_CARD_UNITA = label.PRO_LABEL_CARD_UNITA_INFO.Select(l => new LABEL_CARD_UNITA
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
                        // Both selected designs are tried in a fixed order, plain first and
                        // variant second. A design that no label refers to is skipped without
                        // opening a dialog.
                        bool isPrinted = false;
                        List<LABEL_DESIGN> designs = new List<LABEL_DESIGN>();
                        designs.Add(detailForm.SelectedLabelDesign);
                        designs.Add(detailForm.SelectedVaryantLabelDesign);
                        //yazıcıya yönlendiren metod
                        foreach (LABEL_DESIGN design in designs)
                        {
                            if (labelList.Any(p => p.LABELDESIGNREF == design.LOGICALREF))
                            {
                                var xtraReport = new XtraReport { Name = "Etiket" };
                                // The design's CONTEXT bytes hold the stored report layout.
                                // validate has already refused designs whose CONTEXT is null.
                                MemoryStream ms = new MemoryStream(design.CONTEXT);
                                xtraReport.LoadLayout(ms);
                                xtraReport.DataSource = labelList;
                                // This assignment replaces the one above. The variant design
                                // gets the dataset built by VariantPrintItemConverter, and the
                                // plain design gets the filtered label list.
                                xtraReport.DataSource = design.TYPE != (short)varyantLabelTyepe ? labelList.Where(p => p.LABELDESIGNREF == design.LOGICALREF) : VariantPrintItemConverter.ToDataSet(labelList.Where(p => p.LABELDESIGNREF == design.LOGICALREF));
                                xtraReport.DesignerOptions.ShowPrintingWarnings = false;
                                // Confirming the print dialog of any design decides that the
                                // cards are saved.
                                isPrinted |= xtraReport.PrintDialog() == DialogResult.OK;
                            }
                        }

                        // LABEL_CARD rows and the ERP barcodes reach the database only after a
                        // confirmed print. Cancelling every dialog leaves them unsaved.
                        if (isPrinted)
                        {
                            // Only labels of untracked items are registered in the ERP here. Lines
                            // with any other tracking type still get their LABEL_CARD but no ERP
                            // barcode.
                            if (transferDeysBarcodesToLogo)
                            {
                                //Karekodlari ERP'ye aktarir
                                foreach (PRINT_LABEL_INFO label in labelList)
                                {
                                    if (label.ITEMTRACKTYPE == (short)ItemTrackTypes.None)
                                        dbcontext.LG_BARCODE_INSERT(GlobalVariables.Lgsetref, label.ITEMREF, label.VARIANTREF, label.ITEMTRACKTYPE, label.BARCODE, label.NAME).FirstOrDefault();
                                }
                            }

                            // Saves all queued cards in one call. An exception here or in the ERP
                            // inserts above lands in the catch below.
                            dbcontext.SaveChanges();
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure in layout loading, printing, ERP transfer or saving ends
                        // here with a generic message, and the exception is not rethrown. Cards
                        // not yet saved are lost when the local context is disposed.
                        ApplicationForm.ShowErrorMessage(MessageResources.an_error_occurred_while_printing_a_label);
                    }
                }
            }
        }

        //Malzemenin ERP'deki son karekodunu artirarak yeni karekodlar olusturur ve yazdirir
        private void printErpSerialBarcode(IEnumerable<PRO_ORDERLINE_LABELPRINT_VIEW> printList)
        {
            // Builds labels by counting up from each item's last ERP barcode, registers them in
            // the ERP and then prints them. This path creates no LABEL_CARD rows and does not use
            // the print dialog result.
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                using (var dbcontext = new EntityModelContainer())
                {
                    var labelList = new List<PRINT_LABEL_INFO>();
                    // Collects the item codes that could not be labelled. The list is shown once,
                    // after printing.
                    var notPrintedList = new StringBuilder();
                    DateTime currDate = DateTime.Now;

                    foreach (PRO_ORDERLINE_LABELPRINT_VIEW line in printList)
                    {
                        // Holds the barcode created last for this line so that each further label
                        // counts on from it. It starts as null for every line.
                        string lastBarcode = null;
                        // The tracking type selects which last barcode the ERP returns, and it
                        // decides below whether the labels are registered.
                        var itemInfo = this.dbcontext.LG_ITEM_INFO(GlobalVariables.Lgsetref, line.ITEMREF).FirstOrDefault();
                        // A line of an item and variant already printed here goes on from its
                        // last new barcode, as the ERP has not been given those yet.
                        var barcodeValue = labelList.LastOrDefault(p => p.ITEMREF == line.ITEMREF && p.VARIANTREF == line.VARIANTREF)?.BARCODE
                            ?? this.dbcontext.LG_ITEM_LAST_BARCODE(GlobalVariables.Lgsetref, line.ITEMREF, line.VARIANTREF, itemInfo.ITEMTRACKTYPE).FirstOrDefault();
                        // With no barcode from either source, the whole line is skipped and its
                        // code is listed once.
                        if (barcodeValue == null)
                        {
                            notPrintedList.AppendLine(line.ITEMCODE);
                            continue;
                        }

                        // Each pass adds one to the previous barcode. Starting from a last barcode
                        // of AB0041 with LABELCOUNT 3, the labels get AB0042, AB0043 and AB0044.
                        for (int i = 1; i <= line.LABELCOUNT; i++)
                        {
                            //Son karekodu 1 artiriyor
                            //Increment the last barcode here
                            var barcode = lastBarcode == null ? createNewErpBarcode(barcodeValue) : createNewErpBarcode(lastBarcode);
                            // Null here means the starting barcode has no trailing digits.
                            // lastBarcode then stays null, so every later pass fails as well, and
                            // the item code is listed once per requested label.
                            if (barcode == null)
                            {
                                notPrintedList.AppendLine(line.ITEMCODE);
                                continue;
                            }

                            labelList.Add(new PRINT_LABEL_INFO
                            {
                                BARCODE = barcode,
                                NAME = line.NAME,
                                ITEMTRACKTYPE = itemInfo.ITEMTRACKTYPE,
                                ITEMCODE = line.ITEMCODE,
                                ITEMNAME = line.ITEMNAME,
                                ITEMNAME2 = line.ITEMNAME2,
                                ITEMNAME3 = line.ITEMNAME3,
                                UNITCODE = line.UNITCODE,
                                ITEMREF = line.ITEMREF,
                                USREF = line.USREF,
                                UOMREF = line.UOMREF,
                                AMOUNT = line.LABELAMOUNT,
                                CONVFACT1 = line.CONVFACT1,
                                CONVFACT2 = line.CONVFACT2,
                                WIDTH = line.WIDTH,
                                LENGTH = line.LENGTH,
                                HEIGHT = line.HEIGHT,
                                AREA = line.AREA,
                                VOLUME = line.VOLUME,
                                WEIGHT = line.WEIGHT,
                                VARIANTREF = line.VARIANTREF,
                                VARIANTCODE = line.VARIANTCODE,
                                VARIANTNAME = line.VARIANTNAME,
                                PRODUCTIONDATE = line.PRODUCTIONDATE,
                                EXPIRATIONDATE = line.EXPIRATIONDATE,
                                EANBARCODE = line.EANBARCODE,
                                ORDERFICHEREF = line.ORDERFICHEREF,
                                ORDERLINEREF = line.ORDERLINEREF,
                                CLIENTLOTNO = line.CLIENTLOTNO,
                                ORDFICHEREF = line.LGORFICHEREF,
                                ORFLINEREF = line.LGORFLINEREF,
                                PROCESSDATE = currDate,
                                LABELDESIGNREF = line.CANCONFIGURE == 0 ? Convert.ToInt32(detailForm.SelectedLabelDesign.LOGICALREF) : Convert.ToInt32(detailForm.SelectedVaryantLabelDesign.LOGICALREF)
                            });

                            lastBarcode = barcode;
                        }
                    }
                    //Karekodlari ERP'ye aktarir
                    foreach (PRINT_LABEL_INFO label in labelList)
                    {
                        // Registration runs for each label before any print dialog opens. The ERP
                        // therefore receives these barcodes whether the print is confirmed,
                        // cancelled or fails. Lines of other tracking types are printed but not
                        // registered.
                        if (label.ITEMTRACKTYPE == (short)ItemTrackTypes.None || label.ITEMTRACKTYPE == (short)ItemTrackTypes.Serial)
                            dbcontext.LG_BARCODE_INSERT(GlobalVariables.Lgsetref, label.ITEMREF, label.VARIANTREF, label.ITEMTRACKTYPE, label.BARCODE, label.NAME).FirstOrDefault();
                    }
                    try
                    {
                        List<LABEL_DESIGN> designs = new List<LABEL_DESIGN>();
                        designs.Add(detailForm.SelectedLabelDesign);
                        designs.Add(detailForm.SelectedVaryantLabelDesign);

                        foreach (var design in designs)
                        {
                            if (labelList.Any(p => p.LABELDESIGNREF == design.LOGICALREF))
                            {
                                var xtraReport = new XtraReport { Name = "Etiket" };
                                MemoryStream ms = new MemoryStream(design.CONTEXT);
                                xtraReport.LoadLayout(ms);

                                xtraReport.DataSource = labelList;
                                // Routing matches the Deys serial path: a design whose TYPE equals
                                // the variant label type gets the converted dataset, and any other
                                // design gets its filtered label list.
                                xtraReport.DataSource = design.TYPE != (short)varyantLabelTyepe ? labelList.Where(p => p.LABELDESIGNREF == design.LOGICALREF) : VariantPrintItemConverter.ToDataSet(labelList.Where(p => p.LABELDESIGNREF == design.LOGICALREF));
                                xtraReport.DesignerOptions.ShowPrintingWarnings = false;
                                xtraReport.PrintDialog();
                            }
                        }

                    }
                    catch (Exception)
                    {
                        ApplicationForm.ShowErrorMessage(MessageResources.an_error_occurred_while_printing_a_label);
                    }

                    // The warning comes after printing, so the lines that could not be labelled
                    // are reported even when the other lines printed.
                    if (notPrintedList.Length > 0)
                    {
                        ApplicationForm.ShowWarningMessage(string.Format(MessageResources.
                            these_items_without_the_latest_barcode_could_not_be_printed_0_1, Environment.NewLine, notPrintedList.ToString()));
                    }
                }
            }
        }
        
        //EAN barkod etiketlerini yazdirir
        private void printErpEanBarcode(IEnumerable<PRO_ORDERLINE_LABELPRINT_VIEW> printList)
        {
            // Prints each line's stored EAN barcode LABELCOUNT times. Nothing is written to the
            // database on this path, and no new barcode is created.
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                var labelList = new List<PRINT_LABEL_INFO>();

                foreach (PRO_ORDERLINE_LABELPRINT_VIEW line in printList)
                {
                    // The copies of one line are identical, and each carries the full LABELAMOUNT.
                    for (int i = 1; i <= line.LABELCOUNT; i++)
                    {
                        // Only the barcode, identity, unit, variant and amount fields are filled,
                        // so a layout that binds other PRINT_LABEL_INFO fields gets their default
                        // values. validate has already required a non-empty EANBARCODE for every
                        // printed row.
                        labelList.Add(new PRINT_LABEL_INFO
                        {
                            BARCODE = line.EANBARCODE,
                            ITEMREF = line.ITEMREF,
                            ITEMCODE = line.ITEMCODE,
                            ITEMNAME = line.ITEMNAME,
                            ITEMNAME2 = line.ITEMNAME2,
                            ITEMNAME3 = line.ITEMNAME3,
                            UNITCODE = line.UNITCODE,
                            VARIANTREF = line.VARIANTREF,
                            VARIANTCODE = line.VARIANTCODE,
                            VARIANTNAME = line.VARIANTNAME,
                            AMOUNT = line.LABELAMOUNT,
                            LABELDESIGNREF = line.CANCONFIGURE == 0 ? Convert.ToInt32(detailForm.SelectedLabelDesign.LOGICALREF) : Convert.ToInt32(detailForm.SelectedVaryantLabelDesign.LOGICALREF),
                        });
                    }
                }

                try
                {
                    List<LABEL_DESIGN> designs = new List<LABEL_DESIGN>();
                    designs.Add(detailForm.SelectedLabelDesign);
                    designs.Add(detailForm.SelectedVaryantLabelDesign);

                    foreach (var design in designs)
                    {
                        if (labelList.Any(p => p.LABELDESIGNREF == design.LOGICALREF))
                        {
                            var xtraReport = new XtraReport { Name = "Etiket" };
                            MemoryStream ms = new MemoryStream(design.CONTEXT);
                            xtraReport.LoadLayout(ms);
                            // Only the EAN variant design gets the converted dataset here; the
                            // order's own label types play no part.
                            xtraReport.DataSource = design.TYPE != (short)LabelTypes.VariantEan ? labelList.Where(p => p.LABELDESIGNREF == design.LOGICALREF) : VariantPrintItemConverter.ToDataSet(labelList.Where(p => p.LABELDESIGNREF == design.LOGICALREF));
                            xtraReport.DesignerOptions.ShowPrintingWarnings = false;
                            xtraReport.PrintDialog();
                        }
                    }
                }
                catch
                {
                    // Any exception ends here, and the message carries the EAN label title.
                    ApplicationForm.ShowErrorMessage(MessageResources.an_error_occurred_while_printing_a_label, TitleResources.print_ean_label);
                }
            }
        }

        /// <summary>
        /// Collects every problem into one warning instead of stopping at the first, and returns
        /// false when any was found. Both designs are required for every kind, even when all rows
        /// use only one of them.
        /// </summary>
        private Boolean validate(Int16 pBarcodeKind)
        {
            StringBuilder sb = new StringBuilder();

            // The short kind is widened to int before it is checked against the BarcodeKinds
            // members, so a value without a member fails here.
            if (!Enum.IsDefined(typeof(BarcodeKinds), (int)pBarcodeKind))
                sb.AppendLine(MessageResources.label_type_must_be_selected);

            if (detailForm.SelectedLabelDesign == null)
                sb.AppendLine(MessageResources.label_design_must_be_selected);

            // The print paths load every used design from its CONTEXT bytes, so a design without
            // bytes is refused before printing.
            if (detailForm.SelectedLabelDesign != null && detailForm.SelectedLabelDesign.CONTEXT == null)
                sb.AppendLine(MessageResources.the_selected_label_design_is_not_suitable_for_printing);

            if (detailForm.SelectedVaryantLabelDesign == null)
                sb.AppendLine(MessageResources.variant_label_design_should_be_selected);

            if (detailForm.SelectedVaryantLabelDesign != null && detailForm.SelectedVaryantLabelDesign.CONTEXT == null)
                sb.AppendLine(MessageResources.the_selected_variant_label_design_is_not_suitable_for_printing);

            if (pBarcodeKind == (Int16)BarcodeKinds.ErpEan)
            {
                // Uses the same positive count and amount rule as print, so rows that will not
                // print never demand an EAN. One message is added per row that lacks one.
                var missingEans = detailForm.Datasource.Where(p => p.LABELCOUNT > 0 && p.LABELAMOUNT > 0 && string.IsNullOrEmpty(p.EANBARCODE));
                foreach (var item in missingEans)
                {
                    sb.AppendLine(string.Format(MessageResources.the_ean_barcode_of_the_material_with_0_code_must_be_selected, item.ITEMCODE));
                }
            }

            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString());
                return false;
            }
            return true;
        }

        //meterial listesini Sipariş satırlarından getirir
        private void getData()
        {
            // Both parameters are read again on every call, including the reload after each print.
            labelParams = dbcontext.LABEL_PARAMETERS.FirstOrDefault();
            // Single throws when the parameter row is missing or duplicated, and Int32.Parse
            // throws on a non-numeric value. A value of 1 turns the transfer on, and any other
            // number turns it off.
            transferDeysBarcodesToLogo = Int32.Parse(dbcontext.ORDER_PARAMETER.Single(p => p.PARAMETERREF == (int)OrderParameter.SystemTransferDeysBarcodesToLogo).VALUE) == 1;

            List<PRO_ORDERLINE_LABELPRINT_VIEW> vorderLabelPrintLines;
            // Passed order lines take precedence over the order's own view whenever at least one
            // was given.
            if (orderlines != null && orderlines.Count > 0)
                vorderLabelPrintLines = newListData();
            else
                vorderLabelPrintLines = getListData();

            foreach (PRO_ORDERLINE_LABELPRINT_VIEW order in vorderLabelPrintLines)
            {
                // The first EAN row for the line's item, unit and variant becomes its default
                // barcode. With none found, the line keeps the EANBARCODE it was loaded with.
                var eanBarcodeView = dbcontext.EAN_BARCODE_VIEW(GlobalVariables.Lgsetref, order.ITEMREF, order.UOMREF, order.VARIANTREF).FirstOrDefault();
                if (eanBarcodeView != null)
                    order.EANBARCODE = eanBarcodeView.BARCODE;

                // The remaining amount is offered as one label. For example, AMOUNT 10 with
                // PRINTEDAMOUNT 4 gives LABELAMOUNT 6 and LABELCOUNT 1, and a null PRINTEDAMOUNT
                // counts as 0. A fully printed line keeps the values it was loaded with.
                if (order.AMOUNT > order.PRINTEDAMOUNT.GetValueOrDefault())
                {
                    order.LABELAMOUNT = order.AMOUNT - order.PRINTEDAMOUNT.GetValueOrDefault();
                    order.LABELCOUNT = 1;
                }
            }

            // The grid receives every loaded line, without the tracking-type filter of
            // getListData(short).
            detailForm.Datasource = vorderLabelPrintLines;
            // One CANCONFIGURE entry per grid row, in the same order as the rows.
            detailForm.LookUpEditVisible = vorderLabelPrintLines.Select(p => p.CANCONFIGURE).ToList();
            dbcontext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == orderLabelPrintType);
            detailForm.BarcodeKindsDataSource = EnumHelper.ToDictionary(typeof(BarcodeKinds));
        }

        private List<PRO_ORDERLINE_LABELPRINT_VIEW> getListData()
        {
            // Loads the lines of the order given to the constructor, filtered by the current set
            // and the order's LOGICALREF.
            return dbcontext.PRO_ORDERLINE_LABELPRINT_VIEW(GlobalVariables.Lgsetref, currOrderfiche.LOGICALREF).ToList();
        }

        private List<PRO_ORDERLINE_LABELPRINT_VIEW> newListData()
        {
            // Turns the passed order lines into grid rows, fetching each item's tracking type one
            // at a time. PRINTEDAMOUNT is left null, so getData offers each line's full AMOUNT. A
            // null AMOUNT becomes 0, and such a line is offered nothing.
            var kolilist = new List<PRO_ORDERLINE_LABELPRINT_VIEW>();
            if (orderlines != null && orderlines.Count > 0)
            {
                foreach (PRO_ORDERLINE_VIEW order in orderlines)
                {
                    short trackingType = dbcontext.LG_ITEM_INFO(GlobalVariables.Lgsetref, order.ITEMREF).FirstOrDefault().ITEMTRACKTYPE;

                    kolilist.Add(new PRO_ORDERLINE_LABELPRINT_VIEW
                    {
                        ITEMTRACKTYPE = trackingType,
                        ITEMNAME = order.ITEMNAME,
                        ITEMCODE = order.ITEMCODE,
                        UOMREF = order.UOMREF,
                        ITEMREF = order.ITEMREF,
                        AMOUNT = order.AMOUNT.GetValueOrDefault(),
                        USREF = order.USREF,
                        CONVFACT1 = order.CONVFACT1,
                        CONVFACT2 = order.CONVFACT2,
                        PRINTEDAMOUNT = null,
                        UNITCODE = order.UNITCODE,
                        UNITSETCODE = order.UNITSETCODE,
                        VARIANTREF = order.VARIANTREF,
                        VARIANTCODE = order.VARIANTCODE,
                        VARIANTNAME = order.VARIANTNAME,
                        MAINUNIT = order.MAINUNIT,
                        EANBARCODE = order.EANBARCODE,
                        CANCONFIGURE = order.CANCONFIGURE
                    });
                }
            }
            return kolilist;
        }

        private void getListData(short pBarcodeKind)
        {
            // Reloads the lines as getData does, then narrows the grid to the tracking types the
            // chosen kind can print. It uses the transfer flag read by the last getData.
            List<PRO_ORDERLINE_LABELPRINT_VIEW> polDataSource;
            if (orderlines != null && orderlines.Count > 0)
                polDataSource = newListData();
            else
                polDataSource = getListData();

            if (polDataSource != null)
            {
                foreach (PRO_ORDERLINE_LABELPRINT_VIEW order in polDataSource)
                {
                    var eanBarcodeView = dbcontext.EAN_BARCODE_VIEW(GlobalVariables.Lgsetref, order.ITEMREF, order.UOMREF, order.VARIANTREF).FirstOrDefault();
                    if (eanBarcodeView != null)
                        order.EANBARCODE = eanBarcodeView.BARCODE;

                    if (order.AMOUNT > order.PRINTEDAMOUNT.GetValueOrDefault())
                    {
                        order.LABELAMOUNT = order.AMOUNT - order.PRINTEDAMOUNT.GetValueOrDefault();
                        order.LABELCOUNT = 1;
                    }
                }

                //ToLogo sistemine Aktarım Yapılmayacaksa -> 2
                if (pBarcodeKind == (short)BarcodeKinds.ErpSerial && !transferDeysBarcodesToLogo)
                {
                    // Without ERP transfer, the ERP serial kind shows only tracked lines, those
                    // with ITEMTRACKTYPE above 0.
                    detailForm.Datasource = polDataSource.Where(p => p.ITEMTRACKTYPE > 0).ToList();
                }
                //Serili Karekodlu veya tümü -> 1
                else if (pBarcodeKind == (short)BarcodeKinds.DeysSerial)
                {
                    // With transfer on, Deys serial offers tracking type 1 lines as well as
                    // untracked ones. Without transfer it offers only untracked lines.
                    if (transferDeysBarcodesToLogo)
                        detailForm.Datasource = polDataSource.Where(p => new[] { 0, 1 }.Contains(p.ITEMTRACKTYPE)).ToList();
                    else
                        detailForm.Datasource = polDataSource.Where(p => p.ITEMTRACKTYPE == 0).ToList();
                }
                //EAN karekodu
                else if (pBarcodeKind == (short)BarcodeKinds.ErpEan)
                {
                    // EAN labels are offered only for untracked lines. Every other case, including
                    // the ERP serial kind with transfer on, leaves the grid empty.
                    detailForm.Datasource = polDataSource.Where(p => p.ITEMTRACKTYPE == 0).ToList();
                }
                else
                    detailForm.Datasource = new List<PRO_ORDERLINE_LABELPRINT_VIEW>();
            }
        }

        /// <summary>
        /// Fills the EAN choice list for one row and resets that row's barcode to the first choice,
        /// replacing any earlier selection. A row with no EAN rows ends with a null barcode, which
        /// validate rejects for an EAN print.
        /// </summary>
        private void getEanBarcode(PRO_ORDERLINE_LABELPRINT_VIEW selectedOrder)
        {
            if (selectedOrder == null)
                return;

            detailForm.EANBarcodeDatasource = dbcontext.EAN_BARCODE_VIEW(GlobalVariables.Lgsetref, selectedOrder.ITEMREF, selectedOrder.UOMREF, selectedOrder.VARIANTREF).ToList();
            selectedOrder.EANBARCODE = detailForm.EANBarcodeDatasource.Any() ? detailForm.EANBarcodeDatasource.FirstOrDefault().BARCODE : null;
        }

        private void getLabelDesign(Int16 pBarcodeKind)
        {
            // The EAN kind switches both design types to the EAN pair. Every other kind uses the
            // types given to the constructor.
            var currLabelType = pBarcodeKind == (Int16)BarcodeKinds.ErpEan ? (int)LabelTypes.Ean : (int)labelType;
            var currVaryantLabelType = pBarcodeKind == (Int16)BarcodeKinds.ErpEan ? (int)LabelTypes.VariantEan : (int)varyantLabelTyepe;

            // The grid is reloaded for the kind before the designs, so the rows and the design
            // lists always match the same kind.
            getListData(pBarcodeKind);

            // The query stays deferred until the two ToList calls below, so every filter added in
            // between applies to both lists. The includes load the assignment collections that
            // those filters test.
            var ldlinq = dbcontext.LABEL_DESIGN
                .Include(nameof(LABEL_DESIGN.LABEL_DESIGN_CLIENT))
                .Include(nameof(LABEL_DESIGN.LABEL_DESIGN_ITEM))
                .Include(nameof(LABEL_DESIGN.LABEL_DESIGN_TERMINAL))
                .Include(nameof(LABEL_DESIGN.LABEL_DESIGN_USER))
                .Where(ld => ld.ISACTIVE && (ld.TYPE == currLabelType || ld.TYPE == currVaryantLabelType));

            //Kullanici Bazli Dizaynlar aktif mi
            if ((labelParams != null && labelParams.LISTLABELDESIGNSACCORDINGTOUSER == true))
                ldlinq = ldlinq.Where(ld => ld.LABEL_DESIGN_USER.Any(u => u.USERREF == GlobalVariables.Userref));

            //Müsteri Bazli Dizaynlar aktif mi 
            if (labelParams != null && labelParams.LISTLABELDESIGNSACCORDINGTOCLIENT == true)
            {
                // With per-client filtering on, an order with a client sees only designs assigned
                // to that client, and an order without a client sees only designs assigned to no
                // client.
                if (currOrderfiche.CLIENTREF != null)
                    ldlinq = ldlinq.Where(ld => ld.LABEL_DESIGN_CLIENT.Any(u => u.CLIENTREF == currOrderfiche.CLIENTREF));
                else
                    ldlinq = ldlinq.Where(ld => !ld.LABEL_DESIGN_CLIENT.Any());
            }

            // One query is split by TYPE into the plain and variant lists. For the EAN kind these
            // are Ean and VariantEan.
            detailForm.LabelDesignDataSource = ldlinq.Where(p => p.TYPE == currLabelType).ToList();
            detailForm.VaryantLabelDesignDataSource = ldlinq.Where(p => p.TYPE == currVaryantLabelType).ToList();

            // The first design of this type marked default is selected. With no default, the
            // first design in the list is selected.
            detailForm.SelectedLabelDesign = detailForm.LabelDesignDataSource.FirstOrDefault(ld => ld.ISDEFAULT) != null ? detailForm.LabelDesignDataSource.FirstOrDefault(ld => ld.ISDEFAULT) : detailForm.LabelDesignDataSource.FirstOrDefault();
            // An empty variant list leaves this selection null, just as an empty plain list does
            // above, and validate then blocks printing.
            detailForm.SelectedVaryantLabelDesign = detailForm.VaryantLabelDesignDataSource.FirstOrDefault(ld => ld.ISDEFAULT) != null ? detailForm.VaryantLabelDesignDataSource.FirstOrDefault(ld => ld.ISDEFAULT) : detailForm.VaryantLabelDesignDataSource.FirstOrDefault();
        }

        private void formClosed()
        {
            // Runs when the dialog closes. After it, the manager's context is disposed and the
            // instance cannot load data again.
            ApplicationForm.SaveUserLayout(detailForm, false);
            if (dbcontext != null)
                dbcontext.Dispose();
        }

        private List<PRO_LABEL_CARD_UNITA_INFO> newLabelCardUnitaInfos(IEnumerable<PRO_LABEL_CARD_UNITA_INFO> pList)
        {
            // Copies each unit row into a new object, so labels built from the same line share no
            // unit row instances. An empty input gives an empty list.
            var vproLabelCardUnitaInfos = new List<PRO_LABEL_CARD_UNITA_INFO>();

            foreach (var labelCardUnitaInfo in pList)
            {
                vproLabelCardUnitaInfos.Add(new PRO_LABEL_CARD_UNITA_INFO()
                {
                    AMOUNT = labelCardUnitaInfo.AMOUNT,
                    CONVFACT1 = labelCardUnitaInfo.CONVFACT1,
                    CONVFACT2 = labelCardUnitaInfo.CONVFACT2,
                    MAINUNIT = labelCardUnitaInfo.MAINUNIT,
                    QUEUENR = labelCardUnitaInfo.QUEUENR,
                    UNITCODE = labelCardUnitaInfo.UNITCODE,
                    UOMREF = labelCardUnitaInfo.UOMREF,
                });
            }

            return vproLabelCardUnitaInfos;
        }

        //Son karekodun sondaki sayisal kismini bir artirarak yeni karekod olusturur
        private string createNewErpBarcode(string pLastBarcode)
        {
            // A barcode that is null, empty or does not end in a digit gives null, which
            // printErpSerialBarcode lists as not printed.
            if (!validateErpBarcode(pLastBarcode))
                return null;

            string intpart = "";
            // Any non-digit resets the collected digits, so only the final digit run remains. For
            // example, AB12C0041 yields 0041.
            for (int i = 0; i < pLastBarcode.Length; i++)
            {
                var c = pLastBarcode[i];
                if (Char.IsDigit(c))
                    intpart += c;
                else
                    intpart = "";
            }

            // Parsing drops leading zeros, and the length rule below restores them. For example,
            // A009 gives 10, startIndex 2 and A010. A digit run too long for long makes long.Parse
            // throw, and in the ERP serial path that happens outside its try block.
            var nextBarcode = (long.Parse(intpart) + 1).ToString();
            // The new number replaces at most the digit run, so a number that gains a digit keeps
            // the whole prefix: "AB99" gives "AB100", and an all-digit "999" gives "1000".
            var startIndex = pLastBarcode.Length - Math.Min(nextBarcode.Length, intpart.Length);
            if (startIndex < 0)
                startIndex = 0;

            return pLastBarcode.Substring(0, startIndex) + nextBarcode;
        }

        private bool validateErpBarcode(string pBarcode)
        {
            // Applies the same trailing-digit rule as createNewErpBarcode and accepts only a
            // non-empty string that ends in at least one digit.
            if (string.IsNullOrEmpty(pBarcode))
                return false;

            string intpart = "";
            for (int i = 0; i < pBarcode.Length; i++)
            {
                var c = pBarcode[i];
                if (Char.IsDigit(c))
                    intpart += c;
                else
                    intpart = "";
            }

            if (string.IsNullOrEmpty(intpart))
                return false;

            return true;
        }
    }
}
