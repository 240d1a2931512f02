/*
 * Provides a report filter in which the user picks a tracker condition, which is then handed to
 * the report as SQL text. The controls for this sit in the first child of the tree node whose text
 * is "Tracker", and each method looks them up there rather than through the class fields. During
 * Init, the clear link and the edit link get client scripts that carry the client IDs of the
 * hidden condition field, the display span and the hidden display field, so the browser can fill
 * or empty them. GetValueString packs the condition and its display text into one "sql:display"
 * string with commas turned into '*'. GetSql unpacks that string, and LoadValues restores the
 * fields from two saved parts.
 */
using System.Text;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using System.Data;
using Telerik.Web.UI;
using LorriLia.Component.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI;
using System;
using System.Collections.Generic;


namespace LorriLia.General.Reports.Controls.Filters.Tracker
{
    public partial class TrackerFilter : System.Web.UI.UserControl, IFilters
    {
        #region fields...

        /// <summary>
        /// Used by SetEditScript to build the application path of the edit page.
        /// </summary>
        protected OCResources ocr;
        protected DataSet ds;
        protected string strAny;
        /// <summary>
        /// The methods do not read these three fields; they each fetch same-named controls from the
        /// first child of the "Tracker" tree node.
        /// </summary>
        protected HtmlInputHidden hdnSqlString;
        protected HtmlGenericControl tbDisplayString;
        protected HtmlInputHidden hdnDisplayString;
        /// <summary>
        /// Taken from the "pNum" query value in SetEditScript and passed to the edit window; it
        /// stays 0 when that value is absent and nothing else has set it.
        /// </summary>
        public int PrimaryId;

        protected Telerik.Web.UI.RadTreeView TrackerTreeView;

        private string[] args = null;
        /// <summary>The condition LoadValues put in the hidden field from the saved values.</summary>
        private string loadedSql = null;
        private bool isedit = false;
        DataTable dt = null;

        protected string retUrl = string.Empty;
        #endregion

        #region properties...

        #endregion

        #region Control Events...

        /// <summary>
        /// Runs on Init, so the clear and edit links already hold their scripts before Load and
        /// rendering; a "file" query value marks the request as an edit.
        /// </summary>
        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            RadTreeNode enclosingNode = TrackerTreeView.FindNodeByText("Tracker");
            if (!string.IsNullOrEmpty(Request.QueryString["file"])) isedit = true;
            SetClearScript();
            SetEditScript();
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            LoadValues(args);
        }

        private void SetClearScript()
        {


            RadTreeNode enclosingNode = TrackerTreeView.FindNodeByText("Tracker");
            // FindControl is run on the node's Nodes[0], the templated child that holds the
            // filter's controls.
            OcButton ocClear = enclosingNode.Nodes[0].FindControl("OcClearFilter") as OcButton;
            HtmlInputHidden _hdnSqlString = enclosingNode.Nodes[0].FindControl("hdnSqlString") as HtmlInputHidden;
            HtmlGenericControl _tbDisplayString = enclosingNode.Nodes[0].FindControl("tbDisplayString") as HtmlGenericControl;
            HtmlInputHidden _hdnDisplayString = enclosingNode.Nodes[0].FindControl("hdnDisplayString") as HtmlInputHidden;

            StringBuilder strbClick = new StringBuilder();
            // The client function ClearCondition gets the three client IDs so it can empty the
            // condition, the visible text and the stored display text in the browser.
            strbClick.Append("javascript:{ClearCondition('" + _hdnSqlString.ClientID + "', '" + _tbDisplayString.ClientID + "', '" + _hdnDisplayString.ClientID + "');}");
            ocClear.NavigateUrl = strbClick.ToString();
        }

        private void SetEditScript()
        {


            RadTreeNode enclosingNode = TrackerTreeView.FindNodeByText("Tracker");
            OcButton ocEdit = enclosingNode.Nodes[0].FindControl("OcSetFilter") as OcButton;
            HtmlInputHidden _hdnSqlString = enclosingNode.Nodes[0].FindControl("hdnSqlString") as HtmlInputHidden;
            HtmlGenericControl _tbDisplayString = enclosingNode.Nodes[0].FindControl("tbDisplayString") as HtmlGenericControl;
            HtmlInputHidden _hdnDisplayString = enclosingNode.Nodes[0].FindControl("hdnDisplayString") as HtmlInputHidden;

            // Convert.ToInt32 parses the query value as given; when the key is missing, PrimaryId
            // keeps its current value.
            if (Request.QueryString["pNum"] != null)
            {
                PrimaryId = Convert.ToInt32(Request.QueryString["pNum"]);
            }

            StringBuilder strbClick = new StringBuilder();
            // Doubled braces emit literal braces around the call; the edit page path, PrimaryId
            // and the three client IDs let the pop-up write its result back into this control's
            // fields.
            strbClick.Append(string.Format("javascript:{{OpenEditWindow('{0}', '{1}', '{2}', '{3}', '{4}');}}",
                ocr.AppPath("general/tracker/editFilter.aspx"), PrimaryId, _hdnSqlString.ClientID, _tbDisplayString.ClientID, _hdnDisplayString.ClientID));
            ocEdit.NavigateUrl = strbClick.ToString();
        }


        #endregion

        #region IFilters Members

        /// <summary>
        /// Expects the "sql:display" form made by GetValueString; only the text before the first
        /// ':' is kept and '*' is turned back to ',', e.g. " and t.Id in (1*2):1*2" gives " and
        /// t.Id in (1,2)". An empty or null input yields an empty list.
        /// </summary>
        public List<string> GetSql(string args, string categoryId, string TypeId, List<string> sqlTemplate)
        {
            if (string.IsNullOrEmpty(args)) return new List<string>();
            else return new List<string>() { args.Substring(0, args.IndexOf(':')).Replace('*', ',') };
        }

        #endregion

        #region IFilters Members

        public string GetValueString()
        {
            RadTreeNode enclosingNode = TrackerTreeView.FindNodeByText("Tracker");
            HtmlInputHidden _hdnSqlString = enclosingNode.Nodes[0].FindControl("hdnSqlString") as HtmlInputHidden;
            HtmlGenericControl _tbDisplayString = enclosingNode.Nodes[0].FindControl("tbDisplayString") as HtmlGenericControl;
            HtmlInputHidden _hdnDisplayString = enclosingNode.Nodes[0].FindControl("hdnDisplayString") as HtmlInputHidden;

            string strRet = string.Empty;

            // The stored display text may hold encoded angle brackets; they are turned back into
            // '<' and '>' below before packing.
            string strDispString = _hdnDisplayString.Value;

            // Only a condition loaded from the saved values or built by the edit pop-up is taken.
            if (!_hdnSqlString.Value.Equals(string.Empty) && (_hdnSqlString.Value == loadedSql || LorriLia.General.Tracker.EditFilter.IsBuilt(Session, _hdnSqlString.Value)))
            {
                // A leading " and" is added only when missing, so the result always starts with
                // it; commas in both parts become '*' so that the packed value can sit in
                // comma-separated lists. Example: condition "x in (1,2)" with display "1,2" gives
                // " and x in (1*2):1*2".
                if (!_hdnSqlString.Value.StartsWith(" and"))
                    strRet = string.Format(" and {0}:{1}", _hdnSqlString.Value.Replace(',', '*'),
                        strDispString.Replace("&lt;", "<").Replace("&gt;", ">").Replace(',', '*'));
                else strRet = string.Format("{0}:{1}", _hdnSqlString.Value.Replace(',', '*'),
                        strDispString.Replace("&lt;", "<").Replace("&gt;", ">").Replace(',', '*'));
            }

            return strRet;
        }

        public string GetLocValueString()
        {
            // The parent's naming container must be a FilterMain; its fGeneral Category and Type
            // choose which report type's filter list is searched.
            FilterMain filterMain = (FilterMain)this.Parent.NamingContainer;

            // Find returns null when no name matches, so the chosen category and type must exist
            // in fReportApplication.
            LorriLia.BusinessLayer.Reports.ReportCategory reportCategory = filterMain.fReportApplication.Categories.Find(
                delegate(LorriLia.BusinessLayer.Reports.ReportCategory rc) { return rc.ReportCategoryName == filterMain.fGeneral.Category; });

            LorriLia.BusinessLayer.Reports.ReportType reportType = reportCategory.ReportTypeList.Find(
                delegate(LorriLia.BusinessLayer.Reports.ReportType rt) { return rt.ReportTypeName == filterMain.fGeneral.Type; });

            StringBuilder loc = new StringBuilder();
            // Compared in lower case, so a filter entry matches this class's full type name
            // regardless of letter case.
            string nameOfMe = typeof(TrackerFilter).ToString().ToLower();

            foreach (LorriLia.BusinessLayer.Reports.ReportFilter filter in reportType.ReportFilterList)
            {
                // Each match appends "name,location" with no separator between matches.
                if (filter.FullyQualifiedName.ToLower().Equals(nameOfMe))
                {
                    loc.Append(filter.FullyQualifiedName);
                    loc.Append(",");
                    loc.Append(filter.ReportFilterLocation);
                }
            }

            string valStr = GetValueString();

            string ret;
            // The ";value" part is added only when GetValueString returned non-blank text, so an
            // unset filter yields just its location part.
            if (valStr.Trim().Equals(string.Empty))
                ret = string.Format("{0}", loc.ToString());
            else
                ret = string.Format("{0};{1}", loc.ToString(), valStr);

            return ret;
        }

        public void LoadValues(string[] args)
        {
            RadTreeNode enclosingNode = TrackerTreeView.FindNodeByText("Tracker");
            HtmlInputHidden _hdnSqlString = enclosingNode.Nodes[0].FindControl("hdnSqlString") as HtmlInputHidden;
            HtmlGenericControl _tbDisplayString = enclosingNode.Nodes[0].FindControl("tbDisplayString") as HtmlGenericControl;
            HtmlInputHidden _hdnDisplayString = enclosingNode.Nodes[0].FindControl("hdnDisplayString") as HtmlInputHidden;

            // Only a pair of condition and display text is restored; any other shape leaves the
            // fields and loadedSql unchanged.
            if (args != null && args.Length == 2)
            {
                // loadedSql records the restored condition so that GetValueString accepts it
                // without it having been built by the edit pop-up.
                _hdnSqlString.Value = loadedSql = args[0];
                string dispStr = args[1];

                // The visible span shows the raw display text with '*' turned back to ','; the
                // hidden copy is first passed through OCString.OcEncode.
                _tbDisplayString.InnerHtml = dispStr.Replace('*', ',');

                _hdnDisplayString.Value = OCString.OcEncode(dispStr).Replace('*', ',');
            }
        }

        #endregion

        #region IFilters Members

        public string GetDisplayString()
        {
            RadTreeNode enclosingNode = TrackerTreeView.FindNodeByText("Tracker");
            HtmlInputHidden _hdnSqlString = enclosingNode.Nodes[0].FindControl("hdnSqlString") as HtmlInputHidden;
            HtmlGenericControl _tbDisplayString = enclosingNode.Nodes[0].FindControl("tbDisplayString") as HtmlGenericControl;
            HtmlInputHidden _hdnDisplayString = enclosingNode.Nodes[0].FindControl("hdnDisplayString") as HtmlInputHidden;

            string gsDisplay = _hdnDisplayString.Value;
            // Strips encoded bold tags in both cases and the encoded BR prefix, then turns any
            // remaining ';' into spaces; e.g. "&lt;b&gt;12&lt;/b&gt;;13" becomes "12 13", returned
            // as "Tracker# 12 13".
            gsDisplay = gsDisplay.Replace("&lt;B&gt;", "").Replace("&lt;/B&gt;", "").Replace("&lt;BR&gt", "");
            gsDisplay = gsDisplay.Replace("&lt;b&gt;", "").Replace("&lt;/b&gt;", "").Replace(';', ' ');
            return "Tracker# " + gsDisplay;
        }

        #endregion
       
        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // base.OnInit raises the Init event, so InitializeComponent must attach Page_Init
            // first or that handler would not run.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        protected void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
