/*
 * Builds a Telerik tree of workflow statuses for a report filter and turns the ticked statuses
 * into a stored value string, a display caption and a quoted SQL list. Page_Init picks an
 * application id, loads that application's workflow actions and ticks either the ids handed in
 * earlier through LoadValues or the root node. Page_Load then ticks everything on a first request
 * with no saved ids. GetValueString reads the checked state and feeds GetLocValueString, and
 * GetSql parses that colon-separated string back into SQL.
 */
using System.Text;
using LorriLia.Utils;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Extranet;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Reports;
using Telerik.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI;
using System;
using System.Data;
using System.Collections.Generic;


namespace LorriLia.General.Reports.Controls.Filters
{
    public partial class StatusFilter : System.Web.UI.UserControl, IFilters
    {
        #region fields...

        private string status = string.Empty;
        /// <summary>
        /// Saved status ids from LoadValues. Page_Init reads this field, so LoadValues must run
        /// before Init for the ids to be ticked; null means no saved selection.
        /// </summary>
        private string[] args = null;
        private bool isedit = false;

        /// <summary>
        /// Holds one root node whose children are the statuses, with the text taken from the status
        /// column and the value from status_id.
        /// </summary>
        protected Telerik.Web.UI.RadTreeView StatusTreeView;

        #endregion

        #region properties...



        #endregion

        #region Control Events...

        public string Status
        {
            get { return this.status; }
            set { this.status = value; }
        }

        /// <summary>
        /// Runs at Init so the tree is already filled when Page_Load decides whether to tick every
        /// node.
        /// </summary>
        protected void Page_Init(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(Request.QueryString["file"])) isedit = true;
            int appId = 0;

            // For extranet users the application id is the SecondaryId of the item named by the
            // secured id query string.
            if (SessionSettings.GetConfigureInfo().IsExtranetUser)
            {
                string id = Request.QueryString["id"]; ;
                ExSecurity exSecurity = new ExSecurity(id);

                int itemId = exSecurity.ItemId;
                int groupId = exSecurity.GroupId;

                ItemInfo itemInfo = new ExtranetDb().GetExtranetItem(itemId, groupId);
                appId = itemInfo.SecondaryId;
            }
            else
            {
                // Otherwise the category chosen in the enclosing FilterMain decides. Timesheet and
                // Expense map to their application types, and any other category leaves appId at
                // 0.
                if (this.Parent.NamingContainer is LorriLia.General.Reports.Controls.FilterMain)
                {
                    LorriLia.General.Reports.Controls.FilterMain filterMain = (LorriLia.General.Reports.Controls.FilterMain)this.Parent.NamingContainer;
                    String strcategory = filterMain.fGeneral.Category;
                    if (strcategory.Trim().Equals("Timesheet"))
                        appId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet;
                    else if (strcategory.Trim().Equals("Expense"))
                        appId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ExpenseReport;
                }
                else
                {
                    // Convert.ToInt32 turns a missing appId query value into 0 and throws on
                    // non-numeric text.
                    appId = Convert.ToInt32(Request.QueryString["appId"]);
                }
            }

            DataSet statusData = new DataSet();
            statusData = new WorkflowDB().GetWorkflowActionsForRdlc(appId);

            RadTreeNode enclosingNode = new RadTreeNode("Status");

            // Each row of the first table becomes a child. For example, a row with status Approved
            // and status_id 4 gives a node that shows Approved and has the value 4.
            for (int i = 0; i < statusData.Tables[0].Rows.Count; i++)
            {
                DataRow row = statusData.Tables[0].Rows[i];
                enclosingNode.Nodes.Add(new RadTreeNode(row["status"].ToString(), row["status_id"].ToString()));
            }

            this.StatusTreeView.Nodes.Add(enclosingNode);

            // Each saved id ticks the child with that value, and ids with no matching node are
            // skipped.
            if (this.args != null)
            {
                for (int i = 0; i < this.args.Length; i++)
                {
                    RadTreeNode node = this.StatusTreeView.Nodes[0].Nodes.FindNodeByValue(this.args[i]);

                    if (node != null)
                    {
                        node.Checked = true;
                    }
                }
            }
            else
            {
                RadTreeNode node = this.StatusTreeView.Nodes[0];
                if (node != null)
                {
                    node.Checked = true;
                }
            }
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // On the first request with no saved ids every node is ticked, so a fresh filter
            // starts with all statuses selected.
            if (!IsPostBack && this.args == null)
            {
                this.StatusTreeView.CheckAllNodes();
            }
        }

        protected void Page_PreRender(object sender, System.EventArgs e)
        {
        }

        public void ControlReload(bool loadNew)
        {
            if (loadNew)
            {
            }
        }

        #endregion

        #region IFilters Members

        /// <summary>
        /// The colon-separated ids are quoted and any single quote is doubled. For example, "3:7"
        /// becomes '3','7', which is passed with the templates to ReportProcessor.replaceSQL.
        /// </summary>
        public List<string> GetSql(string args, string categoryId, string TypeId, List<string> sqlTemplate)
        {
            StringBuilder sqlsb = new StringBuilder();
            string[] statusArr = args.Split(':');

            // A blank value string, which GetValueString returns when every status is ticked,
            // gives an empty list.
            if (statusArr.Length == 1 && statusArr[0].Trim().Equals(string.Empty))
                return new List<string>();

            for (int i = 0; i < statusArr.Length; i++)
                sqlsb.Append(string.Format("'{0}',", statusArr[i].Replace("'", "''")));

            string sql = sqlsb.ToString();

            if (sql.Contains(","))
                sql = sql.Remove(sql.LastIndexOf(','), 1);

            return ReportProcessor.replaceSQL(sqlTemplate, sql);
        }

        #endregion

        #region IFilters Members

        /// <summary>
        /// Joins the values of ticked children with colons; with 3 and 9 ticked the result is
        /// "3:9".
        /// </summary>
        public string GetValueString()
        {
            StringBuilder customD = new StringBuilder();

            for (int i = 0; i < this.StatusTreeView.Nodes.Count; i++)
            {
                RadTreeNode crit = this.StatusTreeView.Nodes[i];
                int nodesEnclosed = 0;

                foreach (RadTreeNode nd in crit.Nodes)
                {
                    if (nd.Checked)
                    {
                        customD.Append(nd.Value);
                        customD.Append(":");
                        nodesEnclosed++;
                    }
                }

                // When every child of a root is ticked, or the root has no children, the builder
                // is cleared, so a full selection is stored as an empty string.
                if (crit.Nodes.Count == nodesEnclosed)
                    customD = new StringBuilder();
            }

            string retString = customD.ToString();

            if (retString.Contains(":"))
                retString = retString.Remove(retString.LastIndexOf(':'), 1);

            return retString;
        }

        public void LoadValues(string[] args)
        {
            if (args != null)
                this.args = args;
        }

        /// <summary>
        /// Produces the saved form of this filter: the matching name,location entries, a semicolon,
        /// then the value string.
        /// </summary>
        public string GetLocValueString()
        {
            FilterMain filterMain = (FilterMain)this.Parent.NamingContainer;

            // The category and report type are looked up by the names currently chosen in
            // FilterMain's general section.
            ReportCategory reportCategory = filterMain.fReportApplication.Categories.Find(
                delegate(ReportCategory rc) { return rc.ReportCategoryName == filterMain.fGeneral.Category; });

            ReportType reportType = reportCategory.ReportTypeList.Find(
                delegate(ReportType rt) { return rt.ReportTypeName == filterMain.fGeneral.Type; });

            StringBuilder loc = new StringBuilder();
            string nameOfMe = typeof(StatusFilter).ToString().ToLower();

            foreach (LorriLia.BusinessLayer.Reports.ReportFilter filter in reportType.ReportFilterList)
            {
                // Entries match on this class's full type name, ignoring case, and several matches
                // are appended back to back.
                if (filter.FullyQualifiedName.ToLower().Equals(nameOfMe))
                {
                    loc.Append(filter.FullyQualifiedName);
                    loc.Append(",");
                    loc.Append(filter.ReportFilterLocation);
                }
            }

            string valStr = GetValueString();

            string ret;
            // With no values the result still ends in a semicolon, as in "name,location;".
            if (valStr.Trim().Equals(string.Empty))
                ret = string.Format("{0};", loc.ToString());
            else
                ret = string.Format("{0};{1}", loc.ToString(), valStr);

            return ret;
        }

        #endregion

        #region IFilters Members

        /// <summary>
        /// Builds a caption such as "Status# Open, Closed " from the texts of ticked children, or
        /// "Status# -- ALL --".
        /// </summary>
        public string GetDisplayString()
        {
            StringBuilder customD = new StringBuilder();
            customD.Append("Status# ");

            int nodesEnclosed = 0;
            int countNodes = 0;
            for (int i = 0; i < this.StatusTreeView.Nodes.Count; i++)
            {
                RadTreeNode crit = this.StatusTreeView.Nodes[i];
                countNodes = crit.Nodes.Count;

                foreach (RadTreeNode nd in crit.Nodes)
                {
                    if (nd.Checked)
                    {
                        customD.Append(nd.Text);
                        customD.Append(", ");
                        nodesEnclosed++;
                    }
                }
            }

            string retString = customD.ToString();

            // Only the final comma is removed, so the trailing space stays.
            if (retString.Contains(","))
                retString = retString.Remove(retString.LastIndexOf(','), 1);

            // countNodes holds the child count of the last root only, while nodesEnclosed counts
            // across all roots. A root with no children also yields ALL.
            if (nodesEnclosed == countNodes)
            {
                retString = "Status# -- ALL --";
                return retString;
            }
            else
            {
                return retString;
            }

        }

        #endregion

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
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
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
        }
        #endregion
    }
}
