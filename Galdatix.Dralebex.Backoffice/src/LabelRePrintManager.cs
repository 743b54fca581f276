/*
 * Runs a modal label reprint dialog. A barcode entered in the form is looked up, and the dialog
 * lists active label designs of the matching variant or non-variant type, filtered to the current
 * user when the parameters ask for it. Show builds the form, wires its events, resets its fields
 * and then blocks in ShowDialog, so find, print and printPreview run from form events. These
 * handlers share currPrintInfo and the one context created in the constructor. Printing copies the
 * found record once per requested label, while preview binds it once; both load the chosen
 * design's stored layout bytes into a report.
 */
using Galdatix.Dralebex.Common;
namespace Galdatix.Dralebex.Backoffice
{
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System.Linq;
    using System.IO;

    using DevExpress.XtraEditors;
    using DevExpress.XtraReports.UI;

    using Galdatix.Dralebex.Entity;
    using Galdatix.Dralebex.Backoffice.Properties;




    /// <summary>
    /// The label re print manager.
    /// </summary>
    public class LabelRePrintManager
    {

        #region Fields

        /// <summary>
        /// The db context.
        /// </summary>
        private readonly EntityModelContainer dbcontext;

        /// <summary>
        /// The curr print info.
        /// </summary>
        private PRINT_LABEL_INFO currPrintInfo;

        /// <summary>
        /// The label print form.
        /// </summary>
        private LabelRePrintForm labelPrintForm;

        #endregion

        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LabelRePrintManager"/> class.
        /// </summary>
        public LabelRePrintManager()
        {
            // One context serves every lookup made through this manager, for as long as the
            // instance lives.
            this.dbcontext = new EntityModelContainer();
        }

        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// The show.
        /// </summary>
        public void Show()
        {
            // Events are subscribed and fields reset before ShowDialog because ShowDialog blocks
            // until the dialog closes. The using block disposes the form once the dialog returns.
            using (this.labelPrintForm = ApplicationForm.CreateModalForm<LabelRePrintForm>())
            {
                // Subscribes to the form's Find, Print, PrintPreview and ClosedView events.
                this.subscribeEvents();
                this.getData();
                this.labelPrintForm.ShowDialog();
            }

        }

        #endregion

        #region Methods

        /// <summary>
        /// The get data.
        /// </summary>
        private void getData()
        {
            // Clears the displayed record and defaults the label count to 1, so the dialog starts
            // with no record loaded and one label.
            this.labelPrintForm.InfoDataSource = null;
            this.labelPrintForm.LabelCount = 1;
        }

        /// <summary>
        /// The subscribe events.
        /// </summary>
        private void subscribeEvents()
        {
            // Find passes the barcode typed in the form. The other events carry no arguments and
            // work on state left by find.
            this.labelPrintForm.Find += this.find;
            this.labelPrintForm.Print += this.print;
            this.labelPrintForm.PrintPreview += this.printPreview;
            this.labelPrintForm.ClosedView += this.formClosed;
        }

        /// <summary>
        /// The find.
        /// </summary>
        /// <param name="pBarcode">
        /// The p barcode.
        /// </param>
        private void find(string pBarcode)
        {
            // A null or empty barcode is ignored, so the previous record and its display stay
            // unchanged.
            if (string.IsNullOrEmpty(pBarcode))
            {
                return;
            }

            // Takes the first row for the current Lgsetref and this barcode and stores it even
            // when it is null. A failed lookup therefore clears the record that print and preview
            // depend on.
            this.currPrintInfo = this.dbcontext.PRO_LABEL_INFO(GlobalVariables.Lgsetref,  pBarcode).FirstOrDefault();
            // A row whose BARCODE is empty is also reported as not found. The display is cleared,
            // but currPrintInfo still holds that row.
            if (this.currPrintInfo == null || string.IsNullOrEmpty(this.currPrintInfo.BARCODE))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.barcode_not_found);
                this.labelPrintForm.InfoDataSource = null;
                return;
            }

            // Card-unit rows are fetched with the same key and materialized now. They are attached
            // before the record is bound, so the form and every print copy see them.
            this.currPrintInfo.PRO_LABEL_CARD_UNITA_INFO = this.dbcontext.PRO_LABEL_CARD_UNITA_INFO(GlobalVariables.Lgsetref, pBarcode).ToList();
            this.labelPrintForm.InfoDataSource = this.currPrintInfo;

            // Only the first parameters row is read. If the table is empty, no user filtering is
            // applied below.
            var labelParameters = this.dbcontext.LABEL_PARAMETERS.FirstOrDefault();
            // VARIANTREF 0 selects designs of type 1, 2 or 3, and any other value selects types 4,
            // 5 or 6. For example, VARIANTREF 7 lists types 4 to 6. The related client, item,
            // terminal and user collections are eagerly included, and the query is not run until
            // ToList.
            var data = (this.currPrintInfo.VARIANTREF == 0
                            ? this.dbcontext.LABEL_DESIGN.Include("LABEL_DESIGN_CLIENT")
                                  .Include("LABEL_DESIGN_ITEM")
                                  .Include("LABEL_DESIGN_TERMINAL")
                                  .Include("LABEL_DESIGN_USER")
                                   .Where(ld => ld.ISACTIVE && (ld.TYPE == 2 || ld.TYPE == 1 || ld.TYPE == 3)) 
                            : this.dbcontext.LABEL_DESIGN.Include("LABEL_DESIGN_CLIENT")
                                  .Include("LABEL_DESIGN_ITEM")
                                  .Include("LABEL_DESIGN_TERMINAL")
                                  .Include("LABEL_DESIGN_USER")
                                   .Where(ld => ld.ISACTIVE && (ld.TYPE == 4 || ld.TYPE == 5 || ld.TYPE == 6)));

            if (labelParameters != null)
            {
                // The filter applies only when the flag compares equal to true.
                if (labelParameters.LISTLABELDESIGNSACCORDINGTOUSER == true)
                {
                    // Keeps only designs that have a user row for the current Userref, so designs
                    // with no user rows are dropped.
                    data = data.Where(ld => ld.LABEL_DESIGN_USER.Any(u => u.USERREF == GlobalVariables.Userref));
                }
            }

            // The built query, including any user filter, runs against the database here.
            var list = data.ToList();
            if (list.Any())
            {
                this.labelPrintForm.LabelDesignDataSource = list;
            }
            else
            {
                // When no design qualifies, a stop message is shown and the dialog closes from
                // inside the find handler. That makes ShowDialog in Show return.
                ApplicationForm.ShowStopMessage(MessageResources.to_print_a_sales_label_a_suitable_design_must_first_be_created, TitleResources.warning);
                this.labelPrintForm.Close();
            }
        }

        /// <summary>
        /// The print.
        /// </summary>
        private void print()
        {
            // The wait splash stays up for the whole handler and is disposed on every return path,
            // including the validation exits.
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // A zero or negative count warns and stops before any design or record is checked.
                if (this.labelPrintForm.LabelCount <= 0)
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.the_number_of_labels_to_be_printed_must_be_greater_than_zero);
                    return;
                }

                var selectedLabelDesign = this.labelPrintForm.SelectedLabelDesign;
                // CONTEXT holds the serialized report layout loaded below. A missing selection or
                // missing bytes stops with a warning.
                if (selectedLabelDesign == null || selectedLabelDesign.CONTEXT == null)
                {
                    XtraMessageBox.Show(
                        MessageResources.the_selected_label_design_is_not_suitable_for_printing,
                        TitleResources.reprint_label,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }

                // Without a looked-up record, the handler ends silently.
                if (this.currPrintInfo != null)
                {
                    // One row is built per label so the report prints one label per row. A
                    // LabelCount of 3 gives three identical rows.
                    var prints = new List<PRINT_LABEL_INFO>();

                    for (int i = 0; i < this.labelPrintForm.LabelCount; i++)
                    {
                       // Each copy takes the record's fields and is stamped with the selected
                       // design's LOGICALREF. The card-unit list is assigned by reference, so
                       // every copy shares the same list instance.
                       PRINT_LABEL_INFO labelPrintInfo = new PRINT_LABEL_INFO
                            {
                                BARCODE = this.currPrintInfo.BARCODE,
                                ITEMREF = this.currPrintInfo.ITEMREF,
                                ITEMTRACKTYPE = this.currPrintInfo.ITEMTRACKTYPE,
                                UOMREF = this.currPrintInfo.UOMREF,
                                USREF = this.currPrintInfo.USREF,
                                AMOUNT = this.currPrintInfo.AMOUNT,
                                CONVFACT1 = this.currPrintInfo.CONVFACT1,
                                CONVFACT2 = this.currPrintInfo.CONVFACT2,
                                WIDTH = this.currPrintInfo.WIDTH,
                                LENGTH = this.currPrintInfo.LENGTH,
                                HEIGHT = this.currPrintInfo.HEIGHT,
                                AREA = this.currPrintInfo.AREA,
                                VOLUME = this.currPrintInfo.VOLUME,
                                WEIGHT = this.currPrintInfo.WEIGHT,
                                TARE = this.currPrintInfo.TARE,
                                ITEMCODE = this.currPrintInfo.ITEMCODE,
                                ITEMNAME = this.currPrintInfo.ITEMNAME,
                                UNITCODE = this.currPrintInfo.UNITCODE,
                                PROCESSDATE = this.currPrintInfo.PROCESSDATE,
                                PRODUCTIONDATE = this.currPrintInfo.PRODUCTIONDATE,
                                EXPIRATIONDATE = this.currPrintInfo.EXPIRATIONDATE,
                                VARIANTREF = this.currPrintInfo.VARIANTREF,
                                VARIANTNAME = this.currPrintInfo.VARIANTNAME,
                                VARIANTCODE = this.currPrintInfo.VARIANTCODE,
                                IMAGE1 = this.currPrintInfo.IMAGE1,
                                IMAGE2 = this.currPrintInfo.IMAGE2,
                                SPECODE = this.currPrintInfo.SPECODE,
                                SPECODE2 = this.currPrintInfo.SPECODE2,
                                SPECODE3 = this.currPrintInfo.SPECODE3,
                                SPECODE4 = this.currPrintInfo.SPECODE4,
                                SPECODE5 = this.currPrintInfo.SPECODE5,
                                ORDFICHEREF = this.currPrintInfo.ORDFICHEREF,
                                ORFLINEREF = this.currPrintInfo.ORFLINEREF,
                                CLIENTREF = this.currPrintInfo.CLIENTREF,
                                SHIPINFOREF = this.currPrintInfo.SHIPINFOREF,
                                LABELDESIGNREF = selectedLabelDesign.LOGICALREF,
                                CLIENTLOTNO = this.currPrintInfo.CLIENTLOTNO,
                                BARCODESPECODE = this.currPrintInfo.BARCODESPECODE,
                                ITEMNAME2 = this.currPrintInfo.ITEMNAME2,
                                ITEMNAME3 = this.currPrintInfo.ITEMNAME3,
                                EANBARCODE = this.currPrintInfo.EANBARCODE,
                                CLIENTCODE = this.currPrintInfo.CLIENTCODE,
                                CLIENTDEFINITION = this.currPrintInfo.CLIENTDEFINITION,
                                CLIENTDEFINITION2 = this.currPrintInfo.CLIENTDEFINITION2,
                                ORDERFICHENO = this.currPrintInfo.ORDERFICHENO,
                                ORDERDATE = this.currPrintInfo.ORDERDATE,
                                ORDERDOCODE = this.currPrintInfo.ORDERDOCODE,
                                ORDERSPECODE = this.currPrintInfo.ORDERSPECODE,
                                ORDERCYPHCODE = this.currPrintInfo.ORDERCYPHCODE,
                                ORDERPROJECTCODE = this.currPrintInfo.ORDERPROJECTCODE,
                                ORDERDESCRIPTION1 = this.currPrintInfo.ORDERDESCRIPTION1,
                                ORDERDESCRIPTION2 = this.currPrintInfo.ORDERDESCRIPTION2,
                                ORDERDESCRIPTION3 = this.currPrintInfo.ORDERDESCRIPTION3,
                                ORDERDESCRIPTION4 = this.currPrintInfo.ORDERDESCRIPTION4,
                                SLSMANCODE = this.currPrintInfo.SLSMANCODE,
                                SLSMANDEFINITION = this.currPrintInfo.SLSMANDEFINITION,
                                SHIPINFOCODE = this.currPrintInfo.SHIPINFOCODE,
                                SHIPINFONAME = this.currPrintInfo.SHIPINFONAME,
                                ORDERLINESPECODE = this.currPrintInfo.ORDERLINESPECODE,
                                ORDERLINESPECODE2 = this.currPrintInfo.ORDERLINESPECODE2,
                                ORDERLINEDEFINITION = this.currPrintInfo.ORDERLINEDEFINITION,
                                ORDERLINEBRANCH = this.currPrintInfo.ORDERLINEBRANCH,
                                ORDERLINESOURCEINDEX = this.currPrintInfo.ORDERLINESOURCEINDEX,
                                ORDERLINEBRANCHNAME = this.currPrintInfo.ORDERLINEBRANCHNAME,
                                ORDERLINESOURCENAME = this.currPrintInfo.ORDERLINESOURCENAME,
                                ORDERLINEDUEDATE = this.currPrintInfo.ORDERLINEDUEDATE,
                                PRODORDFICHENO = this.currPrintInfo.PRODORDFICHENO,
                                PRODORDFACTORY = this.currPrintInfo.PRODORDFACTORY,
                                PRODUCEBRANCH = this.currPrintInfo.PRODUCEBRANCH,
                                PRODUECESOURCEINDEX = this.currPrintInfo.PRODUECESOURCEINDEX,
                                Prodref = this.currPrintInfo.Prodref,
                                NAME = this.currPrintInfo.NAME,
                                PPRODORDREF = this.currPrintInfo.PPRODORDREF,
                                PPRODORDFICHEREF = this.currPrintInfo.PPRODORDFICHEREF,
                                TARE_CARD = this.currPrintInfo.TARE_CARD,
                                PRO_LABEL_CARD_UNITA_INFO = this.currPrintInfo.PRO_LABEL_CARD_UNITA_INFO
                            };

                        // Every iteration adds one copy, so the list ends with exactly LabelCount
                        // rows.
                        prints.Add(labelPrintInfo);
                    } 

                    // Any failure while loading the layout, binding data or printing is caught
                    // below and reported with a generic error message.
                    try
                    {
                        // The report name is set before the stored layout is loaded into it.
                        var xtraReport = new XtraReport { Name = "Etiket" };
                        using (var stream = new MemoryStream(selectedLabelDesign.CONTEXT))
                        {
                            // Restores the design from its byte array. The memory stream is
                            // disposed right after loading.
                            xtraReport.LoadLayout(stream);
                        } 

                        // Every copy was stamped with this design's LOGICALREF, so the filter
                        // keeps all rows. A VARIANTREF of zero or less binds the rows directly,
                        // and a positive one binds the converted data set. A negative VARIANTREF
                        // therefore listed type 4 to 6 designs in find but binds plain rows here.
                        xtraReport.DataSource = (this.currPrintInfo.VARIANTREF <= 0 ?
                            prints.Where(p =>p.LABELDESIGNREF == selectedLabelDesign.LOGICALREF) :
                            VariantPrintItemConverter.ToDataSet(prints.Where(p => p.LABELDESIGNREF == selectedLabelDesign.LOGICALREF)) );
                        // Printing warnings are turned off for this report.
                        xtraReport.DesignerOptions.ShowPrintingWarnings = false;
                        // Opens the print dialog, where the printer is chosen. This call is where
                        // the LabelCount rows are sent to print.
                        xtraReport.PrintDialog();
                    }
                    catch
                    {
                        // Shown for any exception from the try block, with the reprint title and
                        // an error icon.
                        XtraMessageBox.Show(
                            MessageResources.an_error_occurred_while_printing_a_label,
                            TitleResources.reprint_label,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// The print preview.
        /// </summary>
        private void printPreview()
        {
            // As with printing, the wait splash wraps the whole preview and closes on every exit.
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // With no selected design, preview does nothing and shows no message. The inner
                // check then only catches designs whose layout bytes are missing.
                if (this.labelPrintForm.SelectedLabelDesign != null)
                {
                    var selectedLabelDesign = this.labelPrintForm.SelectedLabelDesign;
                    if (selectedLabelDesign == null || selectedLabelDesign.CONTEXT == null)
                    {
                        XtraMessageBox.Show(
                            MessageResources.the_selected_label_design_is_not_suitable_for_printing,
                            TitleResources.preview,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        return;
                    }

                    // Preview needs a looked-up record; without one it ends silently.
                    if (this.currPrintInfo != null)
                    {
                        // Errors here are swallowed with no message, unlike print, which reports
                        // them.
                        try
                        {
                            // The report is built the same way as in print, from the selected
                            // design's stored layout bytes.
                            var xtraReport = new XtraReport { Name = "Etiket" };
                            using (var stream = new MemoryStream(selectedLabelDesign.CONTEXT))
                            {
                                xtraReport.LoadLayout(stream);
                            } 

                            // Binds only the single looked-up record, ignoring LabelCount and
                            // without stamping LABELDESIGNREF. Variant records go through the same
                            // converter as in print.
                            xtraReport.DataSource = (this.currPrintInfo.VARIANTREF <= 0 ?
                                new List<PRINT_LABEL_INFO> { this.currPrintInfo  } : 
                                VariantPrintItemConverter.ToDataSet( new List<PRINT_LABEL_INFO> { this.currPrintInfo }) );
                            xtraReport.DesignerOptions.ShowPrintingWarnings = false;

                            // The preview window opens modally over the reprint dialog and blocks
                            // until the user closes it.
                            new LabelPrintPreview(xtraReport).ShowDialog();
                        }
                        catch
                        {
                            // ignored 
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The form closed.
        /// </summary>
        private void formClosed()
        {
        }

        #endregion
    }
}
