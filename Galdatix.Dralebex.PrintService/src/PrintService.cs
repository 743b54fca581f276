/*
 * Runs as a Windows service that polls database queues of label, form and packet print orders
 * assigned to this machine, renders each one with a DevExpress report layout stored in the
 * database and sends it to a printer. OnStart points ConfigurationManager at a separate config
 * file, reads the connection string, loads the service row whose SERVERNAME matches the machine
 * name together with its printers, and then starts a timer. Each tick sets
 * GlobalVariables.Lgsetref from the active default setting and processes the label, form and
 * packet queues in that order. For each order, the print helper returns an empty string on success
 * or an error text; the caller stores that text, the printed flag and the print date on the order,
 * and logs any error to the event log.
 */
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using DevExpress.XtraReports.UI;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.ServiceProcess;
using System.Timers;

namespace Galdatix.Dralebex.PrintService
{
    public class PrintService : ServiceBase
    {
        /// <summary>
        /// Row for this machine, loaded once in OnStart. Its LOGICALREF filters the printers and
        /// all three order queues, and its FREQUENCY sets the timer interval. It must be non-null
        /// before the timer starts.
        /// </summary>
        private FORMPRINT_SERVICE service;
        /// <summary>
        /// Printers belonging to this service, cached at start. Printers added to the database
        /// later are not seen until the service restarts, so orders that reference them fall back
        /// to the default printer.
        /// </summary>
        IList<FORMPRINT_SERVICE_PRINTER> printers;
        /// <summary>
        /// Polling timer. It is created in createTimer, stopped while each run is in progress, and
        /// set to null in OnStop.
        /// </summary>
        System.Timers.Timer timer;

        /// <summary>
        /// Only sets ServiceName and the component container; all database and configuration work
        /// waits until OnStart.
        /// </summary>
        public PrintService()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Uygulama ayarları DeysConfiguration.config dosyasından alınır.
        /// </summary>
        protected override void OnStart(string[] pArgs)
        {
            //copy config
            setConfigFile();

            //read connection string
            DbConnection.ReadConnectionString();

            //read server name
            getService();

            // The lookup finds no row when no FORMPRINT_SERVICE entry has a SERVERNAME equal to
            // Environment.MachineName. In that case the service logs a warning and stops itself
            // before any timer exists.
            if (service == null)
            {
                writelog("Servis bilgisi okunamıyor.", EventLogEntryType.Warning);
                Stop();
                return;
            }

            //read service printers
            getPrinters();

            // The timer is created last because every tick reads both service and printers, and
            // both must be loaded by the calls above.
            createTimer();
        }

        /// <summary>
        /// Servis sonlandırılırken kontrol eden timer kapatılıyor.
        /// </summary>
        protected override void OnStop()
        {
            if (timer != null)
            {
                timer.Stop();
            }
            timer = null;
        }

        /// <summary>
        /// ConfigurationManager bir kez okuyabiliyor. Ayrı bir ayarlar dosyasına kaydedilen 
        /// bilgiler aşağıdaki kod ile servis içerisinde okunabilmektedir.
        /// </summary>
        private void setConfigFile()
        {
            //  This line results in the requested .config file
            AppDomain.CurrentDomain.SetData(
                "APP_CONFIG_FILE",
                Path.Combine(new string[] { "DeysConfiguration.config" })
            );

            // Mono, which lacks the .NET Framework fields below, switches the file here.
            if (DbConnection.SetMonoConfigFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeysConfiguration.config")))
                return;

            //  This resets ConfigurationManager so it will load the new
            //  configuration file. 
            typeof(ConfigurationManager)
            .GetField("s_initState", BindingFlags.NonPublic |
            BindingFlags.Static)
            .SetValue(null, 0);

            // Clearing the cached configuration system makes the next ConfigurationManager access
            // build a new one from the APP_CONFIG_FILE value set above. This has to happen before
            // DbConnection.ReadConnectionString runs in OnStart.
            typeof(ConfigurationManager)
            .GetField("s_configSystem", BindingFlags.NonPublic |
            BindingFlags.Static)
            .SetValue(null, null);

            // ClientConfigPaths caches the resolved config file path; clearing s_current makes it
            // recompute the path from the new APP_CONFIG_FILE value.
            typeof(ConfigurationManager).Assembly.GetTypes()
            .First(x => x.FullName ==
            "System.Configuration.ClientConfigPaths")
            .GetField("s_current", BindingFlags.NonPublic |
            BindingFlags.Static)
            .SetValue(null, null);
        }

        /// <summary>
        /// Converts FREQUENCY from seconds to the milliseconds Timer.Interval expects. For example,
        /// a FREQUENCY of 30 gives 30000 ms. A FREQUENCY of zero or less makes the Interval setter
        /// throw.
        /// </summary>
        private void createTimer()
        {
            timer = new System.Timers.Timer();
            timer.Interval = (double)(service.FREQUENCY * 1000);
            timer.Elapsed += new System.Timers.ElapsedEventHandler(timer_Elapsed);
            // The first run happens one full interval after start, not immediately.
            timer.Enabled = true;
            timer.Start();

            writelog(string.Format("Yazdırma sıklığı {0} sn. olarak ayarlandı. ", service.FREQUENCY));
        }

        /// <summary>
        /// Runs on a thread-pool thread. The timer is stopped first so that a slow print run cannot
        /// overlap the next tick; the interval therefore counts from the end of each run. Any
        /// exception that escapes startProcess is logged, and polling still resumes.
        /// </summary>
        private void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            timer.Stop();
            try
            {
                startProcess();
            }
            catch (Exception ex)
            {
                writelog(string.Format("Oops :{0}{1}",Environment.NewLine, ex.Message), EventLogEntryType.Error);
            }
            timer.Start();
        }

        /// <summary>
        /// Server name database'den okunuyor.
        /// </summary>
        private void getService()
        {
            using (EntityModelContainer context = new EntityModelContainer())
            {
                service = context.FORMPRINT_SERVICE.FirstOrDefault(p => p.SERVERNAME == Environment.MachineName);
            }
        }

        /// <summary>
        /// Loads this service's printers by matching FORMPRINTSERVICEREF to the service's
        /// LOGICALREF. Requires service to be non-null.
        /// </summary>
        private void getPrinters()
        {
            using (EntityModelContainer context = new EntityModelContainer())
            {
                printers = context.FORMPRINT_SERVICE_PRINTER.Where(p => p.FORMPRINTSERVICEREF == service.LOGICALREF).ToList();
            }
        }

        /// <summary>
        /// Each tick first resolves the active default LG_SETTING. If no such row exists, the whole
        /// tick is skipped and no queue is touched.
        /// </summary>
        private void startProcess()
        {
            using (EntityModelContainer context = new EntityModelContainer())
            {
                var lgsetting = context.LG_SETTING.FirstOrDefault(p => p.ISACTIVE && p.ISDEFAULT);
                if (lgsetting == null)
                    return;

                // Stored globally because the print helpers use it whenever an order has no
                // LGSETREF of its own, and form queries always use it.
                GlobalVariables.Lgsetref = lgsetting.LOGICALREF;

                //etiket yazdırma
                printLabel();

                //form yazdırma
                printForm();

                //packet yazdırma
                printPacket();
            }
        }

        /// <summary>
        /// PrintLabel
        /// </summary>
        private void printLabel()
        {
            using (EntityModelContainer context = new EntityModelContainer())
            {
                // Only orders with ISRPRINTED still null are picked up. Because ISRPRINTED becomes
                // true or false after one attempt, failed orders are not retried automatically.
                var list = context.LABELPRINT_ORDER.Where(p => p.ISRPRINTED == null && p.FORMPRINTSERVICEREF == service.LOGICALREF).ToList();
                foreach (var order in list)
                {
                    // A null printer reference, or one not in the cached list, gives null, which
                    // later sends the job to the default printer.
                    FORMPRINT_SERVICE_PRINTER currPrinter = order.FORMPRINTSERVICEPRINTERREF == null ? null : printers.FirstOrDefault(p => p.LOGICALREF == order.FORMPRINTSERVICEPRINTERREF);
                    order.MESSAGE = printLabel(order, currPrinter);
                    // An empty message is the success signal, so a failure leaves ISRPRINTED false
                    // and keeps the error text in MESSAGE.
                    order.ISRPRINTED = order.MESSAGE == string.Empty;
                    order.PRINTDATE = DateTime.Now;
                    if (!string.IsNullOrEmpty(order.MESSAGE))
                    {
                        writelog(order.MESSAGE, EventLogEntryType.Error);
                    }
                    // Saving after each order keeps the results of earlier orders even if a later
                    // one throws outside the helper's own catch.
                    context.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Builds one PRINT_LABEL_INFO item per copy, with the source chosen by BARCODEKIND, binds
        /// the items to the stored label layout and prints. Missing design, missing barcode, and a
        /// failed data conversion each return their own message. Any exception is turned into a
        /// message as well, so the caller always gets a string. A BARCODEKIND outside 1 to 3 leaves
        /// the item list empty, and the layout is still printed.
        /// </summary>
        private string printLabel(LABELPRINT_ORDER order, FORMPRINT_SERVICE_PRINTER pPrinter)
        {
            using (EntityModelContainer context = new EntityModelContainer())
            {
                try
                {
                    var entity = context.LABEL_DESIGN.FirstOrDefault(p => p.LOGICALREF == order.LABELDESINGREF);
                    if (entity == null || entity.CONTEXT == null)
                        return "Yazdırılacak tasarım bulunamadı";

                    var items = new List<PRINT_LABEL_INFO>();

                    if (order.BARCODEKIND == 3)
                    {
                        // The barcode view row supplies ITEMREF, VARIANTREF and LOGICALREF, which
                        // identify the row passed to EAN_LABEL_INFO below.
                        var currentBarcode = context.LG_UNITBARCODE_VIEW(order.LGSETREF ?? GlobalVariables.Lgsetref, order.BARCODEREF).FirstOrDefault();
                        if (currentBarcode == null)
                            return "Yazdırılacak barkod bulunamadı";

                        // The query runs once per copy, so LABELCOUNT copies produce LABELCOUNT
                        // separate items and the report prints one label per item. A LABELCOUNT of
                        // zero gives an empty list.
                        for (int i = 0; i < order.LABELCOUNT; i++)
                        {
                            var printItem = context.EAN_LABEL_INFO(order.LGSETREF ?? GlobalVariables.Lgsetref, currentBarcode.ITEMREF, currentBarcode.VARIANTREF, currentBarcode.LOGICALREF).FirstOrDefault();
                            printItem.AMOUNT = order.DISPLAYAMOUNT ?? 0;
                            // The amount is embedded into the barcode only when UNITBARCODETYPE is
                            // 1, EANBARCODE has exactly 7 characters and AMOUNT is positive.
                            // Otherwise BARCODE stays as the query returned it.
                            if (printItem.UNITBARCODETYPE == 1 && printItem.EANBARCODE.Length == 7 && printItem.AMOUNT > 0)
                            {
                                short wBarcodeShift = printItem.WBARCODESHIFT ?? 0;
                                // Splits the amount into integer and fraction digits regardless of
                                // culture: a decimal comma is first turned into a dot. For
                                // example, 1.5 and 1,5 both give parts "1" and "5".
                                var parts = printItem.AMOUNT.ToString().Replace(',', '.').Split('.');
                                string part1 = parts[0];
                                string part2 = parts.Length > 1 ? parts[1] : string.Empty;

                                // The integer part gets 5 minus wBarcodeShift digits and the
                                // fraction gets wBarcodeShift digits, so the two together always
                                // fill 5 digits. If the integer part is too long, no barcode is
                                // built.
                                if (part1.Length <= 5 - wBarcodeShift)
                                {
                                    // Example: with wBarcodeShift 2 and amount 1.5, part1 "1" is
                                    // padded to "001".
                                    string part1Padded = part1.PadLeft(5 - wBarcodeShift, '0');

                                    string part2Padded = string.Empty;
                                    if (wBarcodeShift > 0)
                                    {
                                        if (part2.Length > 0)
                                        {
                                            // Continuing the example, part2 "5" is shorter than 2,
                                            // so it is padded right to "50". A longer fraction
                                            // such as "567" would be cut to "56".
                                            if (part2.Length >= wBarcodeShift)
                                            {
                                                part2Padded = part2.Substring(0, wBarcodeShift);
                                            }
                                            else
                                            {
                                                part2Padded = part2.PadRight(wBarcodeShift, '0');
                                            }
                                        }
                                        else
                                        {
                                            // With no fraction digits, the fraction slot becomes
                                            // all zeros. For example, a shift of 2 with amount 3
                                            // gives "00".
                                            part2Padded = part2Padded.PadRight(wBarcodeShift, '0');
                                        }
                                    }

                                    // A 7-character prefix plus 5 amount digits gives 12
                                    // characters. Example: prefix + "001" + "50". With a shift of
                                    // 0, the 5-digit integer part is used alone.
                                    string barcodeWithoutCheckDigit = string.Format("{0}{1}{2}", printItem.EANBARCODE, part1Padded, part2Padded);
                                    // Appends the digit returned by
                                    // GlobalMethots.CalcEAN13ControlBit for those 12 characters,
                                    // giving the 13-character BARCODE.
                                    printItem.BARCODE = string.Format("{0}{1}", barcodeWithoutCheckDigit, GlobalMethots.CalcEAN13ControlBit(barcodeWithoutCheckDigit));
                                }
                            }
                            printItem.LABELDESIGNREF = order.LABELDESINGREF;
                            items.Add(printItem);
                        }
                    }
                    else if (order.BARCODEKIND == 2)
                    {
                        for (int i = 0; i < order.LABELCOUNT; i++)
                        {
                            // Each copy repeats the query with the order's barcode and display
                            // unit reference, and overrides AMOUNT with the order's display
                            // amount, or 0 when it is null.
                            var printItem = context.LG_LABEL_INFO(order.LGSETREF ?? GlobalVariables.Lgsetref, order.BARCODEREF, order.DISPLAYUOMREF).FirstOrDefault();
                            printItem.AMOUNT = order.DISPLAYAMOUNT ?? 0;
                            printItem.LABELDESIGNREF = order.LABELDESINGREF;
                            items.Add(printItem);
                        }
                    }
                    else if (order.BARCODEKIND == 1)
                    {
                        // Here BARCODEREF points to a LABEL_CARD row, and that card's BARCODE
                        // string drives both queries below.
                        var parentBarcode = context.LABEL_CARD.FirstOrDefault(p => p.LOGICALREF == order.BARCODEREF);
                        if (parentBarcode == null)
                            return "Yazdırılacak barkod bulunamadı";

                        for (int i = 0; i < order.LABELCOUNT; i++)
                        {
                            var printItem = context.PRO_LABEL_INFO(order.LGSETREF ?? GlobalVariables.Lgsetref, parentBarcode.BARCODE).FirstOrDefault();
                            printItem.LABELDESIGNREF = order.LABELDESINGREF;
                            // Each item carries its own list of unit rows from a second query, for
                            // the report to use as nested data.
                            printItem.PRO_LABEL_CARD_UNITA_INFO = context.PRO_LABEL_CARD_UNITA_INFO(order.LGSETREF ?? GlobalVariables.Lgsetref, parentBarcode.BARCODE).ToList();

                            // The query's AMOUNT is replaced only when the order gives both a
                            // display amount and a display unit, and that unit equals the item's
                            // UOMREF.
                            if (order.DISPLAYAMOUNT != null && order.DISPLAYUOMREF != null && order.DISPLAYUOMREF == printItem.UOMREF)
                            {
                                printItem.AMOUNT = order.DISPLAYAMOUNT ?? 0;
                            }
                            items.Add(printItem);
                        }
                    }

                    XtraReport xtraReport = new XtraReport();
                    // The layout is stored as bytes in the design row's CONTEXT column and loaded
                    // directly into the report.
                    MemoryStream master = new MemoryStream(entity.CONTEXT);
                    xtraReport.LoadLayout(master);

                    // For design TYPE 4, 5 or 6 the items are converted to a DataSet by
                    // Backoffice.VariantPrintItemConverter. For any other type the list itself is
                    // bound. A null conversion result is reported as a query error.
                    var printData = entity.TYPE == 5 || entity.TYPE == 4 || entity.TYPE == 6 ? Backoffice.VariantPrintItemConverter.ToDataSet(items) : (object)items;
                    if (printData != null)
                    {
                        xtraReport.DataSource = printData;
                        xtraReport.Name = "Etiket";
                        ReportPrintTool reportPrintTool1 = new ReportPrintTool(xtraReport);
                        xtraReport.ShowPrintMarginsWarning = false;
                        // A printer with a name prints there. Otherwise Print() without arguments
                        // uses the default printer of the account the service runs under.
                        if (pPrinter != null && !string.IsNullOrEmpty(pPrinter.NAME))
                        {
                            reportPrintTool1.Print(pPrinter.NAME);
                        }
                        else
                        {
                            reportPrintTool1.Print();
                        }
                    }
                    else
                    {
                        return "Sorgu çalışma hatası";
                    }
                }
                catch (Exception ex)
                {
                    string error = ex.Message;
                    // Only one level of inner exception is appended, which often carries the real
                    // database error behind an Entity Framework wrapper.
                    if (ex.InnerException != null && !string.IsNullOrEmpty(ex.InnerException.Message))
                    {
                        error += string.Format("{0}InnerException : {1}",Environment.NewLine,ex.InnerException.Message);
                    }
                    return string.Format("Exception : {0}", error);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// PrintForm
        /// </summary>
        private void printForm()
        {
            using (EntityModelContainer context = new EntityModelContainer())
            {
                // Follows the same queue rules as printLabel: unprinted orders for this service,
                // one save per order, and an empty message meaning printed.
                var list = context.FORMPRINT_ORDER.Where(p => p.ISRPRINTED == null && p.FORMPRINTSERVICEREF == service.LOGICALREF).ToList();
                foreach (var order in list)
                {
                    FORMPRINT_SERVICE_PRINTER currPrinter = order.FORMPRINTSERVICEPRINTERREF == null ? null : printers.FirstOrDefault(p => p.LOGICALREF == order.FORMPRINTSERVICEPRINTERREF);
                    // getFormName and getQuery map the same module codes: the form name selects
                    // the design and the query fills it. The setting reference always comes from
                    // GlobalVariables.Lgsetref, not from the order. An unknown module yields two
                    // empty strings, so it ends in a lookup failure or an error message.
                    order.MESSAGE = printForm(getFormName(order.MODULEREF), getQuery(GlobalVariables.Lgsetref, order.MODULEREF, order.ORDERFICHEREF), currPrinter);
                    order.ISRPRINTED = order.MESSAGE == string.Empty;
                    order.PRINTDATE = DateTime.Now;
                    if (!string.IsNullOrEmpty(order.MESSAGE))
                    {
                        writelog(order.MESSAGE, EventLogEntryType.Error);
                    }
                    context.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Picks the default FORMPRINT row for the form name, then its design bytes, runs the query
        /// for the data and prints. The "Yazdırılacak tasarım bulunamadı" message is returned both
        /// when the form row is missing and when its design is missing.
        /// </summary>
        private string printForm(string pFormName, string pCmd, FORMPRINT_SERVICE_PRINTER pPrinter)
        {
            using (EntityModelContainer context = new EntityModelContainer())
            {
                try
                {
                    var currEntity = context.FORMPRINT.FirstOrDefault(p => p.FORMNAME == pFormName && p.ISDEFAULT);
                    if (currEntity == null)
                        return "Yazdırılacak tasarım bulunamadı";

                    var currEntityDetail = context.FORMPRINT_DESIGN.FirstOrDefault(p => p.FORMPRINTREF == currEntity.LOGICALREF);
                    if (currEntityDetail == null || currEntityDetail.CONTEXT == null)
                        return "Yazdırılacak tasarım bulunamadı";

                    XtraReport xtraReport = new XtraReport();
                    MemoryStream master = new MemoryStream(currEntityDetail.CONTEXT);
                    xtraReport.LoadLayout(master);

                    // The query runs over a separate ADO.NET connection built from the Entity
                    // Framework context's connection string. executeQuery returns null on any
                    // failure, which leads to the query-error message.
                    var printData = executeQuery(pCmd,context.Database.Connection.ConnectionString);
                    if (printData != null)
                    {
                        xtraReport.DataSource = printData;
                        xtraReport.Report.Name = xtraReport.Name = "FormPrint";

                        ReportPrintTool reportPrintTool1 = new ReportPrintTool(xtraReport);
                        xtraReport.ShowPrintMarginsWarning = false;
                        if (pPrinter != null && !string.IsNullOrEmpty(pPrinter.NAME))
                        {
                            reportPrintTool1.Print(pPrinter.NAME);
                        }
                        else
                        {
                            reportPrintTool1.Print();
                        }
                    }
                    else
                    {
                        return "Sorgu çalışma hatası";
                    }
                }
                catch (Exception ex)
                {
                    string error = ex.Message;
                    if (ex.InnerException != null && !string.IsNullOrEmpty(ex.InnerException.Message))
                    {
                        error += string.Format("{0}InnerException : {1}", Environment.NewLine, ex.InnerException.Message);
                    }
                    return string.Format("Exception : {0}", error);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Fills every result set of the command into the DataSet; SqlDataAdapter names them Table,
        /// Table1 and so on. Any failure is logged at Information level and null is returned, so
        /// the caller only sees the generic query-error message.
        /// </summary>
        private DataSet executeQuery(string pQuery, string pConnectionString)
        {
            DataSet dataSet = new DataSet();
            try
            {
                SqlConnection conn = new SqlConnection(pConnectionString);
                SqlCommand command = new SqlCommand(pQuery, conn);
                command.CommandType = CommandType.Text;
                conn.Open();
                new SqlDataAdapter(command).Fill(dataSet);
                conn.Close();
            }
            catch (Exception ex)
            {
                writelog(ex.Message);
                return null;
            }
            return dataSet;
        }

        /// <summary>
        /// Builds an EXEC statement for the module's stored procedure, with the setting reference
        /// and the order slip reference as integers and the literal 'Tr' as the third argument.
        /// Every module except 103 and 119 uses PRINT_ORDERFICHE_VIEW.
        /// </summary>
        private string getQuery(int pLgsetref, int module, int orderficheref)
        {
            switch (module)
            {
                case 101:// F_ORDERSELECTED = 101 : // Satınalma Siparişi "BuyingOrderDetailForm";
                    return string.Format("EXEC PRINT_ORDERFICHE_VIEW {0},{1},'Tr'", pLgsetref, orderficheref);

                case 103:// F_ORDERSELECTED = 103 : // Satış Siparişi "SalesOrderDetailForm";
                    return string.Format("EXEC PRINT_SALES_ORDERFICHE_VIEW {0},{1},'Tr'", pLgsetref, orderficheref);

                case 119:// F_ORDERSELECTED = 119 : // Toplama Siparişi "OrderPickingDetailForm";
                    return string.Format("EXEC PRINT_ORFICHE_VIEW {0},{1},'Tr'", pLgsetref, orderficheref);

                case 105:// F_ORDERSELECTED = 105 : // Depo Transfer Siparişi "DepotTransferOrderDetailForm";
                    return string.Format("EXEC PRINT_ORDERFICHE_VIEW {0},{1},'Tr'", pLgsetref, orderficheref);
                    
                case 107:// F_ORDERSELECTED = 107 : // Biriktirme Siparişi "ConsumeOrderDetailForm";
                    return string.Format("EXEC PRINT_ORDERFICHE_VIEW {0},{1},'Tr'", pLgsetref, orderficheref);

                case 106:// F_ORDERSELECTED = 106 : // Fire Siparişi "WasteOrderDetailForm";
                    return string.Format("EXEC PRINT_ORDERFICHE_VIEW {0},{1},'Tr'", pLgsetref, orderficheref);

                case 109:// F_ORDERSELECTED = 109 : // Üretim Siparişi "ProductionOrderDetailForm";
                    return string.Format("EXEC PRINT_ORDERFICHE_VIEW {0},{1},'Tr'", pLgsetref, orderficheref);
                
                case 102:// F_ORDERSELECTED = 102 : // Satınalma İade Siparişi"BuyingReturnOrderDetailForm";
                    return string.Format("EXEC PRINT_ORDERFICHE_VIEW {0},{1},'Tr'", pLgsetref, orderficheref);
                
                case 104:// F_ORDERSELECTED = 104 : // Satış İade Siparişi"SalesReturnOrderDetailForm";
                    return string.Format("EXEC PRINT_ORDERFICHE_VIEW {0},{1},'Tr'", pLgsetref, orderficheref);

                case 116:// F_ORDERSELECTED = 116 : // Perakende Satış Siparişi"QuickSalesOrderDetailForm";
                    return string.Format("EXEC PRINT_ORDERFICHE_VIEW {0},{1},'Tr'", pLgsetref, orderficheref);

                default:
                    // Any module not listed gives an empty command.
                    return string.Empty;
            }
        }

        /// <summary>
        /// Returns the FORMNAME looked up in printForm. These keys must stay in step with getQuery,
        /// or a module would get a design without data or data without a design.
        /// </summary>
        private string getFormName(int module)
        {
            switch (module)
            {
                case 101:// F_ORDERSELECTED = 101 : // Satınalma Siparişi "BuyingOrderDetailForm";
                    return "BuyingOrderDetailForm";

                case 103:// F_ORDERSELECTED = 103 : // Satış Siparişi "SalesOrderDetailForm";
                    return "SalesOrderDetailForm";

                case 119:// F_ORDERSELECTED = 119 : // Toplama Siparişi "OrderPickingDetailForm";
                    return "OrderPickingDetailForm";

                case 105:// F_ORDERSELECTED = 105 : // Depo Transfer Siparişi "DepotTransferOrderDetailForm";
                    return "DepotTransferOrderDetailForm";

                case 107:// F_ORDERSELECTED = 107 : // Biriktirme Siparişi "ConsumeOrderDetailForm";
                    return "ConsumeOrderDetailForm";

                case 106:// F_ORDERSELECTED = 106 : // Fire Siparişi "WasteOrderDetailForm";
                    return "WasteOrderDetailForm";

                case 109:// F_ORDERSELECTED = 109 : // Üretim Siparişi "ProductionOrderDetailForm";
                    return "ProductionOrderDetailForm";

                case 102:// F_ORDERSELECTED = 102 : // Satınalma İade Siparişi"BuyingReturnOrderDetailForm";
                    return "BuyingReturnOrderDetailForm";

                case 104:// F_ORDERSELECTED = 104 : // Satış İade Siparişi"SalesReturnOrderDetailForm";
                    return "SalesReturnOrderDetailForm";

                case 116:// F_ORDERSELECTED = 116 : // Perakende Satış Siparişi"QuickSalesOrderDetailForm";
                    return "QuickSalesOrderDetailForm";

                default:
                    // Unknown modules give an empty name.
                    return string.Empty;
            }
        }

        /// <summary>
        /// PrintPacket
        /// </summary>
        private void printPacket()
        {
            using (EntityModelContainer context = new EntityModelContainer())
            {
                // Follows the same queue rules as the other two queues; this one is the last step
                // of each tick.
                var list = context.PACKETPRINT_ORDER.Where(p => p.ISRPRINTED == null  && p.FORMPRINTSERVICEREF == service.LOGICALREF).ToList();
                foreach (var order in list)
                {
                    FORMPRINT_SERVICE_PRINTER currPrinter = order.FORMPRINTSERVICEPRINTERREF == null ? null : printers.FirstOrDefault(p => p.LOGICALREF == order.FORMPRINTSERVICEPRINTERREF);
                    order.MESSAGE = printPacket(order, currPrinter);
                    order.ISRPRINTED = order.MESSAGE == string.Empty;
                    order.PRINTDATE = DateTime.Now;
                    if (!string.IsNullOrEmpty(order.MESSAGE))
                    {
                        writelog(order.MESSAGE, EventLogEntryType.Error);
                    }
                    context.SaveChanges();
                }
            }
        }

        /// <summary>
        /// Looks up the label design and the PACKET_CARD, then builds PACKETCOUNT items from the
        /// card's BARCODE and prints them with the design. It returns an empty string on success,
        /// and a message on a missing design, a missing packet or any exception.
        /// </summary>
        private string printPacket(PACKETPRINT_ORDER order, FORMPRINT_SERVICE_PRINTER pPrinter)
        {
            using (EntityModelContainer context = new EntityModelContainer())
            {
                try
                {
                    var entity = context.LABEL_DESIGN.FirstOrDefault(p => p.LOGICALREF == order.LABELDESIGNREF);
                    if (entity == null || entity.CONTEXT == null)
                        return "Yazdırılacak tasarım bulunamadı";

                    var items = new List<PRINT_PACKET_INFO>();
                    var packet = context.PACKET_CARD.FirstOrDefault(p => p.LOGICALREF == order.PACKETREF);
                    if (packet == null)
                        return "Yazdırılacak paket barkodu bulunamadı";

                    // The query runs once per copy, so PACKETCOUNT controls how many labels are
                    // printed. A count of zero gives an empty list.
                    for (int i = 0; i < order.PACKETCOUNT; i++)
                    {
                        var printItem = context.PRO_PACKET_LABEL_INFO(order.LGSETREF ?? GlobalVariables.Lgsetref, packet.BARCODE).FirstOrDefault();
                        printItem.LABELDESIGNREF = order.LABELDESIGNREF;
                        items.Add(printItem);
                    }

                    XtraReport xtraReport = new XtraReport();
                    MemoryStream master = new MemoryStream(entity.CONTEXT);
                    xtraReport.LoadLayout(master);

                    var printData = items;
                    if (printData != null)
                    {
                        xtraReport.DataSource = printData;
                        xtraReport.Name = "Etiket";
                        ReportPrintTool reportPrintTool1 = new ReportPrintTool(xtraReport);
                        xtraReport.ShowPrintMarginsWarning = false;
                        if (pPrinter != null && !string.IsNullOrEmpty(pPrinter.NAME))
                        {
                            reportPrintTool1.Print(pPrinter.NAME);
                        }
                        else
                        {
                            reportPrintTool1.Print();
                        }
                    }
                    else
                    {
                        return "Sorgu çalışma hatası";
                    }
                }
                catch (Exception ex)
                {
                    string error = ex.Message;
                    if (ex.InnerException != null && !string.IsNullOrEmpty(ex.InnerException.Message))
                    {
                        error += string.Format("{0}InnerException : {1}", Environment.NewLine, ex.InnerException.Message);
                    }
                    return string.Format("Exception : {0}", error);
                }
            }
            return string.Empty;
        }



        /// <summary>
        /// Shorthand that logs at Information level.
        /// </summary>
        private void writelog(string message)
        {
            writelog(message, EventLogEntryType.Information);
        }

        /// <summary>
        /// Writes through ServiceBase.EventLog, so entries appear under this service's event
        /// source.
        /// </summary>
        private void writelog(string message, EventLogEntryType eventLogEntryType)
        {
            EventLog.WriteEntry(String.Format("{0}", message), eventLogEntryType);
        }

        #region Auto Generated
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases the designer container only during an explicit dispose, then lets
            // ServiceBase release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ServiceName = "PrintService";
        }
        #endregion
        #endregion
    }
}
