/*
 * Runs a modal dialog for reprinting a packet label by opening the form, wiring its events and
 * answering them. A barcode search loads the packet's print record and its packet type. It then
 * fills the design list with the active designs of type 7, narrowed to the current user's designs
 * when a parameter flag asks for it. Print and preview both rebuild a report from the selected
 * design's stored layout bytes and bind it to the last found record. That record lives in a field
 * shared by the handlers, so no report is built until a search has stored one.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice;
using Galdatix.Dralebex.Backoffice.Properties;

namespace Galdatix.Dralebex.Backoffice
{
    public class PacketLabelRePrintManager
    {
        /// <summary>
        /// One context is created per manager and reused by every search in the dialog's lifetime.
        /// </summary>
        private readonly EntityModelContainer dbcontext;

        /// <summary>
        /// Written by each search with a non-empty barcode and read by print and preview; null
        /// until the first lookup returns a row.
        /// </summary>
        private PRINT_PACKET_INFO currPrintInfo;

        /// <summary>
        /// Assigned in Show and disposed by its using block once the dialog returns.
        /// </summary>
        private PacketLabelRePrintForm labelPrintForm;

        public PacketLabelRePrintManager()
        {
            dbcontext = new EntityModelContainer();
        }

        public void Show()
        {
            // Events must be wired before ShowDialog, because that call blocks until the dialog
            // closes.
            using (this.labelPrintForm = ApplicationForm.CreateModalForm<PacketLabelRePrintForm>())
            {
                this.subscribeEvents();
                this.getData();
                this.labelPrintForm.ShowDialog();
            }
        }

        private void getData()
        {
            // The dialog opens with an empty info panel until a barcode is found.
            this.labelPrintForm.InfoDataSource = null;
        }

        private void subscribeEvents()
        {
            this.labelPrintForm.Find += this.find;
            this.labelPrintForm.Print += this.print;
            this.labelPrintForm.PrintPreview += this.printPreview;
            this.labelPrintForm.ClosedView += this.formClosed;
        }

        private void find(string pBarcode)
        {
            // An empty barcode is ignored, leaving the current record and panel as they were.
            if (string.IsNullOrEmpty(pBarcode))
            {
                return;
            }
            // Only the first returned row is used. A missing row or one with an empty barcode is
            // treated as not found.
            currPrintInfo = dbcontext.PRO_PACKET_LABEL_INFO(GlobalVariables.Lgsetref, pBarcode).FirstOrDefault();
            if (currPrintInfo == null || string.IsNullOrEmpty(currPrintInfo.BARCODE))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.barcode_not_found);
                this.labelPrintForm.InfoDataSource = null;
                return;
            }
            // The packet type is looked up by matching LOGICALREF to the record's PACKETTYPE and
            // stays null when no row matches.
            currPrintInfo.PACKET_TYPE = dbcontext.PACKET_TYPE.FirstOrDefault(P => P.LOGICALREF == currPrintInfo.PACKETTYPE);
            this.labelPrintForm.InfoDataSource = currPrintInfo;
            // Only the first parameters row is read. With no row, the user filter below is never
            // applied.
            LABEL_PARAMETERS address = dbcontext.LABEL_PARAMETERS.FirstOrDefault();
            // The Include calls load the related collections with each design. The query only runs
            // at ToList.
            IQueryable<LABEL_DESIGN> queryable = from ld in dbcontext.LABEL_DESIGN.Include("LABEL_DESIGN_CLIENT").Include("LABEL_DESIGN_ITEM").Include("LABEL_DESIGN_TERMINAL").Include("LABEL_DESIGN_USER")
                                                 where ld.ISACTIVE && ld.TYPE == 7
                                                 select ld;
            if (address != null)
            {
                bool? lISTLABELDESIGNSACCORDINGTOUSER = address.LISTLABELDESIGNSACCORDINGTOUSER;
                bool valueOrDefault = true;
                // Only a flag that is set and true narrows the list. Null or false keeps all
                // matching designs.
                if (lISTLABELDESIGNSACCORDINGTOUSER.GetValueOrDefault() == valueOrDefault & lISTLABELDESIGNSACCORDINGTOUSER.HasValue)
                {
                    var userref = GlobalVariables.Userref;
                    // Keeps only designs that have a user row whose USERREF equals the current
                    // user.
                    queryable = queryable.Where((LABEL_DESIGN ld) => ld.LABEL_DESIGN_USER.Any((LABEL_DESIGN_USER u) => u.USERREF == userref));
                }
            }
            List<LABEL_DESIGN> list = queryable.ToList();
            if (list.Any())
            {
                this.labelPrintForm.LabelDesignDataSource = list;
                // The first design with ISDEFAULT set is preselected. With no default, the first
                // design in query order is preselected.
                this.labelPrintForm.SelectedLabelDesign = ((this.labelPrintForm.LabelDesignDataSource.FirstOrDefault((LABEL_DESIGN ld) => ld.ISDEFAULT) == null) ? (this.labelPrintForm.LabelDesignDataSource.First()) : (this.labelPrintForm.LabelDesignDataSource.First((LABEL_DESIGN ld) => ld.ISDEFAULT)));
                return;
            }
            // With no usable design the whole dialog closes, even though the barcode was found.
            ApplicationForm.ShowStopMessage(MessageResources.in_order_to_print_a_location_label_a_suitable_design_must_first_be_created, TitleResources.warning);
            this.labelPrintForm.Close();
        }

        private void print()
        {
            // The wait splash stays up for the whole operation, including the print dialog.
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                LABEL_DESIGN selectedItem = this.labelPrintForm.SelectedLabelDesign;
                // A design without stored layout bytes has nothing to load, so printing stops
                // here.
                if (selectedItem == null || selectedItem.CONTEXT == null)
                {
                    XtraMessageBox.Show(MessageResources.the_selected_label_design_is_not_suitable_for_printing, TitleResources.reprint_label, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // Before any successful search nothing is printed and no message is shown.
                if (currPrintInfo != null)
                {
                    // Any exception from loading the layout or printing ends in one generic error
                    // message.
                    try
                    {
                        XtraReport xtraReport = new XtraReport();
                        xtraReport.Name = "Etiket";
                        MemoryStream layoutStream = new MemoryStream(selectedItem.CONTEXT);
                        xtraReport.LoadLayout(layoutStream);
                        // A one-element list makes the report render exactly one label for the
                        // found record.
                        xtraReport.DataSource = new List<PRINT_PACKET_INFO>
                    {
                         currPrintInfo
                    };
                        xtraReport.DesignerOptions.ShowPrintingWarnings = false;
                        xtraReport.PrintDialog();
                    }
                    catch
                    {
                        XtraMessageBox.Show(MessageResources.an_error_occurred_while_printing_a_label, TitleResources.reprint_label, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }

        private void printPreview()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                if (this.labelPrintForm.SelectedLabelDesign != null)
                {
                    LABEL_DESIGN selectedItem = this.labelPrintForm.SelectedLabelDesign;
                    if (selectedItem == null || selectedItem.CONTEXT == null)
                    {
                        XtraMessageBox.Show(MessageResources.the_selected_label_design_is_not_suitable_for_printing, TitleResources.preview, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    if (currPrintInfo != null)
                    {
                        // Unlike print, a failure here is swallowed and no message is shown.
                        try
                        {
                            XtraReport xtraReport = new XtraReport();
                            xtraReport.Name = "Etiket";
                            MemoryStream layoutStream = new MemoryStream(selectedItem.CONTEXT);
                            xtraReport.LoadLayout(layoutStream);
                            xtraReport.DataSource = new List<PRINT_PACKET_INFO>
                        {
                             currPrintInfo
                        };
                            xtraReport.DesignerOptions.ShowPrintingWarnings = false;
                            // The preview opens modally over the reprint dialog.
                            new LabelPrintPreview(xtraReport).ShowDialog();
                        }
                        catch { return; }
                    }
                }
            }
        }

        /// <summary>
        /// Subscribed to ClosedView, but closing needs no cleanup here.
        /// </summary>
        private void formClosed() { }
    }
}
