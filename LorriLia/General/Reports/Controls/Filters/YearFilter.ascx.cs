/*
 * Lets a report user choose a single year from a drop-down of the current year plus or minus five
 * and passes it into report SQL. Page_Init builds the list and applies any year that LoadValues
 * saved, so LoadValues has to run before Init for that year to show. The other methods read the
 * selected item back as the value, display and location strings, and GetSql turns a saved year
 * into the template value.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

namespace LorriLia.General.Reports.Controls.Filters
{
    public partial class YearFilter : System.Web.UI.UserControl, IFilters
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
            var node = this.YearTreeView.FindNodeByText("Year");
            DropDownList ddl = node.Nodes[0].FindControl("ddlYears") as DropDownList;
            // The list is filled only while empty. With the current year at Y, the items run from
            // Y-5 to Y+5, eleven in all.
            if (ddl.Items.Count == 0)
            {
                ddl.Items.Clear();
                int toYear = System.DateTime.Now.Year + 5;
                for (int startYear = System.DateTime.Now.Year - 5; startYear <= toYear; startYear++)
                {
                    ddl.Items.Add(new ListItem(startYear.ToString()));
                }
            }
            // Index 2 is three years before the current year. A saved year set afterwards
            // overrides it, and is added to the list first if it is not already there. Both are
            // set here, before view state and posted values, so a year the user picked wins.
            if (!this.isedit)
                ddl.SelectedIndex = 2;
            if (args != null)
            {
                if (ddl.Items.FindByValue(args[0]) == null)
                    ddl.Items.Add(new ListItem(args[0]));
                ddl.SelectedValue = args[0];
            }
        }

        protected void Page_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region " Public Methods "

        /// <summary>
        /// args must be a whole number, with optional surrounding spaces and sign; anything else
        /// makes int.Parse throw. The parsed int is rewritten with the invariant culture, so " 7 "
        /// reaches replaceSQL as "7", with only digits and a sign passed on.
        /// </summary>
        public List<string> GetSql(string args, string categoryId, string TypeId, List<string> sqlTemplate)
        {
            int year = int.Parse(args.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture);
            return ReportProcessor.replaceSQL(sqlTemplate, year.ToString(CultureInfo.InvariantCulture));
        }

        public string GetValueString()
        {
            var node = this.YearTreeView.FindNodeByText("Year");
            DropDownList ddl = node.Nodes[0].FindControl("ddlYears") as DropDownList;
            // Items are built from text alone, so the selected value is the year text itself.
            return ddl.SelectedValue;
        }

        public string GetLocValueString()
        {
            FilterMain page = (FilterMain)this.Parent.NamingContainer;
            LorriLia.BusinessLayer.Reports.ReportCategory rptCategory = page.fReportApplication.Categories.Find(rc => rc.ReportCategoryName == page.fGeneral.Category);
            LorriLia.BusinessLayer.Reports.ReportType rptType = rptCategory.ReportTypeList.Find(rt => rt.ReportTypeName == page.fGeneral.Type);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string area = typeof(YearFilter).ToString().ToLower();
            foreach (LorriLia.BusinessLayer.Reports.ReportFilter filter in rptType.ReportFilterList)
            {
                if (filter.FullyQualifiedName.ToLower().Equals(area))
                {
                    sb.Append(filter.FullyQualifiedName);
                    sb.Append(",");
                    sb.Append(filter.ReportFilterLocation);
                }
            }

            string fval = this.GetValueString();
            // The ";" part is added even when the value is empty.
            return string.Format("{0};{1}", sb.ToString(), fval);
        }

        public void LoadValues(string[] args)
        {
            // Only stored; Page_Init reads it to select the saved year.
            if (args != null)
                this.args = args;
        }

        /// <summary>
        /// Gives "Year#" followed by the selected year.
        /// </summary>
        public string GetDisplayString()
        {
            var node = this.YearTreeView.FindNodeByText("Year");
            DropDownList ddl = node.Nodes[0].FindControl("ddlYears") as DropDownList;
            return string.Format("Year#{0}", ddl.SelectedValue);
        }
        #endregion
    }
}
