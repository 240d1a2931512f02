/*
 * Shown when an extranet session has ended: under the Zalrotor login mode it signs the user out of
 * forms authentication and abandons the session, then points the login link at the group's
 * extranet home when the "id" query value decodes, or at the extranet default page when there is
 * no id.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using System.Web.Security;
using LorriLia.BusinessLayer.Extranet.Utility;


namespace LorriLia.Extranet.Users
{
    /// <summary>
    /// Summary description for sessionover.
    /// </summary>
    public class sessionover : LorriLia.General.OCBase
    {
        #region Protected Controls
        protected OCResources ocr;

        protected System.Web.UI.HtmlControls.HtmlGenericControl Body;
        protected System.Web.UI.WebControls.Localize loc21;
        protected System.Web.UI.WebControls.Localize loc22;
        protected System.Web.UI.WebControls.HyperLink loginUrl;


        #endregion


        #region Event Handlers

        private void Page_Load(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            // Sign-out and session abandon happen only in the Zalrotor mode; in any other mode the
            // current session is left as is.
            if (AppSettings.LoginAuthenticationMode == LoginAuthenticationMode.Zalrotor)
            {
                FormsAuthentication.SignOut();
                SessionSettings.Abandon();
            }

            if (!string.IsNullOrEmpty(Request.QueryString["id"]))
            {
                // The id is decoded with ExSecurity just as Feature does; exceptions from decoding
                // are not handled in this method.
                ExSecurity objSecurity = new ExSecurity(Request.QueryString["id"]);
                int gId = objSecurity.GroupId;
                loginUrl.NavigateUrl = Urls.GetExtranetHomePageUrl(gId);
            }
            else{
                // With no id there is no group to go back to, so the link points to the general
                // extranet entry page.
                loginUrl.NavigateUrl = ocr.AppPath("extranet/default.aspx");
            }
        }
        #endregion

        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
