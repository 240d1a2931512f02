/*
 * Provides a wizard page where the user picks a Peachtree Accounting company folder, checks that
 * it opens, and loads the field mapping kept for that company. The host drives it through
 * IHandler. ProcessRequest switches the page between the folder picker and a note about a saved
 * location. Validate opens the company through PeachtreeUtil, saves the path and writes it into
 * the shared filter. It then points the static TEData.MapFile and TEData.Mapping at the mapping
 * for that company. GetRequest hands back one Request, marked as processed.
 */
using System;
using System.Windows.Forms;
using LorriLia.Interfaces.TE;
using LorriLia.Interfaces.TE.Peachtree;
using LorriLia.Interfaces.TE.Controls;
using LorriLia.Interfaces.Driver.Peachtree;
using LorriLia.Interfaces.Driver.LorriLia;
using LorriLia.Interfaces.TE.Mapping;
using System.IO;
using LorriLia.Tools.Utility;

namespace LorriLia.Interfaces.TE.Peachtree.Gui
{
    public partial class PeachtreeLocation : UserControl, IHandler 
    {
        /// <summary>
        /// Filter supplied by the host; Validate writes the chosen folder into its FilePath on
        /// success.
        /// </summary>
        private TEFilter mFilter;
        /// <summary>
        /// Last segment of the chosen folder, used to name the mapping file.
        /// </summary>
        private String companyName = String.Empty;
        private Request request = new Request();
        private Log mLogger;

        /// <summary>
        /// LoadProps must follow InitializeComponent because it writes into the text box created
        /// there; the logger is assigned only afterwards, so LoadProps cannot log.
        /// </summary>
        public PeachtreeLocation(TEFilter Filter, Log log)
        {
            this.mFilter = Filter;
            InitializeComponent();

            this.LoadProps();
            mLogger = log;
        }

        private void LoadProps()
        {
            this.tbPeachLocation.Text = Properties.Settings.Default.PeachTreeLocation;
        }


        /// <summary>
        /// The incoming request is ignored; this only refreshes which controls are visible from the
        /// saved location setting.
        /// </summary>
        void IHandler.ProcessRequest(Request req)
        {
            this.SetPTOption();
        }

        private void LoadListView (String folderName)
        {
        }

        /// <summary>
        /// Returns the same Request instance on every call, with its processed flag set.
        /// </summary>
        Request IHandler.GetRequest()
        {
            request.IsRequestProcess = true;
            return this.request;
        }

        /// <summary>
        /// Succeeds only when openCompany returns null or an empty string; any other text is
        /// treated as an error message, shown and logged, and nothing is saved.
        /// </summary>
        Boolean IHandler.Validate()
        {
            String ret = null;
            Boolean retVal = false;
            String orgId = "YOUR_ORG_ID";
            String orgPass = "YOUR_ORG_PASSWORD";
            String companyFile = this.tbPeachLocation.Text;
            // A trailing backslash is appended, so "C:\Co\Acme" becomes "C:\Co\Acme\".
            PeachtreeUtil.CompanyFilePath = companyFile + @"\";
            ret = PeachtreeUtil.openCompany(orgId, orgPass);
            if (string.IsNullOrEmpty(ret))
            {
                Props.SaveQBProps(companyFile);
                mFilter.FilePath = tbPeachLocation.Text.ToString();


                this.InitializeMapping();
                // Takes the text after the last backslash, so "C:\Co\Acme" gives "Acme"; a path
                // without a backslash is used whole.
                companyName = companyFile.Substring(companyFile.LastIndexOf('\\') + 1);
                InitializeMapping();
                retVal = true;
            }
            else
            {
                MessageBox.Show(ret);
                mLogger.WriteError("Peachtree Accounting", ret);
            }
            if (retVal)
            {
                this.mLogger.WriteSubTitle("Peachtree Company", "'" + this.tbPeachLocation.Text + "'");
                mLogger.WriteInfo("PeachtreeLocation", "Exiting from PeachtreeLocation");
            }
            return retVal;
        }

        Panel IHandler.GetPanel()
        {
            return panel1;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // On Cancel the text box keeps its previous value.
            DialogResult result = folderBrowserDialog1.ShowDialog();
            if (result == DialogResult.Cancel) { }
            else this.tbPeachLocation.Text = folderBrowserDialog1.SelectedPath;


        }

        /// <summary>
        /// Clears saved login, organization and location settings and replaces the mapping with an
        /// empty one before saving; SetPTOption then shows the folder picker again because the
        /// location is now empty.
        /// </summary>
        private void btnResetData_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.OcLoginId = "";
            Properties.Settings.Default.OcPassword = "";
            Properties.Settings.Default.OrgID = "";
            Properties.Settings.Default.OrgName = "";
            Properties.Settings.Default.PeachTreeLocation = "";
            TEData.Mapping = new TEMapping();
            Properties.Settings.Default.Save();
            this.SetPTOption();

        }

        /// <summary>
        /// The mapping file is named per company and sits in the application base directory, e.g.
        /// "te-map-Acme.xml".
        /// </summary>
        private void InitializeMapping()
        {
            //get path of EXE
            String basePath = AppDomain.CurrentDomain.BaseDirectory;

            TEData.MapFile = basePath + @"\" + "te-map-" + companyName + ".xml";
            if (File.Exists(TEData.MapFile))
            {
                TEData.Mapping = TEMapping.fromXML(TEData.MapFile);
            }
            else
            {
                // A company with no mapping file starts from an empty mapping rather than failing.
                TEData.Mapping = new TEMapping();
            }

        }

        /// <summary>
        /// When a location is saved, the picker is hidden and the note shows the text box value
        /// loaded from settings in the constructor; otherwise the text box is cleared and the
        /// folder dialog starts at a default folder.
        /// </summary>
        private void SetPTOption()
        {
            mLogger.WriteInfo("PeachtreeLocation", "Entering into PeachtreeLocation");
            if (!string.IsNullOrEmpty(Properties.Settings.Default.PeachTreeLocation))
            {
                label1.Visible = false;
                tbPeachLocation.Visible = false;
                btnBrowse.Visible = false;
                lblBusyNote.Visible = true;
                
                lblBusyNote.Text =
                string.Format("Please click on Next to connect Peachtree Accounting company file at  \n\r" +
                 "{0} \n\r" +
                "\n\r Click \"Reset All Data\" to change Peachtree Accounting Company File selection." +
                "\n\r" +
                "\n\r" +
                "\n\rWarning: Clicking \"Reset All Data\" will clear all Mapping information,"+
                "\n\rLorriLia Login Data, and Organization data.",
                tbPeachLocation.Text);
    
            }
            else
            {
                lblBusyNote.Visible = false;
                label1.Visible = true;
                btnBrowse.Visible = true;
                tbPeachLocation.Visible = true;
                tbPeachLocation.Text = "";
                folderBrowserDialog1.SelectedPath = @"C:\Program Files\Sage Software\Peachtree\Company";
            }
        }

    }
}
