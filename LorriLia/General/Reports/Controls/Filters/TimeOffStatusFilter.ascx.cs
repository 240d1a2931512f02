/*
 * Offers time-off request statuses as a checkable tree and turns the checked ones into a quoted,
 * colon-separated value. The tree is built only on the first request, and only when the appId
 * query parameter equals the TimeOff application type; postbacks rely on the tree that view state
 * restores. Saved values from LoadValues, which must arrive before Load, check matching nodes by
 * name. "-1" is a special value that GetSql replaces with the session user's id. The value,
 * display and location strings are read back from the checked nodes.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Telerik.Web.UI;

namespace LorriLia.General.Reports.Controls.Filters
{
    public partial class TimeOffStatusFilter : System.Web.UI.UserControl, IFilters
    {
        string[] args = null;
        bool isedit = false;

        #region "Form Events"
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        protected void Page_Init(object sender, EventArgs e)
        {
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            if (!IsPostBack)
            {
                if (!string.IsNullOrEmpty(Request.QueryString["file"])) this.isedit = true;

                if (Convert.ToInt32(Request.QueryString["appId"]) == (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeOff)
                {
                    // Adds one node per enum member: the node value is the index i, and the text
                    // is the name that i casts to, so the members are read as numbered 0 to
                    // count-1.
                    int total = Enum.GetValues(typeof(LorriLia.BusinessLayer.TE.TimeOff.TimeOffRequestStatus)).Length;
                    RadTreeNode rootNode = new RadTreeNode("Status");
                    for (int i = 0; i < total; i++)
                    {
                        rootNode.Nodes.Add(new RadTreeNode(((LorriLia.BusinessLayer.TE.TimeOff.TimeOffRequestStatus)i).ToString(), i.ToString()));
                    }
                    this.TimeoffTreeView.Nodes.Add(rootNode);
                    if (args != null)
                    {
                        for (int k = 0; k < args.Length; k++)
                        {
                            // When the first saved part is "-1", every pass checks the node with
                            // value "0". Otherwise each part is matched by node text with its
                            // surrounding single quotes trimmed, since GetValueString saves names
                            // as 'Name'.
                            if (args[0].Trim().Equals("-1"))
                            {
                                RadTreeNode node = this.TimeoffTreeView.Nodes[0].Nodes.FindNodeByValue("0");
                                if (node != null)
                                    node.Checked = true;
                            }
                            else
                            {
                                RadTreeNode node = this.TimeoffTreeView.Nodes[0].Nodes.FindNodeByText(args[k].Trim(new char[] { '\'' }));
                                if (node != null)
                                    node.Checked = true;
                            }
                        }
                    }
                    else if (args == null)
                    {
                        // With nothing saved, the root node is checked.
                        RadTreeNode node = this.TimeoffTreeView.Nodes[0];
                        if (node != null)
                            node.Checked = true;
                    }
                }
            }
        }

        #endregion

        #region " Public Methods "

        /// <summary>
        /// An empty value yields no queries, and "-1" alone passes the session user's id instead of
        /// a status list. Otherwise each part has its outer quotes trimmed and its inner quotes
        /// doubled, then is rewrapped, so "'X':'Y'" becomes "'X','Y'".
        /// </summary>
        public List<string> GetSql(string args, string categoryId, string TypeId, List<string> sqlTemplate)
        {
            StringBuilder sb = new StringBuilder();
            string[] arrArgs = args.Split(new char[] { ':' });

            if (arrArgs.Length == 1 && arrArgs[0].Trim().Equals(string.Empty))
                return new List<string>();

            if (arrArgs.Length == 1 && arrArgs[0].Trim().Equals("-1"))
                return ReportProcessor.replaceSQL(sqlTemplate, LorriLia.Utils.SessionSettings.UserId.ToString());

            for (int i = 0; i < arrArgs.Length; i++)
                sb.Append(string.Format("'{0}',", arrArgs[i].Trim(new char[] { '\'' }).Replace("'", "''")));

            string list = sb.ToString();

            // Removes the single trailing comma left by the loop.
            if (list.Contains(","))
                list = list.Remove(list.LastIndexOf(','), 1);

            return ReportProcessor.replaceSQL(sqlTemplate, list);
        }

        /// <summary>
        /// Joins the names of the checked nodes, each wrapped in single quotes, with colons, e.g.
        /// "'X':'Y'"; the result is empty when nothing is checked. Status names are stored, not the
        /// numeric node values.
        /// </summary>
        public string GetValueString()
        {
            StringBuilder sb = new StringBuilder();
            for (int pc = 0; pc < this.TimeoffTreeView.Nodes.Count; pc++)
            {
                RadTreeNode rootNode = this.TimeoffTreeView.Nodes[pc];
                foreach (RadTreeNode node in rootNode.Nodes)
                {
                    if (node.Checked)
                    {
                        sb.Append("'" + node.Text + "'");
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
            string area = typeof(TimeOffStatusFilter).ToString().ToLower();
            foreach (LorriLia.BusinessLayer.Reports.ReportFilter filter in rptType.ReportFilterList)
            {
                if (filter.FullyQualifiedName.ToLower().Equals(area))
                {
                    sb.Append(filter.FullyQualifiedName);
                    sb.Append(",");
                    sb.Append(filter.ReportFilterLocation);
                }
            }

            // An empty selection stores only the filter name and location.
            string fval = this.GetValueString();
            string value;
            if (fval.Trim().Equals(string.Empty))
                value = string.Format("{0}", sb.ToString());
            else
                value = string.Format("{0};{1}", sb.ToString(), fval);
            return value;
        }

        /// <summary>
        /// Only stored; Page_Load reads it on the first request.
        /// </summary>
        public void LoadValues(string[] args)
        {
            if (args != null)
                this.args = args;
        }

        /// <summary>
        /// Lists the checked status names after "Status# ", leaving a trailing space where the last
        /// comma was removed. When the checked count equals the child count of the last root, the
        /// text becomes "Status# -- ALL --".
        /// </summary>
        public string GetDisplayString()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Status# ");
            int count = 0;
            int ncount = 0;
            for (int pc = 0; pc < this.TimeoffTreeView.Nodes.Count; pc++)
            {
                RadTreeNode rootNode = this.TimeoffTreeView.Nodes[pc];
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
                display = "Status# -- ALL --";
                return display;
            }
            return display;
        }

        #endregion
    }
}
