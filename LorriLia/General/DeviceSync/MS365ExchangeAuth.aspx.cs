/*
 * Serves as the Microsoft 365 OAuth landing page. When the redirect brings a "code" query
 * parameter, the code goes into a hidden field and the provider field is set to "MS365". Otherwise
 * it constructs MS365Authorize from the query string, the Microsoft 365 email scope and
 * "MS365Exchange", which starts authorization. Any exception from that construction is only
 * logged.
 */
using System;
using LorriLia.DBLayer.DeviceSync;
using LorriLia.Tools.Utility;
using LorriLia.UserControl;
using LorriLia.Utils;

namespace LorriLia.General.DeviceSync
{
    public class MS365ExchangeAuth : System.Web.UI.Page
    {
        private Log log;
        private DBLayer.DeviceSync.MS365Authorize _ms365Authorize;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.WebControls.HiddenField hdnAuthCode;
        protected System.Web.UI.WebControls.HiddenField hdnProvider;

        protected void Page_Load(object sender, EventArgs e)
        {
            log = AppSettings.SetNewLog("OAuthProvider");

            var authCode = Request.QueryString["code"];
            hdnProvider.Value = "MS365";

            if (!string.IsNullOrEmpty(authCode))
            {
                hdnAuthCode.Value = authCode;
            }
            else
            {
                try
                {
                    _ms365Authorize = new MS365Authorize(
                        log, Request.QueryString, ClientInfo.ScopeMS365Email, "MS365Exchange", 0, false);
                }
                catch (Exception ex)
                {
                    log.WriteError("EmailAuthentication Error: ", ex.Message);
                }
            }
          
        }
    }
}
