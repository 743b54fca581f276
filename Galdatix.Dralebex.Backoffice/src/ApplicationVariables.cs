using Galdatix.Dralebex.Entity;
using System.Collections.Generic;

namespace Galdatix.Dralebex.Backoffice
{
    /// <summary>
    /// Uygulama değişkenleri sınıfı
    /// </summary>
    public class ApplicationVariables
    {
        /// <summary>
        /// Parameter isimleri
        /// </summary>
        public static readonly string FilterParameterName = "@FILTER";

        /// <summary>
        /// Parameter isimleri
        /// </summary>
        public static readonly string LgsettingsParameterName = "@LGSETREF";

        /// <summary>
        /// Dashboard için default ayarlar
        /// </summary>
        public static readonly int DefaultDashboardRefreshTime = 1;

        /// <summary>
        /// Dashboard için default ayarlar
        /// </summary>
        public static readonly string DefaultDashboardChartPallette = "Metro";

        /// <summary>
        /// Dashboard için default ayarlar
        /// </summary>
        public static readonly string DefaultDashboardChartAppearance = "Chameleon";

        /// <summary>
        /// Navigation Bar default ayarı
        /// </summary>
        public static readonly string DefaultNavBarVal = "BAR_OPEN";

        /// <summary>
        /// Dashboard chart update time
        /// </summary>
        public static int DashboardRefreshTime { get; set; }

        /// <summary>
        /// LG işlem ekranlar için parametre olarak gönderilen setting ismi
        /// </summary>
        public static string LgSettingName { get; set; }

        /// <summary>
        /// Veritabanı
        /// </summary>
        public static string DatabaseName { get; set; }

        /// <summary>
        /// Firma
        /// </summary>
        public static string Company { get; set; }

        /// <summary>
        /// Period
        /// </summary>
        public static string Period { get; set; }

        /// <summary>
        /// Kullanıcı
        /// </summary>
        public static string UserName { get; set; }

        /// <summary>
        /// Tema
        /// </summary>
        public static string SkinName { get; set; }

        /// <summary>
        /// Rol adı
        /// </summary>
        public static string RoleName { get; set; }

        /// <summary>
        /// Grid kolonu isimleri
        /// </summary>
        public static string GridColumnNames { get; set; }

        /// <summary>
        /// Dashboard Chart
        /// </summary>
        public static string DashboardChartPallette { get; set; }

        /// <summary>
        /// Dashboard Chart
        /// </summary>
        public static string DashboardChartAppearance { get; set; }

        /// <summary>
        /// navbar var mı?
        /// </summary>
        public static string NavBarShow { get; set; }

        /// <summary>
        /// erp bağlantısı
        /// </summary>
        public static bool ErpConnect { get; set; }

        /// <summary>
        /// Lisans tipi
        /// </summary>
        public static int LicenseType;

        /// <summary>
        /// Cihaz sayısı
        /// </summary>
        public static int DeviceCount;

        /// <summary>
        /// Default modul
        /// </summary>
        public static int? DefaultModule { get; set; }

        /// <summary>
        /// Default modul tam ekran açılsın mı?
        /// </summary>
        public static bool OpenDefaultModuleInFullScreen { get; set; }

        /// <summary>
        /// Seçili dil 
        /// </summary>
        public static string LanguageName { get; set; }

        /// <summary>
        /// Sağdan sola yazım
        /// </summary>
        public static bool RightToLeft { get; set; }

        /// <summary>
        /// Sube listesi
        /// </summary>
        public static List<LG_BRANCH_VIEW> BranchList { get; set; }

        /// <summary>
        /// Depo listesi
        /// </summary>
        public static List<LG_WHOUSE_VIEW> WhouseList { get; set; }

        /// <summary>
        /// Sube listesi
        /// </summary>
        public static List<LG_BRANCH_VIEW> DestBranchList { get; set; }

        /// <summary>
        /// Depo listesi
        /// </summary>
        public static List<LG_WHOUSE_VIEW> DestWhouseList { get; set; }

        /// <summary>
        /// Roller listesi
        /// </summary>
        public static List<ROLE_MODULE> RoleModules { get; set; }

        /// <summary>
        /// Logo bağlantı durumu (MainForm.IsLgLogin); LoginErp 1/2/3, LogoutErp 2 gönderir
        /// </summary>
        public enum LogoConnect
        {
            Empty = 0,
            Disabled = 1,
            LogoLogout = 2,
            LogoLogin = 3
        }
    }
}
