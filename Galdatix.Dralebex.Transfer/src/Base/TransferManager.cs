/*
 * Gives the rest of the program one static entry point for transfer work. Each method forwards its
 * arguments unchanged to the matching LogoObjects member and returns whatever that member returns.
 * Session handling (Create, Login, Logout, Dispose), license and database info, status changes and
 * document transfers all pass through here, so any state these calls share lives in LogoObjects.
 * Optional parameters default to 0, and that 0 is passed on as is.
 */
using Galdatix.Dralebex.Common.Enums;
using Galdatix.Dralebex.Transfer.Logo;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Transfer.Base
{
    public static class TransferManager
    {
        /// <summary>
        /// Unlike ChangeProductionOrderStatus, pLgprodordref is required here. Both pass 0 for an
        /// omitted display line or setting.
        /// </summary>
        public static TransferResult ChangeWorkOrdersStatus(int pPprodordref, int pLgprodordref, int pLgdisplineref = 0, int pLgsetref = 0)
        {
            return LogoObjects.ChangeWorkOrdersStatus(pPprodordref, pLgprodordref, pLgdisplineref, pLgsetref);
        }

        public static TransferResult ChangeProductionOrderStatus(int pPprodordref, int pLgprodordref = 0, int pLgdisplineref = 0, int pLgsetref = 0)
        {
            return LogoObjects.ChangeProductionOrderStatus(pPprodordref, pLgprodordref, pLgdisplineref, pLgsetref);
        }

        public static TransferResult CountingSync(int pCntficheref)
        {
            return LogoObjects.CountingSync(pCntficheref);
        }

        public static bool Create()
        {
            return LogoObjects.Create();
        }

        public static void Dispose()
        {
            LogoObjects.Dispose();
        }

        /// <summary>
        /// Both output values come straight from LogoObjects.GetLicenses.
        /// </summary>
        public static void GetLicenses(out int licenseType, out int deviceCount)
        {
            LogoObjects.GetLicenses(out licenseType, out deviceCount);
        }

        public static bool IsLoggedIn()
        {
            return LogoObjects.IsLoggedIn();
        }

        public static TransferResult Login(bool withGaldatixLicense)
        {
            return LogoObjects.Login(withGaldatixLicense);
        }

        public static TransferResult LoginWithGaldatix()
        {
            return LogoObjects.LoginWithGaldatix();
        }

        public static TransferResult LoginWithUser()
        {
            return LogoObjects.LoginWithUser();
        }

        public static bool Logout()
        {
            return LogoObjects.Logout();
        }
        /// <summary>
        /// The key is passed along with the out parameters, and LogoObjects fills every connection
        /// detail.
        /// </summary>
        public static void GetDBConnInfoEx(out string userName, out string password, out int dbType, out string serverName, out string dbName, out string dbOwner, out int trnSup, out string cnfgPassW, string key)
        {
            LogoObjects.GetDBConnInfoEx(out userName, out password, out dbType, out serverName, out dbName, out dbOwner, out trnSup, out cnfgPassW, key);
        }

        /// <summary>
        /// Returns the list built by LogoObjects rather than a single TransferResult;
        /// OrficheTransfer, QprodTransfer and DemandficheTransfer do likewise.
        /// </summary>
        public static List<TransferResult> OrderTransfer(int pOrderficheref, int pLgsetref = 0)
        {
            return LogoObjects.OrderTransfer(pOrderficheref, pLgsetref);
        }

        public static List<TransferResult> OrficheTransfer(int pOrficheref, int pLgsetref = 0)
        {
            return LogoObjects.OrficheTransfer(pOrficheref, pLgsetref);
        }

        public static TransferResult PpoccupationTransfer(int pPprodordref, int pDisplineref = 0, int pLgsetref = 0)
        {
            return LogoObjects.PpoccupationTransfer(pPprodordref, pDisplineref, pLgsetref);
        }

        /// <summary>
        /// Same as PpoccupationTransfer but also forwards a work station code. Here pDisplineref
        /// has no default.
        /// </summary>
        public static TransferResult PpoccupationTransferEx(int pPprodordref, int pDisplineref, string pWorkStationCode, int pLgsetref = 0)
        {
            return LogoObjects.PpoccupationTransferEx(pPprodordref, pDisplineref, pWorkStationCode, pLgsetref);
        }

        /// <summary>
        /// The Trcodes value is forwarded untouched along with both references.
        /// </summary>
        public static TransferResult PProdordficheTransfer(int pProdordref, int pProdordFicheref, Trcodes pTrcode, int pLgsetref = 0)
        {
            return LogoObjects.PProdordficheTransfer(pProdordref, pProdordFicheref, pTrcode, pLgsetref);
        }

        public static TransferResult PProdordTransfer(int pProdordref, int pLgsetref = 0)
        {
            return LogoObjects.PProdordTransfer(pProdordref, pLgsetref);
        }

        public static TransferResult PpstoptransTransfer(int pPprodordref, int pDisplineref = 0, int pLgsetref = 0)
        {
            return LogoObjects.PpstoptransTransfer(pPprodordref, pDisplineref, pLgsetref);
        }

        public static List<TransferResult> QprodTransfer(int pQprodref, int pLgsetref = 0)
        {
            return LogoObjects.QprodTransfer(pQprodref, pLgsetref);
        }

        public static TransferResult ItordTransfer(int pItordref, int pLgsetref = 0)
        {
            return LogoObjects.ItordTransfer(pItordref, pLgsetref);
        }

        public static List<TransferResult> DemandficheTransfer(int pDemandficheref, int pLgsetref = 0)
        {
            return LogoObjects.DemandficheTransfer(pDemandficheref, pLgsetref);
        }
    }
}
