/*
 * Code-behind for a setup page whose load handler runs no code of its own, adding nothing beyond
 * its base class.
 */
using System;
using LorriLia.Utils;
using LorriLia.DataAccess;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace LorriLia.Setup.Site
{
    public partial class PartnerLicense : LorriLia.Setup.Base
    {
        /// <summary>
        /// Runs on every request, including postbacks, yet changes nothing.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {

        }


    }
}
