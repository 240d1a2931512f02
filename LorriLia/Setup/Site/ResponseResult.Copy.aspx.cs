/*
 * Fetches the value stored under "pageUrl" through WriteOut.getCookies on each page load and keeps
 * it in a public field.
 */
using LorriLia.Setup.Settings;
using LorriLia.Setup.Site;
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace LorriLia.Setup.Site
{
    public partial class ResponseResult : SetupPageBase
    {
        public string pageUrl;
        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs on postbacks as well, since no IsPostBack check guards it.
            pageUrl = WriteOut.getCookies("pageUrl");
        }
    }
}
