/*
 * Hosts the public issue-tracker view, switching between a new-case form, a case list and a status
 * message. Properties set by the host page and LoadData(xml) fill an IssueTrackerSettings object,
 * which Page_Load publishes in Context.Items for the child controls. The current mode is kept in
 * view state so later requests know which view is active. Child controls call SetViewState and
 * SetMode to move between views, and a stored Close mode sends the user to the group's home page
 * on the next load.
 */
using System;
using LorriLia.BusinessLayer.Extranet.User;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.UserControl;
using LorriLia.Extranet.Users;
using LorriLia.Extranet.Users.Control;

namespace LorriLia.CustomerPortal.Users.Control
{
	public class PublicIssueTrackerUserCtrl : UsersBase
	{
		protected string _argument		= string.Empty;
		protected IssueTrackerSettings _settings;
		protected EnterCase NewCase;
		protected ListCases CaseList;
		protected System.Web.UI.WebControls.Table tblStatusMsg;
		protected System.Web.UI.WebControls.Label StatusMsg;
		protected System.Web.UI.WebControls.HyperLink btnCancel;
		protected System.Web.UI.WebControls.Button btnClose;

		#region ASP.NETWebForm
		private void Page_Init(object sender, EventArgs e)
		{
			// Cancel links back to the current URL; following it is a plain request, so no mode is
			// present in view state.
			btnCancel.NavigateUrl		= Request.RawUrl;
			if (_settings == null)
				_settings				= new IssueTrackerSettings();
		}
	
		private void Page_Load(object sender, System.EventArgs e)
		{
			// Child controls such as ListCases read the settings from this key during the same
			// request.
			this.Context.Items.Add("_settings", _settings);
			if (this.ViewState["mode"] != null)
			{
				IssueTrackerInputMode mode	= (IssueTrackerInputMode) this.ViewState["mode"];
				if (mode == IssueTrackerInputMode.Close)
				{
					string url					= Urls.GetExtranetHomePageUrl(_settings.GroupID);
					Response.Redirect(url, true);		// Redirect to Home
				}
			}
			else
			{
				// With no stored mode this is the first display: a user with both a tracking
				// ticket and an e-mail address sees their cases, and anyone else sees the new-case
				// form.
				if (_settings.HasTrackingTicket && _settings.EMailAddress != string.Empty)
				  ShowCaseListing();
				else
				  EnterNewCase();
			}
			if (this.ViewState["caseId"] != null)
				_settings.CaseID			= (int) this.ViewState["caseId"];
		}
		
		#endregion
		
		#region Public Methods & Properties

		public void SetViewState(string key, object val)
		{
			this.ViewState[key]				= val;
		}
		public void SetMode(IssueTrackerInputMode mode)
		{
			// Only these three modes are handled. Any other value, such as CaseListItemDetails,
			// changes neither the view state nor the visible view.
			switch (mode)
			{
				case IssueTrackerInputMode.CaseList:
					this.ViewState["mode"]	= IssueTrackerInputMode.CaseList;
					ShowCaseListing();
					break;
				case IssueTrackerInputMode.NewCase:
					this.ViewState["mode"]	= IssueTrackerInputMode.NewCase;
					EnterNewCase();
					break;
				case IssueTrackerInputMode.Close:
					this.ViewState["mode"]	= IssueTrackerInputMode.Close;
					ShowStatusMessage();
					break;
			}
		}

		protected void ShowStatusMessage()
		{
			NewCase.Visible		= false;
			CaseList.Visible	= false;
			tblStatusMsg.Visible= true;
			StatusMsg.Text		= _settings.StatusMsg;
		}

		protected void ShowCaseListing()
		{
			NewCase.Visible		= false;
			CaseList.Visible	= true;
			tblStatusMsg.Visible= false;
			CaseList.LoadData();
		}
		protected void EnterNewCase()
		{
			CaseList.Visible	= false;
			NewCase.Visible		= true;
			tblStatusMsg.Visible= false;
			NewCase.LoadData();
		}
		
		public override int UserID
		{
			// Unlike the setters below, UserID and UserEmail do not create _settings, so it must
			// already exist when they are set.
			set{_settings.UserID = value;}
		}
		public override string UserEmail
		{
			set{_settings.EMailAddress = value;}
		}
		public override void LoadData(string xml)
		{
			FeatureItem feature				= new FeatureItem(xml);
			_settings.StatusMsg				= feature.Items.Get("step", "5").Items.Get(-1).Items[0].Value;
			// Marks the tracker as public; together with CaseList.IsSecure below, this makes
			// ListCases show case IDs as plain labels with no details link.
			_settings.IsSecure				= false;
			_settings.ItemXml				= xml;

			CaseList.IsSecure				= false;
		}
		public override string QueryStringArgument
		{
			set
			{
				if (_settings == null)
					_settings				= new IssueTrackerSettings();
				_settings.EncryptedQueryStringArgument(value);
			}
		}
		
		public override int GroupID
		{
			get{return _settings.GroupID;}
			set
			{
				if (_settings == null)
					_settings				= new IssueTrackerSettings();
				_settings.GroupID			= value;
			}
		}

		public override int ItemID
		{
			get{return _settings.ItemID;}
			set
			{
				if (_settings == null)
					_settings				= new IssueTrackerSettings();
				_settings.ItemID			= value;
			}
		}
		#endregion

		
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
			this.Init += new System.EventHandler(this.Page_Init);
		}
		#endregion
	}
}
