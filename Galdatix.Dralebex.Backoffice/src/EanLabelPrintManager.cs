/*
 * Runs the EAN label printing screen: it loads the active label designs and parameters, fills the
 * item and production-order grids, and keeps a print queue of label rows that the form's events
 * add to, remove from and print. Show opens the MDI form, loads designs before anything else, then
 * wires the form's events, so every handler relies on designList, _param and the open form. All
 * handlers share one entity context and one queue. Printing renders each design that has queued
 * rows through a report built from the stored layout bytes. Only when every such report prints are
 * production entries and system orders booked and the queue cleared.
 */
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Backoffice.Properties;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Serves one form session, since the context is created in the constructor and disposed when
    /// the form closes.
    /// </summary>
    public class EanLabelPrintManager
    {
        /// <summary>
        /// Single context shared by every query and by the SaveChanges in print for the whole life
        /// of the form.
        /// </summary>
        readonly EntityModelContainer dbcontext;
        /// <summary>
        /// The print queue. addItem and addProdordItem append to it, remove deletes one row, and
        /// print clears it only after a full successful print. The same list instance is bound to
        /// the print grid.
        /// </summary>
        readonly List<PRINT_LABEL_INFO> printLabelInfos;

        /// <summary>
        /// Active designs of the allowed types, reloaded by getData; addItem, addProdordItem, print
        /// and printPreview all read from it.
        /// </summary>
        List<LABEL_DESIGN> designList;
        EanLabelPrintForm eanLabelPrintForm = null;
        /// <summary>
        /// First LABEL_PARAMETERS row, which may be null. Every use reads it with ?. and compares
        /// to true, so a missing row turns every option off.
        /// </summary>
        LABEL_PARAMETERS _param;

        public EanLabelPrintManager()
        {
            dbcontext = new EntityModelContainer();
            printLabelInfos = new List<PRINT_LABEL_INFO>();
        }

        public void Show()
        {
            // The splash screen stays up for the whole setup and is closed by the using block even
            // when the method returns early.
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                if (ApplicationForm.IsFormAlreadyOpen<EanLabelPrintForm>())
                    return; //eğer form zaten açık ise çık

                // getData must run before getItemsData, because getItemsData tests designList,
                // which is null until getData fills it.
                eanLabelPrintForm = ApplicationForm.ShowMdiForm<EanLabelPrintForm>();
                getData();
                getItemsData();
                subscribeEvents();
                ApplicationForm.ReadUserLayout(eanLabelPrintForm);
            }
        }

        void getData()
        {
            // Takes only the first row; any other parameter rows are ignored here.
            _param = dbcontext.LABEL_PARAMETERS.FirstOrDefault();

            // The related collections are eager-loaded because addItem and addProdordItem filter
            // the loaded list in memory on LABEL_DESIGN_ITEM and LABEL_DESIGN_CLIENT.
            IQueryable<LABEL_DESIGN> designs = dbcontext.LABEL_DESIGN
                .Include(nameof(LABEL_DESIGN.LABEL_DESIGN_CLIENT))
                .Include(nameof(LABEL_DESIGN.LABEL_DESIGN_ITEM))
                .Include(nameof(LABEL_DESIGN.LABEL_DESIGN_TERMINAL))
                .Include(nameof(LABEL_DESIGN.LABEL_DESIGN_USER))
                .Where(ld => ld.ISACTIVE && (ld.TYPE == 3 || ld.TYPE == 6)); //sadece pasif olmayan ve ean tipindeki tanımları listele ve She tipindeki tasarımlar

            // This Where is added to the query before ToList, so the per-user restriction runs in
            // the database. With the option off, every active design of the two types is listed
            // whatever its user links.
            if (_param?.LISTLABELDESIGNSACCORDINGTOUSER == true)
                designs = designs.Where(ld => ld.LABEL_DESIGN_USER.Any(u => u.USERREF == GlobalVariables.Userref)); //Eğer lisetleme aktif ise, yetkili tasarım kayıtlarını listele (parametre aktif ise)

            designList = designs.ToList();

            // These three form flags are copied from the parameters again on every refresh, since
            // refresh calls getData.
            eanLabelPrintForm.StcItemPrint = _param?.STCITEMPRINT == true;

            eanLabelPrintForm.ProdordParametr = _param?.USELGPRODORDLIST == true;

            eanLabelPrintForm.DoProduction = _param?.EANLABELDOAUTOPRODUCEFROMPRODUCTIONLIST == true;// üretim işle
        }

        void subscribeEvents()
        {
            eanLabelPrintForm.ClosedView += formClosed;
            eanLabelPrintForm.AddItem += addItem;
            eanLabelPrintForm.AddProdordItem += addProdordItem;
            eanLabelPrintForm.Print += print;
            eanLabelPrintForm.PrintPreview += printPreview;
            eanLabelPrintForm.Remove += remove;
            eanLabelPrintForm.ItemRePrint += reItemPrint;
            eanLabelPrintForm.Refresh += refresh;
            eanLabelPrintForm.ProdordRefresh += prodordRefresh;
            eanLabelPrintForm.PageChanged += pageChanged;
        }

        void prodordRefresh()
        {
            // When no warehouse is selected, a null warehouse number is passed to the view.
            var whouseref = eanLabelPrintForm.CurrWhouseProdord?.NR;

            eanLabelPrintForm.ProdordDataSource = dbcontext.LABEL_PRODORD_VIEW(GlobalVariables.Lgsetref, whouseref, _param?.EANLABELDOAUTOPRODUCEFROMPRODUCTIONLIST).ToList();
        }




        /// <summary>
        /// Tabs are told apart only by their exact control names. Any other page name reloads
        /// nothing.
        /// </summary>
        void pageChanged(string pPageName)
        {
            if (pPageName.Equals("itemXtraTabPage"))
                using (new GaldatixSplashScreen<PleaseWaitForm>())
                    getItemsData();

            if (pPageName.Equals("pprodXtraTabPage"))
                using (new GaldatixSplashScreen<PleaseWaitForm>())
                    getProdordData();
        }

        void getItemsData()
        {
            // With no design at all the screen cannot print. In Show this runs before
            // subscribeEvents, so the ClosedView handler is not yet attached when Close is called,
            // and Show still goes on to subscribe events and read the layout afterwards.
            if (designList.Any())
            {
                // The option chooses between two item views. Only the second one comes with the
                // unit barcode column shown.
                if (_param?.GETEANBARCODEINLISTOFEANITEMLIST != true)
                {
                    eanLabelPrintForm.UnitBarcodeVisibility = false;
                    eanLabelPrintForm.ItemDataSource = dbcontext.EAN_LABEL_ITEMS_VIEW(GlobalVariables.Lgsetref).ToArray();
                }
                else
                {
                    eanLabelPrintForm.UnitBarcodeVisibility = true;
                    eanLabelPrintForm.ItemDataSource = dbcontext.EAN_LABEL_ITEMS_VIEW2(GlobalVariables.Lgsetref).ToArray();
                }
                // Shows the current print queue in the print grid; printLabelInfos itself is not
                // touched here.
                eanLabelPrintForm.PrintDataSource = printLabelInfos;
            }
            else
            {
                ApplicationForm.ShowStopMessage(MessageResources.in_order_to_print_the_ean_label_a_suitable_design_must_first_be_created, TitleResources.warning);
                eanLabelPrintForm.Close();
            }
        }

        void getProdordData()
        {
            eanLabelPrintForm.BranchProdordDataSource = ApplicationVariables.BranchList;
            eanLabelPrintForm.WhouseProdordDataSource = ApplicationVariables.WhouseList;

            // The default is the role's source branch that is flagged as default. First below
            // requires that branch number to be present in ApplicationVariables.BranchList,
            // otherwise it throws.
            var defaultBranchProdord = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE == true && p.ISSOURCEDEFAULT == true); //kullanıcının varsayılan şubesi
            if (defaultBranchProdord != null)
                eanLabelPrintForm.CurrBranchProdord = eanLabelPrintForm.BranchProdordDataSource.First(p => p.NR == defaultBranchProdord.BRANCH);

            // Same rule for the warehouse; an unmatched default warehouse number makes First
            // throw.
            var defaultWhouseProdord = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE == true && p.ISSOURCEDEFAULT == true); //kullanıcının varsayılan ambarı
            if (defaultWhouseProdord != null)
                eanLabelPrintForm.CurrWhouseProdord = eanLabelPrintForm.WhouseProdordDataSource.First(p => p.NR == defaultWhouseProdord.WHOUSE);

            // Null when neither the default nor an earlier selection set a warehouse, and then the
            // view is queried with a null warehouse.
            short? whouseprodord = eanLabelPrintForm.CurrWhouseProdord?.NR;

            eanLabelPrintForm.ProdordDataSource = dbcontext.LABEL_PRODORD_VIEW(GlobalVariables.Lgsetref, whouseprodord, _param?.EANLABELDOAUTOPRODUCEFROMPRODUCTIONLIST).ToList();
        }
        void refresh()
        {
            // Reloads only the designs and the parameter flags. The item grid and the print queue
            // are left as they are.
            getData();
        }
        void reItemPrint()
        {
            // Only plain Ean designs are passed on, so variant designs are never offered for
            // reprinting from here.
            if (eanLabelPrintForm.CurrItem != null)
                new RePrintBarcodeManager(Common.Enums.RePrintActionModes.Print, eanLabelPrintForm.CurrItem.LOGICALREF, null, null, 6, designList.Where(p => p.TYPE == (int)LabelTypes.Ean).ToList()).ShowMultiSelect();
        }
        void remove()
        {
            if (eanLabelPrintForm.CurrPrintInfo == null)
                return;
            // Removes the selected queue row and rebinds the same list so the grid shows the
            // change.
            printLabelInfos.Remove(eanLabelPrintForm.CurrPrintInfo);
            eanLabelPrintForm.PrintDataSource = printLabelInfos;
        }
        void print()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // An empty queue does nothing, not even a message.
                if (printLabelInfos.Any())// eklenmiş kayıt var ise
                {
                    try
                    {
                        bool printed = false;
                        bool anyCanceled = false;
                        // Each design gets its own report holding only the queued rows that point
                        // to it. For example, a queue with rows for designs A and B produces two
                        // print jobs, one per design.
                        foreach (var design in designList)
                        {
                            if (printLabelInfos.Any(p => p.LABELDESIGNREF == design.LOGICALREF))
                            {
                                var report = new XtraReport();// rapor tanımla
                                report.Name = "Etiket";
                                using (var memoryStream = new MemoryStream(design.CONTEXT))// rapor tasarımı
                                    report.LoadLayout(memoryStream);
                                // Variant designs receive a data set built by
                                // VariantPrintItemConverter. All other designs bind straight to
                                // the filtered rows.
                                report.DataSource = design.TYPE != (int)LabelTypes.VariantEan ? printLabelInfos.Where(p => p.LABELDESIGNREF == design.LOGICALREF) : VariantPrintItemConverter.ToDataSet(printLabelInfos.Where(p => p.LABELDESIGNREF == design.LOGICALREF));// seçilen tasarım için uygun olan dataset e çevrilir
                                report.DesignerOptions.ShowPrintingWarnings = false;

                                // This asks the database whether any parameter row has
                                // SHOWPRINTDIALOG set, rather than reading the cached _param. The
                                // query runs again for each printed design. Only an OK from the
                                // dialog counts as printed.
                                if(dbcontext.LABEL_PARAMETERS.Any(p=>p.SHOWPRINTDIALOG==true)) //yazdırma dialogunu göster
                                    printed = report.PrintDialog() == DialogResult.OK;
                                else
                                {
                                    bool printCanceled = false;
                                    // In silent mode a cancel is known only from the
                                    // PrintingSystem EndPrint event, so the handler records it in
                                    // a captured flag.
                                    EventHandler handler = (s, e) =>
                                    {
                                        PrintEventArgs args = e as PrintEventArgs;
                                        if (args != null && args.Cancel)
                                        {
                                            printCanceled = true;
                                        }
                                    };
                                    report.PrintingSystem.EndPrint += handler;
                                    // A new PrinterSettings carries the system default printer, so
                                    // silent printing always goes to that printer.
                                    report.PrinterName = new PrinterSettings().PrinterName;
                                    report.PrintingSystem.ShowPrintStatusDialog = false;//Etiket yazdır dendiğinde print penceresi açılıyordu. Onu engellemek için bu kod eklendi.
                                    report.CreateDocument();
                                    report.Print();
                                    // The handler is detached right after Print, so only this
                                    // report's end of printing is read.
                                    report.PrintingSystem.EndPrint -= handler;
                                    printed = !printCanceled;
                                }
                                // printed is overwritten for each design, while anyCanceled keeps
                                // any failure. Example: A prints and B is cancelled, so printed is
                                // false and anyCanceled is true. B prints after A was cancelled,
                                // so printed is true but anyCanceled is true. Either way the
                                // post-print block is skipped and the queue is kept.
                                anyCanceled |= !printed;
                            }
                        }

                        // Post-print work runs only when every design printed. Once it has run, the
                        // queue is emptied, so the same labels are never booked twice by a later
                        // print.
                        if (printed && !anyCanceled)
                        {
                            // Rows tied to a production order are the ones sent to the production
                            // barcode check below.
                            var designWithProdordList = printLabelInfos.Where(p => p.PPRODORDREF != null).ToList(); // is emrine bağlanarak yazdırılan eanlar
                            if (dbcontext.LABEL_PARAMETERS.Any(p => p.EANLABELDOAUTOPRODUCEFROMPRODUCTIONLIST == true) && designWithProdordList != null) // üretimden işle true ise
                            {
                                var module = ApplicationVariables.RoleModules.FirstOrDefault(p => p.MODULEREF == 406).AUTHORITY;

                                // Needs the ProdordInsert bit in the authority of the role module
                                // found for 406. Without it these rows are printed but not entered
                                // into production.
                                if ((module & (int)Authorities.ProdordInsert) > 0) //is emri üretiminden işle yetkisi var mı
                                {
                                    int countOfTotalRecords = designWithProdordList.Count();
                                    int countOfSuccessfulRecords = 0;
                                    foreach (var item in designWithProdordList)
                                    {
                                        // A row counts as entered only when the procedure's first
                                        // result is 0. Any other result just leaves it out of the
                                        // success count.
                                        if (dbcontext.PRO_PPRODORDFICHE_BARCODE_CHECK(GlobalVariables.Lgsetref, item.PPRODORDFICHEREF, null, item.BARCODE, GlobalVariables.Userref, item.AMOUNT, item.UOMREF, item.CONVFACT1, item.CONVFACT2, item.ITEMREF, item.VARIANTREF, true).FirstOrDefault() == 0) // eanın girilmesi isteniyor
                                            countOfSuccessfulRecords += 1;
                                    }
                                    ApplicationForm.ShowInformationMessage(String.Format(MessageResources._1_of_the_0_barcodes_were_successfully_entered_into_production, countOfTotalRecords, countOfSuccessfulRecords), TitleResources.print_ean_label);
                                }
                            }

                            if (printLabelInfos.Any(p => p.PRODUCE)) //sipariş üretimden işle
                            {
                                // System order booking needs both a default source branch and a
                                // default source warehouse for the role. If either is missing,
                                // nothing is booked, but the queue is still cleared below.
                                var branch = dbcontext.ROLE_BRANCH.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE == true && p.ISSOURCEDEFAULT == true); //kullanıcının varsayılan şubesi
                                var whouse = dbcontext.ROLE_WHOUSE.FirstOrDefault(p => p.ROLEREF == GlobalVariables.Roleref && p.ISSOURCE == true && p.ISSOURCEDEFAULT == true); //kullanıcının varsayılan ambarı
                                var orderAutoTransfer = dbcontext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == 37); //Sipariş Otomatik Transfer Et parametresi
                                var barcodeSpeCodeParam = dbcontext.ORDER_PARAMETER.FirstOrDefault(p => p.PARAMETERREF == 105);

                                // Only the exact value "1" turns on copying the barcode special
                                // code to the lines.
                                var barcodeSpeCode = barcodeSpeCodeParam != null && barcodeSpeCodeParam.VALUE == "1";
                                var today = DateTime.Today;
                                var tomorrow = DateTime.Today.AddDays(1);

                                if (branch != null && whouse != null)
                                {
                                    // Looks for today's system order, dates from midnight today up
                                    // to but not including midnight tomorrow, in status 0, 1 or 6.
                                    // Reusing it means several prints in one day add lines to the
                                    // same order.
                                    ORDERFICHE ofiche = dbcontext.ORDERFICHE.Include(nameof(ORDERFICHE.STFICHE)).FirstOrDefault(p => p.ISSYSTEM == true && (p.STATUS == 0 || p.STATUS == 1 || p.STATUS == 6) && p.DATE_ >= today && p.DATE_ < tomorrow); //Aktif system siparişi
                                    if (ofiche == null)
                                    {
                                        // A new order takes its number from PRO_FICHENO_VIEW and
                                        // carries exactly one STFICHE. The loop below adds lines
                                        // to that first STFICHE.
                                        string fisno = dbcontext.PRO_FICHENO_VIEW(109).FirstOrDefault();
                                        ofiche = new ORDERFICHE
                                        {
                                            FICHENO = fisno,
                                            DATE_ = DateTime.Now,
                                            TRCODE = (short)Trcodes.UretimdenGiris,
                                            IOCODE = (short)Iocodes.Giris,
                                            BRANCH = branch.BRANCH,
                                            SOURCEINDEX = whouse.WHOUSE,
                                            LGSETREF = GlobalVariables.Lgsetref,
                                            MODULEREF = 109,
                                            AUTOTRANSFER = orderAutoTransfer != null && orderAutoTransfer.VALUE != "0",
                                            ISSYSTEM = true,
                                            STFICHE = new STFICHE[]
                                            {
                                                new STFICHE
                                                {
                                                    TRCODE=(short)Trcodes.UretimdenGiris,
                                                    IOCODE=(short)Iocodes.Giris,
                                                    BRANCH=branch.BRANCH,
                                                    SOURCEINDEX=whouse.WHOUSE
                                                }
                                            }
                                        };
                                        dbcontext.ORDERFICHE.Add(ofiche);
                                    }

                                    // A reused order in status 0 or 6 is also set back to 1 here.
                                    ofiche.STATUS = 1; //1:Yeni sipariş

                                    foreach (PRINT_LABEL_INFO item in printLabelInfos.Where(p => p.PRODUCE))
                                    {
                                        var newStline = new STLINE
                                        {
                                            BARCODEKIND = (short)3,//BarkodSipariş Etiketlerinden Verilsin
                                            BARCODETYPE = 0,//BarkodSipariş Etiketlerinden Verilsin,
                                            TRCODE = (short)Trcodes.UretimdenGiris,
                                            IOCODE = (short)Iocodes.Giris,
                                            ITEMREF = item.ITEMREF,
                                            VARIANTREF = item.VARIANTREF,
                                            AMOUNT = item.AMOUNT,
                                            USREF = item.USREF,
                                            UOMREF = item.UOMREF,
                                            CONVFACT1 = item.CONVFACT1,
                                            CONVFACT2 = item.CONVFACT2,
                                            BRANCH = branch.BRANCH,
                                            SOURCEINDEX = whouse.WHOUSE,
                                            PROCESSDATE = DateTime.Now,
                                            USERREF = GlobalVariables.Userref
                                        };

                                        if (barcodeSpeCode)
                                            newStline.SPECODE = item.BARCODESPECODE;

                                        // Each line is added both to the order and to its first
                                        // related fiche, so the two stay in step.
                                        ofiche.STLINE.Add(newStline); //Siparişe satır ekle
                                        ofiche.STFICHE.First().STLINE.Add(newStline); // Siparişin ilişkili olduğu fiş tablosuna satır ekle
                                    }

                                    // System orders left in status 1 from earlier days are moved
                                    // on to status 2 in the same save. Because of the date filter,
                                    // today's order is not touched.
                                    foreach (ORDERFICHE oficheupdate in dbcontext.ORDERFICHE.Where(p => p.ISSYSTEM == true && p.STATUS == 1 && p.DATE_ < today))
                                        oficheupdate.STATUS = 2; //2:Hazırlanıyor

                                    // One SaveChanges writes the new or updated order, its lines
                                    // and the status changes together.
                                    dbcontext.SaveChanges();
                                }
                            }

                            // The grid gets a new empty list before the shared queue is cleared,
                            // so the bound list is empty as well.
                            eanLabelPrintForm.PrintDataSource = new List<PRINT_LABEL_INFO>();
                            printLabelInfos.Clear();
                        }
                    }
                    catch
                    {
                        // Any exception in printing or booking lands here with one generic
                        // message. The queue is kept unless the clearing step above has already
                        // run.
                        ApplicationForm.ShowErrorMessage(MessageResources.an_error_occurred_while_printing_a_label, TitleResources.print_ean_label);
                    }
                }
            }
        }


        void printPreview()
        {
            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                // Previews only the selected queue row, on its own design, even when other rows
                // share that design.
                if (eanLabelPrintForm.CurrPrintInfo != null)
                {
                    try
                    {
                        var design = designList.FirstOrDefault(p => p.LOGICALREF == eanLabelPrintForm.CurrPrintInfo.LABELDESIGNREF);
                        // A row whose design is no longer in designList, for example after a
                        // refresh, is not previewed.
                        if (design == null)
                            return;
                        var report = new XtraReport();// rapor tanımla
                        report.Name = "Etiket";
                        using (var memoryStream = new MemoryStream(design.CONTEXT))// rapor tasarımı
                            report.LoadLayout(memoryStream);
                        report.DataSource = design.TYPE != (int)LabelTypes.VariantEan ? new List<PRINT_LABEL_INFO> { eanLabelPrintForm.CurrPrintInfo } : (VariantPrintItemConverter.ToDataSet(new List<PRINT_LABEL_INFO> { eanLabelPrintForm.CurrPrintInfo }));// seçilen tasarım için uygun olan dataset e çevrilir
                        report.DesignerOptions.ShowPrintingWarnings = false;// yazdır denildiğinde uyarı mesajı gözükmesini engeller
                        new LabelPrintPreview(report).ShowDialog(); //hızlı yazdırma formuna şablonu aktar
                    }
                    catch
                    {
                        // Preview errors are swallowed without a message.
                        return;
                    }
                }
            }
        }

        void addItem()
        {
            var currItem = eanLabelPrintForm.CurrItem;
            if (currItem == null)
                return;

            // filtered starts as the same list as designList, but each filter builds a new list
            // with ToList, so designList itself is never narrowed.
            var filtered = designList;
            if (_param?.LISTLABELDESIGNSACCORDINGTOITEM == true) //Ürün Bazlı Etiket Yazdırma parametresi aktif ise
                filtered = filtered.Where(ld => ld.LABEL_DESIGN_ITEM.Any(u => u.ITEMREF == currItem.LOGICALREF)).ToList(); //Ürün seçilir ve ilgili ürüne ait etiketler (içerisinde bulunan ürüne göre) listelenir
            if (_param?.LISTLABELDESIGNSACCORDINGTOCLIENT == true) //Cari Bazlı Etiket Yazdırma parametresi aktif ise
                filtered = filtered.Where(ld => !ld.LABEL_DESIGN_CLIENT.Any()).ToList(); //Tanımda herhangi bir cari bağlanmış ise tanım listelenmez. //Aşağıda seçilen hareket tipindeki tasarımlar filtreden geçirilir.

            // Configurable items go through the variant selection dialog and need a VariantEan
            // design. Every other item needs a plain Ean design.
            if (currItem.CANCONFIGURE == 1) // ürün seçenekli ise
            {
                if (!filtered.Any(p => p.TYPE == (int)LabelTypes.VariantEan))
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.in_order_to_print_the_ean_label_a_suitable_design_must_first_be_created);
                    return;
                }

                try
                {
                    var printLabelInfoChangeable = new VariantEanSelectionManager
                        (
                            filtered.Where(p => p.TYPE == (int)LabelTypes.VariantEan).ToList(),
                            _param
                        ).ShowDialog(currItem.LOGICALREF, currItem);
                    // Whatever rows the variant dialog returns are appended, so adding the same
                    // item twice queues its labels twice.
                    printLabelInfos.AddRange(printLabelInfoChangeable);
                }
                catch
                {
                    // On a variant read error nothing is added, but the grid is still rebound
                    // below.
                    ApplicationForm.ShowWarningMessage(MessageResources.the_variant_information_cannot_be_read);
                }
            }
            else
            {
                if (!filtered.Any(p => p.TYPE == (int)LabelTypes.Ean))
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.in_order_to_print_the_ean_label_a_suitable_design_must_first_be_created);
                    return;
                }

                var printLabelInfo = new EanLabelPrintDialogManager(currItem.LOGICALREF, filtered.Where(p => p.TYPE == (int)LabelTypes.Ean).ToList()).ShowDialog();

                // A null result from the dialog adds nothing and leaves the grid as it was.
                if (printLabelInfo == null)
                    return;

                printLabelInfos.AddRange(printLabelInfo);
            }

            eanLabelPrintForm.PrintDataSource = printLabelInfos;
        }

        void addProdordItem()
        {
            var currProdordItem = eanLabelPrintForm.CurrProdordItem;
            if (currProdordItem == null)
                return;

            var filtered = designList;
            if (_param?.LISTLABELDESIGNSACCORDINGTOITEM == true) //Ürün Bazlı Etiket Yazdırma parametresi aktif ise
                filtered = filtered.Where(ld => ld.LABEL_DESIGN_ITEM.Any(u => u.ITEMREF == currProdordItem.ITEMREF)).ToList(); //Ürün seçilir ve ilgili ürüne ait etiketler (içerisinde bulunan ürüne göre) listelenir
            if (_param?.LISTLABELDESIGNSACCORDINGTOCLIENT == true) //Cari Bazlı Etiket Yazdırma parametresi aktif ise
            {
                // With client-based printing on, an order with a client keeps only the designs
                // linked to that client. An order without one keeps only designs with no client
                // links.
                if (currProdordItem.CLIENTREF != null && currProdordItem.CLIENTREF > 0) //eğer bağlı cari var ise
                    filtered = filtered.Where(ld => ld.LABEL_DESIGN_CLIENT.Any(u => u.CLIENTREF == currProdordItem.CLIENTREF)).ToList(); //Cari seçilir ve ilgili cariye ait etiketler (içerisinde bulunan cariye göre) listelenir
                else
                    filtered = filtered.Where(ld => !ld.LABEL_DESIGN_CLIENT.Any()).ToList(); //Tanımda herhangi bir cari bağlanmış ise tanım listelenmez. //Aşağıda seçilen hareket tipindeki tasarımlar filtreden geçirilir.
            }

            // Production-order labels need both a branch and a warehouse selected. Without them
            // the method returns silently after filtering.
            if (eanLabelPrintForm.CurrBranchProdord == null || eanLabelPrintForm.CurrWhouseProdord == null)
                return;
            short branchprodord = eanLabelPrintForm.CurrBranchProdord.NR;
            short whouseprodord = eanLabelPrintForm.CurrWhouseProdord.NR;

            if (currProdordItem.CANCONFIGURE == 1) // Ürün seçenekli ise
            {
                if (!filtered.Any(p => p.TYPE == (int)LabelTypes.VariantEan))
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.in_order_to_print_the_ean_label_a_suitable_design_must_first_be_created);
                    return;
                }

                try
                {
                    var printLabelInfoChangeable = new VariantEanSelectionManager
                        (
                            filtered.Where(p => p.TYPE == (int)LabelTypes.VariantEan).ToList(),
                            _param
                        ).ShowDialog(branchprodord, whouseprodord, currProdordItem);
                    printLabelInfos.AddRange(printLabelInfoChangeable);
                }
                catch (Exception)
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.the_variant_information_cannot_be_read);
                }
            }
            else
            {
                if (!filtered.Any(p => p.TYPE == (int)LabelTypes.Ean))
                {
                    ApplicationForm.ShowWarningMessage(MessageResources.in_order_to_print_the_ean_label_a_suitable_design_must_first_be_created);
                    return;
                }

                // The order row is passed to the dialog together with the item reference.
                var printLabelInfo = new EanLabelPrintDialogManager(currProdordItem.ITEMREF, currProdordItem, filtered.Where(p => p.TYPE == (int)LabelTypes.Ean).ToList()).ShowDialog();

                if (printLabelInfo == null)
                    return;

                printLabelInfos.AddRange(printLabelInfo);
            }

            eanLabelPrintForm.PrintDataSource = printLabelInfos;
        }

        void formClosed()
        {
            // The user layout is saved before the context is disposed. After this the instance's
            // context cannot run queries, so a new manager is needed to open the form again.
            ApplicationForm.SaveUserLayout(eanLabelPrintForm, false);

            if (dbcontext != null)
                dbcontext.Dispose();
        }
    }
}
