/*
 * Hosts the issue tracker for an extranet user and switches between three child controls (case
 * list, case details and new-case form) and a status message table. The UsersBase setters fill one
 * IssueTrackerSettings object, which Page_Load puts in Context.Items under "_settings" for the
 * children to read. The current mode is kept in ViewState["mode"]. SetMode, called by the
 * children, stores the mode and runs the matching Show method, which sets visibility and calls
 * that child's LoadData. The first view depends on the tracking ticket, email and case id; on
 * postback, cookie, session and ViewState values are copied back into the settings.
 */
using System;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.DBLayer.Tracker;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet.User;

namespace LorriLia.Extranet.Users.Control
{
    public partial class TrackerUserWebForm : UsersBase
    {
        protected TrackerListCases CaseList;
        protected TrackerCaseDetails Details;
        protected EnterTrackerCase NewCase;
        protected string _argument = string.Empty;
        /// <summary>
        /// Created with the field so that property setters running before Load, including
        /// LoadData(xml), have a target.
        /// </summary>
        protected IssueTrackerSettings _settings = new IssueTrackerSettings();
        
        protected System.Web.UI.HtmlControls.HtmlTable tblStatusMsg;
        protected System.Web.UI.WebControls.Label StatusMsg;
        protected System.Web.UI.WebControls.HyperLink hypContinue;
        
        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            // 
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            // 
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion


        private void Page_Load(object sender, System.EventArgs e)
        {
           
            // Added only when absent, so a settings object already placed in this request is kept,
            // and the children read that object instead.
            if (Context.Items["_settings"] == null) Context.Items.Add("_settings", _settings);
            if (!IsPostBack)
            {
                // The referrer is kept from the first request and later used as the Continue link
                // target.
                ViewState["UrlReferrer"] = Request.UrlReferrer;
                if (ViewState["mode"] != null)
                {
                    IssueTrackerInputMode mode = ((IssueTrackerInputMode)ViewState["mode"]);
                    // If a ShowStatusMessage mode is already recorded on first load, the user is
                    // sent to the group's extranet home page; passing true ends the response.
                    if (mode == IssueTrackerInputMode.ShowStatusMessage)
                    {
                        string _redirectUrl = Urls.GetExtranetHomePageUrl(_settings.GroupID);
                        Response.Redirect(_redirectUrl, true);
                    }
                }
                else
                {
                    
                        // A tracking ticket plus a non-empty email opens the case detail when
                        // CaseID > 0 and the listing when CaseID is 0. Without both, the new-case
                        // form is shown.
                        if (_settings.HasTrackingTicket && _settings.EMailAddress != string.Empty)
                        {
                            if (_settings.CaseID > 0)
                            {
                                ViewState["caseId"] = _settings.CaseID;
                                ShowCaseDetail();
                            }
                            else
                            {
                                ShowCaseListing();
                            }
                        }
                        else
                        {
                            EnterNewCase();
                        }
                    


                }
            }
            else
            {
                // On postback, the email cookie written by ShowCaseListing is restored into
                // ExternalEmailAddress.
                if (Request.Cookies["emailAddress"] != null)
                {
                    _settings.ExternalEmailAddress = Request.Cookies["emailAddress"].Value;
                }
                // ASP.NET session keys are case-insensitive, so this finds the value
                // TrackerListCases stores under "caseId".
                if (System.Web.HttpContext.Current.Session["CaseId"] != null)
                {
                    _settings.CaseID = (int)System.Web.HttpContext.Current.Session["CaseId"] ;
                }
                // In FullListing mode the list is rebound on every postback, so grid rows and
                // their command handlers exist when their events fire.
                if (ViewState["mode"] != null && ((IssueTrackerInputMode)ViewState["mode"]) == IssueTrackerInputMode.FullListing)
                {
                    CaseList.LoadData();
                }
            }
             // Runs on both first load and postback; a case id in ViewState overrides the session
             // value.
             if(ViewState["caseId"]!=null)
                 _settings.CaseID = (int)ViewState["caseId"];
        }

        /// <summary>
        /// Lets the child controls write into this page's ViewState, for example the mode and case
        /// id.
        /// </summary>
        public void SetViewState(string key, object val)
        {
            ViewState[key] = val;
        }
        /// <summary>
        /// The ViewCase branch stores the current CaseID before showing details; modes not handled
        /// here are ignored.
        /// </summary>
        public void SetMode(IssueTrackerInputMode mode)
        {
            switch (mode)
            {
                case IssueTrackerInputMode.ViewCase:
                    ViewState["mode"] = IssueTrackerInputMode.ViewCase;
                    ViewState["caseId"] = _settings.CaseID;
                    ShowCaseDetail();
                    break;
                case IssueTrackerInputMode.FullListing:

                    ViewState["mode"] = IssueTrackerInputMode.FullListing;
                    ShowCaseListing();
                    break;
                case IssueTrackerInputMode.NewIssue:
                    ViewState["mode"] = IssueTrackerInputMode.NewIssue;
                    EnterNewCase();
                    break;
                case IssueTrackerInputMode.ShowStatusMessage:
                    ViewState["mode"] = IssueTrackerInputMode.ShowStatusMessage;
                    ShowStatusMessage();
                    break;
            }
        }
        protected void ShowCaseListing()
        {
            Details.Visible = false;
            NewCase.Visible = false;
            CaseList.Visible = true;
            tblStatusMsg.Visible = false;
            // The email goes into a cookie so that Page_Load can restore it on postback.
            Response.Cookies.Add(new System.Web.HttpCookie("emailAddress", _settings.EMailAddress));
            CaseList.LoadData();
        }

        protected void ShowCaseDetail()
        {
            Details.Visible = true;
            CaseList.Visible = false;
            NewCase.Visible = false;
            tblStatusMsg.Visible = false;
            Details.LoadData();
        }

        protected void EnterNewCase()
        {
            Details.Visible = false;
            CaseList.Visible = false;
            NewCase.Visible = true;
            tblStatusMsg.Visible = false;
            NewCase.LoadData();
        }

        /// <summary>
        /// Hides the new-case form and the list, then shows the configured status text.
        /// </summary>
        protected void ShowStatusMessage()
        {
            NewCase.Visible = false;
            CaseList.Visible = false;
            tblStatusMsg.Visible = true;
            StatusMsg.Text = _settings.StatusMsg;
            // Continue points to the referrer recorded on first load, or to the current URL when
            // there was none.
            if (ViewState["UrlReferrer"] == null)
                hypContinue.NavigateUrl = Request.RawUrl;
            else
                hypContinue.NavigateUrl = Convert.ToString(ViewState["UrlReferrer"]);
        }

        #region properties

        public override int UserID
        {
            set
            {

                _settings.UserID = value;

            }
        }
        public override string UserEmail
        {
            set
            {

                _settings.EMailAddress = value;
            }
        }
        public override bool IsSecure
        {
            set
            {
                _settings.IsSecure = value;
            }
        }

        /// <summary>
        /// Load the Data into the control
        /// </summary>
        public override void LoadData(string xml)
        {
            FeatureItem fiConfiguration = new FeatureItem(xml);
            // StatusMsg comes from the configuration XML: the item found by "step" and "5", then
            // Get(-1), then the Value of its first child.
            _settings.StatusMsg = fiConfiguration.Items.Get("step", "5").Items.Get(-1).Items[0].Value;
            _settings.ItemXml = xml;
        }

        public override string QueryStringArgument
        {
            set
            {
                // The raw argument is handed to the settings object to process.
                _settings.EncryptedQueryStringArgument(value);
            }
        }

        /// <summary>
        /// Both setters below recreate the settings if the field is null before storing the value.
        /// </summary>
        public override int GroupID
        {
            get { return _settings.GroupID; }
            set
            {
                if ((_settings == null)) _settings = new IssueTrackerSettings();
                _settings.GroupID = value;
            }
        }
        public override int ItemID
        {
            get { return _settings.ItemID; }
            set
            {
                if ((_settings == null)) _settings = new IssueTrackerSettings();
                _settings.ItemID = value;
            }
        }

        #endregion

      
    }
}
