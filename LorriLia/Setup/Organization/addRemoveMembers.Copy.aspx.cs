/*
 * Binds the addMem control in add or remove mode, chosen by the type query value, using the guid
 * query value. Before rendering it runs checkPermission and shows any prompt from the query
 * string.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace LorriLia.Setup.Organization
{
    public partial class AddRemoveMembers
        : System.Web.UI.Page
    {
        // adding members from setup
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
            {
                if (Session["SelectedOrgGuid"] == null)
                {
                    notifyMsg.inform(Resources.lang.NOORGS);
                    // The early return only happens on first load, so postbacks bind whether or
                    // not an organisation is selected.
                    return;
                }
                
            }

            switch (Request.QueryString["type"])
            {
                case "add":
                    addMem.bindAggragate(Request.QueryString["guid"], "add");
                    break;
                // Any other type, or none at all, binds in remove mode.
                default:
                    addMem.bindAggragate(Request.QueryString["guid"], "remove");
                    break;
            }
        }
        protected void Page_PreRender(object sender, EventArgs e)
        {
            checkPermission();
            if( Request.QueryString["prompt"] != null)
             notifyMsg.inform( HttpUtility.HtmlEncode(Request.QueryString["prompt"]));

        }
    }
}
