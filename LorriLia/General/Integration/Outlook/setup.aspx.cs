/*
 * Shows a static introduction page for the Outlook add-in. During Init the introduction block is
 * made visible and the install button is pointed at an external add-in page. During Load the back
 * button and help link are filled in, and the Cancel postback returns to the integrations settings
 * list. No integration record is read or written.
 */
using System;
using LorriLia.Utils;

namespace LorriLia.General.Integration.Outlook
{
    public class Setup : OCPage
    {
        private OCResources ocr;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected LorriLia.Component.Web.UI.OcButton btnInstall;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divIntroduction;
        protected System.Web.UI.HtmlControls.HtmlAnchor howToSetup1;
        protected System.Web.UI.WebControls.LinkButton btnCancel;

        private void Page_Init(object sender, EventArgs e)
        {
            btnInstall.NavigateUrl = "https://www.lorrilia.com/web/add-in/outlook.html";
            EnableScreenWizard(true);
            OCBase.SetBodyStyle(Body);
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // ocr is created here in Load, and BtnCancel_Click depends on it. Control postback
            // events are raised after Load, so it is set by the time Cancel runs.
            ocr = new OCResources();
            btnBack.NavigateUrl = ocr.AppPath("setup/settings/integrations.aspx");
            string fileUrl = "integration/contacts.outlook.html";
            howToSetup1.HRef = BusinessLayer.Framework.Constants.GetHelpUrl(fileUrl);
        }

        #region painting

        private void EnableScreenWizard(bool isEnable)
        {
            divIntroduction.Visible = isEnable;
        }

        #endregion

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath("setup/settings/integrations.aspx"));
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Runs from OnInit before base.OnInit, so the Init handler is attached before the base
        /// call raises the Init event.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            btnCancel.Click += new EventHandler(BtnCancel_Click);
        }
    }
}
