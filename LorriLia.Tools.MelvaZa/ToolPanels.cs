using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using LorriLia.Tools.Utility;

namespace LorriLia.Tools.MelvaZa
{
    /// <summary>Shows one node of the site's web.config as XML and writes the edited text back on Save.</summary>
    public class WebConfigSection : UserControl
    {
        private readonly string xpath;
        protected readonly TextBox txtXml = new TextBox { Multiline = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };
        private readonly Button btnSave = new Button { Text = "Save", Dock = DockStyle.Bottom };

        protected WebConfigSection(string xpath)
        {
            this.xpath = xpath;
            Controls.Add(txtXml);
            Controls.Add(btnSave);
            btnSave.Click += btnSave_Click;
        }

        protected static string WebConfigPath
        {
            get { return Constants.GetSetupDir() + "\\" + Program.VDir + "\\web.config"; }
        }

        public void SetupData()
        {
            Program.Log.WriteFunction("SetupData", xpath);
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.Load(WebConfigPath);
                XmlNode node = doc.SelectSingleNode(xpath);
                txtXml.Text = node == null ? string.Empty : node.OuterXml;
                btnSave.Enabled = node != null;
            }
            catch (Exception ex)
            {
                Program.Log.WriteError("SetupData", ex.Message);
                txtXml.Text = "Error: " + ex.Message;
                btnSave.Enabled = false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.PreserveWhitespace = true;
                doc.Load(WebConfigPath);
                XmlNode node = doc.SelectSingleNode(xpath);
                XmlDocumentFragment edited = doc.CreateDocumentFragment();
                edited.InnerXml = txtXml.Text;
                node.ParentNode.ReplaceChild(edited, node);
                doc.Save(WebConfigPath);
                ((MainForm)Parent).ResetForm("Saved: " + WebConfigPath);
            }
            catch (Exception ex)
            {
                Program.Log.WriteError("Save", ex.Message);
                MessageBox.Show(ex.Message, "Save", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }

    public class WebConfigAppSettings : WebConfigSection
    {
        public WebConfigAppSettings() : base("/configuration/appSettings") { }
    }

    public class HttpHandlers : WebConfigSection
    {
        public HttpHandlers() : base("/configuration/system.web/httpHandlers") { }
    }

    public class Timeouts : WebConfigSection
    {
        public Timeouts() : base("/configuration/system.web/httpRuntime") { }
    }

    public class SqlServerSettings : WebConfigSection
    {
        public SqlServerSettings() : base("/configuration/connectionStrings") { }
    }

    public class LDAPAuthentication : WebConfigSection
    {
        public LDAPAuthentication() : base("/configuration/appSettings/add[@key='LDAPAuthenticationString']") { }
    }

    /// <summary>Shows where the site's licence file is and whether it is there.</summary>
    public class RequestNewLicense : UserControl
    {
        private readonly Label lblInfo = new Label { Dock = DockStyle.Fill };
        private string licensePath;

        public RequestNewLicense()
        {
            Controls.Add(lblInfo);
        }

        public void ClearErrorMessage()
        {
            lblInfo.Text = string.Empty;
        }

        public bool setLocations()
        {
            string site = Constants.GetSetupDir() + "\\" + Program.VDir;
            licensePath = Constants.GetSetupDir() + "\\upload\\LorriLia.lic";
            if (!Directory.Exists(site))
            {
                lblInfo.Text = "Error: LorriLia folder not found: " + site;
                return false;
            }
            return true;
        }

        public void SetScreenValues()
        {
            lblInfo.Text = "License file: " + licensePath + (File.Exists(licensePath) ? "" : " (not present)");
        }
    }

    /// <summary>Functions this build does not carry.</summary>
    public class SpecialFunctions : UserControl
    {
        public SpecialFunctions()
        {
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = "Not available in this build." });
        }
    }

    public class CustomCode : SpecialFunctions
    {
        public void SetupCustomCode()
        {
        }
    }

    public class Patch : SpecialFunctions
    {
    }
}
