/*
 * Lets a user pick groups of data tables in a modal form and delete their rows through one Entity
 * Framework context. The constructor first points configuration at DeysConfiguration.config, then
 * reads the connection string, then builds the context. Show opens DataResetForm and wires its
 * events. When the form raises Complete, deleteTables runs one loader per selected table; each
 * loader only marks rows as Deleted and shows a message. A single SaveChanges call then commits
 * every mark made in that pass.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Galdatix.Dralebex.Backoffice;
using Galdatix.Dralebex.Common;

namespace Galdatix.Dralebex.Sys.Forms.DataReset
{
    public partial class DataResetManager
    {
        /// <summary>
        /// Replaced by a new form on each Show and disposed when that Show returns; the event
        /// handlers read it, so they only work while the dialog is open.
        /// </summary>
        private DataResetForm form;
        /// <summary>
        /// One context lives as long as the manager, so rows loaded during one Show stay
        /// tracked in later ones.
        /// </summary>
        private Entity.EntityModelContainer dbcontext;

        /// <summary>
        /// Order matters: the configuration file is switched before ReadConnectionString and before
        /// the context is built, so any configuration read made by those calls sees the switched
        /// file.
        /// </summary>
        public DataResetManager()
        {
            setConfigFile();
            DbConnection.ReadConnectionString();
            dbcontext = new Entity.EntityModelContainer();
        }

        /// <summary>
        /// Returns true only when the dialog ends with OK. ClosedView forces Cancel, so that path
        /// returns false. Each call creates a fresh form and subscribes to it, so handlers never
        /// pile up on one instance.
        /// </summary>
        public bool Show()
        {
            using (form = new DataResetForm())
            {
                subscribeEvents();
                return (form.ShowDialog() == DialogResult.OK);
            }
        }

        private void subscribeEvents()
        {
            form.Complete += form_Complete;
            form.ClosedView += form_ClosedView;
            form.SortingFormShow += sortingFormShow;
        }

        /// <summary>
        /// Opened modeless and not kept in a field, so the manager neither waits for it nor closes
        /// it.
        /// </summary>
        private void sortingFormShow()
        {
            new DataResetSortingForm().Show();
        }

        /// <summary>
        /// Runs while the modal dialog is still open, so every message box from the deletion pass
        /// appears over it.
        /// </summary>
        private void form_Complete()
        {
            deleteTables();
        }

        /// <summary>
        /// Setting DialogResult on a modal form closes it, which ends ShowDialog inside Show with
        /// Cancel.
        /// </summary>
        private void form_ClosedView()
        {
            form.DialogResult = DialogResult.Cancel;
        }

        private void setConfigFile()
        {
            // Points the AppDomain at DeysConfiguration.config beside the executable, then clears
            // ConfigurationManager's cached private static state so the next configuration read
            // loads that file. This depends on private field and type names inside .NET
            // Framework's System.Configuration (or Mono's).
            AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", Path.Combine(Application.StartupPath, "DeysConfiguration.config"));
            // Mono, which lacks the .NET Framework fields below, switches the file here.
            if (DbConnection.SetMonoConfigFile(Path.Combine(Application.StartupPath, "DeysConfiguration.config")))
                return;
            // Each GetField result is used without a check. If a field or the ClientConfigPaths
            // type is absent, this throws (NullReferenceException, or InvalidOperationException
            // from First), and the constructor fails.
            typeof(ConfigurationManager).GetField("s_initState", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, 0);
            typeof(ConfigurationManager).GetField("s_configSystem", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
            // Clearing the cached client config paths makes them be recomputed from the
            // APP_CONFIG_FILE value set above.
            typeof(ConfigurationManager).Assembly.GetTypes().Where(x => x.FullName == "System.Configuration.ClientConfigPaths").First().GetField("s_current", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, null);
        }

        /// <summary>
        /// The selection is copied to a list before the loop. Selected values with no case here are
        /// skipped. The loaders only change entity states; nothing reaches the database until the
        /// single SaveChanges below. That one call sends every selected table's deletions together.
        /// </summary>
        private void deleteTables()
        {
            foreach (Enums.DataResetTransaction transaction in form.SelectedTables.ToList())
            {
                switch (transaction)
                {
                    case Enums.DataResetTransaction.STLINE:
                        deleteStockTransactions();
                        break;
                    case Enums.DataResetTransaction.LOCLINE:
                        deleteLocationTransactions();
                        break;
                    case Enums.DataResetTransaction.ORDERFICHE:
                        deleteOrderfiche();
                        break;
                    case Enums.DataResetTransaction.QPRODORD:
                        deleteQprodord();
                        break;
                    case Enums.DataResetTransaction.PPRODORD:
                        deletePprodord();
                        break;
                    case Enums.DataResetTransaction.ORFICHE:
                        deleteOrfiche();
                        break;
                    case Enums.DataResetTransaction.LOCATION_CARD:
                        deleteLocationCard();
                        break;
                    case Enums.DataResetTransaction.LOCATION_FEED:
                        deleteLocationFeed();
                        break;
                    case Enums.DataResetTransaction.STFICHE:
                        deleteStfiche();
                        break;
                    case Enums.DataResetTransaction.CNTLINE:
                        deleteCntLine();
                        break;
                    case Enums.DataResetTransaction.CNTFICHE:
                        deleteCntFiche();
                        break;
                    case Enums.DataResetTransaction.LOCORDERFICHE:
                        deleteLocOrderFiche();
                        break;
                    case Enums.DataResetTransaction.ORDERLINE:
                        deleteOrderline();
                        break;
                }
            }
            // Runs even when every loader found nothing or caught an exception. A loader's failure
            // does not stop the others' marks from being saved.
            try
            {
                dbcontext.SaveChanges();
            }
            catch (Exception)
            {
                // The failed attempt's marks are dropped, so a later save does not send them again.
                dbcontext.UndoDeletes();
                ApplicationForm.ShowErrorMessage(Properties.FormResources.save_failed, Properties.FormResources.error);
            }
        }

        /// <summary>
        /// Loads every LOCLINE row, with no filter. An empty table shows the already-deleted error
        /// and marks nothing. Any exception while loading or marking is reported as save_failed,
        /// and deleteTables carries on with the next selection.
        /// </summary>
        private void deleteLocationTransactions()
        {
            try
            {
                List<Entity.LOCLINE> LOCLINE = dbcontext.LOCLINE.ToList();
                if (LOCLINE == null || LOCLINE.Count.Equals(0))
                {
                    ApplicationForm.ShowErrorMessage(Properties.FormResources.the_location_transactions_have_already_been_deleted_, Properties.FormResources.error);
                }
                else
                {
                    foreach (var item in LOCLINE)
                    {
                        dbcontext.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                    }
                    // Shown as soon as rows are marked, before deleteTables saves. If that save
                    // throws, the save_failed error follows this message.
                    ApplicationForm.ShowInformationMessage(Properties.FormResources.location_transactions_have_been_deleted, Properties.FormResources.info);
                }
            }
            catch (Exception ex)
            {
                ApplicationForm.ShowErrorMessage(Properties.FormResources.save_failed, Properties.FormResources.error);
            }

        }

        private void deleteLocationFeed()
        {
            try
            {
                // Same pattern as the LOCLINE loader: all LOCATION_FEED rows, with no filter, are
                // marked Deleted.
                List<Entity.LOCATION_FEED> LOCATION_FEED = dbcontext.LOCATION_FEED.ToList();
                if (LOCATION_FEED == null || LOCATION_FEED.Count == 0)
                {
                    ApplicationForm.ShowErrorMessage(Properties.FormResources.the_location_feeding_has_already_been_deleted, Properties.FormResources.error);
                }
                else
                {
                    foreach (var item in LOCATION_FEED)
                    {
                        dbcontext.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                    }
                    ApplicationForm.ShowInformationMessage(Properties.FormResources.location_feeding_has_been_deleted, Properties.FormResources.info);
                }
            }
            catch (Exception ex)
            {
                ApplicationForm.ShowErrorMessage(Properties.FormResources.save_failed, Properties.FormResources.error);
            }


        }

        private void deleteLocOrderFiche()
        {
            try
            {
                // Both joins are inner, so a header is loaded only if its LGSETREF matches an
                // LG_SETTING row and it has at least one LOCORDERLINE. The second join emits the
                // header once per line: a header with 3 lines appears 3 times. It is the same
                // tracked instance, so the repeated Deleted assignment has no further effect. When
                // no header passes both joins, the already-deleted error is shown even if
                // LOCORDERFICHE still has rows.
                List<Entity.LOCORDERFICHE> LOCORDERFICHE = dbcontext.LOCORDERFICHE.Join(dbcontext.LG_SETTING, LOCORDF => LOCORDF.LGSETREF, LGSET => LGSET.LOGICALREF, (LOCORDF, LGSET) => new { LOCORDF, LGSET })
                    .Join(dbcontext.LOCORDERLINE, h => h.LOCORDF.LOGICALREF, LOCORDLN => LOCORDLN.LOCORDERFICHEREF, (h, LOCORDLN) => h.LOCORDF).ToList();
                if (LOCORDERFICHE == null || LOCORDERFICHE.Count == 0)
                {
                    ApplicationForm.ShowErrorMessage(Properties.FormResources.the_locorderfiches_have_already_been_deleted, Properties.FormResources.error);
                }
                else
                {
                    foreach (var item in LOCORDERFICHE)
                    {
                        dbcontext.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                    }
                    ApplicationForm.ShowInformationMessage(Properties.FormResources.location_orderfiches_have_been_deleted, Properties.FormResources.info);
                }
            }
            catch (Exception ex)
            {
                ApplicationForm.ShowErrorMessage(Properties.FormResources.save_failed, Properties.FormResources.error);
            }
        }


        private void deleteOrfiche()
        {
            try
            {
                // Rows whose STATUS is 3 are left in place. Of the rest, only those whose LGSETREF
                // matches an LG_SETTING LOGICALREF are loaded and marked.
                List<Entity.ORFICHE> ORFICHE = dbcontext.ORFICHE.Where(p => p.STATUS != 3).Join(dbcontext.LG_SETTING, ORF => ORF.LGSETREF, LSET => LSET.LOGICALREF, (ORF, LSET) => ORF).ToList();
                if (ORFICHE == null || ORFICHE.Count == 0)
                {
                    ApplicationForm.ShowErrorMessage(Properties.FormResources.the_orfiche_has_already_been_deleted, Properties.FormResources.error);
                }
                else
                {
                    foreach (var item in ORFICHE)
                    {
                        dbcontext.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                    }
                    ApplicationForm.ShowInformationMessage(Properties.FormResources.orfiches_have_been_deleted, Properties.FormResources.info);
                }
            }
            catch (Exception ex)
            {
                ApplicationForm.ShowErrorMessage(Properties.FormResources.save_failed, Properties.FormResources.error);
            }
        }

        private void deletePprodord()
        {
            try
            {
                // Same filter as ORFICHE: STATUS 3 is kept, and a matching LG_SETTING row is
                // required before a PPRODORD row is marked.
                List<Entity.PPRODORD> PPRODORD = dbcontext.PPRODORD.Where(p => p.STATUS != 3).Join(dbcontext.LG_SETTING, PPROD => PPROD.LGSETREF, LSET => LSET.LOGICALREF, (PPROD, LSET) => PPROD).ToList();
                if (PPRODORD == null || PPRODORD.Count == 0)
                {
                    ApplicationForm.ShowErrorMessage(Properties.FormResources.the_planned_production_orders_have_already_been_deleted, Properties.FormResources.error);
                }
                else
                {
                    foreach (var item in PPRODORD)
                    {
                        dbcontext.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                    }
                    ApplicationForm.ShowInformationMessage(Properties.FormResources.planned_production_orders_have_been_deleted, Properties.FormResources.info);
                }
            }
            catch (Exception ex)
            {
                ApplicationForm.ShowErrorMessage(Properties.FormResources.save_failed, Properties.FormResources.error);
            }
        }

        private void deleteQprodord()
        {
            try
            {
                // Same filter again for QPRODORD. Only QPRODORD entities are marked here, whatever
                // the following message names.
                List<Entity.QPRODORD> QPRODORD = dbcontext.QPRODORD.Where(p => p.STATUS != 3).Join(dbcontext.LG_SETTING, QPRD => QPRD.LGSETREF, LSET => LSET.LOGICALREF, (QPRD, LSET) => QPRD).ToList();
                if (QPRODORD == null || QPRODORD.Count == 0)
                {
                    ApplicationForm.ShowErrorMessage(Properties.FormResources.the_quick_production_orders_have_already_been_deleted, Properties.FormResources.error);
                }
                else
                {
                    foreach (var item in QPRODORD)
                    {
                        dbcontext.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                    }
                    ApplicationForm.ShowInformationMessage(Properties.FormResources.the_qprodord_qprodline_qprod_terminal_have_been_deleted, Properties.FormResources.info);
                }
            }
            catch (Exception ex)
            {
                ApplicationForm.ShowErrorMessage(Properties.FormResources.save_failed, Properties.FormResources.error);
            }
        }

        private void deleteCntLine()
        {
            try
            {
                // Two inner joins: a line is loaded only when both its CNTFICHEREF and its
                // CNTDETAILREF match existing rows. Lines missing either partner stay in the
                // table. Each line should appear at most once if LOGICALREF values are unique in
                // CNTFICHE and CNTDETAIL.
                List<Entity.CNTLINE> CNTLINE = dbcontext.CNTLINE.Join(dbcontext.CNTFICHE, CNTL => CNTL.CNTFICHEREF, CNTF => CNTF.LOGICALREF, (CNTL, CNTF) => new { CNTL, CNTF }).Join(dbcontext.CNTDETAIL, h => h.CNTL.CNTDETAILREF, CNTD => CNTD.LOGICALREF, (h, CNTD) => h.CNTL).ToList();
                if (CNTLINE == null || CNTLINE.Count == 0)
                {
                    ApplicationForm.ShowErrorMessage(Properties.FormResources.the_counting_transactions_have_already_been_deleted, Properties.FormResources.error);
                }
                else
                {
                    foreach (var item in CNTLINE)
                    {
                        dbcontext.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                    }
                    ApplicationForm.ShowInformationMessage(Properties.FormResources.counting_transactions_have_been_deleted, Properties.FormResources.info);
                }
            }
            catch (Exception ex)
            {
                ApplicationForm.ShowErrorMessage(Properties.FormResources.save_failed, Properties.FormResources.error);
            }
        }

        private void deleteCntFiche()
        {
            try
            {
                // Loads only counting fiches whose LGSETREF matches an LG_SETTING row. When this
                // and the CNTLINE loader are both selected, their marks are saved in the same
                // SaveChanges call.
                List<Entity.CNTFICHE> CNTFICHE = dbcontext.CNTFICHE.Join(dbcontext.LG_SETTING, CNTF => CNTF.LGSETREF, LGSET => LGSET.LOGICALREF, (CNTF, LGSET) => CNTF)
                    .ToList();
                if (CNTFICHE == null || CNTFICHE.Count == 0)
                {
                    ApplicationForm.ShowErrorMessage(Properties.FormResources.the_counting_fiches_have_already_been_deleted, Properties.FormResources.error);
                }
                else
                {
                    foreach (var item in CNTFICHE)
                    {
                        dbcontext.Entry(item).State = System.Data.Entity.EntityState.Deleted;
                    }
                    ApplicationForm.ShowInformationMessage(Properties.FormResources.counting_fiches_have_been_deleted, Properties.FormResources.info);
                }
            }
            catch (Exception ex)
            {
                ApplicationForm.ShowErrorMessage(Properties.FormResources.save_failed, Properties.FormResources.error);
            }
        }

    }
}
