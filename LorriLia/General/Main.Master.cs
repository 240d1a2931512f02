/*
 * Builds the shared page frame for signed-in users: a site header cached in the session, the
 * right-side buttons, the toolbar, the left bar, the quick-create list and the organization
 * (group) selector. Page_Init fills these controls from the framework resource, the user's profile
 * and the group list. Page_Load then reads a posted group choice and switches groups.
 * Page_PreRender handles the license redirect, the password-reset redirect and whether the group
 * selector is enabled. Content pages call SetFramework, HideAll or TransferToQuickHelp to set the
 * title, left bar and help link, and to check access.
 */
namespace LorriLia.General 
{
	using System;
	using System.Data;
	using System.Collections.Generic;
	using System.Web;
	using System.Web.Security;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.WebControls.WebParts;
	using System.Web.UI.HtmlControls;
	using LorriLia.Utils;
	using LorriLia.Component;
	using LorriLia.Component.Web.UI;
	using LorriLia.CustomControl.Framework.UI;
	using LorriLia.UserControl.Framework;
	using LorriLia.BusinessLayer.Framework;
	using LorriLia.BusinessLayer.Framework.Profile;
	using LorriLia.BusinessLayer.Account;
	using LorriLia.DBLayer.Account;
	using LorriLia.DBLayer.Framework;
	using Constants = LorriLia.BusinessLayer.Framework.Constants;
	using ToolbarType = LorriLia.BusinessLayer.Framework.Constants.ToolbarType;
	using ApplicationType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;
	
	public class SiteMaster : System.Web.UI.MasterPage
	{
		protected HtmlHead head;
		protected HtmlLink IEMenu6CSS;
		protected HtmlLink IE6ButtonsCSSCSS;
		protected HtmlGenericControl Body;
		protected HtmlForm Form1;
		protected ScriptManager ScriptManager1;
		protected Literal litSiteHeader;
		protected HtmlGenericControl menuBar;
		protected System.Web.UI.UserControl mB;
		protected Literal litLeftDate;
		protected OcToolbarItem btnHelp;
		protected OcToolbarItem btnSetup;
		protected OcToolbarItem btnLogOff;
		protected HtmlGenericControl divUser;
		protected Literal litUser;
		protected HtmlGenericControl toolBar;
		protected HtmlGenericControl titleBar;
		protected HtmlTable tblTitleBar;
		protected Literal litTitle;
		protected DropDownList ddlQuickCreate;
		protected HtmlTableRow rowOrg;
		protected Literal litOrg;
		protected DropDownList ddlOrg;
		protected ContentPlaceHolder a;
		protected Literal litPageFooter;
		protected LorriLia.UserControl.Framework.Leftbar lBar;
		protected LorriLia.UserControl.Framework.Toolbar tb;

		protected OCResources ocr;
		protected FrameworkDB fdb;
		protected GeneralUserProfile gup;

		/// <summary>
		/// Defaults to true; content pages change it through BusyBoxActivate.
		/// </summary>
		protected bool _busyBoxActivate = true;
		/// <summary>
		/// Stays false unless a page sets IsChangeGroupVisible, and while false Page_PreRender
		/// disables the group selector.
		/// </summary>
		protected bool _isChangeGroupVisible = false;
		/// <summary>
		/// When a page sets this to true, Page_PreRender skips the invalid-license redirect even if
		/// the session error flag is set.
		/// </summary>
		protected bool _isLicenseErrorBlocked = false;

		public bool BusyBoxActivate
		{
			set { _busyBoxActivate = value; }
			get { return _busyBoxActivate; }
		}

		/// <summary>
		/// Only button types named in the right-menu list are shown. Entries other than "LogOff"
		/// and "Help" are ignored.
		/// </summary>
		protected void SetRightButtonItems()
		{
			if(fdb.IsLeftMenuFloatInfo)
			{
				litLeftDate.Visible = true;
				// Today's date, converted to the user's time zone before it is formatted.
				litLeftDate.Text = OCDateTime.ConvertToUserTz(DateTime.Now).ToLongDateString();
			}

			divUser.Visible = fdb.IsRightMenuFloatInfo;
			
			foreach (RightMenuButtonItem r in fdb.GetRightMenuButton())
			{
				if (r.Type == "LogOff") 
				{
					btnLogOff.Visible = true;
					btnLogOff.ImageUrl = ocr.ImagePath("icons/small/logoff.gif");
					btnLogOff.NavigateUrl = ocr.AppPath(AppSettings.ApplicationEndingProgram);
				}
				else if (r.Type == "Help") 
				{
					btnHelp.Visible = true;
					btnHelp.ImageUrl = ocr.ImagePath("icons/small/help.gif");
					btnHelp.Target = "_helpWindow";
				}
			}
		}

		protected void Page_Init(object sender, EventArgs e)
		{
			// Created first because every later step reads images, paths, text and framework
			// settings through it.
			ocr = new OCResources();
            
			if(AppSettings.LoginAuthenticationMode==LoginAuthenticationMode.WindowsBasicRequired)
			{
				btnLogOff.Visible = false;
			}

			fdb = (FrameworkDB)ocr.FrameworkResource;

			if(SessionSettings.IsSessionExists())
			{
				// The header is worked out once per session. It is set to an empty string before
				// the lookup, so an account that isn't found still leaves a non-null value and is
				// not queried again on every request.
				if(Session["siteHeader"] == null)
				{
					AccountDB adb = new AccountDB();
					AccountInfo ai = adb.GetAccountInfo(SessionSettings.AccountId);

					Session["siteHeader"] = string.Empty;

					if(ai != null)
					{
						// Evaluation accounts get a generated header built from the expiry
						// timestamp and from whether the current user owns the account.
						if(!ai.IsEvaluation) 
							Session["siteHeader"] = ai.SiteHeader;
						else
							Session["siteHeader"] = OCHtmlControls.EvaluationSiteHeader(ai.ValidUptoTimestamp, adb.GetAccountUserInfo(SessionSettings.UserId).IsOwner);
					}				
				}
				litSiteHeader.Text = (string)Session["siteHeader"];
			}

			// The profile decides below whether the toolbar and the left bar are shown.
			gup = (new ProfileDB()).GetGeneralUserProfile(SessionSettings.UserId);
			ddlOrg.CssClass = "clear-l1";

			SetRightButtonItems();
			
			// The toolbar is filled only when the profile asks for it and the framework does not
			// hide it. Otherwise its whole container is hidden.
			if(gup.IsToolBarVisible == true && fdb.IsToolbarHidden == false)
			{
				tb.Tbar = fdb.GetToolbar();
				tb.AuthApps = Constants.ApplicationAccess.AppIdByteArray;
			}
			else
				toolBar.Visible = false;
			
			if(gup.IsLeftBarVisible == false)
				HideLeftBar();
			if(fdb.IsShowQuickLinks==true)
			{
				ManageQuickCreate();
			}else
			{
				ddlQuickCreate.Visible=false;
			}
			litOrg.Text = fdb.OrganizationAlias + ":&nbsp;";
			litPageFooter.Text = fdb.PageFooter;
			
			// Admins get " **" after their name.
			if(SessionSettings.IsAdmin==true)
				litUser.Text = SessionSettings.Name+" **";
			else
				litUser.Text = SessionSettings.Name;
			
			// The group list is rebuilt on every request during Init. This way the items exist
			// before posted values are applied and before Page_Load and SetGroupListToCurrentGroup
			// look up group ids.
			ddlOrg.Items.Clear();
			foreach (GroupInfo gi in (new LorriLia.DBLayer.Account.GroupDB()).GetGroupList(SessionSettings.UserId))
			{
				ddlOrg.Items.Add(new ListItem(gi.GroupName, gi.GroupId.ToString()));
			}
			// While alerts are pending, the homepage toolbar item gets its alternate skin. The
			// loop stops at the first item with that application id.
			if (tb.Visible == true)
			{
				bool pending = (new LorriLia.DBLayer.OfficePortal.AlertDB()).IsAlertPending(SessionSettings.UserId);
				foreach (ToolbarItem ti in tb.Tbar)
				{
					if (ti.AppId == (int)ApplicationType.MyLorriLiaHomepage)
					{
						if (pending == true)
							ti.SetAlternateSkin();
						else
							ti.ResetSkinID();
						break;
					}
				}
			}
			
		}

		/// <summary>
		/// The header item has an empty value, so the client script opens nothing when it is
		/// chosen. The values "1" to "7" must match the case labels in AddQuickCreateJs.
		/// </summary>
		protected void ManageQuickCreate()
		{
			ddlQuickCreate.Items.Clear();
			ddlQuickCreate.CssClass = "clear-l1";
			ddlQuickCreate.Attributes.Add("onChange", "QuickCreateWindow()");

			ListItem header = new ListItem(ocr["-- Quick Create --"], "");
			header.Attributes.Add("style", "color:#999999");
			ddlQuickCreate.Items.Add(header);

			OCSysInfo sys = (OCSysInfo)ocr.License;
			AddApplicationItem(sys, ApplicationType.Calendar, AccessFunction.CreateEvent, ocr["Event"], "1");
			AddApplicationItem(sys, ApplicationType.Tasks, AccessFunction.CreateTask, ocr["Task"], "2");
			AddApplicationItem(sys, ApplicationType.Notes, AccessFunction.ViewOnly, ocr["Note"], "3");
			AddApplicationItem(sys, ApplicationType.Email, AccessFunction.ViewOnly, ocr["Email"], "4");
			AddApplicationItem(sys, ApplicationType.Issues, AccessFunction.CreateIssue, ocr["Issue"], "5");
			AddApplicationItem(sys, ApplicationType.Contacts, AccessFunction.CreateContact, ocr["Contact"], "6");
			AddApplicationItem(sys, ApplicationType.None, AccessFunction.ViewOnly, ocr["SMS"], "7");

			AddQuickCreateJs();
		}

		protected void SetHelpUrl(ToolbarType tt, ApplicationType at, string url)
		{
			btnHelp.NavigateUrl = Constants.GetHelpUrl(url);
		}
		
		protected void Page_Load(object sender, EventArgs e)
		{
				// Reads the raw posted value by UniqueID. A non-empty value goes to ChangeGroup,
				// which redirects only when the group differs from the session's group.
				if (!string.IsNullOrEmpty(Request.Form[ddlOrg.UniqueID]))
					ChangeGroup(Convert.ToInt32(Request.Form[ddlOrg.UniqueID]));
				SetGroupListToCurrentGroup();
		}

		/// <summary>
		/// If the session's group is in the list, it is selected. Otherwise the first group is
		/// chosen and the user is switched to it.
		/// </summary>
		protected void SetGroupListToCurrentGroup()
		{
			ListItem li = ddlOrg.Items.FindByValue(SessionSettings.GroupId.ToString());
			if(li != null)
			{
				// Clears any earlier selection first. A DropDownList with two selected items
				// throws when it renders.
				ddlOrg.SelectedIndex = -1;
				li.Selected = true;
			}
			else
			{
				ddlOrg.SelectedIndex = 0;
				ChangeGroup(Convert.ToInt32(ddlOrg.SelectedValue));
			}
		}

		public bool IsChangeGroupVisible
		{
			set { _isChangeGroupVisible = value; }
		}

		public bool IsLicenseErrorBlocked
		{
			set	{	_isLicenseErrorBlocked = value;	}
		}

		protected void AddApplicationItem(OCSysInfo sys, LorriLia.BusinessLayer.Framework.Constants.ApplicationType aType, AccessFunction af, string appName, string appValue)
		{
			// Non-admins need the role right for the access function, looked up by its integer
			// value. ViewOnly items skip this check. The license must also allow the application.
			if (SessionSettings.IsAdmin == false && af != AccessFunction.ViewOnly && SessionSettings.RoleAccess[(int)af] == false)
				return;

			if(sys.IsApplicationOk(aType))
			{
				ListItem li = new ListItem(appName, appValue);
				li.Attributes.Add("class", "clear-m1");
				ddlQuickCreate.Items.Add(li);
			}				
		}

		/// <summary>
		/// Returns quietly when aType is over 500. It also returns when a toolbar item with id tt
		/// is visible for the authorized apps and either aType is 0 or aType is in the authorized
		/// id array. In every other case it redirects to the homepage.
		/// </summary>
		protected void ValidateApplication(Constants.ToolbarType tt, int aType)
		{
			if (aType > 500)
				return;

			foreach (ToolbarItem t in fdb.GetToolbar())
			{
				if (t.Id == (int)tt && t.IsVisible(Constants.ApplicationAccess.AppIdByteArray))
				{
					if (aType == 0) 
                        return;

					foreach (byte b in Constants.ApplicationAccess.AppIdByteArray)
					{
						if (b == aType)
							return;
					}
				}
			}
			// Response.Redirect(string) ends the response, so the caller's code after this does
			// not run.
			Response.Redirect(ocr.AppPath("OfficePortal/homepage/homepage.aspx"));
		}

		protected void AddQuickCreateJs()
		{
			// Registration is keyed by type and name, so the script is emitted once even if this
			// is called again.
			if (!Page.ClientScript.IsClientScriptBlockRegistered(this.GetType(), "quickCreateWindow"))
			{
				string s = 
					@"
		 function QuickCreateWindow()
		 {{
			var box = document.getElementById('{0}');
			var val = box.options[box.selectedIndex].value;
			var url;
			switch (val)
		 {{
			case '1': url = '{1}'; break;
			case '2': url = '{2}'; break;
			case '3': url = '{3}'; break;
			case '4': url = '{4}'; break;
			case '5': url = '{5}'; break;
			case '6': url = '{6}'; break;
			case '7': url = '{7}'; break;
		 }}
		 if (val != '') windowOpen(url, 'quickCreateWindow', 'width=500,height=400,resizable=yes,scrollbars=yes').focus();
		 box.selectedIndex = 0;
		 }}
	 ";

				// Doubled braces in the template are literal braces for string.Format. {0} is the
				// list's client id and {1} to {7} are the page URLs in item-value order. After
				// opening a window, the script resets the list to the header.
				s = string.Format(s, new string[] 
						{
							ddlQuickCreate.ClientID,           
							ocr.AppPath("general/quickcreate/event.aspx"),
							ocr.AppPath("general/quickcreate/task.aspx"),
							ocr.AppPath("general/quickcreate/note.aspx"),
							ocr.AppPath("general/quickcreate/email.aspx"),
                            ocr.AppPath("general/quickcreate/issue.aspx"),
							ocr.AppPath("general/quickcreate/contact.aspx"),
							ocr.AppPath("general/quickcreate/sms.aspx")
						});

				Page.ClientScript.RegisterClientScriptBlock(this.GetType(), "quickCreateWindow", s, true);
			}
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			// Redirects to the invalid-license page when the session error flag matches, unless
			// the page has blocked it.
			if(SessionSettings.ErrFlag == LorriLia.Utils.Constants.LicenseValidErrFlag && !_isLicenseErrorBlocked)
			{
				Response.Redirect(ocr.AppPath("setup/site/invalidlicense.aspx"));
			}
			if(_isChangeGroupVisible==false)
			{
				ddlOrg.Enabled = false;
			}
			else
			{
				object IsPasswordReset = HttpContext.Current.Session["IsPasswordReset"];
				if( IsPasswordReset != null && (bool)IsPasswordReset)
				{
					// The flag is cleared before the redirect so the change-password page is
					// forced only once. The current path and query are sent URL-encoded so the
					// user can return.
					HttpContext.Current.Session["IsPasswordReset"] = null;
					Response.Redirect(string.Format("{0}?url={1}&checkOldPw=0", ocr.AppPath("setup/personal/changepassword.aspx"), HttpUtility.UrlEncode(Request.Url.PathAndQuery)));

				}
				SetBodyOnLoad("onLoad", false);
			}
		}

		/// <summary>
		/// Adds the function to the body's onload with a semicolon. For example, an existing
		/// "init();" plus "onLoad" gives "init();onLoad;". Passing true replaces whatever was
		/// there.
		/// </summary>
		public void SetBodyOnLoad(string onLoadFunction, bool removeExistingLoadFunction)
		{
			if(string.IsNullOrEmpty(Body.Attributes["onload"]) || removeExistingLoadFunction)
				Body.Attributes.Add("onload", onLoadFunction+";");
			else
				Body.Attributes.Add("onload", Body.Attributes["onload"]+onLoadFunction+";");
		}

		public void HideLeftBar()
		{
			lBar.Visible = false;
		}

		public void HideAll()
		{
			HideLeftBar();
			toolBar.Visible = false;
			menuBar.Visible = false;
			titleBar.Visible = false;
		}

		/// <summary>
		/// Hides the left bar. The title is "AppName:buttonText", or just buttonText when the
		/// toolbar type has no name.
		/// </summary>
		public void SetFramework(ToolbarType tt, string buttonText)
		{
			lBar.Visible = false;

			string appTitle = Constants.GetName(tt);
			string s = appTitle == string.Empty ? string.Empty : appTitle + ":";
			s += buttonText;

			litTitle.Text = s;
			Page.Title = s + " - " + LorriLia.BusinessLayer.BusinessConstants.TitleString;
            
			if(tb.Visible)
				tb.Select(tt);
		}

		public void SetFramework(Constants.ToolbarType tt, int aType, string buttonText, string helpPage)
		{
			SetFramework(aType, buttonText, helpPage);
		}

		/// <summary>
		/// Finds the toolbar item that owns the application. When there is none, 0 is cast to
		/// ToolbarType. For a real toolbar type it checks access, which may redirect, then loads
		/// the left bar: an empty list hides it, otherwise the application is selected. The title
		/// is set in every case.
		/// </summary>
		public void SetFramework(int aType, string buttonText, string helpPage)
		{
			ToolbarItem tbi = fdb.GetToolbarForApplication(aType);
			ToolbarType tt = (ToolbarType) (tbi == null ? 0 : tbi.Id);
			List<LeftbarItem> leftBarItems = null;

			if (tt!=ToolbarType.None)
			{
				ValidateApplication(tt, aType);
				leftBarItems = fdb.GetLeftbar(tt);
				if(leftBarItems.Count == 0)
				{
					lBar.Visible = false;
				}
				else
				{
					lBar.Lbar = leftBarItems;
					lBar.AuthApps = Constants.ApplicationAccess.AppIdByteArray;
					lBar.Select(aType);
				}
			}

			SetTitleAndHelp(tbi, aType, buttonText, helpPage);
		}

		protected void SetTitleAndHelp(ToolbarItem tbi, int aType, string buttonText, string helpPage)
		{
			LeftbarItem leftBarItem = lBar.Selected;
			// The title prefers the selected left-bar item's name, then the toolbar item's name,
			// then empty. For example "Contacts : Edit".
			string appTitle = leftBarItem != null ? leftBarItem.Name : (tbi != null) ? tbi.Name : string.Empty;
			appTitle = string.Format("{0} : {1}", appTitle, buttonText);

			litTitle.Text = appTitle;
			Page.Title = string.Format("{0} - {1}", appTitle, LorriLia.BusinessLayer.BusinessConstants.TitleString);
			
			if(tb.Visible && tbi != null)
			{
				tb.Select((ToolbarType)tbi.Id);
			}

			// The help link is set only when a toolbar item was found and aType is at most 1000.
			if (tbi != null && aType <= 1000)
			{
                SetHelpUrl((ToolbarType)tbi.Id, (ApplicationType)aType, helpPage);
			}
		}

		protected void ChangeGroup(int groupId)
		{
			// Choosing the current group does nothing, so no redirect happens.
			if(groupId == SessionSettings.GroupId)
				return;
			
			UserInfo ui = (new UserInfoDB()).GetUserInfo(SessionSettings.UserId, groupId);

			// Updates the session's configuration with the new group's admin flag, the name from
			// the selected list item and a freshly loaded application matrix.
			ConfigureInfo SessionSettings2 = SessionSettings.GetConfigureInfo();
			SessionSettings2.GroupId = groupId;

			SessionSettings2.IsAdmin = ui.IsAdmin;
			SessionSettings2.GroupName = ddlOrg.SelectedItem.Text;

			SessionSettings2.Applications = (new ApplicationDB()).GetApplicationMatrix(SessionSettings2.UserId, groupId);
			SetLastAccessedGroupId(groupId);
			// Redirects to the same URL so the whole page is rebuilt for the new group.
			Response.Redirect(Page.Request.RawUrl);
		}

		/// <summary>
		/// Reads the profile first, then writes it back with one field changed, so the other
		/// profile fields are kept.
		/// </summary>
		protected void SetLastAccessedGroupId(int groupId)
		{
			gup = (new ProfileDB()).GetGeneralUserProfile(SessionSettings.UserId);
			gup.LastAccessedGroupId = groupId;
			(new ProfileDB()).SetGeneralUserProfile(SessionSettings.UserId, gup);
		}

		public void SetLastVisitedApplicationId(ApplicationType aType)
		{
			gup = (new ProfileDB()).GetGeneralUserProfile(SessionSettings.UserId);
			gup.LastVisitedApplicationId = (int)aType;
			(new ProfileDB()).SetGeneralUserProfile(SessionSettings.UserId, gup);
		}

		/// <summary>
		/// Runs only when quick help is enabled, the user is an admin and the query string has no
		/// "skipQh". The profile's suppress list holds toolbar ids separated by "-": "3-7" skips
		/// the types whose value is 3 or 7. Known types redirect to their help page with the
		/// current URL as the return address. Other types stay on the page.
		/// </summary>
		public void TransferToQuickHelp(ToolbarType tt)
		{
			string location = string.Empty;
			string supressMenus = string.Empty;
			
			if (AppSettings.ShowQuickHelp == false || SessionSettings.IsAdmin == false ) 
				return;
			if(!string.IsNullOrEmpty(Request.QueryString["skipQh"]))
				return;
			
			//Query to know from whether to supress or not.
			GeneralUserProfile gsup = (new ProfileDB()).GetGeneralUserProfile(SessionSettings.UserId);
			supressMenus = gsup.QuickHelpSupressList;
			string[] supressMenuCodes = supressMenus.Split("-".ToCharArray());
			foreach(string currMenu in supressMenuCodes)
			{
				if(currMenu==((int)tt).ToString())
					return;
			}

			switch (tt) 
			{
					//desktop home
				case ToolbarType.Desktop : location = ocr.AppPath("QuickHelp/Desktop.aspx"); break;

					//contacts
				case ToolbarType.Contacts : location = ocr.AppPath("QuickHelp/Contacts.aspx"); break;
				
					//issues
				case ToolbarType.Issues : location = ocr.AppPath("QuickHelp/Issues.aspx"); break;
				
					//time & expense
				case ToolbarType.TimeExpense : location = ocr.AppPath("QuickHelp/te.aspx"); break;
				
					//project
				case ToolbarType.Project : location = ocr.AppPath("QuickHelp/projects.aspx"); break;
				
					//Setup
				case ToolbarType.Setup : location = ocr.AppPath("QuickHelp/setup.aspx"); break;

					//Extranet
				case ToolbarType.Extranet: location = ocr.AppPath("QuickHelp/extranet.aspx"); break;
			}
			if (location!=string.Empty)
				Response.Redirect(string.Format("{0}?url={1}", location, HttpUtility.UrlEncode(Request.Url.PathAndQuery)));
		}

		protected override void OnInit(EventArgs e)
		{
			// The handlers are attached before base.OnInit raises Init, so Page_Init runs during
			// this same Init.
			InitializeComponent();
			base.OnInit(e);
		}

		private void InitializeComponent()
		{
			this.Init += new EventHandler(Page_Init);
			this.Load += new EventHandler(Page_Load);
			this.PreRender += new EventHandler(Page_PreRender);
		}
	}
}
