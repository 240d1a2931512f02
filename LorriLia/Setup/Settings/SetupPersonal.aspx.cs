/*
 * Sets the target pages of the personal settings links on each load, resolving every path through
 * OCResources.AppPath. The change-password link carries this settings page's own app path as its
 * url query value.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
namespace LorriLia.Setup.Settings
{
    using LorriLia.Utils;
    using LorriLia.BusinessLayer.Framework;

    public class Personal : LorriLia.General.OCPage
    {

        protected OCResources ocr;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected Component.Web.UI.OCScriptManager ScriptManager1;
        protected HyperLink hypChangePassword;
        protected HyperLink hypPreferences;
        protected HyperLink hypUserDetails;
        protected HyperLink hypSkinChooser;
        protected HyperLink hypActivityNotifications;
        protected Telerik.Web.UI.RadWindow skinPopup;
        protected LorriLia.Setup.Settings.Menus menuup;

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // ocr is created here, in Load, so it is not available in earlier page events.
            ocr = new OCResources();
            // The result is two AppPath results joined end to end. The second one, the path of
            // Personal.aspx, becomes the value of the url query parameter.
            hypChangePassword.NavigateUrl = ocr.AppPath("Setup/Personal/changePassword.aspx?Select=4&url=") + ocr.AppPath("setup/settings/Personal.aspx");

            hypPreferences.NavigateUrl = ocr.AppPath("Setup/Personal/Preferences.aspx");

            hypUserDetails.NavigateUrl = ocr.AppPath("Setup/Personal/userDetails.aspx");

            var helpURL = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.my_profile.html#lorrilia_settings.my_profile");
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Page_Load is attached before base.OnInit runs.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
