/*
 * Shows one campaign record read-only, with its related child records, tags, activity stream, star
 * flag and campaign email statistics, and toolbar links for editing, cloning, deleting, printing,
 * previewing and sending mail. Page_Init builds the query-string wrapper, loads the record's owner
 * row into dv and reads the linked template, which sets templateId and mode. Page_Load then
 * applies the user's read, write, delete and append rights and builds URLs from that template
 * state, so Init must run first. PreRender sets the remaining toolbar URLs, and the click handlers
 * redirect to other pages built from the same query string.
 */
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
using LorriLia.DBLayer;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Template;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Metabase;
using LorriLia.CustomControl;
using LorriLia.BusinessLayer.Template;
using LorriLia.UserControl;
using System.Web.Services;
using LorriLia.General;
using LorriLia.General.Metabase;
using LorriLia.Component.Web.UI;
using Telerik.Web.UI;
using static LorriLia.BusinessLayer.BusinessConstants;
using static LorriLia.BusinessLayer.Metabase.MetaConstants;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.CRM.Campaign
{
	/// <summary>
	/// Summary description for Campaign.
	/// </summary>
	public class Campaign : OCPage
	{
		#region Page UI Control Variables
		protected StarInfo	StarInfo;
		protected StarFavourite	starForDetails;
		protected OCResources ocr;
		protected ActivitiesStream activityStream;

		/// <summary>
		/// Built in Page_Init from this page and the session group; its Me, ExternalId and
		/// PrimaryKey feed every database call and URL on this page.
		/// </summary>
		private MetaQueryString mqs = null;
		private MetaQueryString mqsAccount = null;		
		protected string helpurl = string.Empty;		
        private SecurityObject sob = null;
        /// <summary>
        /// Owner information for this record; code reads dv[0]["ownerId"] and dv[0]["id"] with no
        /// row check, so the record must have a row here.
        /// </summary>
        private DataView dv = null;
		/// <summary>
		/// Neighbour record keys filled by GetNextPreviousId; -1 means no neighbour and disables
		/// the matching button, and MovePointer ignores any value not above zero.
		/// </summary>
		private int next = -1;
		private int previous = -1;		
		/// <summary>
		/// The "show" query value, defaulting to "summary"; for example show=children hides the
		/// widget table and keeps the children list, while "all" shows both.
		/// </summary>
		private string show;
		/// <summary>
		/// Sent as its integer value in the cat= parameter of the edit and send-mail URLs.
		/// </summary>
		private Category cat = Category.CampaignDesign;

		protected ImportExportItem eiDesignCampaign;		
		protected ImportExportItem eiSendEmails;
		protected Widgets main;
		protected Children children;
		protected ToolTip toolTipTag;
		protected ChoiceBar tagLinks;
		protected Menus menuup;
		protected OCTracktimeLink tracktime;
		protected Notify notifyMsg;

		private DataSet dsMetaAll = new DataSet();
		/// <summary>
		/// Stays -1 when the campaign has no template row, which hides preview, send mail, the send
		/// section and the statistics.
		/// </summary>
		private int templateId = -1;
		/// <summary>
		/// Taken from the template row's isHtml column and passed as mode= in the preview URL; 0
		/// when no row is found.
		/// </summary>
		protected int mode = 0;	

		protected CampaignStats csCampaignStats;

		protected HtmlHead head;
		protected HtmlForm ocform;
		protected ZenreNoResource ZenreNoResource1;
		protected OCScriptManager ScriptManager1;
		protected OCScriptBlock RadScriptBlock1;
		protected RadButton btnBack;
		protected Literal lblName;
		protected OCToolBar toolsToolBar;
		protected OcButton btnRefresh;
		protected OcButton btnPrevious;
		protected OcButton btnNext;
		protected HtmlTable tblWidget;
		protected OcButton btnEdit;
		protected OcButton btnClone;
		protected OcButton btnDelete;
		protected OCAjaxLoadingPanel LoadingPanel1;
		protected OCAjaxLoadingPanel LoadingPanel2;
		protected OcButton btnEdit1;
		protected OcButton btnClone1;
		protected OcButton btnDelete1;
		protected HtmlTable tblChildren;
		protected HtmlTable tblSendEmails;
		protected HyperLink hypTags;
		protected Panel cellTagValues;
		protected OCWindow RadNew;
		protected OCWindow RadNoteNew;
		#endregion Page UI Control Variables	
		#region Event Handlers			
		/// <summary>
		/// Summary description for Page_Init.
		/// In this event handler we are doing the following things.
		/// a) Checking for whether the current user has access to this page
		/// b) Sets up the widgets, children, toolbar buttons and campaign statistics
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		protected void Page_Init(object sender, System.EventArgs e)
        {
			BusyBoxActivate = false;

			// The URL security check runs only on the first request, not on postbacks; a missing
			// eid converts to 0, and a non-numeric one throws.
			if (!Page.IsPostBack)
            {
				LorriLia.DBLayer.Security.SecurityObjectDB sdb = new LorriLia.DBLayer.Security.SecurityObjectDB();
				sdb.CheckUrlSecurity(ObjectType.Campaign, LorriLia.Utils.SessionSettings.GetConfigureInfo(), Convert.ToInt32(Request.QueryString["eid"]), Constants.NotAvailable, false);
			}

			ocr = new OCResources();
			
			show = string.IsNullOrEmpty(Request.QueryString["show"]) ? "summary" : Request.QueryString["show"];					

			mqs = new MetaQueryString(this.Page, SessionSettings.GroupId);
			mqsAccount = new MetaQueryString(MetaEntity.Organization, SessionSettings.GroupId);
				
			main.Mqs = mqs;
			main.IsReadOnly = true;
			
			// Loaded in Init because Page_Load and the delete handler both index dv[0].
			dv = new MetaDB().GetMetaOwnerInfo(mqs.Me, mqs.ExternalId, mqs.PrimaryKey);	 
			
			btnDelete.SetConfirmAlert("Delete this Campaign?");
			btnDelete1.SetConfirmAlert("Delete this Campaign?");

			children.Mqs = mqs;
			tagLinks.Mqs = mqs;
			children.FormName = "crmForm";
			children.ApplicationId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CRM;
			children.ParentObject = MetaConstants.GetObjectTypeFromEntity(mqs.Me);

			// Menu item 3 is shown and selected; its text is later used as the page title in
			// SetFramework.
			menuup.Show(3);
            menuup.Select(3);

			#region SetWidgetShow
			// Both values start at -1, so a button stays disabled unless the lookup supplies a
			// key.
			MetaDataSet.GetNextPreviousId(mqs, ref next, ref previous);
			btnNext.Enabled = (next == -1 ? false : true);
			btnPrevious.Enabled = (previous == -1 ? false : true);

			if (show == "summary")
            {
				children.Visible = false;
				tblChildren.Visible = false;					
			}

			if (show != "summary" && show != "all")
            {
				tblWidget.Visible = false;
			}			
			#endregion SetWidgetShow

			dsMetaAll = new MetaDB().GetMetaInfo(mqs.Me, SessionSettings.GroupId, mqs.PrimaryKey);
			// The raw pkey value identifies the campaign for both the template lookup and the
			// statistics control.
			int id = Convert.ToInt32(Request.QueryString["pkey"]);
			DataSet dscamp = new TemplateDB().GetTemplateCampaignInfo(id);
			// Only the first row is used; with no rows templateId stays -1 and mode stays 0.
			if (dscamp.Tables[0].Rows.Count > 0)
            {
				templateId = (int)dscamp.Tables[0].Rows[0]["templateId"];
				mode = Convert.ToInt32(dscamp.Tables[0].Rows[0]["isHtml"]);
			}

			RadToolBarButton btnPreview = (RadToolBarButton)toolsToolBar.FindItemByValue("btnPreview");
			RadToolBarButton btnSendmail = (RadToolBarButton)toolsToolBar.FindItemByValue("btnSendMail");								
			
			if (templateId == -1)
            {
				btnPreview.Visible = false;
				btnSendmail.Visible = false;
				tblSendEmails.Visible = false;
				csCampaignStats.Visible = false;
			}

			// Separate from the template check, so the send section is also hidden when the user
			// lacks the send right for this owner, even if a template exists.
			if (!SessionSettings.IsAllowed((int)dv[0]["ownerId"], AccessFunction.SendCampaignEmails))
                tblSendEmails.Visible = false;
			csCampaignStats.CampaignMetaId = id;
			csCampaignStats.TemplateId = templateId;
			csCampaignStats.mqs = this.mqs;
			RadToolBarButton btnPrint = (RadToolBarButton)toolsToolBar.FindItemByValue("btnPrinter");
			// Joins to javascript:windowOpen('<print url>','Print','<features>','');
			// window.close(); so the fourth argument is an empty string.
			string windowOpen = string.Format("javascript:windowOpen('{0}{1}{2}{3}{4}{5}{6}",
				mqs.ToString(ocr.AppPath("crm/CRMPrint.aspx")),
				"','",
				"Print",
				"','",
				"toolbar=0,location=0,scrollbars=1,height=750,width=750,left=200,top=200,resizable=yes",
				"','",
				"'); window.close();");
			btnPrint.NavigateUrl = windowOpen;
			SetToolTips();
		}

		private void SetToolTips()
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
		/// Static page method for client script; it holds no page state and passes the value to
		/// MetaControl with the Campaign entity.
		/// </summary>
		[WebMethod]
		public static string UpdateMetaField(string value)
		{
			return LorriLia.General.Metabase.MetaControl.UpdateMetaField(MetaEntity.Campaign, value);
		}
		/// <summary>
		/// Summary description for Page_Load.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void Page_Load(object sender, System.EventArgs e)
        {
			// Both URLs embed templateId, so they depend on Page_Init having read the template
			// row.
			eiDesignCampaign.NavigateUrl = GetNavigateUrl("Edit");
			eiSendEmails.NavigateUrl = GetNavigateUrl("SendMail");
			Util.RenderTags(hypTags, cellTagValues, mqs);
			// Fetched on each request and reused for the New toolbar buttons and the tag links
			// below.
			children.ObjectTypes = new MetaDB().GetMetaChildObjects(mqs.Me, mqs.ExternalId, SessionSettings.GetConfigureInfo());

			if (!SessionSettings.IsAllowed(AccessFunction.CloneModule))
            {
				btnClone.Visible = false;
				btnClone1.Visible = false;
			}

			// The activity stream control lives inside a toolbar item template, so it is found
			// through that item.
			RadToolBarItem rdiActivity = toolsToolBar.FindItemByValue("activity");
			activityStream = (LorriLia.General.ActivitiesStream)rdiActivity.FindControl("activityStream");
			activityStream.ApplicationType = (int)ObjectType.Campaign; 
			activityStream.ObjectId = mqs.PrimaryKey;

			BusyBoxActivate = false;

			NewToolBarButtonsIsVisible(children.ObjectTypes);
			tagLinks.ObjectTypes = children.ObjectTypes;
			children.Show = show;

			// First set from role access alone, then narrowed below once the record's write right
			// is known.
			bool isMetaEditable =
				MetaConstants.IsMetaEditable(mqs.Me, SessionSettings.RoleAccess);

			main.IsMetaModifyable = isMetaEditable;
			RadToolBarButton btnPreview = (RadToolBarButton)toolsToolBar.FindItemByValue("btnPreview");			
			RadToolBarButton btnSendmail = (RadToolBarButton)toolsToolBar.FindItemByValue("btnSendMail");
			btnSendmail.NavigateUrl = GetNavigateUrl("SendMail");	
			btnPreview.NavigateUrl = GetPreviewScript();
			
			// Rights are looked up for this record's owner and id as read from dv.
			Rwda obj = new SecurityObjectDB().GetRwda(
				this.mqs.Me, (int)dv[0]["ownerId"], (int)dv[0]["id"], SessionSettings.GetConfigureInfo());
			main.IsMetaModifyable = isMetaEditable && obj.IsWrite;

			// Throwing here stops the request before the name, star or framework are set up.
			if (!obj.IsRead)
            {
				throw new OCException(ocr["You are not authenticated to view this page"]);
			}

			if (!obj.IsDelete)
            {
				btnDelete.Visible = btnDelete1.Visible = false;
			}

			// Without write right, both edit buttons, the New toolbar item and inline editing are
			// turned off.
			if (!obj.IsWrite)
            {
				btnEdit.Visible = btnEdit1.Visible = false;
				toolsToolBar.Items.FindItemByText("New").Visible = false;
				main.isInLineEditRequired = false;
			}			
			
			// Child records can be added only with append right.
			children.ReadOnly = !obj.IsAppend;

			lblName.Text = HttpUtility.HtmlEncode(new MetaDB().GetMetaName(this.mqs.Me, mqs.PrimaryKey));
			ActivityStreamDB actStream = new ActivityStreamDB();
			// Star state is loaded for the current user and entity, then checked against this
			// record's key.
			this.StarInfo = actStream.GetStarredDetails(true,SessionSettings.UserId,SessionSettings.GroupId,Constants.NotAvailable,(int)this.mqs.Me,-1);
			
			this.starForDetails.IsObjectStarred = this.StarInfo.IsObjectStarred(this.mqs.PrimaryKey);			
			this.starForDetails.ObjectId  = this.mqs.PrimaryKey;
			this.starForDetails.ObjectTypeId = (int)MetaConstants.GetObjectTypeFromEntity(this.mqs.Me);		

			menuup.ExternalId = mqs.ExternalId;
			helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("campaigns.using_campaigns.viewing_campaigns.html#campaigns.using_campaigns.viewing_campaigns");
			SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CRM, menuup.GetMenuItem(3).Text, helpurl, "");
		}

		/// <summary>
		/// Sets Visible to true for the types in the list and never sets it to false; an Issue type
		/// shows the same btnTask button as Activity.
		/// </summary>
		private void NewToolBarButtonsIsVisible(List<ObjectType> ObjectTypes)
        {
			foreach (ObjectType ot in ObjectTypes)
            {
				switch (ot)
                {
					case ObjectType.Activity:
						RadToolBarButton btnTask = (RadToolBarButton)toolsToolBar.FindItemByValue("btnTask");
						btnTask.Visible = true;
						break;
					case ObjectType.Document:
						RadToolBarButton btnDocument = (RadToolBarButton)toolsToolBar.FindItemByValue("btnDocument");
						btnDocument.Visible = true;
						break;
					case ObjectType.Note:
						RadToolBarButton btnNote = (RadToolBarButton)toolsToolBar.FindItemByValue("btnNote");
						btnNote.Visible = true;
						break;
					case ObjectType.Relationship:
						RadToolBarButton btnRelation = (RadToolBarButton)toolsToolBar.FindItemByValue("btnRelationship");
						btnRelation.Visible = true;
						break;
					case ObjectType.Issue:
						RadToolBarButton btnIssue = (RadToolBarButton)toolsToolBar.FindItemByValue("btnTask");
						btnIssue.Visible = true;
						break;
					default:			
						break;
				}
			}
		}

		private void btnEdit_Click(object sender, System.EventArgs e)
		{
			Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetEditUrl(mqs.Me))));
		}

		private void btnClone_Click(object sender, System.EventArgs e)
		{
			Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetCloneUrl(mqs.Me))));
		}

		/// <summary>
		/// Rights are read again at click time, so a postback without delete right throws instead
		/// of deleting.
		/// </summary>
		private void btnDelete_ServerClick(object sender, System.EventArgs e)
		{			
			Rwda rights = new SecurityObjectDB().GetRwda(
				this.mqs.Me, (int)dv[0]["ownerId"], (int)dv[0]["id"], SessionSettings.GetConfigureInfo());
			if (!rights.IsDelete)
			{
				throw new OCException(ocr["You are not authenticated to view this page"]);
			}

			// Attachments are removed only when Delete reports more than zero rows; the redirect
			// to the list happens either way.
			int iResult = new MetaDB().Delete(this.mqs.Me, this.mqs.ExternalId, new List<int>() { this.mqs.PrimaryKey }, SessionSettings.UserId, LorriLia.Utils.SessionSettings.GroupId);			
			if (iResult > 0)
            {
				DocumentDB db = new DocumentDB();
				db.RemoveAllMetaAttachments(this.mqs.Me, new List<int>() { mqs.PrimaryKey }, SessionSettings.UserId);
			}
			// Reuses the back handler to redirect to the entity's list page.
			btnBack_Click(sender, e);		  
		}

		private void btnBack_Click(object sender, System.EventArgs e)
		{
			Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetListUrl(mqs.Me))));
		}
				
		/// <summary>
		/// Retrieves Column  value of string type from MicmsLayouting collection given the column name 
		/// </summary>		
		/// <param name="mic"></param>
		/// <param name="columnName"></param>		
		/// <returns></returns>
		private string GetColumnValueString(ref MetaInfoCollection mic, string columnName)
		{
			// DBNull becomes an empty string; a missing column gives null, which is not DBNull and
			// casts to a null string.
			object ColumnValue = GetColumnValue(ref mic, columnName);
			return (Convert.IsDBNull(ColumnValue)) ? string.Empty : (string)ColumnValue;
		}

		/// <summary>
		/// Retrieves Column  value of DateTime type from MicmsLayouting collection given the column name 
		/// </summary>		
		/// <param name="mic"></param>
		/// <param name="columnName"></param>		
		/// <returns></returns>
		private DateTime GetColumnValueDateTime(ref MetaInfoCollection mic, string columnName)
		{
			object ColumnValue = GetColumnValue(ref mic, columnName);
			// DBNull becomes DateTime.MinValue; otherwise the value is unboxed as DateTime.
			return (Convert.IsDBNull(ColumnValue)) ? DateTime.MinValue : (DateTime)ColumnValue;
		}

		private object GetColumnValue(ref MetaInfoCollection mic, string columnName)
		{
			// Linear search that returns the first MetaInfo with an exactly matching column name,
			// or null when none matches.
			foreach (MetaInfo micmsl in mic.MetaInfos)
            {
				if (micmsl.ColumnName == columnName)
					return micmsl.Value;
			}

            return null;
		}			
			
		#endregion Event Handlers

		#region Protected Utility Methods

		/// <summary>
		/// For example, mode 1 and templateId 12 give javascript:{displayPopup('&lt;preview
		/// url&gt;&amp;mode=1&amp;id=12')}.
		/// </summary>
		protected string GetPreviewScript()
		{
			System.Text.StringBuilder sb = new System.Text.StringBuilder();
			sb.Append("javascript:{displayPopup('");
			sb.Append(ocr.AppPath(mqs.ToString("general/template/preview.aspx")));
			sb.Append("&mode=" + mode.ToString());	
			sb.Append("&id=");
			sb.Append(templateId.ToString());
			sb.Append("')}");
			return sb.ToString();	
		}

		/// <summary>
		/// Any other redPage leaves url empty, so the result starts with "&amp;cat=". For
		/// "SendMail" with templateId 7 it gives &lt;CMail url&gt;&amp;cat=&lt;category
		/// number&gt;&amp;id=7&amp;url=&lt;Base64 of the read URL&gt;&amp;isMailMerge=false, so the
		/// target page can return to this record.
		/// </summary>
		protected string GetNavigateUrl(string redPage)
		{
			string url = string.Empty;
			if(redPage == "Edit")
				url = ocr.AppPath(mqs.ToString("general/template/edit.aspx"));
			else if(redPage == "SendMail")			
				url = ocr.AppPath(mqs.ToString("crm/campaign/CMail.aspx"));
			return	String.Format("{0}&cat={1}&id={2}&url={3}&isMailMerge=false", 
				url, ((int)cat).ToString(), templateId.ToString(),
				BaseConversion.ToBase64String(ocr.AppPath(mqs.ToString(MetaConstants.GetReadUrl(mqs.Me))), true));
		}
		#endregion Protected Utility Methods

		/// <summary>
		/// Only the send-mail item is handled on the server; other items are left to their
		/// NavigateUrl.
		/// </summary>
		private void toolsToolBar_ButtonClick(object sender, RadToolBarEventArgs e)
		{
			if(e.Item.Value == "btnSendMail")
			{
				Response.Redirect(GetNavigateUrl("SendMail"));
			}
		}

		/// <summary>
		/// Runs after Page_Load, so these URLs are set on every request, postbacks included.
		/// </summary>
		private void Page_PreRender(object sender, System.EventArgs e)
        {
			RadToolBarButton documentButton = (RadToolBarButton)toolsToolBar.FindItemByValue("btnDocument");
			RadToolBarButton noteButton = (RadToolBarButton)toolsToolBar.FindItemByValue("btnNote");
			RadToolBarButton relationshipButton = (RadToolBarButton)toolsToolBar.FindItemByValue("btnRelationship");
			RadToolBarButton taskButton = (RadToolBarButton)toolsToolBar.FindItemByValue("btnTask");

			noteButton.NavigateUrl = OCResources.AddSignature(
				string.Format("{0}{1}{2}",
				mqs.ToString(ocr.AppPath("CRM/EditNote.aspx")),
				"&cmode=new",
				"&isWindow=" + true.ToString()), false);

			// The relationship link carries the parent key and parent object type and, unlike the
			// note and task links, is not passed through AddSignature.
			relationshipButton.NavigateUrl = string.Format("{0}&pid={1}&pTId={2}{3}",
				mqs.ToString(ocr.AppPath("Crm/EditRelationship.aspx")), mqs.PrimaryKey, 
				(int)MetaConstants.GetObjectTypeFromEntity(this.mqs.Me),
				"&isWindow=" + true.ToString());

			taskButton.NavigateUrl = OCResources.AddSignature(ocr.AppPath(String.Format("general/quickcreate/task.aspx?otypeid={0}&pkey={1}&mid={2}",
				((int)ObjectType.Campaign).ToString(),
				mqs.PrimaryKey.ToString(),
				(int)(mqs.Me))), false);


			// GetEditUrl returns the document upload URL for this record.
			documentButton.NavigateUrl = GetEditUrl();

			// The export URL carries the entity, external id and primary key as plain query
			// values.
			RadToolBarButton csvButton = (RadToolBarButton)toolsToolBar.FindItemByValue("btnCsv");
			csvButton.NavigateUrl = ocr.AppPath(String.Format("crm/crmexporter.aspx?mid={0}&eid={1}&pKey={2}",
				((int)this.mqs.Me), this.mqs.ExternalId, this.mqs.PrimaryKey));	
		}

		protected string GetEditUrl()
		{
			return ocr.AppPath(String.Format("general/Document/Upload.aspx?pKey={0}&appId={1}&appSecId={2}",
				mqs.PrimaryKey,
				(int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.CRM,
				(int)mqs.Me));
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{
			MovePointer(next);
		}

		private void btnPrevious_Click(object sender, System.EventArgs e)
		{
			MovePointer(previous);
		}

		/// <summary>
		/// A new local wrapper shadows the field, so only the redirect target changes to the
		/// neighbour key, for example pkey 42 instead of 41; a value of -1 does nothing.
		/// </summary>
		private void MovePointer(int value)
        {
			if (value > 0)
            {
				MetaQueryString mqs = new MetaQueryString(this.Page, SessionSettings.GroupId);
				mqs.PrimaryKey = value;		
				Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetReadUrl(mqs.Me))));
			}
		}
		#region Web Form Designer generated code

		protected override void OnInit(EventArgs e)
        {
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent runs before base.OnInit so that Page_Init is already attached
			// when the Init event is raised.
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
			this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
			this.btnEdit1.Click += new System.EventHandler(this.btnEdit_Click);
			this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_ServerClick);
			this.btnDelete1.Click += new System.EventHandler(this.btnDelete_ServerClick);
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
			this.btnClone.Click += new System.EventHandler(this.btnClone_Click);
			this.btnClone1.Click += new System.EventHandler(this.btnClone_Click);
			this.toolsToolBar.ButtonClick += new RadToolBarEventHandler(toolsToolBar_ButtonClick);

			this.PreRender += new EventHandler(Page_PreRender);

			this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
		}		

		#endregion		

	}
}
