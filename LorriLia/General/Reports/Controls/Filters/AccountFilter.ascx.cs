/*
 * Builds an account checklist for a report filter and turns the checked accounts into saved
 * values, display text and SQL. Page_Load loads the group's accounts under one root node. It then
 * checks the values passed earlier through LoadValues, or checks the root when none were passed.
 * GetValueString joins the checked account ids with colons, and GetLocValueString puts the
 * filter's configured name and location in front of that list. GetSql takes such a colon list back
 * and quotes each entry for the SQL template.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Reports;

using Telerik.Web.UI;

namespace LorriLia.General.Reports.Controls.Filters
{
    public class AccountFilter : System.Web.UI.UserControl, IFilters 
    {
        protected RadTreeView AcctTreeView;

        private int AType = 0;
        /// <summary>
        /// Account ids from LoadValues. Null means none were loaded, and Page_Load then checks the
        /// root node instead.
        /// </summary>
        private string[] args = null;
        private bool isedit = false;
        
        protected void Page_Load(object sender, EventArgs e)
        {
            if(!String.IsNullOrEmpty(Request.QueryString["file"])) isedit=true;

            DataSet dataSet = new DataSet();
            dataSet = new LorriLia.DBLayer.Account.AccountDB().GetAccountsForRdlc(SessionSettings.GroupId);

            RadTreeNode root = new RadTreeNode("Account");
            for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
            {
                DataRow row = dataSet.Tables[0].Rows[i];                
                root.Nodes.Add(new RadTreeNode(row["value"].ToString(), row["id"].ToString()));               
            }            
            // The root is rebuilt on every load but added only to an empty tree, so a tree
            // restored on postback keeps its nodes and checked state.
            if (AcctTreeView.Nodes.Count == 0) AcctTreeView.Nodes.Add(root);

            if (args != null)
            {
                for (int i = 0; i < args.Length; i++)
                {
                    // Ids are matched only against the root's direct children, and ids with no
                    // matching account are ignored.
                    RadTreeNode node = AcctTreeView.Nodes[0].Nodes.FindNodeByValue(args[i]);
                    if (node != null) node.Checked = true;
                }
            }
            else if(args ==null) 
            {
                RadTreeNode all = AcctTreeView.Nodes[0];
                if (all != null) all.Checked = true;
            }

        }

        public List<string> GetSql(string args, string categoryId, string TypeId, List<string> sqlTemplate)
        {
            StringBuilder str = new StringBuilder();
            string[] tmpArr = args.Split(':');
            // An empty or blank value list produces no SQL fragments at all.
            if (tmpArr.Length == 1 && tmpArr[0].Trim().Equals(String.Empty)) return new List<string>();
            for (int i = 0; i < tmpArr.Length; i++)
            {                
                    // Each entry is quoted and its single quotes are doubled, so "5:O'B" becomes
                    // "'5','O''B',".
                    str.Append(string.Format("'{0}',", tmpArr[i].Replace("'", "''")));
            }

            #region Trim last delimiter
            // Dropping the final comma turns "'5','7'," into "'5','7'".
            string tmpStr = str.ToString();
            //trim the last delimiter
            if (tmpStr.Contains(",")) tmpStr = tmpStr.Remove(tmpStr.LastIndexOf(','), 1);
            #endregion

            return ReportProcessor.replaceSQL(sqlTemplate, tmpStr);
        }

        public string GetValueString()
        {
            // Values of the checked children are joined with colons, so checked ids 3 and 8 give
            // "3:8".
            StringBuilder str = new StringBuilder();
            for (int i = 0; i < AcctTreeView.Nodes.Count; i++)
            {
                RadTreeNode root = AcctTreeView.Nodes[i];
                foreach (RadTreeNode node in root.Nodes)
                {
                    if (node.Checked)
                    {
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
            // The report category and type are looked up by the names the enclosing FilterMain
            // holds, so this method needs that parent container.
            FilterMain parent = (FilterMain)this.Parent.NamingContainer;
            ReportCategory category = parent.fReportApplication.Categories.Find(rc => rc.ReportCategoryName == parent.fGeneral.Category);
            ReportType type = category.ReportTypeList.Find(rt => rt.ReportTypeName == parent.fGeneral.Type);

            StringBuilder tmpstrFull = new StringBuilder();
            string fullyqualifiedname = typeof(AccountFilter).ToString().ToLower();
            foreach (ReportFilter filter in type.ReportFilterList)
            {
                // The configured filter whose name matches this class, ignoring case, supplies the
                // "name,location" prefix.
                if (filter.FullyQualifiedName.ToLower().Equals(fullyqualifiedname))
                {
                    tmpstrFull.Append(filter.FullyQualifiedName);
                    tmpstrFull.Append(",");
                    tmpstrFull.Append(filter.ReportFilterLocation);
                }
            }

            string valueStr = GetValueString();
            string returnStr;
            // Without any checked values only the prefix is returned; otherwise the result is
            // "prefix;3:8".
            if (valueStr.Trim().Equals(String.Empty)) returnStr = string.Format("{0}", tmpstrFull.ToString());
            else returnStr = string.Format("{0};{1}", tmpstrFull.ToString(), valueStr);

            return returnStr;
        }

        public void LoadValues(String[] args)
        {
            // The ids are applied by Page_Load, so they must be loaded before it runs, and a null
            // argument keeps whatever was stored before.
            if(args!=null)this.args = args;            
        } 

        public string GetDisplayString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Accounts# ");
            int TotalNodesSelected = 0;
            int TotalNodesCount = 0;
            for (int i = 0; i < AcctTreeView.Nodes.Count; i++)
            {
                RadTreeNode root = AcctTreeView.Nodes[i];
                // The child count of the single root is the total number of accounts that the
                // selected count is compared with.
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
            // This removes only the last comma, so "Accounts# A, B, " becomes "Accounts# A, B ".
            if (tmpStr.Contains(", ")) tmpStr = tmpStr.Remove(tmpStr.LastIndexOf(','), 1);

            // When every account is checked, the list is replaced by the ALL label.
            if (TotalNodesSelected == TotalNodesCount)
            {
                tmpStr = "Accounts# -- ALL --";
                return tmpStr;
            }                 

            return tmpStr;
        }

        protected override void OnInit(EventArgs e)
        {
            // Page_Load is attached here, before base.OnInit, so it runs on this control's Load
            // event.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
        }
    }
}
