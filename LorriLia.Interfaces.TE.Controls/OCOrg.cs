/*
 * Lets the user pick an organization from the list the driver returns for RetOrgItems, keeps the
 * choice in application settings, and on validation asks the driver to set it. ProcessRequest
 * loads the list and reselects the saved OrgID and OrgName. Validate saves the combo selection
 * when there is more than one organization, fails when there are none, and with exactly one relies
 * on GetOrgs having saved it already. GetOrgId and GetOrgName read back whatever the settings
 * hold.
 */
using System;
using System.Windows.Forms;
using System.Data;
using LorriLia.Interfaces.Driver.LorriLia;
using LorriLia.Tools.Utility;

namespace LorriLia.Interfaces.TE.Controls
{
    public partial class OCOrg : UserControl, IHandler
    {
        private OCDriver mDriver;
        /// <summary>
        /// One Request instance is reused; GetRequest marks it IsRequestProcess each time.
        /// </summary>
        private Request request = new Request();
        private Log mLogger; 

        #region Constructor
        public OCOrg(OCDriver driver, Log log)
        {
            InitializeComponent();
            mDriver = driver;
            mLogger = log; 
        }
        #endregion

        #region IHandler Members

        void IHandler.ProcessRequest(Request req)
        {
            mLogger.WriteInfo("OCOrg", "Entering into LorriLia Organization Screen"); 
            GetOrgs();
            // Restores the saved choice after GetOrgs has bound the combo.
            cmbOrganization.SelectedValue = Properties.Settings.Default.OrgID;
            cmbOrganization.Text = Properties.Settings.Default.OrgName;
        }

        Request IHandler.GetRequest()
        {
            request.IsRequestProcess = true;
            return request;
        }

        bool IHandler.Validate()
        {
            // More than one item means the combo choice is saved (no selection fails); zero items
            // fail; exactly one skips saving, because GetOrgs already stored that organization.
            if (cmbOrganization.Items.Count > 1)
            {
                if (cmbOrganization.SelectedValue == null)
                    return false;
                Properties.Settings.Default.OrgID = cmbOrganization.SelectedValue.ToString();
                Properties.Settings.Default.OrgName = cmbOrganization.Text.ToString();
                Properties.Settings.Default.Save();

                mLogger.WriteInfo("OCOrg", "Exiting from LorriLia Organization Screen"); 
            }
            else if ( cmbOrganization.Items.Count < 1)
            {
                return false;
            }

            // The result is the driver's answer, and it stays false if SetOrganization throws,
            // since the exception is only logged.
            bool issaved = false;
            try
            {
                // Uses the saved OrgID, which covers the single-organization case where the combo
                // choice was never written to settings here.
                issaved = mDriver.SetOrganization(Properties.Settings.Default.OrgID);
                if(issaved)
                    mLogger.WriteInfo("LorriLia Organization", "LorriLia Organization Sucessfully Set to: "+ cmbOrganization.Text.ToString());
                else
                    mLogger.WriteError("LorriLia Organization", "Could not set LorriLia Organization to: " + cmbOrganization.Text.ToString());
            }
            catch (System.Exception ex)
            {
                mLogger.WriteError("LorriLia Organization", ex.Message);
                mLogger.WriteError("LorriLia Organization", "Could not set LorriLia Organization.");                                
            }  

            return issaved;
        }

        Panel IHandler.GetPanel()
        {
            return this.panel1;
        }

        #endregion

        #region Methods

        #region GetOrgs

        private void GetOrgs()
        {
            // The combo shows orgName and returns sid; with a single organization its values are
            // saved right away so Validate can rely on them.
            DataSet orgds = mDriver.GetDataSet(SetType.RetOrgItems, -1, string.Empty,
                string.Empty, string.Empty, -1);

            cmbOrganization.DataSource = orgds.Tables[0];
            cmbOrganization.ValueMember = "sid";
            cmbOrganization.DisplayMember = "orgName";

            if (orgds.Tables[0].Rows.Count == 1)
            {
                Properties.Settings.Default.OrgID = (string)orgds.Tables[0].Rows[0]["sid"];
                Properties.Settings.Default.OrgName = (string)orgds.Tables[0].Rows[0]["orgName"];

                Properties.Settings.Default.Save();
            }
            // The designer creates the combo disabled; it is enabled only once the list is loaded.
            cmbOrganization.Enabled = true;
        }
        #endregion

        public string GetOrgId
        {
            get
            {
                return Properties.Settings.Default.OrgID;
            }
        }

        public string GetOrgName
        {
            get
            {
                return Properties.Settings.Default.OrgName;
            }
        }

        #endregion
    }
}
