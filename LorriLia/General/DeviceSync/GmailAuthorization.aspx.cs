/*
 * Serves as the Google OAuth landing page. When the redirect brings a "code" query parameter, the
 * code is placed in a hidden field with the provider set to "Google" for the page's client side.
 * Without a code, it constructs GoogleAuthorize from the query string, the basic Google OAuth
 * scope and "GmailLogin", which starts authorization. Any exception from that construction is only
 * logged.
 */
using System;
using LorriLia.DBLayer.DeviceSync;
using LorriLia.Tools.Utility;
using LorriLia.Utils;

namespace LorriLia.General.DeviceSync
{
    public class GmailAuthorization : System.Web.UI.Page
    {
        private Log log;
        private GoogleAuthorize _googleAuthorize;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.HiddenField hdnAuthCode;
        protected System.Web.UI.WebControls.HiddenField hdnProvider;

        protected void Page_Load(object sender, EventArgs e)
        {
            log = AppSettings.SetNewLog("OAuthProvider");

            var authCode = Request.QueryString["code"];
            hdnProvider.Value = "Google";

            if (!string.IsNullOrEmpty(authCode))
            {
                hdnAuthCode.Value = authCode;
            }
            else
            {
                try
                {
                    _googleAuthorize = new GoogleAuthorize(
                        log, Request.QueryString, ClientInfo.ScopeGoogleBasicForOAuth2Connection, "GmailLogin", 0, false);
                }
                catch (Exception ex)
                {
                    log.WriteError("EmailAuthentication Error: ", ex.Message);
                }
            }
        }
    }
}
