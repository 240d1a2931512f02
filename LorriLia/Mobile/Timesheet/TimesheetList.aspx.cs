/*
 * Lists the timesheets in one state, chosen by the Ttype query value, with each row linking to the
 * detail page. Page_Load, attached to PreLoad, checks the session, sets the header title and
 * links, and binds the list. When the state has no timesheets, it redirects to the summary page
 * instead.
 */
#region USING DIRECTIVES

using System;
using System.ComponentModel;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.DBLayer.Mobile;
using LorriLia.Mobile.Utils;
using LorriLia.Utils;
#endregion

namespace LorriLia.Mobile.Timesheet
{
    public class TimesheetList : Page
    {

        #region "Declaration"
        private int AppType = (int)ApplicationType.Timesheet;
        /// <summary>
        /// Saved unless the query gives Ttype; its enum name serves both as the page title and as
        /// the state filter sent to GetTEInfo.
        /// </summary>
        private TEType Ttype = TEType.Saved;

        #endregion

        #region "Variable"
        protected OCResources _ocr;
        #endregion

        #region "Controls"
        protected HtmlForm form1;
        protected System.Web.UI.UserControl headPart;
        protected Repeater rptTimesheet;
        protected Literal litNoData;
        protected Literal litTitle;
        #endregion

        #region "Events"

        /// <summary>
        /// Page_Load
        /// </summary>

        protected void Page_Load(object sender, System.EventArgs e)
        {
            _ocr = new OCResources();
            //Send back to logon page if session is over
            if (SessionSettings.IsSessionExists() == false)
            {
                Response.Redirect(_ocr.AppPath("mobile/sessionover.aspx"));
            }
            Ttype = Request.QueryString["Ttype"] == null ? TEType.Saved : (TEType)Convert.ToInt32(Request.QueryString["Ttype"].ToString());
            // The title uses the enum member name, e.g. "Pending Timesheets".
            this.litTitle.Text = Ttype.ToString() + " Timesheets";
            HyperLink hypList = (HyperLink)headPart.FindControl("hypList");
            hypList.Visible = true;
            hypList.NavigateUrl = _ocr.AppPath(string.Format("Mobile/Timesheet/Timesheets.aspx"));

            HyperLink hypNew = (HyperLink)headPart.FindControl("hypNew");

            
            Control menu = headPart.FindControl("Menubutton");
            menu.Visible = false;
            Label lblheader = (Label)headPart.FindControl("lblheader");
            lblheader.Text = Ttype.ToString() + " Timesheets";
            hypNew.NavigateUrl = _ocr.AppPath(string.Format("Mobile/Timesheet/NewTimesheet.aspx"));

            LoadData();

            // The new-timesheet link shows only when the session grants Timesheet_New.
            if (SessionSettings.IsAllowed(AccessFunction.Timesheet_New))
                hypNew.Visible = true;
            else
                hypNew.Visible = false;
        }


        #endregion

        #region "private Methods"
        /// <summary>
        /// GetTEInfo is filtered by the state name. An empty first table sends the user back to the
        /// summary, where that state's link is disabled, and Response.Redirect ends the response
        /// before binding.
        /// </summary>
        private void LoadData()
        {
            MobileDB mobileDB = new MobileDB();
            DataSet dsTimeSheet = mobileDB.GetTEInfo(AppType, Ttype.ToString());
            if(dsTimeSheet.Tables[0].Rows.Count==0)
            {
                Response.Redirect(_ocr.AppPath("Mobile/Timesheet/Timesheets.aspx"));
            }
            rptTimesheet.DataSource = dsTimeSheet;
            rptTimesheet.DataBind();
        }

        /// <summary>
        /// Item and AlternatingItem rows only; each one is a DataRowView of the GetTEInfo result.
        /// </summary>
        protected void rptTimesheet_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item ||
                                e.Item.ItemType == ListItemType.AlternatingItem)
            {
                HyperLink hypTimesheetInfo = (HyperLink)e.Item.FindControl("hypTimesheetInfo");
                Literal LitTotalHours = (Literal)e.Item.FindControl("litTotalHours");
                Literal LitText = (Literal)e.Item.FindControl("litText");
                Literal LitFullName = (Literal)e.Item.FindControl("LitFullName");
                DataRowView drvInfo = (DataRowView)e.Item.DataItem;
                // The query keys match what TimesheetDetails reads: itemId as id, stageId as is,
                // workflowTypeId as wid, and Ttype as its integer.
                hypTimesheetInfo.NavigateUrl = string.Format(_ocr.AppPath("Mobile/Timesheet/TimesheetDetails.aspx?id={0}&Ttype={1}&stageId={2}&wid={3}"),
                   drvInfo["itemId"], (int)Ttype, drvInfo["stageId"], drvInfo["workflowTypeId"]);

                LitFullName.Text = drvInfo["userFullName"].ToString();
                // weekStarting must be a DateTime column; the cast throws for any other type.
                LitText.Text = ((DateTime)drvInfo["weekStarting"]).ToString("MMM dd, yyyy");

                // The custom format keeps one decimal and copies " hrs" literally: 8 shows " - 8.0
                // hrs" and 7.5 shows " - 7.5 hrs".
                LitTotalHours.Text = string.Format(" - {0:0.0 hrs}", drvInfo["totalValue"]);





            }
        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent attaches Page_Load to PreLoad rather than Load, so the page is
        /// filled before the Load stage.
        /// </summary>
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PreLoad += new System.EventHandler(this.Page_Load);
            this.rptTimesheet.ItemDataBound += new RepeaterItemEventHandler(rptTimesheet_ItemDataBound);

        }
        #endregion
    }
}
