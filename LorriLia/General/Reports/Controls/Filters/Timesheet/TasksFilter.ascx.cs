/*
 * Builds a Telerik tree of timesheet tasks for the session's group and converts the ticked tasks
 * into a stored value string, a display caption and a quoted SQL list. Page_Load fills the tree on
 * every request, then ticks the task ids saved through LoadValues or, when none were given, the
 * root node. GetValueString feeds GetLocValueString, and GetSql parses that colon-separated string
 * back into SQL.
 */
using System.Text;
using LorriLia.Utils;
using LorriLia.DBLayer.TE;
using System.Data;
using Telerik.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI;
using System;
using System.Collections.Generic;


namespace LorriLia.General.Reports.Controls.Filters.Timesheet
{
    public partial class TasksFilter : System.Web.UI.UserControl, IFilters
    {
        #region fields...

        private bool isedit = false;
        /// <summary>
        /// Saved task ids from LoadValues. Page_Load reads this field, so the ids must be loaded
        /// before Load; null means no saved selection.
        /// </summary>
        private string[] args = null;

        /// <summary>
        /// Holds a "Service Item" root whose children show taskName and carry taskId as their
        /// value.
        /// </summary>
        protected Telerik.Web.UI.RadTreeView TaskTreeView;

        #endregion

        #region properties...



        #endregion

        #region Control Events...

        /// <summary>
        /// Runs on every request, including postbacks, and queries the tasks each time.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            if (!string.IsNullOrEmpty(Request.QueryString["file"])) isedit = true;
            DataSet tasksData = new DataSet();
            tasksData = new TimesheetDB().GetTimesheetTasksForRdlc(SessionSettings.GroupId);

            RadTreeNode enclosingNode = new RadTreeNode("Service Item");

            for (int i = 0; i < tasksData.Tables[0].Rows.Count; i++)
            {
                DataRow row = tasksData.Tables[0].Rows[i];
                string strTaskName = row["taskName"].ToString();

                 // Rows with an empty task name get no node.
                 if (strTaskName != string.Empty)
                {
                    enclosingNode.Nodes.Add(new RadTreeNode(strTaskName, row["taskId"].ToString()));
                }

            }

            // If the tree already holds nodes, the freshly built root is not added, and the
            // ticking below works on the existing first root.
            if (this.TaskTreeView.Nodes.Count == 0) this.TaskTreeView.Nodes.Add(enclosingNode);

            // Each saved id ticks the child with that value, and unknown ids are skipped. With no
            // saved ids only the root node is ticked.
            if (this.args != null)
            {
                for (int i = 0; i < this.args.Length; i++)
                {
                    RadTreeNode node = this.TaskTreeView.Nodes[0].Nodes.FindNodeByValue(this.args[i]);

                    if (node != null)
                        node.Checked = true;
                }
            }
            else if (this.args == null)
            {
                RadTreeNode node = this.TaskTreeView.Nodes[0];
                if (node != null)
                {
                    node.Checked = true;
                }
            }
        }

        #endregion

        #region IFilters Members

        /// <summary>
        /// The colon-separated task ids are quoted and any single quote is doubled. For example,
        /// "12:15" becomes '12','15', which is passed with the templates to
        /// ReportProcessor.replaceSQL.
        /// </summary>
        public List<string> GetSql(string args, string categoryId, string TypeId, List<string> sqlTemplate)
        {
            StringBuilder sqlsb = new StringBuilder();
            string[] tasksArr = args.Split(':');

            // A blank value string, which is what a full selection produces, gives an empty list.
            if (tasksArr.Length == 1 && tasksArr[0].Trim().Equals(string.Empty))
                return new List<string>();

            for (int i = 0; i < tasksArr.Length; i++)
                sqlsb.Append(string.Format("'{0}',", tasksArr[i].Replace("'", "''")));

            string sql = sqlsb.ToString();

            // Drops the comma left after the last quoted id.
            if (sql.Contains(","))
                sql = sql.Remove(sql.LastIndexOf(','), 1);

            return ReportProcessor.replaceSQL(sqlTemplate, sql);
        }

        #endregion

        #region IFilters Members

        /// <summary>
        /// Joins the values of ticked children with colons, for example "12:15".
        /// </summary>
        public string GetValueString()
        {
            StringBuilder customD = new StringBuilder();

            for (int i = 0; i < this.TaskTreeView.Nodes.Count; i++)
            {
                RadTreeNode crit = this.TaskTreeView.Nodes[i];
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

                // When every child of a root is ticked, or the root has none, the builder is
                // cleared, so selecting all tasks stores an empty string.
                if (crit.Nodes.Count == nodesEnclosed)
                    customD = new StringBuilder();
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

            LorriLia.BusinessLayer.Reports.ReportCategory reportCategory = filterMain.fReportApplication.Categories.Find(
                delegate(LorriLia.BusinessLayer.Reports.ReportCategory rc) { return rc.ReportCategoryName == filterMain.fGeneral.Category; });

            LorriLia.BusinessLayer.Reports.ReportType reportType = reportCategory.ReportTypeList.Find(
                delegate(LorriLia.BusinessLayer.Reports.ReportType rt) { return rt.ReportTypeName == filterMain.fGeneral.Type; });

            StringBuilder loc = new StringBuilder();
            string nameOfMe = typeof(TasksFilter).ToString().ToLower();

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

        #endregion

        #region IFilters Members

        /// <summary>
        /// Builds a caption such as "Tasks# Design, Testing " from the texts of ticked children, or
        /// "Tasks# -- ALL --".
        /// </summary>
        public string GetDisplayString()
        {
            StringBuilder customD = new StringBuilder();
            customD.Append("Tasks# ");

            int nodesEnclosed = 0;
            int countNodes = 0;

            for (int i = 0; i < this.TaskTreeView.Nodes.Count; i++)
            {
                RadTreeNode crit = this.TaskTreeView.Nodes[i];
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

            // The count compared is that of the last root's children. A root with no children also
            // yields ALL.
            if (nodesEnclosed == countNodes)
            {
                retString = "Tasks# -- ALL --";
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
