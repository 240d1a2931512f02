/*
 * Builds a Web Forms page that lists activity history entries for the object type and id given in
 * the query string, filtered by a time window chosen in a combo box. Page_Init reads the query
 * and, on a first request with "lastSeen", moves the user's last-visited notification time forward
 * while keeping the old value as the start of the "Recent" window. LoadActivities queries the
 * history, trims it to Count rows and binds the repeater, whose ItemDataBound sets up star
 * controls and tooltip targets for each row. Count and lastVisitedNotification survive postbacks
 * through ViewState, and Load More raises Count by twenty. Hovering a registered link calls
 * OnAjaxUpdate, which loads a details user control into the tooltip. The public helpers take
 * untyped values and build the HTML text for titles, headings and icons.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using Telerik.Web.UI;

using LorriLia.BusinessLayer;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Invoice;
using LorriLia.UserControl;


using LorriLia.Utils;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General
{
    /// <summary>
    /// Page class whose protected control fields are matched by ID to the page's server controls;
    /// events are wired by hand in InitializeComponent rather than by name.
    /// </summary>
    public class ActivityStream : OCPage
    {

        #region Variable Declaration
        protected OCResources ocResources = null;
        protected string VDirPath = string.Empty;
        /// <summary>
        /// Number of rows the repeater shows: 10 on a first request, raised by 20 per Load More
        /// click, and restored from ViewState["count"] on postback once a click has stored it.
        /// </summary>
        protected int Count = 0;
        /// <summary>
        /// Overwritten in Page_Init from the "objectId" query value; Convert.ToInt32 turns a
        /// missing parameter into 0 and throws on a non-numeric one.
        /// </summary>
        protected int ObjectId = Constants.NotAvailable;
        /// <summary>
        /// Overwritten in Page_Init from "applicationType"; it is cast to ObjectType throughout to
        /// pick labels, hidden-field values and detail loaders.
        /// </summary>
        protected int ApplicationType = Constants.NotAvailable;
        /// <summary>
        /// Alert control that shows the capability warning; it starts hidden and only
        /// ActivityStreamCapability makes it visible.
        /// </summary>
        protected GuardWarning free;
        protected HtmlForm form1;
        protected OCScriptManager ScriptManager1;
        protected OCAjaxManager radAjaxmanagerActivities;
        protected OCAjaxLoadingPanel LoadingPanel1;
        protected RadToolTipManager radtooltipActivitiesDetails;
        protected HiddenField hdnObjectValue;
        protected HiddenField hdnObjectTypeName;
        protected HtmlTable tblActivitiesMain;
        protected HtmlTable innerActivitieFiltertable;
        protected RadComboBox cmbTimeFilter;
        protected Label lblRecentNote;
        protected Label lblNoItemsToDisplay;
        protected HtmlTable tblHistory;
        protected Repeater rptActivities;
        protected HtmlTableCell btnCell;
        protected OcButton btnLoadMore;
        #endregion

        #region Events
        /// <summary>
        /// Runs before ViewState is loaded, so the query values, the capability object and any
        /// inserted "Recent" combo item are set up again on every request, postbacks included.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            ocResources = new OCResources();
            this.VDirPath = AppSettings.VDirPath;
            ApplicationType = Convert.ToInt32(Request.QueryString["applicationType"]);
            ObjectId = Convert.ToInt32(Request.QueryString["objectId"]);
            free.Visible = false;
            BusyBoxActivate = false;

            // The capability is rebuilt on every request from the session's configuration, and the
            // same instance is handed to the warning control so both check the same limits.
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.ActivityStream);
            free.Capability = capability;
            // The "Recent" option exists only when the query carries a non-empty "lastSeen";
            // without it, the combo keeps just the items it already has.
            if (!string.IsNullOrEmpty(Request.QueryString["lastSeen"]))
            {
                if (!IsPostBack)
                {
                    // The stored time must be read before it is overwritten with the current UTC
                    // time; reversing the order would make the "Recent" window start at now and
                    // show nothing. This runs on the first request only, because on postbacks
                    // Page_Load takes the old time from ViewState instead.
                    generalUserProfile = new ProfileDB().GetGeneralUserProfile(SessionSettings.UserId);
                    lastVisitedNotification = generalUserProfile.LastVisitedNotificationTime;
                    generalUserProfile.LastVisitedNotificationTime = DateTime.UtcNow;
                    new ProfileDB().SetGeneralUserProfile(SessionSettings.UserId, generalUserProfile);
                }
                // Inserted at index 0 and selected, so "Recent" becomes the default window for
                // this request.
                cmbTimeFilter.Items.Insert(0, new RadComboBoxItem("Recent", "Recent"));
                cmbTimeFilter.SelectedValue = "Recent";
            }



        }
        protected Capability capability;
        /// <summary>
        /// Restores the paging count and the last-visit time from ViewState on postbacks, binds the
        /// first page on the initial request, handles a download postback, and then fills the two
        /// hidden fields on every request.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            if (ViewState["count"] != null)
            {
                Count = Convert.ToInt32(ViewState["count"]);

            }
            if (ViewState["lastVisitedNotification"] != null)
            {
                // Needed on postbacks because Page_Init reads the profile only on the first
                // request; without this, "Recent" would start at DateTime.MinValue after any
                // postback.
                lastVisitedNotification = (DateTime)ViewState["lastVisitedNotification"];
            }
            if (!Page.IsPostBack)
            {
                // Saved even when no "lastSeen" was given, in which case it holds the default
                // DateTime value.
                ViewState["lastVisitedNotification"] = lastVisitedNotification;
                Count = 10;
                LoadUserFilter();
                // Only the first request binds here; on postbacks the event handlers decide
                // whether to call LoadActivities again.
                LoadActivities();

            }

            // Matches a client postback whose event target is "downLoad" and whose argument is the
            // document id; a non-numeric argument makes Convert.ToInt32 throw.
            if (Request["__EVENTTARGET"] == "downLoad")
            {

                int documentId = Convert.ToInt32(Request["__EVENTARGUMENT"]);
                DownLoadFile(documentId);
            }
            // The later checks for CustomExport and None run afterwards and overwrite this value,
            // so those two types end up as "Expenses" and "" whatever this line set.
            hdnObjectTypeName.Value = ApplicationType == (int)ObjectType.Binder ? "Binders" : BusinessConstants.GetApplicationNameFromObjectType((ObjectType)ApplicationType);

            ObjectType selectedApplication = (ObjectType)ApplicationType;
            // Holds the enum name of the application type only when an object id other than
            // Constants.NotAvailable was given, and is empty otherwise.
            hdnObjectValue.Value = ObjectId != Constants.NotAvailable ? Convert.ToString(selectedApplication) : string.Empty;

            if (ApplicationType == (int)ObjectType.CustomExport)
            {
                hdnObjectTypeName.Value = "Expenses";
            }

            if (ApplicationType == (int)ObjectType.None)
            {
                hdnObjectTypeName.Value = "";
            }

        }//Page_Load end.

        /// <summary>
        /// For DownLoadFile 
        /// </summary>
        /// <param name="documentId"></param>
        public void DownLoadFile(int documentId)
        {
            // Only records a download entry in the document history for the current user and
            // group; this method writes no file content to the response.
            new DocumentDB().SetLockDownload(documentId, DocHistoryStatus.DocumentDownloaded, SessionSettings.UserId, SessionSettings.GroupId);

        }
        /// <summary>
        /// Start of the "Recent" window: read from the profile in Page_Init and carried across
        /// postbacks in ViewState.
        /// </summary>
        DateTime lastVisitedNotification;
        GeneralUserProfile generalUserProfile;
        /// <summary>
        /// Checks the capability limit for a period given in days. When the limit is exceeded it
        /// shows a one-line alert and hides the history table. LoadActivities still queries and
        /// binds the rows afterwards, and the table stays hidden.
        /// </summary>
        private void ActivityStreamCapability(int selectedPeriod)
        {
            if (capability.IsLimitExceeded(selectedPeriod))
            {

                free.Visible = true;
                free.ShowOneLineAlert = true;
                tblHistory.Visible = false;
            }


        }

        /// <summary>
        /// Picks a UTC date window from the time combo, fetches the history, keeps the first Count
        /// rows and sets which of the repeater, the empty label, the recent note and Load More are
        /// visible. The visibility resets at the top must come first, so an alert from an earlier
        /// call does not linger when a shorter window is chosen.
        /// </summary>
        protected void LoadActivities()
        {
            // Both bounds default to DateTime.MinValue, so if no branch matches (for example when
            // the selected value is the text of Constants.NotAvailable), the query runs with an
            // empty zero-length range.
            DateTime fromDate = new DateTime();
            DateTime toDate = new DateTime();

            tblHistory.Visible = true;
            free.Visible = false;
            lblRecentNote.Visible = false;
            string selectedValue = cmbTimeFilter.SelectedValue;


            if (selectedValue != Constants.NotAvailable.ToString())
            {

                if (cmbTimeFilter.SelectedValue == "Recent")
                {
                    fromDate = lastVisitedNotification;
                    toDate = DateTime.UtcNow;
                }
                if (cmbTimeFilter.SelectedValue == "Today")
                {
                    // "Today" means the last 24 hours rather than the calendar day; at 10:00 UTC
                    // the window runs from 10:00 yesterday to 10:00 tomorrow.
                    fromDate = DateTime.UtcNow.AddHours(-24);
                    toDate = DateTime.UtcNow.AddDays(1);
                }

                if (cmbTimeFilter.SelectedValue == "Last15")
                {
                    fromDate = DateTime.UtcNow.AddDays(-15);
                    toDate = DateTime.UtcNow.AddDays(1);
                }
                if (cmbTimeFilter.SelectedValue == "Last90")
                {
                    // The capability is checked with 90 days here and with 360 for "All", although
                    // the "All" query itself spans 365 * 15 = 5475 days.
                    ActivityStreamCapability(90);
                    fromDate = DateTime.UtcNow.AddDays(-90);
                    toDate = DateTime.UtcNow.AddDays(1);
                }
                if (cmbTimeFilter.SelectedValue == "All")
                {
                    ActivityStreamCapability(360);
                    fromDate = DateTime.UtcNow.AddDays(-365 * 15);
                    toDate = DateTime.UtcNow.AddDays(1);
                }


            }

            // GetHistory returns the full list for the window. Paging is done in memory below, so
            // every Load More click queries the same window again and takes a longer prefix.
            var selectedPageList = new ActivityStreamDB().GetHistory((ObjectType)ApplicationType, ObjectId, SessionSettings.GroupId, SessionSettings.UserId, fromDate, toDate, SessionSettings.IsAdmin, false);

            List<ActivityTrackerInfo> selectedList;

            // For example, with 25 rows and Count 10 the first 10 are shown and Load More is
            // visible. After one click Count is 30, 25 < 30 holds, all rows show and the button
            // hides. A result of exactly Count rows takes the else branch and keeps the button
            // visible.
            if (selectedPageList.Count < Count)
            {
                selectedList = selectedPageList;
                btnLoadMore.Visible = false;
            }
            else
            {
                selectedList = selectedPageList.GetRange(0, Count);
                btnLoadMore.Visible = true;
            }

            lblNoItemsToDisplay.Visible = selectedList.Count == 0;
            if (cmbTimeFilter.SelectedValue == "Recent")
            {
                // The note explaining "Recent" shows only when that window is selected and at
                // least one row exists.
                lblRecentNote.Visible = !lblNoItemsToDisplay.Visible;
            }
            rptActivities.Visible = !lblNoItemsToDisplay.Visible;
            rptActivities.DataSource = selectedList;
            // DataBind raises rptActivities_ItemDataBound once for each row in selectedList.
            rptActivities.DataBind();
        }

        private void LoadUserFilter()
        {
        }
        /// <summary>
        /// Handles only data rows (Item and AlternatingItem), so header, footer and separator
        /// templates are skipped. For each activity it sets up the star controls for the object and
        /// its parent, formats the date, and registers the object, parent and user links as tooltip
        /// targets.
        /// </summary>
        private void rptActivities_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                bool isSeparatorVisible = e.Item.ItemType == ListItemType.AlternatingItem;
                ActivityTrackerInfo activties = (ActivityTrackerInfo)e.Item.DataItem;

                // The star control is configured only for the seven types
                // IsStarAllowedApplications accepts; for other types, the control in the template
                // is left as it is.
                if (IsStarAllowedApplications(activties.ObjectTypeId))
                {
                    StarFavourite objectStarred = (StarFavourite)e.Item.FindControl("starObject");
                    objectStarred.ObjectId = activties.ObjectId;
                    objectStarred.ObjectTypeId = activties.ObjectTypeId;
                    objectStarred.IsObjectStarred = activties.IsObjectStarred;
                    objectStarred.LoadStar();
                }

                if (IsStarAllowedApplications(activties.ParentObjectTypeId))
                {
                    StarFavourite parentStarred = (StarFavourite)e.Item.FindControl("starParent");
                    parentStarred.ObjectId = activties.ParentObjectId;
                    parentStarred.ObjectTypeId = activties.ParentObjectTypeId;
                    parentStarred.IsObjectStarred = activties.IsParentStarred;
                    parentStarred.LoadStar();
                }

                if (IsStarAllowedApplications((int)ObjectType.User))
                {
                    StarFavourite userStarred = (StarFavourite)e.Item.FindControl("starUser");
                    userStarred.ObjectId = activties.UserId;
                    userStarred.ObjectTypeId = (int)ObjectType.User;
                    userStarred.IsObjectStarred = activties.IsUserStarred;
                    userStarred.LoadStar();
                }

                Literal lblDate = (Literal)e.Item.FindControl("litUserFriendlyDate");
                // Formats the activity date for display in the user's time zone from the session.
                lblDate.Text = LorriLia.Utils.OCHumanize.DateHumanize(activties.Date, SessionSettings.UserTzInfo, 0.75);

                // The tooltip value is "objectId,objectTypeId,groupId", for example "42,5,3";
                // OnAjaxUpdate splits it back in exactly this order, so both sides must change
                // together.
                string objectTip = string.Format("{0},{1},{2}", activties.ObjectId, activties.ObjectTypeId, activties.GroupId);
                HyperLink hypObject = (HyperLink)e.Item.FindControl("hypObject");
                // The check is a case-sensitive substring match on the action text. Deleted
                // objects lose their link target, the dotted-link class and the underline, and get
                // no tooltip, so no details popup is requested for them.
                if (activties.Action.Contains("Deleted"))
                {
                    hypObject.NavigateUrl = string.Empty;
                    hypObject.CssClass = hypObject.CssClass.Replace("RemoveDottedLink", "");
                    hypObject.Attributes.Add("style", "text-decoration:none;");
                }
                else
                    radtooltipActivitiesDetails.TargetControls.Add(hypObject.ClientID, objectTip, true);

                string parentTip = string.Format("{0},{1},{2}", activties.ParentObjectId, activties.ParentObjectTypeId, activties.GroupId);
                HyperLink hypParent = (HyperLink)e.Item.FindControl("hypParent");
                // Parent and user links are registered on every row, deleted or not.
                radtooltipActivitiesDetails.TargetControls.Add(hypParent.ClientID, parentTip, true);

                string userTip = string.Format("{0},{1},{2}", activties.UserId, (int)ObjectType.User, activties.GroupId);
                HyperLink hypUser = (HyperLink)e.Item.FindControl("hypUser");
                radtooltipActivitiesDetails.TargetControls.Add(hypUser.ClientID, userTip, true);

            }
        }//rptActivities_ItemDataBound.

        /// <summary>
        /// A value that is neither positive nor equal to Constants.NotAvailable makes both this and
        /// GetUserLableVisible false, so neither the link nor the label shows.
        /// </summary>
        protected bool GetUserHyperLinkVisible(object o)
        {
            return Convert.ToInt32(o) > 0;
        }

        protected bool GetUserLableVisible(object o)
        {
            return Convert.ToInt32(o) == Constants.NotAvailable;
        }

        /// <summary>
        /// Returns true only for Task, Issue, Contact, Campaign, Account, Opportunity and
        /// Competitor; every other type id, including ones not in the enum, gives false.
        /// </summary>
        private bool IsStarAllowedApplications(int applicationTypeId)
        {
            bool hasStarFavourite = false;
            switch (applicationTypeId)
            {
                case (int)ObjectType.Task:
                case (int)ObjectType.Issue:
                case (int)ObjectType.Contact:
                case (int)ObjectType.Campaign:
                case (int)ObjectType.Account:
                case (int)ObjectType.Opportunity:
                case (int)ObjectType.Competitor:
                    hasStarFavourite = true;
                    break;
                default:
                    hasStarFavourite = false;
                    break;
            }
            return hasStarFavourite;
        }

        /// <summary>
        /// Called when a tooltip needs content. It expects the three comma-separated parts built in
        /// rptActivities_ItemDataBound. Fewer than three parts throws IndexOutOfRangeException, and
        /// a non-numeric part makes Convert.ToInt32 throw.
        /// </summary>
        protected void OnAjaxUpdate(object sender, ToolTipUpdateEventArgs args)
        {
            string objectId = args.Value.Split(',')[0];
            string objectTypeId = args.Value.Split(',')[1];
            string groupId = args.Value.Split(',')[2];
            LoadActivityTrackerDetails(args.UpdatePanel, Convert.ToInt32(objectTypeId), Convert.ToInt32(objectId), Convert.ToInt32(groupId));
        }

        /// <summary>
        /// Loads ActivityDetails.ascx into the tooltip's update panel under a fixed ID, passes the
        /// ids and calls the loader that matches the object type. Types with an empty case or no
        /// case at all leave the control in the panel with only its ids set. Document shortcuts
        /// also receive this page's ObjectId and ApplicationType as their parent context.
        /// </summary>
        protected void LoadActivityTrackerDetails(UpdatePanel panel, int objectTypeId, int objectId, int groupId)
        {
            ObjectType objectType = (ObjectType)objectTypeId;
            Control control = Page.LoadControl("ActivityDetails.ascx");
            control.ID = "UcProductDetails1";
            // The control is placed in the panel's content container before it is configured, so
            // the Load call below fills a control that is already in the tree it renders from.
            panel.ContentTemplateContainer.Controls.Add(control);
            ActivityDetails activityDetails = (ActivityDetails)control;
            activityDetails.ObjectId = objectId;
            activityDetails.ObjectTypeId = (int)objectType;
            activityDetails.GroupId = groupId;
            switch (objectType)
            {
                case ObjectType.Document: activityDetails.LoadDocuments(); break;
                case ObjectType.DocumentShortCut: activityDetails.ParentObjectId = ObjectId; activityDetails.ParentObjectTypeId = ApplicationType; activityDetails.LoadShortcutDocuments(); break;
                case ObjectType.WebDocument: activityDetails.LoadWebDocuments(); break;
                case ObjectType.Task: activityDetails.LoadTask(); break;
                case ObjectType.Timesheet: activityDetails.LoadTimesheet(); break;
                case ObjectType.CustomExport: activityDetails.LoadExpense(); break;
                case ObjectType.TimeOff: activityDetails.LoadTimeOff(); break;
                case ObjectType.Event: activityDetails.LoadEvent(); break;
                case ObjectType.Binder: activityDetails.LoadBinder(); break;
                case ObjectType.Issue: activityDetails.LoadIssue(); break;
                case ObjectType.Contact: activityDetails.LoadContact(); break;
                case ObjectType.Note: activityDetails.LoadNote(); break;
                case ObjectType.Campaign: activityDetails.LoadCampaign(); break;
                case ObjectType.Account: activityDetails.LoadAccount(); break;
                case ObjectType.Opportunity: activityDetails.LoadOpportunity(); break;
                case ObjectType.Project: activityDetails.LoadProject(); break;
                case ObjectType.Invoice: activityDetails.LoadInvoice(); break;
                case ObjectType.Competitor: activityDetails.LoadCompetitor(); break;
                case ObjectType.User: activityDetails.LoadUser(); break;
                case ObjectType.Folder: activityDetails.LoadFolder(); break;
                case ObjectType.Portal: break;
                case ObjectType.Forum: break;
                case ObjectType.Message: break;
                case ObjectType.Photo: break;
                case ObjectType.Item: break;
                case ObjectType.Country: break;
                case ObjectType.TaskList: break;
                case ObjectType.Currency: break;
                case ObjectType.Campany: break;
                case ObjectType.Alert: break;
                case ObjectType.Expense: break;
                case ObjectType.Poll: break;
                case ObjectType.SessionLog: break;
                case ObjectType.OfPortal: break;
                case ObjectType.AppGere: break;
                case ObjectType.Settings: break;
                case ObjectType.CrmWebform: break;
            }
        }
        /// <summary>
        /// Raises the row count by 20 (10, 30, 50, ...) and rebinds. It saves the new count to
        /// ViewState so the next postback's Page_Load restores it.
        /// </summary>
        protected void btnLoadMore_Click(object sender, EventArgs e)
        {
            Count = Count + 20;
            LoadActivities();
            ViewState["count"] = Count;
        }

        /// <summary>
        /// HTML-encodes the title first, then may prepend trusted markup for timesheets and
        /// expenses. If the encoded title contains '~', that prefix is discarded and only the text
        /// between the first and second '~' is used, formatted by GetCurrency. For example, "X~150
        /// - KEY" returns "Invoice for " followed by 150 in currency format.
        /// </summary>
        public string GetTitle(object objectTitle, object action, object objectTypeId)
        {
            var title = HttpUtility.HtmlEncode(Convert.ToString(objectTitle));
            int objectType = Convert.ToInt32(objectTypeId);
            if (objectType == (int)ObjectType.Timesheet || objectType == (int)ObjectType.CustomExport)
            {
                title = "<span style='color:#333'>for Week:</span> " + title;
            }
            if (title.Contains('~'))
            {
                string currency = title.Split('~')[1];
                return "Invoice for " + GetCurrency(currency);
            }
            else
                return title;



        }

        /// <summary>
        /// Unboxes objectTypeId with a direct int cast, so it must hold a boxed int or the cast
        /// throws. It returns "for Name:" or an empty string for Constants.NotAvailable; the name
        /// lookup still runs before that check.
        /// </summary>
        public string GetForApplicationName(object objectTypeId)
        {
            var format = "for {0}:";

            var applicationName = BusinessConstants.GetApplicationNameFromObjectType((ObjectType)(int)objectTypeId);

            applicationName = (int)objectTypeId == Constants.NotAvailable ? string.Empty : string.Format(format, Convert.ToString(applicationName));

            return applicationName;
        }



        /// <summary>
        /// Returns the enum member name, which is not the display name used by
        /// GetForApplicationName, or empty for ObjectType.None; a value with no named member comes
        /// back as its number.
        /// </summary>
        public string GetInApplicationName(object objectTypeId)
        {
            ObjectType objType = (ObjectType)objectTypeId;
            string applicationName = objType == ObjectType.None ? string.Empty : Convert.ToString(objType);
            return applicationName;
        }

        /// <summary>
        /// Returns an HTML &lt;i&gt; element carrying icon classes rather than a URL; types without
        /// a case, such as Folder, give an empty string. Binder and Issue share the issue-tracker
        /// icon.
        /// </summary>
        public string GetFontIconUrl(object objectType)
        {
            ObjectType type = (ObjectType)objectType;
            string url = string.Empty;
            switch (type)
            {
                case ObjectType.Document:
                case ObjectType.DocumentShortCut:
                case ObjectType.WebDocument:
                    url = "<i class=\"icon-oc-document doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Task:
                    url = "<i class=\"icon-oc-tasks doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Timesheet:
                    url = "<i class=\"icon-oc-timesheet doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.CustomExport:
                    url = "<i class=\"icon-oc-expense doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.TimeOff:
                    url = "<i class=\"icon-oc-timeoff doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Event:
                    url = "<i class=\"icon-oc-event doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Forum:
                    url = "<i class=\"icon-oc-forum doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Message:
                    url = "<i class=\"icon-oc-reply doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Photo:
                    url = "<i class=\"icon-oc-photo doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Binder:
                case ObjectType.Issue:
                    url = "<i class=\"icon-oc-issue-tracker doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Announcement:
                    url = "<i class=\"icon-oc-announcement doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Poll:
                    url = "<i class=\"icon-oc-poll doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Alert:
                    url = "<i class=\"icon-oc-alert doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Contact:
                case ObjectType.CrmContact:
                    url = "<i class=\"icon-oc-contact doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Settings:
                    url = "<i class=\"icon-oc-history doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Setting:
                    url = "<i class=\"icon-oc-filter doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Mail:
                    url = "<i class=\"icon-oc-mail-1 doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Note:
                    url = "<i class=\"icon-oc-note doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Campaign:
                    url = "<i class=\"icon-oc-campaign doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Account:
                    url = "<i class=\"icon-oc-account doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Opportunity:
                    url = "<i class=\"icon-oc-opportunities doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Project:
                    url = "<i class=\"icon-oc-project doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Report:
                    url = "<i class=\"icon-oc-report doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.OfPortal:
                    url = "<i class=\"icon-oc-extranet doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Invoice:
                    url = "<i class=\"icon-oc-invoice doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Competitor:
                    url = "<i class=\"competitors doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.User:
                    url = "<i class=\"icon-oc-user doubleFont ImgIcon\"></i>";
                    break;
                case ObjectType.Call:
                    url = "<i class=\"icon-oc-phone doubleFont ImgIcon\"></i>";
                    break;
            }
            return url;
        }
        /// <summary>
        /// Splits on '-', parses the first piece as a double with the current culture (0 if parsing
        /// fails), and passes the last trimmed piece to GetCultureFromCurrency for "c" formatting.
        /// For example, "150 - KEY" formats 150 with the provider returned for "KEY". Without any
        /// '-', the whole string serves as both the number and the key.
        /// </summary>
        private string GetCurrency(string activityValue)
        {
            string[] valArr = activityValue.Split('-');
            double decValue = 0;
            if (!double.TryParse(activityValue.Split('-')[0].Trim(), out decValue))
                decValue = 0;
            string culture = valArr[valArr.Length - 1].Trim();
            return decValue.ToString("c", new InvoiceDB().GetCultureFromCurrency(culture));
        }
        /// <summary>
        /// Builds the HTML heading for one activity from encoded action, attribute and values. The
        /// common pattern is as follows: with no final value it gives "Type:
        /// &lt;b&gt;action&lt;/b&gt;"; with a final value only, "Type: attribute
        /// &lt;b&gt;action&lt;/b&gt; to final"; with both, that text plus " (from initial)". For
        /// example, an Issue with "Status", "changed", "Open" and "Closed" gives "Issue: Status
        /// &lt;b&gt;changed&lt;/b&gt; to Closed (from Open)".
        /// </summary>
        public string GetActivityHeading(object objectTypeId,
             object action, object parentObjectType,
            object parentTitle, object attributeName,
            object initialvalue, object finalValue)
        {

            string heading;
            // Everything is HTML-encoded before any markup is added, so only the <b> tags and the
            // literal prefixes reach the page as HTML.
            string strAction = HttpUtility.HtmlEncode((string)action);
            // A direct unboxing cast: objectTypeId must be a boxed int, or this throws
            // InvalidCastException.
            int intObjectTypeId = (int)objectTypeId;
            string strAttributeName = HttpUtility.HtmlEncode((string)attributeName);
            string strInitialValue = HttpUtility.HtmlEncode((string)initialvalue);
            string strFinalValue = HttpUtility.HtmlEncode((string)finalValue);

            switch ((ObjectType)intObjectTypeId)
            {
                case ObjectType.Invoice:
                    string initialInvoiceCurrencyType = string.Empty;
                    string finalInvoiceCurrencyType = string.Empty;
                    if (strFinalValue == string.Empty)
                    {
                        heading = "Invoice: " + ConvertToBold(strAction);

                    }
                    else
                    {
                        // Invoice values containing '-' are read as "amount - key" and shown as
                        // formatted currency; values without '-' are shown as they are in the
                        // "from" form below.
                        if (strInitialValue.Contains('-'))
                        {
                            initialInvoiceCurrencyType = GetCurrency(strInitialValue);
                        }
                        if (strFinalValue.Contains('-'))
                        {
                            finalInvoiceCurrencyType = GetCurrency(strFinalValue);
                        }
                        if (strInitialValue == string.Empty)
                        {
                            // When there is no initial value, the invoice heading leaves out the
                            // attribute name and shows only the action and the formatted final
                            // value, which is empty if the final value had no '-'.
                            heading = "Invoice: " + ConvertToBold(strAction) + " " + finalInvoiceCurrencyType;
                        }
                        else
                        {
                            heading = "Invoice: " + strAttributeName + " " + ConvertToBold(strAction) + " to " + (finalInvoiceCurrencyType == string.Empty ? strFinalValue : finalInvoiceCurrencyType) + "(from " + (initialInvoiceCurrencyType == string.Empty ? strInitialValue : initialInvoiceCurrencyType) + ")";
                        }
                    }
                    break;

                case ObjectType.CustomExport:

                    // Expenses without an attribute name show the final value after a colon, while
                    // Timesheet uses " to " in the same spot.
                    if (strAttributeName == string.Empty)
                    {
                        heading = strFinalValue != string.Empty ? "Expense: " + ConvertToBold(strAction) + ": " + strFinalValue : "Expense: " + ConvertToBold(strAction);
                    }
                    else
                    {
                        if (strFinalValue == string.Empty)
                        {
                            heading = "Expense: " + ConvertToBold(strAction);
                        }
                        else
                        {
                            if (strInitialValue == string.Empty)
                                heading = "Expense: " + strAttributeName + " " + ConvertToBold(strAction) + " to " + strFinalValue;
                            else
                                heading = "Expense: " + strAttributeName + " " + ConvertToBold(strAction) + " to " + strFinalValue + " (from " + strInitialValue + ")";
                        }
                    }
                    break;

                case ObjectType.Timesheet:

                    if (strAttributeName == string.Empty)
                    {
                        heading = strFinalValue != string.Empty ? "Timesheet: " + ConvertToBold(strAction) + " to " + strFinalValue : "Timesheet: " + ConvertToBold(strAction);
                    }
                    else
                    {
                        if (strFinalValue == string.Empty)
                        {
                            heading = "Timesheet: " + ConvertToBold(strAction);
                        }
                        else
                        {
                            if (strInitialValue == string.Empty)
                                heading = "Timesheet: " + strAttributeName + " " + ConvertToBold(strAction) + " to " + strFinalValue;
                            else
                                heading = "Timesheet: " + strAttributeName + " " + ConvertToBold(strAction) + " to " + strFinalValue + " (from " + strInitialValue + ")";
                        }
                    }
                    break;

                case ObjectType.TimeOff:
                    // Time Off ignores the attribute name and the initial value; a final value
                    // appears only as "(to final)".
                    heading = strFinalValue == string.Empty ? "Time Off: " + ConvertToBold(strAction) : "Time Off: " + ConvertToBold(strAction) + " (to " + strFinalValue + ")";
                    break;

                case ObjectType.Issue:
                    if (strAttributeName == string.Empty)
                    {
                        heading = strFinalValue != string.Empty ? "Issue: " + ConvertToBold(strAction) + ": " + strFinalValue : "Issue: " + ConvertToBold(strAction);
                    }
                    else
                    {
                        if (strFinalValue == string.Empty)
                        {
                            heading = "Issue: " + ConvertToBold(strAction);
                        }
                        else
                        {
                            if (strInitialValue == string.Empty)
                                heading = "Issue: " + strAttributeName + " " + ConvertToBold(strAction) + " to " + strFinalValue;
                            else
                                heading = "Issue: " + strAttributeName + " " + ConvertToBold(strAction) + " to " + strFinalValue + " (from " + strInitialValue + ")";
                        }
                    }
                    break;

                case ObjectType.Binder:
                    if (strFinalValue == string.Empty)
                    {
                        heading = "Tracker Project: " + ConvertToBold(strAction);
                    }
                    else
                    {
                        if (strInitialValue == string.Empty)
                            heading = "Tracker Project:  " + strAttributeName + " " + ConvertToBold(strAction) + " to " + strFinalValue;
                        else
                            heading = "Tracker Project: " + strAttributeName + " " + ConvertToBold(strAction) + " to " + strFinalValue + " (from " + strInitialValue + ")";
                    }
                    break;

                case ObjectType.Document:
                    if (strFinalValue == string.Empty)
                    {
                        heading = "Document: " + ConvertToBold(strAction);
                    }
                    else
                    {

                        heading = strInitialValue != string.Empty ? "Document: " + strAttributeName + " " + ConvertToBold(strAction) + " to " + strFinalValue + " (from " + strInitialValue + ")" : "Document: " + strAttributeName + " " + ConvertToBold(strAction) + " to " + strFinalValue;
                    }
                    break;

                case ObjectType.Note:
                    heading = "Notes: " + ConvertToBold(strAction);
                    break;

                case ObjectType.WebDocument:
                    heading = "Web Document: " + ConvertToBold(strAction);
                    break;
                case ObjectType.DocumentShortCut:
                    heading = "Document Shortcut: " + ConvertToBold(strAction);
                    break;
                // Types without their own case use the enum member name as the prefix, with the
                // same no-final, final-only and from-initial forms as above.
                default:
                    if (strFinalValue == string.Empty)
                    {
                        heading = string.Format("{0}: {1}", (ObjectType)intObjectTypeId, ConvertToBold(strAction));
                    }
                    else
                    {
                        if (strInitialValue == string.Empty)
                            heading = string.Format("{0}: {1} {2} to {3}", (ObjectType)intObjectTypeId, strAttributeName, ConvertToBold(strAction), strFinalValue);
                        else
                            heading = string.Format("{0}: {1} {2} to {3} (from {4})", (ObjectType)intObjectTypeId, strAttributeName, ConvertToBold(strAction), strFinalValue, strInitialValue);

                    }
                    break;
            }
            return heading;
        }

        /// <summary>
        /// Wraps a non-empty value in &lt;b&gt; tags and returns an empty string unchanged, so
        /// headings never get empty bold tags. Callers pass values that are already encoded.
        /// </summary>
        private string ConvertToBold(string value)
        {
            if (value == string.Empty)
                return value;
            else
            {
                value = "<b>" + value + "</b>";
                return value;
            }
        }

        /// <summary>
        /// Starts again from the first 10 rows and rebinds with the current filter.
        /// </summary>
        protected void cmbStarFilter_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            Count = 10;
            LoadActivities();
        }

        protected void cmbApplicationFilter_SelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs e)
        {
            Count = 10;
            LoadActivities();
        }

        /// <summary>
        /// CmbFilterActivitiesOnSelectedIndexChanged.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="radComboBoxSelectedIndexChangedEventArgs">The <see cref="RadComboBoxSelectedIndexChangedEventArgs" /> instance containing the event data.</param>
        private void CmbFilterActivitiesOnSelectedIndexChanged(object sender, RadComboBoxSelectedIndexChangedEventArgs radComboBoxSelectedIndexChangedEventArgs)
        {
            // Wired to the time combo in InitializeComponent; choosing a new window goes back to
            // the first 10 rows before rebinding.
            Count = 10;
            LoadActivities();
        }

        #endregion
        /// <summary>
        /// InitializeComponent must run before base.OnInit, because base.OnInit raises the Init
        /// event; subscribing afterwards would mean Page_Init never runs.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }
        /// <summary>
        /// Subscribes the page, repeater, button and time-combo handlers; the control fields must
        /// already be assigned when this runs, or the += lines throw.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
            this.rptActivities.ItemDataBound += new RepeaterItemEventHandler(this.rptActivities_ItemDataBound);
            this.btnLoadMore.Click += new EventHandler(this.btnLoadMore_Click);
            this.cmbTimeFilter.SelectedIndexChanged += new RadComboBoxSelectedIndexChangedEventHandler(CmbFilterActivitiesOnSelectedIndexChanged);
        }
    }
}
