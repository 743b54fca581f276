/*
 * Runs a packet label printing screen. It loads active packet types and type-7 label designs,
 * queues one label per barcode produced by a stored procedure, and prints the queue one design at
 * a time. Show opens the form, attaches the handlers and then loads the data. After that, the
 * form's events call back into the handlers, which all share the packetTypes, designList and
 * printInfos lists. Print writes packet cards through its own short-lived context, and only for
 * designs whose print dialog was confirmed. The long-lived dbcontext is disposed when the form
 * raises ClosedView.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    public class PacketLabelPrintManager
    {
        private PacketLabelPrintForm labelPrintForm;
        /// <summary>
        /// Lives from construction until the form closes. getData uses it for reads and Add uses it
        /// for barcode procedure calls, while Print opens its own context.
        /// </summary>
        private readonly EntityModelContainer dbcontext;
        private List<PACKET_TYPE> packetTypes;
        private List<LABEL_DESIGN> designList;
        /// <summary>
        /// Queue of labels shown in the form's grid. Add appends to it, Remove deletes the selected
        /// entry, and Print replaces it with the labels that were not printed.
        /// </summary>
        private List<PRINT_PACKET_INFO> printInfos;

        public PacketLabelPrintManager()
        {
            dbcontext = new EntityModelContainer();
            printInfos = new List<PRINT_PACKET_INFO>();
        }

        /// <summary>
        /// Ekranı Gösterir
        /// </summary>
        public void Show()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // When the form is already open, nothing is subscribed or loaded, so the existing
                // screen keeps its own handlers.
                if (ApplicationForm.IsFormAlreadyOpen<PacketLabelPrintForm>())
                    return;
                labelPrintForm = ApplicationForm.ShowMdiForm<PacketLabelPrintForm>();
                // Handlers are attached before getData runs, so they are in place even when
                // getData finds no design and closes the form.
                subscribeEvents();
                getData();

                ApplicationForm.ReadUserLayout(labelPrintForm);
            }
        }

        /// <summary>
        /// Ekran verilerini getirir.
        /// </summary>
        private void getData()
        {
            // Only the first settings row is read. A missing row means designs are not filtered by
            // user.
            var settings = dbcontext.LABEL_PARAMETERS.FirstOrDefault();
            packetTypes = dbcontext.PACKET_TYPE.Where(p => p.ISACTIVE == true).ToList();

            // Group heads are packet types whose GROUPCODE equals their own LOGICALREF. For
            // example, a type with LOGICALREF 5 and GROUPCODE 5 is a group, and a type with
            // LOGICALREF 8 and GROUPCODE 5 belongs to it.
            var groupCodeItems = packetTypes.Where(p => p.GROUPCODE == p.LOGICALREF).ToList();
            var groupCode = groupCodeItems.Any() ? groupCodeItems.First() : null;
            // Preselects the first group's code, or 0 when there is no group, which validate
            // rejects. The label count starts at 1.
            var printInfo = new PRINT_PACKET_INFO() { GROUPCODE = groupCode?.GROUPCODE ?? 0, LABELCOUNT = 1 };

            // The query is deferred, so the optional user filter below is added before ToList runs
            // it once against the database.
            var designs = dbcontext.LABEL_DESIGN
                .Include("LABEL_DESIGN_CLIENT")
                .Include("LABEL_DESIGN_ITEM")
                .Include("LABEL_DESIGN_TERMINAL")
                .Include("LABEL_DESIGN_USER").Where(ld => ld.ISACTIVE && ld.TYPE == 7);
            if (settings != null)
            {
                // Keeps only designs that have a LABEL_DESIGN_USER row for the current user.
                if (settings.LISTLABELDESIGNSACCORDINGTOUSER == true)
                    designs = designs.Where(ld => ld.LABEL_DESIGN_USER.Any(u => u.USERREF == GlobalVariables.Userref));
            }

            designList = designs.ToList();

            // Data sources are bound only when at least one design exists; otherwise a stop
            // message is shown and the form is closed.
            if (designList.Any())
            {
                labelPrintForm.GroupCodesDataSource = groupCodeItems;
                // The packet type list stays empty until a group is chosen, after which
                // GroupCodeChanged fills it.
                labelPrintForm.PacketTypesDataSource = null;
                labelPrintForm.LabelDesignDataSource = designList;
                labelPrintForm.PrintInfoDataSource = printInfo;
                labelPrintForm.AllPacketTypesDataSource = packetTypes;
            }
            else
            {
                ApplicationForm.ShowStopMessage(MessageResources.in_order_to_print_a_location_label_a_suitable_design_must_first_be_created, TitleResources.warning);
                labelPrintForm.Close();
            }
        }

        /// <summary>
        /// Ekran olaylarını bağlar.
        /// </summary>
        private void subscribeEvents()
        {
            labelPrintForm.GroupCodeChanged += labelPrintForm_GroupCodeChanged;
            labelPrintForm.Add += labelPrintForm_Add;
            labelPrintForm.Print += labelPrintForm_Print;
            labelPrintForm.Remove += labelPrintForm_Remove;
            labelPrintForm.PrintPreview += labelPrintForm_PrintPreview;
            labelPrintForm.ClosedView += labelPrintForm_FormClosed;
        }

        private void labelPrintForm_GroupCodeChanged()
        {
            var group = labelPrintForm.CurrGroupCode;
            if (group == null)
            {
                labelPrintForm.PacketTypesDataSource = null;
                return;
            }

            // Filters the cached packetTypes in memory without a database query. For group code 5
            // this yields every type with GROUPCODE 5, including the head itself.
            labelPrintForm.PacketTypesDataSource = packetTypes.Where(p => p.GROUPCODE == group.GROUPCODE).ToList();
        }

        /// <summary>
        /// Listeye ekler.
        /// </summary>
        private void labelPrintForm_Add()
        {
            // This is the same bound object created in getData, so the chosen group, type, design
            // and count carry over between adds.
            var printInfo = labelPrintForm.PrintInfoDataSource as PRINT_PACKET_INFO;
            var packetType = labelPrintForm.CurrPacketType;
            if (!validate(printInfo))
                return;

            // Each label gets its own procedure call for the current year and packet type: a count
            // of 3 makes three calls. Null or empty barcodes are skipped, so fewer rows than
            // requested can be queued without a message.
            for (int i = 0; i < printInfo.LABELCOUNT; i++)
            {
                var barcode = dbcontext.PRO_PACKET_CREATE(GlobalVariables.Year, printInfo.PACKETTYPE).FirstOrDefault();
                if (string.IsNullOrEmpty(barcode))
                    continue;

                // Level and mix flags are copied from the selected packet type. Each queued row
                // stands for exactly one label.
                var item = new PRINT_PACKET_INFO()
                {
                    PACKET_TYPE = packetType,
                    PACKETTYPE = printInfo.PACKETTYPE,
                    GROUPCODE = printInfo.GROUPCODE,
                    BARCODE = barcode,
                    LEVEL_ = packetType.LEVEL_,
                    ADDALLLEVEL = packetType.ADDALLLEVEL,
                    ISMIXED = packetType.ISMIXED,
                    LABELDESIGNREF = printInfo.LABELDESIGNREF,
                    LABELCOUNT = 1
                };
                printInfos.Add(item);
            }

            // Reassigning the list rebinds the grid so the new rows appear.
            labelPrintForm.PrintsDataSource = printInfos;
        }

        /// <summary>
        /// Yazdır.
        /// </summary>
        private void labelPrintForm_Print()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // A separate context means the cards added below are only written by SaveChanges;
                // if no dialog is confirmed, they are discarded when this context is disposed.
                using (var db = new EntityModelContainer())
                {
                    if (printInfos.Any())
                    {
                        // packetCards is built in the same order as printInfos, so index i refers
                        // to the same label in both lists; the removal loop relies on this.
                        var packetCards = new List<PACKET_CARD>();
                        foreach (var printInfo in printInfos)
                        {
                            // GetValueOrDefault turns a null type or group into 0 on the card.
                            var packetCard = new PACKET_CARD
                            {
                                PACKETTYPE = printInfo.PACKETTYPE.GetValueOrDefault(),
                                GROUPCODE = printInfo.GROUPCODE.GetValueOrDefault(),
                                BARCODE = printInfo.BARCODE,
                                PROCESSDATE = DateTime.Now,
                                LEVEL_ = printInfo.LEVEL_,
                                ADDALLLEVEL = printInfo.ADDALLLEVEL,
                                ISMIXED = printInfo.ISMIXED
                            };
                            db.PACKET_CARD.Add(packetCard);
                            packetCards.Add(packetCard);
                        }

                        try
                        {
                            var hasPrintCommand = false;
                            var printedDesignRefs = new List<int?>();
                            // One report is built for each design that has at least one queued
                            // label, and each gets its own print dialog.
                            foreach (var design in designList)
                            {
                                if (printInfos.Any(p => p.LABELDESIGNREF == design.LOGICALREF))
                                {
                                    var labelReport = new XtraReport();
                                    labelReport.Name = "Etiket";
                                    // CONTEXT holds the saved report layout bytes that LoadLayout
                                    // reads.
                                    var memoryStream = new MemoryStream(design.CONTEXT);
                                    labelReport.LoadLayout(memoryStream);
                                    // The data source is a LINQ query over printInfos, limited to
                                    // the labels for this design.
                                    labelReport.DataSource = printInfos.Where(p => p.LABELDESIGNREF == design.LOGICALREF);
                                    labelReport.DesignerOptions.ShowPrintingWarnings = false;
                                    if (labelReport.PrintDialog() == DialogResult.OK)
                                    {
                                        hasPrintCommand = true;
                                        printedDesignRefs.Add(design.LOGICALREF);
                                    }
                                }
                            }

                            // Only labels whose print dialog is confirmed are removed from the
                            // queue and saved as packet cards. The cards of cancelled designs are
                            // dropped with this context, and their labels stay listed so they
                            // can be printed again.
                            if (hasPrintCommand)
                            {
                                // Must run before printInfos is reassigned, while indexes still
                                // match packetCards. With queue [A on design 1, B on design 2] and
                                // only design 1 confirmed, B's card is removed, A's card is saved,
                                // and the queue becomes [B].
                                for (int i = 0; i < printInfos.Count; i++)
                                {
                                    if (!printedDesignRefs.Contains(printInfos[i].LABELDESIGNREF))
                                        db.PACKET_CARD.Remove(packetCards[i]);
                                }
                                printInfos = printInfos.Where(p => !printedDesignRefs.Contains(p.LABELDESIGNREF)).ToList();
                                labelPrintForm.PrintsDataSource = printInfos;
                                // Saving happens after the queue has been trimmed, so an exception
                                // here reaches the catch with the printed labels already gone from
                                // the list.
                                db.SaveChanges();
                            }
                        }
                        catch
                        {
                            // Any exception from loading a layout, printing or saving ends in this
                            // single generic message and is not rethrown.
                            ApplicationForm.ShowErrorMessage(MessageResources.an_error_occurred_while_printing_a_label, TitleResources.packet_label_print);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Listeden kaldır.
        /// </summary>
        private void labelPrintForm_Remove()
        {
            if (labelPrintForm.CurrPrintInfo == null)
                return;

            // Removes the selected entry by reference, then rebinds the grid.
            printInfos.Remove(labelPrintForm.CurrPrintInfo);
            labelPrintForm.PrintsDataSource = printInfos;
        }

        /// <summary>
        /// Previews only the selected queued label with its own design. A missing design list, an
        /// unknown design reference or any exception ends the preview without a message.
        /// </summary>
        private void labelPrintForm_PrintPreview()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                if (labelPrintForm.CurrPrintInfo != null)
                {
                    try
                    {
                        if (designList == null)
                            return;

                        var design = designList.FirstOrDefault(p => p.LOGICALREF == labelPrintForm.CurrPrintInfo.LABELDESIGNREF);

                        if (design == null)
                            return;

                        var labelReport = new XtraReport();
                        labelReport.Name = "Etiket";
                        var memoryStream = new MemoryStream(design.CONTEXT);
                        labelReport.LoadLayout(memoryStream);
                        labelReport.DataSource = new List<PRINT_PACKET_INFO>() { labelPrintForm.CurrPrintInfo };
                        labelReport.DesignerOptions.ShowPrintingWarnings = false;
                        var dialog = new LabelPrintPreview(labelReport);
                        dialog.ShowDialog();
                    }
                    catch
                    {
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// Ekran kapatılıyor olayı.
        /// </summary>
        private void labelPrintForm_FormClosed()
        {
            // Layout is saved first, then the shared context is disposed; the manager's database
            // reads and barcode calls cannot be used after this.
            ApplicationForm.SaveUserLayout(labelPrintForm, false);
            dbcontext?.Dispose();
        }

        /// <summary>
        /// Collects every problem and shows them together in one warning. A null input returns
        /// false without a message.
        /// </summary>
        private bool validate(PRINT_PACKET_INFO pPrintInfo)
        {
            var sb = new System.Text.StringBuilder();
            if (pPrintInfo == null)
                return false;

            // The explicit null test is needed because a lifted comparison such as null <= 0 is
            // false in C#, so the first test alone would let a null value through.
            if (pPrintInfo.GROUPCODE <= 0 || pPrintInfo.GROUPCODE == null)
            {
                sb.AppendLine(MessageResources.the_group_must_be_selected);
            }

            if (pPrintInfo.PACKETTYPE <= 0 || pPrintInfo.PACKETTYPE == null)
            {
                sb.AppendLine(MessageResources.the_packet_type_must_be_selected);
            }

            if (pPrintInfo.LABELDESIGNREF <= 0 || pPrintInfo.LABELDESIGNREF == null)
            {
                sb.AppendLine(MessageResources.label_design_must_be_selected);
            }

            if (pPrintInfo.LABELCOUNT <= 0)
            {
                sb.AppendLine(MessageResources.the_number_of_labels_must_be_at_least_1);
            }

            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString());
                return false;
            }

            return true;
        }
    }
}
