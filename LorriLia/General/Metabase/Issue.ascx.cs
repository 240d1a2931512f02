using System;
using System.Data;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Tracker;
using LorriLia.Utils;

namespace LorriLia.General.Metabase
{
    /// <summary>
    /// The issues (tracker cases) of a meta record, shown among its children: the list, a new issue
    /// in the chosen binder, and delete. Written from what its compiled markup (Issue.ascx) wires
    /// to it and what Children sets, after its neighbours (Competitor, Campaign).
    /// </summary>
    public class Issue : System.Web.UI.UserControl
    {
        protected LorriLia.UserControl.Notify notifyMsg;
        protected Literal lit21;
        protected OCCombobox ddlProjects;
        protected HtmlGenericControl imgIssue;
        protected LinkButton btnNewIssue;
        protected HtmlGenericControl imgProject;
        protected HyperLink hypNewProject;
        protected HtmlGenericControl divIssueHeader;
        protected OCGrid grdIssues;
        protected HtmlGenericControl divIssue;

        protected OCResources ocr;
        public MetaQueryString Mqs;
        public bool ReadOnly = false;
        public bool IsPrint = false;
        public DateTime LastVisitedTime;

        protected override void OnInit(EventArgs e)
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new EventHandler(this.Page_Load);
            this.btnNewIssue.Click += new EventHandler(this.btnNewIssue_Click);
            this.grdIssues.ItemCommand += new GridCommandEventHandler(this.grdIssues_ItemCommand);
            this.grdIssues.PageIndexChanged += new GridPageChangedEventHandler(this.grdIssues_PageIndexChanged);
            base.OnInit(e);
        }

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            LastVisitedTime = (Request.QueryString["lastVisited"] == null) ? DateTime.Now : Convert.ToDateTime(Request.QueryString["lastVisited"]);
            notifyMsg.Visible = false;
            imgIssue.InnerHtml = imgProject.InnerHtml = "<i class=\"icon-oc-add ImgIcon\"></i>";
            hypNewProject.NavigateUrl = ocr.AppPath("tracker/projects.aspx");
            if (ReadOnly || IsPrint)
            {
                ddlProjects.Visible = imgIssue.Visible = btnNewIssue.Visible = imgProject.Visible = hypNewProject.Visible = false;
                grdIssues.MasterTableView.Columns[grdIssues.MasterTableView.Columns.Count - 1].Visible = false;
            }
            if (!IsPostBack)
            {
                ddlProjects.DataSource = new TrackerDB().GetProjects(SessionSettings.GroupId).Tables[0];
                ddlProjects.DataValueField = "pid";
                ddlProjects.DataTextField = "pName";
                ddlProjects.DataBind();
            }
            LoadInitialize();
            grdIssues.PageSize = Constants.MetaChildrenGridPageSize;
        }

        private void LoadInitialize()
        {
            DataView dv = new MetaDB().GetMetaChildInfo(Mqs.Me, (int)MetaConstants.MetaEntity.Issue, Mqs.ExternalId, Mqs.PrimaryKey).Tables[0].DefaultView;
            grdIssues.DataSource = dv;
            grdIssues.DataBind();
        }

        public bool GetIsNewVisisble(object timeStamp)
        {
            return Convert.ToDateTime(timeStamp) > LastVisitedTime;
        }

        protected string getCreatedBy(object firstName, object lastName)
        {
            return OCConvert.ToFullName(Convert.ToString(lastName), Convert.ToString(firstName));
        }

        protected string getEdit(object caseId, object projectId)
        {
            return string.Format("{0}?mode=edit&id={1}&pNum={2}", ocr.AppPath("tracker/editCase.aspx"), caseId, projectId);
        }

        /// <summary>A new issue in the chosen binder, regarding this record.</summary>
        private void btnNewIssue_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ddlProjects.SelectedValue))
            {
                notifyMsg.Visible = true;
                return;
            }
            Response.Redirect(Mqs.ToString(ocr.AppPath("tracker/editCase.aspx")) + "&pNum=" + ddlProjects.SelectedValue + "&mode=new");
        }

        private void grdIssues_ItemCommand(object sender, GridCommandEventArgs e)
        {
            if (e.CommandName == "Delete")
            {
                new TrackerDB().DeleteCase(Convert.ToInt32(e.CommandArgument), SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.IsAdmin);
                LoadInitialize();
            }
        }

        private void grdIssues_PageIndexChanged(object sender, GridPageChangedEventArgs e)
        {
            ((OCGrid)sender).CurrentPageIndex = e.NewPageIndex;
            LoadInitialize();
        }
    }
}
