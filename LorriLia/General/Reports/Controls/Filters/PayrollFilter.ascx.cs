/*
 * Lists the group's payroll categories as checkboxes under one root and converts the checked ones
 * to and from the colon-joined id string saved with a report. Page_Load builds the tree and checks
 * the ids that LoadValues placed in args, so LoadValues must come before Load for saved picks to
 * be restored. Without saved picks, every category is checked by default. When the list is empty,
 * nothing is checked and the root is disabled instead. GetValueString and GetLocValueString turn
 * the tree back into saved text, GetSql turns saved ids into a quoted list for the SQL template,
 * and GetDisplayString writes the summary.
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
    /// Filter over the group's payroll categories. Each node shows "FullName(Code)", and its value
    /// is the category id.
    /// </summary>
    public class PayrollFilter : System.Web.UI.UserControl, IFilters
    {
        /// <summary>
        /// One root node holds the payroll categories as its direct children, and those children
        /// are all that the methods below read.
        /// </summary>
        protected RadTreeView PayrollTreeView;

        private int AType = 0;
        private string[] args = null;
        private bool isedit = false;
        
        protected void Page_Load(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(Request.QueryString["file"])) isedit = true;
            // The array's Length is read further down to decide whether the root is checked or
            // disabled when there are no saved picks.
            BusinessLayer.TE.Timesheet.PayrollCategoryInfo[] payroll_datalist = new LorriLia.DBLayer.TE.CommonDB().GetPayrollList(SessionSettings.GroupId,
                Constants.NotAvailable, Constants.NotAvailable);
            
            RadTreeNode root = new RadTreeNode("Payrolls");

            foreach (BusinessLayer.TE.Timesheet.PayrollCategoryInfo item in payroll_datalist)
            {
                // GetDisplayString lists the text, while the id string is what gets saved and
                // matched against restored args.
                root.Nodes.Add(new RadTreeNode(string.Format("{0}({1})", item.PayrollFullName, item.PayrollCode), item.PayrollCategoryId.ToString()));
            }

            // The root is attached only while the tree is empty. On loads where the tree already
            // has nodes, the newly built root is dropped and the existing nodes stay.
            if (PayrollTreeView.Nodes.Count == 0) PayrollTreeView.Nodes.Add(root);

            if (args!=null)
            {
                for (int i = 0; i < args.Length; i++)
                {
                    // A saved id with no matching category is skipped, so stale ids leave nothing
                    // checked instead of raising an error.
                    RadTreeNode node = PayrollTreeView.Nodes[0].Nodes.FindNodeByValue(args[i]);
                    if (node != null) node.Checked = true;
                }
            }
            else if(args ==null) 
            {
                RadTreeNode all = PayrollTreeView.Nodes[0];
                // With no payroll categories, the root stays unchecked and disabled, so an empty
                // list is not shown as all selected.
                if (payroll_datalist.Length == 0)
                {
                    if (all != null) all.Checked = false;
                    // all is used here without the null check from the line above. It comes from
                    // Nodes[0], which was just added.
                    all.Enabled = false;
                }
                else
                {
                    // Checking the root is the default for a report with no saved picks, standing
                    // for every category selected.
                    if (all != null) all.Checked = true;
                }
            }
        }

        /// <summary>
        /// The ids are quoted and doubled-quote escaped, for example "4:9" becomes "'4','9'", then
        /// passed to replaceSQL.
        /// </summary>
        public List<string> GetSql(string args, string categoryId, string TypeId, List<string> sqlTemplate)
        {
            StringBuilder str = new StringBuilder();
            // args must not be null because Split is called on it directly.
            string[] tmpArr = args.Split(':');
            // When nothing is selected, no fragment is returned.
            if (tmpArr.Length == 1 && tmpArr[0].Trim().Equals(String.Empty)) return new List<string>();
            for (int i = 0; i < tmpArr.Length; i++)
            {
                    // Quotes are doubled before the value is wrapped, so an id containing ' stays
                    // inside its literal.
                    str.Append(string.Format("'{0}',", tmpArr[i].Replace("'", "''")));
            }

            #region Trim last delimiter
            string tmpStr = str.ToString();
            // For "4:9" the builder holds "'4','9',", and removing the final comma gives
            // "'4','9'".
            if (tmpStr.Contains(",")) tmpStr = tmpStr.Remove(tmpStr.LastIndexOf(','), 1);
            #endregion

            return ReportProcessor.replaceSQL(sqlTemplate, tmpStr); 
        }

        public string GetValueString()
        {
            StringBuilder str = new StringBuilder();
            for (int i = 0; i < PayrollTreeView.Nodes.Count; i++)
            {
                RadTreeNode root = PayrollTreeView.Nodes[i];
                foreach (RadTreeNode node in root.Nodes)
                {
                    if (node.Checked)
                    {
                        // Checked ids are joined with ':' in tree order and the last ':' is
                        // removed. With nothing checked the result is an empty string, and
                        // GetLocValueString then saves no ';' part.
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

        public string GetLocValueString()
        {
            // This needs a FilterMain as the parent's naming container and a category and type
            // that match its current settings. Otherwise the cast or the lookups fail.
            FilterMain parent = (FilterMain)this.Parent.NamingContainer;
            ReportCategory category = parent.fReportApplication.Categories.Find(rc => rc.ReportCategoryName == parent.fGeneral.Category);
            ReportType type = category.ReportTypeList.Find(rt => rt.ReportTypeName == parent.fGeneral.Type);

            StringBuilder tmpstrFull = new StringBuilder();
            string fullyqualifiedname = typeof(PayrollFilter).ToString().ToLower();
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

            // Unlike AccountProjectFilter, every checked id is saved even when all are checked.
            string valueStr = GetValueString();
            string returnStr;
            if (valueStr.Trim().Equals(String.Empty)) returnStr = string.Format("{0}", tmpstrFull.ToString());
            else returnStr = string.Format("{0};{1}", tmpstrFull.ToString(), valueStr);

            return returnStr;
        }

        public void LoadValues(String[] args)
        {
            // A null array is ignored and leaves any earlier args in place, so Page_Load uses its
            // default only when no array was ever given.
            if(args!=null)this.args = args;            
        }

        public string GetDisplayString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Payrolls# ");
            int TotalNodesSelected = 0;
            int TotalNodesCount = 0;
            for (int i = 0; i < PayrollTreeView.Nodes.Count; i++)
            {
                RadTreeNode root = PayrollTreeView.Nodes[i];
                // The count is set again for each root, so it ends as the child count of the last
                // root.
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
            // The last comma is removed but the space after it stays.
            if (tmpStr.Contains(", ")) tmpStr = tmpStr.Remove(tmpStr.LastIndexOf(','), 1);

            // With no categories, 0 equals 0, so the summary still reads ALL even though the root
            // is disabled.
            if (TotalNodesSelected == TotalNodesCount)
            {
                tmpStr = "Payrolls# -- ALL --";
                return tmpStr;
            }

            return tmpStr;
        }

        protected override void OnInit(EventArgs e)
        {
            // Page_Load is attached to Load before the base init runs.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
        }
    }
}
