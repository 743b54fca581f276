/*
 * Runs as a service that, on a timer, finds completed records flagged for automatic transfer in
 * six tables (ORDERFICHE, QPRODORD, PPRODORDFICHE, PPRODORD, ORFICHE and ITORDERFICHE) and hands
 * each one to TransferManager. Each pass in autoTransfer runs six transfer methods in a fixed
 * order. Each method fetches candidates with a SQL query, locks every record through
 * ApplicationMethods when a system user is known, calls the matching TransferManager method,
 * records the outcome through insertToLTransferAndSetStatus and then releases the lock. The
 * LTRANSFER row and status change written for every processed record keep the fetch queries from
 * selecting it again. The connection string is cached by getConnection and shared by every query,
 * and sysUserId is captured once in OnStart. The timer does not repeat on its own, so every pass
 * restarts it when it ends.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.ServiceProcess;
using System.Text;
using System.Timers;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Transfer.Base;
using System.Configuration;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Common.OrderParameters;
using ApplicationMethods = Galdatix.Dralebex.Backoffice.ApplicationMethods;

namespace Galdatix.Dralebex.LTransfer
{
    public partial class TransferService : ServiceBase
    {
        /// <summary>
        /// Either value is written back as the record status. Fetch queries select only
        /// completed records (Tamamlandi), so both values take a record out of later passes.
        /// </summary>
        private const int succeedStatus = (int)Enums.Statuses.LogoyaAktarildi;
        private const int failedStatus = (int)Enums.Statuses.LogoyaAktarilamadi;

        /// <summary>
        /// The fallback polling interval, in seconds (five minutes). getInterval uses it when the
        /// setting is missing, not a number or out of range, and multiplies it by 1000 because
        /// Timer.Interval is in milliseconds.
        /// </summary>
        private const int defaultInterval = 300;
        /// <summary>
        /// The appSettings key whose value is the polling interval in seconds. getInterval looks up
        /// this exact key.
        /// </summary>
        private const string intervalKey = "intervalInSec";

        /// <summary>
        /// Empty until the first getConnection call builds it. That call reads the connection
        /// string and appends the application name, and every later call reuses the cached value.
        /// </summary>
        private string connectionString = string.Empty;
        /// <summary>
        /// Created in OnStart as a single-shot timer. Each pass calls Start on it again after
        /// finishing, so the gap between passes is measured from the end of one pass to the start
        /// of the next.
        /// </summary>
        System.Timers.Timer timer;
        /// <summary>
        /// Copied once from GlobalVariables.Userref in OnStart. Every transfer method takes record
        /// locks only when this is above zero, and transferPprodfiches passes it to
        /// completePprodordStatus. The per-pass refresh in autoTransfer updates
        /// GlobalVariables.Userref but not this field.
        /// </summary>
        int sysUserId;

        public TransferService()
        {
            // Sets ServiceName through the designer half of this partial class.
            InitializeComponent();
        }

        /// <summary>
        /// Servis Konsol uygulamasından başlatıldığında çalışacak fonksiyon.
        /// </summary>
        public void Start()
        {
            // OnStart never reads its args parameter, so passing null gives the same start-up as
            // the service host.
            OnStart(null);
        }

        /// <summary>
        /// Servis Konsol uygulamasından durdurulduğunda çalışacak fonksiyon.
        /// </summary>
        public void DoStop()
        {
            // Runs the same teardown as a stop request from the service host: the pending timer
            // countdown is cancelled.
            OnStop();
        }

        /// <summary>
        /// Servis başlatıldığında çalışacak fonksiyondur.
        /// </summary>
        /// <param name="args"></param>
        protected override void OnStart(string[] args)
        {
            // Must come first. Reading the connection string and the interval setting both depend
            // on the configuration file being switched before they run.
            setConfigFile();

            // Called after the configuration file has been switched. getConnection calls it again
            // when it builds the cached connection string.
            DbConnection.ReadConnectionString();

            // The system user ([USER] with ISSYSTEM), as each pass also reads it.
            setGlobalVariablesUserref();
            // Captured once for the life of the service. If the [USER] query finds no row, this
            // keeps whatever GlobalVariables.Userref held before, and a value of 0 turns off
            // locking in every transfer method.
            sysUserId = GlobalVariables.Userref;

            // AutoReset false makes Elapsed fire once per Start. Passes therefore never overlap:
            // the next countdown begins only when autoTransfer calls timer.Start at its end.
            timer = new Timer()
            {
                AutoReset = false,
                Interval = getInterval(),
            };
            // The Elapsed handler runs on a thread-pool thread. It runs the same pass as the first
            // call below.
            timer.Elapsed += (s, e) => autoTransfer();

            // The first pass runs synchronously, before OnStart returns, and the timer is only
            // started by the timer.Start at the end of this pass. The timer must therefore be
            // created above this call, or that last line of autoTransfer would have no timer to
            // start.
            autoTransfer();
        }

        /// <summary>
        /// Servis durdurulduğunda çalışacak fonksiyondur.
        /// </summary>
        protected override void OnStop()
        {
            // Stopping cancels any pending countdown, so no further Elapsed pass is scheduled.
            timer.Stop();
            timer = null;
        }

        /// <summary>
        /// Sipariş fişinin hangi module ait olduğunu döner.
        /// </summary>
        /// <param name="order">Sipariş fişi</param>
        /// <returns>Modülref değerini döner. (Dönüş değerleri -> 101,102,103,104,105,106,107,109,116)</returns>
        private int getModule(ORDER order)
        {
            // The stored TRCODE is cast to Trcodes. Any code without a case falls to default and
            // returns 0. transferOrders treats 0 as "no module": it skips locking and still
            // transfers the order.
            switch ((Trcodes)order.Trcode)
            {
                case Trcodes.Alis: return (int)Modules.Satinalma;
                case Trcodes.SatisIade: return (int)Modules.SatisIade;
                case Trcodes.AlisIade: return (int)Modules.SatinalmaIade;
                case Trcodes.Fire: return (int)Modules.Fire;
                case Trcodes.Sarf: return (int)Modules.Sarf;
                case Trcodes.Satis:
                    // A sales order that has a Clientref maps to the potential sales order module.
                    // The SQL in insertToLTransferAndSetStatus maps TRCODE 8 to Satis in
                    // every case.
                    var isPotential = order.Clientref.HasValue;
                    // Example: an order with Clientref 42 yields HizliSatis, and one whose
                    // CLIENTREF was NULL yields Satis.
                    return (int)(isPotential ? Modules.HizliSatis : Modules.Satis);
                case Trcodes.UretimdenGiris: return (int)Modules.Uretim;
                case Trcodes.AmbarTransfer: return (int)Modules.AmbarTransfer;
                default: return 0;
            }
        }

        /// <summary>
        /// Connection string (SQL) için uygulama konfigürasyon dosyası ayalarını değiştirir.
        /// </summary>
        private void setConfigFile()
        {
            // Points the AppDomain at DeysConfiguration.config as a relative name. Path.Combine
            // with a single argument returns it unchanged. The Mono branch below passes the same
            // name joined to the base directory instead.
            AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", Path.Combine("DeysConfiguration.config"));

            // Mono, which lacks the .NET Framework fields below, switches the file here.
            if (DbConnection.SetMonoConfigFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeysConfiguration.config")))
                return;

            // These reflection writes clear ConfigurationManager's cached state so the next
            // configuration read loads the file set just above. s_initState set to 0 marks the
            // configuration system as not yet initialised, s_configSystem drops the loaded
            // configuration, and ClientConfigPaths.s_current drops the cached file paths.
            typeof(ConfigurationManager)
                .GetField("s_initState", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, 0);

            typeof(ConfigurationManager)
                .GetField("s_configSystem", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, null);

            // First throws if the assembly has no type with this full name, and OnStart then fails
            // before the timer is created.
            typeof(ConfigurationManager).Assembly.GetTypes()
                .Where(x => x.FullName == "System.Configuration.ClientConfigPaths")
                .First()
                .GetField("s_current", BindingFlags.NonPublic | BindingFlags.Static)
                .SetValue(null, null);
        }

        private int getInterval()
        {
            // Any failure in reading or parsing the setting lands in the catch below, which
            // returns the default interval.
            try
            {
                Configuration configuration = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                // SingleOrDefault yields the key itself when present and null when absent. Null is
                // the only signal used to tell that the setting is missing.
                var metadataName = configuration.AppSettings.Settings.AllKeys.SingleOrDefault(k => k == intervalKey);

                if (metadataName == null)
                {
                    // Thrown only to reach the catch block, so that a missing key gives the same
                    // default as a bad value.
                    throw new SettingsPropertyNotFoundException();
                }

                // int.Parse throws on empty, non-numeric or out-of-range text such as "abc" or
                // "99999999999", which also ends in the default.
                var value = int.Parse(configuration.AppSettings.Settings[intervalKey].Value);
                // Accepts 1 to 86400 seconds, one day at most. Example: "60" gives 60 * 1000 =
                // 60000 ms, while "0" or "90000" fall back to 300 * 1000 = 300000 ms.
                return (value >= 1 && value <= 86400 ? value : defaultInterval) * 1000;
            }
            catch
            {
                return defaultInterval * 1000;
            }
        }

        #region Methods
        /// <summary>
        /// Runs one full pass over all record kinds, then schedules the next pass. The try covers
        /// every step, so an exception ends the remaining steps of this pass. The affected records
        /// are retried by the fetch queries of a later pass if they still qualify.
        /// </summary>
        private void autoTransfer()
        {
            try
            {
                // Reads the system user again each pass for GlobalVariables.Userref. sysUserId is
                // not reassigned here, so the locking decisions still use the value from OnStart.
                setGlobalVariablesUserref();

                // The six passes run in this order. transferPprodfiches runs before
                // transferPprods, and an exception in any pass skips every pass after it until the
                // next tick.
                transferOrders();
                transferQprods();
                transferPprodfiches();
                transferPprods();
                transferOrfiches();
                transferItords();
            }
            catch (Exception ex)
            {
                // EventLog here is the ServiceBase.EventLog property. Only the exception message
                // is written, with no stack trace or inner exception.
                EventLog.WriteEntry(ex.Message, EventLogEntryType.Error);
            }

            // Placed after the catch so that the schedule continues even when a pass failed. This
            // is the only place the timer is started.
            timer.Start();
        }

        /// <summary>
        /// Transfers top-level ORDERFICHE records together with their child orders. A child shares
        /// its parent's lock, module, result and status, and children are never transferred on
        /// their own. The parent's transfer result decides the status written for the parent and
        /// for all of its children.
        /// </summary>
        private void transferOrders()
        {
            foreach (var order in fetchOrders())
            {
                // Computed once and reused for the parent's lock, every child's lock and every
                // unlock. Lock and unlock therefore always name the same module.
                var module = getModule(order);
                var recordLock = true;

                // The children are read before any locking, so they are also the exact list that
                // gets locked, recorded and unlocked below.
                var childOrders = fetchChildOrders(order.Logicalref);

                // When there is no system user or getModule returns 0, no lock is taken and
                // recordLock stays true. The order is still transferred, and RecordUnLock is
                // still called at the end.
                if (sysUserId > 0 && module > 0)
                {
                    recordLock = ApplicationMethods.RecordLock(order.Logicalref, nameof(Entity.ORDERFICHE), module,
                                                                                     (short)Enums.LockTypes.TransferEdiliyor, $"{order.Ficheno}");

                    // The results of the child locks are ignored. Only the lock on the parent
                    // decides whether the order is transferred, and children are locked only with
                    // their parent, since they are unlocked only with it.
                    if (recordLock)
                    {
                        foreach (var child in childOrders)
                        {
                            ApplicationMethods.RecordLock(child.Logicalref, nameof(Entity.ORDERFICHE), module,
                                                                      (short)Enums.LockTypes.TransferEdiliyor, $"{child.Ficheno}");
                        }
                    }
                }

                // False means the lock was refused. The order then gets no LTRANSFER row and no
                // status change in this pass. fetchOrders picks it up again once no RECORD_LOCK
                // row for it remains.
                if (recordLock)
                {
                    // The transfer returns one result per item. An empty result list makes All
                    // return true, which counts as success.
                    var results = TransferManager.OrderTransfer(order.Logicalref, order.Lgsetref);
                    // Example: three results where one has IsError set give false, and the whole
                    // order, children included, is marked failed.
                    var isTransferSucceed = results.All(p => !p.IsError);

                    if (isTransferSucceed)
                    {
                        // Each insertToLTransferAndSetStatus call commits its own transaction. An
                        // exception partway through the children leaves the parent and the earlier
                        // children already recorded.
                        insertToLTransferAndSetStatus(order.Logicalref, null, null, null, null, null, order.Lgsetref, isTransferSucceed, null, succeedStatus);

                        //Ana sipariş başarıyla aktarıldıysa satın alma, peşinat ve teklif türündeki alt siparişlerde aktarılacak.
                        foreach (var child in childOrders)
                        {
                            insertToLTransferAndSetStatus(child.Logicalref, null, null, null, null, null, child.Lgsetref, true, null, succeedStatus);
                        }
                    }
                    else
                    {
                        // Builds one line per failed result, in the order TransferManager returned
                        // them. The same text is stored for the parent and every child.
                        StringBuilder errstr = new StringBuilder();
                        foreach (var item in results.Where(r => r.IsError).ToList())
                        {
                            errstr.AppendLine(item.ErrorMessage);
                        }

                        // Records the failure with failedStatus. That status is not the completed
                        // status, so fetchOrders will not select this order again.
                        insertToLTransferAndSetStatus(order.Logicalref, null, null, null, null, null, order.Lgsetref, isTransferSucceed, errstr.ToString(), failedStatus);

                        foreach (var child in childOrders)
                        {
                            insertToLTransferAndSetStatus(child.Logicalref, null, null, null, null, null, child.Lgsetref, isTransferSucceed, errstr.ToString(), failedStatus);
                        }
                    }

                    ApplicationMethods.RecordUnLock(order.Logicalref, nameof(Entity.ORDERFICHE), module);

                    foreach (var child in childOrders)
                    {
                        ApplicationMethods.RecordUnLock(child.Logicalref, nameof(Entity.ORDERFICHE), module);
                    }
                }
            }
        }

        /// <summary>
        /// Transfers ORFICHE records under the SatinalmaSiparisiToplama module. Its success test is
        /// stricter than the other passes, because each result must also carry a positive
        /// Internalref.
        /// </summary>
        private void transferOrfiches()
        {
            foreach (var orficheRef in fetchOrfiches())
            {
                var recordLock = true;

                if (sysUserId > 0)
                {
                    // When sysUserId is not positive, no lock is taken and recordLock stays true.
                    // The unlock at the end of the block still runs.
                    recordLock = ApplicationMethods.RecordLock(orficheRef.Logicalref, nameof(Entity.ORFICHE), (int)Enums.Modules.SatinalmaSiparisiToplama,
                                                        (short)Enums.LockTypes.TransferEdiliyor, $"{orficheRef.Ficheno}");
                }

                if (recordLock)
                {
                    var results = TransferManager.OrficheTransfer(orficheRef.Logicalref, orficheRef.Lgsetref);
                    // A result without IsError but with Internalref 0 or below still fails the
                    // record. Example: results {ok, 15} and {ok, 0} give false. An empty list
                    // gives true.
                    var isTransferSucceed = results.All(p => !p.IsError && p.Internalref > 0);

                    if (isTransferSucceed)
                    {
                        insertToLTransferAndSetStatus(null, null, null, null, orficheRef.Logicalref, null, orficheRef.Lgsetref, isTransferSucceed, null, succeedStatus);
                    }
                    else
                    {
                        StringBuilder errstr = new StringBuilder();
                        // Picks results that fail either test. A result that only lacks a positive
                        // Internalref contributes its ErrorMessage, which may be empty, so the
                        // stored text can contain blank lines.
                        foreach (var item in results.Where(r => r.IsError || !(r.Internalref > 0)).ToList())
                        {
                            errstr.AppendLine(item.ErrorMessage);
                        }

                        insertToLTransferAndSetStatus(null, null, null, null, orficheRef.Logicalref, null, orficheRef.Lgsetref, isTransferSucceed, errstr.ToString(), failedStatus);
                    }

                    // Runs whether the transfer succeeded or failed, after the status has been
                    // written.
                    ApplicationMethods.RecordUnLock(orficheRef.Logicalref, nameof(Entity.ORFICHE), (int)Enums.Modules.SatinalmaSiparisiToplama);
                }
            }
        }

        /// <summary>
        /// Transfers QPRODORD records under the HizliUretim module. It follows the same lock,
        /// transfer, record and unlock sequence as the other single-record passes.
        /// </summary>
        private void transferQprods()
        {
            foreach (var qprod in fetchQprods())
            {
                var recordLock = true;

                if (sysUserId > 0)
                {
                    recordLock = ApplicationMethods.RecordLock(qprod.Logicalref, nameof(Entity.QPRODORD), (int)Enums.Modules.HizliUretim,
                                                                                     (short)Enums.LockTypes.TransferEdiliyor, $"{qprod.Ficheno}");
                }

                if (recordLock)
                {
                    var results = TransferManager.QprodTransfer(qprod.Logicalref, qprod.Lgsetref);
                    // Succeeds only when no result reports an error. An empty result list counts
                    // as success.
                    var isTransferSucceed = results.All(p => !p.IsError);

                    if (isTransferSucceed)
                    {
                        insertToLTransferAndSetStatus(null, qprod.Logicalref, null, null, null, null, qprod.Lgsetref, isTransferSucceed, null, succeedStatus);
                    }
                    else
                    {
                        StringBuilder errstr = new StringBuilder();
                        // Joins the messages of the failed results one per line.
                        // insertToLTransferAndSetStatus truncates the text to 4000 characters.
                        foreach (var item in results.Where(r => r.IsError).ToList())
                        {
                            errstr.AppendLine(item.ErrorMessage);
                        }

                        insertToLTransferAndSetStatus(null, qprod.Logicalref, null, null, null, null, qprod.Lgsetref, isTransferSucceed, errstr.ToString(), failedStatus);
                    }

                    ApplicationMethods.RecordUnLock(qprod.Logicalref, nameof(Entity.QPRODORD), (int)Enums.Modules.HizliUretim);
                }
            }
        }

        /// <summary>
        /// Transfers PPRODORD records under the PlanliUretim module. PProdordTransfer returns a
        /// single result, so success is simply !IsError.
        /// </summary>
        private void transferPprods()
        {
            foreach (var prod in fetchPprods())
            {
                var recordLock = true;

                // The lock is skipped when no system user was found at start-up. The blank line
                // before the brace does not change which statement the if controls.
                if (sysUserId > 0)

                {
                    recordLock = ApplicationMethods.RecordLock(prod.Logicalref, nameof(Entity.PPRODORD), (int)Enums.Modules.PlanliUretim,
                                                                                     (short)Enums.LockTypes.TransferEdiliyor, $"{prod.Ficheno}");
                }

                if (recordLock)
                {
                    var result = TransferManager.PProdordTransfer(prod.Logicalref, prod.Lgsetref);

                    if (!result.IsError)
                    {
                        insertToLTransferAndSetStatus(null, null, prod.Logicalref, null, null, null, prod.Lgsetref, !result.IsError, null, succeedStatus);
                    }
                    else
                    {
                        // The single result's ErrorMessage is stored as is, with no line joining.
                        insertToLTransferAndSetStatus(null, null, prod.Logicalref, null, null, null, prod.Lgsetref, !result.IsError, result.ErrorMessage, failedStatus);
                    }

                    ApplicationMethods.RecordUnLock(prod.Logicalref, nameof(Entity.PPRODORD), (int)Enums.Modules.PlanliUretim);


                    // These two follow-up transfers run after the unlock and whatever the main
                    // result was. Both receive 0 as the second argument, meaning no work-order
                    // line, for the whole production order.
                    TransferManager.PpoccupationTransfer(prod.Logicalref, 0, prod.Lgsetref);
                    TransferManager.PpstoptransTransfer(prod.Logicalref, 0, prod.Lgsetref);
                }
            }
        }

        /// <summary>
        /// Transfers PPRODORDFICHE records, each belonging to a parent production order
        /// (Prodordref). After the transfer it runs automatic fiche generation, the occupation and
        /// stop transfers, the status changes on Logo work orders and production orders, and
        /// finally the stored procedure that updates the parent's status.
        /// </summary>
        private void transferPprodfiches()
        {
            foreach (var prodficheRef in fetchPprodFiches())
            {
                var recordLock = true;

                if (sysUserId > 0)
                {
                    // The lock is taken on the fiche under the PPRODORDFICHE name.
                    // fetchPprodFiches filters on RECORD_LOCK rows for the parent PPRODORD
                    // instead.
                    recordLock = ApplicationMethods.RecordLock(prodficheRef.Logicalref, nameof(Entity.PPRODORDFICHE), (int)Enums.Modules.PlanliUretim,
                                                                                            (short)Enums.LockTypes.TransferEdiliyor, $"{prodficheRef.Ficheno}");
                }

                if (recordLock)
                {
                    // Needs the parent order reference as well as the fiche reference, and the
                    // TRCODE cast to Trcodes.
                    var result = TransferManager.PProdordficheTransfer(prodficheRef.Prodordref, prodficheRef.Logicalref, (Trcodes)prodficheRef.Trcode, prodficheRef.Lgsetref);

                    // Only IsMainError decides the status. ErrorMessage is stored on failure as
                    // returned.
                    if (!result.IsMainError)
                    {
                        insertToLTransferAndSetStatus(null, null, null, prodficheRef.Logicalref, null, null, prodficheRef.Lgsetref, !result.IsMainError, null, succeedStatus);
                    }
                    else
                    {
                        insertToLTransferAndSetStatus(null, null, null, prodficheRef.Logicalref, null, null, prodficheRef.Lgsetref, !result.IsMainError, result.ErrorMessage, failedStatus);
                    }

                    // Otomatik paylaştırma
                    generateAoutoPProdFiches(prodficheRef.Prodordref, prodficheRef.Logicalref, (short)prodficheRef.Trcode);

                    // The generateAoutoPProdFiches call above runs before this unlock and whatever
                    // the transfer result was. It also runs while the fiche is still locked.
                    ApplicationMethods.RecordUnLock(prodficheRef.Logicalref, nameof(Entity.PPRODORDFICHE), (int)Enums.Modules.PlanliUretim);

                    // Passes the parent order reference and the fiche's work-order line reference.
                    // That reference is 0 when LGDISPLINEREF was NULL, which matches what
                    // transferPprods passes.
                    TransferManager.PpoccupationTransfer(prodficheRef.Prodordref, prodficheRef.Lgdisplineref, prodficheRef.Lgsetref);
                    TransferManager.PpstoptransTransfer(prodficheRef.Prodordref, prodficheRef.Lgdisplineref, prodficheRef.Lgsetref);
                    // The status updates on Logo work orders and production orders run after every
                    // fiche, whether its transfer failed or not. The production order call passes
                    // 0 as the work-order line.
                    TransferManager.ChangeWorkOrdersStatus(prodficheRef.Prodordref, prodficheRef.Lgprodordref, prodficheRef.Lgdisplineref, prodficheRef.Lgsetref);
                    TransferManager.ChangeProductionOrderStatus(prodficheRef.Prodordref, prodficheRef.Lgprodordref, 0, prodficheRef.Lgsetref);

                    // Passes sysUserId, which is 0 when no system user was found at start-up.
                    completePprodordStatus(prodficheRef.Prodordref, sysUserId);
                }
            }
        }

        /// <summary>
        /// Transfers ITORDERFICHE records under the MalzemeVirman module. It uses a single result
        /// as transferPprods does, but has no follow-up calls.
        /// </summary>
        private void transferItords()
        {
            foreach (var itord in fetchItords())
            {
                var recordLock = true;

                if (sysUserId > 0)
                {
                    recordLock = ApplicationMethods.RecordLock(itord.Logicalref, nameof(Entity.ITORDERFICHE), (int)Enums.Modules.MalzemeVirman,
                                                                                     (short)Enums.LockTypes.TransferEdiliyor, $"{itord.Ficheno}");
                }

                if (recordLock)
                {
                    var result = TransferManager.ItordTransfer(itord.Logicalref, itord.Lgsetref);

                    if (!result.IsError)
                    {
                        insertToLTransferAndSetStatus(null, null, null, null, null, itord.Logicalref, itord.Lgsetref, !result.IsError, null, succeedStatus);
                    }
                    else
                    {
                        insertToLTransferAndSetStatus(null, null, null, null, null, itord.Logicalref, itord.Lgsetref, !result.IsError, result.ErrorMessage, failedStatus);
                    }

                    ApplicationMethods.RecordUnLock(itord.Logicalref, nameof(Entity.ITORDERFICHE), (int)Enums.Modules.MalzemeVirman);
                }
            }
        }

        /// <summary>
        /// Every query uses this method, and each call returns a new SqlConnection that the caller
        /// disposes through using. The connection string is built only once.
        /// </summary>
        private SqlConnection getConnection()
        {
            if (!string.IsNullOrEmpty(connectionString))
            {
                return new SqlConnection(connectionString);
            }
            else
            {
                DbConnection.ReadConnectionString();
                // Appends an Application Name keyword so these sessions can be told apart in SQL
                // Server activity views. The text is concatenated directly onto the string from
                // DbConnection with no separator added here.
                connectionString = DbConnection.ConnectionString + "Application Name = \"DRALEBEX Otomatik Transfer\"";
                return new SqlConnection(connectionString);
            }
        }

        /// <summary>
        /// Lists the parent orders that are ready to transfer, grouped by LGSETREF and ordered by
        /// completion date within each group.
        /// </summary>
        private List<ORDER> fetchOrders()
        {
            using (SqlConnection con = getConnection())
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    // Only top-level orders are selected: PARENTREF must be NULL. Orders are also
                    // skipped when they have a child whose status is no longer completed
                    // (Tamamlandi), when they already have an LTRANSFER row, or when any
                    // RECORD_LOCK row exists for them. NOLOCK reads may see uncommitted rows. RecordLock is the step that
                    // actually guards against concurrent processing.
                    cmd.CommandText = $@"
                SELECT ORF.LOGICALREF,ORF.FICHENO,ORF.LGSETREF,ORF.TRCODE,ORF.CLIENTREF
                FROM ORDERFICHE ORF WITH(NOLOCK)
                LEFT JOIN LTRANSFER LTR WITH(NOLOCK) ON LTR.ORDERFICHEREF=ORF.LOGICALREF
                LEFT JOIN RECORD_LOCK RCDL WITH(NOLOCK) ON RCDL.TABLENAME='{nameof(Entity.ORDERFICHE)}' AND ORF.LOGICALREF = RCDL.RECORDID
                OUTER APPLY (SELECT TOP 1 LOGICALREF FROM ORDERFICHE CORF WITH(NOLOCK) WHERE CORF.PARENTREF = ORF.LOGICALREF AND CORF.STATUS <> {(int)Enums.Statuses.Tamamlandi}) AS CORF
                WHERE ORF.STATUS = {(int)Enums.Statuses.Tamamlandi} AND ISNULL(ORF.AUTOTRANSFER,0) = 1 AND ORF.PARENTREF IS NULL AND LTR.LOGICALREF IS NULL AND RCDL.RECORDID IS NULL AND CORF.LOGICALREF IS NULL
                ORDER BY ORF.LGSETREF,ORF.COMPLETEDDATE
                ";

                    // The connection is opened only after the command text is set. Disposing it at
                    // the end of the using block closes it.
                    con.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        var orderrefs = new List<ORDER>();
                        while (dr.Read())
                        {
                            int? clientref = null;
                            // A NULL column comes back as DBNull, whose ToString is empty, so
                            // clientref stays null. Example: a NULL CLIENTREF gives null, and a
                            // value of 42 gives 42.
                            if (dr["CLIENTREF"] != null && !string.IsNullOrEmpty(dr["CLIENTREF"].ToString()))
                            {
                                clientref = int.Parse(dr["CLIENTREF"].ToString());
                            }

                            // Every numeric column is read through ToString and int.Parse. A NULL
                            // in LOGICALREF, LGSETREF or TRCODE would throw and abort the pass.
                            orderrefs.Add(new ORDER(int.Parse(dr["LOGICALREF"].ToString()), dr["FICHENO"].ToString(), int.Parse(dr["LGSETREF"].ToString()), int.Parse(dr["TRCODE"].ToString()), clientref));
                        }

                        return orderrefs;
                    }
                }
            }
        }

        /// <summary>
        /// Returns every child of the given parent, whatever its status, AUTOTRANSFER flag,
        /// LTRANSFER row or lock. fetchOrders has already required that no child is in a status
        /// other than completed.
        /// </summary>
        private List<ORDER> fetchChildOrders(int parentref)
        {
            using (SqlConnection con = getConnection())
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = $@"
                SELECT ORF.LOGICALREF,ORF.FICHENO,ORF.LGSETREF,ORF.TRCODE,ORF.CLIENTREF
                FROM ORDERFICHE ORF WITH(NOLOCK)
                WHERE ORF.PARENTREF = @PARENTREF
                ORDER BY ORF.LGSETREF,ORF.COMPLETEDDATE
                ";

                    // The parent reference is bound as a parameter rather than written into the
                    // text.
                    cmd.Parameters.AddWithValue("@PARENTREF", parentref);

                    con.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        var orderrefs = new List<ORDER>();
                        while (dr.Read())
                        {
                            int? clientref = null;
                            if (dr["CLIENTREF"] != null && !string.IsNullOrEmpty(dr["CLIENTREF"].ToString()))
                            {
                                clientref = int.Parse(dr["CLIENTREF"].ToString());
                            }

                            orderrefs.Add(new ORDER(int.Parse(dr["LOGICALREF"].ToString()), dr["FICHENO"].ToString(), int.Parse(dr["LGSETREF"].ToString()), int.Parse(dr["TRCODE"].ToString()), clientref));
                        }

                        return orderrefs;
                    }
                }
            }
        }

        /// <summary>
        /// Lists ORFICHE records that are completed, flagged AUTOTRANSFER, not yet in LTRANSFER and
        /// not locked, ordered by LGSETREF and then LOGICALREF.
        /// </summary>
        private List<ORFICHE> fetchOrfiches()
        {
            using (SqlConnection con = getConnection())
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = $@"
                SELECT ORF.LOGICALREF,ORF.FICHENO,ORF.LGSETREF
                FROM ORFICHE ORF  WITH(NOLOCK)
                LEFT JOIN LTRANSFER LTR  WITH(NOLOCK) ON LTR.ORFICHEREF=ORF.LOGICALREF
                LEFT JOIN RECORD_LOCK RCDL  WITH(NOLOCK) ON RCDL.TABLENAME='{nameof(Entity.ORFICHE)}' AND ORF.LOGICALREF = RCDL.RECORDID
                WHERE ORF.STATUS={(int)Enums.Statuses.Tamamlandi} AND ISNULL(ORF.AUTOTRANSFER,0)=1 AND LTR.LOGICALREF IS NULL AND RCDL.RECORDID IS NULL
                ORDER BY ORF.LGSETREF,ORF.LOGICALREF
                ";

                    con.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        var orfiches = new List<ORFICHE>();
                        while (dr.Read())
                        {
                            orfiches.Add(new ORFICHE(int.Parse(dr["LOGICALREF"].ToString()), dr["FICHENO"].ToString(), int.Parse(dr["LGSETREF"].ToString())));
                        }

                        return orfiches;
                    }
                }
            }
        }

        /// <summary>
        /// Same selection rules as fetchOrfiches, applied to QPRODORD and its QPRODORDREF column in
        /// LTRANSFER.
        /// </summary>
        private List<QPROD> fetchQprods()
        {
            using (SqlConnection con = getConnection())
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = $@"
                SELECT QPROD.LOGICALREF,QPROD.FICHENO,QPROD.LGSETREF
                FROM QPRODORD QPROD  WITH(NOLOCK)
                LEFT JOIN LTRANSFER LTR  WITH(NOLOCK) ON LTR.QPRODORDREF=QPROD.LOGICALREF
                LEFT JOIN RECORD_LOCK RCDL  WITH(NOLOCK) ON RCDL.TABLENAME='{nameof(Entity.QPRODORD)}' AND QPROD.LOGICALREF = RCDL.RECORDID
                WHERE QPROD.STATUS={(int)Enums.Statuses.Tamamlandi} AND ISNULL(QPROD.AUTOTRANSFER,0)=1 AND LTR.LOGICALREF IS NULL AND RCDL.RECORDID IS NULL
                ORDER BY QPROD.LGSETREF,QPROD.LOGICALREF
                ";

                    con.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        var qprods = new List<QPROD>();
                        while (dr.Read())
                        {
                            qprods.Add(new QPROD(int.Parse(dr["LOGICALREF"].ToString()), dr["FICHENO"].ToString(), int.Parse(dr["LGSETREF"].ToString())));
                        }

                        return qprods;
                    }
                }
            }
        }

        /// <summary>
        /// Same selection rules, applied to PPRODORD and its PPRODORDREF column in LTRANSFER.
        /// </summary>
        private List<PPROD> fetchPprods()
        {
            using (SqlConnection con = getConnection())
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = $@"
                SELECT PPROD.LOGICALREF,PPROD.FICHENO,PPROD.LGSETREF
                FROM PPRODORD PPROD WITH(NOLOCK)
                LEFT JOIN LTRANSFER LTR WITH(NOLOCK) ON LTR.PPRODORDREF=PPROD.LOGICALREF
                LEFT JOIN RECORD_LOCK RCDL WITH(NOLOCK) ON RCDL.TABLENAME='{nameof(Entity.PPRODORD)}' AND PPROD.LOGICALREF = RCDL.RECORDID
                WHERE PPROD.STATUS={(int)Enums.Statuses.Tamamlandi} AND ISNULL(PPROD.AUTOTRANSFER,0)=1 AND LTR.LOGICALREF IS NULL AND RCDL.RECORDID IS NULL
                ORDER BY PPROD.LGSETREF,PPROD.LOGICALREF
                ";

                    con.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        var pprods = new List<PPROD>();
                        while (dr.Read())
                        {
                            pprods.Add(new PPROD(int.Parse(dr["LOGICALREF"].ToString()), dr["FICHENO"].ToString(), int.Parse(dr["LGSETREF"].ToString())));
                        }

                        return pprods;
                    }
                }
            }
        }

        /// <summary>
        /// Lists completed production fiches whose parent PPRODORD is flagged AUTOTRANSFER.
        /// LGSETREF comes from the parent, and the list also carries the references needed by the
        /// follow-up calls in transferPprodfiches.
        /// </summary>
        private List<PPRODFICHE> fetchPprodFiches()
        {
            using (SqlConnection con = getConnection())
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    // The ORDER_PARAMETER join has no condition linking it to the other tables.
                    // Combined with OP.[VALUE]='1', it makes the whole query return nothing unless
                    // the PlannedProductionOrderAutoTransfer parameter is '1'. Fiches are also
                    // dropped when they already have an LTRANSFER row, when their parent is
                    // locked, or when any LTRANSFER_LOG row names them.
                    cmd.CommandText = $@"
                SELECT PPRODF.LOGICALREF,PPRODF.PPRODORDREF,PPRODF.TRCODE,PPRODF.FICHENO,PPROD.LGSETREF,PPRODF.LGDISPLINEREF,PPRODF.LGPRODORDREF
                FROM ORDER_PARAMETER OP WITH(NOLOCK)
				INNER JOIN PPRODORD PPROD WITH(NOLOCK) ON ISNULL(PPROD.AUTOTRANSFER,0)=1 AND OP.PARAMETERREF = {(int)OrderParameter.PlannedProductionOrderAutoTransfer}
				INNER JOIN PPRODORDFICHE PPRODF WITH(NOLOCK) ON PPROD.LOGICALREF = PPRODF.PPRODORDREF
				LEFT JOIN LTRANSFER LTR WITH(NOLOCK) ON LTR.PPRODORDFICHEREF=PPRODF.LOGICALREF
				LEFT JOIN RECORD_LOCK RCDL WITH(NOLOCK) ON RCDL.TABLENAME='{nameof(Entity.PPRODORD)}' AND PPROD.LOGICALREF = RCDL.RECORDID
				LEFT JOIN LTRANSFER_LOG LTRL WITH(NOLOCK) ON LTRL.OBJECTREF=PPRODF.LOGICALREF AND LTRL.OBJECTNAME='{nameof(Entity.PPRODORDFICHE)}'
                WHERE OP.[VALUE]='1' AND PPRODF.STATUS={(int)Enums.Statuses.Tamamlandi} AND LTR.LOGICALREF IS NULL AND RCDL.RECORDID IS NULL
				AND LTRL.LOGICALREF IS NULL
                ORDER BY PPROD.LGSETREF,PPRODF.LOGICALREF
                ";

                    con.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        var prodorderfiches = new List<PPRODFICHE>();
                        while (dr.Read())
                        {
                            // A fiche with no work-order line (LGDISPLINEREF NULL) passes 0, as
                            // transferPprods does.
                            prodorderfiches.Add(new PPRODFICHE(int.Parse(dr["LOGICALREF"].ToString()), int.Parse(dr["PPRODORDREF"].ToString()), int.Parse(dr["TRCODE"].ToString()), dr["FICHENO"].ToString(), int.Parse(dr["LGSETREF"].ToString()), (dr["LGDISPLINEREF"] as int? ?? 0), int.Parse(dr["LGPRODORDREF"].ToString())));
                        }

                        return prodorderfiches;
                    }
                }
            }
        }

        /// <summary>
        /// Same selection rules, applied to ITORDERFICHE and its ITORDERFICHEREF column in
        /// LTRANSFER.
        /// </summary>
        private List<ITORD> fetchItords()
        {
            using (SqlConnection con = getConnection())
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = $@"
                SELECT ITORDF.LOGICALREF,ITORDF.FICHENO,ITORDF.LGSETREF
                FROM ITORDERFICHE ITORDF WITH(NOLOCK)
                LEFT JOIN LTRANSFER LTR WITH(NOLOCK) ON LTR.ITORDERFICHEREF = ITORDF.LOGICALREF
                LEFT JOIN RECORD_LOCK RCDL WITH(NOLOCK) ON RCDL.TABLENAME='{nameof(Entity.ITORDERFICHE)}' AND ITORDF.LOGICALREF = RCDL.RECORDID
                WHERE ITORDF.STATUS={(int)Enums.Statuses.Tamamlandi} AND ISNULL(ITORDF.AUTOTRANSFER,0)=1 AND LTR.LOGICALREF IS NULL AND RCDL.RECORDID IS NULL
                ORDER BY ITORDF.LGSETREF,ITORDF.LOGICALREF
                ";

                    con.Open();
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        var itords = new List<ITORD>();
                        while (dr.Read())
                        {
                            itords.Add(new ITORD(int.Parse(dr["LOGICALREF"].ToString()), dr["FICHENO"].ToString(), int.Parse(dr["LGSETREF"].ToString())));
                        }

                        return itords;
                    }
                }
            }
        }

        /// <summary>
        /// Executes the PRO_PPRODORD_AUTOFICHE_GENERATE stored procedure for one fiche, but only
        /// when the PlannedProductionOrderAutoFicheGenerate parameter is on. The check happens
        /// inside the SQL batch rather than in C#.
        /// </summary>
        private void generateAoutoPProdFiches(int pprodordref, int pprodordficheref, short trcode)
        {
            using (SqlConnection con = getConnection())
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    // When no parameter row exists, the subquery yields NULL, the comparison is
                    // not true and the procedure is skipped. If the subquery returned more than
                    // one row, SQL Server would raise an error and the exception would end the
                    // pass.
                    cmd.CommandText = $@"
                IF (SELECT VALUE FROM ORDER_PARAMETER WHERE PARAMETERREF = {(int)OrderParameter.PlannedProductionOrderAutoFicheGenerate}) = 1
                BEGIN
                    EXEC {nameof(Entity.EntityModelContainer.PRO_PPRODORD_AUTOFICHE_GENERATE)} @PPRODORDREF,@PPRODORDFICHEREF,@TRCODE
                END
                ";
                    cmd.Parameters.AddWithValue("@PPRODORDREF", pprodordref);
                    cmd.Parameters.AddWithValue("@PPRODORDFICHEREF", pprodordficheref);
                    cmd.Parameters.AddWithValue("@TRCODE", trcode);

                    con.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        private void logTryCatchError(int pprodordficheref, string errmessage)
        {
            using (SqlConnection con = getConnection())
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = $@"
                INSERT INTO {nameof(Entity.LTRANSFER_LOG)} (DATE,OBJECTNAME,OBJECTREF,ISTRANSFERED,LGFICHEREF,LGFICHENAME,ERRORCODE,ERRORMESSAGE,USERREF,LGSETREF)
                VALUES(GETDATE(),'URETIMTEST',@PPRODORDFICHEREF,0,NULL,NULL,NULL,@ERRMESSAGE,1,1)
                ";

                    cmd.Parameters.AddWithValue("@PPRODORDFICHEREF", pprodordficheref);
                    cmd.Parameters.AddWithValue("@ERRMESSAGE", errmessage);

                    con.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Loads the reference of the system user (ISSYSTEM = 1) into GlobalVariables.Userref. It
        /// is called once in OnStart and again at the start of every pass.
        /// </summary>
        private void setGlobalVariablesUserref()
        {
            using (SqlConnection con = getConnection())
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = $@"
                SELECT LOGICALREF [USERREF] FROM [{nameof(Entity.USER)}] WHERE ISSYSTEM = 1
                ";

                    con.Open();
                    SqlDataReader dr = cmd.ExecuteReader();
                    // Only the first row is read. If there are no rows, GlobalVariables.Userref
                    // keeps its previous value.
                    if (dr.Read())
                    {
                        if (dr["USERREF"] != null)
                        {
                            GlobalVariables.Userref = int.Parse(dr["USERREF"].ToString());
                        }
                    }

                    // Closes the connection explicitly. The reader is not wrapped in using, so
                    // this call and the disposal of the connection end it.
                    con.Close();
                }
            }
        }

        /// <summary>
        /// Runs the PRO_PPRODORD_STATUS_UPDATE stored procedure for a production order, on behalf
        /// of the given user.
        /// </summary>
        private void completePprodordStatus(int pprodordref, int userref)
        {
            using (SqlConnection con = getConnection())
            {
                using (SqlCommand cmd = con.CreateCommand())
                {
                    cmd.CommandText = $@"
                EXEC {nameof(Entity.EntityModelContainer.PRO_PPRODORD_STATUS_UPDATE)} @PPRODORDREF,@USERREF
                ";

                    cmd.Parameters.AddWithValue("@PPRODORDREF", pprodordref);
                    cmd.Parameters.AddWithValue("@USERREF", userref);

                    con.Open();
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Records the outcome of one record: inserts an LTRANSFER row, then sets the record's
        /// status and writes a RECORD_LOG entry, all in one transaction. Every caller passes
        /// exactly one non-null reference, and that reference selects which of the six IF blocks in
        /// the batch runs.
        /// </summary>
        private void insertToLTransferAndSetStatus(int? orderficheref, int? qprodordref, int? pprodordref, int? pprodordficheref, int? orficheref, int? itorderficheref, int lgsetref, bool isTransfered, string errstr, int status)
        {
            using (SqlConnection con = getConnection())
            {
                // The connection must be open before BeginTransaction can be called on it.
                con.Open();
                using (SqlTransaction trans = con.BeginTransaction())
                {
                    using (SqlCommand cmd = con.CreateCommand())
                    {
                        // SqlClient refuses to run a command on a connection with an active local
                        // transaction unless the command is enlisted in that transaction.
                        cmd.Transaction = trans;
                        // The LTRANSFER insert is what keeps the record out of the fetch queries.
                        // For an ORDERFICHE with the AmbarTransfer TRCODE and ORDERCONTROL = 1,
                        // success sets the KontrolEdilecek status instead of @STATUS. Every other
                        // case writes @STATUS directly, and the log description is chosen from
                        // @ISTRANSFERED.
                        cmd.CommandText = $@"
		                --DECLARE @ORDERFICHEREF INT = 1275
		                --DECLARE @QPRODORDREF INT = NULL
		                --DECLARE @PPRODORDREF INT = NULL
		                --DECLARE @PPRODORDFICHEREF INT = NULL
		                --DECLARE @ORFICHEREF INT = NULL
                        --DECLARE @ITORDERFICHEREF INT = NULL
		                --DECLARE @ISTRANSFERED INT = 1
		                --DECLARE @ERRSTR VARCHAR(50) = NULL
		                --DECLARE @LGSETREF INT = 1
		                --DECLARE @STATUS INT = {(int)Enums.Statuses.LogoyaAktarildi} 
						
		                INSERT INTO {nameof(Entity.LTRANSFER)} (ORDERFICHEREF,QPRODORDREF,PPRODORDREF,PPRODORDFICHEREF,ORFICHEREF,ITORDERFICHEREF,DATE_,ISTRANSFERED,ERRSTR,LGSETREF)
                        VALUES (@ORDERFICHEREF,@QPRODORDREF,@PPRODORDREF,@PPRODORDFICHEREF,@ORFICHEREF,@ITORDERFICHEREF,GETDATE(),@ISTRANSFERED,@ERRSTR,@LGSETREF)

		                DECLARE @MODULEREF INT
		                DECLARE @OFICHENO NVARCHAR(10)
		                DECLARE @OSTATUS NVARCHAR(25)

		                SET @OSTATUS = CASE WHEN @ISTRANSFERED=1 THEN 'Logo''ya Aktarıldı' WHEN @ISTRANSFERED=0 THEN 'Logo''ya Aktarılamadı' END
		                SELECT @OFICHENO = ORD.FICHENO, @MODULEREF = CASE ORD.TRCODE WHEN 1 THEN {(int)Enums.Modules.Satinalma}
																				WHEN 3 THEN { (int)Enums.Modules.SatisIade}
																				WHEN 6 THEN { (int)Enums.Modules.SatinalmaIade}
																				WHEN 8 THEN { (int)Enums.Modules.Satis}
																				WHEN 11 THEN { (int)Enums.Modules.Fire}
																				WHEN 12 THEN { (int)Enums.Modules.Sarf}
																				WHEN 13 THEN { (int)Enums.Modules.Uretim}
																				WHEN 25 THEN { (int)Enums.Modules.AmbarTransfer} END
		                FROM ORDERFICHE ORD
		                WHERE ORD.LOGICALREF=@ORDERFICHEREF

                        IF @ORDERFICHEREF IS NOT NULL
                        BEGIN
			                IF (@STATUS = {succeedStatus} AND EXISTS(SELECT * FROM ORDERFICHE WHERE LOGICALREF = @ORDERFICHEREF AND TRCODE={(int)Trcodes.AmbarTransfer} AND ORDERCONTROL = 1))
			                BEGIN
				                UPDATE ORDERFICHE SET STATUS={(int)Enums.Statuses.KontrolEdilecek} WHERE LOGICALREF=@ORDERFICHEREF--Kontrol Edilecek

				                INSERT INTO {nameof(Entity.RECORD_LOG)} (MODULEREF, RECORDID, IDENTITYINFO, PROCESSDATE, TYPE, DESCRIPTION)
				                VALUES ({(int)Enums.Modules.AmbarTransfer}, @ORDERFICHEREF, @OFICHENO, GETDATE(), 16, 'Durumu: Kontrol Edilecek')
			                END
			                ELSE
			                BEGIN
				                UPDATE ORDERFICHE SET STATUS=@STATUS WHERE LOGICALREF=@ORDERFICHEREF

				                INSERT INTO {nameof(Entity.RECORD_LOG)} (MODULEREF, RECORDID, IDENTITYINFO, PROCESSDATE, TYPE, DESCRIPTION)
				                VALUES (@MODULEREF, @ORDERFICHEREF, @OFICHENO, GETDATE(), 16, 'Durumu: ' + @OSTATUS)
			                END
                        END

                        IF @QPRODORDREF IS NOT NULL
                        BEGIN
                            UPDATE QPRODORD SET STATUS=@STATUS WHERE LOGICALREF=@QPRODORDREF

                            DECLARE @QFICHENO NVARCHAR(10)
                            DECLARE @QSTATUS NVARCHAR(25)
                            SET @QFICHENO = (SELECT FICHENO FROM QPRODORD WHERE LOGICALREF=@QPRODORDREF)
                            SET @QSTATUS = CASE WHEN @ISTRANSFERED=1 THEN 'Logo''ya Aktarıldı' WHEN @ISTRANSFERED=0 THEN 'Logo''ya Aktarılamadı' END
                            INSERT INTO {nameof(Entity.RECORD_LOG)} (MODULEREF, RECORDID, IDENTITYINFO, PROCESSDATE, TYPE, DESCRIPTION)
                            VALUES ({(int)Enums.Modules.HizliUretim}, @QPRODORDREF, @QFICHENO, GETDATE(), 16, 'Durumu: ' + @QSTATUS)
                        END

                        IF @PPRODORDREF IS NOT NULL
                        BEGIN
                            UPDATE PPRODORD SET STATUS=@STATUS WHERE LOGICALREF=@PPRODORDREF

                            DECLARE @PFICHENO NVARCHAR(10)
                            DECLARE @PSTATUS NVARCHAR(25)
                            SET @PFICHENO = (SELECT FICHENO FROM PPRODORD WHERE LOGICALREF=@PPRODORDREF AND LGSETREF=@LGSETREF)
                            SET @PSTATUS = CASE WHEN @ISTRANSFERED=1 THEN 'Logo''ya Aktarıldı' WHEN @ISTRANSFERED=0 THEN 'Logo''ya Aktarılamadı' END

                            INSERT INTO {nameof(Entity.RECORD_LOG)} (MODULEREF, RECORDID, IDENTITYINFO, PROCESSDATE, TYPE, DESCRIPTION)
                            VALUES ({(int)Enums.Modules.PlanliUretim}, @PPRODORDREF, @PFICHENO, GETDATE(), 16, 'Durumu: ' + @PSTATUS)
                        END
                        IF @PPRODORDFICHEREF IS NOT NULL
                        BEGIN
                            UPDATE PPRODORDFICHE SET STATUS=@STATUS WHERE LOGICALREF=@PPRODORDFICHEREF

                            DECLARE @PPRODORDFICHENO NVARCHAR(10)
                            DECLARE @PPRODORDFICHESTATUS NVARCHAR(25)
                            DECLARE @PREF INT

                            SELECT @PREF=PPRODORDREF, @PPRODORDFICHENO=FICHENO FROM PPRODORDFICHE WHERE LOGICALREF=@PPRODORDFICHEREF
                            SET @PPRODORDFICHESTATUS = CASE WHEN @ISTRANSFERED=1 THEN 'Logo''ya Aktarıldı' WHEN @ISTRANSFERED=0 THEN 'Logo''ya Aktarılamadı' END

                            INSERT INTO {nameof(Entity.RECORD_LOG)} (MODULEREF, RECORDID, IDENTITYINFO, PROCESSDATE, TYPE, DESCRIPTION)
                            VALUES ({(int)Enums.Modules.PlanliUretim}, @PREF, @PPRODORDFICHENO, GETDATE(), 16, 'Durumu: ' + @PPRODORDFICHESTATUS)
                        END
                        IF @ORFICHEREF IS NOT NULL
                        BEGIN
                            UPDATE ORFICHE SET STATUS=@STATUS WHERE LOGICALREF=@ORFICHEREF

                            DECLARE @ORFICHENO NVARCHAR(10)
                            DECLARE @ORFSTATUS NVARCHAR(25)

                            SET @ORFICHENO = (SELECT FICHENO FROM ORFICHE WHERE LOGICALREF=@ORFICHEREF)
                            SET @ORFSTATUS = CASE WHEN @ISTRANSFERED=1 THEN 'Logo''ya Aktarıldı' WHEN @ISTRANSFERED=0 THEN 'Logo''ya Aktarılamadı' END

                            INSERT INTO {nameof(Entity.RECORD_LOG)} (MODULEREF, RECORDID, IDENTITYINFO, PROCESSDATE, TYPE, DESCRIPTION)
                            VALUES ({(int)Enums.Modules.SatinalmaSiparisiToplama}, @ORFICHEREF, @ORFICHENO, GETDATE(), 16, 'Durumu: ' + @ORFSTATUS)
                        END
                        IF @ITORDERFICHEREF IS NOT NULL
                        BEGIN
                            UPDATE ITORDERFICHE SET STATUS=@STATUS WHERE LOGICALREF=@ITORDERFICHEREF

                            DECLARE @ITFICHENO NVARCHAR(10)
                            DECLARE @ITSTATUS NVARCHAR(25)

                            SET @ITFICHENO = (SELECT FICHENO FROM ITORDERFICHE WHERE LOGICALREF=@ITORDERFICHEREF)
                            SET @ITSTATUS = CASE WHEN @ISTRANSFERED=1 THEN 'Logo''ya Aktarıldı' WHEN @ISTRANSFERED=0 THEN 'Logo''ya Aktarılamadı' END

                            INSERT INTO {nameof(Entity.RECORD_LOG)} (MODULEREF, RECORDID, IDENTITYINFO, PROCESSDATE, TYPE, DESCRIPTION)
                            VALUES ({(int)Enums.Modules.MalzemeVirman}, @ITORDERFICHEREF, @ITFICHENO, GETDATE(), 16, 'Durumu: ' + @ITSTATUS)
                        END
                        ";

                        // The bool is sent as a bit, so @ISTRANSFERED=1 or 0 in the batch picks
                        // the success or failure wording for the RECORD_LOG description.
                        cmd.Parameters.AddWithValue("@ISTRANSFERED", isTransfered);
                        cmd.Parameters.AddWithValue("@STATUS", status);
                        cmd.Parameters.AddWithValue("@LGSETREF", lgsetref);

                        // Absent references are sent as DBNull. This makes the matching IF ... IS
                        // NOT NULL block in the batch skip, and stores NULL in that LTRANSFER
                        // column.
                        if (orderficheref.HasValue)
                        {
                            cmd.Parameters.AddWithValue("@ORDERFICHEREF", orderficheref);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@ORDERFICHEREF", DBNull.Value);
                        }

                        if (orficheref.HasValue)
                        {
                            cmd.Parameters.AddWithValue("@ORFICHEREF", orficheref);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@ORFICHEREF", DBNull.Value);
                        }

                        if (qprodordref.HasValue)
                        {
                            cmd.Parameters.AddWithValue("@QPRODORDREF", qprodordref);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@QPRODORDREF", DBNull.Value);
                        }

                        if (pprodordref.HasValue)
                        {
                            cmd.Parameters.AddWithValue("@PPRODORDREF", pprodordref);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@PPRODORDREF", DBNull.Value);
                        }

                        if (pprodordficheref.HasValue)
                        {
                            cmd.Parameters.AddWithValue("@PPRODORDFICHEREF", pprodordficheref);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@PPRODORDFICHEREF", DBNull.Value);
                        }

                        if (itorderficheref.HasValue)
                        {
                            cmd.Parameters.AddWithValue("@ITORDERFICHEREF", itorderficheref);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@ITORDERFICHEREF", DBNull.Value);
                        }

                        // Empty or null text is stored as NULL. Text of 4000 characters or more is
                        // cut to its first 4000. Example: a 5200-character message keeps
                        // characters 0 to 3999, and a 3999-character one is kept whole.
                        if (!string.IsNullOrEmpty(errstr))
                        {
                            if (errstr.Length >= 4000)
                                cmd.Parameters.AddWithValue("@ERRSTR", errstr.Substring(0, 4000));
                            else
                                cmd.Parameters.AddWithValue("@ERRSTR", errstr);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@ERRSTR", DBNull.Value);
                        }

                        // The whole batch runs as one command inside the transaction.
                        cmd.ExecuteNonQuery();
                    }

                    // If anything above throws, Commit is never reached and disposing the
                    // uncommitted transaction rolls it back. In that case neither the LTRANSFER
                    // row nor the status change is kept.
                    trans.Commit();
                }
            }
        }
        #endregion
        #region Structs

        /// <summary>
        /// Holds the columns fetchOrders and fetchChildOrders read for one ORDERFICHE row. Its
        /// fields are set only by the constructor and exposed through get-only properties.
        /// </summary>
        struct ORDER
        {
            int _logicalref;
            int _lgsetref;
            int _trcode;
            /// <summary>
            /// Null when CLIENTREF was NULL. getModule uses whether it has a value to pick the
            /// module of a Satis order.
            /// </summary>
            int? _clientref;
            string _ficheno;

            public ORDER(int logicalref, string ficheno, int lgsetref, int trcode, int? clientref)
            {
                _logicalref = logicalref;
                _ficheno = ficheno;
                _lgsetref = lgsetref;
                _trcode = trcode;
                _clientref = clientref;
            }

            public int Logicalref
            {
                get { return _logicalref; }
            }
            public string Ficheno
            {
                get { return _ficheno; }
            }
            public int Lgsetref
            {
                get { return _lgsetref; }
            }
            public int Trcode
            {
                get { return _trcode; }
            }
            public int? Clientref
            {
                get { return _clientref; }
            }
        }

        /// <summary>
        /// Holds the LOGICALREF, FICHENO and LGSETREF of one ORFICHE row, set once by the
        /// constructor.
        /// </summary>
        struct ORFICHE
        {
            int _logicalref;
            string _ficheno;
            int _lgsetref;

            public ORFICHE(int logicalref, string ficheno, int lgsetref)
            {
                _logicalref = logicalref;
                _ficheno = ficheno;
                _lgsetref = lgsetref;
            }

            public int Logicalref
            {
                get { return _logicalref; }
            }
            public string Ficheno
            {
                get { return _ficheno; }
            }
            public int Lgsetref
            {
                get { return _lgsetref; }
            }
        }

        /// <summary>
        /// Holds the same three columns for one QPRODORD row.
        /// </summary>
        struct QPROD
        {
            int _logicalref;
            string _ficheno;
            int _lgsetref;

            public QPROD(int logicalref, string ficheno, int lgsetref)
            {
                _logicalref = logicalref;
                _ficheno = ficheno;
                _lgsetref = lgsetref;
            }

            public int Logicalref
            {
                get { return _logicalref; }
            }
            public string Ficheno
            {
                get { return _ficheno; }
            }
            public int Lgsetref
            {
                get { return _lgsetref; }
            }
        }

        /// <summary>
        /// Holds the same three columns for one PPRODORD row.
        /// </summary>
        struct PPROD
        {
            int _logicalref;
            string _ficheno;
            int _lgsetref;

            public PPROD(int logicalref, string ficheno, int lgsetref)
            {
                _logicalref = logicalref;
                _ficheno = ficheno;
                _lgsetref = lgsetref;
            }

            public int Logicalref
            {
                get { return _logicalref; }
            }
            public string Ficheno
            {
                get { return _ficheno; }
            }
            public int Lgsetref
            {
                get { return _lgsetref; }
            }
        }

        /// <summary>
        /// Holds one PPRODORDFICHE row together with its parent reference (Prodordref) and the
        /// parent's LGSETREF. The references in it are passed to the follow-up transfer and status
        /// calls.
        /// </summary>
        struct PPRODFICHE
        {
            int _logicalref;
            int _prodordref;
            int _trcode;

            string _ficheno;
            int _lgsetref;
            /// <summary>
            /// 0 when LGDISPLINEREF was NULL, as set by fetchPprodFiches.
            /// </summary>
            int _lgdisplineref;
            int _lgprodordref;

            public PPRODFICHE(int logicalref, int prodordref, int trcode, string ficheno, int lgsetref, int lgdisplineref, int lgprodordref)
            {
                _logicalref = logicalref;
                _prodordref = prodordref;
                _trcode = trcode;

                _ficheno = ficheno;
                _lgsetref = lgsetref;
                _lgdisplineref = lgdisplineref;
                _lgprodordref = lgprodordref;
            }

            public int Logicalref
            {
                get { return _logicalref; }
            }
            public int Prodordref
            {
                get { return _prodordref; }
            }
            public int Trcode
            {
                get { return _trcode; }
            }
            public string Ficheno
            {
                get { return _ficheno; }
            }
            public int Lgsetref
            {
                get { return _lgsetref; }
            }
            public int Lgdisplineref
            {
                get { return _lgdisplineref; }
            }
            public int Lgprodordref
            {
                get { return _lgprodordref; }
            }
        }

        /// <summary>
        /// Holds the LOGICALREF, FICHENO and LGSETREF of one ITORDERFICHE row, set once by the
        /// constructor.
        /// </summary>
        struct ITORD
        {
            int _logicalref;
            string _ficheno;
            int _lgsetref;

            public ITORD(int logicalref, string ficheno, int lgsetref)
            {
                _logicalref = logicalref;
                _ficheno = ficheno;
                _lgsetref = lgsetref;
            }

            public int Logicalref
            {
                get { return _logicalref; }
            }
            public string Ficheno
            {
                get { return _ficheno; }
            }
            public int Lgsetref
            {
                get { return _lgsetref; }
            }
        }
        #endregion
    }
}
