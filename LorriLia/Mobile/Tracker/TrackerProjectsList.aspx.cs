/*
 * Lists the tracker projects of the session's group on the mobile site, each showing its name and
 * a count in parentheses. Each project links to ProjectCaseList. A group with exactly one project
 * is redirected straight to that project's case list with binderSkip set. An empty group gets a
 * no-data message.
 */
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Mobile;
using LorriLia.Utils;
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace LorriLia.Mobile.Tracker
{
    public class TrackerProjectsList : Page
    {
        protected OCResources _ocr;
        protected HtmlForm form1;
        protected System.Web.UI.UserControl headPart;
        protected Repeater rptProjects;
        protected Literal litNoData;
        protected void Page_Load(object sender, EventArgs e)
        {
            _ocr = new OCResources();
            // The header text is set before the session check, which redirects if the session is
            // gone.
            Label lblHeader = (Label)headPart.FindControl("lblheader");
            lblHeader.Text = "Issue Tracker";
            if (!SessionSettings.IsSessionExists())
            {
                Response.Redirect(_ocr.AppPath("mobile/sessionover.aspx"));
            }
            LoadProjects(SessionSettings.GroupId);
        }

        private void LoadProjects(int groupId)
        {
            DataSet ds = new MobileDB().GetTrackerProjects(groupId);
            // With one project the list is skipped; the redirect ends the response, so no binding
            // follows. binderSkip makes ProjectCaseList show the menu button in place of a back
            // link.
            if (ds.Tables[0].Rows.Count == 1)
            {
                DataRow dr = ds.Tables[0].Rows[0];
                Response.Redirect(string.Format(_ocr.AppPath("Mobile/tracker/ProjectCaseList.aspx?pid={0}&pName={1}&binderSkip=true"), Convert.ToInt32(dr["pid"]), Server.UrlEncode(Convert.ToString(dr["pName"]))));
            }
            // Zero rows shows the no-data literal. Two or more rows are bound to the repeater.
            if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count == 0)
            {
                litNoData.Visible = true;
            }
            else
            {
                rptProjects.DataSource = ds;
                rptProjects.DataBind();
            }
        }

        protected void rptProjects_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            // Only data rows are filled; header and footer items have no DataItem.
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                HyperLink hypProject = (HyperLink)e.Item.FindControl("hypProject");
                Literal litTotalNo = (Literal)e.Item.FindControl("litTotalNo");
                Literal litText = (Literal)e.Item.FindControl("litText");
                DataRowView dr = (DataRowView)e.Item.DataItem;
                hypProject.NavigateUrl = string.Format(_ocr.AppPath("Mobile/tracker/ProjectCaseList.aspx?pid={0}&pName={1}"), Convert.ToInt32(dr["pid"]), Server.UrlEncode(Convert.ToString(dr["pName"])));
                litText.Text = Server.HtmlEncode(Convert.ToString(dr["pName"]));                
                // The pCount column is shown in parentheses, for example "(12)".
                litTotalNo.Text = "(" + dr["pCount"].ToString() + ")";
            }
        }

        protected override void OnInit(EventArgs e)
        {
            // Load must be wired before base.OnInit runs so that Page_Load fires.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            rptProjects.ItemDataBound += new RepeaterItemEventHandler(rptProjects_ItemDataBound);
        }
    }
}
