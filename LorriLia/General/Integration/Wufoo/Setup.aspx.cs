/*
 * Wufoo form setup screen running inside the integration master page. Init applies the same
 * edition and install checks as the Twilio screen, showing the wizard only to enterprise users
 * whose group already has a Wufoo integration. Load then shows the webhook URL and handshake key
 * for that integration. On the first request only, it also fills the owner, source and tag lists
 * from one DataSet and selects the saved preferences. Finish writes the chosen owner, source, tags
 * and notify flag back as the integration's JSON. The add-tag link leaves for the tags page with
 * an encrypted return address.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Integration;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Integration;
using Telerik.Web.UI;
using Newtonsoft.Json;
using LorriLia.BusinessLayer.Framework;
using Constants = LorriLia.BusinessLayer.Framework.Constants;
using Integrations = LorriLia.BusinessLayer.Integration;

namespace LorriLia.General.Integration.Wufoo
{
    public class Setup : OCPage
    {
        #region event declarations and procedures
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            app = IntegrationApps.Wufoo;
            //first thing is to find out if an install and configuration exist
            integration = integrationDb.GetIntegration(SessionSettings.GroupId, null, app.ToString());
            SetupMasterVariables();
            InitializeUI();
            //immediately disable the steps, youll enable it only if ent and inted
            EnableScreenWizard(false);
            if (!IsEnterpriseEdition())
            {
                //enable install button for enterprise users, stops looping.
                //Normal users should not see any sign of integration options.
                if (integration != null)
                {
                    //Normal users should not have any integration
                    //This is a good point to remove the integration and make 
                    //sure normal users are fine.
                    RemoveIntegrationIfPresent();
                }
                master.ShowEnterpriseEditionError(app);
                master.ShowInstallButton(true);
                // Non-enterprise users see the warning and a disabled Install button.
                master.EnableInstallButton(false);
                //exit method
            }
            else
            {
                //EE user
                //check if it is an installation or a configuration(upgrade, delete, viewing)
                if (!IsIntegrationEnabled())
                {
                    //Installing a new integration
                    master.ShowInstallButton(true);

                }
                else
                {
                    //Its a variation. Wufoo has only 1 variation. Configuration only.
                    //Now that its EE and Integration Enabled, show the wizard and hide the install button
                    EnableScreenWizard(true);
                    // No field values are loaded here; Page_Load fills them once the record is
                    // known to exist.
                    master.ShowInstallButton(false);
                }
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (integration != null)
            {
                // The webhook URL is the external site root, then the incoming Wufoo path, then
                // the encoded integration id as key. Because the path starts with "api", the root
                // needs a trailing slash for the address to be well formed.
                txtUrl.Text = AppSettings.ExternalSiteRoot + "api/webhooks/incoming/formdata/wufoo?key=" + integration.EncodeIntegrationId();
                txtHandshakeKey.Text = integration.HandshakeKey;
                // Lists and selections are bound only on the first request, so a postback keeps
                // the user's choices. LoadData must run before LoadWufooPreferences, because the
                // latter searches lists and the combo items that LoadData creates.
                if (!IsPostBack)
                {
                    LoadData();
                    LoadWufooPreferences();
                }
            }

            string helpkey = "integration/webforms.wufoo.html";
            // The help link is set on every request, whether or not an integration exists.
            howToSetup.HRef = Constants.GetHelpUrl(helpkey);
        }

        #endregion //event declarations and procedures


        #region private functions, methods and special implementation
        private void SetupMasterVariables()
        {
            master = (Integration)Master;
            master.App = app;
            master.IntegrationObject = integration;
            master.IntroductionFilePath = OCConvert.ToDiskPath("general/integration/wufoo/introduction.html");
        }

        private void InitializeUI()
        {
            master.Headerlabel("Wufoo");
        }
        /// <summary>
        /// Return true to load wizard, else false
        /// </summary>
        /// <returns></returns>
        private bool IsIntegrationEnabled()
        {
            return integration != null;
        }

        private void RemoveIntegrationIfPresent()
        {
            if (integration != null)
            {
                integrationDb.DeleteIntegration(integration.IntegrationId);
            }
        }

        private bool IsEnterpriseEdition()
        {
            return Constants.IsEnterpriseEdition;
        }
        /// <summary>
        /// Change visibility of screen wizard(s)
        /// </summary>
        /// <param name="isEnable"></param>
        private void EnableScreenWizard(bool isEnable)
        {
            RadWizard1.Visible = isEnable;
        }

        private void LoadWufooPreferences()
        {
            IntegrationFormPreferences preferenceValues =
                integrationDb.GetIntegrationFormPreference(integration.IntegrationId);
            // The notify flag becomes lower-case "true" or "false" to match the dropdown values.
            // Owner and source ids are matched as numeric text, so a stored -1 selects the blank
            // placeholder row added in LoadData.
            ddlNotify.SelectedValue = preferenceValues.Notify.ToString().ToLower();
            ddlOwner.SelectedValue = preferenceValues.OwnerId.ToString();
            ddlSource.SelectedValue = preferenceValues.ContactSource.ToString();
            //select list tags
            if (!string.IsNullOrEmpty(preferenceValues.Tags))
            {
                // Tags are stored as ids separated by semicolons, and empty pieces are dropped:
                // "4;;9" yields the ids 4 and 9.
                string[] sptags = preferenceValues.Tags.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                foreach (string strId in sptags)
                {
                    // Each id is first checked against the tag table; an id no longer present
                    // there is skipped.
                    DataRow[] selectedRows = lists.Tables[2].Select("id=" + strId);
                    if (selectedRows.Length > 0)
                    {
                        //don't check separators. It has no value.
                        RadComboBoxItem foundItem = cmbTags.Items.FindItemByValue(selectedRows[0]["id"].ToString());
                        // An item is checked only when the combo box holds an item with that exact
                        // value.
                        if (foundItem != null)
                        {
                            foundItem.Checked = true;
                        }
                    }
                }
            }
        }

        private void LoadData()
        {
            // The DataSet's first three tables are used as owners, contact sources and tags, in
            // that order. The result is kept in lists so LoadWufooPreferences can search the tag
            // table.
            lists = integrationDb.GetIntegrationFormLists(SessionSettings.GroupId);
            //Owner
            DataRow drOwners = lists.Tables[0].NewRow();
            // A blank row with id -1 is placed at the top so that an empty owner choice exists.
            // That -1 is what Finish stores when the blank row stays selected.
            drOwners["id"] = -1;
            drOwners["name"] = string.Empty;
            lists.Tables[0].Rows.InsertAt(drOwners, 0);
            ddlOwner.DataSource = lists.Tables[0];
            ddlOwner.DataTextField = "name";
            ddlOwner.DataValueField = "id";
            ddlOwner.DataBind();
            //Source
            DataRow drSource = lists.Tables[1].NewRow();
            // Same blank -1 placeholder row, this time for the contact source list.
            drSource["id"] = -1;
            drSource["name"] = string.Empty;
            lists.Tables[1].Rows.InsertAt(drSource, 0);
            ddlSource.DataSource = lists.Tables[1];
            ddlSource.DataTextField = "name";
            ddlSource.DataValueField = "id";
            ddlSource.DataBind();
            // Tags
            string prevTagGroupText = string.Empty;
            foreach (DataRow drTag in lists.Tables[2].Rows)
            {
                string tagGropName = drTag["taggroupName"].ToString();
                // A header separator is added whenever the group name differs from the previous
                // row. Tags must therefore arrive sorted by group to get one header per group.
                // Groups A, A, B give header A, two tags, header B, one tag; the order A, B, A
                // would repeat header A.
                if (prevTagGroupText != tagGropName)
                {
                    prevTagGroupText = tagGropName;
                    // Separators get text only and no value, so the id lookups in
                    // LoadWufooPreferences never match them, and GetSelectedTags skips them by
                    // their IsSeparator flag.
                    RadComboBoxItem item = new RadComboBoxItem(prevTagGroupText);
                    item.IsSeparator = true;
                    item.Style.Add("font-weight", "500");
                    cmbTags.Items.Add(item);
                }
                RadComboBoxItem itemChild = new RadComboBoxItem(
                    drTag["name"].ToString(), drTag["id"].ToString());
                // Child tags are indented under their group header.
                itemChild.Style.Add("padding-left", "25px");
                cmbTags.Items.Add(itemChild);
            }

        }

        private void RadWizard1_CancelButtonClick(object sender, WizardEventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));
        }

        private void RadWizard1_FinishButtonClick(object sender, WizardEventArgs e)
        {
            IntegrationFormPreferences preference = new IntegrationFormPreferences
            {
                OwnerId = Convert.ToInt32(ddlOwner.SelectedValue),
                Tags = GetSelectedTags(),
                ContactSource = Convert.ToInt32(ddlSource.SelectedValue),
                Notify = Convert.ToBoolean(ddlNotify.SelectedValue)
            };
            string jsonreferences = JsonConvert.SerializeObject(preference);
            // This JSON replaces the integration's stored data. LoadWufooPreferences later reads
            // it back through GetIntegrationFormPreference.
            integrationDb.UpdateIntegration(integration.IntegrationId, jsonreferences);
            Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));
        }

        private string GetSelectedTags()
        {
            string s = string.Empty;
            foreach (RadComboBoxItem item in cmbTags.Items)
            {
                // Headers are skipped even if checked. With tags 4 and 9 checked the loop builds
                // "4;9;", and the trim leaves "4;9", the format LoadWufooPreferences splits. With
                // no checked tags the result is an empty string.
                if (item.Checked && !item.IsSeparator)
                    s = s + item.Value + ";";
            }
            return s.TrimEnd(new char[] { ';' });
        }

        private void HypAdd_Click(object sender, EventArgs e)
        {
            string returnurl = ocr.AppPath("General/integration/Wufoo/setup.aspx");
            // The return address to this setup page is encrypted before being passed as backUrl,
            // and isIntegration=true is added to the tags page request.
            returnurl = OCSecurity.EncryptUrlSafeString(returnurl);
            Response.Redirect(ocr.AppPath("crm/contacts/tags.aspx?backUrl=" + returnurl + "&isIntegration=true"));
        }
        #endregion //private functions, methods and special implementation

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            // Handlers must be attached before base.OnInit raises Init, or Page_Init would not
            // run.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.RadWizard1.CancelButtonClick += new WizardEventHandler(this.RadWizard1_CancelButtonClick);
            this.RadWizard1.FinishButtonClick += new WizardEventHandler(this.RadWizard1_FinishButtonClick);
            this.hypAdd.Click += new System.EventHandler(this.HypAdd_Click);
            this.Load += new EventHandler(Page_Load);

        }
        #endregion //Web Form Designer generated code
        #region private members
        /// <summary>
        /// One data-access object per page instance, shared by Init, Load and the handlers that
        /// read or write integrations.
        /// </summary>
        private IntegrationDB integrationDb = new IntegrationDB();
        private Integrations.Integration integration;
        /// <summary>
        /// Filled only by LoadData on the first request; on a postback it stays null.
        /// </summary>
        private DataSet lists;
        #endregion //private members
        protected OCResources ocr;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected Integration master;
        protected IntegrationApps app;
        protected OCCombobox ddlNotify;
        protected RadWizard RadWizard1;
        protected RadWizardStep RadWizardStep2;
        protected System.Web.UI.HtmlControls.HtmlAnchor howToSetup;
        protected OCTextBox txtUrl;
        protected OCTextBox txtHandshakeKey;
        protected RadWizardStep RadWizardStep3;
        protected OCCombobox ddlSource;
        protected RadComboBox cmbTags;
        protected LinkButton hypAdd;
        protected OCCombobox ddlOwner;

    }

}
