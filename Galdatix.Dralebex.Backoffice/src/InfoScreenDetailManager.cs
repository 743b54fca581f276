/*
 * Maintains one INFOSCREEN record and its INFOSCREEN_COLUMN children through the inherited
 * dbcontext. The manager can create the record, load it, copy it, validate it and save it. The
 * record's SQL text is run on a separate connection with fixed integer parameters, and its result
 * columns are listed on the form: columns already stored on the record come back ticked, and
 * unseen ones come back unticked. getData runs the query when the form opens, and the form's
 * ExecuteSql event reruns it on demand. Before the base save, prepareColumns reconciles the ticked
 * list with the stored columns.
 */
using System;
using System.Data;
using System.Data.Entity;
using System.Linq;
using System.Text;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Backoffice.Properties;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Globalization;

namespace Galdatix.Dralebex.Backoffice
{
    public class InfoScreenDetailManager : DefinitionDetailManager<InfoScreenDetailForm, INFOSCREEN>
    {
        protected override void newData()
        {
            // A new record starts active and is added to the context straight away.
            currEntity = new INFOSCREEN
            {
                ISACTIVE = true
            };
            dbcontext.INFOSCREEN.Add(currEntity);
        }

        protected override void currentData(int pRecordId)
        {
            // Columns are eager-loaded because executeSql and prepareColumns both match against
            // INFOSCREEN_COLUMN. currEntity is null when no row has this LOGICALREF.
            currEntity = dbcontext.INFOSCREEN.Include(nameof(INFOSCREEN.INFOSCREEN_COLUMN)).FirstOrDefault(p => p.LOGICALREF == pRecordId);
        }

        protected override void getData()
        {
            base.getData();
            // Only type names whose LANGUAGE equals the default thread culture name are offered,
            // for example "en-US".
            detailForm.InfoScreenTypesDataSource = dbcontext.INFOSCREEN_TYPE_NAME.Where(
                i => i.LANGUAGE == CultureInfo.DefaultThreadCurrentCulture.Name).ToList();

            // The boolean result is ignored here. When the record has no SQL, the column list is
            // simply left unset.
            executeSql();
        }

        protected override void subscribeEvents()
        {
            base.subscribeEvents();
            detailForm.ExecuteSql += executeSqlEvent;
        }

        protected override int ModuleId
        {
            get { return 311; }
        }

        protected override void copyData(int pRecordId)
        {
            // The source is read untracked, so resetting LOGICALREF to 0 and adding the object
            // produces a new record rather than changing the source row.
            var item = dbcontext.INFOSCREEN.AsNoTracking().FirstOrDefault(p => p.LOGICALREF == pRecordId);
            if (item == null) return;

            item.LOGICALREF = 0;
            item.ISACTIVE = true;
            currEntity = item;
            dbcontext.INFOSCREEN.Add(currEntity);

            var items = dbcontext.INFOSCREEN_COLUMN.AsNoTracking().Where(p => p.INFOSCREENREF == pRecordId).ToList();
            if (items == null) return;

            // Only these five fields are copied into fresh objects, and the copies are linked to
            // the copy through its navigation collection.
            foreach (var column in items)
            {
                var newColumn = new INFOSCREEN_COLUMN();
                newColumn.COLUMNNAME = column.COLUMNNAME;
                newColumn.DISPLAYNAME = column.DISPLAYNAME;
                newColumn.DATATYPE = column.DATATYPE;
                newColumn.QUEUENR = column.QUEUENR;
                newColumn.WIDTH = column.WIDTH;
                currEntity.INFOSCREEN_COLUMN.Add(newColumn);
            }
        }

        #region Protected Methods
        protected override bool validate()
        {
            var message = new StringBuilder();
            // A SCREENTYPE of 0 means no type has been chosen.
            if (currEntity.SCREENTYPE == 0)
            {
                message.AppendLine(MessageResources.information_screen_type_must_be_selected);
            }

            if (string.IsNullOrEmpty(currEntity.NAME))
            {
                message.AppendLine(MessageResources.information_screen_name_must_be_selected);
            }

            if (string.IsNullOrEmpty(currEntity.SQL))
            {
                message.AppendLine(MessageResources.sql_query_must_be_written);
            }

            // All failures are collected so they appear together in one stop message.
            if (detailForm.InfoScreenColumnsDataSource == null || !detailForm.InfoScreenColumnsDataSource.Any(p => p.SELECT))
            {
                message.AppendLine(MessageResources.the_fields_to_be_displayed_must_be_selected);
            }

            if (message.Length > 0)
            {
                ApplicationForm.ShowStopMessage(message.ToString());
                return false;
            }
            return true;
        }

        protected override void detailForm_Save()
        {
            // This must run first, so that the column deletions and additions are already in the
            // context when the base save runs.
            prepareColumns();
            base.detailForm_Save();
        }
        #endregion Protected Methods

        #region Private Methods
        private void executeSqlEvent()
        {
            // The grid is refreshed only when the query ran without error.
            if (executeSql())
            {
                detailForm.ShowColumns();
            }
        }

        private bool executeSql()
        {
            // With no record or empty SQL, this returns false without showing any message.
            if (currEntity == null || String.IsNullOrEmpty(currEntity.SQL)) return false;
            try
            {
                var dt = new DataTable();
                using (var sqlConnection = new SqlConnection(DbConnection.ConnectionString))
                {
                    using (SqlDataAdapter da = new SqlDataAdapter(currEntity.SQL, sqlConnection))
                    {
                        // Only @LGSETREF carries a real value. Every other parameter is bound to
                        // 0, so a query that references them can still run here to expose its
                        // columns.
                        da.SelectCommand.Parameters.AddRange(new[]
                        {
                        new SqlParameter("@LGSETREF", SqlDbType.Int) { Value = GlobalVariables.Lgsetref },
                        new SqlParameter("@ORDERFICHEREF", SqlDbType.Int) { Value = 0 },
                        new SqlParameter("@STFICHEREF", SqlDbType.Int) { Value = 0 },
                        new SqlParameter("@CLIENTREF", SqlDbType.Int) { Value = 0 },
                        new SqlParameter("@BRANCH", SqlDbType.Int) { Value = 0 },
                        new SqlParameter("@SOURCEINDEX", SqlDbType.Int) { Value = 0 },
                        new SqlParameter("@TERMINALREF", SqlDbType.Int) { Value = 0 },
                        new SqlParameter("@ORDERLINEREF", SqlDbType.Int) { Value = 0 },
                        new SqlParameter("@ITEMREF", SqlDbType.Int) { Value = 0 },
                        new SqlParameter("@VARIANTREF", SqlDbType.Int) { Value = 0 }
                        });

                        da.Fill(dt);
                    }
                }

                List<INFOSCREEN_COLUMN> infoScreenColumns = new List<INFOSCREEN_COLUMN>();
                foreach (DataColumn dataColumn in dt.Columns)
                {
                    // Names are compared exactly. A match reuses the stored, tracked object, so
                    // grid edits land on it. Stored columns the query no longer returns are left
                    // out of the list and are later deleted on save.
                    var column = currEntity.INFOSCREEN_COLUMN.FirstOrDefault(p => p.COLUMNNAME == dataColumn.ColumnName);
                    if (column == null)
                    {
                        column = new INFOSCREEN_COLUMN
                        {
                            SELECT = false,
                            COLUMNNAME = dataColumn.ColumnName,
                            DISPLAYNAME = dataColumn.ColumnName,
                            DATATYPE = "String"
                        };
                        // Int32 maps to "Int", float or double to "Double", and DateTime to
                        // "DateTime". Every other type, such as decimal or Int64, stays "String".
                        if (dataColumn.DataType == typeof(Int32))
                        {
                            column.DATATYPE = "Int";
                        }
                        else if (dataColumn.DataType == typeof(float) || dataColumn.DataType == typeof(double))
                        {
                            column.DATATYPE = "Double";
                        }
                        else if (dataColumn.DataType == typeof(DateTime))
                        {
                            column.DATATYPE = "DateTime";
                        }
                    }
                    else
                    {
                        column.SELECT = true;
                    }
                    infoScreenColumns.Add(column);
                }
                // Ticked columns come first and are then ordered by QUEUENR within each group. For
                // example, stored B(QUEUENR 2) and A(1) plus new C would list as A, B, C.
                detailForm.InfoScreenColumnsDataSource = infoScreenColumns.OrderByDescending(p=>p.SELECT).ThenBy(p=>p.QUEUENR).ToList();
            }
            catch (SqlException sqlException)
            {
                // The server's message appears after a newline. Any other exception shows a
                // generic message instead. In both cases the previous data source is kept and
                // false is returned.
                ApplicationForm.ShowErrorMessage(string.Format(MessageResources.error_while_running_command_0_sql_exception_1, Environment.NewLine, sqlException.Message));
                return false;
            }
            catch
            {
                ApplicationForm.ShowErrorMessage(MessageResources.error_while_running_command);
                return false;
            }
            return true;
        }

        private void prepareColumns()
        {
            if (detailForm.InfoScreenColumnsDataSource == null) return;
            // A snapshot is enumerated so that changing entry states cannot disturb the loop.
            foreach (var column in currEntity.INFOSCREEN_COLUMN.ToList())
            {
                // A stored column whose name is not among the ticked rows is marked for deletion.
                if (!detailForm.InfoScreenColumnsDataSource.Where(p => p.SELECT).Any(p => p.COLUMNNAME == column.COLUMNNAME))
                {
                    dbcontext.Entry(column).State = System.Data.Entity.EntityState.Deleted;
                }
            }

            foreach (var selectedColumn in detailForm.InfoScreenColumnsDataSource.Where(p => p.SELECT).ToList())
            {
                // The comparison is by reference. Reused stored objects are skipped, and ticked
                // columns newly created by executeSql are attached to the record.
                if (!currEntity.INFOSCREEN_COLUMN.Any(p => p == selectedColumn))
                {
                    currEntity.INFOSCREEN_COLUMN.Add(selectedColumn);
                }
            }
        }
        #endregion Private Methods
    }
}
