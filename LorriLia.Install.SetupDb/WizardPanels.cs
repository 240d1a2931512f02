using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using LorriLia.Tools.Utility;

namespace LorriLia.Install.SetupDb
{
    /// <summary>A wizard page with its title; controls added through Add are stacked below it.</summary>
    public class WizardPanel : UserControl
    {
        private int top = 50;

        protected WizardPanel(string title)
        {
            Controls.Add(new Label { Text = title, Location = new Point(12, 12), AutoSize = true, Font = new Font("Tahoma", 10F, FontStyle.Bold) });
        }

        protected T Add<T>(string caption, T control) where T : Control
        {
            if (caption != null)
                Controls.Add(new Label { Text = caption, Location = new Point(12, top + 3), Width = 150 });
            control.Location = new Point(caption == null ? 12 : 170, top);
            if (control.Width < 300)
                control.Width = caption == null ? 490 : 300;
            top += control.Height + 8;
            Controls.Add(control);
            return control;
        }

        protected static string Required(params TextBox[] boxes)
        {
            foreach (var box in boxes)
                if (box.Text.Trim() == string.Empty)
                    return box.Tag + " cannot be empty";
            return string.Empty;
        }
    }

    /// <summary>The site's administrator, company and time zone.</summary>
    public class PanelServerSetup : WizardPanel
    {
        private readonly TextBox txtCompany, txtGroup, txtFirst, txtLast, txtEmail, txtPassword, txtConfirm;
        private readonly ComboBox cmbTimeZone;

        public PanelServerSetup() : base("Site Administrator")
        {
            txtCompany = Add("Company:", new TextBox { Tag = "Company" });
            txtGroup = Add("Group name:", new TextBox { Tag = "Group name" });
            txtFirst = Add("First name:", new TextBox { Tag = "First name" });
            txtLast = Add("Last name:", new TextBox { Tag = "Last name" });
            txtEmail = Add("Email address:", new TextBox { Tag = "Email address" });
            txtPassword = Add("Password:", new TextBox { Tag = "Password", UseSystemPasswordChar = true });
            txtConfirm = Add("Confirm password:", new TextBox { Tag = "Confirm password", UseSystemPasswordChar = true });
            cmbTimeZone = Add("Time zone:", new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList });
        }

        public string RegisteredCompany { get { return txtCompany.Text.Trim(); } }
        public string GroupName { get { return txtGroup.Text.Trim(); } }
        public string AdminFirstName { get { return txtFirst.Text.Trim(); } }
        public string AdminLastName { get { return txtLast.Text.Trim(); } }
        public string AdminEmailAddress { get { return txtEmail.Text.Trim(); } }
        public string AdminPassword { get { return txtPassword.Text; } }

        /// <summary>The id of the chosen time zone, 0 when none is chosen.</summary>
        public int TimeZoneValue
        {
            get { var zone = cmbTimeZone.SelectedItem as XmlElement; return zone == null ? 0 : Convert.ToInt32(zone.GetAttribute("id")); }
        }

        /// <summary>Fills the time zones from the file's elements that carry an id, shown by their name.</summary>
        public void LoadCombo(string filePath)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(filePath);
                foreach (XmlElement zone in doc.SelectNodes("//*[@id]"))
                    cmbTimeZone.Items.Add(zone);
                cmbTimeZone.Format += (s, e) => e.Value = ((XmlElement)e.ListItem).GetAttribute("name");
                if (cmbTimeZone.Items.Count > 0)
                    cmbTimeZone.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                Program.Log.WriteError("LoadCombo", filePath + ": " + ex.Message);
            }
        }

        public string IsValid()
        {
            string msg = Required(txtCompany, txtGroup, txtFirst, txtLast, txtEmail, txtPassword);
            if (msg != string.Empty)
                return msg;
            if (AdminEmailAddress.IndexOf('@') < 1)
                return "Email address is not valid";
            if (txtPassword.Text != txtConfirm.Text)
                return "The passwords do not match";
            return string.Empty;
        }
    }

    /// <summary>The mail server the site sends through.</summary>
    public class PanelSMTP : WizardPanel
    {
        private readonly TextBox txtServer, txtAdminEmail;

        public PanelSMTP() : base("Email Server")
        {
            txtServer = Add("SMTP server:", new TextBox { Tag = "SMTP server", Text = "localhost" });
            txtAdminEmail = Add("Site administrator:", new TextBox { Tag = "Site administrator email", ReadOnly = true });
        }

        public string SiteAdministratorEmail
        {
            set { txtAdminEmail.Text = value; }
        }

        public string EmailServerString
        {
            get { return txtServer.Text.Trim(); }
        }

        public string IsValid()
        {
            return Required(txtServer);
        }
    }

    /// <summary>Shows the install's progress and writes its licence and configuration files.</summary>
    public class PanelServerRun : WizardPanel
    {
        private readonly ProgressBar progress;
        private readonly Label lblStep;
        private bool isUpgrade;

        public PanelServerRun() : base("Installing LorriLia")
        {
            progress = Add(null, new ProgressBar());
            lblStep = Add(null, new Label());
        }

        public bool IsUpgrade
        {
            get { return isUpgrade; }
            set { isUpgrade = value; Controls[0].Text = value ? "Upgrading LorriLia" : "Installing LorriLia"; }
        }

        public void UpdateProgressBar(int value, string message)
        {
            progress.Value = value;
            lblStep.Text = message;
            Program.Log.WriteInfo("Progress", message);
            Refresh();
        }

        /// <summary>Writes the licence file into the upload folder; false when it cannot be made.</summary>
        public bool CreateLicense(string uploadPath, int productType, string email, bool isFreeUser)
        {
            try
            {
                string licPath = uploadPath + "\\LorriLia.lic";
                Utils.WriteTextFile(licPath, License.GetLicenseCode(productType, email, isFreeUser));
                Constants.ProvideFileFullAccess(licPath);
                return true;
            }
            catch (Exception ex)
            {
                Program.Log.WriteError("CreateLicense", ex.Message);
                return false;
            }
        }

        /// <summary>Puts the connection string in db.config and the site's settings in web.config; 0 on success.</summary>
        public int ProcessWebConfig(string setupPath, string vDirName, string connectionString, string adminEmail, int timeZone, string hostName, string company, string emailServer)
        {
            string dir = setupPath + "\\" + vDirName;
            Program.Log.WriteFunction("ProcessWebConfig", dir, adminEmail, timeZone.ToString(), hostName, company, emailServer);
            try
            {
                XmlDocument db = new XmlDocument();
                db.Load(dir + "\\db.config");
                ((XmlElement)db.SelectSingleNode("//add[@name='DbString']")).SetAttribute("connectionString", connectionString);
                db.Save(dir + "\\db.config");
                SetAppSetting(dir + "\\web.config", "AdminEmailAddress", adminEmail);
                SetAppSetting(dir + "\\web.config", "RegisteredCompany", company);
                SetAppSetting(dir + "\\web.config", "EmailServerName", emailServer);
                SetAppSetting(dir + "\\web.config", "HOSTStr", hostName);
                return 0;
            }
            catch (Exception ex)
            {
                Program.Log.WriteError("ProcessWebConfig", ex.Message);
                return -1;
            }
        }

        private static void SetAppSetting(string file, string key, string value)
        {
            if (WebConfig.IsStringPresent(file, "key=\"" + key + "\""))
                WebConfig.Replace(file, "key=\"" + key + "\" value=", value);
            else
                WebConfig.AppendDynamicConfig(file, key, value);
        }
    }

    public class PanelFail : WizardPanel
    {
        private readonly Label lblError;

        public PanelFail() : base("Setup failed")
        {
            lblError = Add(null, new Label { Height = 120 });
        }

        public void SetError(string message)
        {
            lblError.Text = message + Environment.NewLine + Environment.NewLine + "Please see the log file for details.";
        }
    }

    public class PanelSuccess : WizardPanel
    {
        private readonly LinkLabel lnkSite;

        public PanelSuccess() : base("LorriLia is installed")
        {
            lnkSite = Add("Open the site:", new LinkLabel());
            lnkSite.LinkClicked += (s, e) => Constants.OpenUrl(Program.Log, lnkSite.Text);
        }

        public void SetSiteLink(string url)
        {
            lnkSite.Text = url;
        }
    }

    public class PanelAbort : WizardPanel
    {
        public PanelAbort() : base("Setup cancelled")
        {
            Add(null, new Label { Text = "LorriLia was not installed. Click Finish to close the wizard." });
        }
    }

    /// <summary>The product page with the choice of the free licence.</summary>
    public class PanelEdition : PanelProduct
    {
        private readonly CheckBox chkFree = new CheckBox { Text = "Free edition", Checked = true, AutoSize = true };

        public PanelEdition()
        {
            chkFree.Location = new Point(12, Height - 30);
            Controls.Add(chkFree);
        }

        public bool IsFreeUser
        {
            get { return chkFree.Checked; }
        }
    }

    /// <summary>Writes the install's values under HKEY_LOCAL_MACHINE.</summary>
    public class Registry
    {
        private readonly Log log;

        public Registry(Log log)
        {
            this.log = log;
        }

        public bool SetRegistryValue(string subKey, string name, string value)
        {
            try
            {
                using (var key = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(subKey))
                    key.SetValue(name, value);
                return true;
            }
            catch (Exception ex)
            {
                log.WriteError("SetRegistryValue", subKey + "\\" + name + ": " + ex.Message);
                return false;
            }
        }
    }
}
