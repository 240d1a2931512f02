/*
 * Switches an extranet issue tracker among three views: a new-case form, a list of the user's
 * cases, and a status message after submission. The host fills a shared IssueTrackerSettings
 * through the overridden property setters and LoadData, and Page_Load publishes it in
 * Context.Items under "_settings" for the child controls. SetMode records the chosen mode in
 * ViewState. On the first display, the view depends on whether a tracking ticket and an email
 * address are present. A postback after submission has completed redirects to the group's extranet
 * home page.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.DBLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Extranet.User;
using LorriLia.Utils;

namespace LorriLia.Extranet.Users.Control
{
    public class PublicIssueTrackerUserCtrl : UsersBase
    {
        protected string _argument = string.Empty;

        /// <summary>
        /// Created on demand by several setters and by Page_Init, so whichever runs first creates
        /// it.
        /// </summary>
        protected IssueTrackerSettings _settings;
        protected EnterCase NewCase;
        protected ListCases CaseList;
        protected Table tblStatusMsg;
        protected Label StatusMsg;
        protected HyperLink btnCancel;
        protected Button btnClose;

        private void Page_Init(object sender, System.EventArgs e)
        {
            // The cancel link points back at the current raw URL, which reloads the page.
            btnCancel.NavigateUrl = Request.RawUrl;
            if (this._settings == null) this._settings = new IssueTrackerSettings(); 
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            // Add throws if "_settings" is already in the request's items, so the key can be added
            // only once per request.
            this.Context.Items.Add("_settings", this._settings);

            // The mode exists in ViewState only after SetMode has been called on an earlier
            // request.
            if (this.ViewState["mode"] != null)
            {
                IssueTrackerInputMode inputMode = (IssueTrackerInputMode)this.ViewState["mode"];
                if (inputMode == IssueTrackerInputMode.SubmissionCompleted)
                {
                    string url = Urls.GetExtranetHomePageUrl(this._settings.GroupID);
                    // Passing true ends the response, so nothing after this line runs for this
                    // request.
                    Response.Redirect(url, true);
                }
            }
            else
            {
                // The case list needs both a tracking ticket and a non-empty address; otherwise
                // the new-case form is shown.
                if (this._settings.HasTrackingTicket && this._settings.EMailAddress != string.Empty)
                    ShowCaseListing();
                else
                    EnterNewCase();
            }

            // Restores the case id saved through SetViewState, after the view has already been
            // chosen above.
            if (this.ViewState["caseId"] != null) this._settings.CaseID = (int)this.ViewState["caseId"];
        }

        /// <summary>
        /// Lets child controls store values such as "caseId" in this control's view state.
        /// </summary>
        public void SetViewState(string key, object val)
        {
            this.ViewState[key] = val;
        }

        public void SetMode(IssueTrackerInputMode mode)
        {
            // Each mode is stored before its view is shown, so the next postback in Page_Load sees
            // it. Any other value does nothing.
            switch (mode)
            {
                case IssueTrackerInputMode.CasesView:
                    this.ViewState["mode"] = IssueTrackerInputMode.CasesView;
                    ShowCaseListing();
                    break;
                case IssueTrackerInputMode.InputMode:
                    this.ViewState["mode"] = IssueTrackerInputMode.InputMode;
                    EnterNewCase();
                    break;
                case IssueTrackerInputMode.SubmissionCompleted:
                    this.ViewState["mode"] = IssueTrackerInputMode.SubmissionCompleted;
                    ShowStatusMessage();
                    break;
            }
        }


        protected void ShowStatusMessage()
        {
            NewCase.Visible = false;
            CaseList.Visible = false;
            tblStatusMsg.Visible = true;
            // The message text was taken from the feature XML in LoadData.
            StatusMsg.Text = _settings.StatusMsg;
        }
        protected void ShowCaseListing()
        {
            NewCase.Visible = false;
            CaseList.Visible = true;
            tblStatusMsg.Visible = false;
            CaseList.LoadData();
        }

        protected void EnterNewCase()
        {
            CaseList.Visible = false;
            NewCase.Visible = true;
            tblStatusMsg.Visible = false;
            NewCase.LoadData();
        }

        /// <summary>
        /// The identity properties here have only setters and write straight into the settings
        /// object.
        /// </summary>
        public override int UserID
        {
            set
            {
                this._settings.UserID = value;
            }
        }

        public override string UserEmail
        {
            set
            {
                this._settings.EMailAddress = value;
            }
        }

        /// <summary>
        /// Expects _settings to exist already. It reads the status message from the "step" detail
        /// keyed "5", takes its item at -1 and that item's first data value, turns off secure mode
        /// for both the settings and the case list, and keeps the raw XML.
        /// </summary>
        public override void LoadData(string xml)
        {
            FeatureItem featureItem = new FeatureItem(xml);
            _settings.StatusMsg = featureItem.Items.Get("step", "5").Items.Get(-1).Items[0].Value;
            this._settings.IsSecure = false;
            this._settings.ItemXml = xml;
            CaseList.IsSecure = false;
        }

        public override string QueryStringArgument
        {
            set
            {
                if (this._settings == null) this._settings = new IssueTrackerSettings();
                // The raw argument is handed to the settings object, which interprets it.
                this._settings.EncryptedQueryStringArgument(value);
            }
        }
        
       
        public override int GroupID
        {
            // The getter reads the settings without creating them, so it needs a setter or
            // Page_Init to have run first.
            get
            {
                return this._settings.GroupID;
            }
            set
            {
                if (this._settings == null) this._settings = new IssueTrackerSettings();
                this._settings.GroupID = value;
            }


        }
        
       
        public override int ItemID
        {
            get
            {
                return this._settings.ItemID;
            }
            set
            {
                if (this._settings == null) this._settings = new IssueTrackerSettings();
                this._settings.ItemID = value;
            }
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
        }
    }

}
