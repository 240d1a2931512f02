/*
 * Code-behind for a user control that data-binds itself and its child controls each time the page
 * loads.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.DataVisualization.Charting;
using System.Web.UI.HtmlControls;
using System.Data.SqlClient;
using System.Web.Configuration;
using Telerik.Web.UI;

namespace LorriLia.OfficePortal.HomePage.DockChild
{
    public partial class ExpenseInformation : System.Web.UI.UserControl
    {      
        protected void Page_Load(object sender, EventArgs e)
        {            
            // This also runs on postbacks, because no IsPostBack check guards it.
            this.DataBind();
        }
    }
}
