/*
 * Runs the back-office sign-in dialog: it fills the form with the active periods and current
 * language, checks the entered credentials against the USER table, and, on success, copies user,
 * period, role, branch, warehouse and module settings into the global and application variables.
 * ShowModal wires the form's events to the private handlers, so the login handler decides the
 * dialog result and stores the matched user that ShowModal then reads. The shared context is
 * disposed when the form closes, so each instance supports one ShowModal call.
 */
using System;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Galdatix.Dralebex.Common;
using Galdatix.Dralebex.Entity;

namespace Galdatix.Dralebex.Backoffice
{
    public class LoginManager
    {
        #region Private Fields
        /// <summary>
        /// Set only by loginForm_Login; a dialog result of OK means it holds an active user whose
        /// ROLE was eagerly loaded.
        /// </summary>
        private USER currUser;
        private LoginForm loginForm;
        /// <summary>
        /// Created once per instance and disposed by loginForm_FormClosed; it is never recreated,
        /// so it is unusable after the first dialog closes.
        /// </summary>
        private EntityModelContainer dbcontext;
        private readonly ResourceManager systemManager;
        #endregion

        #region Constructors
        public LoginManager()
        {
            dbcontext = new EntityModelContainer();
            systemManager = new ResourceManager(typeof(Properties.SystemResources));
        }

        #endregion

        #region Public Methods

        public bool ShowModal()
        {
            using (loginForm = ApplicationForm.CreateModalForm<LoginForm>())
            {
                loginForm.Login += loginForm_Login;
                loginForm.Cancel += loginForm_Cancel;
                loginForm.ClosedView += loginForm_FormClosed;
                loginForm.SelectLanguage += loginForm_SelectLanguage;
                loginForm.Version = ApplicationForm.ProductVersion;
                loginForm.UserName = ApplicationVariables.UserName;
                // Only active periods are offered; SingleOrDefault below throws if more than one
                // of them is flagged as default.
                loginForm.Periods = dbcontext.LG_SETTING.Where(lg => lg.ISACTIVE).ToArray();
                loginForm.Language = CultureInfo.DefaultThreadCurrentCulture.Name;
                var settingSelected = loginForm.Periods.SingleOrDefault(lg => lg.ISDEFAULT);
                if (settingSelected != null) loginForm.CurrPeriod = settingSelected;

                // OK is set only by loginForm_Login after a successful credential check, so
                // currUser is non-null in this branch.
                if (loginForm.ShowDialog() == DialogResult.OK)
                {
                    GlobalVariables.LogoUserName = currUser.LGUSERNAME;
                    GlobalVariables.Userref = currUser.LOGICALREF;
                    GlobalVariables.Lgsetref = loginForm.CurrPeriod.LOGICALREF;
                    GlobalVariables.LgSiteId = loginForm.CurrPeriod.SITEID;
                    GlobalVariables.Year = (int)loginForm.CurrPeriod.YEAR_;
                    GlobalVariables.Roleref = currUser.ROLEREF;

                    ApplicationVariables.LgSettingName = loginForm.CurrPeriod.NAME;
                    ApplicationVariables.DatabaseName = loginForm.CurrPeriod.DATABASE_;
                    ApplicationVariables.Company = loginForm.CurrPeriod.COMPANY;
                    ApplicationVariables.Period = loginForm.CurrPeriod.PERIOD;
                    ApplicationVariables.UserName = currUser.USERNAME;
                    // ROLE.NAME is read after the shared context was disposed on close, which
                    // works because the role was loaded through Include when the user was fetched.
                    ApplicationVariables.RoleName = currUser.ROLE.NAME;
                    ApplicationVariables.ErpConnect = currUser.LGCONNECT;
                    ApplicationVariables.DefaultModule = currUser.DEFAULTMODULEREF;
                    ApplicationVariables.OpenDefaultModuleInFullScreen = currUser.OPENDEFAULTMODULEINFULLSCREEN ?? false;
                    ApplicationVariables.RightToLeft = loginForm.RightToLeftCheckBox;
                    // A fresh context is opened because dbcontext has already been disposed by the
                    // form's ClosedView handler.
                    using (var entity = new EntityModelContainer())
                    {
                        var branches = entity.LG_BRANCH_VIEW(GlobalVariables.Lgsetref).ToList();
                        // These role queries stay unexecuted here; each Contains call below sends
                        // them to the database, so the ToList calls must run before this context
                        // is disposed.
                        var sourceRoleBranches = entity.ROLE_BRANCH.Where(rb => rb.ROLEREF == currUser.ROLEREF && rb.ISSOURCE).Select(rb => rb.BRANCH);
                        var destRoleBranches = entity.ROLE_BRANCH.Where(rb => rb.ROLEREF == currUser.ROLEREF && rb.ISDEST).Select(rb => rb.BRANCH);

                        var whouses = entity.LG_WHOUSE_VIEW(GlobalVariables.Lgsetref).ToList();
                        var sourceRoleWhouses = entity.ROLE_WHOUSE.Where(rw => rw.ROLEREF == currUser.ROLEREF && rw.ISSOURCE).Select(rw => rw.WHOUSE);
                        var destRoleWhouses = entity.ROLE_WHOUSE.Where(rw => rw.ROLEREF == currUser.ROLEREF && rw.ISDEST).Select(rw => rw.WHOUSE);

                        // Keeps only the branches the role marks as source; for example, view
                        // branches 0, 1 and 2 with source rows for 0 and 2 give a list holding 0
                        // and 2.
                        ApplicationVariables.BranchList = branches.Where(b => sourceRoleBranches.Contains(b.NR)).ToList();
                        ApplicationVariables.DestBranchList = branches.Where(b => destRoleBranches.Contains(b.NR)).ToList();

                        ApplicationVariables.WhouseList = whouses.Where(w => sourceRoleWhouses.Contains(w.NR)).ToList();
                        ApplicationVariables.DestWhouseList = whouses.Where(w => destRoleWhouses.Contains(w.NR)).ToList();

                        ApplicationVariables.RoleModules = entity.ROLE_MODULE.Where(p => p.ROLEREF == currUser.ROLEREF).ToList();
                        // Single throws unless exactly one parameter row has reference 342, and
                        // short.Parse throws on a non-numeric value; only a value of 1 sets the
                        // flag.
                        GlobalVariables.BranchSourceindexDependency = short.Parse(entity.ORDER_PARAMETER.Single(p => p.PARAMETERREF == 342).VALUE) == 1;
                    }
                    return true;
                }
                return false;
            }
        }

        private void loginForm_SelectLanguage(string language)
        {
            var currentLanguage = CultureInfo.DefaultThreadCurrentCulture.Name;
            // Choosing the already active language does nothing, which avoids rebuilding the
            // culture and relocalizing the form.
            if (language == currentLanguage) return;

            // A culture built with new is writable, so the date and time patterns from the
            // resources can be assigned after it becomes the thread default.
            var objCultureInfo = new CultureInfo(language);
            CultureInfo.DefaultThreadCurrentUICulture = objCultureInfo;
            CultureInfo.DefaultThreadCurrentCulture = objCultureInfo;
            objCultureInfo.DateTimeFormat.ShortDatePattern = systemManager.GetString("shortdateFormat");
            objCultureInfo.DateTimeFormat.FullDateTimePattern = systemManager.GetString("generallongdateFormat");
            objCultureInfo.DateTimeFormat.LongDatePattern = systemManager.GetString("generalshortdateFormat");
            objCultureInfo.DateTimeFormat.ShortTimePattern = systemManager.GetString("shorttimeFormat");
            objCultureInfo.DateTimeFormat.LongTimePattern = systemManager.GetString("longtimeFormat");
            loginForm.Language = CultureInfo.DefaultThreadCurrentCulture.Name;
            Properties.SystemResources.Culture = objCultureInfo;
            // The previous language name is passed so the form's texts can be translated away from
            // it.
            LocalizationManager.LocalizateForm(loginForm, currentLanguage);
            // The right-to-left option is shown only for Arabic.
            loginForm.RightToLeftCheckBoxVisibility = language == "ar";
        }

        #endregion

        #region Private Methods

        private void loginForm_Login()
        {
            // All missing inputs are collected so one warning lists every problem, and the
            // database is not queried until all three are present.
            var errorDescriptions = new StringBuilder();
            if (string.IsNullOrEmpty(loginForm.UserName))
            {
                errorDescriptions.AppendLine(Properties.MessageResources.username_must_be_entered);
            }
            if (string.IsNullOrEmpty(loginForm.Password))
            {
                errorDescriptions.AppendLine(Properties.MessageResources.password_must_be_entered);
            }
            if (loginForm.CurrPeriod == null)
            {
                errorDescriptions.AppendLine(Properties.MessageResources.period_information_must_be_selected);
            }
            if (errorDescriptions.Length > 0)
            {
                XtraMessageBox.Show(loginForm.LookAndFeel, errorDescriptions.ToString(), Properties.TitleResources.user_login, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            // SingleOrDefault throws if two users share the entered name.
            currUser = dbcontext.USER.Include("ROLE").SingleOrDefault(u => u.USERNAME == loginForm.UserName);
            // The entered password is encrypted with the shared key and compared to the stored
            // value; an unknown user, a missing role, an inactive account and a wrong password all
            // get the same message.
            if (currUser != null && currUser.ROLE != null && currUser.ISACTIVE && currUser.PASSWORD == EncDec.Encrypt(loginForm.Password, EncDec.EncDecPassWord))
            {
                // Assigning the dialog result closes the modal form and makes ShowDialog return
                // OK.
                loginForm.DialogResult = DialogResult.OK;
            }
            else
            {
                XtraMessageBox.Show(loginForm.LookAndFeel, Properties.MessageResources.username_or_password_is_incorrect, Properties.TitleResources.user_login, MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
        }
        private void loginForm_Cancel()
        {
            loginForm.DialogResult = DialogResult.Cancel;
        }
        private void loginForm_FormClosed()
        {
            // Runs when the form closes by any path, so the shared context is released whether or
            // not login succeeded.
            if (dbcontext != null) dbcontext.Dispose();
        }

        #endregion
    }
}
