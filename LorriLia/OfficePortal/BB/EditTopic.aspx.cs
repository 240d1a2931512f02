using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using LorriLia.Utils;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Template;
using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.Account;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.OfficePortal.BB
{
	/// <summary>
	/// Summary description for EditTopic.
	/// </summary>
	public class EditTopic : LorriLia.General.OCPage
	{
		protected LorriLia.General.Document.DocumentAttach documentAttachment;
		protected Menus menuup;
		protected LorriLia.Utils.OCResources ocr;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected Label lblErrorMsg;
		protected HyperLink hypFormName;
		protected TextBox txtTopicName;
		protected RequiredFieldValidator valTopicNameReq;
		protected LorriLia.Component.Web.UI.OCSpell speller;
		protected TextBox txtTopicDesc;
		protected RequiredFieldValidator valTopicDescReq;
		protected CustomValidator valTopicDescCustom;
		protected CheckBox chkNewReplyNotify;
		protected LorriLia.Component.Web.UI.OcButton btnSave;
		protected LinkButton hypCancel;
		protected string helpurl = string.Empty;
		private int TopicID = 0;

		private string forumName = "";
		private string forumDesc = "";
		private int forumCreatorUserId = 0;
		private int forumID = 0;
		protected int maxDescLen = 250;

		private string topicName = "";
		private string topicDesc = "";
		private string newReplyNotify = "";
		
		private string topicCreator = "";
		private int topicCreatorUserId = 0;
		private DateTime topicCreatedTimestamp = DateTime.MinValue;
		private string topicStatus = "";

		#region Page Init and Page Load
		/// <summary>
		///	Gets called when the page is initialized.
		/// </summary>
		/// <param name="sender">The page object</param>
		/// <param name="e">The event argument</param>
		protected void Page_Init(object sender, System.EventArgs e)
		{
			// Created in Init because the rest of Init and the save handler read resources from
			// it.
			ocr = new LorriLia.Utils.OCResources();
			speller.ButtonText = ocr["Spell Check"];	
			speller.CustomDictionarySuffix = "-" + SessionSettings.AccountId.ToString();	
			btnSave.ToolTip = ocr["Save Topic"];

			// Convert.ToInt32 turns a missing "id" into 0, and a value that is not a whole number
			// throws before any lookup.
			TopicID = Convert.ToInt32(Request.QueryString["id"]);

			BbDB oBb = new BbDB();
			// This lookup fills forumID by ref, so it must run before GetForumDetail and before
			// getForumUrl below.
			oBb.GetTopicDetail(TopicID, ref forumID, ref topicName, ref topicDesc, ref newReplyNotify, ref topicCreator, ref topicCreatorUserId, ref topicCreatedTimestamp, ref topicStatus);
			txtTopicName.Text = topicName;
			txtTopicDesc.Text = topicDesc;
			// Only an exact "Y" checks the box; an empty or any other stored value leaves it
			// unchecked. OnSaveCommand writes back "Y" or "N".
			chkNewReplyNotify.Checked = newReplyNotify == "Y" ? true : false;

			oBb.GetForumDetail(forumID, ref forumName, ref forumDesc, ref forumCreatorUserId);

			// getForumUrl reads forumID, so it relies on GetTopicDetail having run first.
			hypFormName.NavigateUrl = getForumUrl();
			hypFormName.Text  = forumName;

			valTopicDescReq.ErrorMessage = ocr["*<br>(Message cannot be empty!)"];
			valTopicDescCustom.ErrorMessage =  ocr["*<br>(Message is too long! Maximum allowed is 2000 characters)"];
			valTopicNameReq.ErrorMessage = "*<br>(" + ocr["Value is required"] + "!)";
		}

		/// <summary>
		///	Handles the Page Load event.
		/// </summary>
		/// <param name="sender">The page object</param>
		/// <param name="e">The event argument</param>
		protected void Page_Load(object sender, System.EventArgs e)
		{
			lblErrorMsg.Text = "";

			// Set on every request, postbacks included, so the attachment control always works on
			// this topic.
			documentAttachment.ObjectId = TopicID;
			documentAttachment.ApplicationId=9;			
			documentAttachment.ApplicationSecondaryId=1; //Topic
			documentAttachment.UserId = SessionSettings.UserId;

// Framework menu header
			menuup.Select(3); // New topic
			menuup.Hide(2); // remove edit option			
			helpurl = Constants.GetHelpUrl("forums.using_forums.html#forums.using_forums");
			// The title is the text of menu item 3, which Menus adds in its own Page_Init.
			SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.BulletinBoard, menuup.GetMenuItem(3).Text,helpurl,"");
		}		
		#endregion
		
		#region sLenDescription
		/// <summary>
		///	Checks the input length.
		/// </summary>
		/// <param name="Sender">The Input textbox</param>
		/// <param name="args">The event argument</param>
		protected void sLenDescription(object Sender, System.Web.UI.WebControls.ServerValidateEventArgs args) 
		{

			// With maxDescLen at 250, a 250-character value passes and 251 fails.
			if (args.Value.Length > maxDescLen ) 
			{
				args.IsValid = false;
			} 
			else 
				args.IsValid = true;
		}
		#endregion

		#region OnSaveCommand
		/// <summary>
		///	Handles the Save button click event
		/// </summary>
		/// <param name="source">The Button object</param>
		/// <param name="e">The event argument</param>
		public void OnSaveCommand(Object source, CommandEventArgs e)
		{
			// Validators have run before this handler. If any failed, nothing is saved and the
			// page is shown again with the message.
			if (!Page.IsValid) 
			{
				lblErrorMsg.Text = ocr["*** There is an error, please look below for description"];
			} 
			else 
			{
				BbDB oBb = new BbDB();

				// Both lists come straight from posted form fields and are null when the field is
				// absent. They are passed on unchanged.
				string docIds = Page.Request.Form["docIdList"];
				string remDocIds = Page.Request.Form["remDocIdList"];
				documentAttachment.ObjectId=TopicID;
				// Attachment changes are applied before the topic row is updated.
				documentAttachment.InsertAndRemoveAttachments(false);

				
				// Stores "Y" or "N", the same values Page_Init tests when it reads the topic back.
				oBb.UpdateTopic(TopicID, txtTopicName.Text, txtTopicDesc.Text, chkNewReplyNotify.Checked ? "Y" : "N",docIds,remDocIds, SessionSettings.GroupId, SessionSettings.UserId, SessionSettings.IsAdmin);
				
				// Response.Redirect ends the response here, so nothing after it runs.
				Response.Redirect(ocr.AppPath("officeportal/bb/replyList.aspx") + "?id=" +  TopicID.ToString());

			}
		}
		#endregion
		
		#region hypCancel_Click
		/// <summary>
		///	Handles the Cancel button click event
		/// </summary>
		/// <param name="sender">The Button object</param>
		/// <param name="e">The event argument</param>
		protected void hypCancel_Click(object sender, System.EventArgs e) 
		{
			// Leaves without saving and returns to the topic's reply list.
			Response.Redirect(getTopicUrl());
		}
		#endregion

		#region getForumUrl
		/// <summary>
		/// Generate the URL properly so that when browser does not support session cookie
		/// it will use URL encoding
		/// </summary>
		/// <returns>Url String</returns>
		private string getForumUrl() 
		{
			// forumID is 0 when the topic lookup did not set it.
			return ocr.AppPath("officeportal/bb/topicList.aspx") + "?id=" +  forumID.ToString();
		}
		#endregion

		#region getTopicUrl
		/// <summary>
		/// Generate the URL properly so that when browser does not support session cookie
		/// it will use URL encoding
		/// </summary>
		/// <returns>Url String</returns>
		private string getTopicUrl() 
		{
				return  ocr.AppPath("officeportal/bb/replyList.aspx") + "?id=" +  TopicID.ToString();
		}
		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// Raise the Init event.
		/// </summary>
		/// <param name="e"></param>
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// base.OnInit raises Init, so the handlers wired in InitializeComponent must be
			// attached first or Page_Init never runs.
			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
			this.btnSave.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnSaveCommand);
			this.hypCancel.Click += new System.EventHandler(this.hypCancel_Click);

		}
		#endregion
	}
}
