/*
 * Runs the desktop startup of a system console. It points configuration at a custom config file
 * and asks for connection details in a setup dialog when none are stored. It then checks the
 * license and creates or inspects the application database before login and the main form.
 * Database creation and upgrades read SQL scripts from a password-protected zip, order them with a
 * nested comparer, split them at GO lines and run them in one transaction. Static DbConnection
 * properties hold the connection details that every step reads, and static fields carry license,
 * database-state and company/period values through to the main form's data source.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using Ionic.Zip;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Backoffice;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Sys.Forms.BarcodeConfig;
using Galdatix.Dralebex.Sys.Forms.DataReset;
using Galdatix.Dralebex.Sys.Properties;
using Galdatix.Dralebex.Transfer.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Galdatix.Dralebex.Sys
{
    /// <summary>
    /// System Manager Class. The class contains a desktop application startup method and separated sub-methods.
    /// </summary>
    public class SystemManager
    {
        #region Fields and Constants

        /// <summary>
        /// Default name of the application database. configForm_SaveAndNext assigns it, and
        /// checkDatabase always looks up this fixed name rather than DbConnection.DatabaseName.
        /// </summary>
        private static readonly string DBNAME = "PRODEYS";
        /// <summary>
        /// Subfolder of GlobalVariables.AppPath that createWebConfigFileIfNotExists creates when
        /// missing and writes Web.config into.
        /// </summary>
        private static readonly string RESTSERVICEFOLDERNAME = "RestService";

        /// <summary>
        /// setConfigFile resolves this name against the startup folder, while the config writers
        /// and updateConnectionInfo resolve it against GlobalVariables.AppPath.
        /// </summary>
        private static readonly string CONFIGFILENAME = "DeysConfiguration.config";
        private static readonly string WEBCONFIGFILENAME = "Web.config";
        /// <summary>
        /// Resolved against the application's startup folder. The config files use
        /// GlobalVariables.AppPath instead.
        /// </summary>
        private static readonly string ZIPPEDSCRIPTFILE = Path.Combine(Application.StartupPath, @"dbver\dbver.luv");
        /// <summary>
        /// Stored encrypted; each script extraction decrypts it with EncDec.EncDecPassWord to open
        /// the zip entries.
        /// </summary>
        private static readonly string ZIPPWD = "8/KS4GDZrb7ZvvsT4GDTZS+fLhFa49D5cBK03SrTWglulFWOxb8vBGM9C4vTdv8v";

        /// <summary>
        /// appSettings key whose value updateConnectionInfo removes and re-adds so that the entry
        /// is replaced, not duplicated.
        /// </summary>
        private static readonly string connInfoKey = "connectionString";
        /// <summary>
        /// Six pipe-separated fields in this order: Erp as a number, server, ERP database,
        /// application database, user, password. For example, Erp 1, server "srv", ERP db "ERP",
        /// app db "PRODEYS", user "u" and password "p" give "1|srv|ERP|PRODEYS|u|p", which is then
        /// encrypted.
        /// </summary>
        private static readonly string connInfoTemplate = "{0}|{1}|{2}|{3}|{4}|{5}";

        /// <summary>
        /// Entry names are matched with Contains. The comparer ranks an init entry first, and
        /// form_UpdateDatabase leaves init entries out.
        /// </summary>
        private const string INITSCRIPT = "initdb.sql";
        /// <summary>
        /// Prefix of versioned update entries. The comparer turns their second and third
        /// dot-separated parts into a running number.
        /// </summary>
        private const string UPDATESCRIPT = "updatedb";               

        /// <summary>
        /// Each name pair below gets a fixed rank from 1001 upward in ScriptFileComparer. Update
        /// entries whose running number is below 1001 therefore run before these.
        /// </summary>
        private const string API = "api.sql";
        private const string API_LOGO = "api.logo.sql";

        private const string BACKOFFICE = "backoffice.sql";
        private const string BACKOFFICE_LOGO = "backoffice.logo.sql";

        private const string LLOAD = "lload.sql";
        private const string LLOAD_LOGO = "lload.logo.sql";

        private const string MOBILE = "mobile.sql";
        private const string MOBILE_LOGO = "mobile.logo.sql";

        private const string MOBILEPARTIAL = "mobilepartial.sql";
        private const string MOBILEPARTIAL_LOGO = "mobilepartial.logo.sql";

        private const string REPORT = "report.sql";
        private const string REPORT_LOGO = "report.logo.sql";

        private const string TRANSFER = "transfer.sql";
        private const string TRANSFER_LOGO = "transfer.logo.sql";

        /// <summary>
        /// Ranked 1015, so it runs after every other named script and before any unrecognised
        /// entry.
        /// </summary>
        private const string SPFNC = "spfnc.sql";

        /// <summary>
        /// Set only by controlDatabase. "Exists" means the database has more than one dbo base
        /// table, so an empty database still counts as missing. "Approved" means an LG_SETTING
        /// table is present.
        /// </summary>
        private static bool isDatabaseExists;
        private static bool isDatabaseApproved;

        /// <summary>
        /// Filled as out values by TransferManager.GetDBConnInfoEx in getLogoConnectionInfos.
        /// </summary>
        private static int trnSup, dbType;
        private static string dbOwner, cnfgPassW;

        /// <summary>
        /// Filled by the license check in Init. A licenseType of 0 stops startup in the non-key
        /// branch, and getLicenseTypeDescription maps the value to display text.
        /// </summary>
        private static int licenseType = 0, deviceCount = 0;

        /// <summary>
        /// Filled by checkAndSetCompanyAndPeriod for the main form's data source. They stay null
        /// and 0 when no setting row is found.
        /// </summary>
        private static string database;
        private static int company, period;

        /// <summary>
        /// Placeholders are server, catalog, user and password. The trailing semicolon lets
        /// tryConnection append the Application Name keyword directly.
        /// </summary>
        private static readonly string connStrTemplate = "data source={0};initial catalog={1};persist security info=True;user id={2};password={3};MultipleActiveResultSets=True;";

        #endregion Fields and Constants

        #region Startup Methods

        /// <summary>
        /// Startup entry point. Each failure path shows a message and returns, so no main form is
        /// run. The first-run path skips login because the database and its system user were only
        /// just created.
        /// </summary>
        public static void Init()
        {
            #region ConfigurationManager Exception Fix

            // Must run before ReadConnectionString, so that the connection info is read from the
            // custom config file and not from the default application config.
            setConfigFile();

            #endregion ConfigurationManager Exception Fix

            #region Config File And Database Creation and Default Configuration Settings

            DbConnection.ReadConnectionString();

            // With no stored connection info, the setup dialog collects it. ShowDialog blocks
            // until SaveAndNext sets DialogResult.OK after writing both config files, or until the
            // user closes the dialog.
            if (!DbConnection.HasConnectionInfo)
            {
                ConfigForm configForm = new ConfigForm();
                configForm.SaveAndNext += new Action<object>(configForm_SaveAndNext);
                configForm.TryConnection += new Action<object>(configForm_TryConnection);
                configForm.GetConnectionInfos += new Action<object>(configForm_GetConnectionInfos);
                configForm.SelectLanguage += new Action<object, string>(configForm_SelectLanguage);
                configForm.Language = CultureInfo.DefaultThreadCurrentCulture.Name;
                configForm.ShowDialog();
            }

            // Only an Erp other than None lets startup continue, including after the config
            // dialog closes.
            if (DbConnection.Erp == Erps.None)
            {
                Application.Exit();
                return;
            }
                
            // The key-based license check reads from the application database through
            // DbConnection.ConnectionString, so the database is created first. createDatabase does
            // nothing when the database already exists.
            if (DbConnection.ApplicationLicenseType == ApplicationLicenseTypes.CalmeviaKey)
            {
                if (!createDatabase())
                {
                    XtraMessageBox.Show(FormResources.deys_database_could_not_be_created);
                    return;
                }

                if (calmevia.License.IsLicensed(DbConnection.ConnectionString, DbConnection.DatabaseName, "Deys", "DYS", GlobalVariables.VersionShort, "Galdatix Yazılım", LicenseTypes.ProspektusDYS))
                {
                    // A successful key check fixes the license type and a single device rather
                    // than reading them from elsewhere.
                    licenseType = (int)LicenseTypes.ProspektusDYS;
                    deviceCount = (int)DeviceCounts.OneDevice;
                }
                else
                {
                    XtraMessageBox.Show(string.Format(FormResources.your_license_information_could_not_be_found_0_deys_system_will_be_close, Environment.NewLine), FormResources.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                // Any other license type gets its license and device count from TransferManager. A
                // license type of 0 means no license was found.
                TransferManager.GetLicenses(out licenseType, out deviceCount);

                if (licenseType == 0)
                {
                    XtraMessageBox.Show(string.Format(FormResources.your_license_information_could_not_be_found_0_deys_system_will_be_close, Environment.NewLine), FormResources.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Sets isDatabaseExists and isDatabaseApproved. It ends the process with exit code -42
            // if the check itself fails.
            controlDatabase();
            #endregion Config File And Database Creation and Default Configuration Settings

            #region Pre-requisites for Main Form Display

            // On first run, the scripts build the schema and the generated system user's
            // credentials are displayed. Company and period are then chosen, and the main form
            // opens without a login prompt.
            if (!isDatabaseExists)
            {
                runInitialSqlScript();
                displaySystemUser();
                checkAndSetCompanyAndPeriod();
                showForm();
                return;
            }
            
            // A database without LG_SETTING only triggers a warning; login and the main form still
            // follow.
            if (!isDatabaseApproved)
            {
                XtraMessageBox.Show(FormResources.the_structure_of_the_specified_database_is_different_than_it_should_be_for_deys, FormResources.warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            
            if (!login())
            {
                return;
            }

            checkAndSetCompanyAndPeriod();
            showForm();
            #endregion Pre-requisites for Main Form Display
        }

        #endregion Startup Method

        #region Database Methods

        /// <summary>
        /// Returns true when the fixed DBNAME database already exists on the server reached through
        /// the ERP connection. db_id returns NULL for a missing name, and ISNULL turns that into 0.
        /// </summary>
        private static bool checkDatabase()
        {
            int exists = 0;

            using (SqlConnection conn = getErpConnection())
            {
                using (SqlCommand cmd = new SqlCommand())
                {
                    cmd.Connection = conn;
                    cmd.CommandText = $"SELECT ISNULL(db_id('{DBNAME}'),0) [ID]";

                    conn.Open();
                    SqlDataReader reader = cmd.ExecuteReader();
                    reader.Read();
                    exists = reader["ID"] != null ? int.Parse(reader["ID"].ToString()) : 0;
                    conn.Close();
                }
            }

            return exists > 0;
        }

        /// <summary>
        /// Opens a connection built from the dialog's values against the ERP database and reports
        /// success or failure in a message box. Any exception from Open is caught and shown as a
        /// warning, so nothing propagates to the dialog.
        /// </summary>
        private static void tryConnection(string serverName, string userName, string password, string databaseName)
        {
            using (SqlConnection conn = new SqlConnection(string.Format(connStrTemplate, serverName, databaseName, userName, password) + "Application Name = \"DEYS System\""))
            {
                try
                {
                    conn.Open();
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                    XtraMessageBox.Show(string.Format(FormResources.connection_with_database_is_successful, Environment.NewLine), FormResources.try_connection, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    XtraMessageBox.Show(string.Format(FormResources.could_not_connect_to_database_0_check_your_connection_settings, Environment.NewLine), FormResources.try_connection, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                finally
                {
                    conn.Dispose();
                }
            }
        }

        /// <summary>
        /// Runs on the ERP connection and reads the application database's tables through its
        /// INFORMATION_SCHEMA. The name goes into a bracketed identifier with ] doubled, and it
        /// goes to db_id as a parameter. Any exception ends the process with code -42.
        /// </summary>
        private static void controlDatabase()
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;

            try
            {
                cmd = new SqlCommand();
                cmd.Connection = conn = getErpConnection();
                // Returns 1 only when the database exists and holds at least two dbo base tables.
                // For example, a freshly created empty database gives 0, which sends Init down the
                // first-run script path.
                cmd.CommandText = string.Format(@"
                IF db_id(@DBNAME) IS NULL
                    SELECT 0
                ELSE
                BEGIN
                    DECLARE @TABLECOUNT INT
                    SELECT @TABLECOUNT=COUNT(*)
                    FROM [{0}].[INFORMATION_SCHEMA].[TABLES]
                    WHERE TABLE_TYPE='BASE TABLE' AND TABLE_SCHEMA='dbo'
                    IF (@TABLECOUNT>1)
                    BEGIN
                        SELECT 1
                    END
                    ELSE
                    BEGIN
                        SELECT 0
                    END
                END
                ", (DbConnection.DatabaseName ?? string.Empty).Replace("]", "]]"));
                cmd.Parameters.AddWithValue("@DBNAME", DbConnection.DatabaseName ?? string.Empty);

                conn.Open();

                isDatabaseExists = Convert.ToBoolean(cmd.ExecuteScalar());

                if (isDatabaseExists)
                {
                    // A second query on the same open connection checks for LG_SETTING. It runs
                    // only when the first query found a populated database, so the approval flag
                    // stays false otherwise.
                    cmd.CommandText = string.Format(@"
                    IF EXISTS (SELECT 1 FROM [{0}].[INFORMATION_SCHEMA].[TABLES] WHERE TABLE_TYPE='BASE TABLE' AND TABLE_SCHEMA='dbo' AND TABLE_NAME='LG_SETTING')
                        SELECT 1
                    ELSE
                        SELECT 0
                    ", (DbConnection.DatabaseName ?? string.Empty).Replace("]", "]]"));
                                        
                    isDatabaseApproved = Convert.ToBoolean(cmd.ExecuteScalar());
                }
            }
            catch
            {
                XtraMessageBox.Show(FormResources.deys_system_has_encountered_an_unexpected_error_and_will_be_close, FormResources.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(-42);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                }

                if (conn != null)
                {
                    conn.Dispose();
                }
            }                        
        }

        /// <summary>
        /// Appends an Application Name keyword to the stored ERP connection string. The same is
        /// done for the application database below.
        /// </summary>
        private static SqlConnection getErpConnection()
        {
            return new SqlConnection($"{DbConnection.ErpConnectionString}Application Name = \"DEYS System\"");
        }

        private static SqlConnection getDeysConnection()
        {
            return new SqlConnection($"{DbConnection.ConnectionString}Application Name = \"DEYS System\"");
        }

        #region Initial Database Creation Methods
        /// <summary>
        /// First-run setup. It ensures the database exists, runs every zip entry in comparer order
        /// inside one transaction, records the executable version and enables CLR on the server,
        /// then commits. Any exception rolls back and ends the process with code -42.
        /// </summary>
        private static void runInitialSqlScript()
        {
            SqlConnection conn = null;
            SqlTransaction transaction = null;
            SqlCommand cmd = null;

            try
            {
                SplashScreenManager.ShowForm(typeof(PleaseWaitForm));

                // Throwing here sends control to the catch, so a failed creation ends the process
                // like any script failure.
                if (!createDatabase())
                {
                    throw new Exception(FormResources.deys_database_could_not_be_created);
                }

                conn = getDeysConnection();
                conn.Open();
                // All script batches and the VERSION insert share this transaction, so a failure
                // in any batch leaves none of them committed.
                transaction = conn.BeginTransaction();

                cmd = conn.CreateCommand();
                cmd.Connection = conn;
                cmd.Transaction = transaction;

                // Values for the [ERPDESCn] placeholders. Only the second and third have single
                // quotes doubled so that they can sit inside SQL string literals.
                string utilityVersion = EnumHelper.GetEnumDescription(DbConnection.Erp);//from database name
                string ErpVersion = EnumHelper.GetEnumDescription2(DbConnection.Erp).Replace("'", "''");//with scale
                string ErpUpWersion = EnumHelper.GetEnumDescription3(DbConnection.Erp).Replace("'", "''");//w/o scale
                
                var comparer = new ScriptFileComparer();
                // OrderBy is stable, so entries with equal ranks keep their order in the zip.
                foreach (ZipEntry scriptEntry in ZipFile.Read(ZIPPEDSCRIPTFILE).OrderBy(e => e, comparer))
                {
                    var script = string.Empty;

                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        scriptEntry.ExtractWithPassword(memoryStream, EncDec.Decrypt(ZIPPWD, EncDec.EncDecPassWord));
                        memoryStream.Position = 0;

                        using (StreamReader reader = new StreamReader(memoryStream))
                        {
                            script = reader.ReadToEnd();
                        }
                    }

                    // GO is a batch separator rather than a T-SQL statement, so each script is
                    // split at lines starting with GO, case-insensitively. Each piece runs as its
                    // own command, and empty pieces are skipped.
                    Regex regex = new Regex("^GO", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    foreach (string str in regex.Split(script))
                    {
                        if (str.Length > 0)
                        {
                            var temp = str;

                            temp = temp.Replace("[ERPDESC0]", utilityVersion);//from database name
                            temp = temp.Replace("[ERPDESC1]", ErpVersion);//with scale
                            temp = temp.Replace("[ERPDESC2]", ErpUpWersion);//w/o scale

                            cmd.CommandText = temp;
                            cmd.CommandType = CommandType.Text;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }

                int major, minor, release;
                getExeVersion(out major, out minor, out release);

                // Removes any existing VERSION rows so that the table holds a single row for the
                // current executable.
                cmd.CommandText = string.Format(@"
                USE [{0}]
                DELETE FROM VERSION
                INSERT INTO VERSION VALUES({1},{2},{3})
                ", (DbConnection.DatabaseName ?? string.Empty).Replace("]", "]]"), major, minor, release);
                cmd.CommandType = CommandType.Text;
                cmd.ExecuteNonQuery();

                // Runs on a separate connection outside the transaction, so a later rollback does
                // not undo these server-wide settings. This step runs before the commit, so a
                // failure here still rolls back the scripts.
                using (SqlConnection conn2 = getDeysConnection())
                {
                    using (SqlCommand cmd2 = new SqlCommand())
                    {
                        cmd2.Connection = conn2;
                        cmd2.CommandText = @"
                    EXEC sp_configure 'show advanced options' , '1';
                    RECONFIGURE WITH OVERRIDE
                    EXEC sp_configure 'clr enabled' , '1'
                    RECONFIGURE WITH OVERRIDE
                    IF(@@VERSION LIKE 'Microsoft SQL Server 2017%' OR @@VERSION LIKE 'Microsoft SQL Server 2019%')
                    BEGIN
                    EXEC sp_configure 'clr strict security', 0 ; RECONFIGURE;
                    END
                    ";
                        conn2.Open();
                        cmd2.ExecuteNonQuery();
                    }
                }

                // Until this commit, nothing the scripts did in the application database is kept.
                transaction.Commit();

                SplashScreenManager.CloseForm(false);

                XtraMessageBox.Show(FormResources.the_database_creation_process_for_deys_was_successful, FormResources.info, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception)
            {
                SplashScreenManager.CloseForm(false);

                try
                {
                    // An aborted transaction has no Connection, and a failed rollback is ignored
                    // so the message and exit below still run.
                    if (transaction != null && transaction.Connection != null)
                    {
                        transaction.Rollback();
                    }
                }
                catch
                {
                }

                XtraMessageBox.Show(FormResources.deys_system_has_encountered_an_unexpected_error_and_will_be_close, FormResources.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Environment.Exit(-42);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                }

                if (transaction != null)
                {
                    transaction.Dispose();
                }

                if (conn != null)
                {
                    conn.Dispose();
                }
            }

        }

        /// <summary>
        /// Creates the application database only when missing, copying the collation of the ERP
        /// database found in sys.databases. It returns false on any exception and true otherwise,
        /// including when the database already existed.
        /// </summary>
        private static bool createDatabase()
        {
            try
            {
                using (SqlConnection conn = getErpConnection())
                {
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = conn;
                        // CREATE DATABASE cannot take a parameter as its name, so the statement is
                        // built as a string with QUOTENAME and run through EXEC.
                        cmd.CommandText = @"
                        IF db_id(@DBNAME) IS NULL
                        BEGIN
	                        DECLARE @COLLATION_NAME VARCHAR(MAX)
	                        SELECT @COLLATION_NAME = collation_name FROM sys.databases WHERE [name] = @ERPDBNAME
                            DECLARE @SQL NVARCHAR(MAX) = 'CREATE DATABASE ' + QUOTENAME(@DBNAME) + ' COLLATE ' + @COLLATION_NAME
                            EXEC (@SQL)
                        END
                        ";
                        cmd.Parameters.AddWithValue("@DBNAME", DbConnection.DatabaseName ?? string.Empty);
                        cmd.Parameters.AddWithValue("@ERPDBNAME", DbConnection.ErpDatabaseName ?? string.Empty);

                        conn.Open();
                        cmd.ExecuteNonQuery();
                    }
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Shows the name and decrypted password of the first active system user that the initial
        /// scripts created. Any failure, including an empty result, shows a message that points to
        /// the documentation instead.
        /// </summary>
        private static void displaySystemUser()
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            SqlDataReader reader = null;

            try
            {
                cmd = new SqlCommand();
                cmd.Connection = conn = getDeysConnection();
                cmd.CommandText = $@"
                SELECT TOP(1) * FROM [USER] WHERE ISSYSUSER=1 AND ISACTIVE=1
                ";

                conn.Open();
                reader = cmd.ExecuteReader();
                reader.Read();
                var username = reader["USERNAME"].ToString();
                var password = EncDec.Decrypt(reader["PASSWORD"].ToString(), EncDec.EncDecPassWord);

                XtraMessageBox.Show(string.Format(FormResources.information_of_the_first_user_created_for_deys_0_username_1_password_2, Environment.NewLine, username, password), FormResources.info, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch
            {
                XtraMessageBox.Show(string.Format(FormResources.an_error_was_encountered_while_fetching_the_information_of_the_first_user_created_for_deys_0_please_refer_to_the_documentation_to_learn_the_username_and_password, Environment.NewLine), FormResources.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Dispose();
                }

                if (cmd != null)
                {
                    cmd.Dispose();
                }

                if (conn != null)
                {
                    conn.Dispose();
                }
            }
        }
        #endregion Initial Database Creation Methods
        #endregion Database Methods

        #region Config File Methods

        /// <summary>
        /// Writes the encrypted connection info into the DeysConfiguration resource template only
        /// when the file is missing; an existing file is left as it is. It returns false only when
        /// writing fails.
        /// </summary>
        private static bool createConfigFileIfNotExists(Erps erp, string serverName, string database, string erpDatabaseName, string userName, string password)
        {
            string configFilePath = Path.Combine(GlobalVariables.AppPath, CONFIGFILENAME);

            if (!File.Exists(configFilePath))
            {
                try
                {
                    // The parameter order differs from the template order: the ERP database is
                    // placed before the application database here.
                    var connectionString = EncDec.Encrypt(string.Format(connInfoTemplate, (int)erp, serverName, erpDatabaseName, database, userName, password), EncDec.EncDecPassWord);
                    File.WriteAllText(configFilePath, string.Format(Resources.DeysConfiguration, connectionString));
                    XtraMessageBox.Show(FormResources.success_to_create_configuration_file_for_deys, FormResources.info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch
                {
                    XtraMessageBox.Show(FormResources.failed_to_create_configuration_file_for_deys, FormResources.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Same as the config writer above, for the REST service's Web.config, after ensuring its
        /// folder exists. showMessage false suppresses both message boxes so that a caller can
        /// report the result itself.
        /// </summary>
        private static bool createWebConfigFileIfNotExists(Erps erp, string serverName, string database, string erpDatabaseName, string userName, string password, bool showMessage = true)
        {
            var resetServicePath = Path.Combine(GlobalVariables.AppPath, RESTSERVICEFOLDERNAME);
            if (!Directory.Exists(resetServicePath))
            {
                Directory.CreateDirectory(resetServicePath);
            }

            string configFilePath = Path.Combine(GlobalVariables.AppPath, RESTSERVICEFOLDERNAME, WEBCONFIGFILENAME);

            if (!File.Exists(configFilePath))
            {
                try
                {
                    var connectionString = EncDec.Encrypt(string.Format(connInfoTemplate, (int)erp, serverName, erpDatabaseName, database, userName, password), EncDec.EncDecPassWord);
                    File.WriteAllText(configFilePath, string.Format(Resources.WebConfig, connectionString));
                    if (showMessage)
                    {
                        XtraMessageBox.Show(FormResources.success_to_create_configuration_file_for_deys_restservice, FormResources.info, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                catch
                {
                    if (showMessage)
                    {
                        XtraMessageBox.Show(FormResources.failed_to_create_configuration_file_for_deys_restservice, FormResources.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    return false;
                }
            }

            return true;
        }

        #endregion Config File Methods

        #region Login and Main Form Methods

        /// <summary>
        /// Login goes through LoginManager on the application database connection. A false result
        /// makes Init return without showing the main form.
        /// </summary>
        private static bool login()
        {
            LoginManager loginManager = new LoginManager(getDeysConnection());
            return loginManager.Login();
        }

        /// <summary>
        /// Wires the main form's menu events to the handlers below and fills its data source from
        /// DbConnection and the static fields. Application.Run blocks until the form closes.
        /// </summary>
        private static void showForm()
        {
            SystemForm systemForm = new SystemForm();            
            systemForm.UpdateConnectionInfo += new Action(form_UpdateConnectionInfo);
            systemForm.UpdateDatabase += new Action(form_UpdateDatabase);
            systemForm.OpenAutoTransferControlForm += new Action(form_OpenAutoTransferControlForm);
            systemForm.ShowPrintService += new Action(form_ShowPrintService);
            systemForm.ShowMailService += new Action(form_ShowMailService);
            systemForm.ShowBarcodeConfig += new Action(form_ShowBarcodeConfig);
            systemForm.ShowDataReset += new Action(form_ShowDataReset);
            systemForm.DataSource = new
            {
                SERVER = DbConnection.ServerName,
                USERNAME = DbConnection.UserName,
                PASSWORD = DbConnection.Password,
                LOGODB = DbConnection.ErpDatabaseName,
                DEYSDB = DbConnection.DatabaseName,
                DATABASE_ = database,
                COMPANY = company.ToString(),
                PERIOD = period.ToString(),
                LICENSETYPE = getLicenseTypeDescription(),
                DEVICECOUNT = deviceCount.ToString()
            };
            Application.Run(systemForm);
        }

        #region Menu Bar Methods

        /// <summary>
        /// Rewrites the connectionString key of the existing config file from the current
        /// DbConnection values. A missing file is reported as a warning, and nothing is created.
        /// </summary>
        private static void updateConnectionInfo()
        {
            try
            {
                if (!File.Exists(Path.Combine(GlobalVariables.AppPath, CONFIGFILENAME)))
                {
                    throw new FileNotFoundException();
                }

                // Opens the file through a file map so that the edit targets this path,
                // independent of the AppDomain config set at startup.
                Configuration configuration = ConfigurationManager.OpenMappedExeConfiguration(new ExeConfigurationFileMap() { ExeConfigFilename = Path.Combine(GlobalVariables.AppPath, CONFIGFILENAME) }, ConfigurationUserLevel.None);

                if (configuration.AppSettings.Settings.AllKeys.Contains(connInfoKey))
                {
                    configuration.AppSettings.Settings.Remove(connInfoKey);
                }

                configuration.AppSettings.Settings.Add(connInfoKey, EncDec.Encrypt(string.Format(connInfoTemplate, (int)DbConnection.Erp, DbConnection.ServerName, DbConnection.ErpDatabaseName, DbConnection.DatabaseName, DbConnection.UserName, DbConnection.Password), EncDec.EncDecPassWord));
                configuration.Save(ConfigurationSaveMode.Full);

                XtraMessageBox.Show(FormResources.the_connection_update_successfully_completed_for_deys, FormResources.info, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (FileNotFoundException)
            {
                XtraMessageBox.Show(FormResources.deys_configuration_file_not_found, FormResources.warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (Exception)
            {
                XtraMessageBox.Show(FormResources.an_error_occurred_while_writing_the_deys_connection_information_to_the_configuration_file, FormResources.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Replaces Web.config by deleting it and recreating it from current values. If recreation
        /// fails, the previous text is written back and the error message is shown.
        /// </summary>
        private static void updateWebConnectionInfo()
        {
            try
            {
                string configFilePath = Path.Combine(GlobalVariables.AppPath, RESTSERVICEFOLDERNAME, WEBCONFIGFILENAME);

                if (!File.Exists(configFilePath))
                {
                    throw new FileNotFoundException();
                }

                // The old content is kept in memory so that it can be restored, because the writer
                // below skips files that already exist.
                string previousConfig = File.ReadAllText(configFilePath);
                File.Delete(configFilePath);

                if (!createWebConfigFileIfNotExists(DbConnection.Erp, DbConnection.ServerName, DbConnection.DatabaseName, DbConnection.ErpDatabaseName, DbConnection.UserName, DbConnection.Password, false))
                {
                    File.WriteAllText(configFilePath, previousConfig);
                    throw new IOException();
                }
                XtraMessageBox.Show(FormResources.the_connection_update_successfully_completed_for_deys_restservice, FormResources.info, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (FileNotFoundException)
            {
                XtraMessageBox.Show(FormResources.deys_restservice_configuration_file_not_found, FormResources.warning, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            catch (Exception)
            {
                XtraMessageBox.Show(FormResources.an_error_occurred_while_writing_the_deys_restservice_connection_information_to_the_configuration_file, FormResources.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Updates the desktop config file first, then the REST service config. Each reports its
        /// own result, so one can succeed while the other fails.
        /// </summary>
        private static void form_UpdateConnectionInfo()
        {
            updateConnectionInfo();
            updateWebConnectionInfo();
        }

        /// <summary>
        /// Replays every non-init script entry in comparer order inside one transaction, with the
        /// same placeholder replacement as the first-run setup. Because each run executes all of
        /// them, the scripts run repeatedly against the same database. Unlike first-run failures,
        /// errors here leave the application running.
        /// </summary>
        private static void form_UpdateDatabase()
        {
            SqlConnection conn = null;
            SqlTransaction transaction = null;
            SqlCommand cmd = null;

            try
            {
                SplashScreenManager.ShowForm(typeof(PleaseWaitForm));

                conn = getDeysConnection();
                conn.Open();
                transaction = conn.BeginTransaction();

                cmd = conn.CreateCommand();
                cmd.Connection = conn;
                cmd.Transaction = transaction;
                // Each batch may run for up to 300 seconds.
                cmd.CommandTimeout = 300;

                string utilityVersion = EnumHelper.GetEnumDescription(DbConnection.Erp);//from database name
                string ErpVersion = EnumHelper.GetEnumDescription2(DbConnection.Erp).Replace("'", "''");//with scale
                string ErpUpWersion = EnumHelper.GetEnumDescription3(DbConnection.Erp).Replace("'", "''");//w/o scale


                var comparer = new ScriptFileComparer();
                // Init entries are excluded, so the update scripts run on top of an existing
                // schema.
                foreach (ZipEntry scriptEntry in ZipFile.Read(ZIPPEDSCRIPTFILE).Where(p => !p.FileName.Contains(INITSCRIPT)).OrderBy(e => e, comparer))
                {
                    var script = string.Empty;

                    using (MemoryStream memoryStream = new MemoryStream())
                    {
                        scriptEntry.ExtractWithPassword(memoryStream, EncDec.Decrypt(ZIPPWD, EncDec.EncDecPassWord));
                        memoryStream.Position = 0;

                        using (StreamReader reader = new StreamReader(memoryStream))
                        {
                            script = reader.ReadToEnd();
                        }
                    }

                    Regex regex = new Regex("^GO", RegexOptions.IgnoreCase | RegexOptions.Multiline);
                    foreach (string str in regex.Split(script))
                    {
                        if (str.Length > 0)
                        {
                            var temp = str;

                            temp = temp.Replace("[ERPDESC0]", utilityVersion);//from database name
                            temp = temp.Replace("[ERPDESC1]", ErpVersion);//with scale
                            temp = temp.Replace("[ERPDESC2]", ErpUpWersion);//w/o scale

                            cmd.CommandText = temp;
                            cmd.CommandType = CommandType.Text;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }

                transaction.Commit();

                SplashScreenManager.CloseForm(false);

                XtraMessageBox.Show(FormResources.database_update_successfully_completed_for_deys, FormResources.info, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                SplashScreenManager.CloseForm(false);

                try
                {
                    if (transaction != null
                        && transaction.Connection != null)
                    {
                        transaction.Rollback();
                    }
                }
                catch (Exception rollbackException)
                {
                    // A failed rollback is reported, and the original error and the failure
                    // message are still shown after it.
                    XtraMessageBox.Show($"Rollback failed: {rollbackException.Message}");
                }

                XtraMessageBox.Show($"{ex.Message}");
                XtraMessageBox.Show(FormResources.database_update_failed_for_deys, FormResources.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (cmd != null)
                {
                    cmd.Dispose();
                }

                if (transaction != null)
                {
                    transaction.Dispose();
                }

                if (conn != null)
                {
                    conn.Dispose();
                }
            }
        }        

        /// <summary>
        /// The menu handlers below each create their manager and call Show on it.
        /// </summary>
        private static void form_OpenAutoTransferControlForm()
        {
            AutoTransferControlManager autoTransferControlManager = new AutoTransferControlManager();
            autoTransferControlManager.Show();
        }

        private static void form_ShowMailService()
        {
            MailSettingsManager mailSettingsManager = new MailSettingsManager();
            mailSettingsManager.Show();
        }

        private static void form_ShowPrintService()
        {
            AutoPrintManager autoPrintManager = new AutoPrintManager();
            autoPrintManager.Show();
        }

        private static void form_ShowBarcodeConfig()
        {
            BarcodeConfigManager barcodeConfigManager = new BarcodeConfigManager();
            barcodeConfigManager.Show();
        }

        private static void form_ShowDataReset()
        {
            DataResetManager dataResetManager = new DataResetManager();
            dataResetManager.Show();
        }

        #endregion Menu Bar Methods

        /// <summary>
        /// Maps licenseType to its Description attribute. Enum.Parse accepts a numeric string even
        /// when no member has that value; for example, an undefined 7 finds no member and returns
        /// "7". A member without a Description returns its name.
        /// </summary>
        private static string getLicenseTypeDescription()
        {
            Type myType = typeof(LicenseTypes);

            LicenseTypes licenseType = (LicenseTypes)Enum.Parse(myType, SystemManager.licenseType.ToString());

            MemberInfo[] memInfo = myType.GetMember(licenseType.ToString());

            if (memInfo != null && memInfo.Length > 0)
            {
                object[] attrs = memInfo[0].GetCustomAttributes(typeof(DescriptionAttribute), false);

                if (attrs != null && attrs.Length > 0)
                    return ((DescriptionAttribute)attrs[0]).Description;
            }

            return licenseType.ToString();
        }


        /// <summary>
        /// Reads the executing assembly's version. Build is returned as release, and Revision is
        /// not used.
        /// </summary>
        private static void getExeVersion(out int major, out int minor, out int release)
        {
            var info = Assembly.GetExecutingAssembly().GetName().Version;

            major = info.Major;
            minor = info.Minor;
            release = info.Build;
        }

        #endregion Login and Main Form Methods

        #region ConfigurationManager Exception Fix

        /// <summary>
        /// Points the AppDomain config file at DeysConfiguration.config, then clears
        /// ConfigurationManager's cached state through its private static fields. The next read
        /// then loads the new file instead of the one already cached. Under Mono the same is done
        /// through Mono's own fields.
        /// </summary>
        private static void setConfigFile()
        {
            // The default config path now points at the custom file in the startup folder.
            AppDomain.CurrentDomain.SetData("APP_CONFIG_FILE", Path.Combine(Application.StartupPath, $"{CONFIGFILENAME}"));

            // Mono, which lacks the .NET Framework fields below, switches the file here.
            if (DbConnection.SetMonoConfigFile(Path.Combine(Application.StartupPath, CONFIGFILENAME)))
                return;

            Type configManagerType = typeof(ConfigurationManager);
            configManagerType.GetField("s_initState", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 0);
            configManagerType.GetField("s_configSystem", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);

            // Also clears the cached client config paths, so that the next read resolves paths
            // from the new APP_CONFIG_FILE value.
            typeof(ConfigurationManager).Assembly.GetTypes()
                .Where(x => x.FullName == "System.Configuration.ClientConfigPaths").First()
                .GetField("s_current", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        #endregion ConfigurationManager Exception Fix

        #region Config Form Events

        /// <summary>
        /// Fills the setup dialog's server, user, password and ERP database from the transfer
        /// object. It also stores dbType, dbOwner, trnSup and cnfgPassW. Problems are collected and
        /// shown after the splash screen is disposed, so the message is not hidden behind it.
        /// </summary>
        private static void getLogoConnectionInfos(object sender)
        {
            if (sender == null || !(sender is ConfigForm))
            {
                return;
            }

            ConfigForm form = sender as ConfigForm;
            // Stores the chosen Erp before TransferManager runs.
            DbConnection.Erp = form.Erp;
            var errors = new StringBuilder();

            using (new GaldatixSplashScreen<PleaseWaitForm>())
            {
                Application.OpenForms.OfType<PleaseWaitForm>().FirstOrDefault()?.SetDescription(FormResources.getting_database_information_from_logo_object);
                if (TransferManager.Create())
                {
                    var key = EncDec.Decrypt("rUWOvA/AYdFPkXo+JmaYuMDHhJIXY0ANATWxKKSAA5O=", EncDec.EncDecPassWord);
                    var prefix = EncDec.Decrypt("5zGwtw6GDBs/oG9zryRx25evjsxAiWl0e4w/Nh2N/yF=", EncDec.EncDecPassWord);
                    var message = EncDec.Decrypt("YRVf1/ydiZv0DaEoGH6p3FqTdEfWPk1vP1I+5agLCC2gFLUiYT0O8vzPOZfUzsya", EncDec.EncDecPassWord);

                    string sql = null, cmd = null, server = null, db = null;
                    // The three decrypted values are passed as one semicolon-joined string. The
                    // sql and cmd outputs become the user name and password.
                    TransferManager.GetDBConnInfoEx(out sql, out cmd, out dbType, out server, out db, out dbOwner, out trnSup, out cnfgPassW, $@"{key};{prefix};{message}");
                    
                    //Logo'dan bilgileri getirdi ve boş değilse
                    if (!string.IsNullOrEmpty(server) && !string.IsNullOrEmpty(sql) && !string.IsNullOrEmpty(server) && !string.IsNullOrEmpty(db))
                    {
                        // The form is filled only when all the checked values are non-empty, so
                        // partial results leave the dialog's fields as they were.
                        form.ServerName = server;
                        form.UserName = sql;
                        form.Password = cmd;
                        form.ErpDatabaseName = db;
                    }
                    else
                    {
                        errors.Append(FormResources.database_information_returned_blank_from_logo_object);
                    }
                }
                else
                {
                    errors.Append(FormResources.failed_to_create_logo_object);
                }
            }

            if (errors.Length > 0)
            {
                XtraMessageBox.Show($"{FormResources.failed_to_read_logo_database_information}{Environment.NewLine}{Environment.NewLine}{FormResources.error} : {errors.ToString()}", FormResources.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Only the Logo Erp has an automatic lookup; for other Erp values, the button does
        /// nothing.
        /// </summary>
        private static void configForm_GetConnectionInfos(object sender)
        {
            if (((ConfigForm)sender).Erp == Erps.Logo)
            {
                getLogoConnectionInfos(sender);
            }
        }

        /// <summary>
        /// Copies the dialog into DbConnection and starts from the default database name. If that
        /// name is already on the server, NewDatabaseForm lets the user pick another. The dialog
        /// closes with OK only when both config files exist or were written.
        /// </summary>
        private static void configForm_SaveAndNext(object sender)
        {
            ConfigForm configForm = (ConfigForm)sender;

            DbConnection.Erp = configForm.Erp;
            DbConnection.ServerName = configForm.ServerName;
            DbConnection.UserName = configForm.UserName;
            DbConnection.Password = configForm.Password;
            DbConnection.ErpDatabaseName = configForm.ErpDatabaseName;
            DbConnection.DatabaseName = DBNAME;

            // If NewDatabaseForm is closed without saving, DatabaseName stays DBNAME.
            if (checkDatabase())
            {
                NewDatabaseForm newDatabaseForm = new NewDatabaseForm
                {
                    ServerName = configForm.ServerName,
                    UserName = DbConnection.UserName,
                    Password = DbConnection.Password,
                    DatabaseName = DbConnection.DatabaseName
                };
                newDatabaseForm.SaveAndNext += new Action<object>(newDatabaseForm_SaveAndNext);
                newDatabaseForm.ShowDialog();
            }

            // The short-circuit skips the Web.config write when the desktop config write fails.
            if (createConfigFileIfNotExists(configForm.Erp, configForm.ServerName, DbConnection.DatabaseName, configForm.ErpDatabaseName, configForm.UserName, configForm.Password)
                && createWebConfigFileIfNotExists(configForm.Erp, configForm.ServerName, DbConnection.DatabaseName, configForm.ErpDatabaseName, configForm.UserName, configForm.Password))
            {
                configForm.DialogResult = DialogResult.OK;
            }
        }

        /// <summary>
        /// Tests the entered credentials against the ERP database, not the application database.
        /// </summary>
        private static void configForm_TryConnection(object sender)
        {
            ConfigForm configForm = (ConfigForm)sender;
            tryConnection(configForm.ServerName, configForm.UserName, configForm.Password, configForm.ErpDatabaseName);
        }

        /// <summary>
        /// Switches the default UI and formatting cultures and relocalizes the dialog. The previous
        /// culture name is passed so that LocalizateForm knows the current language of the texts.
        /// Choosing the current language does nothing.
        /// </summary>
        private static void configForm_SelectLanguage(object sender, string language)
        {
            var form = sender as ConfigForm;
            string currentCulture = CultureInfo.DefaultThreadCurrentCulture.Name;
            if (language == currentCulture)
            {
                return;
            }

            CultureInfo cultureInfo = new CultureInfo(language);
            CultureInfo.DefaultThreadCurrentUICulture = cultureInfo;
            CultureInfo.DefaultThreadCurrentCulture = cultureInfo;
            form.Language = CultureInfo.DefaultThreadCurrentCulture.Name;
            LocalizationManager.LocalizateForm(form, currentCulture);
        }

        #endregion Config Form Events

        #region New Database Form Events

        /// <summary>
        /// Takes the name entered in NewDatabaseForm as the application database name and closes
        /// that dialog with OK.
        /// </summary>
        private static void newDatabaseForm_SaveAndNext(object sender)
        {
            NewDatabaseForm newDatabaseForm = (NewDatabaseForm)sender;
            DbConnection.DatabaseName = newDatabaseForm.DatabaseName;
            newDatabaseForm.DialogResult = DialogResult.OK;
        }

        #endregion New Database Form Events

        #region Inner Class

        /// <summary>
        /// Orders zip entries for execution: init first, then update entries by their running
        /// number, then fixed-rank named scripts, then unrecognised entries last with int.MaxValue.
        /// </summary>
        private class ScriptFileComparer : IComparer<ZipEntry>
        {
            public int Compare(ZipEntry x, ZipEntry y)
            {
                var xNr = getRunningNr(x);
                var yNr = getRunningNr(y);

                return xNr.CompareTo(yNr);
            }

            /// <summary>
            /// Checks run in this order and the first match wins. None of the plain names is
            /// contained in its .logo counterpart; for example, "api.logo.sql" does not contain
            /// "api.sql".
            /// </summary>
            private int getRunningNr(ZipEntry zipEntry)
            {
                if (zipEntry.FileName.Contains(INITSCRIPT))
                {
                    return 1;
                }

                if (zipEntry.FileName.Contains(UPDATESCRIPT))
                {
                    // An update entry with fewer than three dot-separated parts keeps rank 2, just
                    // after init.
                    int nr = 2;
                    var split = zipEntry.FileName.Split(new char[] { '.' });
                    if (split.Length >= 3 && split[1] != null && split[2] != null)
                    {
                        // Drops the first character of the second part and joins it with the
                        // third. For example, "updatedb.v1.05.sql" gives "1"+"05", which becomes
                        // rank 105.
                        int.TryParse($"{split[1].Substring(1)}{split[2]}", out nr);
                    }

                    return nr;
                }

                if (zipEntry.FileName.Contains(API))
                {
                    return 1001;
                }

                if (zipEntry.FileName.Contains(API_LOGO))
                {
                    return 1002;
                }

                if (zipEntry.FileName.Contains(BACKOFFICE))
                {
                    return 1003;
                }

                if (zipEntry.FileName.Contains(BACKOFFICE_LOGO))
                {
                    return 1004;
                }

                if (zipEntry.FileName.Contains(MOBILE))
                {
                    return 1005;
                }

                if (zipEntry.FileName.Contains(MOBILE_LOGO))
                {
                    return 1006;
                }

                if (zipEntry.FileName.Contains(MOBILEPARTIAL))
                {
                    return 1007;
                }

                if (zipEntry.FileName.Contains(MOBILEPARTIAL_LOGO))
                {
                    return 1008;
                }

                if (zipEntry.FileName.Contains(REPORT))
                {
                    return 1009;
                }

                if (zipEntry.FileName.Contains(REPORT_LOGO))
                {
                    return 1010;
                }

                if (zipEntry.FileName.Contains(TRANSFER))
                {
                    return 1011;
                }

                if (zipEntry.FileName.Contains(TRANSFER_LOGO))
                {
                    return 1012;
                }

                if (zipEntry.FileName.Contains(LLOAD))
                {
                    return 1013;
                }

                if (zipEntry.FileName.Contains(LLOAD_LOGO))
                {
                    return 1014;
                }

                if (zipEntry.FileName.Contains(SPFNC))
                {
                    return 1015;
                }

                return int.MaxValue;
            }
        }
        /// <summary>
        /// Loads the default company, period and database for the main form. If LG_SETTING is empty
        /// and the Erp is Logo, LogoSettingManager asks the user; other Erp values set nothing.
        /// Errors are shown but do not stop the main form from opening.
        /// </summary>
        private static void checkAndSetCompanyAndPeriod()
        {
            SqlConnection conn = null;
            SqlCommand cmd = null;
            SqlDataReader reader = null;

            try
            {
                cmd = new SqlCommand();
                cmd.Connection = conn = getDeysConnection();
                cmd.CommandText = @"
                IF EXISTS (SELECT * FROM LG_SETTING)
                    SELECT 1
                ELSE
                    SELECT 0
                ";

                conn.Open();

                if (!Convert.ToBoolean(cmd.ExecuteScalar()))
                {
                    if (DbConnection.Erp == Erps.Logo)
                    {
                        // company and period are filled by reference. The database shown for that
                        // setting is the ERP database.
                        LogoSettingManager logoSettingManager = new LogoSettingManager(getErpConnection(),getDeysConnection());
                        // company and period are filled by reference; the setting's DATABASE_ is
                        // the ERP database, as LogoSettingManager stores it.
                        logoSettingManager.Show(ref company, ref period);
                        database = DbConnection.ErpDatabaseName;
                    }
                }
                else
                {
                    cmd.CommandText = @"
                    SELECT DATABASE_,COMPANY,PERIOD FROM LG_SETTING WHERE ISDEFAULT=1 AND ISACTIVE=1
                    ";

                    reader = cmd.ExecuteReader();

                    // Only the first active default row is read. With none, the fields keep their
                    // previous values and a warning is shown.
                    if (reader.Read())
                    {
                        database = reader["DATABASE_"].ToString();
                        company = Convert.ToInt32(reader["COMPANY"]);
                        period = Convert.ToInt32(reader["PERIOD"]);
                    }
                    else
                    {
                        XtraMessageBox.Show(FormResources.the_default_company_and_period_are_not_selected, FormResources.warning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            catch
            {
                XtraMessageBox.Show(FormResources.an_unexpected_error_was_encountered_while_setting_company_and_period_information, FormResources.error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (reader != null)
                {
                    reader.Dispose();
                }

                if (cmd != null)
                {
                    cmd.Dispose();
                }

                if (conn != null)
                {
                    conn.Dispose();
                }
            }
        }

        #endregion Inner Class
    }
}
