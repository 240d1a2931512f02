/*
 * Settings page that shows the signed-in user's REST API key and the organization's API key, with
 * links to the REST docs and the API playground. Page_Init fills the master page heading, link
 * URLs, help page and both key text boxes, then builds the REST capability check. Page_Load reads
 * that capability, so Page_Init must run first. Button1_Click regenerates the user's key and
 * reloads both boxes.
 */
using System;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;
using LorriLia.Setup.master;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Framework.Version;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Setup.Organization
{
    public class RestApi : OCPage
    {
        private UserInfoDB userInfoDb;
        private OCResources ocr;
        protected Setting master;
        protected LorriLia.UserControl.GuardWarning free;
        protected Capability capability;
        protected System.Web.UI.WebControls.HyperLink hypRestApiPlayground;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl maindiv;
        protected System.Web.UI.WebControls.HyperLink hypRestAPIHelp;
        protected System.Web.UI.WebControls.HyperLink hypHelp;
        protected System.Web.UI.HtmlControls.HtmlGenericControl lblApiKey;
        protected LorriLia.Component.Web.UI.OCTextBox txtApiValue;
        protected LorriLia.Component.Web.UI.OcButton btnChangeKey;
        protected System.Web.UI.HtmlControls.HtmlGenericControl orgKey;
        protected LorriLia.Component.Web.UI.OCTextBox txtOrgValue;
        protected LorriLia.Component.Web.UI.OCWindow GeneralWindow;

        protected void Page_Init(object sender, EventArgs e)
        {
            #region GrantTabbedMenusToMasterPageControls
            // The direct cast throws if the page's master is not a Setting, so the page only works
            // under that master.
            this.master = (Setting)this.Master;
            #endregion

            ocr = new OCResources();

            hypRestAPIHelp.NavigateUrl = ocr.AppPath("service/rest/docs/lorrilia-rest-api.html");

            hypRestApiPlayground.NavigateUrl = ocr.AppPath("swagger/ui/index");

            this.master.Heading = ocr["Rest API"];

            // Runs on every request, postbacks included, so the boxes always show stored values
            // even before a click handler changes them.
            LoadValues();

            this.SetHelpPage("REST API", Constants.GetHelpUrl("lorrilia_settings.organization_settings.rest_api.html#lorrilia_settings.organization_settings.rest_api"));
            

            #region IV: Action(s) Required For Capability Check
            // Created here rather than in Page_Load because Page_Load dereferences it right away.
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.REST);
            #endregion IV
        }

        private void LoadValues()
        {
            var accDB = new UserInfoDB();

            var info = accDB.GetUserInfo(SessionSettings.UserId, SessionSettings.GroupId);

            txtApiValue.Text = info.UniqueKey;
            txtOrgValue.Text = Utils.Service.GetSerial(OCServiceType.ApiKey, SessionSettings.GroupId, true, -1);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            BusyBoxActivate = false;

            #region IV: Action(s) Required For Capability Check

            // When REST is not allowed, the keys are still loaded but maindiv is hidden, and the
            // warning control shows a one-line alert for this capability.
            if (!capability.IsAllowed)
            {
                free.Capability = capability;
                free.Visible = true;
                free.ShowOneLineAlert = true;
                maindiv.Visible = false;
            }
            #endregion IV
        }

        /// <summary>
        /// Updates only the user's unique key, then calls LoadValues again so the text box shows
        /// the new key; the organization key is reread but not changed.
        /// </summary>
        protected void Button1_Click(object sender, EventArgs e)
        {
            var userDB = new UserInfoDB();

            userDB.GetupdateUniqueKey(SessionSettings.UserId);

            LoadValues();
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs before base.OnInit because base.OnInit raises Init, and
            // Page_Init must already be attached by then.
            base.OnInit(e);
        }
        
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
