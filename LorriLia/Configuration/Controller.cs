using System.Web;
using LorriLia.DBLayer.Oem;
using LorriLia.Install.Utility;
using LorriLia.Tools.Utility;
using LorriLia.Utils;

namespace LorriLia.Configuration
{
    /// <summary>
    /// The web installer's state: the database's version against this build's, and the setup
    /// folder and log the installation page works with.
    /// </summary>
    public static class Controller
    {
        public static Log Log { get; private set; }

        public static SetupParameter Parameter { get; } = new SetupParameter { SetupDir = HttpRuntime.AppDomainAppPath.TrimEnd('\\', '/') };

        public static void StartLog()
        {
            Log = AppSettings.SetNewLog("NewInstallation");
        }

        public static string LorriLiaDatabaseVersion
        {
            get { return new OemDB().GetDatabaseVersionNumber(); }
        }

        /// <summary>A database without users has no site yet.</summary>
        public static bool IsSiteSetupRequired
        {
            get { return new OemDB().GetUsersCount() == 0; }
        }

        private static bool IsUpgrade
        {
            get { return LorriLia.Tools.Utility.Constants.CompareVersion(LorriLiaDatabaseVersion, LorriLia.Utils.Constants.productVersion) < 0; }
        }

        public static bool IsUpgradeFrom8x
        {
            get { return IsUpgrade && LorriLia.Tools.Utility.Constants.CompareVersion(LorriLiaDatabaseVersion, "9.0") < 0; }
        }

        public static bool IsUpgradeFrom9xOrHigher
        {
            get { return IsUpgrade && !IsUpgradeFrom8x; }
        }

        /// <summary>
        /// The installation page while the database is older than this build, the site setup page
        /// while it has no site; otherwise empty.
        /// </summary>
        public static string GetNewInstallOrUpgradeLink(OCResources ocr)
        {
            if (IsUpgrade)
                return ocr.AppPath("Configuration/NewInstallation.aspx");
            return IsSiteSetupRequired ? ocr.AppPath("SetupSite.aspx") : string.Empty;
        }
    }

    /// <summary>The installer's parameters, with the site's root folder.</summary>
    public class SetupParameter : Parameter
    {
        public string RootDir
        {
            get { return HttpRuntime.AppDomainAppPath.TrimEnd('\\', '/'); }
        }
    }
}
