/*
 * Exposes the site and FTP install settings to a property grid, with every property reading and
 * writing straight through to the application's default Settings instance, so the object keeps no
 * state of its own. Attributes sort the properties into "Site Settings" and "Ftp Settings" groups
 * and give each a label and help text. An asterisk in a label marks a required value, and IsEmpty
 * checks those values. Values set through the properties are written out only when Save runs,
 * either when called directly or from the finalizer.
 */
using System.ComponentModel;

namespace LorriLia.Install.RemoteInstall
{
    [DefaultProperty("Site Settings")]
    public class RemoteInstall
    {
        /// <summary>
        /// Nothing to set up, because all values live in Settings.Default: every instance reads and
        /// writes the same values, so a value set through one instance shows up in any other.
        /// </summary>
        public RemoteInstall()
        {
        }

        [Category("Site Settings"), Description("Your web site url on the hosted server, for example http://www.yoursite.com"),
            DisplayName("*Site Url")]
        public string SiteUrl
        {
            get
            {
                return LorriLia.Install.RemoteInstall.Properties.Settings.Default.SiteUrl;
            }
            set
            {
                LorriLia.Install.RemoteInstall.Properties.Settings.Default.SiteUrl = value;
            }
        }

        /// <summary>
        /// There is no asterisk, so IsEmpty does not need this value and an empty string is
        /// allowed.
        /// </summary>
        [Category("Site Settings"), Description("The location of the website root. This is where the website files are normally ftped to. Keep it empty if lorrilia folder is at the root folder"),
            DisplayName("Site Root Folder")]
        public string SiteRootFolder
        {
            get
            {
                return LorriLia.Install.RemoteInstall.Properties.Settings.Default.SiteRootFolder;
            }
            set
            {
                LorriLia.Install.RemoteInstall.Properties.Settings.Default.SiteRootFolder = value;
            }
        }

        /// <summary>
        /// ReadOnly(true) stops the property grid from editing this value, but code can still
        /// assign it through the setter.
        /// </summary>
        [Category("Site Settings"), Description("The location of the LorriLia Folder. Should be relative to your site root folder, called lorrilia and should be marked as IIS application"),
            DisplayName("*LorriLia Folder"), ReadOnly(true)]
        public string LorriLiaFolder
        {
            get
            {
                return LorriLia.Install.RemoteInstall.Properties.Settings.Default.LorriLiaFolder;
            }
            set
            {
                LorriLia.Install.RemoteInstall.Properties.Settings.Default.LorriLiaFolder = value;
            }
        }

        /// <summary>
        /// Like LorriLiaFolder, this can only be changed through the setter, not in the grid.
        /// </summary>
        [Category("Site Settings"), Description("The location of LorriLia Upload Folder. Should be relative to your site root folder, called upload, should not be within the lorrilia folder and should have read and write access for asp.net account"),
            DisplayName("*Upload Folder"), ReadOnly(true)]
        public string LorriLiaUploadFolder
        {
            get
            {
                return LorriLia.Install.RemoteInstall.Properties.Settings.Default.LorriLiaUploadFolder;
            }
            set
            {
                LorriLia.Install.RemoteInstall.Properties.Settings.Default.LorriLiaUploadFolder = value;
            }
        }

        /// <summary>
        /// This and the two FTP properties below all have asterisks and count as required in
        /// IsEmpty.
        /// </summary>
        [Category("Ftp Settings"), Description("The location of the Ftp Server"), DisplayName("*Ftp Server")]
        public string FtpServer
        {
            get
            {
                return LorriLia.Install.RemoteInstall.Properties.Settings.Default.FtpServer;
            }
            set
            {
                LorriLia.Install.RemoteInstall.Properties.Settings.Default.FtpServer = value;
            }
        }

        [Category("Ftp Settings"), Description("The Ftp Server Login"), DisplayName("*Ftp Login")]
        public string FtpLogin
        {
            get
            {
                return LorriLia.Install.RemoteInstall.Properties.Settings.Default.FtpLogin;
            }
            set
            {
                LorriLia.Install.RemoteInstall.Properties.Settings.Default.FtpLogin = value;
            }
        }

        [Category("Ftp Settings"), Description("The Ftp Server Password"), DisplayName("*Ftp Password")]
        public string FtpPassword
        {
            get
            {
                return LorriLia.Install.RemoteInstall.Properties.Settings.Default.FtpPassword;
            }
            set
            {
                LorriLia.Install.RemoteInstall.Properties.Settings.Default.FtpPassword = value;
            }
        }

        /// <summary>
        /// Returns true if any field marked with an asterisk is null or empty. SiteRootFolder is
        /// left out because it may be blank when the lorrilia folder sits at the root.
        /// </summary>
        public bool IsEmpty()
        {
            // The checks stop at the first empty value. For example, if FtpLogin is "" the method
            // returns true without looking at the rest. It reads Settings.Default directly rather
            // than through the properties, but the values are the same.
            return
                string.IsNullOrEmpty(Properties.Settings.Default.FtpLogin)
                || string.IsNullOrEmpty(Properties.Settings.Default.FtpPassword)
                || string.IsNullOrEmpty(Properties.Settings.Default.FtpServer)
                || string.IsNullOrEmpty(Properties.Settings.Default.SiteUrl)
                || string.IsNullOrEmpty(Properties.Settings.Default.LorriLiaFolder)
                || string.IsNullOrEmpty(Properties.Settings.Default.LorriLiaUploadFolder);
        }

        /// <summary>
        /// Writes the current Settings.Default values to the settings store. Values set through the
        /// properties are not saved until this runs, apart from the finalizer's call.
        /// </summary>
        public void Save()
        {
            LorriLia.Install.RemoteInstall.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// The garbage collector decides when this runs, so the save here can happen late. Call
        /// Save directly when the values must be written at a known point.
        /// </summary>
        ~RemoteInstall()
        {
            Save();
        }
    }
}
