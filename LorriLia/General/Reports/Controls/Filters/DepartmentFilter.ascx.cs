/*
 * Shows the group's departments as checkboxes under one root node and turns the checked ones into
 * report state. Page_Load fills the tree and checks any ids that LoadValues stored in args, so
 * LoadValues has to be called before Load for saved picks to show. GetValueString joins the
 * checked ids with ':'. GetLocValueString puts the filter's name and location from the enclosing
 * FilterMain in front of them. GetSql later turns the same colon-joined ids into a quoted list for
 * the SQL template, and GetDisplayString builds the readable summary from the same tree.
 */
using System;
using System.Collections.Generic;
using System.Text;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Reports;

using Telerik.Web.UI;

namespace LorriLia.General.Reports.Controls.Filters
{
    /// <summary>
    /// Filter over the group's departments. Node values are department ids, saved colon-joined.
    /// </summary>
    public class DepartmentFilter : System.Web.UI.UserControl, IFilters
    {
        /// <summary>
        /// The tree holds one root whose children are the departments, and the methods below read
        /// only each root's direct children.
        /// </summary>
        protected RadTreeView DeptTreeView;

        private int AType = 0;
        private string[] args = null;
        private bool isedit = false;
        
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(Request.QueryString["file"])) isedit = true;
            // The list is fetched and a root is built on every load. The root is attached only
            // when the tree has no nodes yet, so a tree that already holds nodes keeps its
            // existing ones.
            List<LorriLia.BusinessLayer.Account.DepartmentInfo> datalist 
                = new LorriLia.DBLayer.Account.DepartmentDb().GetDepartmentList(SessionSettings.GroupId);
            
            RadTreeNode root = new RadTreeNode("Department");

            foreach (LorriLia.BusinessLayer.Account.DepartmentInfo item in datalist)
            {
                // The node value is the department id as text. FindNodeByValue matches saved args
                // against it, and GetValueString writes it out.
                root.Nodes.Add(new RadTreeNode(item.DepartmentName, item.DepartmentId.ToString()));
            }
            
            if (DeptTreeView.Nodes.Count == 0) DeptTreeView.Nodes.Add(root);

            // Saved picks are checked by value; ids no longer in the list are skipped. With no
            // saved picks, all departments are checked.
            if (args != null)
            {
                for (int i = 0; i < args.Length; i++)
                {
                    // Nodes[0] is the department root, and FindNodeByValue searches its children
                    // for an exact id string.
                    RadTreeNode node = DeptTreeView.Nodes[0].Nodes.FindNodeByValue(args[i]);
                    if (node != null) node.Checked = true;
                }
            }
            else if(args ==null) 
            {
                RadTreeNode all = DeptTreeView.Nodes[0];
                if (all != null) all.Checked = true;
            }
        }

        /// <summary>
        /// Same quoting as the other filters, so "2:5" gives "'2','5'" before the template is
        /// filled.
        /// </summary>
        public List<string> GetSql(string args, string categoryId, string TypeId, List<string> sqlTemplate)
        {
            StringBuilder str = new StringBuilder();
            // args must not be null because Split is called on it directly. An empty string splits
            // to one blank entry, so an empty list is returned and no fragment is added.
            string[] tmpArr = args.Split(':');
            if (tmpArr.Length == 1 && tmpArr[0].Trim().Equals(String.Empty)) return new List<string>();
            for (int i = 0; i < tmpArr.Length; i++)
            {                
                    // Each single quote inside an id is doubled so the value cannot end the quoted
                    // literal early.
                    str.Append(string.Format("'{0}',", tmpArr[i].Replace("'", "''")));
            }

            #region Trim last delimiter
            // For "2:5" the builder holds "'2','5',", and TrimEnd removes the one trailing comma
            // the loop leaves.
            string tmpStr = str.ToString();
            //trim the last delimiter
            if (tmpStr.Contains(",")) tmpStr = tmpStr.TrimEnd(',');
            #endregion

            return ReportProcessor.replaceSQL(sqlTemplate, tmpStr);
        }

        public string GetValueString()
        {
            StringBuilder str = new StringBuilder();
            for (int i = 0; i < DeptTreeView.Nodes.Count; i++)
            {
                RadTreeNode root = DeptTreeView.Nodes[i];
                foreach (RadTreeNode node in root.Nodes)
                {
                    if (node.Checked)
                    {
                        // With departments 2 and 5 checked the result is "2:5". With nothing
                        // checked it is an empty string, and GetLocValueString then leaves out the
                        // ';' part.
                        str.Append(node.Value);
                        str.Append(":");
                    }
                }
            }

            #region Trim last delimiter
            string tmpStr = str.ToString();
            //trim the last delimiter
            if (tmpStr.Contains(":")) tmpStr = tmpStr.Remove(tmpStr.LastIndexOf(':'), 1);
            #endregion

            return tmpStr;
        }

        /// <summary>
        /// The saved form is "&lt;name&gt;,&lt;location&gt;;&lt;ids&gt;", and the ids part is left
        /// out when none are checked.
        /// </summary>
        public string GetLocValueString()
        {
            // The cast needs the parent's naming container to be a FilterMain. The category and
            // type named in its general settings must also be found, or the chained lookups below
            // fail.
            FilterMain parent = (FilterMain)this.Parent.NamingContainer;
            ReportCategory category = parent.fReportApplication.Categories.Find(rc => rc.ReportCategoryName == parent.fGeneral.Category);
            ReportType type = category.ReportTypeList.Find(rt => rt.ReportTypeName == parent.fGeneral.Type);

            StringBuilder tmpstrFull = new StringBuilder();
            string fullyqualifiedname = typeof(DepartmentFilter).ToString().ToLower();
            foreach (ReportFilter filter in type.ReportFilterList)
            {
                // Names are compared without case. A matching entry adds "name,location" to the
                // saved string.
                if (filter.FullyQualifiedName.ToLower().Equals(fullyqualifiedname))
                {
                    tmpstrFull.Append(filter.FullyQualifiedName);
                    tmpstrFull.Append(",");
                    tmpstrFull.Append(filter.ReportFilterLocation);
                }
            }

            string valueStr = GetValueString();
            string returnStr;
            if (valueStr.Trim().Equals(String.Empty)) returnStr = string.Format("{0}", tmpstrFull.ToString());
            else returnStr = string.Format("{0};{1}", tmpstrFull.ToString(), valueStr);

            return returnStr;
        }

        public void LoadValues(String[] args)
        {
            if(args!=null)this.args = args;            
        } 

        public string GetDisplayString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Departments# ");
            int TotalNodesSelected = 0;
            int TotalNodesCount = 0;
            for (int i = 0; i < DeptTreeView.Nodes.Count; i++)
            {
                RadTreeNode root = DeptTreeView.Nodes[i];
                // The count is set again for each root, so it ends as the child count of the last
                // root, which is the only one built.
                TotalNodesCount = root.Nodes.Count;
                foreach (RadTreeNode node in root.Nodes)
                {
                    if (node.Checked)
                    {
                        sb.Append(node.Text);
                        sb.Append(", ");
                        TotalNodesSelected++;
                    }
                }
            }

            string tmpStr = sb.ToString();
            // Only the last comma is removed, so "Departments# Sales, HR, " becomes "Departments#
            // Sales, HR " and keeps its trailing space.
            if (tmpStr.Contains(", ")) tmpStr = tmpStr.Remove(tmpStr.LastIndexOf(','), 1);

            // An empty department list also counts as all selected, since 0 equals 0.
            if (TotalNodesSelected == TotalNodesCount)
            {
                tmpStr = "Departments# -- ALL --";
                return tmpStr;
            }

            return tmpStr;
        }

        protected override void OnInit(EventArgs e)
        {
            // Page_Load is attached to Load before base.OnInit runs.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
        }
    }
}
