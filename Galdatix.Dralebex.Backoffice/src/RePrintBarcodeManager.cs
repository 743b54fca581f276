/*
 * Backs a list of printed barcodes that works in three modes. getData passes the mode and the
 * design list to the form, then shows either an empty list (MultiPrint) or the barcodes found for
 * the item, production order and line given at construction. The form's Find event replaces the
 * list with barcodes in a typed range. Print loads label data for each marked barcode and prints
 * it with a report laid out from the chosen design's stored bytes. LabelCancel refuses when a
 * stock or count line uses any marked label; otherwise it asks, deletes location lines and label
 * cards, saves and reloads the list.
 */
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Lists printed barcodes and re-prints (Print, MultiPrint) or cancels (Delete) the marked
    /// ones. Print and Delete list the barcodes printed for an item, production order or order
    /// line; MultiPrint starts empty and finds barcodes by a range typed into the form.
    /// </summary>
    public class RePrintBarcodeManager : SelectionManager<PRO_PRINTEDBARCODE_INFO, RePrintBarcodeForm>
    {
        /// <summary>
        /// Set once and sent to the form in getData, where it also decides whether rows are queried
        /// or the list starts empty.
        /// </summary>
        private readonly RePrintActionModes actionMode;
        /// <summary>
        /// Zero means no item filter: both queries turn any value not above zero into null.
        /// </summary>
        private readonly int itemref;
        private readonly int? prodordref;
        /// <summary>
        /// Holds whichever line reference the caller passed as orflinerefOrPordlineref; the queries
        /// receive it as their line argument either way.
        /// </summary>
        private readonly int? orflineref;
        /// <summary>
        /// Never null, because the constructor swaps a null list for an empty one; print looks up
        /// the chosen design here by LOGICALREF.
        /// </summary>
        private readonly List<LABEL_DESIGN> designs;

        /// <summary>
        /// labelTerminalType names the label type of the calling screen; the designs offered are
        /// labelDesigns.
        /// </summary>
        public RePrintBarcodeManager(RePrintActionModes actionMode, int itemref = 0, int? prodordref = null, int? orflinerefOrPordlineref = null, int labelTerminalType = 0, List<LABEL_DESIGN> labelDesigns = null)
        {
            this.actionMode = actionMode;
            this.itemref = itemref;
            this.prodordref = prodordref;
            this.orflineref = orflinerefOrPordlineref;
            this.designs = labelDesigns ?? new List<LABEL_DESIGN>();
        }

        /// <summary>
        /// For callers with no item, order or line, such as MultiPrint, whose rows come from Find
        /// instead.
        /// </summary>
        public RePrintBarcodeManager(RePrintActionModes actionMode, int labelTerminalType, List<LABEL_DESIGN> labelDesigns)
            : this(actionMode, 0, null, null, labelTerminalType, labelDesigns)
        {
        }

        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            selectionListForm.Print += print;
            selectionListForm.LabelCancel += labelCancel;
            selectionListForm.Find += find;
        }

        protected override void getData()
        {
            selectionListForm.RePrintActionModes = actionMode;
            selectionListForm.DataSourceLabelDesign = designs;

            // No query runs in MultiPrint until the user enters a range and Find fires.
            if (actionMode == RePrintActionModes.MultiPrint)
            {
                selectionListForm.DataSource = new List<PRO_PRINTEDBARCODE_INFO>();
                return;
            }

            // Example: itemref 0, prodordref 5 and no line send null, 5 and null, with the current
            // default thread culture's name as the language.
            selectionListForm.DataSource = entityContext.PRO_PRINTEDBARCODE_INFO(GlobalVariables.Lgsetref, itemref > 0 ? itemref : (int?)null, prodordref, orflineref, CultureInfo.DefaultThreadCurrentCulture.Name).ToList();
        }

        /// <summary>
        /// The first listed barcode whose pColumn property equals pValue; null when there is none
        /// or no such property.
        /// </summary>
        protected override PRO_PRINTEDBARCODE_INFO getData(string pColumn, object pValue)
        {
            // GetProperty matches the name case-sensitively, so a misspelt or differently cased
            // column returns null here.
            var property = typeof(PRO_PRINTEDBARCODE_INFO).GetProperty(pColumn);
            if (property == null)
                return null;

            // Reruns the full list query and compares in memory with object.Equals, so a boxed int
            // 5 matches an int property holding 5, but a boxed long 5 does not.
            return entityContext.PRO_PRINTEDBARCODE_INFO(GlobalVariables.Lgsetref, itemref > 0 ? itemref : (int?)null, prodordref, orflineref, CultureInfo.DefaultThreadCurrentCulture.Name).ToList()
                .FirstOrDefault(p => Equals(property.GetValue(p), pValue));
        }

        private void find(string pBarcode1, string pBarcode2)
        {
            // Each Find replaces the whole list, and both range values are passed as typed.
            selectionListForm.DataSource = entityContext.PRO_PRINTEDBARCODE_RANGE(GlobalVariables.Lgsetref, pBarcode1, pBarcode2, CultureInfo.DefaultThreadCurrentCulture.Name).ToList();
        }

        /// <summary>
        /// Prints one label for each marked barcode with the chosen design. Items with a variant
        /// are bound through VariantPrintItemConverter, as in the label re-print screen.
        /// </summary>
        private void print()
        {
            // A design without layout bytes cannot be loaded, so it is rejected like a missing one
            // before any label query runs.
            LABEL_DESIGN design = designs.FirstOrDefault(p => p.LOGICALREF == selectionListForm.LabelDesignRef);
            if (design == null || design.CONTEXT == null)
            {
                ApplicationForm.ShowWarningMessage(MessageResources.the_selected_label_design_is_not_suitable_for_printing);
                return;
            }

            List<PRINT_LABEL_INFO> prints = new List<PRINT_LABEL_INFO>();
            foreach (PRO_PRINTEDBARCODE_INFO barcode in selectionListForm.SelectedItems)
            {
                // Only the first label row for each barcode is used, and barcodes without label
                // data are skipped without a message. For example, if three are marked and one
                // does not resolve, two labels print.
                PRINT_LABEL_INFO printInfo = entityContext.PRO_LABEL_INFO(GlobalVariables.Lgsetref, barcode.BARCODE).FirstOrDefault();
                if (printInfo == null || string.IsNullOrEmpty(printInfo.BARCODE))
                    continue;

                printInfo.PRO_LABEL_CARD_UNITA_INFO = entityContext.PRO_LABEL_CARD_UNITA_INFO(GlobalVariables.Lgsetref, barcode.BARCODE).ToList();
                printInfo.LABELDESIGNREF = design.LOGICALREF;
                prints.Add(printInfo);
            }

            // Reached both when nothing is marked and when no marked barcode resolved to label
            // data.
            if (!prints.Any())
            {
                ApplicationForm.ShowWarningMessage(MessageResources.a_produced_label_must_be_selected_for_reprinting);
                return;
            }

            try
            {
                XtraReport report = new XtraReport { Name = "Etiket" };
                // The stream can be disposed once LoadLayout returns, because only the report uses
                // the layout from then on.
                using (MemoryStream stream = new MemoryStream(design.CONTEXT))
                {
                    report.LoadLayout(stream);
                }

                // If even one label has VARIANTREF above zero, the whole batch is bound through
                // the converter's DataSet. Otherwise the list is bound directly.
                report.DataSource = prints.Any(p => p.VARIANTREF > 0) ? (object)VariantPrintItemConverter.ToDataSet(prints) : prints;
                report.DesignerOptions.ShowPrintingWarnings = false;
                report.PrintDialog();
            }
            catch
            {
                // Any failure while loading, binding or printing ends in this one message, and the
                // exception detail is not shown.
                ApplicationForm.ShowErrorMessage(MessageResources.an_error_occurred_while_printing_a_label, TitleResources.reprint_label);
            }
        }

        /// <summary>
        /// Deletes the marked labels under the label cancel rules: a label that a stock or count
        /// line uses stays; the others go with their location lines.
        /// </summary>
        private void labelCancel()
        {
            // Marked rows without BARCODEREF are ignored. When none remain, the method returns
            // without any message.
            List<int> labelRefs = selectionListForm.SelectedItems.Where(p => p.BARCODEREF.HasValue).Select(p => p.BARCODEREF.Value).ToList();
            if (!labelRefs.Any())
                return;

            // A single stock or count line using any marked label blocks the whole batch, so
            // nothing is deleted in that case.
            if (entityContext.STLINE.Any(p => p.BARCODEREF.HasValue && labelRefs.Contains(p.BARCODEREF.Value)) || entityContext.CNTLINE.Any(p => p.BARCODEREF.HasValue && labelRefs.Contains(p.BARCODEREF.Value)))
            {
                ApplicationForm.ShowWarningMessage(MessageResources.barcode_cannot_be_deleted_because_they_see_movement);
                return;
            }

            if (!ApplicationForm.ShowQuestionMessage(string.Format(MessageResources.the_record_will_be_deleted_0_Are_you_sure_you_want_to_delete_it, Environment.NewLine)))
                return;

            // Entities are only marked as deleted here. The location lines and label cards are
            // written together by the single SaveChanges call below.
            foreach (LOCLINE locLine in entityContext.LOCLINE.Where(p => p.BARCODEREF.HasValue && labelRefs.Contains(p.BARCODEREF.Value)).ToList())
                entityContext.Entry(locLine).State = System.Data.Entity.EntityState.Deleted;

            foreach (LABEL_CARD labelCard in entityContext.LABEL_CARD.Where(p => labelRefs.Contains(p.LOGICALREF)).ToList())
                entityContext.Entry(labelCard).State = System.Data.Entity.EntityState.Deleted;

            entityContext.SaveChanges();
            // Reloads in the same mode. In MultiPrint this empties the list, and the range has to
            // be searched again.
            getData();
        }
    }
}
