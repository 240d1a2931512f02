/*
 * Shows or hides a cookie-missing label, always subject to AppSettings.ShowCookieNotPresentError.
 */
using System;
using LorriLia.Utils;

namespace LorriLia.UserControl
{
    public class OcCookieDetecter : System.Web.UI.UserControl
    {
        protected System.Web.UI.WebControls.Label lblCookie;
        protected System.Web.UI.WebControls.HiddenField hdnIsCookieEnabled;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!AppSettings.ShowCookieNotPresentError)
            {
                lblCookie.Visible = false;
            }
        }

        public bool ShowCookieErrorMessage
        {
            set
            {
                // Callers can show the label only when the app setting also allows it.
                lblCookie.Visible = value && AppSettings.ShowCookieNotPresentError;
            }
        }

        public bool IsCookieEnabled
        {
            get
            {
                // Reads the label's inline style, and only the exact substring 'display:none'
                // counts, so a style written with a space reads as not enabled.
                return this.lblCookie.Style.Value.Contains("display:none");
            }
        }
    }
}
