/*
 * Switches an issue tracker between three child views (a case list, case details and a new-case
 * form) and keeps exactly one of them visible. All three share one IssueTrackerSettings object,
 * which Page_Load fills from the session and publishes in Context.Items under "_settings". The
 * host sets the group, item, XML and query argument through the overridden members, which write
 * into the same object. The current mode and case id live in ViewState, so each postback restores
 * them and SetMode reloads the matching view.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet.User;
using System.Security.Cryptography;

using LorriLia.Utils;
namespace LorriLia.Extranet.Users.Control
{
	public partial class SecureIssueTrackerUserCtrl : UsersBase
	{
		protected string _argument = string.Empty;

		protected IssueTrackerSettings _settings = new IssueTrackerSettings();
	
		private void Page_Init(object sender, System.EventArgs e)
		{
		}

		private void Page_Load(object sender, System.EventArgs e)
		{
			// Session values overwrite any user id or email set earlier through UserID or
			// UserEmail.
			_settings.UserID = SessionSettings.UserId;
			_settings.EMailAddress =SessionSettings.EmailAddress;

			// Context.Items lasts for one request, and adding the same key twice in one request
			// throws.
			this.Context.Items.Add("_settings", _settings);
			
			// The case id is restored before SetMode runs below, so the Details view reloads with
			// the stored case.
			if (this.ViewState["caseId"] != null)
				_settings.CaseID = (int)this.ViewState["caseId"];
 
			// A first request always starts on the list; later requests rely on the stored mode.
			if (!IsPostBack)
			{
				ShowCaseListing();
			}
			
			if(this.ViewState["mode"] != null)
			{
				SetMode((IssueTrackerInputMode)this.ViewState["mode"]);
			}

			if (this.ViewState["caseId"] != null)
				_settings.CaseID = (int)this.ViewState["caseId"];

		}

        public void SetViewState(string key, object val)
        {
            this.ViewState[key] = val;
        }

		/// <summary>
		/// Records the mode in ViewState and shows one view. Any mode value not listed here changes
		/// nothing.
		/// </summary>
		public void SetMode(IssueTrackerInputMode mode)
		{
			switch(mode)
			{
				case IssueTrackerInputMode.Details:
					this.ViewState["mode"]=IssueTrackerInputMode.Details;
					// Storing the case id here is what lets Page_Load restore it on the next
					// postback.
					this.ViewState["caseId"] = _settings.CaseID;
					
					ShowCaseDetail();
					break;
				case IssueTrackerInputMode.Listing:
					this.ViewState["mode"]=IssueTrackerInputMode.Listing;
					ShowCaseListing();
					break;
				case IssueTrackerInputMode.AddCase:
					this.ViewState["mode"]=IssueTrackerInputMode.AddCase;
					EnterNewCase();
					break;
			}
		}

		protected void ShowCaseListing()
		{
			Details.Visible =false;
			NewCase.Visible = false;
			CaseList.Visible =true;
			
			CaseList.LoadData();
		}

		protected void ShowCaseDetail()
		{
			Details.Visible =true;
			CaseList.Visible =false;
			NewCase.Visible = false;
			
			Details.LoadData();
		}

		protected void EnterNewCase()
		{
			Details.Visible =false;
			CaseList.Visible =false;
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

		public override void LoadData(string xml)
		{
			// Marks the settings as the secure variant and stores the item XML.
			_settings.IsSecure = true;
			_settings.ItemXml = xml;
		}

		public override string QueryStringArgument
		{
			set
			{
				_settings.EncryptedQueryStringArgument(value);
			}
		}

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
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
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
