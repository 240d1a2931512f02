/*
 * Sends the browser straight to Google's authorization page when the page is requested. Page_Init
 * reads the client ID and secret into fields, and Page_Load, which ASP.NET runs after Page_Init,
 * hands them with a redirect path to the driver's GoogleAuthorization object and redirects the
 * response to the URL it returns.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.DeviceSync;
using LorriLia.Interfaces.Driver.Authorization;

namespace LorriLia.General.DeviceSync
{
    public class GoogleAuthorization : System.Web.UI.Page
    {
       protected string clientId;
       protected string clientSecret;
       protected string redirect;
       protected OCResources ocResources;
       protected HtmlForm form1;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocResources = new OCResources();
            AccountDB accountDb = new AccountDB();
            GetGoogleClientIdAndClientSecret(accountDb);
            redirect = "https://www.lorrilia.example/General/DeviceSync/GoogleRedirectUri.aspx";
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            ocResources = new OCResources(); 
            LorriLia.Interfaces.Driver.Authorization.GoogleAuthorization googleAuthorization = new LorriLia.Interfaces.Driver.Authorization.GoogleAuthorization();
            googleAuthorization.ClientId = clientId;
            googleAuthorization.ClientSecret = clientSecret;
            googleAuthorization.PathUrl = ocResources.UrlPath(DeviceConstants.GoogleOAuthRedirectPath);
            // ClientId, ClientSecret and PathUrl are all set before this call, and the returned
            // string becomes the redirect target.
            string url = googleAuthorization.AuthorizeGoogle();
            Response.Redirect(url);
        }

        /// <summary>
        /// Only the first row of the first table is read; with no table or no rows, clientId and
        /// clientSecret stay null.
        /// </summary>
        private void GetGoogleClientIdAndClientSecret(AccountDB accountDb)
        {
            DataSet ds = accountDb.GetGoogleClientInfo();
            if (ds.Tables.Count > 0)
            {
                if (ds.Tables[0].Rows.Count > 0)
                {
                    clientId = Convert.ToString(ds.Tables[0].Rows[0]["ClientID"]);
                    clientSecret = Convert.ToString(ds.Tables[0].Rows[0]["ClientSecret"]);
                }
            }
        }
    }
}
