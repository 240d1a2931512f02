/*
 * Shows the current group's members in a Telerik grid and lets admins act on each row. Page_Init
 * reads the letter filter and registered-user flag from the query string and loads the group's
 * notices. Page_Load builds the user-id filter, then LoadGroupGrid and LoadAlphaGrid use it to
 * fetch, letter-filter and bind the users and alphabet links, so those two must run after it. As
 * each row is created, GridItemCreated wires the remove buttons and dims the action icons; as it
 * is bound, SetActionUi and ShowNotice fill in the user's id, links and any current notice. A
 * remove command first checks approver roles, then removes the member and rebinds.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.TE;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.Utils;
using Telerik.Web.UI;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Desktop.Member
{
	public class GroupList : OCPage
	{
        protected ActivitiesStream ActivityStream;
        protected AlphabetGrid alphaGridUp;
        public NewImportButton btnList;
        protected OcButton btnShowAll;
        protected OCWindow GeneralWindow;
        protected OCGrid grdUsers;
        protected Menus menuup;
        protected Notify NotifyMessage;
        protected LorriLia.UserControl.ToolTip toolTipUsers;
        protected UserFilter UserFilter;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected HtmlGenericControl filterBox;
        protected HtmlGenericControl loc1;
        protected OCResources ocr;
        protected UserDB userDb;
        protected AlphabetFilter filter;
        protected SortByName orderVal;
        public bool IsRegisteredUser;
        protected string searchFor = "";
        protected int selectedGroupId = -1;
        protected int selectedUserDetailId = -1;
        protected string helpurl = string.Empty;
        /// <summary>
        /// Set in Page_Load from UserFilter and passed to both the user query and the alphabet-link
        /// query, so the grid and the letters agree.
        /// </summary>
        private List<decimal> userFilterIds;
        private readonly int orgId = 0;
        /// <summary>
        /// Holds the list last bound to the grid; FilterByLastName removes entries from it in
        /// place.
        /// </summary>
        private List<UserInfo> users = null;
       /// <summary>
       /// Group notices, loaded once per request in Page_Init; GetNoticeRow searches it for each
       /// bound row.
       /// </summary>
       private DataTable dtNotice;
        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();            
			userDb = new UserDB();
			//use to get the selected attribute type from query-string.
			string orderby = Request.QueryString["filterv"];
			// An absent or empty filterv shows all letters; otherwise AlphabetConstants maps the
			// value to a filter.
			filter = (string.IsNullOrEmpty(orderby)) ? AlphabetFilter.All : AlphabetConstants.ToAlphabetFilter(orderby);
            dtNotice = new NoticeDB().GetAllNotices(SessionSettings.GroupId);
            SetLastVisitedApplicationId(Constants.ApplicationType.Users);
			// Convert.ToBoolean gives false when the parameter is missing and throws on text other
			// than true or false; the value is handed to UserFilter before it builds its id list
			// in Page_Load.
			IsRegisteredUser = Convert.ToBoolean(Request.QueryString["isRegisteredUser"]);
            UserFilter.IsRegisteredUser = IsRegisteredUser;
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
			//On change Login filter page is close and parent page is refresh.
			if (HttpContext.Current.Items["isLoginUserModify"] != null && Convert.ToBoolean(HttpContext.Current.Items["isLoginUserModify"]))
			{
			string closeScript = @"
                            if (top != null) {
                                top.location.reload(true); 
                            }";
				// Registering under a fixed key keeps the reload script from being emitted twice
				// in one response.
				if (!Page.ClientScript.IsStartupScriptRegistered("refreshScript"))
				{
					Page.ClientScript.RegisterStartupScript(Page.GetType(), "refreshScript", closeScript, true);
				}
			} 
			//------------------------------------------------------
            userFilterIds =UserFilter.SetUserIdFilter();
			// Runs on every request, postbacks included, so the grid is rebound from the database
			// each time.
			LoadGroupGrid();
			LoadAlphaGrid();
			ActivityStream.ApplicationType = (int)BusinessLayer.BusinessConstants.ObjectType.User;
			
			menuup.Select((int)Constants.UsersMenu.GroupList);
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl(@"users.html#users.overview");
			SetFramework(true, (int)Constants.ApplicationType.Users, menuup.GetMenuItem((int)Constants.UsersMenu.GroupList).Text, helpurl, "");
            // Add and Import are shown only to sessions allowed to create members.
            btnList.AddButtonVisible = SessionSettings.IsAllowed(AccessFunction.CreateNewMember);
            btnList.ImportButtonVisible = SessionSettings.IsAllowed(AccessFunction.CreateNewMember);
            btnList.AddNavigateUrl = ocr.AppPath(String.Format("Desktop/Member/addRemoveMembers.aspx?isRegisteredUser=True&isManage=False", this.orgId));
            btnList.ImportNavigateUrl = ocr.AppPath(String.Format("Desktop/Member/sync.aspx?orgid={0}&isNew=", this.orgId));
        }

        /// <summary>
        /// Get Navigation Url For User Details
        /// </summary>
        /// <param name="objUserId"></param>
        /// <returns></returns>
        protected string GetNavigateUrl(object objUserId)
        {
            // The return URL is URL-encoded because it travels as the returl value inside another
            // query string.
            string returnUrl = HttpUtility.UrlEncode(ocr.AppPath("desktop/member/groupList.aspx"));
            return string.Format(ocr.AppPath("desktop/member/userDetails.aspx?uid={0}&gid={1}&returl={2}&isRegisteredUser={3}"), objUserId, SessionSettings.GroupId, returnUrl, true);
        }

        /// <summary>
        /// Load Alpha Grid Link
        /// </summary>
        protected void LoadAlphaGrid()
        {
             // Gives the alphabet control letter links for the same group and user-id filter as
             // the grid, the current letter, and a form link back to this page with
             // isRegisteredUser set.
             alphaGridUp.Alis = userDb.GetAlphabetLinks(orderVal, SessionSettings.GroupId, false,userFilterIds);
            alphaGridUp.orderVal = SortByName.LastName;
            alphaGridUp.filter = filter;
            alphaGridUp.formLink = ocr.AppPath("desktop/member/groupList.aspx?isRegisteredUser=true");
        }

        /// <summary>
        /// Fetches, letter-filters and binds the members; also called after a page change and after
        /// a removal.
        /// </summary>
        protected void LoadGroupGrid()
        {
            // Users come back sorted by last name and limited to the ids chosen in UserFilter.
            users = userDb.GetUsersByGroup(SortByName.LastName, SessionSettings.GroupId, UserType.All,userFilterIds);
			
			// Trims the list in place before it is bound.
			FilterByLastName(users, filter);
            this.menuup.SetNavigateUrl((int)Constants.AddressBookMenu.New, ocr.AppPath("Desktop/Member/addRemoveMembers.aspx?isRegisteredUser=true&isManage=False"));
            grdUsers.DataSource = users;
            grdUsers.DataBind();
        }

        /// <summary>
        /// Appends two asterisks for admins, e.g. "Lee, Ann" with oIsAdmin true gives "Lee, Ann**";
        /// both arguments are cast directly, so they must be a string and a bool.
        /// </summary>
        protected string GetName(object oFullName, object oIsAdmin)
        {
            string name = (string)oFullName;

            return ((bool)oIsAdmin) ? name += "**" : name;

        }
		/// <summary>
		/// Walks the list from the end so removing an item never shifts an unvisited one. With All
		/// nothing is removed; otherwise the filter's enum name is compared with the upper-cased
		/// first character of FullName, e.g. filter B keeps "brown, Tom" and drops "Adams, Sue".
		/// Every FullName needs at least one character for Substring.
		/// </summary>
		protected void FilterByLastName(List<UserInfo> uis,AlphabetFilter filter)
		{
			for (int i = uis.Count - 1 ; i>=0 ;i--)
			{
				var row=uis[i];
				if (filter != AlphabetFilter.All)
				{
					if (filter.ToString() != row.FullName.Substring(0, 1).ToUpper())
						uis.Remove(row);
				}
			}
		}
        /// <summary>
        /// Returns the first notice for the user whose expiry date is today or later in UTC,
        /// comparing dates only, or null if none. An expiry on the 10th still matches all through
        /// the 10th; one on the 9th does not.
        /// </summary>
        protected DataRow GetNoticeRow(int userId)
        {
        return dtNotice.AsEnumerable()
            .FirstOrDefault(row => row.Field<decimal>("userId") == userId && row.Field<DateTime>("expiryDate").Date>=DateTime.UtcNow.Date);
        }
        #region EventHandlers
        private void grdUsers_PageIndexChanging(object sender, GridPageChangedEventArgs e)
        {
            // Rebinding after setting the index shows the requested page from a fresh list.
            grdUsers.CurrentPageIndex = e.NewPageIndex;
            LoadGroupGrid();
            LoadAlphaGrid();
        }
        protected void grdUsers_RowDataBound(object sender, GridItemEventArgs e)
        {
            // Header, footer and filter rows carry no UserInfo, so only data rows are handled.
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                SetActionUi(e);
                UserInfo user = (UserInfo)e.Item.DataItem;
                ShowNotice(user, e);

                 
                GridDataItem item = (GridDataItem)e.Item;
                string fullName = user.FullNameWithStar;
                // Expects the FullName column's first control to be a hyperlink; it gets the
                // starred name and links to the user's details.
                HyperLink userNameLink = (HyperLink)item["FullName"].Controls[0];
                userNameLink.Text = fullName;
                userNameLink.NavigateUrl = GetNavigateUrl(user.UserId);
            }
        }
        void ShowNotice(UserInfo userInfo, GridItemEventArgs e)
        {
            // Skips the per-row lookup when the group has no notices at all.
            if (dtNotice.Rows.Count > 0)
            {
                DataRow dr=GetNoticeRow(userInfo.UserId);
                if (dr == null) return;
                var htlNoticeIcon = new HyperLink(); 
                htlNoticeIcon.Style.Add("width","16px");
                htlNoticeIcon.Text=@"<i class=""icon-oc-blank HyperLinkIcon""></i>";
                htlNoticeIcon.NavigateUrl = "javascript:void(0)";
                 var startDate = (DateTime)dr["startDate"];
                var expiryDate = (DateTime)dr["expiryDate"];
                htlNoticeIcon.Text = @"<i class=""icon-oc-notice HyperLinkIcon""></i>";
				// The same text becomes the tooltip and, JavaScript-encoded so quotes cannot break
				// the string, the click alert.
				string noticeText = String.Format("Notice: {0} to {1} - {2}", startDate.ToString(DateTimeConst.MediumDateFormat), expiryDate.ToString(DateTimeConst.MediumDateFormat), (string)dr["message"]);
                htlNoticeIcon.ToolTip = noticeText; // set tooltip
                htlNoticeIcon.Attributes.Add("onclick", "return alert('" + HttpUtility.JavaScriptStringEncode(noticeText) + "')");
                // The icon goes into the row template's placeholder named pl.
                PlaceHolder pl = (PlaceHolder)e.Item.FindControl("pl");
                pl.Controls.Add(htlNoticeIcon); 
            }
        }
        private void SetActionUi(GridItemEventArgs e)
        {
            UserInfo row = (UserInfo)e.Item.DataItem;
			if (row != null)
			{
                LinkButton btnRemoveNoNotification = (LinkButton)e.Item.FindControl("btnRemoveNoNotification");
                // Both remove buttons carry the user id, which OnRemoveNoNotificationCommand
                // parses back with Convert.ToInt32.
                btnRemoveNoNotification.CommandArgument = row.UserId.ToString();
                btnRemoveNoNotification = (LinkButton)e.Item.FindControl("btnRemove");
                btnRemoveNoNotification.CommandArgument = row.UserId.ToString();
                HyperLink hypEdit = (HyperLink)e.Item.FindControl("hypEditUser");
				hypEdit.NavigateUrl = GetNavigateUrl(row.UserId);

				HyperLink hypPermission = (HyperLink) e.Item.FindControl("hypPermission");
                HyperLink hypChangePassword = (HyperLink)e.Item.FindControl("hypChangePassword");

                // These links open in the client-side openRadWindow dialog instead of navigating.
                hypPermission.Attributes.Add("onclick", String.Format("openRadWindow('{0}', 'Show Permission');", GetPermissionUrl(row.UserId, row.FullName, row.IsAdmin)));
                hypChangePassword.Attributes.Add("onclick", String.Format("openRadWindow('{0}', 'Change Password');", GetChangePasswordUrl(row.UserId)));
			}
        }
        private string GetChangePasswordUrl(int userId)
        {
            return ocr.AppPath(String.Format("general/resetpassword.aspx?userId={0}", userId));
        }
        private string GetPermissionUrl(int userId, string fullName, bool isAdmin)
        {
            return ocr.AppPath(String.Format("General/ViewPermission.aspx?uid={0}&isUser={1}&name={2}&isAdmin={3}", userId, true, fullName, isAdmin));
        }

        protected void btnShowAll_Click(object sender, EventArgs e)
        {
			// Clears the grid-level filter and each bound or hyperlink column's filter text, then
			// rebinds so every row returns.
			this.grdUsers.MasterTableView.FilterExpression = string.Empty;
			foreach (GridColumn column in this.grdUsers.MasterTableView.RenderColumns)
			{

				if (column is GridBoundColumn)
				{
					GridBoundColumn boundColumn = column as GridBoundColumn;
					boundColumn.CurrentFilterValue = string.Empty;
				}
                else if (column is GridHyperLinkColumn)
                {
                    GridHyperLinkColumn hyperLinkColumn = column as GridHyperLinkColumn;
                    hyperLinkColumn.CurrentFilterValue = string.Empty;
                }
			}
            this.grdUsers.MasterTableView.Rebind();
        }

        protected void GridItemCreated(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
			if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                LinkButton btnRemoveNoNotification = (LinkButton)e.Item.FindControl("btnRemoveNoNotification");
                // Handlers are attached here because ItemCreated fires whenever items are rebuilt,
                // postbacks included, which the buttons' Command event needs in order to reach
                // this page.
                btnRemoveNoNotification.Command += OnRemoveNoNotificationCommand;
                btnRemoveNoNotification = (LinkButton)e.Item.FindControl("btnRemove");
                btnRemoveNoNotification.Command += OnRemoveNoNotificationCommand;

                
                HyperLink hypPermission = (HyperLink)e.Item.FindControl("hypPermission");
                GridDataItem item = e.Item as GridDataItem;
				if (item != null)
				{
					using (Panel editIconsPanel = item.FindControl("iconsPanel") as Panel)
					{
						// Icons start at 20 percent opacity; the mouseover and mouseout scripts
						// call highlightIcon and dimIcon with the panel id.
						editIconsPanel.Style.Add("opacity", "0.2");// CR Mozilla Firefox
						editIconsPanel.Style.Add("filter", "alpha(opacity=20)");// CR IE
					}
                    item.Attributes["onmouseover"] = "highlightIcon(this, \"iconsPanel\")";
                    item.Attributes["onmouseout"] = "dimIcon(this, \"iconsPanel\")";
				} 
				if (!SessionSettings.IsAdmin)
				{
					e.Item.FindControl("iconsPanel").Visible = false; // For non admin do not show action links
				}
                // The permission link is hidden for every user, admins included.
                hypPermission.Visible = false;
            }
           
        }

        private void OnRemoveNoNotificationCommand(object sender, CommandEventArgs e)
        {
            LinkButton link = (LinkButton)sender;
            // Only btnRemove sends a notification; btnRemoveNoNotification removes without one.
            bool sendNotification = (link.ID == "btnRemove");

            int userId = Convert.ToInt32(e.CommandArgument);
            string listOfOrgs;
            GroupInfo selectedOrgInfo = new GroupDB().GetGroupInfo(SessionSettings.GroupId);
            // Checks run in order: timesheet workflow, expense workflow, time-off approver. The
            // first that matches sets the message, and any message blocks the removal below.
            if (new WorkflowDB().IsUserInWorkflowRoute(userId, selectedOrgInfo, Constants.ApplicationType.TimeSheets, out listOfOrgs))
            {
                NotifyMessage.Text = "This user approves Timesheet in organization(s): " + listOfOrgs + ". \r\nFrom HRM > Timesheet > Admin > Workflow please remove this user from all workflows.";
            }
            else if (new WorkflowDB().IsUserInWorkflowRoute(userId, selectedOrgInfo, Constants.ApplicationType.Expenses, out listOfOrgs))
            {
                NotifyMessage.Text += "This user approves Expenses in organization(s): " + listOfOrgs + ". \r\nFrom HRM > Expense > Admin > Workflow please remove this user from all workflows.";
            }
            else if (new TimeOffDB().IsUserExistsInApprover(userId, selectedOrgInfo.GroupId))
            {
                NotifyMessage.Text += "This user approves Time Offs in this organization.<br/> \r\nFrom HRM > Time Off > Admin > Assign Approver please remove this user as approver to all users.";
            }
            // A non-empty message means an approver role was found, so the member is kept.
            if (NotifyMessage.Text.Length > 0)
            {
                NotifyMessage.Visible = true;
            }
            else
            {
                int result = new InviteMemberDB().RemoveMember(userId, SessionSettings.GroupId, sendNotification, SessionSettings.GroupName, SessionSettings.Name, SessionSettings.EmailAddress, SessionSettings.UserId, out listOfOrgs);
                // A negative result means the removal failed, and listOfOrgs then holds the text
                // shown to the user.
                if (result < 0)
                {
                    NotifyMessage.Visible = true;
                    NotifyMessage.Text = listOfOrgs;
                }
                else
                {
                    NotifyMessage.Visible = true;
                    NotifyMessage.Text = "User successfully removed from the Organization";
                    NotifyMessage.IsError = false;
                }
                // Rebinds so the grid and letter links leave out the removed member.
                LoadGroupGrid(); LoadAlphaGrid();
            }
        }

        protected void grdUsers_ItemCreated(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            this.GridItemCreated(sender, e);
            // The filter row's text boxes for name, email and location are each set to 125 pixels.
            if (e.Item is GridFilteringItem)
            {
                GridFilteringItem filteringItem = e.Item as GridFilteringItem;
                TextBox FirstNamebox = filteringItem["FullName"].Controls[0] as TextBox;
                FirstNamebox.Width = Unit.Pixel(125);
                TextBox EmailAddressbox = filteringItem["EmailAddress"].Controls[0] as TextBox;
                EmailAddressbox.Width = Unit.Pixel(125);
                TextBox Phonebox = filteringItem["Location"].Controls[0] as TextBox;
                Phonebox.Width = Unit.Pixel(125);
            }
        }

        #endregion

        /// <summary>
        /// InitializeComponent must run before base.OnInit so Page_Init is attached before the Init
        /// event is raised.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN : This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
            // Tooltips are set at init, before Page_Load sets the buttons' visibility and URLs.
            btnList.AddButtonTooltip = "Create a New User";
            btnList.ImportButtonTooltip = "Import Users";
        }
        #region Web Form Designer generated code
        private void InitializeComponent()
        {    
            this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
			grdUsers.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.grdUsers_PageIndexChanging);
            grdUsers.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.grdUsers_RowDataBound);
            grdUsers.ItemCreated += new Telerik.Web.UI.GridItemEventHandler(this.grdUsers_ItemCreated);
        }
        #endregion
    }
}
