/*
 * Lets a report user pick a date range, either as a relative period from a drop-down or as two
 * typed dates, and turns the choice into a range code plus from and to dates. Page_Init fills the
 * period list and wires the radio buttons, and Page_Load enables the inputs that match the current
 * code. On postbacks PreRender calls ControlReload, which reads the inputs back into the type,
 * fromDate and toDate fields. fillDates maps period codes to dates and is shared by ControlReload,
 * GetSql and LoadValues. The string methods serialize those same fields for saving, display and
 * SQL.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.UI.WebControls;

namespace LorriLia.General.Reports.Controls.Filters
{
    public partial class DateFilter : System.Web.UI.UserControl, IFilters
    {
        /// <summary>
        /// Range bounds shared by fillDates, ControlReload and the string methods; they keep their
        /// previous values when fillDates gets ALLTIME or an unknown code.
        /// </summary>
        private DateTime fromDate;
        private DateTime toDate;
        /// <summary>
        /// Current range code as a string: ABS_RANGE for typed dates, otherwise a period list
        /// value. It is null until ControlReload or LoadValues sets it, so the methods that call
        /// Equals on it need one of those to run first.
        /// </summary>
        private string type;
        /// <summary>
        /// Typed dates are parsed through this provider with DATE_PATTERN, month/day/year, rather
        /// than through the request culture.
        /// </summary>
        private DateTimeFormatInfo dtf;
        /// <summary>
        /// Matches the "All Time" list value; GetSql returns no queries for it.
        /// </summary>
        private const string ALLTIME = "7";
        /// <summary>
        /// Code for an absolute range typed into the two text boxes; it is not one of the period
        /// list values.
        /// </summary>
        private const string ABS_RANGE = "1";
        LorriLia.Utils.OCResources ocr;
        /// <summary>
        /// Set when the query string has a file parameter; it stops Page_Init from forcing the
        /// default period.
        /// </summary>
        private bool isedit = false;
        protected const string DATE_PATTERN = "MM/dd/yyyy";
        #region " Form Events "
        protected override void OnInit(EventArgs e)
        {
            // Hooks Page_Init, Page_Load and Page_PreRender before base.OnInit raises Init, so
            // Page_Init runs during this same Init.
            InitializeComponent();
            base.OnInit(e);
        }

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            if (!string.IsNullOrEmpty(Request.QueryString["file"])) this.isedit = true;
            dtf = new DateTimeFormatInfo();
            dtf.ShortDatePattern = DATE_PATTERN;
            // The period list, text boxes and radio buttons live inside the first child of the
            // "Date Range" tree node, so each is found there by ID rather than through fields.
            var node = this.DateTreeView.FindNodeByText("Date Range");
            DropDownList ddl = node.Nodes[0].FindControl("ddlPeriodRange") as DropDownList;
            // The list is cleared and refilled on every request, so its items and codes come only
            // from here. After filling, index 2 is "Last Week", the default for a new report.
            ddl.Items.Clear();
            ddl.Items.Add(new ListItem("Yesterday", "2"));
            ddl.Items.Add(new ListItem("Last 7 Days", "3"));
            ddl.Items.Add(new ListItem("Last Week", "4"));
            ddl.Items.Add(new ListItem("This Month", "5"));
            ddl.Items.Add(new ListItem("Last Month", "6"));
            ddl.Items.Add(new ListItem("This Year", "8"));
            ddl.Items.Add(new ListItem("All Time", "7"));
            if (!this.isedit) ddl.SelectedIndex = 2;
            // Convert.ToInt32 gives 0 for a null type, so this selection happens only once type
            // holds a period code of 2 or more.
            if (Convert.ToInt32(this.type) > 1)
            {
                ListItem lst = ddl.Items.FindByValue(this.type);
                if (lst != null)
                    ddl.SelectedIndex = ddl.Items.IndexOf(lst);
            }
            TextBox TextBox1 = node.Nodes[0].FindControl("txtFromDate") as TextBox;
            TextBox TextBox2 = node.Nodes[0].FindControl("txtToDate") as TextBox;
            RadioButton RadioButton2 = node.Nodes[0].FindControl("RadioButton2") as RadioButton;
            RadioButton RadioButton1 = node.Nodes[0].FindControl("RadioButton1") as RadioButton;                        
            // Each radio button calls the client function chgChk with its own number and the
            // client IDs of the list and both text boxes, so the browser can switch the active
            // inputs without a postback.
            RadioButton1.Attributes.Add("onclick", string.Format("javascript:chgChk(1, '{0}', '{1}', '{2}');", ddl.ClientID, TextBox1.ClientID, TextBox2.ClientID));
            RadioButton2.Attributes.Add("onclick", string.Format("javascript:chgChk(2, '{0}', '{1}', '{2}');", ddl.ClientID, TextBox1.ClientID, TextBox2.ClientID));
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            var node = this.DateTreeView.FindNodeByText("Date Range");
            DropDownList ddl = node.Nodes[0].FindControl("ddlPeriodRange") as DropDownList;
            TextBox TextBox1 = node.Nodes[0].FindControl("txtFromDate") as TextBox;
            TextBox TextBox2 = node.Nodes[0].FindControl("txtToDate") as TextBox;
            // Enables either the two text boxes or the period list, based on type as it stands at
            // Load, which is before PreRender's ControlReload updates it on this request.
            if (this.type == ABS_RANGE)
            {
                ddl.Enabled = false;
                TextBox1.Enabled = true;
                TextBox2.Enabled = true;
            }
            else
            {
                TextBox1.Enabled = false;
                TextBox2.Enabled = false;
                ddl.Enabled = true;
            }
        }
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Only postbacks reread the inputs; on a first request the fields keep whatever
            // LoadValues set.
            this.ControlReload(IsPostBack);
        }
        #endregion

        #region " Private Methods "
        /// <summary>
        /// Sets fromDate and toDate from a period code, relative to the server clock. "2" gives
        /// yesterday at midnight for both; "3" gives midnight seven days back through the current
        /// time; "4" gives midnight fourteen days back through midnight seven days back. "5" and
        /// "8" give the first instant of the current month or year through one millisecond before
        /// the next; "6" does the same for the previous month. "7" and any other code leave both
        /// fields unchanged.
        /// </summary>
        private void fillDates(string ptype)
        {
            DateTime displaymonth;
            int lastday;
            switch (ptype)
            {
                case "2":
                    this.fromDate = DateTime.Today.AddDays(-1);
                    this.toDate = this.fromDate;
                    break;
                case "3":
                    this.fromDate = DateTime.Today.AddDays(-7);
                    this.toDate = DateTime.Now;
                    break;
                case "4":
                    this.toDate = DateTime.Today.AddDays(-7);
                    this.fromDate = toDate.AddDays(-7);
                    break;
                case "5":
                    this.fromDate = new DateTime(System.DateTime.Now.Year, DateTime.Now.Month, 1);
                    this.toDate = this.fromDate.AddMonths(1).AddMilliseconds(-1);
                    break;
                case "6":
                    displaymonth = DateTime.Now.AddMonths(-1);
                    lastday = displaymonth.Day + (displaymonth.AddMonths(1) - displaymonth).Days - displaymonth.AddMonths(1).Day;
                    this.fromDate = new DateTime(displaymonth.Year, displaymonth.Month, 1);
                    this.toDate = this.fromDate.AddMonths(1).AddMilliseconds(-1);
                    break;

                case "8":
                    fromDate = new DateTime(System.DateTime.Now.Year, 1, 1);
                    toDate = this.fromDate.AddYears(1).AddMilliseconds(-1);
                    break;
                case "7":
                    break;
                
            }
        }
        #endregion

        #region " Public Methods "
        /// <summary>
        /// When loadNew is true, it reads the radio buttons. If RadioButton2 is checked, type
        /// becomes ABS_RANGE and both boxes are parsed with dtf; otherwise type is the selected
        /// period code and fillDates derives the dates. When loadNew is false, only dtf may change.
        /// </summary>
        public void ControlReload(bool loadNew)
        {
            var node = this.DateTreeView.FindNodeByText("Date Range");
            DropDownList ddl = node.Nodes[0].FindControl("ddlPeriodRange") as DropDownList;
            TextBox TextBox1 = node.Nodes[0].FindControl("txtFromDate") as TextBox;
            TextBox TextBox2 = node.Nodes[0].FindControl("txtToDate") as TextBox;
            RadioButton RadioButton2 = node.Nodes[0].FindControl("RadioButton2") as RadioButton;
            // dtf is normally created in Page_Init; this covers calls that reach here without it.
            if (dtf == null)
            {
                dtf = new DateTimeFormatInfo();
                dtf.ShortDatePattern = DATE_PATTERN;
            }
            if (loadNew)
            {
                try
                {
                    if (RadioButton2.Checked)
                    {
                        type = ABS_RANGE;

                        fromDate = Convert.ToDateTime(TextBox1.Text, dtf);
                        toDate = Convert.ToDateTime(TextBox2.Text, dtf);
                    }
                    else
                    {
                        type = ddl.SelectedValue;
                        fillDates(type);
                    }
                }
                catch (Exception)
                {
                    // On any failure, such as an empty or unparsable text box, the range falls
                    // back by weekday. On a Wednesday, DayOfWeek is 3, so from is now minus 9
                    // days, a Monday, and to is now minus 3 days, the Sunday just past, both at
                    // the current time of day. type keeps whatever was set before the failure.
                    this.fromDate = DateTime.Now.AddDays(-(int)DateTime.Now.DayOfWeek - 6);
                    this.toDate = DateTime.Now.AddDays(-(int)DateTime.Now.DayOfWeek);
                }
            }
        }

        /// <summary>
        /// args is a saved value string: either a period code alone, or "1:from:to" for an absolute
        /// range. "7" alone yields no queries. Otherwise every template gets the same pair as {0}
        /// and {1}, formatted yyyy-MM-dd HH:mm:ss.
        /// </summary>
        public List<string> GetSql(string args, string categoryId, string TypeId, List<string> sqlTemplate)
        {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string[] arrArgs = args.Split(new char[] { ':' });

            if (arrArgs.Length == 1 && arrArgs[0].Trim().Equals(ALLTIME))
                return new List<string>();

            string fds = string.Empty;
            string tds = string.Empty;
            string sql = string.Empty;

            // Runs for every code; for ABS_RANGE it changes nothing, and the two dates parsed
            // below set the fields.
            fillDates(arrArgs[0]);

            if (arrArgs[0].Equals(ABS_RANGE))
            {
                // These parts are parsed with the current culture, not dtf.
                fromDate = Convert.ToDateTime(arrArgs[1]);
                toDate = Convert.ToDateTime(arrArgs[2]);
            }

            tds = this.toDate.ToString("yyyy-MM-dd HH:mm:ss");
            fds = this.fromDate.ToString("yyyy-MM-dd HH:mm:ss");

            List<string> sqlQueryList = new List<string>();
            foreach (string sqlTemplateItem in sqlTemplate)
            {
                sqlQueryList.Add(string.Format(sqlTemplateItem, fds, tds));
            }
            return sqlQueryList;
        }
        
        /// <summary>
        /// Rereads the inputs, then returns either the code alone or "1:from:to" with both dates as
        /// yyyy-MM-dd, the colon-separated form that GetSql splits.
        /// </summary>
        public string GetValueString()
        {
            ControlReload(true);
            if (this.type.Equals(ABS_RANGE))
                return string.Format("{0}:{1}:{2}", type, fromDate.ToString("yyyy-MM-dd"), toDate.ToString("yyyy-MM-dd"));
            else
                return type;
        }

        /// <summary>
        /// Returns "Date Range#" with the code and a text part. For "7" it is "Date Range#7~[All
        /// Time]", and for an absolute range it is both dates as MMM dd, yyyy. For "8" it is a
        /// fixed text. Any other period gets the literal "$1 - $2" and the list text, e.g. "Date
        /// Range#3~$1 - $2 [Last 7 Days]".
        /// </summary>
        public string GetDisplayString()
        {
            var node = this.DateTreeView.FindNodeByText("Date Range");
            DropDownList ddl = node.Nodes[0].FindControl("ddlPeriodRange") as DropDownList;
            ControlReload(true);
            string ds = string.Empty;
            // Only codes above 1 are list items, so ds stays empty for an absolute range.
            if (Convert.ToInt32(this.type) > 1)
            {
                ListItem lst = ddl.Items.FindByValue(this.type);
                if (lst != null)
                {
                    ds = lst.Text;
                }
            }
            if (this.type.Equals(ALLTIME))
                return string.Format("Date Range#{0}~[{1}]", type, ds);
            else if (this.type.Equals(ABS_RANGE))
                return string.Format("Date Range#{0}~{1} - {2}", type, fromDate.ToString("MMM dd, yyyy"), toDate.ToString("MMM dd, yyyy"));
            else if (this.type.Equals("8"))
                return "Date Range# [This Year]";
            else
                return string.Format("Date Range#{0}~$1 - $2 [{1}]", type, ds);
        }

        /// <summary>
        /// Restores a saved value that has already been split into parts. "7" alone only sets type.
        /// "1" with two dates checks RadioButton2 and writes the dates as MM/dd/yyyy. Any other
        /// code checks RadioButton1, fills the dates and selects its list item. A null array
        /// changes nothing.
        /// </summary>
        public void LoadValues(string[] args)
        {
            var node = this.DateTreeView.FindNodeByText("Date Range");
            DropDownList ddl = node.Nodes[0].FindControl("ddlPeriodRange") as DropDownList;
            TextBox TextBox1 = node.Nodes[0].FindControl("txtFromDate") as TextBox;
            TextBox TextBox2 = node.Nodes[0].FindControl("txtToDate") as TextBox;
            RadioButton RadioButton2 = node.Nodes[0].FindControl("RadioButton2") as RadioButton;
            RadioButton RadioButton1 = node.Nodes[0].FindControl("RadioButton1") as RadioButton;
            if (args != null)
            {
                if (args.Length == 1 && args[0].Equals(ALLTIME))
                {
                    type = args[0];
                }
                else
                {
                    type = args[0];
                    if (type.Equals(ABS_RANGE))
                    {
                        RadioButton2.Checked = true;
                        TextBox1.Text = Convert.ToDateTime(args[1]).ToString(DATE_PATTERN);
                        TextBox2.Text = Convert.ToDateTime(args[2]).ToString(DATE_PATTERN);
                    }
                    else
                    {
                        RadioButton1.Checked = true;
                        this.fillDates(type);
                        ListItem lst = ddl.Items.FindByValue(type);
                        if (lst != null)
                        {
                            lst.Selected = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds the stored filter entry from each filter on the current report type whose name
        /// matches this class's full type name, ignoring case. Each one adds its FullyQualifiedName
        /// and ReportFilterLocation. Then come ";" and the code, plus ":from:to" as yyyy-MM-dd for
        /// an absolute range.
        /// </summary>
        public string GetLocValueString()
        {
            this.ControlReload(true);
            string fdis = fromDate.ToString("yyyy-MM-dd");
            string tdis = toDate.ToString("yyyy-MM-dd");

            // The parent's naming container must be a FilterMain. The category and report type are
            // looked up by the names it holds, and when no match exists, List.Find returns null.
            FilterMain page = (FilterMain)this.Parent.NamingContainer;
            LorriLia.BusinessLayer.Reports.ReportCategory rptCategory = page.fReportApplication.Categories.Find(rc => rc.ReportCategoryName == page.fGeneral.Category);
            LorriLia.BusinessLayer.Reports.ReportType rptType = rptCategory.ReportTypeList.Find(rt => rt.ReportTypeName == page.fGeneral.Type);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            string area = typeof(DateFilter).ToString().ToLower();
            foreach (LorriLia.BusinessLayer.Reports.ReportFilter filter in rptType.ReportFilterList)
            {
                if (filter.FullyQualifiedName.ToLower().Equals(area))
                {
                    sb.Append(filter.FullyQualifiedName);
                    sb.Append(",");
                    sb.Append(filter.ReportFilterLocation);
                }
            }
            string value = string.Empty;
            if (this.type.Equals(ABS_RANGE))
                value = string.Format("{0};{1}:{2}:{3}", sb.ToString(), type, fdis, tdis);
            else
                value = string.Format("{0};{1}", sb.ToString(), type);
            return value;
        }
        #endregion
    }
}
