/*
 * Renders the read-only detail view of one CRM contact, identified by the meta query string built
 * from the request, and handles its toolbar actions. Page_Init checks URL security on the first
 * request and wires the widget, children and tag controls to one shared MetaQueryString. It also
 * loads the owner and meta info and computes the next and previous ids. Page_Load then applies
 * read, write, delete and append rights from the owner row, renders the tags, call list and
 * customer portal panels, and registers the Ajax settings. Page_PreRender builds the quick-create
 * hrefs and social links, and Contact_PreRenderComplete hides tabs according to the show query
 * value. Button clicks redirect to edit, clone, list, convert or neighbouring-record pages, while
 * Ajax requests re-render single panels chosen by argument name.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Telerik.Web.UI;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Extranet;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Security;
using LorriLia.Utils;
using LorriLia.CustomControl;
using LorriLia.General;
using LorriLia.General.Metabase;
using LorriLia.UserControl;
using LorriLia.Component.Web.UI;
using Constants = LorriLia.BusinessLayer.Framework.Constants;
using constants = LorriLia.Utils.Constants;

namespace LorriLia.CRM.Contacts
{
    /// <summary>
    /// Page to view the details of an contact
    /// </summary>
    public class Contact : OCPage
    {
        protected string helpurl = string.Empty;
        private SecurityObject securityObject = null;
        /// <summary>
        /// Owner rows for the current record, loaded in Page_Init; Page_Load reads ownerId and id
        /// from row 0, so the view must hold at least one row by then.
        /// </summary>
        private DataView dvOwnerInfo = null;
        /// <summary>
        /// Neighbouring record keys filled by MetaDataSet.GetNextPreviousId in Page_Init; -1 means
        /// there is no neighbour and disables the matching button.
        /// </summary>
        private int next = -1;
        private int previous = -1;
        /// <summary>
        /// Meta info for this record, replaced in Page_Init; ConvertIsVisible inspects only the
        /// first row of its first table.
        /// </summary>
        DataSet dsMetaAll = new DataSet();
        /// <summary>
        /// Starred-object data for the current user and entity, loaded on each Page_Load and
        /// queried for this record's primary key.
        /// </summary>
        protected LorriLia.BusinessLayer.Metabase.StarInfo StarInfo;
        /// <summary>
        /// Spent-time popup URL, built only on the first request and handed to client script as
        /// popUpURL_JS.
        /// </summary>
        protected string PopUpUrl = string.Empty;

        protected StarFavourite starForDetails;
        protected OCResources ocResources;
        protected Widgets main;
        protected Children children;
        protected LorriLia.UserControl.ChoiceBar tagLinks;
        protected Menus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected PhotoAttach photoAttachment;
        protected LorriLia.UserControl.ToolTip toolTipTag;
        protected LorriLia.UserControl.ToolTip callListTag;
        protected LorriLia.UserControl.ToolTip extranetTag;
        protected ActivitiesStream activityStream;
        /// <summary>
        /// Query string parsed from the current page; shared with the widget, children and tag
        /// controls and used to build almost every URL on the page.
        /// </summary>
        private MetaQueryString metaQueryString;
        /// <summary>
        /// Query string for the Account entity, used only to redirect to the account list after a
        /// successful conversion.
        /// </summary>
        private MetaQueryString mqsAccount;
        /// <summary>
        /// Tab selector taken from the show query value, defaulting to summary; read by the
        /// children control and by Contact_PreRenderComplete.
        /// </summary>
        private string show;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected OCScriptBlock RadScriptBlock1;
        protected System.Web.UI.WebControls.HiddenField hdnExtranet;
        protected System.Web.UI.WebControls.HiddenField hdnShowPermission;
        protected System.Web.UI.WebControls.HiddenField hdnChangePassword;
        protected System.Web.UI.WebControls.HiddenField hdnPopUpUrl;
        protected RadButton btnBack;
        protected System.Web.UI.WebControls.Literal lblName;
        protected OCToolBar toolsToolBar;
        protected OcButton btnRefresh;
        protected OcButton btnPrevious;
        protected OcButton btnNext;
        protected System.Web.UI.HtmlControls.HtmlGenericControl tblWidget;
        protected OcButton btnEdit;
        protected OcButton btnClone;
        protected OcButton btnDelete;
        protected OCAjaxLoadingPanel LoadingPanel2;
        protected OCAjaxLoadingPanel LoadingPanel1;
        protected OcButton btnEdit1;
        protected OcButton btnClone1;
        protected OcButton btnDelete1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl tblChildren;
        protected System.Web.UI.WebControls.HiddenField hdnSocialNetwork;
        protected System.Web.UI.WebControls.Panel panelSocialNetwork;
        protected System.Web.UI.WebControls.HyperLink hypFacebook;
        protected System.Web.UI.WebControls.HyperLink hypTwitter;
        protected System.Web.UI.WebControls.HyperLink hypLinkedIn;
        protected System.Web.UI.WebControls.HyperLink hypGooglePlus;
        protected System.Web.UI.WebControls.HyperLink hypSkype;
        protected System.Web.UI.WebControls.HyperLink hypSocialNetwork;
        protected System.Web.UI.WebControls.HyperLink hypTags;
        protected System.Web.UI.WebControls.Panel cellTagValues;
        protected System.Web.UI.HtmlControls.HtmlGenericControl callList;
        protected System.Web.UI.HtmlControls.HtmlGenericControl trCallList;
        protected System.Web.UI.WebControls.HiddenField hdnCallList;
        protected System.Web.UI.WebControls.Panel panelCallList;
        protected System.Web.UI.WebControls.HyperLink hypCallListSet;
        protected System.Web.UI.HtmlControls.HtmlGenericControl litDailyCallNext;
        protected System.Web.UI.WebControls.Panel panelExtranet;
        protected System.Web.UI.WebControls.HyperLink hypExtranetEnable;
        protected System.Web.UI.WebControls.Panel panelExtranetLinks;
        protected System.Web.UI.HtmlControls.HtmlGenericControl litExtranetDisabled;
        protected System.Web.UI.WebControls.HyperLink hypExtranetDisable;
        protected System.Web.UI.WebControls.HyperLink hypShowPermission;
        protected System.Web.UI.WebControls.HyperLink hypChangePassword;
        protected OCWindow RadNew;
        protected OCWindow RadNoteNew;
        protected RadWindow radTrackTime;
       
        #region Event Handlers

        /// <summary>
        /// Page_Init event handler
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected void Page_Init(object sender, EventArgs e)
        {
            base.BusyBoxActivate = true;
            // Resources are created first because the Setup methods further down call AppPath on
            // them.
            ocResources = new OCResources();

            // The URL security check runs only on the first request; postbacks skip it. A missing
            // eid converts to 0, since Convert.ToInt32 of a null string returns 0.
            if (!Page.IsPostBack)
            {
                SecurityObjectDB db = new SecurityObjectDB();
                db.CheckUrlSecurity(ObjectType.Contact, SessionSettings.GetConfigureInfo(),
                    Convert.ToInt32(Request.QueryString["eid"]), constants.NotAvailable, false);
            }

            // An empty or missing show value becomes summary, which later hides the children tab.
            show = string.IsNullOrEmpty(Request.QueryString["show"]) ? "summary" : Request.QueryString["show"];
            metaQueryString = new MetaQueryString(this.Page, SessionSettings.GroupId);
            mqsAccount = new MetaQueryString(MetaConstants.MetaEntity.Account, SessionSettings.GroupId);

            main.Mqs = metaQueryString;
            // The widget control always starts read-only here; whether in-line editing stays on is
            // decided separately in Page_Load.
            main.IsReadOnly = true;
            //Despite the name 'ShowHide Call' is used to show/hide the Skype button.
            main.ShowHideCall = new AccountDB().IsSkypeButtonHidden(SessionSettings.UserId);

            // Owner info must be loaded before Page_Load, which needs its first row to compute
            // access rights.
            dvOwnerInfo = new MetaDB().GetMetaOwnerInfo(metaQueryString.Me, metaQueryString.ExternalId, metaQueryString.PrimaryKey);

            btnDelete.SetConfirmAlert("Delete this Contact?");
            btnDelete1.SetConfirmAlert("Delete this Contact?");
            // The convert button is hidden here and shown again, if allowed, by ConvertIsVisible
            // during Page_Load.
            RadToolBarButton convertbtn = (RadToolBarButton)toolsToolBar.FindItemByValue("btnConvert");
            convertbtn.Visible = false;

            // Both the children list and the tag links use the same MetaQueryString instance as
            // the page.
            children.Mqs = tagLinks.Mqs = metaQueryString;
            children.FormName = "crmForm";
            children.ApplicationId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ContactManager;
            children.ParentObject = MetaConstants.GetObjectTypeFromEntity(metaQueryString.Me);

            // Menu item 3 is shown and selected; Page_Load later takes the text of that same item
            // as the page title.
            menuup.Show(3);
            menuup.Select(3);

            //Code to enable/disable buttons for next/previous for getting contacts
            MetaDataSet.GetNextPreviousId(metaQueryString, ref next, ref previous);
            // Each button is enabled only when its neighbour id is not the -1 sentinel.
            btnNext.Enabled = !(next == -1);
            btnPrevious.Enabled = !(previous == -1);

            //Meta Information of the object
            dsMetaAll = new MetaDB().GetMetaInfo(metaQueryString.Me, SessionSettings.GroupId, metaQueryString.PrimaryKey);
                       
            convertbtn.Visible = false;
            // These Setup methods give toolbar items javascript: hrefs that open popups, so they
            // need metaQueryString, which is assigned above.
            SetupButtonExport();
            SetupButtonDymo();
            SetupButtonPrint();
            SetupLinkTrackTime();
            // The Standard edition hides both the call list row and the call list block.
            if (Constants.IsStandardEdition)
            {
                trCallList.Visible = false;
                callList.Visible = false;
            }
            SetToolTips();
        }

        /// <summary>
        /// Gives the track-time toolbar item its popup href from TrackTimeUrl, then hides the item.
        /// </summary>
        private void SetupLinkTrackTime()
        {
            RadToolBarButton btnPrinter = (RadToolBarButton)toolsToolBar.FindItemByValue("hypTracktime");
            btnPrinter.NavigateUrl = TrackTimeUrl();
            btnPrinter.Visible = false;
        }

        private void SetupButtonPrint()
        {
            // Builds a javascript: href that opens CRMPrint.aspx, with the current query string
            // appended, in a resizable 900 by 600 window named Print, and then calls
            // window.close().
            RadToolBarButton btnPrinter = (RadToolBarButton)toolsToolBar.FindItemByValue("btnPrinter");
            btnPrinter.NavigateUrl = "javascript:windowOpen('" +
                    metaQueryString.ToString(this.ocResources.AppPath("crm/CRMPrint.aspx")) +
                    "','Print','toolbar=0,location=0,scrollbars=1,height=600,width=900,left=200,top=80,resizable=yes','')" +
                    "; window.close();";
        }

        private void SetupButtonDymo()
        {
            // Points the Dymo button at the label-writer card page through displayPopup, passing
            // the entity id as mid, the external id as eid and the primary key as pkey.
            RadToolBarButton btnDymo = (RadToolBarButton)toolsToolBar.FindItemByValue("btnDymo");
            btnDymo.NavigateUrl = "javascript:displayPopup('" +
                this.ocResources.AppPath(string.Format("general/DymoLabelWriter/Card.aspx?mid={0}&eid={1}&pkey={2}",
                (int)this.metaQueryString.Me, this.metaQueryString.ExternalId, this.metaQueryString.PrimaryKey)) +
                    "'); window.close();";
        }

        private void SetupButtonExport()
        {
            // Same pattern as the Dymo button, but targeting the contact export page.
            RadToolBarButton btnExport = (RadToolBarButton)toolsToolBar.FindItemByValue("btnExport");
            btnExport.NavigateUrl = "javascript:displayPopup('" +
                this.ocResources.AppPath(string.Format("crm/contacts/Export.aspx?mid={0}&eid={1}&pkey={2}",
                (int)this.metaQueryString.Me, this.metaQueryString.ExternalId, this.metaQueryString.PrimaryKey)) +
                    "'); window.close();";
        }

        private void SetToolTips()
        {
            // The tooltip contents are HTML strings and are handed to the ToolTip controls as
            // markup.
            const string tagContent = @"
                  <ul>
                    <li>Categorize information in an organization using tags.</li>
                    <li>LorriLia supports the tag hierarchy of two levels.</li>
                    <li>Eg:</br>
                        Top level tags - Modules.</br>
                        Bottom level tags - CRM, Timesheet, Issue Tracker.
                    </li>
                  </ul>";
            toolTipTag.SetInformation("What are Tags?", tagContent);

            const string callListToolTip = @"
                Setup reminders to call up contacts at regular intervals with Call List.
                <br/><br/>
                Access the Call List by clicking on the Call List
                button on the button bar.
                ";
            callListTag.SetInformation("What is Call List?", callListToolTip);

            const string extranetToolTip = @"
                Customer Portal users can share documents, support tickets and reports with this conatact.
                <br/><br/>
                Learn more about ";

            // Unlike the other two, the customer portal tooltip passes two extra strings: a help
            // page file name and a phrase.
            extranetTag.SetInformation("What is Customer Portal?", extranetToolTip,
                "customer-portal.understanding-customer-portal.html",
                "using Customer Portal Application");
        }

        //Updates meta fields according to the new categories
        [System.Web.Services.WebMethod]
        public static string UpdateMetaField(string detailScreenFieldInfoAndActionListValues)
        {

            // Page method that client script can call without a postback; being static it cannot
            // touch page controls, so it only forwards the payload to MetaControl for the Contact
            // entity.
            return MetaControl.UpdateMetaField(MetaConstants.MetaEntity.Contact, detailScreenFieldInfoAndActionListValues);

        }
        private string TrackTimeUrl()
        {
            // The query carries the primary key as pId and an all flag that is True for admins or
            // when the ShowTracktime setting equals on in any letter case; for example a non-admin
            // with the setting ON gets all=True.
            string url = String.Format("appId=22&pId={0}&all={1}",
            metaQueryString.PrimaryKey, SessionSettings.IsAdmin ||
            AppSettings.ShowTracktime.ToLower() == "on");
            // The query is signed with AddSignature before it is appended to the addedit.aspx
            // path.
            url = OCResources.AddSignature(url, true);
            return "javascript:displayTracktimePopup('" + ocResources.AppPath("general/tracktime/addedit.aspx") + "?" + url + "')";
        }

        /// <summary>
        /// Page_Load event handler
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        private void Page_Load(object sender, EventArgs e)
        {
            // Check for Add permissions to enable/disable the Clone button.
            if (!SessionSettings.IsAllowed(AccessFunction.DuplicateObjects))
            {
                btnClone.Visible = btnClone1.Visible = false;
            }

            // The activity stream control lives inside the activity toolbar item, so it has to be
            // found through that item rather than through the page.
            RadToolBarItem activityObj = toolsToolBar.FindItemByValue("activity");
            activityStream = (ActivitiesStream)activityObj.FindControl("activityStream");
            activityStream.ApplicationType = 14;
            // ObjectId ties the activity stream to the record being shown.
            activityStream.ObjectId = metaQueryString.PrimaryKey;

            // Tags and the call list render on every load, postbacks included.
            Util.RenderTags(hypTags, cellTagValues, metaQueryString);
            RenderDailyCallList();

            // Child object types come from the meta configuration; the same list drives the New
            // buttons, the children tab and the tag links.
            children.ObjectTypes = new MetaDB().GetMetaChildObjects(metaQueryString.Me,
                metaQueryString.ExternalId, SessionSettings.GetConfigureInfo());

            NewToolBarButtonsIsVisible(children.ObjectTypes);

            //Copy child object types into new collection for tags tab.
            tagLinks.ObjectTypes = children.ObjectTypes;
            children.Show = this.show;

            // Rights are computed from the owner row loaded in Page_Init, using row 0's ownerId
            // and id, so that row must exist before any permission check can happen.
            Rwda rwda = new SecurityObjectDB().GetRwda(metaQueryString.Me, (int)dvOwnerInfo[0]["ownerId"], (int)dvOwnerInfo[0]["id"], SessionSettings.GetConfigureInfo());

            main.IsMetaModifyable = rwda.IsWrite;

            // Missing read rights end the request with an OCException; the checks after this only
            // trim the UI for users who can read.
            if (!rwda.IsRead)
            {
                throw new OCException(ocResources["You are not authenticated to view this page"]);
            }

            if (!rwda.IsDelete)
            {
                btnDelete.Visible = btnDelete1.Visible = false;
            }

            // Without write rights the edit buttons, the New menu and in-line editing in the
            // widget are all switched off; IsMetaModifyable above already follows the same flag.
            if (!rwda.IsWrite)
            {
                btnEdit.Visible = btnEdit1.Visible = false;
                toolsToolBar.Items.FindItemByText("New").Visible = false;
                main.isInLineEditRequired = false;
            }

            // Append rights alone decide whether the children tab can add items.
            children.ReadOnly = !rwda.IsAppend;

            // code to disable the menu and submenus in Tags
            if (children.ObjectTypes.Count <= 0)
            {
                tagLinks.IsForceDisable = true;
            }

            menuup.ExternalId = metaQueryString.ExternalId;
            helpurl = Constants.GetHelpUrl("contacts.using_contacts.viewing_contact_details.html#contacts.using_contacts.viewing_contact_details");
            // The framework title is the text of menu item 3, the item selected in Page_Init.
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ContactManager, menuup.GetMenuItem(3).Text, helpurl, string.Empty);

            // Runs after the rights are known and may re-show the convert button that Page_Init
            // hid.
            ConvertIsVisible();
            InitializePhoto(rwda.IsWrite);

            // The record name is HTML-encoded because a Literal writes its text into the page as
            // raw markup.
            lblName.Text = Server.HtmlEncode(new MetaDB().GetMetaName(metaQueryString.Me, metaQueryString.PrimaryKey));
            RenderExtranet();
            // Ajax settings are added on every load, postbacks included, so the AjaxRequest
            // handler is attached whenever an Ajax call arrives.
            AddAjaxManager();

            ActivityStreamDB actDB = new ActivityStreamDB();
            StarInfo = actDB.GetStarredDetails(true, SessionSettings.UserId, SessionSettings.GroupId, constants.NotAvailable, (int)metaQueryString.Me, -1);
            // IsObjectStarred checks this record's key against the starred set loaded just above.
            starForDetails.IsObjectStarred = StarInfo.IsObjectStarred(metaQueryString.PrimaryKey);
            starForDetails.ObjectId = metaQueryString.PrimaryKey;
            starForDetails.ObjectTypeId = (int)LorriLia.BusinessLayer.Metabase.MetaConstants.GetObjectTypeFromEntity(this.metaQueryString.Me);
            // The spent-time URL and its client variable popUpURL_JS are emitted only on the first
            // request; passing true to RegisterStartupScript wraps the text in script tags.
            if (!Page.IsPostBack)
            {
                PopUpUrl = ocResources.AppPath(String.Format("desktop/task/SpentTime.aspx?objectId={0}&objectTypeId={1}&&from={2}",
                    metaQueryString.PrimaryKey.ToString(), ((int)ObjectType.Contact), "clockEdit"));
                string PopUpUrlVar = "var popUpURL_JS = '" + PopUpUrl + "';";
                Page.ClientScript.RegisterStartupScript(GetType(), "PopUpUrlVar", PopUpUrlVar,true);
            }
        }
        public void AddAjaxManager()
        {
            // The Ajax manager is looked up inside the widget control. Its own ID becomes the
            // AjaxControlID, so requests it raises update the eight targets listed below, each
            // showing LoadingPanel1 while it updates.
            OCAjaxManager ajaxManager = (OCAjaxManager)main.FindControl("ajaxManager");
            AjaxSetting ajaxSetting = new AjaxSetting();
            ajaxSetting.AjaxControlID = ajaxManager.ID;

            // Targets are the social, call list and customer portal panels plus the three hidden
            // URL fields that RenderExtranet rewrites.
            AjaxUpdatedControl ajaxUpdateControlSocialNetwork = new AjaxUpdatedControl(panelSocialNetwork.ID, LoadingPanel1.ID);
            AjaxUpdatedControl ajaxUpdateControlCallList = new AjaxUpdatedControl(litDailyCallNext.ID, LoadingPanel1.ID);
            AjaxUpdatedControl ajaxUpdateControlCallListLink = new AjaxUpdatedControl(panelCallList.ID, LoadingPanel1.ID);
            AjaxUpdatedControl ajaxUpdateControlExtranet = new AjaxUpdatedControl(panelExtranet.ID, LoadingPanel1.ID);
            AjaxUpdatedControl ajaxUpdateControlExtranetLink = new AjaxUpdatedControl(panelExtranetLinks.ID, LoadingPanel1.ID);
            AjaxUpdatedControl ajaxUpdateControlHdnExtranet = new AjaxUpdatedControl(hdnExtranet.ID, LoadingPanel1.ID);
            AjaxUpdatedControl ajaxUpdateControlHdnShowPermission = new AjaxUpdatedControl(hdnShowPermission.ID, LoadingPanel1.ID);
            AjaxUpdatedControl ajaxUpdateControlHdnChangePassword = new AjaxUpdatedControl(hdnChangePassword.ID, LoadingPanel1.ID);

            ajaxSetting.UpdatedControls.Add(ajaxUpdateControlSocialNetwork);
            ajaxSetting.UpdatedControls.Add(ajaxUpdateControlCallList);
            ajaxSetting.UpdatedControls.Add(ajaxUpdateControlCallListLink);
            ajaxSetting.UpdatedControls.Add(ajaxUpdateControlExtranet);
            ajaxSetting.UpdatedControls.Add(ajaxUpdateControlExtranetLink);
            ajaxSetting.UpdatedControls.Add(ajaxUpdateControlHdnExtranet);
            ajaxSetting.UpdatedControls.Add(ajaxUpdateControlHdnShowPermission);
            ajaxSetting.UpdatedControls.Add(ajaxUpdateControlHdnChangePassword);


            ajaxManager.AjaxSettings.Add(ajaxSetting);

            // Hooking AjaxRequest routes the argument sent by the client to
            // ajaxManager_AjaxRequest, which picks the panel to rebuild.
            ajaxManager.AjaxRequest += new RadAjaxControl.AjaxRequestDelegate(ajaxManager_AjaxRequest);
        }

        private string GetDailyCallMessage(LorriLia.BusinessLayer.Metabase.DailyCall dailyCall)
        {
            string nextCallMessage;
            // The date is shown as abbreviated month, day and year. A positive RecurrenceFrequency
            // is divided by 7 to show weeks, so 14 gives 'Repeat every 2 week(s)'; zero or less
            // shows only the date, without the bold label.
            if (dailyCall.RecurrenceFrequency > 0)
            {
                nextCallMessage = string.Format(@"<b>Next Call</b>: {0} <br/>Repeat every {1} week(s)",
                    dailyCall.CallDate.ToString("MMM dd, yyyy"), dailyCall.RecurrenceFrequency / 7);
            }
            else
            {
                nextCallMessage = string.Format(@"Next Call : {0}",
                    dailyCall.CallDate.ToString("MMM dd, yyyy"));
            }

            return nextCallMessage;
        }

        protected void RenderDailyCallList()
        {
            // Shows the next call for this contact. Upcoming calls are those strictly after today,
            // so a call dated today does not count, and the first of them in list order is shown.
            List<LorriLia.BusinessLayer.Metabase.DailyCall> dailyCallist =
                new MetaDB().GetDailyCallForContact(this.metaQueryString.PrimaryKey);
            string message = string.Empty;
            if (dailyCallist.Count > 0)
            {
                List<LorriLia.BusinessLayer.Metabase.DailyCall> ListUpcoming = dailyCallist.Where(x => x.CallDate > DateTime.Today).ToList();
                if (ListUpcoming.Count > 0)
                {
                    LorriLia.BusinessLayer.Metabase.DailyCall nextCall = ListUpcoming[0];
                    message = GetDailyCallMessage(nextCall);
                }
                else
                {
                    LorriLia.BusinessLayer.Metabase.DailyCall firstCall = dailyCallist[0];
                    if (firstCall.IsRecurring)
                    {
                        DateTime recurringDate = firstCall.CallDate.GetClosestRecurringDate(firstCall.RecurrenceFrequency);
                        // The date returned by GetClosestRecurringDate is saved to the database
                        // first, then copied into the in-memory entry, so the message matches what
                        // was stored.
                        new MetaDB().ReplaceDailyCallListRecurringDate(firstCall.DailyCallListId, recurringDate);
                        firstCall.CallDate = recurringDate;
                        message = GetDailyCallMessage(firstCall);
                    }
                }
            }

            litDailyCallNext.InnerHtml = message == string.Empty ? ocResources["Call List is not set"] : message;
            // The hidden field holds the NewDailyCall page URL with the current query string and
            // is rebuilt on every render, so Ajax refreshes keep it.
            hdnCallList.Value = metaQueryString.ToString(ocResources.AppPath("general/Metabase/NewDailyCall.aspx"));
            // Set appears only when the contact has no call entries at all; any entry, even a past
            // one, gives Edit.
            hypCallListSet.Text = (dailyCallist.Count == 0) ? "Set" : "Edit";
        }

        protected void RenderExtranet()
        {
            // A customer portal user is looked up by the contact's email within the group, so a
            // contact without a matching portal user gets the enable state.
            string emailAddress = new MetaDB().GetMetaEmailAddress((int)metaQueryString.Me, metaQueryString.PrimaryKey, false);
            int uid = new ExtranetDb().GetExtranetUserIdFromEmail(emailAddress, SessionSettings.GroupId);

            // With no user found (NotAvailable), only the enable link shows and hdnExtranet points
            // at EnableExtranet.aspx. Otherwise the disable, permission and password links show,
            // and their hidden URLs carry the user id that was found.
            if (uid == constants.NotAvailable)
            {
                hypExtranetEnable.Visible = true;
                hypExtranetDisable.Visible = false;
                litExtranetDisabled.Visible = true;
                hdnExtranet.Value = metaQueryString.ToString(ocResources.AppPath("general/Extranet/EnableExtranet.aspx"));
                hypShowPermission.Visible = false;
                hypChangePassword.Visible = false;
            }
            else
            {
                hypExtranetEnable.Visible = false;
                hypExtranetDisable.Visible = true;
                litExtranetDisabled.Visible = false;
                hdnExtranet.Value = metaQueryString.ToString(ocResources.AppPath("general/Extranet/DisableExtranet.aspx"));
                hypShowPermission.Visible = true;
                hypChangePassword.Visible = true;
                hdnShowPermission.Value = ocResources.AppPath(string.Format("general/ViewPermission.aspx?uid={0}&isUser=false&name={1}&isAdmin=false", uid, emailAddress));
                hdnChangePassword.Value = ocResources.AppPath(string.Format("general/resetpassword.aspx?userId={0}", uid));
            }
        }

        /// <summary>
        /// Actives the new toolbar buttons
        /// </summary>
        private void NewToolBarButtonsIsVisible(List<ObjectType> ObjectTypes)
        {
            // Each child type reveals its New button; a type listed twice just sets Visible again,
            // and types without a case here are ignored.
            foreach (ObjectType type in ObjectTypes)
            {
                switch (type)
                {
                    case ObjectType.Appointment:
                        RadToolBarButton appointmentbtn = (RadToolBarButton)toolsToolBar.FindItemByValue("btnAppointment");
                        appointmentbtn.Visible = true;
                        break;
                    case ObjectType.Task:
                        RadToolBarButton taskbtn = (RadToolBarButton)toolsToolBar.FindItemByValue("btnTask");
                        taskbtn.Visible = true;
                        break;
                    case ObjectType.Document:
                        RadToolBarButton documentbtn = (RadToolBarButton)toolsToolBar.FindItemByValue("btnDocument");
                        documentbtn.Visible = true;
                        break;
                    case ObjectType.Email:
                        // Email is offered only in the Enterprise edition, even when it is a child
                        // type.
                        if (Constants.IsEnterpriseEdition)
                        {
                            RadToolBarButton emailbtn = (RadToolBarButton)toolsToolBar.FindItemByValue("btnEmail");
                            emailbtn.Visible = true;
                        }
                        break;
                    case ObjectType.Note:
                        RadToolBarButton notebtn = (RadToolBarButton)toolsToolBar.FindItemByValue("btnNote");
                        notebtn.Visible = true;
                        break;
                    case ObjectType.Issue:
                        RadToolBarButton issuebtn = (RadToolBarButton)toolsToolBar.FindItemByValue("btnIssue");
                        issuebtn.Visible = true;
                        break;
                    case ObjectType.Relationships:
                        RadToolBarButton relationshipbtn = (RadToolBarButton)toolsToolBar.FindItemByValue("btnRelationship");
                        relationshipbtn.Visible = true;
                        break;
                    case ObjectType.DailyCallList:
                        // A call-list child type reveals both the appointment and task buttons
                        // rather than a button of its own.
                        RadToolBarButton Callbtn = (RadToolBarButton)toolsToolBar.FindItemByValue("btnAppointment");
                        Callbtn.Visible = true;

                        RadToolBarButton callTaskbtn = (RadToolBarButton)toolsToolBar.FindItemByValue("btnTask");
                        callTaskbtn.Visible = true;
                        break;
                }
            }
        }

        #region btn_Click functions

        /// <summary>
        /// Event handler for clicking the edit button
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocResources.AppPath(metaQueryString.ToString(MetaConstants.GetEditUrl(metaQueryString.Me))));
        }

        /// <summary>
        /// Event handler for clicking the clone button
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        private void btnClone_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocResources.AppPath(metaQueryString.ToString(MetaConstants.GetCloneUrl(metaQueryString.Me))));
        }

        /// <summary>
        /// Delete button click event handler
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        private void btnDelete_ServerClick(object sender, EventArgs e)
        {
            // Deletes just this record. Attachments are removed only when the delete returns a
            // positive id, and the user is sent back to the list either way.
            int retId = new MetaDB().Delete(metaQueryString.Me, metaQueryString.ExternalId,
                new List<int> { metaQueryString.PrimaryKey }, SessionSettings.UserId, SessionSettings.GroupId);
            if (retId > 0)
            {
                DocumentDB docDB = new DocumentDB();
                docDB.RemoveAllMetaAttachments(metaQueryString.Me,
                new List<int> { metaQueryString.PrimaryKey }, SessionSettings.UserId);
            }
            // Reusing the back handler redirects to the list page even when nothing was deleted.
            btnBack_Click(sender, e);
        }

        /// <summary>
        /// Event handler for clicking the back button
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        private void btnBack_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocResources.AppPath(metaQueryString.ToString(MetaConstants.GetListUrl(metaQueryString.Me))));
        }

        /// <summary>
        /// Returns the value of a column in a MetaInfoCollection as a string
        /// </summary>
        /// <param name="mic">The MetaInfoCollection</param>
        /// <param name="columnName">The column to get a value for</param>
        /// <returns>The value of the given column, null if no such column</returns>
        private string GetColumnValueString(ref MetaInfoCollection mic, string columnName)
        {
            object columnValue = GetColumnValue(ref mic, columnName);
            // A missing column gives null from GetColumnValue, which passes the DBNull test and
            // casts to a null string; only DBNull becomes an empty string.
            return Convert.IsDBNull(columnValue) ? string.Empty : (string)columnValue;
        }

        /// <summary>
        /// Returns the value of a column in a MetaInfoCollection as a DateTime
        /// </summary>
        /// <param name="mic">The MetaInfoCollection</param>
        /// <param name="columnName">The column to get a value for</param>
        /// <returns>The value of the given column, DateTime.MinValue if the value is DBNull</returns>
        private DateTime GetColumnValueDateTime(ref MetaInfoCollection mic, string columnName)
        {
            object columnValue = GetColumnValue(ref mic, columnName);
            // The column must exist, because a null result is not DBNull and cannot be unboxed to
            // DateTime.
            return Convert.IsDBNull(columnValue) ? DateTime.MinValue : (DateTime)columnValue;
        }

        /// <summary>
        /// Returns the value of a column in a MetaInfoCollection
        /// </summary>
        /// <param name="mic">The meta info collection</param>
        /// <param name="columnName">The column in the meta info collection</param>
        /// <returns>The column value</returns>
        private object GetColumnValue(ref MetaInfoCollection mic, string columnName)
        {
            // Linear scan that returns the first field whose ColumnName matches exactly, using
            // case-sensitive ordinal string equality.
            foreach (MetaInfo metaField in mic.MetaInfos)
            {
                if (metaField.ColumnName == columnName)
                {
                    return metaField.Value;
                }
            }

            return null;
        }

        /// <summary>
        /// Sets the next pointer
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            // next was computed in Page_Init of this same request, so it refers to the record
            // currently displayed.
            MovePointer(next);
        }

        /// <summary>
        /// Sets the pervious pointer
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            MovePointer(previous);
        }

        private void MovePointer(int value)
        {
            // Values of 0 or below, including the -1 sentinel, do nothing and leave the current
            // page to render.
            if (value > 0)
            {
                // A fresh query string built from the request has only its primary key swapped, so
                // the page's own field is left unchanged.
                MetaQueryString metaQueryString = new MetaQueryString(this.Page, SessionSettings.GroupId);
                metaQueryString.PrimaryKey = value;
                Response.Redirect(ocResources.AppPath(metaQueryString.ToString(MetaConstants.GetReadUrl(metaQueryString.Me))));
            }
        }

        #endregion btn_Click functions

        /// <summary>
        /// This handles the convert button
        /// </summary>
        protected void ConvertIsVisible()
        {
            // The button starts visible. The Account application must be allowed, and non-admins
            // also need the ConvertObjects permission.
            RadToolBarButton convertbtn = (RadToolBarButton)toolsToolBar.FindItemByValue("btnConvert");
            convertbtn.Visible = true;

            if (!IsApplicationAllowed())
            {
                convertbtn.Visible = false;
            }
            else
            {
                if (SessionSettings.IsAdmin == false)
                {

                    convertbtn.Visible = SessionSettings.IsAllowed(AccessFunction.ConvertObjects);
                }

                else
                {
                    // For admins only the first row is checked, because the loop breaks after one
                    // pass. Both ParentType and ParentId above 0 hide the button, with DBNull read
                    // as constants.NotAvailable, and with no rows the button stays visible.
                    foreach (DataRow dr in dsMetaAll.Tables[0].Rows)
                    {

                        if (OCConvert.ReplaceDBNull(dr["ParentType"], constants.NotAvailable) > 0
                            && OCConvert.ReplaceDBNull(dr["ParentId"], constants.NotAvailable) > 0)
                        {
                            convertbtn.Visible = false;
                        }
                        else
                        {
                            convertbtn.Visible = true;
                        }

                        break;
                    }
                }
            }
        }

        private static bool IsApplicationAllowed()
        {
            // The application access is built from the configuration's Applications bytes.
            Byte[] bytes = SessionSettings.GetConfigureInfo().Applications;
            // ConvertIsVisible hides conversion when this Account application check fails.
            ApplicationAccess appAccess = new ApplicationAccess(bytes);
            return appAccess.IsAllowed(Constants.ApplicationType.Account);
        }

        /// <summary>
        /// Initializes the document and photo attach user control
        /// </summary>
        /// <param name="accessWrite">True if have write access, false otherwise</param>
        private void InitializePhoto(bool accessWrite)
        {
            // The attachment id is read straight from the pkey query value, 0 if missing, rather
            // than from metaQueryString; the entity id becomes the secondary id.
            photoAttachment.DA_Id = Convert.ToInt32(Request.QueryString["pkey"]);
            photoAttachment.DA_applicationId = 22;
            photoAttachment.DA_applicationSecondaryId = (int)metaQueryString.Me;

            photoAttachment.DA_UserId = SessionSettings.UserId;
            photoAttachment.DA_isPrivate = "N";
            photoAttachment.DA_isdepend = false;

            // Without write access the photo control is made non-editable; otherwise its existing
            // setting is left alone.
            if (!accessWrite)
            {
                photoAttachment.isEditable = false;
            }
        }

        /// <summary>
        /// RadContact detailsToolBar.ButtonClick event handler
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        private void toolsToolBar_ButtonClick(object sender, RadToolBarEventArgs e)
        {
            if (e.Item.Value == "btnConvert")
            {
                // ConvertContact's result picks the outcome: a positive value redirects to the
                // account list, 0 reports an existing account name, and a negative value reports a
                // missing company name through notifyMsg.
                int retValue = new MetaDB().ConvertContact(metaQueryString.Me,
                    SessionSettings.GroupId, metaQueryString.PrimaryKey, SessionSettings.UserId);

                if (retValue > 0)
                {
                    // mqsAccount targets the Account entity's list page, not the contact list.
                    Response.Redirect(ocResources.AppPath(mqsAccount.ToString(MetaConstants.GetListUrl(mqsAccount.Me))));
                }
                else if (retValue == 0)
                {
                    notifyMsg.Text = ocResources["Account name already exists"];
                    notifyMsg.Visible = true;
                }
                else if (retValue < 0)
                {
                    notifyMsg.Text = ocResources["Unable to convert the Contact: Please make sure Company Name is present"];
                    notifyMsg.Visible = true;
                }
            }

            if (e.Item.Value == "btnCsv")
            {
                // CSV export redirects in the same window, unlike the popup Export button.
                Response.Redirect(ocResources.AppPath(string.Format("crm/crmexporter.aspx?mid={0}&eid={1}&pKey={2}",
                    (int)this.metaQueryString.Me, this.metaQueryString.ExternalId, this.metaQueryString.PrimaryKey)));
            }
        }

        /// <summary>
        /// This updates the social networking sites
        /// </summary>
        protected void UpdateSocialNetwork()
        {
            MetaDB metaDB = new MetaDB();
            // Only the first row of the social networking table is read; with no rows the links
            // keep whatever URL they already have and skypeId stays empty.
            DataTable dt = metaDB.GetSocialNetworking(metaQueryString.PrimaryKey, SessionSettings.GroupId);
            //Despite the name 'ShowHide' is used to show/hide the Skype button.
            bool showSkypeButton = new AccountDB().IsSkypeButtonHidden(SessionSettings.UserId);
            string skypeId = string.Empty;
            if (dt.Rows.Count > 0)
            {
                // Each stored link passes through GetWebLinkUrl, so a link with a scheme other
                // than http or https becomes empty and renders as a dimmed icon.
                hypFacebook.NavigateUrl = GetWebLinkUrl(OCConvert.ReplaceDBNull(dt.Rows[0]["facebook"], string.Empty));
                hypTwitter.NavigateUrl = GetWebLinkUrl(OCConvert.ReplaceDBNull(dt.Rows[0]["twitter"], string.Empty));
                hypLinkedIn.NavigateUrl = GetWebLinkUrl(OCConvert.ReplaceDBNull(dt.Rows[0]["linkedin"], string.Empty));
                hypGooglePlus.NavigateUrl = GetWebLinkUrl(OCConvert.ReplaceDBNull(dt.Rows[0]["googleplus"], string.Empty));
                // The skype call href is set only when the flag is true; the ID is read again
                // below to decide the icon state.
                if (showSkypeButton)
                {
                    hypSkype.Attributes.Add("href", String.Format("skype:{0}?call",
                    OCConvert.ReplaceDBNull(dt.Rows[0]["skypeId"], string.Empty)));
                }

                skypeId = OCConvert.ReplaceDBNull(dt.Rows[0]["skypeId"], string.Empty);
            }

            hypFacebook.ToolTip = "facebook";
            // Icons are dimmed, with o-30 and a default cursor, whenever the link ended up empty.
            hypFacebook.Text = hypFacebook.NavigateUrl == string.Empty ?
                "<i class=\"icon-oc-facebook o-30 cursor-default HyperLinkIcon\"></i>" :
                "<i class=\"icon-oc-facebook HyperLinkIcon\"></i>";

            hypTwitter.ToolTip = "twitter";
            hypTwitter.Text = hypTwitter.NavigateUrl == string.Empty ?
                "<i class=\"icon-oc-twitter o-30 cursor-default HyperLinkIcon\"></i>" :
                "<i class=\"icon-oc-twitter HyperLinkIcon\"></i>";

            hypLinkedIn.ToolTip = "linkedin";
            hypLinkedIn.Text = hypLinkedIn.NavigateUrl == string.Empty ?
                "<i class=\"icon-oc-linkedin o-30 cursor-default HyperLinkIcon\"></i>" :
                "<i class=\"icon-oc-linkedin HyperLinkIcon\"></i>";

            hypGooglePlus.ToolTip = "google plus";
            hypGooglePlus.Text = hypGooglePlus.NavigateUrl == string.Empty ?
                "<i class=\"icon-oc-gplus o-30 cursor-default HyperLinkIcon\"></i>" :
                "<i class=\"icon-oc-gplus HyperLinkIcon\"></i>";

            hypSkype.ToolTip = "skype";
            // Skype is dimmed when the ID is empty or the flag is false, matching the rule used
            // for its href.
            hypSkype.Text = (skypeId == string.Empty || showSkypeButton == false) ?
                "<i class=\"icon-oc-skype o-30 cursor-default HyperLinkIcon\"></i>" :
                "<i class=\"icon-oc-skype HyperLinkIcon\"></i>";
        }

        /// <summary>
        /// Returns the link as is if it has no scheme or an http(s) scheme, otherwise an empty string
        /// </summary>
        /// <param name="url">The stored link</param>
        /// <returns>The link to use in the href</returns>
        private static string GetWebLinkUrl(string url)
        {
            // Null or empty input yields an empty string.
            if (string.IsNullOrEmpty(url))
            {
                return string.Empty;
            }

            string value = url.Trim();
            int colon = value.IndexOf(':');
            if (colon < 0 || value.IndexOfAny(new[] { '/', '?', '#' }, 0, colon) >= 0)
            {
                return url;
            }

            Uri uri;
            if (Uri.TryCreate(value, UriKind.Absolute, out uri) &&
                (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                return url;
            }

            return string.Empty;
        }

        /// <summary>
        /// Sets the toolbar button hrefs
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Runs after the click and Ajax handlers, so the quick-create hrefs and the social
            // panel are rebuilt on every response. Each button's URL carries the current query
            // string, with isWindow=True appended where the page opens in a window.
            RadToolBarButton documentbtn = (RadToolBarButton)toolsToolBar.FindItemByValue("btnDocument");
            RadToolBarButton emailbtn = (RadToolBarButton)toolsToolBar.FindItemByValue("btnEmail");
            RadToolBarButton appointmentbtn = (RadToolBarButton)toolsToolBar.FindItemByValue("btnAppointment");
            RadToolBarButton issuebtn = (RadToolBarButton)toolsToolBar.FindItemByValue("btnIssue");
            RadToolBarButton notebtn = (RadToolBarButton)toolsToolBar.FindItemByValue("btnNote");
            RadToolBarButton relationshipbtn = (RadToolBarButton)toolsToolBar.FindItemByValue("btnRelationship");
            RadToolBarButton taskbtn = (RadToolBarButton)toolsToolBar.FindItemByValue("btnTask");

            emailbtn.NavigateUrl = string.Format("{0}{1}", this.metaQueryString.ToString(ocResources.AppPath("general/quickcreate/email.aspx")), "&isWindow=" + true.ToString());

            // Appointment and note URLs are signed with AddSignature; the email and relationship
            // URLs are not.
            appointmentbtn.NavigateUrl = OCResources.AddSignature(string.Format("{0}&otypeid={1}", metaQueryString.ToString(ocResources.AppPath("general/quickcreate/event.aspx")), ((int)ObjectType.Contact).ToString()), false);

            notebtn.NavigateUrl = OCResources.AddSignature(string.Format("{0}{1}{2}", metaQueryString.ToString(ocResources.AppPath("CRM/EditNote.aspx")), "&cmode=new", "&isWindow=" + true.ToString()), false);

            relationshipbtn.NavigateUrl = string.Format("{0}&pid={1}&pTId={2}{3}",
                this.metaQueryString.ToString(ocResources.AppPath("Crm/EditRelationship.aspx")), this.metaQueryString.PrimaryKey,
                (int)MetaConstants.GetObjectTypeFromEntity(this.metaQueryString.Me),
                "&isWindow=" + true.ToString());

            // Task and issue build their query from explicit otypeid, pkey and mid values instead
            // of metaQueryString, and only the task URL is signed.
            taskbtn.NavigateUrl = OCResources.AddSignature(ocResources.AppPath(string.Format("general/quickcreate/task.aspx?otypeid={0}&pkey={1}&mid={2}", ((int)ObjectType.Contact).ToString(), this.metaQueryString.PrimaryKey.ToString(), (int)this.metaQueryString.Me)), false);
            issuebtn.NavigateUrl = ocResources.AppPath(string.Format("general/quickcreate/issue.aspx?otypeid={0}&pkey={1}&mid={2}", ((int)ObjectType.Contact).ToString(), this.metaQueryString.PrimaryKey.ToString(), (int)this.metaQueryString.Me));

            documentbtn.NavigateUrl = GetEditUrl();

            hdnSocialNetwork.Value = ocResources.AppPath(string.Format("general/OCSocialNetworking.aspx?pKey={0}",
                        metaQueryString.PrimaryKey));

            // Social links are refreshed on every render, not only on the Social Networking Ajax
            // request.
            UpdateSocialNetwork();
        }

        protected string GetEditUrl()
        {
            // Returns the document upload URL for this record with its primary key, the fixed
            // appId and the entity id; the Document button uses it.
            return ocResources.AppPath(string.Format("general/Document/Upload.aspx?pKey={0}&appId={1}&appSecId={2}", metaQueryString.PrimaryKey, 22, (int)metaQueryString.Me));
        }
        /// <summary>
        /// Refreshes the social networking, call list and extranet panels
        /// </summary>
        /// <param name="sender">Source of the event</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        protected void ajaxManager_AjaxRequest(object sender, AjaxRequestEventArgs e)
        {
            // The argument must match one of these three strings exactly; any other argument does
            // nothing here.
            switch (e.Argument)
            {
                case "Social Networking":
                    UpdateSocialNetwork();
                    break;

                case "Set Call List":
                    RenderDailyCallList();
                    break;

                case "Enable Extranet":
                    RenderExtranet();
                    break;
            }


        }

        #endregion event Hanlders

        #region Web Form Designer generated code

        /// <summary>
        /// Raises Init event of Page and initializes the designers
        /// </summary>
        /// <param name="e">Event Args</param>
        protected override void OnInit(EventArgs e)
        {
            // InitializeComponent must run before base.OnInit, which raises Init; in the reverse
            // order Page_Init would be attached too late to run.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Initializing the designer components
        /// </summary>
        private void InitializeComponent()
        {
            btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            btnEdit1.Click += new System.EventHandler(this.btnEdit_Click);
            btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            btnNext.Click += new System.EventHandler(this.btnNext_Click);
            btnBack.Click += new System.EventHandler(this.btnBack_Click);
            btnDelete.Click += new EventHandler(this.btnDelete_ServerClick);
            btnDelete1.Click += new EventHandler(this.btnDelete_ServerClick);
            this.Load += new EventHandler(this.Page_Load);
            this.Init += new EventHandler(this.Page_Init);
            btnClone.Click += new System.EventHandler(this.btnClone_Click);
            btnClone1.Click += new System.EventHandler(this.btnClone_Click);
            this.PreRender += new EventHandler(Page_PreRender);
            toolsToolBar.ButtonClick += new RadToolBarEventHandler(toolsToolBar_ButtonClick);
            this.PreRenderComplete += new EventHandler(Contact_PreRenderComplete);
        }

        //This function removes the extra height given for tab if child/tag is not present
        private void Contact_PreRenderComplete(object sender, EventArgs e)
        {
            // summary hides the children tab, all keeps both tabs, and any other value shows only
            // the children by hiding the widgets; for example show=documents hides tblWidget.
            if (show == "summary")
            {
                children.Visible = false;
                tblChildren.Visible = false;
            }

            if ((show != "summary") && (show != "all"))
            {
                tblWidget.Visible = false;
            }
        }

        #endregion Web Form Designer generated code
    }
}
