/*
 * Shows a paged, filterable list of cases for one tracker project on the mobile site. Page_Load
 * reads the session and query string and builds the header. The Go, Cancel and filter handlers
 * rebuild the URL and redirect to this page, so the query string holds the filter and search
 * state. Page_PreRender loads the cases, fills the filter list from the project's filters and
 * binds the first noOfRows rows to the repeater. The "more" command adds RowConst to a view-state
 * count, which lets each postback show another 20 rows.
 */
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Mobile;
using LorriLia.Utils;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace LorriLia.Mobile.Tracker
{
    public class ProjectCaseList : Page
    {
        protected OCResources _ocr;
        protected HtmlForm form1;
        protected System.Web.UI.UserControl headPart;
        protected DropDownList ddlFilter;
        protected TextBox txtSerach;
        protected HtmlButton btnGo;
        protected HtmlButton btnCancel;
        protected Repeater rptCases;
        protected Literal litNoData;
        protected Label binderName;
        /// <summary>
        /// These stay -1 until Page_Load fills them from the query string and session.
        /// </summary>
        private int projectId = -1, userId = -1, groupId = -1;
        private MobileDB mobileDb = null;
        private DataSet aliasFieldNames = null;
        private DataTable Filters = null;
        /// <summary>
        /// Column names in the case table, read from the project's field aliases in GetIssues;
        /// rptCases_ItemDataBound and ExtraInfo index rows with them.
        /// </summary>
        private String caseId = String.Empty, caseTitle = String.Empty, caseDescription = String.Empty, caseStatus = String.Empty, caseCreatedDate = String.Empty;
        private String encodedProjectName = String.Empty;
        private String projectName = String.Empty;
        /// <summary>
        /// Rows added per "more" click; noOfRows starts at the same 20.
        /// </summary>
        private const int RowConst = 20;
        private int noOfRows = 20, totalRows = -1;
        private bool binderSkip = false;
        protected void Page_Load(object sender, EventArgs e)
        {
            _ocr = new OCResources();
            mobileDb = new MobileDB();
            // Response.Redirect(url) ends the response, so nothing below runs once the session is
            // gone.
            if (!SessionSettings.IsSessionExists())
            {
                Response.Redirect(_ocr.AppPath("mobile/sessionover.aspx"));
            }

            // A missing pid gives -1; a non-numeric pid makes Convert.ToInt32 throw a
            // FormatException.
            this.projectId = ((Request.QueryString["pid"] != null) ? Convert.ToInt32(Request.QueryString["pid"]) : -1);
            // Any value of binderSkip, even an empty one, counts as true; only its presence is
            // checked.
            this.binderSkip = ((Request.QueryString["binderSkip"] != null) ? true : false);

            this.userId = SessionSettings.UserId;
            this.groupId = SessionSettings.GroupId;
            this.projectName = ((Request.QueryString["pName"] != null) ? Convert.ToString(Request.QueryString["pName"]) : string.Empty);
            this.encodedProjectName = Server.UrlEncode(this.projectName);
            binderName.Text = "Binder: " + Server.HtmlEncode(this.projectName);

            this.SetHeader();
        }

        private void SetHeader()
        {
            HyperLink hyp = (HyperLink)headPart.FindControl("hypNew");
            hyp.Visible = true;
            Control ctrl = headPart.FindControl("Menubutton");
            Label lblHeader = (Label)headPart.FindControl("lblheader");
            lblHeader.Text = Server.HtmlEncode(this.projectName);
            hyp.NavigateUrl = _ocr.AppPath(string.Format("Mobile/Tracker/EditCase.aspx?pid={0}&pName={1}", this.projectId, this.encodedProjectName));
            // TrackerProjectsList adds binderSkip when the group has a single project, so in that
            // case no back link to the project list is shown.
            if (!this.binderSkip)
            {
                ctrl.Visible = false;
                HyperLink hypBack = (HyperLink)headPart.FindControl("hypList");
                hypBack.Visible = true;
                hypBack.NavigateUrl = _ocr.AppPath(string.Format("Mobile/Tracker/TrackerProjectList.aspx"));
            }
            else
            {
                ctrl.Visible = true;
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // This runs in PreRender, after postback events such as lnkBtn_Command have raised the
            // row count in view state, so the new count is used here.
            DataSet dsTable = GetIssues();
            totalRows = dsTable.Tables["data"].Rows.Count;
            if (dsTable.Tables.Count > 0 && totalRows == 0)
            {
                litNoData.Visible = true;
            }
            else
            {
                rptCases.DataSource = filterRows(dsTable.Tables["data"]);
                rptCases.DataBind();
                // The last control in the repeater is taken as the footer that holds the "more"
                // link.
                RepeaterItem fooTter = (RepeaterItem)rptCases.Controls[rptCases.Controls.Count - 1];
                // The footer shows only while rows remain hidden. With 45 cases it shows at 20 and
                // 40 rows, and it hides at 60, since 60 is at least 45.
                if (noOfRows < totalRows && totalRows > noOfRows)
                {
                    fooTter.Visible = true;
                }
                else
                {
                    if (fooTter.ItemType == ListItemType.Footer)
                    {
                        fooTter.Visible = false;
                    }
                }
            }
        }

        private DataSet GetIssues()
        {
            // The count saved by lnkBtn_Command outlives postbacks; without it every request would
            // show 20 rows.
            if (ViewState["noOfRows"] != null)
            {
                this.noOfRows = Convert.ToInt32(ViewState["noOfRows"]);
            }
            this.aliasFieldNames = mobileDb.GetTrackerFieldAliasNames(this.projectId);
            var fieldNames = new LorriLia.BusinessLayer.Tracker.FieldNames(this.aliasFieldNames.Tables[0]);
            this.caseId = fieldNames.CaseNumName;
            this.caseTitle = fieldNames.TitleName;
            this.caseDescription = fieldNames.DescriptionName;
            this.caseStatus = fieldNames.StatusName ;
            this.caseCreatedDate = fieldNames.CreatedDateName;
            this.Filters = mobileDb.GetProjectFilters(this.projectId, this.userId);
            processFilter();
            // The selected value is the filter's id from the database, but the redirects pass
            // SelectedIndex as filterId, which processFilter reads back as an index.
            int selectedFilterId = Convert.ToInt32(ddlFilter.SelectedItem.Value);
            ArrayList searchFields = new ArrayList();
            if (Request.QueryString["searchAL"] != null)
            {
                // searchAL is the comma-joined list built by GetSearchIds during a Go click.
                String[] fields = (Request.QueryString["searchAL"]).Split(',');
                foreach (String field in fields)
                {
                    searchFields.Add(field);
                }
            }
            String strSearchBox = ((Request.QueryString["searchStr"] != null) ? Convert.ToString(Request.QueryString["searchStr"]) : string.Empty);
            int isNotId = ((Request.QueryString["ddlIsNotId"] != null) ? Convert.ToInt32(Request.QueryString["ddlIsNotId"]) : 0);
            // With no ddlIsNotId the value is 0, so true is passed in that position.
            DataSet ds = new MobileDB().GetProjectCases(projectId, "", "DESC", selectedFilterId, searchFields, strSearchBox, !Convert.ToBoolean(isNotId),true, userId, groupId);
            // This runs on every request that loads the list.
            updateProfileLastVisited();
            return ds;
        }
        /// <summary>
        /// This function is used to update the profile with the time the application was last visited.
        /// </summary>
        private void updateProfileLastVisited()
        {         
            ProfileDB profileDb = new ProfileDB();
            TrackerUserProfile trackerUserProfile = profileDb.GetTrackerUserProfile(SessionSettings.UserId, SessionSettings.GroupId);
            trackerUserProfile.ApplicationLastVisited = DateTime.Now;
            profileDb.SetTrackerUserProfile(SessionSettings.UserId, SessionSettings.GroupId, trackerUserProfile);
        }

        private void processFilter()
        {
            // The list is cleared first so that filters are not duplicated when it is refilled on
            // each request.
            ddlFilter.Items.Clear();
            foreach (DataRow dr in Filters.Rows)
            {
                ddlFilter.Items.Add(new ListItem(Convert.ToString(dr["name"]), Convert.ToString(dr["id"])));
            }
            ddlFilter.SelectedIndex = ((Request.QueryString["filterId"] != null) ? Convert.ToInt32(Request.QueryString["filterId"]) : 0);
        }

        /// <summary>
        /// Builds the comma-joined ids of the project's fields for a search, skipping the first row
        /// of the table. Rows with ids 5, 6 and 7 give "6,7". A blank search box gives an empty
        /// string.
        /// </summary>
        private String GetSearchIds()
        {
            DataTable dtNames = new MobileDB().GetTrackerFieldNames(projectId);
            List<string> searchIds = new List<string>();
            if (txtSerach.Text.Trim() == String.Empty)
            {
                return String.Empty;
            }
            for (int i = 1; i < dtNames.Rows.Count; i++)
            {
                searchIds.Add(dtNames.Rows[i]["id"].ToString());                
            }
            return String.Join(",", searchIds);
        }

        private DataTable filterRows(DataTable dt)
        {
            // Clone copies only the schema, so rows must be imported. Up to min(noOfRows,
            // totalRows) rows are taken from the top.
            DataTable dtCloned = dt.Clone();
            for (int i = 0; i < this.noOfRows; i++)
            {
                if (i > this.totalRows - 1)
                {
                    break;
                }
                dtCloned.ImportRow(dt.Rows[i]);
            }
            return dtCloned;
        }

        protected void lnkBtn_Command(object sender, CommandEventArgs e)
        {
            // Takes the current count, or the default 20 when nothing is stored yet, and stores it
            // plus 20 for PreRender to use.
            if (ViewState["noOfRows"] != null)
            {
                this.noOfRows = Convert.ToInt32(ViewState["noOfRows"]);
            }
            ViewState["noOfRows"] = noOfRows + RowConst;
        }

        protected void rptCases_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                DataRowView dr = (DataRowView)e.Item.DataItem;
                Label lblSNo = (Label)e.Item.FindControl("lblSNo");
                lblSNo.Text = Server.HtmlEncode(Convert.ToString(dr[caseId]));

                Label lblCase = (Label)e.Item.FindControl("lblCase");
                // If the decoded title is blank, the description is shown in its place.
                lblCase.Text = Server.HtmlEncode(OCString.OcDecode(Convert.ToString(dr[caseTitle])));
                lblCase.Text = (lblCase.Text.Trim() == string.Empty) ? Server.HtmlEncode(OCString.OcDecode(Convert.ToString(dr[caseDescription]))) : lblCase.Text;

                LinkButton lnkDetail = (LinkButton)e.Item.FindControl("lnkDetail");
                // The argument packs the case number, cid and project id, comma-separated.
                lnkDetail.CommandArgument = string.Format("{0},{1},{2}", Convert.ToString(dr[caseId]), Convert.ToString(dr["cid"]), this.projectId);
                lnkDetail.PostBackUrl = _ocr.AppPath(string.Format("Mobile/Tracker/CaseDetail.aspx?cid={0}&pid={1}&pName={2}", Convert.ToString(dr["cid"]), this.projectId, this.encodedProjectName));
                
                Label lblExtraInfo = (Label)e.Item.FindControl("lblExtraInfo");
                lblExtraInfo.Text = ExtraInfo(dr);                
            }
        }

        /// <summary>
        /// Joins status and created date as "status, date". An empty status leaves only the date.
        /// </summary>
        private String ExtraInfo(DataRowView dataRowView)
        {
            string sStatus = dataRowView[caseStatus].ToString();
            string sCreatedDate = dataRowView[caseCreatedDate].ToString();
            return string.IsNullOrEmpty(sStatus) ? sCreatedDate : sStatus + ", " + sCreatedDate;
        }

        protected void ddlFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The page reloads with the chosen index and drops any search parameters.
            Response.Redirect(_ocr.AppPath(string.Format("Mobile/Tracker/ProjectCaseList.aspx?pid={0}&filterId={1}&pName={2}", this.projectId, ddlFilter.SelectedIndex, this.encodedProjectName)));
        }

        protected void btnGo_ServerClick(object sender, EventArgs e)
        {
            // An empty box goes to btnCancel_ServerClick, whose redirect ends the response, so the
            // search redirect below does not run.
            if (txtSerach.Text == string.Empty)
            {
                btnCancel_ServerClick(sender, e);
            }
            // Single quotes are doubled before URL-encoding. ddlSearchId is always passed as 0.
            Response.Redirect(_ocr.AppPath(string.Format("Mobile/Tracker/ProjectCaseList.aspx?pid={0}&filterId={1}&searchStr={2}&ddlSearchId=0&ddlIsNotId=0&searchAL={3}&pName={4}", this.projectId, ddlFilter.SelectedIndex, Server.UrlEncode(txtSerach.Text.Trim().Replace("'", "''")), GetSearchIds(), this.encodedProjectName)));
        }

        protected void btnCancel_ServerClick(object sender, EventArgs e)
        {
            Response.Redirect(_ocr.AppPath(string.Format("Mobile/Tracker/ProjectCaseList.aspx?pid={0}&filterId={1}&pName={2}", this.projectId, ddlFilter.SelectedIndex, this.encodedProjectName)));
        }

        protected override void OnInit(EventArgs e)
        {
            // The handlers must be attached before base.OnInit so they are in place when Load and
            // PreRender fire.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.PreRender += new EventHandler(Page_PreRender);
            this.Load += new EventHandler(Page_Load);
            rptCases.ItemDataBound += new RepeaterItemEventHandler(rptCases_ItemDataBound);
            ddlFilter.SelectedIndexChanged += new EventHandler(ddlFilter_SelectedIndexChanged);
            btnGo.ServerClick += new EventHandler(btnGo_ServerClick);
            btnCancel.ServerClick += new EventHandler(btnCancel_ServerClick);
        }

    }
}
