/*
 * Shows the session group's projects as a checkable tree under a single "Project" root and turns
 * the checked ones into a colon-separated value of project ids. LoadValues stores saved ids, which
 * Page_Load then checks in the tree, so it must be called before Load. Without saved ids,
 * Page_Load checks the root, or disables it when there are no projects. GetValueString,
 * GetLocValueString and GetDisplayString read the checked children back, and GetSql turns a saved
 * value into a quoted SQL list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Telerik.Web.UI;

namespace LorriLia.General.Reports.Controls.Filters
{
    public partial class ProjectFilter : System.Web.UI.UserControl, IFilters
    {
        int AType = 0;

        string[] args = null;
        bool isedit = false;

        #region " Form Events "

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// The tree is built from the projects of the session's group, unless view state restored
        /// it: the node text is the "value" column and the node value is "id".
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(Request.QueryString["file"])) this.isedit = true;
            DataSet dsProject = new DataSet();

            // The projects are queried on every request, even when view state has already restored
            // the tree and the new root node goes unused.
            dsProject = new LorriLia.DBLayer.Projects.ProjectDB().GetProjectsForRdlc(LorriLia.Utils.SessionSettings.GroupId).Tables[0].DataSet;
            RadTreeNode rootNode = new RadTreeNode("Project");
            for (int i = 0; i < dsProject.Tables[0].Rows.Count; i++)
            {
                DataRow dr = dsProject.Tables[0].Rows[i];
                rootNode.Nodes.Add(new RadTreeNode(dr["value"].ToString(), dr["id"].ToString()));
            }
            // Adding only to an empty tree keeps a restored tree, with its check states, from
            // being joined by a fresh unchecked copy.
            if (this.ProjectTreeView.Nodes.Count == 0) this.ProjectTreeView.Nodes.Add(rootNode);
            if (args != null)
            {
                for (int k = 0; k < args.Length; k++)
                {
                    // Saved ids are matched against node values; ids with no matching node are
                    // skipped.
                    RadTreeNode node = this.ProjectTreeView.Nodes[0].Nodes.FindNodeByValue(args[k]);
                    if (node != null)
                        node.Checked = true;
                }
            }
            else if (args == null)
            {
                RadTreeNode node = this.ProjectTreeView.Nodes[0];
                if (dsProject.Tables[0].Rows.Count > 0)
                {
                    if (node != null)
                        node.Checked = true;
                }
                else
                {
                    if (node != null) node.Checked = false;
                    node.Enabled = false;
                }
            }            
        }

        #endregion

        #region " Public Methods "

        /// <summary>
        /// args is a saved value such as "12:15". Each part has its single quotes doubled and is
        /// wrapped in quotes, giving "'12','15'", which is passed to replaceSQL with the templates.
        /// A blank value yields no queries.
        /// </summary>
        public List<string> GetSql(string args, string categoryId, string TypeId, List<string> sqlTemplate)
        {
            StringBuilder sb = new StringBuilder();
            string[] arrArgs = args.Split(new char[] { ':' });

            if (arrArgs.Length == 1 && arrArgs[0].Trim().Equals(string.Empty))
                return new List<string>();

            for (int i = 0; i < arrArgs.Length; i++)
                sb.Append(string.Format("'{0}',", arrArgs[i].Replace("'", "''")));

            string project = sb.ToString();

            // Removes the single trailing comma left by the loop.
            if (project.Contains(","))
                project = project.Remove(project.LastIndexOf(','), 1);

            return ReportProcessor.replaceSQL(sqlTemplate, project);
        }

        /// <summary>
        /// Joins the values of the checked children of every root with colons, e.g. "12:15"; the
        /// result is empty when nothing is checked.
        /// </summary>
        public string GetValueString()
        {
            StringBuilder sb = new StringBuilder();
            for (int pc = 0; pc < this.ProjectTreeView.Nodes.Count; pc++)
            {
                RadTreeNode rootNode = this.ProjectTreeView.Nodes[pc];
                foreach (RadTreeNode node in rootNode.Nodes)
                {
                    if (node.Checked)
                    {
                        sb.Append(node.Value);
                        sb.Append(":");
                    }
                }
            }
            string res = sb.ToString();

            if (res.Contains(":"))
                res = res.Remove(res.LastIndexOf(':'), 1);

            return res;
        }

        public string GetLocValueString()
        {
            FilterMain page = (FilterMain)this.Parent.NamingContainer;
            LorriLia.BusinessLayer.Reports.ReportCategory rptCategory = page.fReportApplication.Categories.Find(rc => rc.ReportCategoryName == page.fGeneral.Category);
            LorriLia.BusinessLayer.Reports.ReportType rptType = rptCategory.ReportTypeList.Find(rt => rt.ReportTypeName == page.fGeneral.Type);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string area = typeof(ProjectFilter).ToString().ToLower();
            foreach (LorriLia.BusinessLayer.Reports.ReportFilter filter in rptType.ReportFilterList)
            {
                if (filter.FullyQualifiedName.ToLower().Equals(area))
                {
                    sb.Append(filter.FullyQualifiedName);
                    sb.Append(",");
                    sb.Append(filter.ReportFilterLocation);
                }
            }

            // With nothing checked, the entry is only the filter name and location, with no ";"
            // part.
            string fval = this.GetValueString();
            string value;
            if (fval.Trim().Equals(string.Empty))
                value = string.Format("{0}", sb.ToString());
            else
                value = string.Format("{0};{1}", sb.ToString(), fval);
            return value;
        }

        /// <summary>
        /// Only records the ids; they take effect when Page_Load next runs.
        /// </summary>
        public void LoadValues(string[] args)
        {
            if (args != null)
                this.args = args;
        }

        /// <summary>
        /// Lists the checked project names after "Projects# ". Removing the last comma leaves a
        /// trailing space, as in "Projects# A, B ". When the checked count equals the child count
        /// of the last root, including zero of zero, the text becomes "Projects# -- ALL --".
        /// </summary>
        public string GetDisplayString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Projects# ");
            int count = 0;
            int ncount = 0;
            for (int pc = 0; pc < this.ProjectTreeView.Nodes.Count; pc++)
            {
                RadTreeNode rootNode = this.ProjectTreeView.Nodes[pc];
                ncount = rootNode.Nodes.Count;
                foreach (RadTreeNode node in rootNode.Nodes)
                {
                    if (node.Checked)
                    {
                        sb.Append(node.Text);
                        sb.Append(", ");
                        count++;
                    }
                }
            }
            string display = sb.ToString();
            if (display.Contains(", "))
                display = display.Remove(display.LastIndexOf(','), 1);

            if (count == ncount)
            {
                display = "Projects# -- ALL --";
                return display;
            }
            return display;
        }

        #endregion
    }
}
