/*
 * Drives a sales packing label screen. Show opens the form, sets a filter to today's date, and
 * loads the packet types and the active type 8 label designs (limited to the logged-in user when a
 * parameter requires it). It then loads the packet list and attaches the form's events. Each event
 * handler reloads the packet list and/or the selected packet's detail, creates packets through a
 * dialog, deletes a packet that has no lines, or prints labels. The form, the filter and a single
 * EntityModelContainer are fields shared by every method, and getData relies on createFilter
 * having built the filter first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Entity;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList.Nodes;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Holds the date range and packet type reference that select which packets are listed; the
    /// form binds to one instance as its filter data source.
    /// </summary>
    public class SalesPackingFilter
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// LOGICALREF of the chosen packet type; it stays 0 when no packet types are returned.
        /// </summary>
        public int SalesPacketType { get; set; }
    }

    /// <summary>
    /// Satış Paketleme İşlemi Yapılıyor.
    /// </summary>
    public class SalesPackingPrintManager
    {
        /// <summary>
        /// Satış paketleme ana ekranı.
        /// </summary>
        private SalesPackingPrintForm packingForm;

        /// <summary>
        /// DbContext.
        /// </summary>
        private EntityModelContainer dbcontext;

        /// <summary>
        /// Filtre nesnesi.
        /// </summary>
        private SalesPackingFilter filter;

        /// <summary>
        /// Ekranı göstermek için gerekli işlemler için kullanılan constructor.
        /// </summary>
        public SalesPackingPrintManager()
        {
            // One context is created per manager and serves every query, save and database call in
            // this class.
            dbcontext = new EntityModelContainer();
        }

        /// <summary>
        /// Ekranın açılabilmesi için gerekli işlemler.
        /// </summary>
        public void Show()
        {
            // Order matters: createFilter must run before getData, which writes the initial packet
            // type into the filter and binds it. Events are attached last, after the initial data
            // is in place.
            packingForm = ApplicationForm.ShowMdiForm<SalesPackingPrintForm>();
            createFilter();
            getData();
            subscribeEvents();
        }

        /// <summary>
        /// View üzerinde tetiklenen olayların gerçekleştirildiği alan
        /// </summary>
        private void subscribeEvents()
        {
            packingForm.NewPacket += packingForm_NewPacket;
            packingForm.DeletePacket += packingForm_DeletePacket;
            packingForm.PrintPacket += packingForm_PrintPacket;
            packingForm.PrintAllPacket += packingForm_PrintAllPacket;
            packingForm.RefreshPacket += packingForm_RefreshPacket;
            packingForm.RefreshDetail += packingForm_RefreshDetail;
            packingForm.FilterChanged += packingForm_FilterChanged;
            packingForm.FocusedPacketChanged += packingForm_FocusedPacketChanged;
            packingForm.ClosedView += salesPackingForm_ClosedView;
        }

        /// <summary>
        /// Form açılırken default değerler ile Filter datasoure oluşturma.
        /// </summary>
        private void createFilter()
        {
            // Both dates start at today, so the first list shows only today's packets;
            // SalesPacketType is filled in later by getData.
            filter = new SalesPackingFilter
            {
                StartDate = DateTime.Today,
                EndDate = DateTime.Today
            };
        }

        /// <summary>
        /// View'in açılması için gerekli Combobox objelerinin listelere bind edilmesi.
        /// </summary>
        private void getData()
        {
            // The first returned packet type becomes the initial filter type; with an empty result
            // the filter keeps 0.
            packingForm.PacketTypesDataSource = dbcontext.PRO_SALESPACKETTYPE_VIEW().ToList();
            var initalPacketType = packingForm.PacketTypesDataSource.FirstOrDefault();
            if (initalPacketType != null)
            {
                filter.SalesPacketType = initalPacketType.LOGICALREF;
            }

            packingForm.FilterDataSource = filter;

            // Only the first LABEL_PARAMETERS row is read; with no row, designs are not limited by
            // user.
            var labelParameters = dbcontext.LABEL_PARAMETERS.FirstOrDefault();
            // The design query stays an IQueryable until ToList, so the optional user condition
            // added below becomes part of the same database query.
            var labelDesigns = dbcontext.LABEL_DESIGN.Include("LABEL_DESIGN_CLIENT")
                                                     .Include("LABEL_DESIGN_ITEM")
                                                     .Include("LABEL_DESIGN_TERMINAL")
                                                     .Include("LABEL_DESIGN_USER")
                                                     .Where(ld => ld.ISACTIVE
                                                               && ld.TYPE == 8);
            if (labelParameters != null
                && labelParameters.LISTLABELDESIGNSACCORDINGTOUSER == true)
            {
                // When the parameter is on, a design is kept only if one of its LABEL_DESIGN_USER
                // rows has the logged-in user's reference.
                labelDesigns = labelDesigns.Where(ld => ld.LABEL_DESIGN_USER.Any(u => u.USERREF == GlobalVariables.Userref));
            }

            var labelDesignList = labelDesigns.ToList();
                
            if(labelDesignList.Any())
            {
                packingForm.LabelDesignDataSource = labelDesignList;
                // The first design marked default is selected. With no default, the first design
                // in the list is selected.
                packingForm.SelectedLabelDesign = packingForm.LabelDesignDataSource.FirstOrDefault(ld => ld.ISDEFAULT) == null
                                                ? packingForm.LabelDesignDataSource.First().LOGICALREF
                                                : packingForm.LabelDesignDataSource.First(ld => ld.ISDEFAULT).LOGICALREF;
            }
            else
            {
                // With no usable design the form is closed and the packet list is never loaded.
                ApplicationForm.ShowStopMessage(Properties.MessageResources.in_order_to_print_a_location_label_a_suitable_design_must_first_be_created
                                              , Properties.TitleResources.warning);
                packingForm.Close();
                return;
            }

            getPacketListData();
        }

        /// <summary>
        /// Oluşturulan Paketler datasource için data bind edilmesi.
        /// </summary>
        private void getPacketListData()
        {
            // The view receives the day after EndDate as its upper bound; with both dates set to
            // today, which carries no time part, it gets today and tomorrow at midnight.
            var endDate = filter.EndDate.AddDays(1);
            packingForm.PacketListDataSource = dbcontext.PRO_SALESPACKING_PACKET_VIEW(GlobalVariables.Lgsetref
                                                                                     , filter.SalesPacketType
                                                                                     , filter.StartDate
                                                                                     , endDate).OrderBy(p => p.PROCESSDATE).ToList();
        }

        /// <summary>
        /// Seçilen paketin Detay bilgilerinin listelere bind edilmesi.
        /// </summary>
        private void getPacketDetailData()
        {
            var selectedPacket = packingForm.SelectedPacket;
            var selectPacketType = packingForm.SelectedPacketType;
            // The type is looked up in the loaded type list by the form's selected type, not by
            // filter.SalesPacketType.
            var packetType = packingForm.PacketTypesDataSource.FirstOrDefault(p => p.LOGICALREF == selectPacketType);
            if (selectedPacket != null
               && packetType != null)
            {
                // SUBCOUNT chooses the grid: zero loads the item view, a positive count loads the
                // detail view, and the other grid's data source is left as it was. A negative
                // count loads nothing.
                if (packetType.SUBCOUNT == 0)
                {
                    packingForm.PacketItemDataSource = dbcontext.PRO_SALESPACKING_PACKETITEM_VIEW(
                                                                    GlobalVariables.Lgsetref
                                                                  , selectedPacket.LOGICALREF).ToList();
                }
                else if (packetType.SUBCOUNT > 0)
                {
                    packingForm.PacketDetailDataSource = dbcontext.PRO_SALESPACKING_PACKETDETAIL_VIEW(
                                                                      GlobalVariables.Lgsetref
                                                                    , selectedPacket.LOGICALREF).ToList();
                }
            }
            else
            {
                // Both grids are cleared when there is no selected packet or the selected type is
                // not in the list.
                packingForm.PacketDetailDataSource = null;
                packingForm.PacketItemDataSource = null;
            }
        }

        /// <summary>
        /// Yeni Paket oluşturan metot.
        /// </summary>
        private void newPacket()
        {
            var selectPacketType = packingForm.SelectedPacketType;
            // Without a matching type no dialog is shown and nothing is created.
            var packetType = packingForm.PacketTypesDataSource.FirstOrDefault
                (
                    p => p.LOGICALREF == selectPacketType
                );

            if (packetType == null)
            {
                return;
            }

            var dialog = new SalesPacketCreationDialogManager(packetType);
            if (dialog.ShowDialog())
            {
                // One create call runs per requested packet, each with the dialog's order
                // reference, the selected type and the current user. For example, PacketCount 3
                // gives three calls; with 0, nothing is created but the lists are still reloaded.
                for (int i = 1; i <= dialog.PacketCount; i++) //// PaketAdedi kadar paket oluşturuluyor.
                {
                    dbcontext.PRO_SALESPACKET_CREATE(GlobalVariables.Lgsetref
                                                  , dialog.Orderficheref
                                                  , packingForm.SelectedPacketType
                                                  , GlobalVariables.Userref);
                }



                // The list is reloaded first so that the new packets appear, and then the detail
                // is reloaded for whatever packet is now selected.
                getPacketListData();
                getPacketDetailData();
            }
        }


        /// <summary>
        /// Deletes the selected packet's card, but only if no SALESPKLINE row refers to it and the
        /// user confirms.
        /// </summary>
        private void deletePacket()
        {
            var currentPacket = packingForm.SelectedPacket;
            if (currentPacket == null)
            {
                return;
            }

            // This check runs before the confirmation question, so a packet with lines is refused
            // without asking the user.
            if (dbcontext.SALESPKLINE.Any(p => p.SALESPACKETREF == currentPacket.LOGICALREF))
            {
                ApplicationForm.ShowErrorMessage(Properties.MessageResources.packet_barcode_with_movement_cannot_be_deleted);
                return;
            }

            // The message resource gets a line break placed at its {0} placeholder.
            if (ApplicationForm.ShowQuestionMessage(string.Format(Properties.MessageResources.the_packet_barcode_will_be_deleted_0_are_you_sure_you_want_to_delete_it, Environment.NewLine)))
            {
                // The card is found by the same LOGICALREF as the view row. If no card is found,
                // nothing is deleted and the lists are not refreshed.
                var packetCard = dbcontext.SALESPACKET_CARD.FirstOrDefault(p => p.LOGICALREF == currentPacket.LOGICALREF);
                if (packetCard != null)
                {
                    dbcontext.Entry(packetCard).State = System.Data.Entity.EntityState.Deleted;
                    dbcontext.SaveChanges();
                    getPacketListData();
                    getPacketDetailData();
                }
            }
        }

        /// <summary>
        /// Tekli ve Toplu etiket basılan metot.
        /// </summary>
        private void printPacket(bool pAll = false)
        {
            // The wait screen stays up while the data is prepared and the print dialog is open,
            // and it closes when the using block exits.
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                var printedPacket = new List<PRO_SALESPACKING_PACKET_VIEW>();
                if (pAll)
                {
                    // Print all takes the packet rows the form reports as visible.
                    printedPacket = packingForm.VisiblePacketListDataSource.ToList();
                }
                else
                {
                    var selectedPacket = packingForm.SelectedPacket;
                    if (selectedPacket != null)
                    {
                        printedPacket.Add(selectedPacket);
                    }
                }

                if (printedPacket.Any())
                {
                    var selectPacketType = packingForm.SelectedPacketType;
                    var packetType = packingForm.PacketTypesDataSource.FirstOrDefault(p => p.LOGICALREF == selectPacketType);
                    // The type is read twice: from the view list for SUBCOUNT, and as a
                    // SALESPACKET_TYPE entity that is attached to each packet row the report
                    // receives.
                    var SPType = dbcontext.SALESPACKET_TYPE.FirstOrDefault(p => p.LOGICALREF == selectPacketType);
                    // If either lookup fails, the packets still go to printing, but without a type
                    // and without sub-lists.
                    if (SPType != null
                       && packetType != null)
                    {
                        foreach (var packet in printedPacket)
                        {
                            packet.SALESPACKET_TYPE = SPType;
                            // The same SUBCOUNT rule as in getPacketDetailData applies, with one
                            // query per printed packet.
                            if (packetType.SUBCOUNT == 0)
                            {
                                packet.SUBITEMLIST = dbcontext.PRO_SALESPACKING_PACKETITEM_VIEW(
                                                                GlobalVariables.Lgsetref
                                                              , packet.LOGICALREF).ToList();
                            }
                            else if (packetType.SUBCOUNT > 0)
                            {
                                packet.SUBPACKETLIST = dbcontext.PRO_SALESPACKING_PACKETDETAIL_VIEW(
                                                                              GlobalVariables.Lgsetref
                                                                            , packet.LOGICALREF).ToList();
                            }
                        }
                    }

                    try
                    {
                        // The layout comes from the design selected in the form when printing
                        // starts. If no design is found, nothing prints and no message is shown.
                        var labelDesignItem = dbcontext.LABEL_DESIGN.FirstOrDefault(p => p.LOGICALREF == packingForm.SelectedLabelDesign);
                        if (labelDesignItem != null)
                        {
                            var designReport = new XtraReport { Name = "Etiket" };
                            // CONTEXT holds the saved report layout bytes that LoadLayout reads.
                            var memoryStream = new MemoryStream(labelDesignItem.CONTEXT);
                            designReport.LoadLayout(memoryStream);
                            // Each packet in the list becomes one data row of the report.
                            designReport.DataSource = printedPacket;
                            designReport.DesignerOptions.ShowPrintingWarnings = false;

                            designReport.PrintDialog();
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception while loading the layout or printing shows this single
                        // error message. Queries above the try are not covered by it.
                        ApplicationForm.ShowErrorMessage(Properties.MessageResources.an_error_occurred_while_printing_a_label, Properties.TitleResources.aftermarket_packet_label_print);
                    }

                }
            }
        }

        /// <summary>
        /// From'dan CreatePacket olayını dinleyen Event.
        /// </summary>
        private void packingForm_NewPacket()
        {
            newPacket();
        }

        /// <summary>
        /// From'dan DeletePacket olayını dinleyen Event.
        /// </summary>
        private void packingForm_DeletePacket()
        {
            deletePacket();
        }

        /// <summary>
        /// From'dan PrintPacket olayını dinleyen Event.
        /// </summary>
        private void packingForm_PrintPacket()
        {
            printPacket();
        }

        /// <summary>
        /// From'dan PrintAllPacket olayını dinleyen Event.
        /// </summary>
        private void packingForm_PrintAllPacket()
        {
            printPacket(true);
        }

        /// <summary>
        /// From'dan RefreshPacket olayını dinleyen Event.
        /// </summary>
        private void packingForm_RefreshPacket()
        {
            // A manual refresh reloads the list and then the detail of the packet that is selected
            // after the reload.
            getPacketListData();
            getPacketDetailData();
        }

        /// <summary>
        /// From'dan RefreshDetail olayını dinleyen Event.
        /// </summary>
        private void packingForm_RefreshDetail()
        {
            getPacketDetailData();
        }

        /// <summary>
        /// From'dan FilterChanged olayını dinleyen Event.
        /// </summary>
        private void packingForm_FilterChanged()
        {
            // A changed filter can change the list, so the detail is reloaded after the list to
            // match the new selection.
            getPacketListData();
            getPacketDetailData();
        }

        /// <summary>
        /// From'dan FocusedPacketChanged olayını dinleyen Event.
        /// </summary>
        private void packingForm_FocusedPacketChanged()
        {
            // A change of focus only needs the detail of the newly selected packet.
            getPacketDetailData();
        }

        /// <summary>
        /// Formu dispose  etme
        /// </summary>
        private void salesPackingForm_ClosedView()
        {
            // Closing the view disposes the form.
            packingForm.Dispose();
        }
    }
}
