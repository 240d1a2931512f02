/*
 * Declares a form, a script manager, a message label and a button for a page whose load handler
 * does nothing.
 */
using System;

namespace LorriLia.TE.Timesheet.Import
{
    public class ImportResult : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected Telerik.Web.UI.RadScriptManager RadScriptManager1;
        protected System.Web.UI.WebControls.Label lblMsg;
        protected Telerik.Web.UI.RadButton btnHome;

        protected void Page_Load(object sender, EventArgs e)
        {
        }
    }
}
