/*
 * Code-behind for the timesheet list page, which shows inbox, outbox and archived timesheets in
 * three tabbed InboxOutbox controls. Page_Init works out the effective user: the signed-in user,
 * or a proxied user taken from session. It sends first-time users to the welcome pages and gives
 * the three boxes a shared state object, profile and user. Page_Load sets the framework header and
 * chooses the tab from the query string. The button handlers run after Load, so Page_PreRender
 * reloads only the selected tab's grid with their changes already applied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using LorriLia.General;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Security;

namespace LorriLia.TE.Timesheet
{
    public partial class InOutBox : OCPage
    {
        protected string helpurl = string.Empty;
        protected int ObjectId = LorriLia.Utils.Constants.NotAvailable;
        protected bool showBulkApproval = true;

        private int timesheetId = -1;
        private int timesheetDetailId = -1;
        private SecurityObjectDB sdb = null;


        /// <summary>
        /// Box state object assigned to all three InboxOutbox controls in Page_Init, so inbox,
        /// outbox and archived share one state.
        /// </summary>
        protected IOBoxState iobs;
        protected Menus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected Localize loc3;
        protected InboxOutbox inbox;
        protected Localize loc4;
        protected InboxOutbox outbox;
        protected InboxOutbox archieved;
        protected OcButton btnArchive;
        protected OcButton btnDelete;
        protected OcButton btnRestore;
        protected System.Data.DataView dvGroupBar;
        protected OCResources ocr;
        protected LorriLia.General.Timesheet.InOutCtrl inoutctrl;
        private int orgId;
        public NewImportButton btnList;
        protected LorriLia.UserControl.Notfound notFound;
        protected ActivitiesStream activityStream;
        /// <summary>
        /// Group timesheet profile loaded once in Page_Init and shared with the three boxes and
        /// inoutctrl; Page_Load and the bulk approve handler read its flags later in the request.
        /// </summary>
        protected LorriLia.BusinessLayer.Framework.Profile.TimesheetGroupProfile profileInfos;
        /// <summary>
        /// Effective user for this request: the signed-in user, or the proxied user when a matching
        /// proxy object is in session.
        /// </summary>
        protected int UserId;
        protected RadTabStrip rts;
        protected Capability capabilityApprovals;

        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl barSticky;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell cellProxy;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl lblProxy;
        protected global::LorriLia.Component.Web.UI.OCCombobox ddlProxy;
        protected global::System.Web.UI.HtmlControls.HtmlTable timesheetList;
        protected global::Telerik.Web.UI.RadMultiPage RadMultiPage1;
        protected global::Telerik.Web.UI.RadPageView RadPageView1;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divShowArchived;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl imgShowAdm;
        protected global::System.Web.UI.WebControls.HyperLink hypShowArchived;
        protected global::LorriLia.Component.Web.UI.OcButton btnBulkApprove;

        protected global::Telerik.Web.UI.RadPageView RadPageView2;
        protected global::Telerik.Web.UI.RadPageView RadPageView3;
        protected global::LorriLia.Component.Web.UI.OcButton btnDeleteArchieve;

        protected void Page_Init(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            ProfileDB profileDB = new ProfileDB();
            UserId = SessionSettings.UserId;

            // A proxy object is honoured only when its application id is 8, the value
            // ddlProxy_SelectedIndexChanged stores. A proxy saved with any other id is removed
            // from session, and the page runs as the signed-in user.
            if (Session["TE-Proxy-Obj"] != null)
            {
                ProxyUserDetails proxyUserDetails = (ProxyUserDetails)Session["TE-Proxy-Obj"];
                if (proxyUserDetails.ProxyApplicationId == 8)//TE
                {
                    UserId = proxyUserDetails.ProxyUserId;
                }
                else
                {
                    Session["TE-Proxy-Obj"] = null;
                }
            }

            // The group profile always comes from the session group, even while proxying for
            // another user.
            profileInfos = profileDB.GetTimesheetGroupProfile(SessionSettings.GroupId);
            inoutctrl.UserId = UserId;
            inoutctrl.profileInfos = inbox.TimesheetGroupProfileInfo = outbox.TimesheetGroupProfileInfo = archieved.TimesheetGroupProfileInfo = profileInfos;

            // User-level settings are read for the effective user, so when proxying, the welcome
            // checks and archive duration follow the proxied user.
            TimesheetUserProfile timesheetUserProfile = profileDB.GetTimesheetUserProfile(UserId, SessionSettings.GroupId);
            imgShowAdm.Style.Add("vertical-align ", "bottom");
            imgShowAdm.InnerHtml = "<i class=\"icon-oc-right ImgIcon\"></i>";

            //let's see if this is the first visit to TimesheetWelcomeScreen
            if (timesheetUserProfile.IsFirstTimeTimesheetAccessing)
            {
                // Response.Redirect(url) ends the response, so none of the setup below runs for a
                // first-time user.
                Response.Redirect("Admin/WelcomeWizard.aspx?isWizard=true");
            }

            //there might be users who already visited TS welcome screen, but did not use the wizard
            if (SessionSettings.UserId == UserId)
            {
                if ((timesheetUserProfile.IsFirstTimeTimesheetAccessing)
                     || (timesheetUserProfile.ShowWelcomeScreen && !string.IsNullOrEmpty(Request.QueryString["isWelcomeScreen"]) && Convert.ToBoolean(Request.QueryString["isWelcomeScreen"])))
                {
                    Response.Redirect("TimesheetWelcomeScreen.aspx");
                }
            }

            inbox.BoxState = outbox.BoxState = archieved.BoxState = iobs;
            inbox.AppType = outbox.AppType = archieved.AppType = LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeSheets;
            // Only the inbox receives the auto-archive period in days.
            inbox.ArchiveDuration = timesheetUserProfile.AutoArchiveOldTimeSheetHowManyDays;

            outbox.ReadOnly = true;
            archieved.AllowPaging = false;


            btnDelete.SetConfirmAlert("Only saved items can be deleted. Delete these Item(s)?");
            btnDeleteArchieve.SetConfirmAlert("Only saved items can be deleted. Delete these Item(s)?"); //2337

            SetLastVisitedApplicationId(LorriLia.BusinessLayer.Framework.Constants.ApplicationType.TimeSheets);
            inbox.UserId = outbox.UserId = archieved.UserId = UserId;
            // The archived box reads the inbox side ("I") with IsArchived set, so it lists
            // archived inbox items.
            archieved.IoBox = "I";
            archieved.IsArchived = true;

            // The button is shown only when the group allows bulk approval; OnBulkApproveCommand
            // checks the same flag again on postback.
            btnBulkApprove.Visible = profileInfos.IsBulkApprove;
            // While proxying, the current proxy user is preselected in the dropdown and the
            // archive and delete buttons are hidden. FindItemByValue returns null when that user
            // is not in the list, and then nothing is preselected.
            if (SessionSettings.IsAdmin && profileInfos.IsAllowProxy)
            {
                LoadProxy();

                if (UserId != SessionSettings.UserId)
                {
                    var proxyItem = ddlProxy.Items.FindItemByValue(UserId.ToString());
                    if (proxyItem != null)
                    {
                        proxyItem.Selected = true;
                    }
                    btnArchive.Visible = false;
                    btnDelete.Visible = false;
                }
            }

            inbox.Title = ocr["Inbox"];
            outbox.Title = ocr["Outbox"];
            archieved.Title = ocr["Archived"];

            btnList.Visible = SessionSettings.IsAllowed(AccessFunction.TIMESHEET_UPLOAD_AND_IMPORT);
            capabilityApprovals = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.TimeSheetApprovals);
            GroupTimesheetTaskInfo gtTaskInfo = new TimesheetDB().GetTimesheetTasksInfo(SessionSettings.GroupId, profileInfos, LorriLia.Utils.Constants.NotAvailable);

            // The check-in control is hidden when the group has no timesheet tasks or when acting
            // as a proxy.
            if (gtTaskInfo == null || gtTaskInfo.TimesheetTasks.Count == 0 || UserId != SessionSettings.UserId)
            {
                inoutctrl.Visible = false;
            }
        }

        private void LoadProxy()
        {
            // Fills the proxy dropdown with the group's users sorted last name first, leaving out
            // the signed-in user. Clearing first keeps items from being added twice if this runs
            // again.
            List<UserInfo> userList = new UserDB().GetUsersByGroup(SortByName.LastNameFirstName, SessionSettings.GroupId, UserType.First, null);

            ddlProxy.Items.Clear();

            foreach (UserInfo user in userList)
            {
                OCComboBoxItem item = new OCComboBoxItem(user.FullNameWithEmail, user.UserId.ToString());

                if (user.UserId != SessionSettings.UserId)
                {
                    ddlProxy.Items.Add(item);
                }
            }

            // The first entry has an empty value, which ddlProxy_SelectedIndexChanged treats as
            // ending the proxy.
            ddlProxy.Items.Insert(0, new OCComboBoxItem(ocr["-- No Proxy --"], string.Empty));
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // The visibility set here is assigned again further down from the admin and proxy
            // flags, so that later check sets the final state of cellProxy.
            if (!capabilityApprovals.IsAllowed)
            {
                cellProxy.Visible = false;//1472
            }

            // Every load writes IsThisGroupOnly = true into the signed-in user's profile, not the
            // proxied user's.
            ProfileDB profileDB = new ProfileDB();
            TimesheetUserProfile timesheetUserProfile = profileDB.GetTimesheetUserProfile(SessionSettings.UserId, SessionSettings.GroupId);
            timesheetUserProfile.IsThisGroupOnly = true;
            profileDB.SetTimesheetUserProfile(SessionSettings.UserId, SessionSettings.GroupId, timesheetUserProfile);

            // Button 2 is the "List" entry defined in Menus.Page_Init; its text also becomes the
            // page title passed to SetFramework.
            menuup.Select(2);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.using_timesheet.html#timesheet.using_timesheet.inboxoutbox_portlet");
            SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, menuup.GetMenuItem(2).Text, helpurl);
            btnList.AddNavigateUrl = ocr.AppPath(string.Format("TE/Timesheet/newTimesheet.aspx?orgid={0}&isNew=", orgId.ToString()));
            btnList.ImportNavigateUrl = ocr.AppPath(string.Format("TE/Timesheet/sync.aspx?orgid={0}&isNew=", orgId.ToString()));

            // On the first request, ?rts=N selects tab N and its page view. For example, rts=2
            // opens the archived tab, which ddlProxy_SelectedIndexChanged relies on to keep the
            // tab across its redirect. A non-numeric value makes Convert.ToInt32 throw.
            if (!IsPostBack && (Request.QueryString["rts"] != null))//1269
            {
                int currentTabIndex = Convert.ToInt32(Request.QueryString["rts"]);
                rts.SelectedIndex = currentTabIndex;
                RadMultiPage1.PageViews[currentTabIndex].Selected = true;
                rts.Tabs[currentTabIndex].Selected = true;
            }

            getAutocheckInfo();

            // Shown only for admins in groups that allow proxying, matching the condition under
            // which LoadProxy filled the dropdown.
            if (SessionSettings.IsAdmin && profileInfos.IsAllowProxy)
            {
                cellProxy.Visible = true;
            }
            else
            {
                cellProxy.Visible = false;
            }
            ShowEmptyScreen();
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            activityStream.ApplicationType = 2;

            btnList.ImportButtonTooltip = "Import Timesheets";
            btnList.AddButtonTooltip = "Create a New Timesheet";

            inbox.AllGroups = true;
            outbox.AllGroups = true;
            btnList.ImportButtonVisible = false;

            //2026 issue for some reason the IObox passed from the parent broke. Not sure why but this hardcodes it after the page has loaded to fix it. 
            inbox.IoBox = "I";
            outbox.IoBox = "O";

            // Stamps ApplicationLastVisited on the signed-in user's profile on every render,
            // postbacks included.
            ProfileDB profileDB = new ProfileDB();
            TimesheetUserProfile timesheetUserProfile = profileDB.GetTimesheetUserProfile(SessionSettings.UserId, SessionSettings.GroupId);
            timesheetUserProfile.ApplicationLastVisited = DateTime.Now;
            profileDB.SetTimesheetUserProfile(SessionSettings.UserId, SessionSettings.GroupId, timesheetUserProfile);

            // Only the visible tab's grid is loaded. Because this runs after the command handlers,
            // an archive on tab 0 reloads the inbox without the archived rows.
            if (rts.SelectedIndex == 0)
            {
                inbox.LoadGrid();
            }

            if (rts.SelectedIndex == 1)
            {
                outbox.LoadGrid();
            }

            if (rts.SelectedIndex == 2)
            {
                archieved.LoadGrid();
            }

            // A message left by the inbox control is shown as an informational notice, not an
            // error.
            if (!string.IsNullOrEmpty(inbox.notifyMsg))
            {
                notifyMsg.Text = inbox.notifyMsg;
                notifyMsg.Visible = true;
                notifyMsg.IsError = false;
            }
            // The empty screen is worked out again now that the selected grid has been loaded.
            ShowEmptyScreen();
            inoutctrl.LoadData();
            notFound.ButtonText = "New Timesheet";
        }

        private void SetNotFound()
        {
            // Users allowed to create timesheets get a button that links to the new timesheet
            // page; other users get only an explanation.
            if (SessionSettings.IsAllowed(AccessFunction.TIMESHEET_CREATE_NEW))
            {
                notFound.ShowButton = true;
                notFound.NotFoundTitle = "Create your first Timesheet";
                notFound.NotFoundDescription = "A timesheet is used to track employee's time spent on projects and tasks.";
                notFound.RedirectUrl = ocr.AppPath(string.Format("TE/Timesheet/newTimesheet.aspx?orgid={0}&isNew=", orgId));
            }
            else
            {
                notFound.ShowButton = false;
                notFound.NotFoundTitle = "Empty Timesheet List";
                notFound.NotFoundDescription = "You do not have permission to create a new timesheet or there are no timesheets waiting for your approval.";
            }
        }

        private void ShowEmptyScreen()
        {
            // The list table is shown if any of the three boxes reports data; only when all three
            // are empty does the not-found panel replace it.
            if ((inbox.IsDataInList || outbox.IsDataInList) || archieved.IsDataInList)
            {
                timesheetList.Visible = true;
                notFound.Visible = false;
                notFound.ShowButton = false;
            }
            else
            {
                timesheetList.Visible = false;
                notFound.Visible = true;
                SetNotFound();
            }
        }

        protected void OnArchiveCommand(object sender, CommandEventArgs e)
        {
            // Archives the selected inbox items. A return of -2 means some were resubmitted and
            // skipped, and -1 means nothing was selected; any other value hides the message.
            int ret = inbox.ArchiveItems(false);//archived = false
            if (ret == -2)
            {
                notifyMsg.Text = ocr["Some of the item(s) have been resubmitted and hence not been Archived."];
                notifyMsg.Visible = true;
            }
            else if (ret == -1)
            {
                notifyMsg.Text = "Error : Please select timesheet to archive";
                notifyMsg.Visible = true;
            }
            else
            {
                notifyMsg.Visible = false;
            }
        }

        protected void OnDeleteCommand(object sender, CommandEventArgs e)
        {
            int savedItemsDeleted = 0;
            // The inbox is processed first, and a negative result stops the handler before the
            // outbox is touched. Both calls share savedItemsDeleted through ref.
            int retInbox = inbox.DeleteItems(ref savedItemsDeleted);

            if (retInbox < 0)
            {
                notifyMsg.Text = ocr["Error: Some items could not be deleted. Only timesheets with a status of Saved can be deleted from this screen."];
                notifyMsg.Visible = true;
                return;
            }
            else
            {
                // retInbox becomes the combined count; for example, 2 from the inbox plus 0 from
                // the outbox gives 2, and the message is hidden.
                retInbox += outbox.DeleteItems(ref savedItemsDeleted); //if there is any
                if (retInbox < 0)
                {
                    notifyMsg.Text = ocr["Error: Some items could not be deleted. Only timesheets with a status of Saved can be deleted from this screen."];
                    notifyMsg.Visible = true;
                    return;
                }
                else
                {
                    notifyMsg.Visible = false;
                }
            }

            // A total of zero has two meanings: if savedItemsDeleted is above zero the selection
            // was not deletable, otherwise nothing was selected.
            if (retInbox == 0)
            {
                if (savedItemsDeleted > 0)
                {
                    notifyMsg.Text = "Error : Only saved timesheets can be deleted.";
                    notifyMsg.Visible = true;
                }
                else
                {
                    notifyMsg.Text = "Error : Please select timesheet to delete";
                    notifyMsg.Visible = true;
                }
            }
            else
            {
                notifyMsg.Visible = false;
            }
        }

        private void OnBulkApproveCommand(object sender, CommandEventArgs e)
        {
            // This repeats the check behind the button's visibility from Page_Init, so a posted
            // command does nothing when the group has bulk approval turned off.
            if (!profileInfos.IsBulkApprove)
            {
                return;
            }
            else
            {
                int ret = inbox.ApproveItems();
                if (ret == 0)
                {
                    notifyMsg.Text = "Error : Please select timesheet to bulk approve";
                    notifyMsg.Visible = true;
                }
                else
                {
                    notifyMsg.Text = "Selected timesheets approved successfully.";
                    notifyMsg.Visible = true;
                    notifyMsg.IsError = false;
                }
            }
        }

        protected void ddlProxy_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The empty value is the "-- No Proxy --" entry; any other value stores a proxy object
            // with application id 8, which Page_Init accepts.
            if (ddlProxy.SelectedValue == "")
            {
                Session["TE-Proxy-Obj"] = null;
            }
            else
            {
                Session["TE-Proxy-Obj"] = new ProxyUserDetails()
                {
                    ProxyUserId = Convert.ToInt32(ddlProxy.SelectedValue),
                    ProxyGroupId = SessionSettings.GroupId,
                    ProxyApplicationId = 8
                };
            }

            // The redirect starts a new request so Page_Init reads the updated session value, and
            // rts keeps the current tab.
            Response.Redirect(ocr.AppPath(string.Format("TE/Timesheet/inoutBox.aspx?rts={0}", rts.SelectedIndex)));
        }


        protected void BtnNewTimesheet_Click(object sender, EventArgs e)
        {  //1355
            Response.Redirect(ocr.AppPath("te/timesheet/newtimesheet.aspx"));
        }

        protected void btnDeleteArchieve_Click(object sender, EventArgs e)
        {
            int savedItemsDeleted = 0;
            // Deletes only from the archived box; a negative result shows the same saved-only
            // error as OnDeleteCommand.
            int retArchieved = archieved.DeleteItems(ref savedItemsDeleted);

            if (retArchieved < 0)
            {
                notifyMsg.Text = ocr["Error: Some items could not be deleted. Only timesheets with a status of Saved can be deleted from this screen."];
                notifyMsg.Visible = true;
            }
            else
            {
                notifyMsg.Visible = false;
            }
        }

        private void Rts_TabClick(object sender, RadTabStripEventArgs e)
        {
            // Clears any message left by an earlier command when the user switches tabs.
            notifyMsg.Visible = false;
        }

        protected void btnRestore_Click(object sender, EventArgs e)
        {
            // Passing true to the archived box restores the selected items instead of archiving
            // them; a negative result means some could not be restored.
            int ret = archieved.ArchiveItems(true);//archived = true;
            if (ret < 0)
            {
                notifyMsg.Text = ocr["Some items could not be restored"];
                notifyMsg.Visible = true;
            }
            else
            {
                notifyMsg.Visible = false;
            }
        }

        private string GetnavigateUrl()
        {
            return ocr.AppPath("te/timesheet/checkIn_Outclock.aspx");
        }

        private void getAutocheckInfo()
        {

        }



        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs before base.OnInit so the Init handler is attached before the
        /// Init event is raised.
        /// </summary>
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
            this.PreRender += new System.EventHandler(this.Page_PreRender);

            btnArchive.Command += new CommandEventHandler(OnArchiveCommand);
            btnDelete.Command += new CommandEventHandler(OnDeleteCommand);
            btnDeleteArchieve.Command += new CommandEventHandler(btnDeleteArchieve_Click);
            btnBulkApprove.Command += new CommandEventHandler(OnBulkApproveCommand);

            this.Load += new System.EventHandler(this.Page_Load);
            ddlProxy.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(this.ddlProxy_SelectedIndexChanged);
            rts.TabClick += Rts_TabClick;
            btnRestore.Command += new CommandEventHandler(btnRestore_Click);
        }
        #endregion
    }
}
