/*
 * Builds a checklist of accounts and account projects for a report filter and turns the checked
 * entries into saved values, display text and an SQL condition. Page_Load builds the list once, on
 * the first load. Each node's value is an account id, or "accountId#projectId" for a project.
 * GetValueString joins the checked values with colons and writes an empty string when every entry
 * is checked. GetLocValueString puts the filter's configured name and location in front of those
 * values. GetSql parses a colon list back into account and project id lists and wraps them in an
 * AND clause. IsAllAccountProjectSelected counts the checked entries for the display summary.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Text;

using LorriLia.Utils;
using LorriLia.BusinessLayer.Reports;
using LorriLia.BusinessLayer.Account;

using Telerik.Web.UI;

namespace LorriLia.General.Reports.Controls.Filters
{
    public class AccountProjectFilter : System.Web.UI.UserControl, IFilters
    {
        protected RadTreeView APTreeView;

        /// <summary>
        /// Values from LoadValues. They are applied only while the tree is first built, and null
        /// leads to the root being checked instead.
        /// </summary>
        private string[] args = null;
        private bool isedit = false;
        /// <summary>
        /// When true, GetSql also matches rows with neither account nor project, and
        /// GetLocValueString omits the value list.
        /// </summary>
        private bool isAllSelected = false;
        
        #region Page Events

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!String.IsNullOrEmpty(Request.QueryString["file"])) isedit = true;
            // A tree restored from view state on postback keeps its nodes and checked state.
            if (APTreeView.Nodes.Count > 0) return;
            DataSet dataSet = new DataSet();
            dataSet = new LorriLia.DBLayer.Reports.RdlReportDB().GetProjectClientOnGroup(SessionSettings.GroupId);

            RadTreeNode root = new RadTreeNode("Account/Project");
            for (int i = 0; i < dataSet.Tables[0].Rows.Count; i++)
            {
                DataRow row = dataSet.Tables[0].Rows[i];
                string account_name = row["account_name"].ToString();
                string project_name = Convert.IsDBNull(row["project_name"]) ? String.Empty : row["project_name"].ToString();
                string account_id = row["account_id"].ToString();
                // A null project id becomes "0", which marks the row as a plain account entry.
                string project_id = Convert.IsDBNull(row["project_id"]) ?  "0" : row["project_id"].ToString();

                string displayName = string.Empty;
                string valueName = string.Empty;
                // Account-only rows keep the account id as their value. Project rows use "4#9" as
                // the value and "Acct:Proj" as the text, so GetSql can tell the two kinds apart.
                if (project_id.Equals("0"))
                {
                    displayName = account_name;
                    valueName = account_id;
                }
                else
                {
                    displayName = account_name + ":" + project_name;
                    valueName = account_id + "#" + project_id;
                }
                root.Nodes.Add(new RadTreeNode(displayName, valueName));
            }
           
            APTreeView.Nodes.Add(root);
                        
            if (args != null)
            {
                for (int i = 0; i < args.Length; i++)
                {
                    // Only the root's direct children are searched, and unknown values are
                    // skipped.
                    RadTreeNode node = APTreeView.Nodes[0].Nodes.FindNodeByValue(args[i]);
                    if (node != null) node.Checked = true;
                }
            }
            else if(args ==null)
            {
                RadTreeNode all = APTreeView.Nodes[0];
                if (all != null)
                    all.Checked = true;
            }
            
        }

        #endregion 

        public List<string> GetSql(string args, string categoryId, string TypeId, List<string> sqlTemplate)
        {
          // A null or empty list gives a single empty fragment. GetValueString writes an empty
          // string when everything is checked, so that case adds no extra condition.
          if (string.IsNullOrEmpty(args))
              return new List<string>() { string.Empty };

          string[] tmpArr = args.Split(':');
          // A whitespace-only list gives no fragments at all.
          if (tmpArr.Length == 1 && tmpArr[0].Trim().Equals(String.Empty)) return new List<string>();

          StringBuilder str_acc = new StringBuilder();
          StringBuilder str_pro = new StringBuilder();

          List<string> sqlList = new List<string>();
          long parsedId;
          for (int i = 0; i < tmpArr.Length; i++)
          {
              // For an entry "4#9", only the project id 9 is used; plain entries go to the account
              // list.
              if (tmpArr[i].Contains("#"))
              {
                  string[] arr = tmpArr[i].Split('#');
                  //Get the project_id in column [1] after spliting account_id#project_id
                  if (long.TryParse(arr[1], out parsedId))
                      str_pro.AppendFormat("{0},", arr[1]);                  
              }
              else
              {  
                  if (long.TryParse(tmpArr[i], out parsedId))
                      str_acc.Append(tmpArr[i] + ",");
              }
          }

          string qty_acc = " (accountmeta.account_id is null and projects.project_id is null) ";
          // Plain account ids match only rows that have no project, so a chosen account does not
          // bring in all of its projects.
          string qty_acc_i = str_acc.Length > 0 ? "(accountmeta.account_id in (" + str_acc.ToString().TrimEnd(',') + ") AND projects.project_id is null)" : "";
          string qty_pro = str_pro.Length > 0 ? " (projects.project_id in (" + str_pro.ToString().TrimEnd(',') + "))" : string.Empty;

          if (qty_pro == string.Empty)
          {
              sqlList = new List<string>();
              sqlList.Add(" AND (" + (isAllSelected ? qty_acc + " OR " : "") + " " + qty_acc_i + ") ");
              return sqlList;
          }
          else
          {
              sqlList = new List<string>();
              // Account and project conditions are ORed. For the list "4:5#9" the result is " AND
              // ( (accountmeta.account_id in (4) AND projects.project_id is null) OR
              // (projects.project_id in (9)))", with some extra spaces.
              sqlList.Add(" AND (" + (isAllSelected ? qty_acc + " OR " : "") + " " + (qty_acc_i == string.Empty ? "" : qty_acc_i + " OR ") + " " + qty_pro + ")");
              return sqlList;
          }
        }

        public string GetValueString()
        {
            StringBuilder str = new StringBuilder();
            for (int i = 0; i < APTreeView.Nodes.Count; i++)
            {
                RadTreeNode root = APTreeView.Nodes[i];
                int checkflag = 0;
                foreach (RadTreeNode node in root.Nodes)
                {
                    if (node.Checked)
                    {
                        str.Append(node.Value);
                        str.Append(":");                        
                        checkflag++;
                    }
                }

                // When every child of the root is checked, the collected values are discarded, so
                // a full selection is stored as an empty string.
                if (root.Nodes.Count == checkflag)
                    str = new StringBuilder();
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
            // Category and type are found by the names the enclosing FilterMain holds, so this
            // control must sit inside that container.
            FilterMain parent = (FilterMain)this.Parent.NamingContainer;
            ReportCategory category = parent.fReportApplication.Categories.Find(rc => rc.ReportCategoryName == parent.fGeneral.Category);
            ReportType type = category.ReportTypeList.Find(rt => rt.ReportTypeName == parent.fGeneral.Type);

            StringBuilder tmpstrFull = new StringBuilder();
            string fullyqualifiedname = typeof(AccountProjectFilter).ToString().ToLower();
            foreach (ReportFilter filter in type.ReportFilterList)
            {
                if (filter.FullyQualifiedName.ToLower().Equals(fullyqualifiedname))
                {
                    tmpstrFull.Append(filter.FullyQualifiedName);
                    tmpstrFull.Append(",");
                    tmpstrFull.Append(filter.ReportFilterLocation);
                }
            }

            string valueStr = GetValueString();
            string returnStr;            
            // With a full selection or no checked values, only the "name,location" prefix is
            // returned; otherwise the values follow after a semicolon.
            if (isAllSelected || valueStr.Trim().Equals(String.Empty)) returnStr = string.Format("{0}", tmpstrFull.ToString());
            else returnStr = string.Format("{0};{1}", tmpstrFull.ToString(), valueStr);

            return returnStr;
        }

        public void LoadValues(String[] args)
        {
            if(args!=null)
                this.args = args;            
        } 

        public string GetDisplayString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Account/Project# ");
            // The helper fills sb with "Text, " entries as it counts them. Trimming the trailing
            // space and then the comma leaves, for example, "Account/Project# A, A:P".
            return IsAllAccountProjectSelected(sb) ? "Account/Project# -- ALL --" : sb.ToString().TrimEnd(' ').TrimEnd(',');
        }

       /// <summary>
       /// Counts the checked children and appends their texts to returnStr when one is given. It
       /// reports whether the checked count equals the child count of the last root, which is the
       /// only root Page_Load creates.
       /// </summary>
       private bool IsAllAccountProjectSelected(StringBuilder returnStr = null)
       {            
            int TotalNodesSelected = 0;
            int TotalNodesCount = 0;
            for (int i = 0; i < APTreeView.Nodes.Count; i++)
            {
                RadTreeNode root = APTreeView.Nodes[i];
                TotalNodesCount = root.Nodes.Count;
                foreach (RadTreeNode node in root.Nodes)
                {
                    if (node.Checked)
                    {
                        if (returnStr != null)
                        {
                            returnStr.Append(node.Text);
                            returnStr.Append(", ");
                        }
                        TotalNodesSelected++;
                    }
                }
            }

            return TotalNodesSelected == TotalNodesCount;
        }

        protected override void OnInit(EventArgs e)
        {
            // Page_Load is attached here, before base.OnInit, so it handles this control's Load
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
