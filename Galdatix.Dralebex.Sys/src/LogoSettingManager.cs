/*
 * Lets a user pick a company and period from an accounting database (connection) and records that
 * choice, along with the company's branches and warehouses, in a second database (deysConnection).
 * Show loads active companies into the dialog. A company change raises FirmNRChanged, which loads
 * that company's active periods. Saving reads the branches and warehouses, builds a single batch
 * of INSERTs and runs it on the second connection. Every query opens and closes its own
 * connection, so both connections are expected to arrive closed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Sys.Properties;

namespace Galdatix.Dralebex.Sys
{
    public class LogoSettingManager
    {
        /// <summary>
        /// Source of the company, period, branch and warehouse lookups.
        /// </summary>
        private SqlConnection connection;
        /// <summary>
        /// Target of the save batch; its Database name is also written into the batch as a
        /// parameter.
        /// </summary>
        private SqlConnection deysConnection;
        /// <summary>
        /// Created once in the constructor and filled by getCompany.
        /// </summary>
        private DataTable companyTable;
        /// <summary>
        /// Replaced with a new table on each getPeriod call, then rebound to the form.
        /// </summary>
        private DataTable periodTable;
        private DataTable whouseTable;
        private DataTable branchTable;

        private LogoSettingForm detailForm;

        /// <summary>
        /// Both connections are required; a null for either throws before any field is set.
        /// </summary>
        public LogoSettingManager(SqlConnection connection, SqlConnection deysConnection)
        {
            if(connection == null || deysConnection == null)
            {
                throw new ArgumentNullException();
            }

            this.connection = connection;
            this.deysConnection = deysConnection;

            companyTable = new DataTable();
            whouseTable = new DataTable();
            branchTable = new DataTable();
        }

        /// <summary>
        /// The selected company and period numbers are copied out after the dialog closes, whether
        /// or not a save succeeded.
        /// </summary>
        public void Show(ref int company, ref int period)
        {
            using (LogoSettingForm dlg = detailForm = new LogoSettingForm())
            {
                detailForm.Save += save;
                detailForm.FirmNRChanged += firmNRChanged;

                // Filled before the binding is set; a failed query leaves the list empty and shows
                // no message.
                getCompany();
                detailForm.CompanyBindingSource.DataSource = companyTable;

                detailForm.ShowDialog();

                company = detailForm.FirmNr;
                period = detailForm.PeriodNr;
            }
        }

        /// <summary>
        /// Loads companies whose PASSIVE flag is 0. Errors are swallowed, and the finally block
        /// closes the connection and disposes the command and adapter even when Open itself failed.
        /// </summary>
        private void getCompany()
        {
            #region SQL
            string sqlCommand = @"
            SELECT NR,NAME,PASSIVE,MAJVERSNR,MINVERSNR,RELVERSNR,ACCEPTEINV,USEEARCHIVE,INTSALESADDR 
            FROM L_CAPIFIRM WHERE PASSIVE = 0
            ";
            #endregion

            SqlCommand command = null;
            SqlDataAdapter adapter = null;

            try
            {
                connection.Open();

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandText = sqlCommand;

                adapter = new SqlDataAdapter(command);
                adapter.Fill(companyTable);
            }
            catch
            {
            }
            finally
            {
                connection.Close();

                if (adapter != null)
                {
                    adapter.Dispose();
                }
                if (command != null)
                {
                    command.Dispose();
                }
            }
        }

        /// <summary>
        /// Loads the active periods of one company through a parameter. YEAR is taken from each
        /// period's ENDDATE. A fresh table is built on every call, so the previous company's
        /// periods are never mixed in.
        /// </summary>
        private void getPeriod(int FIRMNR)
        {
            #region SQL
            string sqlCommand = @"
            SELECT NR,FIRMNR,ACTIVE,YEAR(ENDDATE) [YEAR] FROM L_CAPIPERIOD
            WHERE ACTIVE = 1 AND FIRMNR = @FIRMNR
            ";
            #endregion

            SqlCommand command = null;
            SqlDataAdapter adapter = null;

            periodTable = new DataTable();

            try
            {
                connection.Open();

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandText = sqlCommand;
                command.Parameters.AddWithValue("@FIRMNR", FIRMNR);

                adapter = new SqlDataAdapter(command);
                adapter.Fill(periodTable);
            }
            catch
            {
            }
            finally
            {
                connection.Close();

                if (adapter != null)
                {
                    adapter.Dispose();
                }
                if (command != null)
                {
                    command.Dispose();
                }
            }
        }

        private void getWhouse(int FIRMNR)
        {
            #region SQL
            // The connection's own database name is placed inside brackets; doubling any "]"
            // follows T-SQL identifier quoting, so the name cannot end the bracket early.
            string sqlCommand = string.Format(@"
            SELECT [NR] [WHOUSENR] FROM [{0}].[dbo].[L_CAPIWHOUSE]
            WHERE [{0}].[dbo].[L_CAPIWHOUSE].[FIRMNR] = @FIRMNR
            ", connection.Database.Replace("]", "]]"));
            #endregion

            SqlCommand command = null;
            SqlDataAdapter adapter = null;

            try
            {
                connection.Open();

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandText = sqlCommand;
                command.Parameters.AddWithValue("@FIRMNR", FIRMNR);
                command.ExecuteNonQuery();

                adapter = new SqlDataAdapter(command);
                // Cleared before filling so a repeated save, such as one retried after a failure,
                // does not add the same warehouses twice.
                whouseTable.Clear();
                adapter.Fill(whouseTable);
            }
            catch
            {
            }
            finally
            {
                connection.Close();

                if (adapter != null)
                {
                    adapter.Dispose();
                }
                if (command != null)
                {
                    command.Dispose();
                }
            }
        }

        private void getBranch(int FIRMNR)
        {
            #region SQL
            string sqlCommand = string.Format(@"
            SELECT [NR] [BRANCHNR] FROM [{0}].[dbo].[L_CAPIDIV]
            WHERE [{0}].[dbo].[L_CAPIDIV].[FIRMNR] = @FIRMNR
            ", connection.Database.Replace("]", "]]"));
            #endregion

            SqlCommand command = null;
            SqlDataAdapter adapter = null;

            try
            {
                connection.Open();

                command = new SqlCommand();
                command.Connection = connection;
                command.CommandText = sqlCommand;
                command.Parameters.AddWithValue("@FIRMNR", FIRMNR);
                command.ExecuteNonQuery();

                adapter = new SqlDataAdapter(command);
                // Cleared for the same reason as whouseTable, so branch rows do not pile up across
                // saves.
                branchTable.Clear();
                adapter.Fill(branchTable);
            }
            catch
            {
            }
            finally
            {
                connection.Close();

                if (adapter != null)
                {
                    adapter.Dispose();
                }
                if (command != null)
                {
                    command.Dispose();
                }
            }
        }

        /// <summary>
        /// Builds two INSERTs per branch row (role and terminal) and then two per warehouse row,
        /// all with the fixed role reference 1. In each group only the first row gets ISDEFAULT 1.
        /// For example, branches 0 and 1 give role and terminal rows with ISDEFAULT 1, then 0.
        /// Empty tables give an empty string.
        /// </summary>
        private string createInsertCommandText()
        {
            StringBuilder insertCommandText = new StringBuilder();
            int isDefault = 1;

            foreach (DataRow row in branchTable.Rows)
            {
                // The number in row[0] is formatted into the SQL text, not passed as a parameter.
                insertCommandText.AppendLine(string.Format(@"
                INSERT INTO [ROLE_BRANCH] ([ROLEREF], [BRANCH], [ISSOURCE], [ISDEST], [ISDEFAULT])VALUES (1, {0}, 1, 1, {1}); 
                ", row[0].ToString(), isDefault));

                insertCommandText.AppendLine(string.Format(@"
                INSERT INTO [TERMINAL_BRANCH] ([TERMINALROLEREF], [BRANCH], [ISSOURCE], [ISDEST], [ISDEFAULT])VALUES (1, {0}, 1, 1, {1}); 
                ", row[0].ToString(), isDefault));

                isDefault = 0;
            }

            // Reset so that the first warehouse is also marked as the default, apart from the
            // branches.
            isDefault = 1;
            foreach (DataRow row in whouseTable.Rows)
            {
                insertCommandText.AppendLine(string.Format(@"
                INSERT INTO [ROLE_WHOUSE] ([ROLEREF], [WHOUSE], [ISSOURCE], [ISDEST], [ISDEFAULT])VALUES (1, {0}, 1, 1, {1}); 
                ", row[0].ToString(), isDefault));

                insertCommandText.AppendLine(string.Format(@"
                INSERT INTO [TERMINAL_WHOUSE] ([TERMINALROLEREF], [WHOUSE], [ISSOURCE], [ISDEST], [ISDEFAULT])VALUES (1, {0}, 1, 1, {1}); 
                ", row[0].ToString(), isDefault));

                isDefault = 0;
            }

            return insertCommandText.ToString();
        }

        /// <summary>
        /// Reloads periods for the newly chosen company and hands the new table to the period list.
        /// </summary>
        private void firmNRChanged()
        {
            getPeriod(detailForm.FirmNr);
            detailForm.PeriodBindingSource.DataSource = periodTable;
        }

        /// <summary>
        /// Gathers the chosen numbers, loads branches and warehouses, and inserts the setting row,
        /// the database row and the role and terminal rows in one command.
        /// </summary>
        private void save()
        {
            string period = detailForm.PeriodNr.ToString();
            string company = detailForm.FirmNr.ToString();

            // Both tables must be filled before createInsertCommandText runs, because it reads
            // their rows.
            getBranch(detailForm.FirmNr);
            getWhouse(detailForm.FirmNr);

            // Pads to fixed width: FirmNr 7 becomes "007", while 125 is left as "125"; PeriodNr 3
            // becomes "03", while 12 stays "12".
            if (detailForm.FirmNr < 100)
            {
                company = company.PadLeft(3, '0');
            }
            if (detailForm.PeriodNr < 10)
            {
                period = period.PadLeft(2, '0');
            }

            #region SQL
            StringBuilder sqlCommand = new StringBuilder();
            // NAME is built in SQL from the year followed by a fixed suffix, and the row is marked
            // as both default and active. The second INSERT names its target database explicitly,
            // whatever database the connection points to.
            sqlCommand.AppendLine(@"
            INSERT INTO [LG_SETTING] ([NAME],[DATABASE_],[COMPANY],[PERIOD],[YEAR_],[ISDEFAULT],[ISACTIVE]) 
            VALUES (CAST(@YEAR AS NVARCHAR(10)) + N' Yılı', @DATABASE, @COMPANY, @PERIOD, @YEAR, 1, 1)
            
            INSERT INTO [PRODEYS]..[DB_SETTING] ([DATABASE_],[COMPANY]) 
            VALUES (@DEYSDATABASE, @COMPANY)
            ");

            sqlCommand.AppendLine(createInsertCommandText());
            #endregion


            SqlCommand command = null;
            
            try
            {
                deysConnection.Open();

                command = new SqlCommand();
                command.Connection = deysConnection;
                command.CommandText = sqlCommand.ToString();
                // @DATABASE is the source database name and @DEYSDATABASE is the target's. The
                // parameters are shared by every statement in the batch.
                command.Parameters.AddWithValue("@DATABASE", connection.Database);
                command.Parameters.AddWithValue("@COMPANY", company);
                command.Parameters.AddWithValue("@PERIOD", period);
                command.Parameters.AddWithValue("@YEAR", detailForm.Year);
                command.Parameters.AddWithValue("@DEYSDATABASE", deysConnection.Database);

                command.ExecuteNonQuery();

                // The dialog closes once the save has gone through, returning control to Show. A
                // failed save is reported and leaves it open, so the choice can be saved again.
                detailForm.Close();
            }
            catch
            {
                XtraMessageBox.Show(FormResources.save_failed, FormResources.warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            finally
            {
                // Closed whether the batch succeeded or failed, so the next save can open it
                // again.
                deysConnection.Close();
                if (command != null)
                {
                    command.Dispose();
                }
            }
        }
    }
}
