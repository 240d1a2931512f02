/*
 * Ends both the forms-authentication login and the application session, then builds a link back to
 * the mobile start page. When an autoLoginString cookie holds a value, that value is added to the
 * link as an extra path segment.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using System.Web.Security;

namespace LorriLia.Mobile
{
    public partial class sessionover : System.Web.UI.Page
    {
        #region DECLARATIONS AND INITIALIZATIONS

        private OCResources ocr;

        #endregion

        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new OCResources();

            //remove the sessions
            FormsAuthentication.SignOut();
            SessionSettings.RemoveLorriLiaSession();
            logOutLink.HRef = ocr.AppPath("mobile/default.aspx");

            // Example: a cookie value of abc turns the link into the default.aspx path followed by
            // /abc; a missing or empty cookie leaves the plain path.
            HttpCookie kk = Request.Cookies["autoLoginString"];
            if (kk != null)
            {
                if (!string.IsNullOrEmpty(kk.Value))
                    logOutLink.HRef = logOutLink.HRef + "/" + kk.Value;
            }
        }
    }
}
