/*
 * Page class holding form1 and a btnSendEmails button, with a Page_Load handler and a click
 * handler declared for that button.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace LorriLia.Desktop.Email.Amazon
{
    public partial class AmazonSns : System.Web.UI.Page
    {
        protected HtmlForm form1;
        protected Button btnSendEmails;

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        protected void btnSendEmails_Click(object sender, EventArgs e)
        {

        }
    }
}
