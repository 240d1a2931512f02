/*
 * Sets up the profiles admin page: OnInit fills the StartScript literal with tooltip and
 * notification script, and only on the first, non-postback request PrepareForm points the Add
 * button at profile.aspx in add mode and links the functions page view to its two tabs.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.SqlClient;
using LorriLia.Component.Web.UI;
using LorriLia.General;

namespace LorriLia.TE.Timesheet.Admin
{
    public partial class Profiles : BasePage
    {
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // Used for ToolTip
            StartScript.Text = new ToolTip().Initialize();
            // Used for Notification Message
            StartScript.Text += new OCNotify().Create();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!Page.IsPostBack)
                PrepareForm();
        }

        protected void PrepareForm()
        {
            btnAdd.PostBackUrl = "profile.aspx?Action=Add";

            // pageView control for different page of items.
            pageViewFunctions.CreateLink(prettyFunctionsTab, rawFunctionsTab);
        }
    }
}
