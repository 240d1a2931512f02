/*
 * On the first request, shows one of two page titles chosen by the g_mode query value; postbacks
 * leave that choice as it was.
 */
namespace LorriLia.Invoice
{
    using System;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Telerik.Web.UI;
    using System.Web.UI.HtmlControls;
    using LorriLia.Component.Web.UI;
    using LorriLia.UserControl.Web.UI;
    using LorriLia.General.Web.UI;

    public partial class NewInvoice : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                // Case-insensitive: "e" or "E" hides the new title; a missing g_mode never
                // compares equal, so the edit title is hidden.
                if (string.Compare(Request.QueryString["g_mode"], "e", true) == 0)
                    divNewInvoiceTitle.Visible = false;
                else divEditInvoiceTitle.Visible = false;
            }
        }
	}
}
