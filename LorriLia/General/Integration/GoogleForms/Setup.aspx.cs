/*
 * Gives a group the settings page for its Google Forms integration: the webhook URL and handshake
 * key to enter in the form, plus the owner, contact source, tags and notify choice for incoming
 * submissions. Page_Init decides from the integration record whether to show the install button or
 * the wizard. On the first load, LoadData fills the lists from one DataSet, and
 * LoadGoogleFormPreferences then selects the saved choices. LoadGoogleFormPreferences must come
 * second because it searches the tag table that LoadData stores in lists. Finish saves the choices
 * as JSON and returns to the integrations list.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using LorriLia.UserControl;
using LorriLia.Utils;
using LorriLia.CustomControl;
using LorriLia.BusinessLayer.Framework;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia;
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Integration;
using LorriLia.DBLayer.Integration;
using System.Net.Http;
using LorriLia.Tools.Utility;
using System.Security.Claims;
using System.Data;

namespace LorriLia.General.Integration.GoogleForms
{
    public class Setup : OCPage
    {   
        IntegrationDB integrationDb = new IntegrationDB();
        /// <summary>
        /// Owners are in table 0, contact sources in table 1 and tags in table 2; it is set only on
        /// the first load, not on postbacks.
        /// </summary>
        DataSet lists;
        protected OCResources ocr;
        private LorriLia.BusinessLayer.Integration.Integration integration;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected Integration master;
        protected IntegrationApps app;
        protected RadWizard RadWizard1;
        protected RadWizardStep RadWizardStep1;
        protected HtmlAnchor howToSetup;
        protected OCTextBox txtUrl;
        protected OCTextBox txtHandshakeKey;
        protected RadWizardStep RadWizardStep2;
        protected OCCombobox ddlSource;
        protected RadComboBox cmbTags;
        protected LinkButton hypAdd;
        protected OCCombobox ddlOwner;
        protected OCCombobox ddlNotify;

        protected override void OnInit(EventArgs e)
        {
            // Attaching handlers before base.OnInit lets Page_Init run when Init is raised.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            RadWizard1.CancelButtonClick += new WizardEventHandler(RadWizard1_CancelButtonClick);
            RadWizard1.FinishButtonClick += new WizardEventHandler(RadWizard1_FinishButtonClick);
            hypAdd.Click += new EventHandler(HypAdd_Click);
        }

        private void Page_Init(object sender, EventArgs e)
        {
            app = IntegrationApps.GoogleForms;
            integration = integrationDb.GetIntegration(SessionSettings.GroupId, null, app.ToString());
            SetupMasterVariables();
            InitializeUI();
            EnableScreenWizard(false);
            if (!IsIntegrationEnabled())
            {
                master.ShowInstallButton(true);
            }
            else
            {
                EnableScreenWizard(true);
                master.ShowInstallButton(false);
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            var howToKey = "integration/webforms.google-forms.html";
            howToSetup.HRef = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl(howToKey);
            integrationDb = new IntegrationDB();
            ocr = new OCResources();
            if (integration != null)
            {
                // The integration id is encoded into the key query value of the public webhook
                // address.
                txtUrl.Text = LorriLia.Utils.AppSettings.ExternalSiteRoot + "api/webhooks/incoming/genericjson/googleform?key=" + integration.EncodeIntegrationId();
                txtHandshakeKey.Text = integration.HandshakeKey;
                // Lists and saved choices load only on the first request, so the user's changes
                // survive postbacks.
                if (!IsPostBack)
                {
                    LoadData();
                    LoadGoogleFormPreferences();
                }
            }
        }

        private void InitializeUI()
        {
            master.Headerlabel("Google Forms");
        }

        private void SetupMasterVariables()
        {
            master = (Integration)Master;
            master.App = app;
            master.IntegrationObject = integration;
            master.IntroductionFilePath = OCConvert.ToDiskPath("general/integration/googleforms/introduction.html");
        }

        private bool IsIntegrationEnabled()
        {
            return integration != null;
        }

        private void EnableScreenWizard(bool isEnable)
        {
            RadWizard1.Visible = isEnable;

        }

        private void LoadGoogleFormPreferences()
        {
            IntegrationFormPreferences integrationPrefs = integrationDb.GetIntegrationFormPreference(integration.IntegrationId);
            // Lowercased so a bool gives "true" or "false", matching the notify values.
            ddlNotify.SelectedValue = integrationPrefs.Notify.ToString().ToLower();
            ddlOwner.SelectedValue = integrationPrefs.OwnerId.ToString();
            ddlSource.SelectedValue = integrationPrefs.ContactSource.ToString();

            if (!string.IsNullOrEmpty(integrationPrefs.Tags))
            {
                var tags = integrationPrefs.Tags.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string val in tags)
                {
                    // For saved tags "3;7", this looks up id=3 and then id=7 in the tag table and
                    // checks the matching combo items; ids with no row are skipped.
                    DataRow[] rows = lists.Tables[2].Select("id=" + val);
                    if (rows.Length > 0)
                    {
                        var item = cmbTags.Items.FindItemByValue(rows[0]["id"].ToString());
                        if (item != null)
                        {
                            item.Checked = true;
                        }
                    }
                }
            }
        }

        private void LoadData()
        {
            lists = integrationDb.GetIntegrationFormLists(SessionSettings.GroupId);
            DataRow dr = lists.Tables[0].NewRow();
            // A blank first entry with value -1 stands for no owner; Finish saves -1 when it stays
            // selected.
            dr["id"] = -1;
            dr["name"] = string.Empty;
            lists.Tables[0].Rows.InsertAt(dr, 0);
            ddlOwner.DataSource = lists.Tables[0];
            ddlOwner.DataTextField="name";
            ddlOwner.DataValueField="id";
            ddlOwner.DataBind();

            dr = lists.Tables[1].NewRow();
            dr["id"] = -1;
            dr["name"] = string.Empty;
            lists.Tables[1].Rows.InsertAt(dr, 0);
            ddlSource.DataSource = lists.Tables[1];
            ddlSource.DataTextField = "name";
            ddlSource.DataValueField = "id";
            ddlSource.DataBind();

            string sCurrentGroup = string.Empty;
            // Adds a bold separator each time taggroupName changes from the row before, then the
            // indented tag; rows must come grouped, or a group header appears again.
            foreach (DataRow dataRow in lists.Tables[2].Rows)
            {
                var group= dataRow["taggroupName"].ToString();
                RadComboBoxItem item;
                if (sCurrentGroup != group)
                {                    
                    sCurrentGroup = group;
                    item = new RadComboBoxItem(sCurrentGroup);
                    item.IsSeparator = true;
                    item.Style.Add("font-weight","500");
                    cmbTags.Items.Add(item);
                }
                item = new RadComboBoxItem(dataRow["name"].ToString(), dataRow["id"].ToString());
                item.Style.Add("padding-left", "25px");
                cmbTags.Items.Add(item);
            }
        }

        private void RadWizard1_CancelButtonClick(object sender, WizardEventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));

        }

        private void RadWizard1_FinishButtonClick(object sender, WizardEventArgs e)
        {                        
            // Convert.ToInt32 and Convert.ToBoolean throw if a selected value is not a number or a
            // bool.
            IntegrationFormPreferences integrationPrefs = new IntegrationFormPreferences()
            {
                OwnerId=Convert.ToInt32(ddlOwner.SelectedValue),
                Tags = GetSelectedTags(),
                ContactSource = Convert.ToInt32(ddlSource.SelectedValue),
                Notify = Convert.ToBoolean(ddlNotify.SelectedValue)
            };

            var settingsPrefs = JsonConvert.SerializeObject(integrationPrefs);
            integrationDb.UpdateIntegration(integration.IntegrationId, settingsPrefs);
            Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));

        }

        /// <summary>
        /// Joins checked tag ids and skips group headers: checked 3 and 7 give "3;7;", trimmed to
        /// "3;7"; none checked gives an empty string.
        /// </summary>
        private string GetSelectedTags()
        {
            string tags = string.Empty;
            foreach (RadComboBoxItem item in cmbTags.Items)
            {
                if (item.Checked && !item.IsSeparator)
                    tags += item.Value + ";";
            }
            return tags.TrimEnd(';');
        }

        private void HypAdd_Click(object sender, EventArgs e)
        {
            var url = ocr.AppPath("General/integration/GoogleForms/setup.aspx");
            // The return URL is encrypted so it can travel as the backUrl query value to the tags
            // page.
            url = OCSecurity.EncryptUrlSafeString(url);
            Response.Redirect(ocr.AppPath("crm/contacts/tags.aspx?backUrl=" + url + "&isIntegration=true"));
        }
    }
}
