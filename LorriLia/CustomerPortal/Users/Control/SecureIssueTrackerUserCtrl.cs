/*
 * Switches an issue-tracker area between a case list, one case's details and a new-case form,
 * showing one of the three child controls at a time. The current mode and case id are kept in
 * ViewState so later postbacks restore the same view. An IssueTrackerSettings object, filled by
 * the overridden setters and LoadData, is put in Context.Items under "_settings" for the request.
 * Page_Load adds the session's extranet user and email to it.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Extranet.User;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.Extranet.Users;
using LorriLia.Extranet.Users.Control;

namespace LorriLia.CustomerPortal.Users.Control
{
	public class SecureIssueTrackerUserCtrl : UsersBase
	{
		protected ListCases CaseList;
		protected CaseDetails Details;
		protected EnterCase NewCase;
	
		protected string _argument = string.Empty;
		protected IssueTrackerSettings _settings = new IssueTrackerSettings();

		private void Page_Init(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// The case id is restored before SetMode because the ListOne branch writes
		/// _settings.CaseID back into ViewState; without it the saved id would be replaced by the
		/// default.
		/// </summary>
		private void Page_Load(object sender, System.EventArgs e)
		{
			_settings.UserID = SessionSettings.ExtranetUserId;
			_settings.EMailAddress = SessionSettings.ExtranetEmailAddress;

			Context.Items.Add("_settings", _settings);
			if(ViewState["caseId"] != null)
				_settings.CaseID = (int)ViewState["caseId"];

			// A first request shows the list; later requests are set by the saved mode below.
			if(!IsPostBack)
			{
				ShowCaseListing();
			}

			if(ViewState["mode"] != null)
			{
				SetMode((IssueTrackerInputMode)ViewState["mode"]);
			}
			if(ViewState["caseId"] != null)
				_settings.CaseID = (int)ViewState["caseId"];

		}

		public void SetViewState(string key, object val)
		{
			ViewState[key] = val;
		}

		/// <summary>
		/// Each known mode saves itself to ViewState, then shows and loads one child; a value
		/// matching no case changes nothing.
		/// </summary>
		public void SetMode(IssueTrackerInputMode mode)
		{
			switch(mode)
			{
				case IssueTrackerInputMode.ListOne:
					ViewState["mode"] = IssueTrackerInputMode.ListOne;
					ViewState["caseId"] = _settings.CaseID;
					ShowCaseDetail();
					break;
				case IssueTrackerInputMode.List:
					ViewState["mode"] = IssueTrackerInputMode.List;
					ShowCaseListing();
					break;
				case IssueTrackerInputMode.New:
					ViewState["mode"] = IssueTrackerInputMode.New;
					EnterNewCase();
					break;
			}
		}

		protected void ShowCaseListing()
		{
			Details.Visible = false;
			NewCase.Visible = false;
			CaseList.Visible = true;
			CaseList.LoadData();
		}
		protected void ShowCaseDetail()
		{
			Details.Visible = true;
			CaseList.Visible = false;
			NewCase.Visible = false;
			Details.LoadData();
		}

		protected void EnterNewCase()
		{
			Details.Visible = false;
			CaseList.Visible = false;
			NewCase.Visible = true;
			NewCase.LoadData();
		}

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
		/// <summary>
		/// Nothing is loaded here; the flag and XML sit in _settings, which Page_Load places in
		/// Context.Items.
		/// </summary>
		public override void LoadData(string xml)
		{
			_settings.IsSecure = true;
			_settings.ItemXml = xml;
		}

		public override string QueryStringArgument
		{
			set
			{
				// The raw value goes to the settings object's EncryptedQueryStringArgument.
				_settings.EncryptedQueryStringArgument(value);
			}
		}

		/// <summary>
		/// The GroupID and ItemID setters create the settings object if it is null, so a value set
		/// here is never written to a missing object.
		/// </summary>
		public override int GroupID
		{
			get
			{
				return _settings.GroupID;
			}
			set
			{
				if(_settings == null)
					_settings = new IssueTrackerSettings();
				_settings.GroupID = value;

			}
		}
		public override int ItemID
		{
			get
			{
				return _settings.ItemID;
			}
			set
			{
				if(_settings == null)
					_settings = new IssueTrackerSettings();
				_settings.ItemID = value;

			}
		}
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
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);

		}
		#endregion
	}
}
