/*
 * Shows one tracker issue with its fields, and lets the viewer change its status, manage its Cc
 * email list, share it by email, star it and open a time-tracking popup. Page_Init reads the
 * binder and issue ids from the query string and loads the binder's field definitions and the
 * issue's values. It rejects an issue that belongs to another binder, then fills the field
 * repeater, header labels, email pickers and share toolbar. Page_Load relies on trackerCaseInfo,
 * securityObject and capability from Page_Init to set permission-based visibility and the star
 * widget. The click handlers then save the status (database update plus rule run), delete the
 * issue, redirect or send the share mail.
 */
using Newtonsoft.Json;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Rules;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Tracker;
using LorriLia.General.Metabase;
using LorriLia.UserControl;
using LorriLia.Utils;
using Telerik.Web.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using static LorriLia.BusinessLayer.BusinessConstants;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.General.Tracker
{
	public class ViewCaseCtrl : System.Web.UI.UserControl
	{
		public string ToEmailAddress = string.Empty;

		#region ---Declarations---
		protected BusinessLayer.Metabase.StarInfo StarInfo;

		protected StarFavourite starForDetails;
		protected ActivitiesStream activityStream;
		protected OcButton btnBack;
		protected OcButton btnDelete;
		protected OcButton btnEdit;
		/// <summary>
		/// Field definitions for the binder, loaded in Page_Init. The code reads its
		/// "fieldOptions", "status" and "fixedFieldsSort" tables, and indexes "fieldOptions" by
		/// fixed row position: 2 status, 3 criticality, 4 category, 5 kind, 11 description, 12
		/// resolution, 13 comments, 14 assigned-to, and 15 onward for user-defined fields.
		/// </summary>
		private DataSet dataSetFieldList;
		protected UserControl.Notify emailError;
        protected UserControl.Notify notify;
        private OCResources ocr;
		private string ProjectName;
		protected UserControl.GuardWarning free;
		private Capability capability;
		protected UserControl.ToolTip toolTipCCMailTo;
		/// <summary>
		/// The issue loaded in Page_Init; lnkSave_Click changes its status fields in place before
		/// UpdateCase writes it back.
		/// </summary>
		protected TrackerCaseInfo trackerCaseInfo;
		private TrackerDB trackerDb;
		protected UserDB userDb;
		private List<UserInfo> userInfosList;
		private SecurityObject securityObject;
		private MetaQueryString metaQueryString;
		/// <summary>
		/// Redirect target for the delete and back buttons; this class never assigns it, so it must
		/// be set before those clicks.
		/// </summary>
		public string CancelUrl;
		public string EditUrl;
		protected UserControl.ChoiceBar tagLinks;
		protected Metabase.Children children;

		protected System.Web.UI.WebControls.Label lblProjName;
		protected OCFormDecorator RadFormDecorator1;
		protected System.Web.UI.WebControls.Literal lblCaseNum;
		protected System.Web.UI.WebControls.Literal lblCaseTitle;
		protected System.Web.UI.WebControls.Label litArchived;
		protected System.Web.UI.WebControls.Label lblStatus;
		protected OCCombobox ddlStatus;
		protected OcButton lnkSave;
		protected OcButton btnRefresh;
		protected System.Web.UI.HtmlControls.HtmlGenericControl tblChildren;
		protected System.Web.UI.HtmlControls.HtmlTableRow rowButtons;
		protected System.Web.UI.WebControls.Repeater rptFields;
		protected OCAjaxPanel radAjaxPanel;
		protected RadAutoCompleteBox radAutoCompleteEmails;
		protected OCToolBar shareToolBar;
		protected OCWindow GeneralWindow;
		protected RadWindow radTrackTime;
		protected RadWindow RadEmailWindow;
		protected System.Web.UI.WebControls.CustomValidator valtxtDescAreaCust;
		protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator;
		protected System.Web.UI.WebControls.Literal litCloseWindow;
		protected System.Web.UI.WebControls.Label lblSendTo;
		protected RadAutoCompleteBox radSendEmailFromShare;
		protected System.Web.UI.WebControls.Label lblSubject;
		protected System.Web.UI.WebControls.TextBox txtSubject;
		protected System.Web.UI.WebControls.Label lblMessage;
		protected OCEditor txtMessage;
		protected System.Web.UI.WebControls.Button btnSend;
		protected System.Web.UI.WebControls.HyperLink hypCancel;

		/// <summary>
		/// Value of the "show" query string, defaulting to "summary"; Page_Init uses it to decide
		/// which sections are visible.
		/// </summary>
		private string show;
		protected string PopUpUrl = string.Empty;
		/// <summary>
		/// Starts as NotAvailable, so Page_Init takes the value from the "pNum" query string.
		/// </summary>
		private int binderId = Constants.NotAvailable;
		private int issueId = Constants.NotAvailable;

		#endregion ---Declarations---

        /// <summary>One line of the issue's change history: the field, its new value, who changed it and when.</summary>
        protected string GetHistoryLine(object columnName, object finalValue, object name, object date)
        {
            // The new value is HTML-encoded through ConvertHtml, while the column and user names
            // are inserted as given. The date is converted to the user's time zone before
            // formatting. The (string) casts require columnName and name to be strings or null.
            return "<b>" + (string)columnName + "</b> " + ocr["changed to"] + ": <b>" + OCString.ConvertHtml(finalValue.ToString(), false, false, false)
                + "</b> " + ocr["by"] + " <b>" + (string)name + "</b> " + ocr["on"] + " <b>"
                + OCDateTime.ConvertToUserTz(Convert.ToDateTime(date), null).ToString(DateTimeConst.MediumDateTimeFormat) + "</b>";
        }

		/// <summary>
		/// Handlers are wired before base.OnInit, because base.OnInit raises the Init event and
		/// Page_Init must already be subscribed to run.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();
			base.OnInit(e);
		}

		/// <summary>
		/// Subscribes the page lifecycle and control events to the handlers in this class.
		/// </summary>
		private void InitializeComponent()
		{
			this.Init += new EventHandler(Page_Init);
			this.Load += new EventHandler(Page_Load);
			btnEdit.Click += new EventHandler(btnEdit_Click);
			btnDelete.Click += new EventHandler(btnDelete_Click);
			lnkSave.Click += new EventHandler(lnkSave_Click);
			radAutoCompleteEmails.EntryAdded += new AutoCompleteEntryEventHandler(radAutoCompleteEmails_EntryAdded);
			radAutoCompleteEmails.EntryRemoved += new AutoCompleteEntryEventHandler(radAutoCompleteEmails_EntryRemoved);
			btnSend.Click += new EventHandler(BtnSendClick);
			btnBack.Click += new EventHandler(BtnBackTop_Click);
		}

		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();
			userDb = new UserDB();
			notify.Visible = false;
			trackerDb = new TrackerDB();
			// Convert.ToInt32 of a missing query key gives 0, not NotAvailable, so a missing
			// "pNum" yields binder 0.
			binderId = binderId == Constants.NotAvailable ? Convert.ToInt32(Request.QueryString["pNum"]) : binderId;
			issueId = Convert.ToInt32(Request.QueryString["pkey"]);
			// The "id" key is used only when "pkey" converts to NotAvailable.
			issueId = issueId == Constants.NotAvailable ? Convert.ToInt32(Request.QueryString["id"]) : issueId;

			// Must load before the field loaders and LoadStatusList, which all index into this
			// DataSet.
			dataSetFieldList = trackerDb.GetFieldListValues(binderId);
			show = string.IsNullOrEmpty(Request.QueryString["show"]) ? "summary" : Request.QueryString["show"];
			metaQueryString = new MetaQueryString(Page, SessionSettings.GroupId);
			btnDelete.SetConfirmAlert("Delete this Issue?");
			trackerCaseInfo = trackerDb.GetFieldValues(issueId, SessionSettings.IsSessionExists());
			// An existing issue whose ProjectId differs from the requested binder throws; when no
			// row is found, the check is skipped and the issue renders from an empty record.
			if (!trackerCaseInfo.IsNoRow && trackerCaseInfo.ProjectId != binderId)
				throw new OCException(ExceptionType.UNAUTHORIZED_ACCESS, "You are not authenticated to view this page");
			// The pickers are bound on every request, before the Cc entries are added below.
			GetEmailsToSend();
			LoadAllIssueFields();

			PopulateCase();
			// The status list and Cc entries are filled only on the first request, so on postback
			// the controls keep the user's selection from view state instead of being reset or
			// getting duplicate entries.
			if (!IsPostBack)
			{
				LoadStatusList(trackerCaseInfo.Status);

				foreach (string emailAddress in trackerCaseInfo.CcEmailAddresses)
				{
					// Blank stored addresses are skipped so no empty chips appear.
					if (emailAddress == string.Empty) continue;
					radAutoCompleteEmails.Entries.Add(new AutoCompleteBoxEntry(emailAddress));
				}
			}

			lnkSave.Attributes["style"] = "vertical-align:top";
			// This public URL feeds three toolbar buttons and the default message body.
			string shareUrl = Urls.CreatePublicTrackerUrl(SessionSettings.GroupId, issueId, binderId);

			activityStream.ApplicationType = (int)ObjectType.Issue;
			activityStream.ObjectId = issueId;

			RadToolBarButton checkUrl = (RadToolBarButton)shareToolBar.FindItemByValue("btnCheckUrl");
			// The check-URL button passes the share URL Base32-encoded, while the
			// copy-to-clipboard button passes it raw.
			checkUrl.NavigateUrl = "javascript:openRadWindow('" + AppSettings.LorriLiaWebSite + "/systemtest.aspx?url=" + BaseConversion.ToBase32String(shareUrl) + "','Check Url');";
			checkUrl.Visible = AppSettings.BoxVersion;

			RadToolBarButton copytoclipbrd = (RadToolBarButton)shareToolBar.FindItemByValue("btnCopyClipBoard");
			copytoclipbrd.NavigateUrl = "javascript:openRadWindow('" + ocr.AppPath("usercontrol/copytoclipboard.aspx") + "?url=" + shareUrl + "','Copy to Clipboard');";

			RadToolBarButton btnEmailLink = (RadToolBarButton)shareToolBar.FindItemByValue("btnEmail");
			btnEmailLink.NavigateUrl = "javascript:openRadEmailWindow('Email');";

			hypCancel.Attributes.Add("onclick", "hideRadwindow();");

			CreateRadEditorTool(txtMessage);
			// {0} is the share URL, {1} the case number and {2} the title; the title is inserted
			// as stored.
			txtMessage.Content =
				string.Format(@"<html><head></head><body>The following issue has been shared with you.
                                                <br/>
                                                {1} : {2} <br/>To see the details of the issue please click on the link below:
                                                <br/><br/><a href='{0}' target='_blank'>{0}</a></body></html>", shareUrl, trackerCaseInfo.CaseNum, trackerCaseInfo.Title);

			toolTipCCMailTo.Title = "Cc mail to :";
			toolTipCCMailTo.Text = "sends email whenever the issue is modified or a public note is created";

			// Must be set here, because Page_Load's SetControlsToReadonly reads securityObject.
			securityObject = GetSecurityObject();

			capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.OnlineForms);

			children.Mqs = tagLinks.Mqs = metaQueryString;
			children.FormName = "crmForm";
			children.ApplicationId = (int)BusinessLayer.Framework.Constants.ApplicationType.Tracker;
			children.ParentObject = MetaConstants.GetObjectTypeFromEntity(MetaConstants.MetaEntity.Tracker);

			// "summary" hides the children section and shows the buttons and fields; "all" shows
			// the children and fields but hides the buttons; any other value shows only the
			// children.
			if (show == "summary")
			{
				children.Visible = false;
				tblChildren.Visible = false;
			}

			if (show != "summary")
			{
				rowButtons.Visible = false;
			}
			if (show != "summary" && show != "all")
			{
				rptFields.Visible = false;
			}
		}

		/// <summary>
		/// Runs the URL security check for the binder in "pNum", then returns the current user's
		/// access rights on that binder. It reads the raw query string, not binderId.
		/// </summary>
		private SecurityObject GetSecurityObject()
		{
			SecurityObjectDB securityObjectDB = new SecurityObjectDB();
			securityObjectDB.CheckUrlSecurity(ObjectType.TrackerProject, SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["pNum"]), -1, false);
			SecurityObject securityObject = securityObjectDB.GetAccessInfo(SessionSettings.GroupId, SessionSettings.UserId, ObjectType.TrackerProject, Convert.ToInt32(Request.QueryString["pNum"]));
			return securityObject;
		}

		/// <summary>
		/// Each loader adds a label-to-value pair only when its field has a value and is displayed,
		/// and the result is bound to the repeater. Keys are labels, so two fields sharing a label
		/// make Dictionary.Add throw.
		/// </summary>
		private void LoadAllIssueFields()
		{
			var FieldCollection = new Dictionary<string, string>();
			LoadIssueFieldDescription(FieldCollection);
			LoadIssueFieldAssignedTo(FieldCollection);
			LoadIssueFieldRegarding(FieldCollection);
			LoadIssueFieldCategory(FieldCollection);
			LoadIssueFieldCriticality(FieldCollection);
			LoadIssueFieldKind(FieldCollection);
			LoadIssueFieldUdfs(FieldCollection);
			LoadIssueFieldResolution(FieldCollection);
			LoadIssueFieldComments(FieldCollection);
			LoadIssueFieldCreatedBy(FieldCollection);
			LoadIssueFieldModifiedBy(FieldCollection);

			rptFields.DataSource = FieldCollection;
			rptFields.DataBind();
		}

		/// <summary>
		/// A displayOrder of 0 marks a fixed field as hidden; any other value means it is shown.
		/// </summary>
		private bool IssueTrackerDisplayOrderCorrect(int rowId)
		{
			return (int)dataSetFieldList.Tables["fieldOptions"].Rows[rowId]["displayOrder"] != 0;
		}

		private void LoadIssueFieldComments(Dictionary<string, string> fieldCollection)
		{
			if (trackerCaseInfo.Comments.Trim() != string.Empty)
			{
				// Row 13 holds the comments field's label; the stored HTML is tidied before
				// display.
				string comments = (string)dataSetFieldList.Tables["fieldOptions"].Rows[13]["name"];
				string commentsValue = TidyHtml.JustTidy(trackerCaseInfo.Comments);
				fieldCollection.Add(comments, commentsValue);
			}
		}

		private void LoadIssueFieldResolution(Dictionary<string, string> fieldCollection)
		{
			if (trackerCaseInfo.Resolution.Trim() != string.Empty)
			{
				string resolution = (string)dataSetFieldList.Tables["fieldOptions"].Rows[12]["name"];
				string resolutionValue = TidyHtml.JustTidy(trackerCaseInfo.Resolution);
				fieldCollection.Add(resolution, resolutionValue);
			}
		}

		private void LoadIssueFieldRegarding(Dictionary<string, string> fieldCollection)
		{
			// Shown only when the issue is linked to another object. The label comes from the
			// resources, not the field table, and the value reads like "<application> - <object
			// title>".
			if (trackerCaseInfo.ObjectTypeId != Constants.NotAvailable)
			{
				string objectName = GetApplicationNameFromObjectType((ObjectType)trackerCaseInfo.ObjectTypeId);
				string objectTitle = new MetaDB().GetMetaRegardingName((ObjectType)trackerCaseInfo.ObjectTypeId, trackerCaseInfo.ObjectId);
				fieldCollection.Add(ocr["Regarding"], objectName + " - " + objectTitle);
			}
		}

		private void LoadIssueFieldModifiedBy(Dictionary<string, string> fieldCollection)
		{
			// Shown only once the issue has been edited, since creation sets both dates equal. The
			// dates here are formatted as stored, without the time-zone conversion used in
			// GetHistoryLine.
			if (trackerCaseInfo.CreatedDate != trackerCaseInfo.ModifiedDate)
			{
				string modifiedName = trackerCaseInfo.ModifiedByName;
				string modifiedDate = trackerCaseInfo.ModifiedDate.ToString(DateTimeConst.MediumDateTimeFormat);
				fieldCollection.Add(ocr["Modified"], modifiedName + " on " + modifiedDate);
			}
		}

		private void LoadIssueFieldCreatedBy(Dictionary<string, string> fieldCollection)
		{
			string createdName = trackerCaseInfo.CreatedByName;
			string createdDate = trackerCaseInfo.CreatedDate.ToString(DateTimeConst.MediumDateTimeFormat);
			fieldCollection.Add(ocr["Created"], createdName + " on " + createdDate);
		}

		private void LoadIssueFieldUdfs(Dictionary<string, string> FieldCollection)
		{
			// User-defined fields start at row 15, and their number is id minus 15; for example, a
			// row with id 17 reads UDF 2 with that row's type. A row is skipped when it is hidden
			// (displayOrder 0), its value is empty, or the value contains Unspecified.
			for (int count = 15; count < dataSetFieldList.Tables["fieldOptions"].Rows.Count; count++)
			{
				DataRow dataRow = dataSetFieldList.Tables["fieldOptions"].Rows[count];
				int udfNumber = (int)dataRow["id"] - 15;
				string udfValue = trackerCaseInfo.GetUdf(udfNumber, (string)dataRow["type"]);
				if (((int)dataRow["displayOrder"] == 0 || udfValue == string.Empty || udfValue.Contains(Constants.Unspecified)))
					continue;
				FieldCollection.Add((string)dataRow["name"], udfValue);
			}
		}

		private void LoadIssueFieldCategory(Dictionary<string, string> fieldCollection)
		{
			int rowId = 4;
			// Category (row 4) is listed only when one is set and the field is displayed;
			// criticality and kind below follow the same rule with rows 3 and 5.
			if ((trackerCaseInfo.CategoryId != Constants.NotAvailable) && IssueTrackerDisplayOrderCorrect(rowId))
			{
				var category = (string)dataSetFieldList.Tables["fieldOptions"].Rows[rowId]["name"];
				string categoryValue = trackerCaseInfo.Category;
				fieldCollection.Add(category, categoryValue);
			}
		}

		private void LoadIssueFieldCriticality(Dictionary<string, string> fieldCollection)
		{
			int rowId = 3;
			if ((trackerCaseInfo.CriticalityId != Constants.NotAvailable) && IssueTrackerDisplayOrderCorrect(rowId))
			{
				var criticality = (string)dataSetFieldList.Tables["fieldOptions"].Rows[rowId]["name"];
				string criticalityValue = trackerCaseInfo.Criticality;
				fieldCollection.Add(criticality, criticalityValue);
			}
		}

		private void LoadIssueFieldKind(Dictionary<string, string> fieldCollection)
		{
			int rowId = 5;
			if ((trackerCaseInfo.KindId != Constants.NotAvailable) && IssueTrackerDisplayOrderCorrect(rowId))
			{
				var kind = (string)dataSetFieldList.Tables["fieldOptions"].Rows[rowId]["name"];
				var kindValue = trackerCaseInfo.Kind;
				fieldCollection.Add(kind, kindValue);
			}
		}

		private void LoadIssueFieldAssignedTo(Dictionary<string, string> fieldCollection)
		{
			if (trackerCaseInfo.AssignedName != string.Empty)
			{
				string theForName = (string)dataSetFieldList.Tables["fieldOptions"].Rows[14]["name"];
				// The stored name is decoded from HTML and then re-encoded, so it displays as
				// encoded text.
				string theForValue = OCString.ConvertHtml(OCString.ConvertFromHtml(trackerCaseInfo.AssignedName, false));
				fieldCollection.Add(theForName, theForValue);
			}
		}

		private void LoadIssueFieldDescription(Dictionary<string, string> fieldCollection)
		{
			// Description is always added, even when empty, and is the first entry in the map.
			string description = (string)dataSetFieldList.Tables["fieldOptions"].Rows[11]["name"];
			string descriptionValue = TidyHtml.JustTidy(trackerCaseInfo.Description);
			fieldCollection.Add(description, descriptionValue);
		}

		/// <summary>
		/// Replaces the editor toolbar with a single group of six tools and removes all modules.
		/// </summary>
		protected void CreateRadEditorTool(OCEditor editor)
		{
			editor.Tools.Clear();
			editor.Modules.Clear();

			OCEditorToolGroup tg = new OCEditorToolGroup();
			editor.Tools.Add(tg);

			tg.Tools.Add(new EditorTool("AjaxSpellCheck", "F7"));
			tg.Tools.Add(new EditorTool("Bold", "CTRL+B"));
			tg.Tools.Add(new EditorTool("Italic", "CTRL+I"));
			tg.Tools.Add(new EditorTool("InsertOrderedList"));
			tg.Tools.Add(new EditorTool("InsertUnorderedList"));
			tg.Tools.Add(new EditorTool("ToggleScreenMode"));
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			// Child object types for the current meta query; tagLinks shares the same list and is
			// disabled when it is empty.
			children.ObjectTypes = new MetaDB().GetMetaChildObjects(metaQueryString.Me, metaQueryString.ExternalId, SessionSettings.GetConfigureInfo());
			tagLinks.ObjectTypes = children.ObjectTypes;

			children.Show = show;

			if (children.ObjectTypes.Count <= 0)
			{
				tagLinks.IsForceDisable = true;
			}

			// Runs on every load, so the visibility rules reapply after each postback.
			SetControlsToReadonly();
			// When the OnlineForms capability is not allowed, the guard warning is shown as a
			// one-line alert.
			if (!capability.IsAllowed)
			{
				free.Capability = capability;
				free.Visible = true;
				free.ShowOneLineAlert = true;
			}

			//Populate the Star For Details
			ActivityStreamDB activityStreamDB = new ActivityStreamDB();
			// Fetches the user's starred state for this issue within the binder so the star widget
			// shows it.
			this.StarInfo = activityStreamDB.GetStarredDetails(true, SessionSettings.UserId, SessionSettings.GroupId, this.issueId, (int)ObjectType.Issue,binderId);
			starForDetails.IsObjectStarred = this.StarInfo.IsObjectStarred(this.issueId);
			starForDetails.ObjectId = this.issueId;
			starForDetails.ObjectTypeId = (int)MetaConstants.GetObjectTypeFromEntity(MetaConstants.MetaEntity.Tracker);
			// Time-tracking popup URL carrying the issue id and the Issue object type.
			PopUpUrl = ocr.AppPath($"desktop/task/SpentTime.aspx?objectId={issueId}&objectTypeId={(int)ObjectType.Issue}&&from=clockEdit");
		}

		/// <summary>
		/// Hides every edit control first, then grants. Admins or the creator, or users with write
		/// access plus the edit permission, get edit, save and the status combo, but delete only if
		/// they are admin or creator. Admins, or users with delete access plus the delete
		/// permission, also get delete. For example, a non-creator with write and edit rights but
		/// no delete rights sees Edit but not Delete.
		/// </summary>
		private void SetControlsToReadonly()
		{
			btnDelete.Visible = false;
			btnEdit.Visible = false;
			lnkSave.Visible = false;
			ddlStatus.Enabled = false;
			if (SessionSettings.IsAdminOrCreator(trackerCaseInfo.CreatedById) || (securityObject.AccessWrite && SessionSettings.IsAllowed(AccessFunction.IssueTrackerEdit)))
			{
				btnEdit.Visible = true;
				lnkSave.Visible = true;
				ddlStatus.Enabled = true;
				btnDelete.Visible = SessionSettings.IsAdminOrCreator(trackerCaseInfo.CreatedById);
			}
			if (SessionSettings.IsAdmin || (securityObject.AccessDelete && SessionSettings.IsAllowed(AccessFunction.IssueTrackerDelete)))
			{
				btnDelete.Visible = true;
			}
		}

		private void LoadStatusList(string statusValue)
		{
			// The label text comes from row 2 of the field table, followed by a colon.
			lblStatus.Text = dataSetFieldList.Tables["fieldOptions"].Rows[2]["name"].ToString();
			lblStatus.Text += ":";

			ddlStatus.Items.Clear();
			// The first item is Unspecified with the NotAvailable value, so saving with it
			// selected stores NotAvailable as the status id.
			ddlStatus.Items.Insert(0, new OCComboBoxItem(Constants.Unspecified, Constants.NotAvailable.ToString()));
			DataView dvStatus = new DataView(dataSetFieldList.Tables["status"]);

			//Don't Sort the data if isStatusSorted is 'N'=> donotsort 
			//Check whether is Sorted by Asc or Desc
			object theSortobj = dataSetFieldList.Tables["fixedFieldsSort"].Rows[0]["isStatusSorted"];
			// "N" leaves the list unsorted, "D" sorts by value descending, and any other value
			// sorts ascending. A DBNull value gives an empty string, which sorts ascending.
			if (theSortobj != null)
			{
				if (theSortobj.ToString() != "N")
				{
					dvStatus.Sort = "value";
				}
				if (theSortobj.ToString() == "D")
				{
					dvStatus.Sort = dvStatus.Sort + " DESC";
				}
			}

			for (int i = 0; i < dvStatus.Count; i++)
			{
				OCComboBoxItem listItem = new OCComboBoxItem(dvStatus[i]["value"].ToString(), dvStatus[i]["id"].ToString());
				ddlStatus.Items.Add(listItem);
				// The match is on display text, not id; when no text matches, no item is marked
				// selected.
				if (dvStatus[i]["value"].ToString() == statusValue)
				{
					listItem.Selected = true;
				}
			}
		}

		/// <summary>
		/// Both pickers bind to the same user list for the group, loaded with UserType.Admins,
		/// showing email addresses with user ids as values.
		/// </summary>
		protected void GetEmailsToSend()
		{
			userInfosList = userDb.GetUsersByGroup(SortByName.FirstName, SessionSettings.GroupId, UserType.Admins, null);
			radAutoCompleteEmails.DataSource = userInfosList;
			radAutoCompleteEmails.DataTextField = "EmailAddress";
			radAutoCompleteEmails.DataValueField = "userId";
			radAutoCompleteEmails.DataBind();

			radSendEmailFromShare.DataSource = userInfosList;
			radSendEmailFromShare.DataTextField = "EmailAddress";
			radSendEmailFromShare.DataValueField = "userId";
			radSendEmailFromShare.DataBind();
		}

		protected void PopulateCase()
		{
			// Taken from the "projName" query string and HTML-encoded for the label.
			ProjectName = string.IsNullOrEmpty(ProjectName) ? Request.QueryString["projName"] : ProjectName;
			lblProjName.Text = ocr["Binder:"] + " " + HttpUtility.HtmlEncode(ProjectName);
			lblCaseNum.Text = trackerCaseInfo.CaseNum + ": ";
			lblCaseTitle.Text = HttpUtility.HtmlEncode(OCString.OcDecode(trackerCaseInfo.Title));
			ViewState["NotesDisplayId"] = trackerCaseInfo.CaseNum; //For save notes
			litArchived.Visible = !trackerCaseInfo.IsActive;
			// The session copy holds the decoded title without HTML encoding.
			Session["CaseTitleFromControl"] = trackerCaseInfo.CaseNum + ": " + OCString.OcDecode(trackerCaseInfo.Title);
		}

		protected void btnEdit_Click(object sender, EventArgs e)
		{
			Response.Redirect(EditUrl);
		}

		protected void radAutoCompleteEmails_EntryAdded(object sender, AutoCompleteEntryEventArgs e)
		{
			RadAutoCompleteBox emailsTobeUpdated = (RadAutoCompleteBox)sender;
			// The box text lists all current entries; a trailing comma is trimmed and the list is
			// saved only when non-empty.
			string mails = emailsTobeUpdated.Text.Trim().TrimEnd(Constants.CommaChar);
			if ((mails).Any())
			{
				trackerDb.UpdateCcEmailAddress(issueId, mails);
			}
		}

		protected void radAutoCompleteEmails_EntryRemoved(object sender, AutoCompleteEntryEventArgs e)
		{
			RadAutoCompleteBox emailsTobeUpdated = (RadAutoCompleteBox)sender;
			// Unlike EntryAdded, this saves even an empty list, so removing the last entry clears
			// the stored Cc addresses.
			trackerDb.UpdateCcEmailAddress(issueId, emailsTobeUpdated.Text.Trim().TrimEnd(Constants.CommaChar));
		}

		/// <summary>
		/// The message content is checked before the recipients. Recipients are split on semicolons
		/// and each one gets a separate mail from the current user. The first failed send shows its
		/// error and stops, so earlier recipients have already been mailed.
		/// </summary>
		protected void BtnSendClick(object sender, EventArgs e)
		{
			// Does nothing on a first request; it only acts on postback.
			if (!IsPostBack)
				return;
			if (txtMessage.Content == string.Empty)
			{
				emailError.Visible = true;
				emailError.Text = ocr["Error: At least one of the Subject or Message must be filled"];
			}
			else if (radSendEmailFromShare.Text.Trim() == string.Empty)
			{
				emailError.Visible = true;
				emailError.Text = ocr["Error: Email Address cannot be empty"];
			}
			else
			{
				string[] emailAddresses =
					radSendEmailFromShare.Text.Trim().Split(new[] { Constants.SemiColonChar }, StringSplitOptions.RemoveEmptyEntries);

				try
				{
					if ((emailAddresses).Any())
					{
						foreach (string emailTo in emailAddresses)
						{
							string message;
							string errorCode;
							bool isSent = OCEmail.SendMail(SessionSettings.Name, SessionSettings.EmailAddress, string.Empty, emailTo, txtSubject.Text,
							 txtMessage.Content, "Normal", null, out message, out errorCode);
							if (!isSent)
							{
								emailError.Visible = true;
								emailError.Text = @"Error: Could not send Email: " + message;
								return;
							}
						}
					}
					// On success, the recipients are cleared and a script closing the window is
					// emitted. The rad window is also closed when "isWindow" parses to true.
					radSendEmailFromShare.Entries.Clear();

					litCloseWindow.Text = @"<script language=""javascript"">self.close();</script>";
					if (!string.IsNullOrEmpty(Request.QueryString["isWindow"]) && Convert.ToBoolean(Request.QueryString["isWindow"]))
					{
						OCString.CloseRadWindow();
					}
				}
				catch (Exception)
				{
					notify.Visible = true;
					notify.Text = @"Error: Could not send Email";
				}
			}
		}

		/// <summary>
		/// Reloads the stored issue as the "old" copy before changing the status, so the update and
		/// the rules can compare old and new values.
		/// </summary>
		private void lnkSave_Click(object sender, EventArgs e)
		{
			TrackerCaseInfo oldCaseInfo = trackerDb.GetFieldValues(issueId, SessionSettings.IsSessionExists());
			trackerCaseInfo.StatusId = Convert.ToInt32(ddlStatus.SelectedValue);
			trackerCaseInfo.Status = ddlStatus.SelectedItem.Text;
			UpdateCase(oldCaseInfo);
			notify.Visible = true;
			notify.Text = ocr["The status is saved"];
			notify.IsError = false;
		}

		/// <summary>
		/// Writes the issue, and UpdateCase fills dataTable through ref. Then it runs the
		/// SAVEORUPDATE rule set for IssueTrackerNotifications in the POST phase, passing both
		/// versions and that table. The rule results and errors are not inspected here.
		/// </summary>
		protected void UpdateCase(TrackerCaseInfo oldCaseInfo)
		{
			DataTable dataTable = null;
			trackerDb.UpdateCase(trackerCaseInfo.ProjectId,
				ProjectName,
				trackerCaseInfo.CaseId,
				trackerCaseInfo,
				ref oldCaseInfo,
				"",
				"",
				true,
				SessionSettings.GetConfigureInfo(),
				ref dataTable);

			object[] results;
			List<string> errors = new List<string>();
			RuleBaseDB.RunRule((int)BusinessLayer.Framework.Constants.ApplicationType.Tracker, "SAVEORUPDATE", trackerCaseInfo, oldCaseInfo, out results, errors, "IssueTrackerNotifications", "POST",
				trackerCaseInfo.ProjectId, dataTable, SessionSettings.GetConfigureInfo());
		}

		protected void btnAsyncUpload_Click(object sender, EventArgs e)
		{
			// The current in-memory issue is passed as the old copy. The redirect to RawUrl then
			// reloads the page with fresh data.
			TrackerCaseInfo oldCaseInfo = trackerCaseInfo;
			UpdateCase(oldCaseInfo);
			Response.Redirect(Request.RawUrl);
		}

        /// <summary>
        /// Deletes using the session user's rights and redirects to CancelUrl.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
		{
			trackerDb.DeleteCase(issueId, SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.IsAdmin);
			Response.Redirect(CancelUrl);
		}

		private void BtnBackTop_Click(object sender, EventArgs e)
		{
			Response.Redirect(CancelUrl);
		}
	}
}
