/*
 * Runs the editing screen for a scheduled mail setting. getData fills the detail form with active
 * reports, active users, mail types for the default thread culture and the setting's send times.
 * On save, the form's choices are copied back onto the tracked entity before SaveChanges is
 * called. The first time a report that isn't yet linked is checked, a filter dialog runs, and the
 * query built from it is kept in reportSqlDictionary under the report's reference; prepareReports
 * later copies that query into new link rows. The prepare methods use the selected report and user
 * values as positions in ReportDataSource and UsersDataSource, so getData must fill those arrays
 * first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// SendMail Ayar Bilgi Yöneticisi
    /// </summary>
    public class SendMailSettingManager : DefinitionDetailManager<SendMailSettingForm, Entity.SENDMAIL>
    {
        /// <summary>
        /// Sorguları Sözlük Tipide Oluşturur
        /// </summary>
        Dictionary<int, string> reportSqlDictionary;
        /// <summary>
        /// Modül Numarası
        /// </summary>
        protected override int ModuleId
        {
            get { return 503; }
        }
        /// <summary>
        /// Olayları Abone Eder
        /// </summary>
        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            // Each check in the form calls reportCheckend with the position of the checked row.
            detailForm.ReportCheckend += reportCheckend;
        }
        /// <summary>
        /// Rapor Seçildiğinde
        /// </summary>
        void reportCheckend(int pIndex)
        {
            var datasource = detailForm.ReportDataSource;
            
            // The dictionary is created on the first check and keeps the queries of all checked
            // reports.
            reportSqlDictionary = reportSqlDictionary ?? new Dictionary<int, string>();
            
            // pIndex is a position in the array loaded by getData, and the reference kept is that
            // report's LOGICALREF.
            var reportref = datasource[pIndex].LOGICALREF;

            // Reports already linked to the setting skip the dialog, so nothing is added to the
            // dictionary for them and their stored SQL stays as it is.
            if (currEntity.SENDMAIL_REPORT.FirstOrDefault(p => p.REPORTREF == reportref) == null)
            {
                // The splash screen is disposed when the using block ends, and this includes the
                // early return when the report is not found.
                using (new GaldatixSplashScreen<PleaseWaitForm>())
                {
                    // Parameters, filters and columns are loaded eagerly together with the report
                    // because the filter dialog and CreateQuery work from them.
                    var selectedReport = dbcontext.REPORT.Include("REPORT_PARAMETER").Include("REPORT_FILTER").Include("REPORT_COLUMN").FirstOrDefault(p => p.LOGICALREF == reportref);
                    
                    if (selectedReport == null)
                    {
                        return;
                    }

                    var whereClause = string.Empty;
                    var fieldClause = string.Empty;
                    // Show fills both clauses by reference, but the query below is built from
                    // whereClause whatever Show returns. If Show never assigns whereClause, it
                    // stays an empty string.
                    if (new ReportFilterManager(selectedReport).Show(ref fieldClause, ref whereClause))
                    {
                        // When Show returns true, the report's stored SQL is written into the
                        // form's row at CheckedReport.
                        detailForm.ReportDataSource[detailForm.CheckedReport].SQL = selectedReport.SQL;
                    }

                    // The indexer overwrites any earlier entry for the same report, so a later
                    // filter run for that report replaces its query.
                    reportSqlDictionary[selectedReport.LOGICALREF] = ReportMethods.CreateQuery(selectedReport, whereClause);
                }
            }

        }
        /// <summary>
        /// Veriyi Alır
        /// </summary>
        protected override void getData()
        {
            base.getData();
            // The form refers to these rows by position, so their order must stay the same between
            // loading and saving.
            detailForm.ReportDataSource = dbcontext.REPORT.Where(p => p.ISACTIVE).ToArray();

            detailForm.UsersDataSource = dbcontext.USER.Where(p => p.ISACTIVE).ToList();

            // Only type definitions whose LANGUAGE equals the default thread culture's name, such
            // as "tr-TR", are offered.
            detailForm.TypesDataSource = dbcontext.SENDMAIL_TYPE_DEFINITION.Where(p => p.LANGUAGE == CultureInfo.DefaultThreadCurrentCulture.Name).ToList();

            detailForm.SelectedReports = currEntity.SENDMAIL_REPORT.Select(p => p.REPORTREF).ToArray();

            detailForm.SelectedUsers = currEntity.SENDMAIL_USER.Select(p => p.USERREF).ToArray();

            var lstTimes = new List<TIME>();

            // For example, "09:00|14:30|" splits into "09:00", "14:30" and "". The empty piece is
            // skipped, so two rows are made, each holding today's date with the parsed time. A
            // blank TIMES value starts the list with one row at the current time.
            if (!string.IsNullOrEmpty(currEntity.TIMES))
            {
                foreach (var time in currEntity.TIMES.Split('|'))
                {
                    if (time != "")
                    {
                        lstTimes.Add(new TIME() { Time = Convert.ToDateTime(time) });
                    }
                }
            }
            else
            {
                lstTimes.Add(new TIME() { Time = DateTime.Now });
            }
            detailForm.TimesDataSource = lstTimes;
        }
        /// <summary>
        /// Yeni Veri
        /// </summary>
        protected override void newData()
        {
            // A new setting starts active, dated today, with TYPE 1. This matches period position
            // 0, because saving stores SelectedPeriod + 1.
            currEntity = new Entity.SENDMAIL()
            {
                PROCESSDATE = DateTime.Today,
                STARTDATE = DateTime.Today,
                TYPE = 1,
                ISACTIVE = true
            };

            // The entity is added to the context right away, so SaveChanges inserts it together
            // with the link rows added on save.
            dbcontext.SENDMAIL.Add(currEntity);
        }
        /// <summary>
        /// Mevvut Veriyi Getirir
        /// </summary>
        protected override void currentData(int pRecordId)
        {
            // Both child collections are loaded eagerly because prepareReports and prepeareUsers
            // compare the form's selections against them.
            currEntity = dbcontext.SENDMAIL.Include("SENDMAIL_REPORT").Include("SENDMAIL_USER").FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }
        /// <summary>
        /// Kopya Veriyi Getirir
        /// </summary>
        protected override void copyData(int pRecordId)
        {
            // AsNoTracking returns a detached copy. Setting LOGICALREF to 0 and then adding it
            // makes SaveChanges insert a new row instead of updating the source row.
            var copyEntity = dbcontext.SENDMAIL.AsNoTracking().FirstOrDefault(p => p.LOGICALREF == pRecordId);

            if (copyEntity == null)
            {
                return;
            }

            copyEntity.LOGICALREF = 0;

            currEntity = copyEntity;

            dbcontext.SENDMAIL.Add(currEntity);
        }
        /// <summary>
        /// Veriyi Doğrular (kayıt öncesi)
        /// </summary>
        protected override bool validate()
        {
            // All failures are collected first, so the user sees every problem in a single
            // warning.
            StringBuilder sb = new StringBuilder();

            if (string.IsNullOrEmpty(currEntity.NAME))
            {
                sb.AppendLine(Properties.MessageResources.the_setting_name_cannot_be_left_blank);
            }

            if (!detailForm.SelectedReports.Any())
            {
                sb.AppendLine(Properties.MessageResources.at_least_1_report_must_be_selected);
            }

            if (!detailForm.SelectedUsers.Any())
            {
                sb.AppendLine(Properties.MessageResources.at_least_1_user_must_be_selected);
            }

            if (sb.Length > 0)
            {
                ApplicationForm.ShowWarningMessage(sb.ToString(), Properties.TitleResources.save);
                return false;
            }

            return true;
        }
        /// <summary>
        /// Kaydetme Olayı
        /// </summary>
        protected override void detailForm_Save()
        {
            // TYPE and TIMES are set before validation, so the entity already holds them even when
            // the save stops early. For example, period position 2 is stored as TYPE 3.
            currEntity.TYPE = detailForm.SelectedPeriod + 1;
            currEntity.TIMES = timeConverter();
            int changes = 0;

            try
            {
                // validate runs inside the try block, so an exception thrown there also shows the
                // failure message.
                if (!validate())
                {
                    return;
                }

                // The link rows are brought in line with the selections before SaveChanges, so
                // removals and additions are written in the same call.
                prepareReports();
                prepeareUsers();

                changes = dbcontext.SaveChanges();

                // The form closes only after SaveChanges returns. After an exception, changes
                // stays 0, so no change event is raised.
                detailForm.Close();
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(Properties.MessageResources.the_save_operation_failed, Properties.TitleResources.error);
            }

            if (changes > 0)
            {
                raiseSomethingChanged();
            }
        }
        /// <summary>
        /// First pass removes links whose report is not among the selected rows. It loops over a
        /// ToArray snapshot because removing items changes the collection being enumerated. Second
        /// pass adds a link for each selected report that is not yet linked.
        /// </summary>
        private void prepareReports()
        {
            var datasource = detailForm.ReportDataSource;

            foreach (var item in currEntity.SENDMAIL_REPORT.ToArray())
            {
                bool found = false;
                foreach (var ind in detailForm.SelectedReports)
                {
                    if (datasource[ind].LOGICALREF == item.REPORTREF)
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    dbcontext.SENDMAIL_REPORT.Remove(item);

                    // The parent is marked Modified only when it is Unchanged, so a setting that
                    // is newly Added keeps its Added state.
                    if (dbcontext.Entry(currEntity).State == System.Data.Entity.EntityState.Unchanged)
                    {
                        dbcontext.Entry(currEntity).State = System.Data.Entity.EntityState.Modified;
                    }
                }
            }

            foreach (var ind in detailForm.SelectedReports)
            {
                var reportref = datasource[ind].LOGICALREF;

                var item = currEntity.SENDMAIL_REPORT.FirstOrDefault(p => p.REPORTREF == reportref);

                if (item == null)
                {
                    item = new Entity.SENDMAIL_REPORT()
                    {
                        REPORTREF = reportref
                    };

                    // If a report never went through the filter dialog, FirstOrDefault returns the
                    // default pair, so the new link's SQL is null.
                    item.SQL = reportSqlDictionary.FirstOrDefault(p => p.Key == reportref).Value;

                    currEntity.SENDMAIL_REPORT.Add(item);

                    if (dbcontext.Entry(currEntity).State == System.Data.Entity.EntityState.Unchanged)
                    {
                        dbcontext.Entry(currEntity).State = System.Data.Entity.EntityState.Modified;
                    }
                }
            }
        }
        /// <summary>
        /// Follows the same remove-then-add pass as prepareReports, but for users, and new user
        /// links carry no SQL.
        /// </summary>
        private void prepeareUsers()
        {
            var datasource = detailForm.UsersDataSource;

            foreach (var item in currEntity.SENDMAIL_USER.ToArray())
            {
                bool found = false;
                foreach (var ind in detailForm.SelectedUsers)
                {
                    if (datasource[ind].LOGICALREF == item.USERREF)
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    dbcontext.SENDMAIL_USER.Remove(item);

                    if (dbcontext.Entry(currEntity).State == System.Data.Entity.EntityState.Unchanged)
                    {
                        dbcontext.Entry(currEntity).State = System.Data.Entity.EntityState.Modified;
                    }
                }
            }

            foreach (var ind in detailForm.SelectedUsers)
            {
                var userref = datasource[ind].LOGICALREF;

                var item = currEntity.SENDMAIL_USER.FirstOrDefault(p => p.USERREF == userref);

                if (item == null)
                {
                    item = new Entity.SENDMAIL_USER()
                    {
                        USERREF = userref
                    };

                    currEntity.SENDMAIL_USER.Add(item);

                    if (dbcontext.Entry(currEntity).State == System.Data.Entity.EntityState.Unchanged)
                    {
                        dbcontext.Entry(currEntity).State = System.Data.Entity.EntityState.Modified;
                    }
                }
            }
        }
        /// <summary>
        /// For example, times 09:00 and 14:30 produce "09:00|14:30". Each part follows the current
        /// culture's short time pattern, and getData splits this string when the setting is loaded
        /// again.
        /// </summary>
        private string timeConverter()
        {
            string times = string.Empty;

            foreach (var time in detailForm.TimesDataSource)
            {
                times += string.IsNullOrEmpty(times) ? time.Time.ToShortTimeString() : string.Format("|{0}", time.Time.ToShortTimeString());
            }
            return times;
        }
    }
}
