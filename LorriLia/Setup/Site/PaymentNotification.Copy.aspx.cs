/*
 * Declares one part of a partial page class, derived from SiteBasePage, whose load handler does no
 * work.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Setup;
using LorriLia.Setup.Core;

namespace LorriLia.Setup.Site
{
    public partial class PaymentNotification : SiteBasePage
    {

        /// <summary>
        /// Runs on each request's page load yet performs nothing in this part.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
