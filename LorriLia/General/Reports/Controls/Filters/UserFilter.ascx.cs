/*
 * Builds a Telerik tree of the users authorized in a workflow and converts the ticked users into a
 * stored value string, a display caption and a quoted SQL list. Page_Load takes the user and
 * organization from the customer-portal or regular session, loads the authorized users for the
 * appId query value and ticks the saved ids or the root node. GetValueString feeds
 * GetLocValueString, and GetSql parses the colon-separated ids back into SQL. A saved id of -1
 * stands for the current user.
 */
using System.Text;
using LorriLia.Utils;
using LorriLia.DBLayer;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Framework;
using Telerik.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI;
using System;
using System.Data;
using System.Collections.Generic;
using LorriLia.BusinessLayer.Reports;


namespace LorriLia.General.Reports.Controls.Filters
{
    public partial class UserFilter : System.Web.UI.UserControl, IFilters
    {
        #region fields...

        /// <summary>
        /// Saved user ids from LoadValues. Page_Load reads this field, so the ids must be loaded
        /// before Load; null means no saved selection.
        /// </summary>
        private string[] args = null;
        private bool isedit = false;
        protected Telerik.Web.UI.RadTreeView UsersTreeView;

        private int AType;
        /// <summary>
        /// Set on each Load, from the extranet session when the request is on the customer portal
        /// URL and otherwise from the regular session user and group.
        /// </summary>
        private int userId;
        private int orgId;
        #endregion

        #region properties...

        #endregion

        #region Control Events...

        protected void Page_Load(object sender, System.EventArgs e)
        {
            userId = AppSettings.IsCustomerPortalUrl ? SessionSettings.ExtranetUserId : SessionSettings.UserId;
            orgId = AppSettings.IsCustomerPortalUrl ? SessionSettings.ExtranetOrgId : SessionSettings.GroupId;
            if (!string.IsNullOrEmpty(Request.QueryString["file"])) isedit = true;
            DataSet usersData = new DataSet();
            // Authorized users for the appId query value, organization and user. Taking
            // Tables[0].DataSet refers back to the DataSet that holds that table.
            usersData = new WorkflowDB().GetWorkflowAuthorizedUsers(System.Convert.ToInt32(Request.QueryString["appId"]), orgId, userId, true, true).Tables[0].DataSet;
            // The root caption contains HTML that marks deleted users with a red asterisk.
            RadTreeNode enclosingNode = new RadTreeNode("Users  ([<span style='color:red;'>*</span>] - Deleted Users.)");

            for (int i = 0; i < usersData.Tables[0].Rows.Count; i++)
            {
                DataRow row = usersData.Tables[0].Rows[i];
                // Node text reads "Last, First [ email ]" and the node value is the userId.
                string strName = string.Format("{0}, {1} [ {2} ]", row["lastName"].ToString(), row["firstName"].ToString(), row["EmailAddress"].ToString());
                enclosingNode.Nodes.Add(new RadTreeNode(strName, row["userId"].ToString()));
            }

            // If the tree already holds nodes, the freshly built root is not added, and the
            // ticking below works on the existing first root.
            if (this.UsersTreeView.Nodes.Count == 0) this.UsersTreeView.Nodes.Add(enclosingNode);

            if (this.args != null)
            {
                for (int i = 0; i < this.args.Length; i++)
                {
                    // When the first saved id is -1, every pass ticks the session user's node, so
                    // any other ids in the list are not applied.
                    if (this.args[0].Trim().Equals("-1"))
                    {
                        RadTreeNode node = this.UsersTreeView.Nodes[0].Nodes.FindNodeByValue(userId.ToString());
                        if (node != null) node.Checked = true;
                    }

                    else
                    {
                        RadTreeNode node = this.UsersTreeView.Nodes[0].Nodes.FindNodeByValue(this.args[i]);
                        if (node != null) node.Checked = true;
                    }
                }
            }
            else if (this.args == null)
            {
                // With no saved ids only the root node is ticked.
                RadTreeNode node = this.UsersTreeView.Nodes[0];
                if (node != null)
                {
                    node.Checked = true;
                }
            }
        }

        #endregion

        #region IFilters Members

        /// <summary>
        /// The colon-separated user ids are quoted and any single quote is doubled. For example,
        /// "5:8" becomes '5','8', which is passed with the templates to ReportProcessor.replaceSQL.
        /// </summary>
        public List<string> GetSql(string args, string categoryId, string TypeId, List<string> sqlTemplate)
        {
            StringBuilder sqlsb = new StringBuilder();
            string[] userIdArr = args.Split(':');

            // A blank string or a lone -1 gives an empty list, so the current-user placeholder
            // adds no SQL here.
            if (userIdArr.Length == 1 && (userIdArr[0].Trim().Equals(string.Empty) || userIdArr[0].Trim().Equals("-1")))
                return new List<string>();

            for (int i = 0; i < userIdArr.Length; i++)
                sqlsb.Append(string.Format("'{0}',", userIdArr[i].Replace("'", "''")));

            string sql = sqlsb.ToString();

            if (sql.Contains(","))
                sql = sql.Remove(sql.LastIndexOf(','), 1);

            return ReportProcessor.replaceSQL(sqlTemplate, sql);
        }

        #endregion

        #region IFilters Members

        /// <summary>
        /// Joins ticked child values with colons. There is no all-ticked reset, so a full selection
        /// lists every user id.
        /// </summary>
        public string GetValueString()
        {
            StringBuilder customD = new StringBuilder();

            for (int i = 0; i < this.UsersTreeView.Nodes.Count; i++)
            {
                RadTreeNode crit = this.UsersTreeView.Nodes[i];

                foreach (RadTreeNode nd in crit.Nodes)
                {
                    if (nd.Checked)
                    {
                        customD.Append(nd.Value);
                        customD.Append(":");
                    }
                }
            }

            string retString = customD.ToString();

            if (retString.Contains(":"))
                retString = retString.Remove(retString.LastIndexOf(':'), 1);

            return retString;
        }

        #endregion

        #region IFilters Members

        /// <summary>
        /// Produces the saved form: the matching name,location entries for this type, found through
        /// the category and type chosen in FilterMain, followed by a semicolon and the value
        /// string.
        /// </summary>
        public string GetLocValueString()
        {
            FilterMain filterMain = (FilterMain)this.Parent.NamingContainer;

            ReportCategory reportCategory = filterMain.fReportApplication.Categories.Find(
                delegate(ReportCategory rc) { return rc.ReportCategoryName == filterMain.fGeneral.Category; });

            ReportType reportType = reportCategory.ReportTypeList.Find(
                delegate(ReportType rt) { return rt.ReportTypeName == filterMain.fGeneral.Type; });

            StringBuilder loc = new StringBuilder();
            string nameOfMe = typeof(UserFilter).ToString().ToLower();

            foreach (LorriLia.BusinessLayer.Reports.ReportFilter filter in reportType.ReportFilterList)
            {
                if (filter.FullyQualifiedName.ToLower().Equals(nameOfMe))
                {
                    loc.Append(filter.FullyQualifiedName);
                    loc.Append(",");
                    loc.Append(filter.ReportFilterLocation);
                }
            }

            string valStr = GetValueString();

            string ret;
            // With no values only the location part is returned, with no semicolon.
            if (valStr.Trim().Equals(string.Empty))
                ret = string.Format("{0}", loc.ToString());
            else
                ret = string.Format("{0};{1}", loc.ToString(), valStr);

            return ret;
        }

        public void LoadValues(string[] args)
        {
            if (args != null)
                this.args = args;
        }

        /// <summary>
        /// Builds a caption such as "Users# Last, First [ email ] " from the texts of ticked
        /// children, or "Users# -- ALL --".
        /// </summary>
        public string GetDisplayString()
        {
            StringBuilder customD = new StringBuilder();

            int nodesEnclosed = 0;
            int countNodes = 0;
            customD.Append("Users# ");

            for (int i = 0; i < this.UsersTreeView.Nodes.Count; i++)
            {
                RadTreeNode crit = this.UsersTreeView.Nodes[i];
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

            // The test looks for ", " but the removal drops the last comma anywhere in the text,
            // leaving the trailing space.
            if (retString.Contains(", "))
                retString = retString.Remove(retString.LastIndexOf(','), 1);

            // The count compared is that of the last root's children. A root with no children also
            // yields ALL.
            if (nodesEnclosed == countNodes)
            {
                retString = "Users# -- ALL --";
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
        }
        #endregion
    }
}
