/*
 * Runs as a Windows service that, about once a minute, reads the active mail schedules from the
 * database and finds those due in the current minute. Each due schedule's reports are rendered to
 * PDF and emailed to the schedule's users. OnStart points the configuration system at
 * DeysConfiguration.config. A one-shot timer, restarted on every tick, then starts StartProcess on
 * a new thread. StartProcess filters SENDMAIL rows with validateTime and expands each due one into
 * SendToMail items; mailSend resolves addresses, renders into the thread-static smStream via
 * reportStream, sends through SendMail with SMTP settings from getData, and writes one
 * SENDMAIL_LOG row per item. Failures go to the event log and do not stop the service.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using Timer = System.Timers.Timer;

namespace Galdatix.Dralebex.MailService
{
    public class MailService : System.ServiceProcess.ServiceBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// AutoReset is false, so the timer fires once per Start. timer_Elapsed restarts it on each
        /// tick, giving one tick roughly every minute no matter how long a run takes.
        /// </summary>
        private Timer timer = new Timer { AutoReset = false, Interval = 60 * 1000 };

        public MailService()
        {
           InitializeComponent();
        }

        /// <summary>
        /// Each run has a thread of its own (see timer_Elapsed), so a run that overlaps the next
        /// one keeps its own rendered report.
        /// </summary>
        [ThreadStatic]
        static MemoryStream smStream;

        private MailMessage MailMessage { get; set; }
        private SmtpClient SmtpClient { get; set; }

        /// <summary>
        /// The Elapsed handler is attached before the first direct call. That call runs a pass at
        /// once, and timer_Elapsed starts the timer for the first time.
        /// </summary>
        protected override void OnStart(string[] pArgs)
        {
            SetConfigFile();
            timer.Elapsed += (pS, pE) => { timer_Elapsed(); };
            timer_Elapsed();
        }

        private void timer_Elapsed()
        {
            // Stopping and then starting resets the interval, so the next tick comes a minute
            // after this one. StartProcess runs on its own thread, so the tick returns at once,
            // and a slow run can overlap the next one.
            timer.Stop();
            new Thread(StartProcess).Start();
            timer.Start();
        }

        protected override void OnStop()
        {
            // Once the field is null, a tick already under way would throw when it touches the
            // timer.
            timer.Stop();
            timer = null;
        }

        /// <summary>
        /// Lets Program run the service from a console by calling the protected OnStart. OnStart
        /// never reads its argument.
        /// </summary>
        internal void Start()
        {
            OnStart(new string[] { "" });
        }

        /// <summary>
        /// Switches the process configuration file to DeysConfiguration.config, then returns
        /// whether an EntityModelContainer can be built. ConfigurationManager caches its state in
        /// private static fields; clearing them by reflection makes the next configuration read
        /// load the new file instead of the cached default one.
        /// </summary>
        public bool SetConfigFile()
        {

            // With one argument Path.Combine returns the name unchanged. .NET Framework resolves
            // it against the application base, the executable's folder.
            AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", Path.Combine("DeysConfiguration.config"));


            // Setting s_initState to 0 marks ConfigurationManager as not yet initialized. Where a
            // runtime lacks the field, the lookup gives null and the step is skipped.
            var initStateField = typeof(ConfigurationManager).GetField("s_initState", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            if (initStateField != null)
            {
                initStateField.SetValue(null, 0);
            }

            // Dropping the cached configuration system forces it to be built again from
            // APP_CONFIG_FILE.
            var configSystemField = typeof(ConfigurationManager).GetField("s_configSystem", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);
            if (configSystemField != null)
            {
                configSystemField.SetValue(null, null);
            }


            // ClientConfigPaths caches the resolved file paths in s_current; clearing it makes the
            // paths be worked out again. Each lookup can yield null and is then skipped.
            var currentPathsField = typeof(ConfigurationManager).Assembly.GetTypes().FirstOrDefault(p => p.FullName == "System.Configuration.ClientConfigPaths")
                                                  ?.GetField("s_current", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);

            if (currentPathsField != null)
            {
                currentPathsField.SetValue(null, null);
            }

            // Mono, which lacks the .NET Framework fields above, switches the file here.
            DbConnection.SetMonoConfigFile(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeysConfiguration.config"));

            // Runs after both file switches, so configuration read from here on comes from
            // DeysConfiguration.config.
            DbConnection.ReadConnectionString();

            try
            {
                // Building a container serves only as a probe. The instance is discarded, and any
                // exception from it turns into false.
                new EntityModelContainer();
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void StartProcess()
        {
            var vNow = DateTime.Now;

            // Zeroes the seconds so that the equality checks in validateTime can match entries
            // parsed from "HH:mm", whose seconds are zero. For example, 14:05:37 becomes 14:05:00.
            vNow = new DateTime(vNow.Year, vNow.Month, vNow.Day, vNow.Hour, vNow.Minute, 0);

            var lists = new List<SendToMail>();

            try
            {
                using (var entities = new EntityModelContainer())
                {
                    // Users and reports are loaded eagerly so that addToMailList can still read
                    // them after the container is disposed.
                    var sMailList = entities.SENDMAIL.Include("SENDMAIL_USER").Include("SENDMAIL_REPORT").Where(p => p.ISACTIVE).ToArray();

                    foreach (var sendmail in sMailList)
                    {
                        if (validateTime(sendmail, vNow))
                        {
                            lists.AddRange(addToMailList(sendmail));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Items collected before the exception are kept, so they are still sent below.
                writelog(string.Format("Mail doğru bir şekilde okunamadı. Exception: {0}", ex), EventLogEntryType.Error);
            }

            if (lists.Any())
            {
                mailSend(lists);
            }
        }

        /// <summary>
        /// Returns true when the schedule is due at pNow, which is a whole minute. TIMES holds
        /// '|'-separated "HH:mm" (or "H:mm") entries, each placed on STARTDATE's date. Entries that
        /// do not parse are logged as warnings and skipped. An unknown TYPE is never due.
        /// </summary>
        private bool validateTime(SENDMAIL pSendmail, DateTime pNow)
        {
            // Logged at Information level for every active schedule on every pass.
            writelog(string.Format("STARTDATE: {0}, TIMES: {1}, MONTHS: {2}, DAYS: {3}", pSendmail.STARTDATE, pSendmail.TIMES, pSendmail.MONTHS, pSendmail.DAYS));

            var sTimes = new List<DateTime>();

            if (!string.IsNullOrWhiteSpace(pSendmail.TIMES))
            {
                var sTims = pSendmail.TIMES.Split('|');
                foreach (var sTim in sTims)
                {
                    if (!string.IsNullOrWhiteSpace(sTim))
                    {
                        DateTime vDate;
                        // Puts each entry on STARTDATE's date. Exact parsing with "HH" needs two
                        // hour digits, so "9:30" fails the first pattern and is read by the "H:mm"
                        // one.
                        var sStr = string.Format("{0:dd.MM.yyyy} {1}", pSendmail.STARTDATE, sTim);
                        if (DateTime.TryParseExact(sStr, "dd.MM.yyyy HH:mm", null, System.Globalization.DateTimeStyles.None, out vDate))
                            sTimes.Add(vDate);
                        else if (DateTime.TryParseExact(sStr, "dd.MM.yyyy H:mm", null, System.Globalization.DateTimeStyles.None, out vDate))
                            sTimes.Add(vDate);
                        else
                            writelog("Geçersiz zaman formatı (TIMES): " + sStr, EventLogEntryType.Warning);
                    }
                }
            }

            int val;
            switch (pSendmail.TYPE)
            {
                // TYPE 1 is a single date: it is due only on STARTDATE's own date, at one of the
                // listed times.
                case 1:
                    return sTimes.Any(p => p.Year == pNow.Year && p.Month == pNow.Month && p.Day == pNow.Day && p.Hour == pNow.Hour && p.Minute == pNow.Minute && p.Second == pNow.Second);

                case 2:
                    // TYPE 2 repeats every PERIOD days from STARTDATE. With PERIOD 3, a span of 6
                    // days gives 6 % 3 = 0, so it is due; 7 days gives 1, so it is not. With
                    // PERIOD 0, the double remainder is NaN, and NaN <= 0 is false, so it is never
                    // due.
                    var sinceStart = pNow.Date - pSendmail.STARTDATE.Date;
                    if (Math.Abs(sinceStart.TotalDays % pSendmail.PERIOD) <= 0 &&
                        sTimes.Any(p => p.Hour == pNow.Hour && p.Minute == pNow.Minute && p.Second == pNow.Second))
                    {
                        return true;
                    }
                    return false;

                case 3:
                    // DAYSOFWEEK holds the days checked on the settings screen, joined by ", "
                    // (e.g. "1, 3"), where 1 is Monday and 7 is Sunday.
                    var sDayKeys = (pSendmail.DAYSOFWEEK ?? "").Split(',');

                    var sinceStartForWeeks = pNow.Date - pSendmail.STARTDATE.Date;
                    // Converts .NET's DayOfWeek, where Sunday is 0, to the stored 1–7 scale.
                    // Sunday gives (0+6)%7+1 = 7 and Monday gives (1+6)%7+1 = 1. int.TryParse
                    // accepts the leading space in " 3".
                    var sDayInKeys = sDayKeys.Any(p => int.TryParse(p, out val) && val == ((int)pNow.DayOfWeek + 6) % 7 + 1);
                    // Whole weeks since STARTDATE must leave no remainder against PERIOD. With
                    // PERIOD 2, the weeks starting on days 0, 14, 28… after STARTDATE pass.
                    if (Math.Abs(Math.Floor(sinceStartForWeeks.TotalDays / 7) % pSendmail.PERIOD) <= 0 &&
                        sTimes.Any(p => p.Hour == pNow.Hour && p.Minute == pNow.Minute && p.Second == pNow.Second) &&
                        sDayInKeys)
                    {
                        return true;
                    }
                    return false;

                case 4:
                    // MONTHS and DAYS are comma-separated ("1, 3"). Every month, day and time
                    // combination is tried for the current year.
                    var sMonthKeys = (pSendmail.MONTHS ?? "").Split(',').Select(p => p.Trim());
                    // Split values are trimmed, so "1, 3" yields "1" and "3"; empty pieces are
                    // skipped below.
                    var sMonthDayKeys = (pSendmail.DAYS ?? "").Split(',').Select(p => p.Trim());

                    foreach (var sMonth in sMonthKeys)
                    {
                        if (!string.IsNullOrWhiteSpace(sMonth))
                        {
                            foreach (var sDay in sMonthDayKeys)
                            {
                                if (!string.IsNullOrWhiteSpace(sDay))
                                {
                                    foreach (var sTime in sTimes)
                                    {
                                        DateTime vDate;
                                        // Builds day.month.year followed by the time with seconds.
                                        // For example, day "5", month "3" and 09:30 give
                                        // "5.3.<year> 09:30:00". The "d.M" pattern below reads day
                                        // and month written with one or two digits.
                                        var sStr = string.Format("{0}.{1}.{2} {3:HH:mm:ss}", sDay, sMonth, pNow.Year, sTime);
                                        if (DateTime.TryParseExact(sStr, "dd.MM.yyyy HH:mm", null, System.Globalization.DateTimeStyles.None, out vDate))
                                        {
                                            if (vDate.Year == pNow.Year && vDate.Month == pNow.Month && vDate.Day == pNow.Day && vDate.Hour == pNow.Hour && vDate.Minute == pNow.Minute && vDate.Second == pNow.Second)
                                            {
                                                return true;
                                            }
                                        }
                                        else if (DateTime.TryParseExact(sStr, "d.M.yyyy HH:mm:ss", null, System.Globalization.DateTimeStyles.None, out vDate))
                                        {
                                            if (vDate.Year == pNow.Year && vDate.Month == pNow.Month && vDate.Day == pNow.Day && vDate.Hour == pNow.Hour && vDate.Minute == pNow.Minute && vDate.Second == pNow.Second)
                                            {
                                                return true;
                                            }
                                        }
                                        else
                                            writelog("Geçersiz zaman formatı (Aylık): " + sStr, EventLogEntryType.Warning);
                                    }
                                }
                            }
                        }
                    }

                    return false;
            }

            return false;
        }


        /// <summary>
        /// Builds one SendToMail per report attached to the schedule, each with its own list of the
        /// schedule's users. A schedule with no reports gives an empty result.
        /// </summary>
        private IEnumerable<SendToMail> addToMailList(SENDMAIL pSendmail)
        {
            var lists = new List<SendToMail>();

            foreach (var report in pSendmail.SENDMAIL_REPORT.ToArray())
            {
                var sMail = new SendToMail
                {
                    SentToUsers = pSendmail.SENDMAIL_USER.ToList(),
                    ReportRef = report.REPORTREF,
                    SendMailRef = pSendmail.LOGICALREF,
                    ReportSql = report.SQL
                };

                lists.Add(sMail);
            }
            return lists;
        }

        /// <summary>
        /// Handles each item with its own container and try block, so an exception in one item is
        /// logged and the loop moves on to the next. A SENDMAIL_LOG row is written only when no
        /// exception occurs. Its STATUS is true only when SendMail reports success.
        /// </summary>
        private void mailSend(IEnumerable<SendToMail> pLists)
        {
            foreach (var list in pLists)
            {
                using (var entities = new EntityModelContainer())
                {
                    try
                    {
                        var emailArray = new List<string>();
                        foreach (var sUser in list.SentToUsers)
                        {
                            // Recipients are looked up by USERREF. Users that are missing or have
                            // no EMAIL are skipped, so an item can end up with no addresses.
                            var mUser = entities.USER.FirstOrDefault(p => p.LOGICALREF == sUser.USERREF);

                            if (mUser != null && !String.IsNullOrEmpty(mUser.EMAIL))
                            {
                                emailArray.Add(mUser.EMAIL);
                            }
                        }

                        StringBuilder lBuilder = new StringBuilder();
                        var lSended = false;
                        if (emailArray.Count() > 0)
                        {
                            var sReport = entities.REPORT.FirstOrDefault(p => p.LOGICALREF == list.ReportRef);
                            if (sReport != null)
                            {
                                // reportStream has to succeed first, because SendMail attaches the
                                // smStream that it fills on this same thread.
                                if (reportStream(list.ReportRef, list.ReportSql))
                                {
                                    lSended = SendMail(emailArray, sReport.NAME, string.Format("Deys tarafından {0} tarihin de otomatik olarak oluşturulan {1} bu e-postanın ekindedir.", DateTime.Now.ToShortDateString(), sReport.NAME), string.Format("{0} {1}.pdf", sReport.NAME, DateTime.Today.ToShortTimeString()));

                                    lBuilder.AppendLine("Mail Bilgileri");
                                    lBuilder.AppendLine(string.Format("Konu :{0}", sReport.NAME));
                                    lBuilder.AppendLine(string.Format("Tarih :{0}", DateTime.Now.ToShortDateString()));
                                    foreach (var lMail in emailArray)
                                    {
                                        lBuilder.AppendLine(string.Format("Kullanıcı :{0}", lMail));
                                    }
                                    // With an empty insert the Turkish verb reads "was sent";
                                    // inserting "me" makes it "was not sent".
                                    lBuilder.AppendLine(string.Format("Yukarıda kullanıcılara gönderil{0}di.", lSended ? string.Empty : "me"));
                                }
                                else
                                {
                                    lBuilder.AppendLine("Mail gönderilecek rapor okunamadı.");
                                }
                            }
                            else
                            {
                                lBuilder.AppendLine("Mail gönderilecek rapor bulunamadı.");
                            }
                        }
                        else
                        {
                            lBuilder.AppendLine("Mail gönderilecek kullanıcı seçilmedi yada kullanıcının mail adresi tanımlı değil.");
                        }

                        SENDMAIL_LOG lLog = new SENDMAIL_LOG
                        {
                            DATE_ = DateTime.Now,
                            DESCRIPTION = lBuilder.ToString(),
                            REPORTREF = list.ReportRef,
                            SENDMAILREF = list.SendMailRef,
                            STATUS = lSended
                        };

                        entities.SENDMAIL_LOG.Add(lLog);
                        entities.SaveChanges();
                    }
                    catch (Exception ex)
                    {
                        writelog(string.Format("Mail gönderilemedi.{0}Exception : {1}", Environment.NewLine, ex.Message), EventLogEntryType.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// Loads the stored layout bytes of the report's REPORT_DESIGN into an XtraReport and fills
        /// a DataSet by running pSql. It exports the result as PDF into smStream, rewound for
        /// attaching. Returns false when no design row exists. It also returns false on any
        /// exception, including one from a missing REPORT row, whose null currEntity is read while
        /// the second query is built.
        /// </summary>
        private bool reportStream(int pReportref, string pSql)
        {
            using (var entities = new EntityModelContainer())
            {
                try
                {
                    var currEntity = entities.REPORT.FirstOrDefault(p => p.LOGICALREF == pReportref);
                    var lEntity = entities.REPORT_DESIGN.FirstOrDefault(p => p.REPORTREF == currEntity.LOGICALREF);

                    if (lEntity == null)
                        return false;

                    XtraReport rep = new XtraReport();

                    MemoryStream ms = new MemoryStream(lEntity.CONTEXT);

                    rep.LoadLayout(ms);
                    DataSet dsPrint = new DataSet();

                    // A separate SqlConnection is built from the entity container's connection
                    // string to run the raw report SQL. SqlDataAdapter.Fill opens a closed
                    // connection itself and closes it again. The command may run for up to 300
                    // seconds.
                    SqlConnection connection = new SqlConnection(new EntityModelContainer().Database.Connection.ConnectionString);
                    SqlCommand command = new SqlCommand(){CommandText = pSql, Connection = connection, CommandTimeout = 300};
                    SqlDataAdapter adapter = new SqlDataAdapter(command);
                    adapter.Fill(dsPrint);
                    rep.DataSource = dsPrint;
                    rep.Report.Name = rep.PrinterName = rep.PaperName = rep.Name = "Report";
                    // Each call replaces this thread's stream. Because the field is thread-static,
                    // the send has to happen on the thread that rendered the report.
                    smStream = new MemoryStream();
                    smStream.Seek(0, SeekOrigin.Begin);

                    rep.ExportToPdf(smStream);
                    // Rewinds after the export so the Attachment reads the PDF from its start.
                    smStream.Seek(0, SeekOrigin.Begin);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }

        public bool SendMail(IList<string> pSentToUsers, string pSubject, string pContext, string pFileName)
        {
            // The settings are read by position: 0 account, 1 password, 2 display name, 3 host, 4
            // port, 6 EnableSSL. Missing keys are not added, so these positions hold only when
            // every key exists. An int.Parse failure here is thrown to the caller, where
            // mailSend's catch logs it.
            var data = getData();

            using (var smtpClient = new SmtpClient(data[3], int.Parse(data[4])))
            {
                using (var oMsg = new MailMessage())
                {
                    if (data.Any())
                    {
                        // The account serves both as the sender address and, below, as the SMTP
                        // user name.
                        oMsg.From = new MailAddress(data[0], data[2]);
                    }

                    foreach (var s in pSentToUsers)
                    {
                        if (!string.IsNullOrEmpty(s))
                        {
                            oMsg.To.Add(s);
                        }
                    }

                    // On a thread that has never rendered a report, smStream is null and the mail
                    // goes without an attachment.
                    if (smStream != null)
                        oMsg.Attachments.Add(new Attachment(smStream, pFileName, "application/pdf"));

                    oMsg.Subject = pSubject;
                    oMsg.Body = pContext;

                    smtpClient.Credentials = new NetworkCredential(data[0], data[1]);
                    smtpClient.EnableSsl = Convert.ToBoolean(data[6]);

                    try
                    {
                        // A send failure is logged as a warning and reported as false instead of
                        // being thrown.
                        smtpClient.Send(oMsg);
                        return true;
                    }
                    catch (Exception ex)
                    {
                        writelog(string.Format("Mail gönderilemedi.{0}Exception : {1}", Environment.NewLine, ex.Message), EventLogEntryType.Warning);
                        return false;
                    }
                }
            }
        }

        /// <summary>
        /// Reads the SMTP settings from DeysConfiguration.config in the executable's folder and
        /// returns their values in a fixed order. The key order is MailAccount, MailPassword,
        /// DisplayName, SmtpAddress, SmtpPort, MailInterval, EnableSSL. On any exception it returns
        /// whatever was read up to that point.
        /// </summary>
        private static List<string> getData()
        {
            List<string> lData = new List<string>();
            try
            {
                // Read from the executable's folder, independent of the AppDomain config set in
                // SetConfigFile. (Under a service host such as mono-service, Application.StartupPath
                // is the host's folder, not this executable's.)
                var file = new ExeConfigurationFileMap { ExeConfigFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DeysConfiguration.config") };
                var cfg = ConfigurationManager.OpenMappedExeConfiguration(file, ConfigurationUserLevel.None);

                if (cfg.AppSettings.Settings.AllKeys.SingleOrDefault(p => p == "MailAccount") != null)
                    lData.Add(cfg.AppSettings.Settings["MailAccount"].Value);

                if (cfg.AppSettings.Settings.AllKeys.SingleOrDefault(p => p == "MailPassword") != null)
                    lData.Add(cfg.AppSettings.Settings["MailPassword"].Value);

                if (cfg.AppSettings.Settings.AllKeys.SingleOrDefault(p => p == "DisplayName") != null)
                    lData.Add(cfg.AppSettings.Settings["DisplayName"].Value);

                if (cfg.AppSettings.Settings.AllKeys.SingleOrDefault(p => p == "SmtpAddress") != null)
                    lData.Add(cfg.AppSettings.Settings["SmtpAddress"].Value);

                if (cfg.AppSettings.Settings.AllKeys.SingleOrDefault(p => p == "SmtpPort") != null)
                    lData.Add(cfg.AppSettings.Settings["SmtpPort"].Value);

                if (cfg.AppSettings.Settings.AllKeys.SingleOrDefault(p => p == "MailInterval") != null)
                    lData.Add(cfg.AppSettings.Settings["MailInterval"].Value);

                if (cfg.AppSettings.Settings.AllKeys.SingleOrDefault(p => p == "EnableSSL") != null)
                    lData.Add(cfg.AppSettings.Settings["EnableSSL"].Value);


                return lData;
            }
            catch
            {
                return lData;
            }

        }

        private void writelog(string message)
        {
            writelog(message, EventLogEntryType.Information);
        }

        private void writelog(string message, EventLogEntryType eventLogEntryType)
        {
            // ServiceBase.EventLog writes under a source named after the service.
            EventLog.WriteEntry(string.Format("{0}", message), eventLogEntryType);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ServiceName = "MailService";
        }
    }

    /// <summary>
    /// Carries one report to send to one schedule's users, together with the references written
    /// into the log row.
    /// </summary>
    class SendToMail
    {
        public List<SENDMAIL_USER> SentToUsers { get; set; }
        public string Subject { get; set; }
        public string Context { get; set; }
        public int ReportRef { get; set; }
        public string ReportSql { get; set; }
        public int SendMailRef { get; set; }
    }

}
