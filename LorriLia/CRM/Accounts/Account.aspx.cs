/*
 * Shows the read-only detail page for one account record, with its widgets, related child lists,
 * tags, star, activity stream and a toolbar of quick-create links. Page_Init builds the shared
 * MetaQueryString from the request, checks URL security on first load, reads owner info and
 * next/previous ids, and uses the show parameter to pick which sections are visible. Page_Load
 * then applies the user's read, write, delete and append rights from that owner info, loads the
 * child object types and reveals toolbar buttons for them. Page_PreRender sets each quick-create
 * button's link. Button handlers redirect to the edit, clone, list or a sibling record page, all
 * built from the same mqs; delete first removes the record and its attachments.
 */
using System;
using System.Collections.Generic;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Security;
using LorriLia.General;
using LorriLia.General.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;
using System.Web.Services;
using System.Text;
using LorriLia.DBLayer.Framework;
using LorriLia.UserControl;
using System.Web.UI;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Framework;
using System.Data;
using LorriLia.BusinessLayer.Sync;
using System.IO;
using LorriLia.DBLayer;

namespace LorriLia.CRM.Accounts
{
    /// <summary>
    /// Code-behind for the account detail view; event handlers are wired manually in
    /// InitializeComponent rather than by name.
    /// </summary>
    public class Account : OCPage
    {
        protected StarInfo StarInfo;
        protected string helpurl = String.Empty;
        protected StarFavourite starForDetails;
        protected OCResources ocr;
        protected System.Text.StringBuilder sb;
        protected ActivitiesStream activityStream;
        protected ToolTip toolTipTag;
        /// <summary>
        /// Query-string wrapper for the current entity, external id and primary key, built in
        /// Page_Init and read by nearly every later handler and URL builder.
        /// </summary>
        MetaQueryString mqs;
        SecurityObject sob = null;
        /// <summary>
        /// Owner info row for the current record, read in Page_Init; Page_Load reads ownerId and id
        /// from its first row to fetch access rights.
        /// </summary>
        DataView dv = null;
        /// <summary>
        /// Section selector from the show query parameter, defaulting to "summary" when absent or
        /// empty.
        /// </summary>
        string show;
        /// <summary>
        /// Neighbouring record ids filled by GetNextPreviousId; -1 means there is no such record
        /// and disables the matching button.
        /// </summary>
        int next = -1;
        int previous = -1;
        /// <summary>
        /// Spent-time popup address built in Page_Load and exposed to the markup.
        /// </summary>
        protected string PopUpUrl = string.Empty;
        protected Widgets main;
        protected Children children;
        protected ChoiceBar tagLinks;
        protected Menus menuup;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected OCScriptBlock RadScriptBlock1;
        protected System.Web.UI.WebControls.HyperLink hypInstructions;
        protected RadButton btnBack;
        protected System.Web.UI.WebControls.Literal lblName;
        protected OCToolBar toolsToolBar;
        protected OcButton btnRefresh;
        protected OcButton btnPrevious;
        protected OcButton btnNext;
        protected System.Web.UI.HtmlControls.HtmlTable tblWidget;
        protected OcButton btnEdit;
        protected OcButton btnClone;
        protected OcButton btnDelete;
        protected OCAjaxLoadingPanel LoadingPanel1;
        protected OCAjaxLoadingPanel LoadingPanel2;
        protected OcButton btnEdit1;
        protected OcButton btnClone1;
        protected OcButton btnDelete1;
        protected System.Web.UI.HtmlControls.HtmlTable tblChildren;
        protected System.Web.UI.WebControls.HyperLink hypTags;
        protected System.Web.UI.WebControls.Panel cellTagValues;
        protected OCWindow RadNew;
        protected OCWindow RadNoteNew;
        protected RadWindow radTrackTime;
        /// <summary>
        /// Runs on every request, postbacks included, so mqs, dv and next/previous exist again
        /// before any click handler uses them.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            base.BusyBoxActivate = true;
            // The URL security check runs only on the first GET, with the eid query value
            // converted to an int.
            if (!Page.IsPostBack)
            {
                LorriLia.DBLayer.Security.SecurityObjectDB sdb = new LorriLia.DBLayer.Security.SecurityObjectDB();
                sdb.CheckUrlSecurity(BusinessConstants.ObjectType.Company, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["eid"]), LorriLia.Utils.Constants.NotAvailable, false);
            }
            ocr = new OCResources();
            sb = new StringBuilder();
            show = String.IsNullOrEmpty(Request.QueryString["show"]) ? "summary" : Request.QueryString["show"];

            mqs = new MetaQueryString(this, SessionSettings.GroupId);
            main.Mqs = mqs;
            main.IsReadOnly = true;            
            // The first row of this view must exist, because Page_Load indexes dv[0] without
            // checking.
            dv = new MetaDB().GetMetaOwnerInfo(mqs.Me, mqs.ExternalId, mqs.PrimaryKey);
            // Both delete buttons get the same confirmation because the top and bottom toolbars
            // duplicate each action.
            btnDelete.SetConfirmAlert("All items related to this account will be DELETED and cannot be recovered. Delete this Account?");
            btnDelete1.SetConfirmAlert("All items related to this account will be DELETED and cannot be recovered. Delete this Account?");
            children.Mqs = mqs;
            tagLinks.Mqs = mqs;
            children.FormName = "crmForm";
            children.ApplicationId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CRM;
            children.ParentObject = MetaConstants.GetObjectTypeFromEntity(mqs.Me);
            menuup.Show(2);
            menuup.Select(2);

            // next and previous are passed by ref and keep -1 unless the call finds a neighbour.
            MetaDataSet.GetNextPreviousId(mqs, ref next, ref previous);
            btnNext.Enabled = (next != -1);
            btnPrevious.Enabled = (previous != -1);
            // With show=summary only the widget table is shown; with show=all both tables stay;
            // any other value, for example show=contacts, hides the widget table and leaves only
            // the children.
            if (show == "summary")
            {
                children.Visible = false;
                tblChildren.Visible = false;
            }
            if (show != "summary" && show != "all")
                tblWidget.Visible = false;
            // The admin instructions link points to the child-setup page for this entity and stays
            // hidden unless Page_Load finds no child object types.
            hypInstructions.NavigateUrl = ocr.AppPath("crm/admin/entityChildren.aspx?id=" + (int)mqs.Me);
            hypInstructions.Visible = false;
            SetToolTips();
        }
        /// <summary>
        /// Fills the tag help tooltip with a fixed HTML list that explains the two-level tag
        /// hierarchy.
        /// </summary>
        void SetToolTips()
        {
            toolTipTag.SetInformation("What are Tags?", @"<ul>
                                          <li>Categorize information in an organization using tags.</li>
                                          <li>LorriLia supports the tag hierarchy of two levels.</li>
                                          <li>Eg:</br>
                                              Top level tags - Modules.</br>
                                              Bottom level tags - CRM, Timesheet, Issue Tracker.
                                          </li>
                                        </ul>");

        }
        /// <summary>
        /// Static page method for client script; it has no access to page state such as mqs, so it
        /// passes the Account entity and the caller's single encoded string straight to
        /// MetaControl.UpdateMetaField and returns its result.
        /// </summary>
        [WebMethod]
        public static string UpdateMetaField(string detailScreenFieldInfoAndActionListValues)
        {
            return LorriLia.General.Metabase.MetaControl.UpdateMetaField(MetaConstants.MetaEntity.Account, detailScreenFieldInfoAndActionListValues);

        }
        private void Page_Load(object sender, EventArgs e)
        {
            // The print button opens a client-side popup whose URL is the CRM print page with the
            // current query string appended.
            RadToolBarButton btnPrint = (RadToolBarButton)toolsToolBar.FindItemByValue("btnPrinter");
            btnPrint.NavigateUrl = string.Format("javascript:displayPrintPopup('{0}')", mqs.ToString(ocr.AppPath("crm/CRMPrint.aspx")));
            // The clone buttons are hidden for users lacking the LaunchAppointment access
            // function.
            if (!SessionSettings.IsAllowed(AccessFunction.LaunchAppointment))
            {
                btnClone.Visible = false;
                btnClone1.Visible = false;
            }
            RadToolBarItem tbi = toolsToolBar.FindItemByValue("activity");
            // The activity stream control lives inside the "activity" toolbar item's template, so
            // it has to be found through that item.
            activityStream = (ActivitiesStream)tbi.FindControl("activityStream");
            activityStream.ApplicationType = (int)ObjectType.Company;
            activityStream.ObjectId = mqs.PrimaryKey;
            Util.RenderTags(hypTags, cellTagValues, mqs);
            // The child object types drive three things: which quick-create buttons appear, which
            // tag links are offered and which child lists render.
            children.ObjectTypes = new MetaDB().GetMetaChildObjects(mqs.Me, mqs.ExternalId, SessionSettings.GetConfigureInfo());
            base.BusyBoxActivate = true;
            NewToolBarButtonsIsVisible(children.ObjectTypes);
            tagLinks.ObjectTypes = children.ObjectTypes;
            children.Show = show;
            // With no child types, admins see the setup instructions link and tag links are forced
            // off for everyone.
            if (children.ObjectTypes.Count <= 0)
            {
                if (SessionSettings.IsAdmin)
                { 
                    hypInstructions.Visible = true;
                }
                tagLinks.IsForceDisable = true;
            }
            // Rights are resolved from the record's owner and id as read in Page_Init.
            Rwda rwda = new SecurityObjectDB().GetRwda(mqs.Me, (int)(dv[0]["ownerId"]), (int)(dv[0]["id"]), SessionSettings.GetConfigureInfo());
            main.IsMetaModifyable = rwda.IsWrite;
            OCResources resources = new OCResources();
            // Lacking read rights aborts the page with an exception rather than rendering a
            // partial view.
            if (!rwda.IsRead)
            {
                throw new OCException(resources["You are not authenticated to view this page"]);
            }
            if (!rwda.IsDelete)
            {
                btnDelete.Visible = btnDelete1.Visible = false; ;
            }
            if (!rwda.IsWrite)
            {
                btnEdit.Visible = false;
                btnEdit1.Visible = false;
                main.isInLineEditRequired = false;
            }
            // Append rights decide whether new child records may be added from the child lists.
            children.ReadOnly = !rwda.IsAppend;
            menuup.ExternalId = mqs.ExternalId;
            // The record name is HTML-encoded because a Literal writes its text unescaped.
            lblName.Text = Server.HtmlEncode(new MetaDB().GetMetaName(mqs.Me, mqs.PrimaryKey));
            ActivityStreamDB asdb = new ActivityStreamDB();
            // Starred details are loaded for this user, group and entity type, then checked for
            // this record's primary key to set the star's initial state.
            StarInfo = asdb.GetStarredDetails(true, SessionSettings.UserId, SessionSettings.GroupId, LorriLia.Utils.Constants.NotAvailable,(int)mqs.Me,-1);
            starForDetails.IsObjectStarred = StarInfo.IsObjectStarred(mqs.PrimaryKey);
            starForDetails.ObjectId = mqs.PrimaryKey;
            starForDetails.ObjectTypeId = (int)MetaConstants.GetObjectTypeFromEntity(mqs.Me);
            // Builds the spent-time popup URL for this record, typed as a Company object, with
            // from=clockEdit.
            PopUpUrl = ocr.AppPath(String.Format("desktop/task/SpentTime.aspx?objectId={0}&objectTypeId={1}&&from={2}", mqs.PrimaryKey, (int)ObjectType.Company, "clockEdit"));
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("accounts.using_accounts.viewing_account_details.html#accounts.using_accounts.viewing_account_details");
            // Passes the text of menu item 2 and the help URL to the page framework.
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.AccountManager, menuup.GetMenuItem(2).Text, helpurl, "");
        }
        
        /// <summary>
        /// Only ever sets buttons visible, never hides them, so any button not matched here keeps
        /// its markup state; a repeated type just sets Visible again.
        /// </summary>
        void NewToolBarButtonsIsVisible(List<ObjectType> ObjectTypes)
        {
            foreach (ObjectType ototype in ObjectTypes)
            {
                switch (ototype)
                {
                    case ObjectType.Appointment:
                        {
                            RadToolBarButton button = (RadToolBarButton)toolsToolBar.FindItemByValue("btnAppointment");
                            button.Visible = true;
                            break;
                        }                        
                    case ObjectType.Task:
                        {
                            RadToolBarButton button = (RadToolBarButton)toolsToolBar.FindItemByValue("btnTask");
                            button.Visible = true;
                            break;
                        }
                   case ObjectType.Document:
                        {
                            RadToolBarButton button = (RadToolBarButton)toolsToolBar.FindItemByValue("btnDocument");
                            button.Visible = true;
                            break;
                        }
                    // Assignment, Activity, CampaignItem, ObjectFavorite and InputAttachment
                    // children add no toolbar button.
                    case ObjectType.Assignment:
                        {
                            break;
                        }
                    case ObjectType.Email:
                        {
                            RadToolBarButton button = (RadToolBarButton)toolsToolBar.FindItemByValue("btnEmail");
                            button.Visible = true;
                            break;
                        }
                    case ObjectType.Note:
                        {
                            RadToolBarButton button = (RadToolBarButton)toolsToolBar.FindItemByValue("btnNote");
                            button.Visible = true;
                            break;
                        }
                    case ObjectType.Activity:
                        {
                            break;
                        }
                    case ObjectType.Issue:
                        {
                            RadToolBarButton button = (RadToolBarButton)toolsToolBar.FindItemByValue("btnIssue");
                            button.Visible = true;
                            break;
                        }                        
                    case ObjectType.Contact:                        
                        {
                            RadToolBarButton button = (RadToolBarButton)toolsToolBar.FindItemByValue("btnContact");
                            button.Visible = true;
                            break;
                        }
                    case ObjectType.Opportunity:
                        {
                            RadToolBarButton button = (RadToolBarButton)toolsToolBar.FindItemByValue("btnOpportunity");
                            button.Visible = true;
                            break;
                        }
                    case ObjectType.CampaignItem:
                        {
                            break;
                        }
                    // Timesheet record children are reached through the relationship button.
                    case ObjectType.TimesheetRecord:
                        {
                            RadToolBarButton button = (RadToolBarButton)toolsToolBar.FindItemByValue("btnRelationship");
                            button.Visible = true;
                            break;
                        }
                        case ObjectType.ObjectFavorite:
                        {
                            break;
                        }
                       case ObjectType.InputAttachment:
                        {
                            break;
                        }
                        // A Timer child reveals both the appointment and task buttons, and these
                        // may already be visible from their own cases.
                        case ObjectType.Timer:
                        {
                            RadToolBarButton button = (RadToolBarButton)toolsToolBar.FindItemByValue("btnAppointment");
                            button.Visible = true;
                            button = (RadToolBarButton)toolsToolBar.FindItemByValue("btnTask");
                            button.Visible = true;                            
                            break;
                        }
                }
            }
        }
        private void btnEdit_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetEditUrl(mqs.Me))));
        }
        private void btnClone_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetCloneUrl(mqs.Me))));
        }
        /// <summary>
        /// Deletes through the metabase for this user and group; attachments are removed only when
        /// at least one row was deleted, and the user is sent back to the list either way.
        /// </summary>
        private void btnDelete_ServerClick(object sender, EventArgs e)
        {
            int result = new MetaDB().Delete(mqs.Me, mqs.ExternalId, new List<int> { mqs.PrimaryKey }, SessionSettings.UserId, SessionSettings.GroupId);
            if (result > 0)
            {
                DocumentDB ddb = new DocumentDB();
                ddb.RemoveAllMetaAttachments(mqs.Me, new List<int> { mqs.PrimaryKey }, SessionSettings.UserId);
            }
            btnBack_Click(sender, e);
        }
        private void btnBack_Click(object sender, EventArgs e)
        {
            Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetListUrl(mqs.Me))));
        }
        /// <summary>
        /// Maps the account's columns onto a UserInfo, with the account name as the last name, and
        /// sends it as a vCard download named contacts.vcf.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            UserInfo ui = new UserInfo();
            MetaInfoCollection mic = new MetaDB().GetDataInfoByPk(mqs.Me, mqs.ExternalId, mqs.PrimaryKey, SessionSettings.GetConfigureInfo());
            ui.LastName = GetColumnValueString(ref mic, "account_name");
            ui.WorkPhonePrimary = GetColumnValueString(ref mic, "main_phone");
            ui.OtherPhone = GetColumnValueString(ref mic, "other_phone");
            // Database nulls become DateTime.MinValue here and empty strings in the string fields.
            ui.UserCreatedTimestamp = GetColumnValueDateTime(ref mic, "created_by_date_time");
            ui.EmailAddress = GetColumnValueString(ref mic, "email_address");
            ui.FaxNumber = GetColumnValueString(ref mic, "fax");
            ui.WorkAddress.Line1 = GetColumnValueString(ref mic, "address_1");
            ui.WorkAddress.Line2 = GetColumnValueString(ref mic, "address_2");
            ui.WorkAddress.State = GetColumnValueString(ref mic, "state");
            ui.WorkAddress.City = GetColumnValueString(ref mic, "city");
            ui.WorkAddress.Zip = GetColumnValueString(ref mic, "zip_code");
            ui.WorkAddress.Country = GetColumnValueString(ref mic, "country");
            OCVCard oc = new OCVCard(ui);
            StringWriter sw = new StringWriter();
            oc.Store(sw);
            UpDownLoad.Download("contacts.vcf", sw.GetStringBuilder().ToString(), "text/x-vcard");
        }
        /// <summary>
        /// DBNull becomes an empty string; a column with no match returns null and passes through
        /// the cast as null.
        /// </summary>
        private string GetColumnValueString(ref MetaInfoCollection mic, string columnName)
        {
            var dbValue = GetColumnValue(ref mic, columnName);
            return Convert.IsDBNull(dbValue) ? string.Empty : (string)dbValue;
        }
        private DateTime GetColumnValueDateTime(ref MetaInfoCollection mic, string columnName)
        {
            var dbValue = GetColumnValue(ref mic, columnName);
            return Convert.IsDBNull(dbValue) ? DateTime.MinValue : (DateTime)dbValue;

        }
        /// <summary>
        /// Linear search by exact, case-sensitive column name; the first match wins and null is
        /// returned when none matches.
        /// </summary>
        private object GetColumnValue(ref MetaInfoCollection mic, string columnName)
        {
            foreach (MetaInfo mi in mic.MetaInfos)
                if (mi.ColumnName == columnName)
                    return mi.Value;
            return null;
        }
        private void btnNext_Click(object sender, EventArgs e)
        {
            MovePointer(next);
        }
        private void btnPrevious_Click(object sender, EventArgs e)
        {
            MovePointer(previous);
        }
        /// <summary>
        /// Rebuilds the query string from the current page and swaps in the neighbour's key, so the
        /// entity and other parameters carry over; values of 0 or below, including the -1 sentinel,
        /// do nothing.
        /// </summary>
        void MovePointer(int value)
        {
            if (value > 0)
            {
                var mqs1 = new MetaQueryString(Page, SessionSettings.GroupId);
                mqs1.PrimaryKey = value;
                Response.Redirect(ocr.AppPath(mqs1.ToString(MetaConstants.GetReadUrl(mqs1.Me))));
            }
        }
        /// <summary>
        /// Runs after Page_Load, so mqs is complete; every button looked up here must exist in the
        /// toolbar markup, visible or not.
        /// </summary>
        private void Page_PreRender(object sender, EventArgs e)
        {
            RadToolBarButton btnDocument = (RadToolBarButton)toolsToolBar.FindItemByValue("btnDocument");
            RadToolBarButton btnEmail = (RadToolBarButton)toolsToolBar.FindItemByValue("btnEmail");
            RadToolBarButton btnAppointment = (RadToolBarButton)toolsToolBar.FindItemByValue("btnAppointment");
            RadToolBarButton btnIssue = (RadToolBarButton)toolsToolBar.FindItemByValue("btnIssue");
            RadToolBarButton btnNote = (RadToolBarButton)toolsToolBar.FindItemByValue("btnNote");
            RadToolBarButton btnRel = (RadToolBarButton)toolsToolBar.FindItemByValue("btnRelationship");
            RadToolBarButton btnTask = (RadToolBarButton)toolsToolBar.FindItemByValue("btnTask");
            RadToolBarButton btnContact = (RadToolBarButton)toolsToolBar.FindItemByValue("btnContact");
            RadToolBarButton btnOpportunity = (RadToolBarButton)toolsToolBar.FindItemByValue("btnOpportunity");
            // Contact and opportunity links add the child entity id so the new record is created
            // under this account in a window.
            btnContact.NavigateUrl = mqs.ToString(ocr.AppPath("general/metabase/newContact.aspx")) + "&childMe=" + (int)MetaConstants.MetaEntity.Contact + "&isWindow=true";
            btnOpportunity.NavigateUrl = mqs.ToString(ocr.AppPath("general/metabase/newOpportunity.aspx")) + "&childMe=" + (int)MetaConstants.MetaEntity.Opportunity + "&isWindow=true";
            btnEmail.NavigateUrl = mqs.ToString(ocr.AppPath("general/quickcreate/email.aspx")) + "&isWindow=" + Boolean.TrueString;
            // The appointment, note and task links pass through AddSignature; the others are
            // plain.
            btnAppointment.NavigateUrl = OCResources.AddSignature(mqs.ToString(ocr.AppPath("general/quickcreate/event.aspx")) + "&otypeid=" + ((int)BusinessConstants.ObjectType.Company).ToString(), false);
            btnNote.NavigateUrl = OCResources.AddSignature(mqs.ToString(ocr.AppPath("CRM/EditNote.aspx")) + "&cmode=new" + "&isWindow=true", false);
            btnRel.NavigateUrl = mqs.ToString(ocr.AppPath("Crm/EditRelationship.aspx")) + "&pid=" + mqs.PrimaryKey + "&pTId=" + (int)MetaConstants.GetObjectTypeFromEntity(mqs.Me) + "&isWindow=" + Boolean.TrueString;
            // Task and issue links carry the Company object type, this record's key and the entity
            // id explicitly instead of the full mqs.
            btnTask.NavigateUrl = OCResources.AddSignature(ocr.AppPath(String.Format("general/quickcreate/task.aspx?otypeid={0}&pkey={1}&mid={2}", ((int)BusinessConstants.ObjectType.Company).ToString(), mqs.PrimaryKey.ToString(), ((int)mqs.Me).ToString())), false);
            btnIssue.NavigateUrl = ocr.AppPath(String.Format("general/quickcreate/issue.aspx?otypeid={0}&pkey={1}&mid={2}", ((int)BusinessConstants.ObjectType.Company).ToString(), mqs.PrimaryKey.ToString(), ((int)mqs.Me).ToString()));
            btnDocument.NavigateUrl = GetEditUrl();

            RadToolBarButton btnCsv = (RadToolBarButton)toolsToolBar.FindItemByValue("btnCsv");
            // Same export URL as the server-side ButtonClick handler, so the button works by link
            // or by postback.
            btnCsv.NavigateUrl = ocr.AppPath(String.Format("crm/crmexporter.aspx?mid={0}&eid={1}&pKey={2}", (int)mqs.Me, mqs.ExternalId, mqs.PrimaryKey));
        }
        /// <summary>
        /// Builds the document upload URL for this record, with a fixed appId and the entity id as
        /// appSecId.
        /// </summary>
        protected string GetEditUrl()
        {
            return ocr.AppPath(String.Format("general/Document/Upload.aspx?pKey={0}&appId={1}&appSecId={2}", mqs.PrimaryKey, 22, ((int)mqs.Me).ToString()));
        }
        protected void toolsToolBar_ButtonClick(object sender, RadToolBarEventArgs e)
        {
            if (e.Item.Value == "btnCsv")
                Response.Redirect(ocr.AppPath(String.Format("crm/crmexporter.aspx?mid={0}&eid={1}&pKey={2}", (int)mqs.Me, mqs.ExternalId, mqs.PrimaryKey)));

        }
        /// <summary>
        /// InitializeComponent runs before base.OnInit so that Page_Init is attached before the
        /// Init event is raised; in the other order it would never run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }
        /// <summary>
        /// Both top and bottom toolbar button sets share one handler per action.
        /// </summary>
        private void InitializeComponent()
        {
            btnEdit.Click += new EventHandler(btnEdit_Click);
            btnEdit1.Click += new EventHandler(btnEdit_Click);
            btnPrevious.Click += new EventHandler(btnPrevious_Click);
            btnNext.Click += new EventHandler(btnNext_Click);
            btnBack.Click += new EventHandler(btnBack_Click);
            btnDelete.Click += new EventHandler(btnDelete_ServerClick);
            btnDelete1.Click += new EventHandler(btnDelete_ServerClick);
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
            btnClone.Click += new EventHandler(btnClone_Click);
            btnClone1.Click += new EventHandler(btnClone_Click);
            this.PreRender += new EventHandler(Page_PreRender);
            toolsToolBar.ButtonClick += new RadToolBarEventHandler(toolsToolBar_ButtonClick);
        }
    }
}
