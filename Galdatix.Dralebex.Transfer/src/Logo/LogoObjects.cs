/*
 * Wraps one shared UnityApplication object: creates it, registering LOBJECTS.exe and retrying once
 * if the first creation fails, logs in, switches to the company and period of the LG_SETTING row
 * picked by Lgsetref, and logs out. Create or Login has to run before members that use uapp
 * directly, such as GetDBConnInfoEx, post and fastRealize. post and postOccupation call Post on a
 * Data object and turn its error code and validation errors into a TransferResult; post and
 * fastRealize also write LTRANSFER_LOG rows through a fresh EntityModelContainer. The XML helpers
 * export a fiche to a writable folder when a parameter allows it, import one picked in a file
 * dialog, and map Trcodes to the fiche type name both of them use.
 */
using System;
using System.Data.Entity;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Entity;
using Galdatix.Dralebex.Transfer.Base;
using Galdatix.Dralebex.Transfer.Properties;
using Galdatix.Dralebex.Common;
using UnityObjects;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Transfer.Logo
{
    public static partial class LogoObjects
    {
        #region Static Variables

        /// <summary>
        /// Keys passed to uapp.GetValue in GetLicenses: the value read with this one becomes
        /// licenseType and the value read with the next one becomes deviceCount.
        /// </summary>
        const int licenseTypeNum = 9022;
        const int deviceCountNum = 9023;

        /// <summary>
        /// The single object shared by every member; null means none exists yet, and Dispose and
        /// Logout set it back to null so the next Create builds a new one.
        /// </summary>
        public static UnityApplication uapp { get; set; }
        private static int _lgsetref { get; set; }
        /// <summary>
        /// Settings row id used for every LG_SETTING lookup and log row. Any value of zero or below
        /// falls back to the global value: after setting 0 or -1 the getter returns
        /// GlobalVariables.Lgsetref, and after setting 5 it returns 5.
        /// </summary>
        public static int Lgsetref
        {
            get
            {
                if (_lgsetref <= 0)
                {
                    return GlobalVariables.Lgsetref;
                }
                else
                {
                    return _lgsetref;
                }
            }
            set { _lgsetref = value; }
        }

        /// <summary>
        /// Export folder remembered between exportXML calls; it is reset to the ExportedXMLFiles
        /// folder under the startup path whenever it is empty or no longer exists.
        /// </summary>
        private static string exportedXMLPath;

        private static List<UsedSltrnas> _usedSltrnasList;

        #endregion

        #region Static Methodss
        /// <summary>
        /// Dispose The Unity Object
        /// </summary>
        public static void Dispose()
        {
            // Disconnect is called with no null check, so this runs only after an object was
            // created; clearing uapp afterwards makes the next Create build a fresh object.
            uapp.Disconnect();
            uapp = null;

            // Forces a collection so the dropped wrapper object can be reclaimed now rather than
            // at some later collection.
            GC.Collect();
        }

        /// <summary>
        /// Create New Unity object if not any object created.
        /// </summary>
        /// <returns>If create new to Unity object, return False, else return True</returns>
        public static bool Create()
        {
            // Returns true both when an object already exists and when create succeeds; any
            // exception from create, including one from the registration step, turns into false.
            try
            {
                if (uapp == null)
                {
                    return create();
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Get Logo license information
        /// </summary>
        /// <param name="licenseType">logo license value</param>
        /// <param name="deviceCount">license device count</param>
        public static void GetLicenses(out int licenseType, out int deviceCount)
        {
            // On every failure path, whether the object can't be created or a GetValue call
            // throws, both out values are 0, so callers can't tell a failure from a real zero
            // value.
            if (Create())
            {
                try
                {
                    licenseType = uapp.GetValue(licenseTypeNum);
                    deviceCount = uapp.GetValue(deviceCountNum);
                }
                catch
                {
                    licenseType = deviceCount = 0;
                }
            }
            else
            {
                licenseType = deviceCount = 0;
            }
        }

        /// <summary>
        /// Login to Logo application
        /// </summary>
        /// <param name="withGaldatixLicense">Login with galdatix logo for User whitout logo license</param>
        /// <returns></returns>
        public static TransferResult Login(bool withGaldatixLicense = true)
        {
            // The default true sends callers to LoginWithGaldatix; LoginWithUser runs only when
            // false is passed explicitly.
            if (withGaldatixLicense)
            {
                return LoginWithGaldatix();
            }
            else
            {
                return LoginWithUser();
            }
        }

        /// <summary>
        /// Login to Logo sftware.
        /// </summary>
        /// <returns>Return SentResult instance including login informations.</returns>
        [Obsolete("Use LoginWithGaldatix instead!")]
        public static TransferResult LoginWithUser()
        {
            // IsCreated = false lets callers tell a failure to build the object apart from a
            // failed login; every failure path passes true with a message and success passes false
            // with an empty message.
            if (!Create()) return new TransferResult(true, MessageResources.failed_to_create_logo_object) { IsCreated = false };

            try
            {
                using (EntityModelContainer context = new EntityModelContainer())
                {
                    // Both lookups must succeed before the login; a missing setting or user
                    // returns its own message and the login is never attempted.
                    LG_SETTING setting = TransferDataManager.GetLgSetting(Lgsetref);
                    if (setting == null) return new TransferResult(true, MessageResources.unable_to_access_logo_settings);

                    USER user = TransferDataManager.GetUser();
                    if (user == null) return new TransferResult(true, MessageResources.unable_to_access_user_information);

                    // user login to logo with user id
                    uapp.LGSetup(user.LGPATH, user.LGDATAPATH, 0, 0);
                    // LGSetup runs first with the user's program and data paths, then Login uses
                    // the decrypted stored password. COMPANY and PERIOD are stored as strings, and
                    // an int.Parse failure lands in the catch below as a failed login.
                    if (!uapp.Login(user.LGUSERNAME, EncDec.Decrypt(user.LGPASSWORD),
                        int.Parse(setting.COMPANY), int.Parse(setting.PERIOD)))
                        return new TransferResult(true, MessageResources.failed_to_login_to_logo);
                }
            }
            catch
            {
                return new TransferResult(true, MessageResources.failed_to_login_to_logo);
            }

            return new TransferResult(false, "");
        }

        /// <summary>
        /// Login to Logo sftware with galdatix logo authorization
        /// </summary>
        /// <returns>Return SentResult instance including login informations.</returns>
        public static TransferResult LoginWithGaldatix()
        {
            // Same setup as LoginWithUser, but the login goes through LoginEx with an extra
            // credential string and then selects the company through companyLogin.
            if (!Create()) return new TransferResult(true, MessageResources.failed_to_create_logo_object) { IsCreated = false };

            try
            {
                using (EntityModelContainer context = new EntityModelContainer())
                {
                    LG_SETTING setting = TransferDataManager.GetLgSetting(Lgsetref);
                    if (setting == null) return new TransferResult(true, MessageResources.unable_to_access_logo_settings);

                    //Galdatix access info
                    string userName = EncDec.Decrypt("rUWOvA/AYdFPkXo+JmaYuMDHhJIXY0ANATWxKKSAA5O=", EncDec.EncDecPassWord);
                    string password = EncDec.Decrypt("5zGwtw6GDBs/oG9zryRx25evjsxAiWl0e4w/Nh2N/yF=", EncDec.EncDecPassWord);
                    string url = EncDec.Decrypt("YRVf1/ydiZv0DaEoGH6p3FqTdEfWPk1vP1I+5agLCC2gFLUiYT0O8vzPOZfUzsya", EncDec.EncDecPassWord);

                    // user login to logo with galdatix id

                    USER user = TransferDataManager.GetUser();
                    // The user record is optional here: with no user the name is empty, and with
                    // no stored password the password is empty. The fourth argument is the three
                    // decrypted values above joined by semicolons in name;password;url order.
                    if (!uapp.LoginEx(user != null ? user.LGUSERNAME : string.Empty, (user != null && !string.IsNullOrEmpty(user.LGPASSWORD))
                            ? EncDec.Decrypt(user.LGPASSWORD) : string.Empty,
                        int.Parse(setting.COMPANY), string.Format("{0};{1};{2}", userName, password, url)))
                        return new TransferResult(true, MessageResources.failed_to_login_to_logo);
                    // The result reflects the company and period switch, not just LoginEx, so a
                    // successful LoginEx can still come back as an error if the company selection
                    // fails.
                    return companyLogin();
                }
            }
            catch
            {
                return new TransferResult(true, MessageResources.failed_to_login_to_logo);
            }
        }

        /// <summary>
        /// Logout from to Logo application
        /// </summary>
        /// <returns>If there is no error, return true, else return false</returns>
        public static bool Logout()
        {
            // When the object exists but is not logged in, it is kept and true is returned, so a
            // later Create reuses that same object rather than building a new one.
            try
            {
                if (uapp == null)
                {
                    return true;
                }
                if (!uapp.LoggedIn)
                {
                    return true;
                }
                // Only a logged-in session is disconnected and released; an exception from
                // Disconnect returns false and leaves uapp set.
                uapp.Disconnect();
                uapp = null;
                GC.Collect();
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Check if logged in.
        /// </summary>
        /// <returns>Return logged info.</returns>
        public static bool IsLoggedIn()
        {
            // The null test runs first, so LoggedIn is never read on a missing object and the
            // result is simply false.
            return uapp != null && uapp.LoggedIn;
        }

        /// <summary>
        /// Logo DB bilgilerini getirir
        /// </summary>
        /// <param name="userName">Logo DB user name bilgisini verir</param>
        /// <param name="password">Logo DB password bilgisini verir</param>
        /// <param name="dbType">Logo DB type bilgisini verir</param>
        /// <param name="serverName">Logo DB sqlserver name bilgisini verir</param>
        /// <param name="dbName">Logo DB name bilgisini verir</param>
        /// <param name="dbOwner">Logo DB owner bilgisini verir</param>
        /// <param name="trnSup">Logo DB trn support bilgisini verir</param>
        /// <param name="cnfgPassW">Logo DB config password bilgisini verir</param>
        /// <param name="key">Config password bilgisi için gerekli key</param>
        public static void GetDBConnInfoEx(out string userName, out string password, out int dbType,
                                            out string serverName, out string dbName, out string dbOwner,
                                            out int trnSup, out string cnfgPassW, string key)
        {
            // Direct pass-through with no null check; uapp must already exist, so call Create or
            // Login first.
            uapp.GetDBConnInfoEx(out userName, out password, out dbType, out serverName, out dbName, out dbOwner,
                                 out trnSup, out cnfgPassW, key);
        }

        /// <summary>
        /// Register Logo Pack
        /// </summary>
        /// <param name="path">Pack Path info</param>
        private static void registerLObjects(string path)
        {
            // The Verb "runas" requests an elevated run, which needs UseShellExecute = true. If
            // elevation is refused, Process.Start throws, and that exception travels through
            // create up to Create's catch, which returns false.
            var p = Process.Start(new ProcessStartInfo()
            {
                CreateNoWindow = true,
                Arguments = " /REGSERVER",
                UseShellExecute = true,
                FileName = path,
                Verb = "runas"
            });

            // Waits at most 30 seconds. The code does not check whether registration finished, so
            // create's second attempt may run while the registration process is still going.
            p.WaitForExit(30000);
        }

        /// <summary>
        /// Create Unity Application object.
        /// </summary>
        /// <returns>Return true if create Unity Application object is successfully.</returns>
        private static bool createUnityApp()
        {
            // Any failure building the object, for example when the class isn't registered yet,
            // comes back as false so create can try registration.
            try
            {
                uapp = new UnityApplication();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Create Logo Unity object. If Unity object not register, then register it.
        /// </summary>
        /// <returns>Return true if create is succesfully</returns>
        private static bool create()
        {
            // Registration is attempted only when the first creation fails, and creation is
            // retried exactly once afterwards; the result of that retry is returned.
            if (createUnityApp()) return true;

            //Logo Unity Exe path combine
            string newPath = Path.Combine(GlobalVariables.LogoPath, "LOBJECTS.exe");
            registerLObjects(newPath);

            return createUnityApp();
        }

        /// <summary>
        /// Reads the settings again and switches the open company when it differs from the
        /// configured one. Every result sets IsLogged from IsLoggedIn, so callers can see the
        /// session state even when the switch failed.
        /// </summary>
        private static TransferResult companyLogin()
        {
            try
            {
                using (EntityModelContainer context = new EntityModelContainer())
                {
                    LG_SETTING setting = TransferDataManager.GetLgSetting(Lgsetref);
                    if (setting == null)
                        return new TransferResult(true, MessageResources.unable_to_access_logo_settings) { IsLogged = IsLoggedIn() };

                    int companyRef = int.Parse(setting.COMPANY);
                    int activePeriod = int.Parse(setting.PERIOD);

                    // Runs CompanyLogout and then CompanyLogin with the configured values when the
                    // current firm or the active period differs. For example, with firm 1 and
                    // period 2 open and settings asking for firm 1 and period 3, the switch
                    // happens.
                    if (uapp != null && uapp.CurrentFirm != companyRef ||
                                         uapp.ActivePeriod != activePeriod)
                    {
                        uapp.CompanyLogout();
                        uapp.CompanyLogin(companyRef, activePeriod);
                    }
                }
            }
            catch
            {
                return new TransferResult(true, MessageResources.failed_to_login_to_the_company) { IsLogged = IsLoggedIn() };
            }

            // With no exception, success depends only on the login state: IsError is true exactly
            // when IsLoggedIn returns false.
            return new TransferResult(!IsLoggedIn(), "") { IsLogged = IsLoggedIn() };
        }

        #endregion

        #region Logo Transfer

        /// <summary>
        /// Logo'ya gonderilen verileri kontrol etmeye yarar.
        /// </summary>
        /// <param name="pData"></param>
        /// <param name="pObjectName"></param>
        /// <param name="pObjectref"></param>
        /// <param name="pLgficheName"></param>
        /// <param name="pIsInvoice"></param>
        /// <returns></returns>
        private static TransferResult post(Data pData, string pObjectName, int pObjectref, string pLgficheName, bool pIsInvoice = false)
        {
            TransferResult response = new TransferResult(false, "");
            if (!pData.Post())
            {
                // A failed Post with ErrorCode 0 adds no message here; it can still be flagged
                // below by validation errors or by a missing reference.
                if (pData.ErrorCode != 0)//Error if error code not equals zero
                {
                    if (!string.IsNullOrEmpty(pData.ErrorDesc))
                        response.ErrorMessage = string.Format("Error Message : {0}{1}", pData.ErrorDesc, Environment.NewLine);
                    if (!string.IsNullOrEmpty(pData.DBErrorDesc))
                        response.ErrorMessage += pData.DBErrorDesc;

                    response.IsError = true;
                }
                // Every validation entry with an Error or an ErrorDetail marks the result as an
                // error. Its message adds the entry index, the DB error text and the detail after
                // the error text.
                for (int i = 0; i < pData.ValidateErrors.Count; i++)
                {
                    if (!string.IsNullOrEmpty(pData.ValidateErrors[i].Error) || !string.IsNullOrEmpty(pData.ValidateErrors[i].ErrorDetail))//Error if validate error or detail message has value, including error 
                    {
                        response.IsError = true;
                        if (!string.IsNullOrEmpty(pData.ValidateErrors[i].Error))
                            response.ErrorMessage += string.Format("Validation Error Message : {0}{1} {2} {3} {4}", pData.ValidateErrors[i].Error, Environment.NewLine, i, pData.DBErrorDesc, pData.ValidateErrors[i].ErrorDetail);
                        if (!string.IsNullOrEmpty(pData.ValidateErrors[i].ErrorDetail))
                            response.ErrorMessage += string.Format("Validation Error Message : {0}{1} {2} {3} {4}", pData.ValidateErrors[i].Error, Environment.NewLine, i, pData.DBErrorDesc, pData.ValidateErrors[i].ErrorDetail);
                    }
                }
            }

            // Int32.Parse throws if the field value isn't a number. That exception is not caught
            // here and goes to the caller.
            int internalReference = Int32.Parse(pData.DataFields.FieldByName("INTERNAL_REFERENCE").Value.ToString());

            using (EntityModelContainer context = new EntityModelContainer())
            {
                // For invoices a positive reference is replaced by the first row of the
                // TRANS_LGSTFICHE_REFERENCE procedure for this settings row. Convert.ToInt32 turns
                // a missing row (null) into 0, so the post then counts as failed.
                if (internalReference > 0 & pIsInvoice)
                {
                    internalReference = Convert.ToInt32(context.TRANS_LGSTFICHE_REFERENCE(Lgsetref, internalReference).FirstOrDefault());
                };

                // A log row is written for every post, successful or not, but only when an object
                // name is given; ISTRANSFERED and LGFICHEREF come from the final reference.
                if (!string.IsNullOrEmpty(pObjectName))
                {
                    context.LTRANSFER_LOG.Add(new LTRANSFER_LOG
                    {
                        DATE = DateTime.Now,
                        OBJECTNAME = pObjectName,
                        OBJECTREF = pObjectref,
                        ISTRANSFERED = internalReference > 0,
                        LGFICHEREF = internalReference,
                        LGFICHENAME = pLgficheName,
                        ERRORCODE = pData.ErrorCode,
                        ERRORMESSAGE = response.ErrorMessage,
                        USERREF = GlobalVariables.Userref,
                        LGSETREF = Lgsetref
                    });

                    context.SaveChanges();
                }
            }

            // A missing reference alone makes the result an error. For example, if Post returns
            // true but the reference is 0, then IsError is true and IsCreated is false. If the
            // reference is 1234 with no errors, then IsCreated is true and Internalref is 1234.
            response.IsError = response.IsError || !(internalReference > 0);
            response.IsCreated = internalReference > 0 && !response.IsError;
            response.Internalref = internalReference;
            pData = null;
            return response;
        }

        /// <summary>
        /// Logo'ya gonderilen Occupation veri kontrolu icin 
        /// </summary>
        /// <param name="pData"></param>
        /// <param name="pObjectName"></param>
        /// <param name="pObjectref"></param>
        /// <param name="pLgficheName"></param>
        /// <returns></returns>
        private static TransferResult postOccupation(Data pData, string pObjectName, int pObjectref, string pLgficheName)
        {
            TransferResult response = new TransferResult(false, "");
            if (!pData.Post())
            {
                if (pData.ErrorCode != 0)//Error if error code not equals zero
                {
                    if (!string.IsNullOrEmpty(pData.ErrorDesc))
                        response.ErrorMessage = string.Format("Error Message : {0}{1}", pData.ErrorDesc, Environment.NewLine);
                    if (!string.IsNullOrEmpty(pData.DBErrorDesc))
                        response.ErrorMessage += pData.DBErrorDesc;
                    response.IsError = true;
                }
                for (int i = 0; i < pData.ValidateErrors.Count; i++)
                {
                    if (!string.IsNullOrEmpty(pData.ValidateErrors[i].Error) || !string.IsNullOrEmpty(pData.ValidateErrors[i].ErrorDetail))//Error if validate error or detail message has value, including error 
                    {
                        response.IsError = true;
                        if (!string.IsNullOrEmpty(pData.ValidateErrors[i].Error))
                            response.ErrorMessage += string.Format("Validation Error Message : {0}{1}", pData.ValidateErrors[i].Error, Environment.NewLine);
                        if (!string.IsNullOrEmpty(pData.ValidateErrors[i].ErrorDetail))
                            response.ErrorMessage += string.Format("Validation Error Detail Message : {0}{1}", pData.ValidateErrors[i].ErrorDetail, Environment.NewLine);


                    }
                }
            }

            // Success rests only on collected errors: a failed Post with ErrorCode 0 and no
            // validation texts still counts as created.
            response.IsCreated = !response.IsError;
            pData = null;
            return response;
        }

        /// <summary>
        /// Generates fast-realization fiches for a production order and writes one LTRANSFER_LOG
        /// row per generated slip. pVariantref null is passed as 0. IsCreated is never set here, so
        /// callers should check IsError and the log rows.
        /// </summary>
        private static TransferResult fastRealize(int pProdOrdRef, int pItemref, double pAmount, int pUomref, int pMethod, int? pVariantref, string pObjectName, int pObjectref, string pLgficheName, DateTime pDate, string pLgProdordFicheno = null, bool pComplateStatus = false)
        {
            TransferResult response = new TransferResult(false, "");
            var slipRefs = new FastRealizeSlipRefLists();
            ProductionApplication pApp = uapp.NewProductionApplication();

            // slipRefs is filled by the call. A false return with both GetLastError and
            // GetLastProdError at 0 is not treated as an error.
            if (!pApp.FastRealizeFicheGenerate(pProdOrdRef, pItemref, pAmount, pUomref, pMethod, false, slipRefs, pDate, pVariantref.GetValueOrDefault()))
            {
                if (pApp.GetLastError() != 0 || pApp.GetLastProdError() != 0)
                {
                    response.ErrorMessage = pApp.GetLastErrorString();
                    response.IsError = true;
                }
            };

            // The status change runs only when both a fiche number and the complete flag are
            // given. & evaluates both operands, which is harmless here because both are plain
            // booleans.
            if (!string.IsNullOrEmpty(pLgProdordFicheno) & pComplateStatus)
                pApp.ChangePOAndWOStatus(pLgProdordFicheno, 3, 1, true, 2);

            int inputFromProdSlipCount = slipRefs.InputfromProdSlips.Count;
            int scarpSlipCount = slipRefs.ScarpSlips.Count;
            int wHTransSlipCount = slipRefs.WHTransSlips.Count;

            // The four loops below write identical rows, one for each usage,
            // input-from-production, scrap and warehouse-transfer slip. Each row gets its own
            // context and SaveChanges, so rows saved before an exception stay saved. ERRORCODE is
            // read from GetLastError at the moment each row is written.
            for (int i = 0; i < slipRefs.UsageSlips.Count; i++)
            {
                if (!string.IsNullOrEmpty(pObjectName))
                {
                    int sltRef = slipRefs.UsageSlips[i].lref;
                    using (EntityModelContainer context = new EntityModelContainer())
                    {
                        context.LTRANSFER_LOG.Add(new LTRANSFER_LOG
                        {
                            DATE = DateTime.Now,
                            OBJECTNAME = pObjectName,
                            OBJECTREF = pObjectref,
                            ISTRANSFERED = sltRef > 0,
                            LGFICHEREF = sltRef,
                            LGFICHENAME = pLgficheName,
                            ERRORCODE = pApp.GetLastError(),
                            ERRORMESSAGE = response.ErrorMessage,
                            USERREF = GlobalVariables.Userref,
                            LGSETREF = Lgsetref
                        });

                        context.SaveChanges();
                    }
                }
            }

            for (int i = 0; i < slipRefs.InputfromProdSlips.Count; i++)
            {
                if (!string.IsNullOrEmpty(pObjectName))
                {
                    int sltRef = slipRefs.InputfromProdSlips[i].lref;
                    using (EntityModelContainer context = new EntityModelContainer())
                    {
                        context.LTRANSFER_LOG.Add(new LTRANSFER_LOG
                        {
                            DATE = DateTime.Now,
                            OBJECTNAME = pObjectName,
                            OBJECTREF = pObjectref,
                            ISTRANSFERED = sltRef > 0,
                            LGFICHEREF = sltRef,
                            LGFICHENAME = pLgficheName,
                            ERRORCODE = pApp.GetLastError(),
                            ERRORMESSAGE = response.ErrorMessage,
                            USERREF = GlobalVariables.Userref,
                            LGSETREF = Lgsetref
                        });

                        context.SaveChanges();
                    }
                }
            }

            for (int i = 0; i < slipRefs.ScarpSlips.Count; i++)
            {
                if (!string.IsNullOrEmpty(pObjectName))
                {
                    int sltRef = slipRefs.ScarpSlips[i].lref;
                    using (EntityModelContainer context = new EntityModelContainer())
                    {
                        context.LTRANSFER_LOG.Add(new LTRANSFER_LOG
                        {
                            DATE = DateTime.Now,
                            OBJECTNAME = pObjectName,
                            OBJECTREF = pObjectref,
                            ISTRANSFERED = sltRef > 0,
                            LGFICHEREF = sltRef,
                            LGFICHENAME = pLgficheName,
                            ERRORCODE = pApp.GetLastError(),
                            ERRORMESSAGE = response.ErrorMessage,
                            USERREF = GlobalVariables.Userref,
                            LGSETREF = Lgsetref
                        });

                        context.SaveChanges();
                    }
                }
            }

            for (int i = 0; i < slipRefs.WHTransSlips.Count; i++)
            {
                if (!string.IsNullOrEmpty(pObjectName))
                {
                    int sltRef = slipRefs.WHTransSlips[i].lref;
                    using (EntityModelContainer context = new EntityModelContainer())
                    {
                        context.LTRANSFER_LOG.Add(new LTRANSFER_LOG
                        {
                            DATE = DateTime.Now,
                            OBJECTNAME = pObjectName,
                            OBJECTREF = pObjectref,
                            ISTRANSFERED = sltRef > 0,
                            LGFICHEREF = sltRef,
                            LGFICHENAME = pLgficheName,
                            ERRORCODE = pApp.GetLastError(),
                            ERRORMESSAGE = response.ErrorMessage,
                            USERREF = GlobalVariables.Userref,
                            LGSETREF = Lgsetref
                        });

                        context.SaveChanges();
                    }
                }
            }

            return response;

        }


        #endregion

        #region export xml


        /// <summary>
        /// Logo xml file. Start file with settings parameter
        /// </summary>
        /// <param name="slipFiche"></param>
        /// <param name="ficheref"></param>
        /// <param name="trcode"></param>
        /// <param name="trcodeParam"></param>
        private static void exportXML(Data slipFiche, int ficheref, Trcodes trcode, string trcodeParam = "")
        {
            //Settings parameter taking
            int parameterXML = Int32.Parse(TransferDataManager.GetParameterValue(OrderParameters.OrderParameter.ExportFicheXMLDuringTransfer));

            if (parameterXML != 1)
            {
                return;
            }

            string ficheType = getLogoFicheType(trcode, trcodeParam);

            // Falls back to the ExportedXMLFiles folder next to the executable when no folder is
            // remembered or the remembered one was removed.
            if (string.IsNullOrEmpty(exportedXMLPath) || !Directory.Exists(exportedXMLPath))
            {
                exportedXMLPath = Path.Combine(Application.StartupPath, "ExportedXMLFiles");
            }

            Directory.CreateDirectory(exportedXMLPath);

            // Returns quietly without exporting if a test file can't be written, so a failed
            // export never stops the transfer.
            if (!canWriteToFolder(exportedXMLPath))
            {
                return;
            }

            DateTime date = DateTime.Now;
            // The name is fiche type, fiche ref, date as MM_dd_yyyy and time as HHmmss. For
            // example, ficheType SALES_INVOICES and ficheref 42 give
            // SALES_INVOICES_42_<MM_dd_yyyy>_<HHmmss>.XML, so two exports of the same fiche in the
            // same second share a name.
            string filename = string.Format("{0}_{1}_{2:MM_dd_yyyy}_{3:HHmmss}.XML", ficheType, ficheref, date, date);

            string fileFullPath = Path.Combine(exportedXMLPath, filename);
            slipFiche.ExportToXML(ficheType, fileFullPath);

            slipFiche.ImportFromXMLFile(ficheType, "");
        }


        /// <summary>
        /// Logo path select neccessary for get right way.
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        private static bool canWriteToFolder(string path)
        {
            try
            {
                Directory.CreateDirectory(path);

                string testFile = Path.Combine(path, Guid.NewGuid().ToString() + ".tmp");

                using (FileStream fs = File.Create(testFile))
                {
                    fs.WriteByte(0);
                }

                File.Delete(testFile);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Logo Server path alınması gerekir diğer yazıda bu kod lazım eski sistem xml göndermek için
        /// </summary>
        /// <param name="slipFiche"></param>
        /// <param name="trcode"></param>
        /// <param name="trcodeParam"></param>
        /// <returns></returns>
        private static bool importXML(Data slipFiche, Trcodes trcode, string trcodeParam)
        {
            string fileType = getLogoFicheType(trcode, trcodeParam);

            using (OpenFileDialog saveFileDialog = new OpenFileDialog() )
            {
                saveFileDialog.Filter = "Xml Files|*.xml";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string path = saveFileDialog.FileName;
                    return slipFiche.ImportFromXMLFile(fileType, path);
                }
                else
                    return false;
            }
           
        }

        /// <summary>
        /// Maps a transaction code to the fiche type name used for XML export and import. Codes not
        /// listed get an empty string.
        /// </summary>
        private static string getLogoFicheType(Trcodes trcode, string trcodeParam)
        {
            string ficheType = "";//sevkiyatlar için kullanılacak flag değeri

            switch (trcode)
            {
                case Trcodes.Alis:
                case Trcodes.SatisIade:
                    // A substring test, not a list lookup. For example, trcodeParam "0" or "4"
                    // gives PURCHASE_DISPATCHES and "1" gives PURCHASE_INVOICES.
                    ficheType = "0,4".Contains(trcodeParam) ? "PURCHASE_DISPATCHES" : "PURCHASE_INVOICES";
                    break;
                case Trcodes.Satis:
                case Trcodes.AlisIade:
                    // Here "0", "1" and "4" all give SALES_DISPATCHES, while for example "2" gives
                    // SALES_INVOICES.
                    ficheType = "0,1,4".Contains(trcodeParam) ? "SALES_DISPATCHES" : "SALES_INVOICES";
                    break;
                case Trcodes.AmbarTransfer:
                case Trcodes.Sarf:
                case Trcodes.SayimFazlasi:
                case Trcodes.UretimdenGiris:
                case Trcodes.Fire:
                case Trcodes.SayimEksigi:
                    ficheType = "MATERIAL_SLIPS";
                    break;
                default:

                    break;
            }


            return ficheType;
        }
        /// <summary>
        /// xml export sırasında logo sunucusunda gitmek istediğimiz folder
        /// </summary>
        /// <param name="ficheType"></param>
        /// <returns></returns>
        private static string folderBrowserDialog(string ficheType)
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.Description = string.Format(MessageResources.select_the_file_path_where_you_want_to_save_the_0_xml, ficheType);
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                {
                    return folderBrowserDialog.SelectedPath;
                }
            }

            return string.Empty;
        }

        #endregion

    }
}
