/*
 * Defines an admin user control whose code-behind adds no behavior, so loading runs no custom
 * logic.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace LorriLia.CustomerPortal.Admin.Component
{
    public partial class Report : System.Web.UI.UserControl
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }
}
