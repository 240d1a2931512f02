/*
 * Lets a user build a filter over a project's cases and optionally save it under a name. After a
 * URL-security check on the project, Page_Init wires the clear and edit links to client scripts
 * that address the hidden SQL and display fields by their client IDs. The edit pop-up fills those
 * fields. On Search, butCommand saves the condition and stores the new filter id in the inherited
 * list state. It then redirects to retUrl with that state, which is also where the back and cancel
 * links lead.
 */
namespace LorriLia.Tracker {
    using System;
    using System.Data;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using Component.Web.UI;
    using UserControl;
    using LorriLia.DBLayer.Tracker;
    using LorriLia.Utils;
    using LorriLia.DBLayer.Security;
    using static LorriLia.BusinessLayer.BusinessConstants;

    public class Filter: CaseListState {
        protected string strAny;
        protected string helpurl = string.Empty;
        protected string retUrl = string.Empty;
        protected DataSet ds;

        protected Menus menuup;

        protected Notify notifyMsg;
        protected OCResources ocr;

        protected HtmlHead head;
        protected HtmlForm ocform;
        protected CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected OcButton btnBack;
        protected Localize loc1;
        protected Label projectName;
        protected HtmlGenericControl tbDisplayString;
        protected HtmlInputHidden hdnDisplayString;
        protected HtmlInputHidden hdnSqlString;
        protected OcButton OcSetFilter;
        protected OcButton OcClearFilter;
        protected HtmlGenericControl imgDetails;
        protected Localize loc22;
        protected OCToolTip OCToolTip1;
        protected HtmlInputText inpFilName;
        protected OcButton btnSearch2;
        protected OcSmallButton hypCancel2;

        private void Page_Init(object sender, System.EventArgs e) {
            this.ocr = new OCResources();

            try {
                SecurityObjectDB _objDb = new SecurityObjectDB();
                // The project number fills the object-id slot where the case pages pass a case id,
                // and -1 follows it.
                _objDb.CheckUrlSecurity(ObjectType.Project, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["pNum"]), -1, false);
            } catch(Exception ex) {
                throw ex;
            }

            this.strAny = ocr["Any"];
            this.SetClearScript();
            this.SetEditScript();
            retUrl = Request.QueryString["retUrl"];

            imgDetails.InnerHtml = "<i class=\"icon-oc-help ImgIcon\" style=\"cursor:pointer\"></i>";

            this.OCToolTip1.Text = "<div style='margin: 5px;'>If you wish to save this filter for future use, please type a name for it in the text box at the bottom of the page, then choose Search. \r\n                            If you will only use this filter in this session and do not wish to save it, press Search.</div>";

        }

        protected void Page_Load(object sender, System.EventArgs e) {
            if(IsPostBack) {
                // The posted display text is decoded, fully HTML-encoded, and then only the
                // encoded <b>, </b> and <br> tags are turned back into markup. For
                // <b>Status</b><i>x</i>, the bold tags render while the i tags show as text.
                this.tbDisplayString.InnerHtml = Server.HtmlEncode(OCString.OcDecode(Request.Form["hdnDisplayString"])).Replace("&lt;b&gt;", "<b>").Replace("&lt;/b&gt;", "</b>").Replace("&lt;br&gt;", "<br>");
            }

            base.Page_Load(sender, e);
            this.menuup.Select((int)OCProducts.IssuesMenu.IssueList);
            this.menuup.IsAppend = this.isAppend;
            this.menuup.CreateQueryString = createQueryString();
            this.btnBack.NavigateUrl = ocr.AppPath(retUrl) + "?" + createQueryString();
            hypCancel2.NavigateUrl = ocr.AppPath(retUrl) + "?" + createQueryString();

            this.helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("issue_tracker.using_issue_tracker.searching_and_filtering_issues.html#issue_tracker.using_issue_tracker.searching_and_filtering_issues");
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker, this.menuup.GetMenuItem((int)OCProducts.IssuesMenu.IssueList).Text, this.helpurl, "");

            // projName's getter URL-encodes the stored name, so it is decoded here before
            // HTML-encoding for display.
            projectName.Text = Server.HtmlEncode(Server.UrlDecode(projName));

        }

        private void SetClearScript() {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Produces javascript:{ClearCondition('sqlId', 'tbId', 'displayId');} as the link
            // target. The arguments name the hidden SQL field, the shown condition and the hidden
            // display text, in that order.
            sb.Append("javascript:{ClearCondition(");
            sb.Append("'");
            sb.Append(hdnSqlString.ClientID);
            sb.Append("', '");
            sb.Append(this.tbDisplayString.ClientID);
            sb.Append("', '");
            sb.Append(this.hdnDisplayString.ClientID);
            sb.Append("');}");
            OcClearFilter.NavigateUrl = sb.ToString();
        }

        private void SetEditScript() {
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.Append("javascript:{OpenEditWindow(");
            // The edit pop-up gets the editFilter.aspx URL and the raw pNum ahead of the same
            // three client IDs that the clear script uses.
            sb.Append("'" + ocr.AppPath("general/tracker/editFilter.aspx")+"', '" );
            sb.Append(Request.QueryString["pNum"] + "', '" );
            sb.Append(this.hdnSqlString.ClientID);
            sb.Append("', '");
            sb.Append(this.tbDisplayString.ClientID);
            sb.Append("', '");
            sb.Append(this.hdnDisplayString.ClientID);
            sb.Append("');}");
            OcSetFilter.NavigateUrl = sb.ToString();
        }

        public void butCommand(object source, CommandEventArgs e) {
            TrackerDB db = new TrackerDB();
            string filtName = string.Empty;
            string displaystringfromhidden = this.hdnDisplayString.Value;

            // Only the Search command is handled; any other command name does nothing.
            if(e.CommandName == "Search") {

                // Only a condition the edit pop-up built is saved.
                if(string.IsNullOrEmpty(displaystringfromhidden) || !LorriLia.General.Tracker.EditFilter.IsBuilt(Session, this.hdnSqlString.Value)) {
                    this.notifyMsg.Text = ocr["Error: Filter Condition cannot be empty"];
                    notifyMsg.Visible = true;
                } else {
                    // A blank or whitespace-only name leaves filtName as an empty string.
                    if(this.inpFilName.Value.Trim() != string.Empty) {
                        filtName = this.inpFilName.Value.Trim();
                    }

                    notifyMsg.Visible = true;
                    if(notifyMsg.Text == string.Empty) {
                        // The id returned by SaveFilter goes into the filtId ViewState key, so
                        // createQueryString below carries it to retUrl: a returned 42 becomes
                        // filtId=42.
                        filterId = db.SaveFilter(
                            this.hdnSqlString.Value,
                            OCString.OcDecode(displaystringfromhidden),
                            Convert.ToInt32(this.pId),
                            filtName,
                            SessionSettings.UserId).ToString();
                        this.Response.Redirect(ocr.AppPath(retUrl) + "?" + createQueryString());
                    }
                }
            }
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e) {

            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Hooks btnSearch2's Command event to butCommand, which is how Search reaches the save
        /// path.
        /// </summary>
        protected void InitializeComponent() {
            this.btnSearch2.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);

        }
        #endregion
    }
}
