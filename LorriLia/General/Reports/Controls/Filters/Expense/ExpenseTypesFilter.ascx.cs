/*
 * Report filter control that shows the group's expense types as checkable children of one "Expense
 * Types" root and turns the checked ones into a quoted id list for report SQL. LoadValues keeps
 * saved ids for Page_Load, which builds the tree and checks the matching children, or checks the
 * root when nothing was saved. GetValueString joins the checked ids with ':', GetSql splits that
 * string back and quotes each id, and GetDisplayString builds the readable summary.
 */
using System;
using System.Data;
using System.Text;
using System.Collections.Generic;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Reports;
using LorriLia.General.Reports;

namespace LorriLia.General.Reports.Controls.Filters.Expense
{
    public class ExpenseTypesFilter : System.Web.UI.UserControl, IFilters
    {
        protected RadTreeView ExpenseTreeView;

        private int AType = 0;
        private string[] args = null;
        private bool isedit = false;

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(Request.QueryString["file"])) isedit = true;

            DataSet ds = new DataSet();
            ds = new ExpenseDB().GetExpenseTypesForRdlc(SessionSettings.GroupId);

            RadTreeNode Parent_Node = new RadTreeNode("Expense Types");
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                DataRow dr = ds.Tables[0].Rows[i];
                string content = string.Format("{0}", dr["expenseName"].ToString());
                Parent_Node.Nodes.Add(new RadTreeNode(content, dr["expenseTypeUniqueId"].ToString()));
            }
            // The root is added only to an empty tree, so when nodes already exist the freshly
            // built root is discarded.
            if (ExpenseTreeView.Nodes.Count == 0) ExpenseTreeView.Nodes.Add(Parent_Node);

            if (args != null)
            {
                for (int i = 0; i < args.Length; i++)
                {
                    // Saved ids with no matching child are skipped.
                    RadTreeNode node1 = ExpenseTreeView.Nodes[0].Nodes.FindNodeByValue(args[i]);
                    if (node1 != null) node1.Checked = true;
                }
            }
            else
            {
                RadTreeNode node = ExpenseTreeView.Nodes[0];
                if (node != null) node.Checked = true;
            }
            
         }

        /// <summary>
        /// Splits the ':'-joined ids, wraps each one in single quotes with embedded quotes doubled,
        /// and joins them with commas. For example, "a:b'c" becomes "'a','b''c'", which replaceSQL
        /// puts into the templates. An empty or blank string gives an empty list.
        /// </summary>
        public List<string> GetSql(string args, string categoryId, string TypeId, List<string> sqlTemplate)
        {
            StringBuilder stringBulider = new StringBuilder();
            string[] arrIds = args.Split(':');
            if (arrIds.Length == 1)
            {
                if (arrIds[0].Trim().Equals(string.Empty)) return new List<string>();
            }
            for (int i = 0; i < arrIds.Length; i++) stringBulider.Append(string.Format("'{0}',", arrIds[i].Replace("'", "''")));
            string id = stringBulider.ToString();
            if (id.Contains(",")) id = id.Remove(id.LastIndexOf(','), 1);
            return ReportProcessor.replaceSQL(sqlTemplate, id);
        }

        /// <summary>
        /// Joins the values of the checked children under every root with ':' and drops the
        /// trailing separator. With ids 7 and 9 checked the result is "7:9"; with none checked it
        /// is an empty string.
        /// </summary>
        public string GetValueString()
        {
            StringBuilder str = new StringBuilder();
            for (int i = 0; i < ExpenseTreeView.Nodes.Count; i++)
            {
                RadTreeNode node = ExpenseTreeView.Nodes[i];
                foreach (RadTreeNode item in node.Nodes)
                {
                    if (item.Checked)
                    {
                        str.Append(item.Value);
                        str.Append(":");
                    }
                }
            }
            string value = str.ToString();
            if (value.Contains(":")) value = value.Remove(value.LastIndexOf(':'), 1);
            return value;
        }

        public string GetLocValueString()
        {
            FilterMain CurrentFilterMain = (FilterMain)Parent.NamingContainer;

            ReportCategory reportCategory = CurrentFilterMain.fReportApplication.Categories.Find(rc => rc.ReportCategoryName == CurrentFilterMain.fGeneral.Category);
            ReportType reportType = reportCategory.ReportTypeList.Find(rt => rt.ReportTypeName == CurrentFilterMain.fGeneral.Type);

            StringBuilder stringBuilder = new StringBuilder();
            string fullyQualifiedName = typeof(ExpenseTypesFilter).ToString().ToLower();

            foreach (ReportFilter reportFilter in reportType.ReportFilterList)
            {
                if (reportFilter.FullyQualifiedName.ToLower().Equals(fullyQualifiedName))
                {
                    stringBuilder.Append(reportFilter.FullyQualifiedName);
                    stringBuilder.Append(",");
                    stringBuilder.Append(reportFilter.ReportFilterLocation);
                }
            }
            string value = GetValueString();
            string ret;
            if (value.Trim().Equals(string.Empty)) ret = string.Format("{0}", stringBuilder.ToString());
            else ret = string.Format("{0};{1}", stringBuilder.ToString(), value);
            return ret;
        }

        public void LoadValues(string[] args)
        {
            // Null is ignored so earlier args stay; this must run before Page_Load for the saved
            // ids to be checked.
            if (args != null) this.args = args;
        }

        /// <summary>
        /// Lists the checked names after "Expense Types# " and removes the last comma, which leaves
        /// a trailing space. The total is the child count of the last root only. With the single
        /// root from Page_Load, checking every child gives "-- ALL --", and with no expense types
        /// both counts are 0, which also gives ALL.
        /// </summary>
        public string GetDisplayString()
        {
            StringBuilder text = new StringBuilder();
            text.Append("Expense Types# ");
            int expenseReportCount = 0;
            int totalexpenseReportCount = 0;
            for (int rootNode = 0; rootNode < ExpenseTreeView.Nodes.Count; rootNode++)
            {
                RadTreeNode node = ExpenseTreeView.Nodes[rootNode];
                //check all selected
                totalexpenseReportCount = node.Nodes.Count;
                foreach (RadTreeNode item in node.Nodes)
                {
                    if (item.Checked)
                    {
                        text.Append(item.Text);
                        text.Append(", ");
                        expenseReportCount++;
                    }
                }
            }
            string value = text.ToString();
            if (value.Contains(",")) value = value.Remove(value.LastIndexOf(','), 1);

            if (expenseReportCount== totalexpenseReportCount)
            {
                value = "Expense Types# -- ALL --";
                return value;
            }

            return value;
            
        }

        /// <summary>
        /// Page_Load is attached here, before base.OnInit runs.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
        }

    }
}
