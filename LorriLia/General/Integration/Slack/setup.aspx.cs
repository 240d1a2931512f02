/*
 * Shows a static introduction page for Slack. Init makes the introduction block visible, and Load
 * creates the resource helper and fills in the help link and back button. Cancel returns to the
 * integrations list, and Install redirects to the personal activity stream notification settings
 * page with a fixed id. No integration record is read or written here.
 */
using System;
using LorriLia.Utils;
using System.Web.UI.WebControls;

namespace LorriLia.General.Integration.Slack
{
    public class Setup : OCPage
    {
        private OCResources _ocr;
        protected System.Web.UI.HtmlControls.HtmlAnchor howToSetup;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected System.Web.UI.WebControls.Button btnInstall;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divIntroduction;
        protected System.Web.UI.WebControls.LinkButton btnCancel;

        private void Page_Init(object sender, EventArgs e)
        {
            EnableScreenWizard(true);
            OCBase.SetBodyStyle(Body);
        }

        private void Page_Load(object sender, EventArgs e)
        {
            // _ocr is created in Load, and both click handlers use it; control postback events are
            // raised after Load, so it is set by then.
            _ocr = new OCResources();
            string fileUrl = "integration/messaging.slack.html";
            howToSetup.HRef = BusinessLayer.Framework.Constants.GetHelpUrl(fileUrl);
            btnBack.NavigateUrl = _ocr.AppPath("setup/settings/integrations.aspx");
        }
        
        #region painting

        private void EnableScreenWizard(bool isEnable)
        {
            divIntroduction.Visible = isEnable;
        } 
        #endregion
        
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect(_ocr.AppPath("setup/settings/integrations.aspx"));
        }

        private void BtnInstallOnClick(object sender, EventArgs e)
        {
            Response.Redirect(_ocr.AppPath("Setup/Personal/ActivityStreamNotification.aspx?id=35"));
        }
        
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }
        
        /// <summary>
        /// Runs from OnInit before base.OnInit raises Init. btnInstall is attached with method
        /// group syntax, which is equivalent to the explicit EventHandler used for btnCancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnInstall.Click += BtnInstallOnClick;
            btnCancel.Click += new EventHandler(BtnCancel_Click);
        }
    }
}
