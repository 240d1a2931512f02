/*
 * Shows the extranet home page for the group held in the session: Page_Init reads the group id
 * from the session's extranet org id, and Page_Load loads that org and writes its page title into
 * the welcome div.
 */
using System;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using LorriLia.UserControl;
using LorriLia.Extranet.Users.UserControl;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.DBLayer.Extranet;
using LorriLia.Extranet.Users.Control;

namespace LorriLia.Extranet.Users
{
    public class Home : EBase
    {
        #region Protected Page Controls

        protected LorriLia.Extranet.Users.Control.SecuredLinks shareLinks;
        private OCResources ocr;
        protected LorriLia.UserControl.Notify ErrorMsg;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected Header header;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divWelcome;
        #endregion

        #region Event Hanlders

        /// <summary>
        /// Wired to Init in InitializeComponent, so groupId is set before Page_Load reads it.
        /// </summary>
        protected void Page_Init(object sender, System.EventArgs e)
        {
            this.ocr = new OCResources();
            groupId = SessionSettings.ExtranetOrgId;
        }


        protected void Page_Load(object sender, System.EventArgs e)
        {
            ExtranetDB extranetDb = new ExtranetDB();
            OrgInfo extranetOrg = extranetDb.GetExtranetOrg(groupId);
            // The org's own title is used only when its license is valid and the title is
            // non-empty; an empty title or an invalid license falls back to the default title.
            string pageTitle = extranetOrg.IsLicenseValid && !string.IsNullOrEmpty(extranetOrg.PageTitle) ? extranetOrg.PageTitle : LorriLia.Utils.Extranet.Default.PageTitle;
            // InnerHtml renders the title as HTML markup, not as encoded text.
            this.divWelcome.InnerHtml = pageTitle;
        }
        #endregion

        #region Protected Methods


        #endregion

        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }

        #endregion
    }
}
