using System;
using System.Data;
using System.Collections.Generic;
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
using LorriLia.BusinessLayer.Account;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.OfficePortal.BB
{
	/// <summary>
	/// Summary description for NewReply.
	/// </summary>
	public class NewReply : LorriLia.General.OCPage
	{
		protected Menus menuup;
		protected LorriLia.Utils.OCResources ocr;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected Label lblErrorMsg;
		protected HyperLink hypForumName;
		protected HyperLink hypTopicName;
		protected LorriLia.Component.Web.UI.OCSpell speller;
		protected HtmlTextArea txtReplyDesc;
		protected RequiredFieldValidator valReplyDescReq;
		protected CustomValidator valReplyDescCustom;
		protected LorriLia.Component.Web.UI.OcButton btnPostReply;
		protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;
		protected string helpurl = string.Empty;
		private int topicID = 0;
		private int rid = 0;

		private int forumId = 0;
		private string forumName = "";
		private string forumDesc = "";
		private int forumCreatorUserId = 0;

		private string topicName = "";
		private string topicDesc = "";
		private string newReplyNotify = "";
		
		private string topicCreator = "";
		private int topicCreatorUserId = 0;
		private DateTime topicCreatedTimestamp = DateTime.MinValue;
		private string topicStatus = "";
		
		protected int maxDescLen = 4000;

		#region Page Init and Page Load
		/// <summary>
		///	Gets called when the page is initialized.
		/// </summary>
		/// <param name="sender">The page object</param>
		/// <param name="e">The event argument</param>
		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new LorriLia.Utils.OCResources();
			speller.ButtonText = ocr["Spell Check"];
			speller.CustomDictionarySuffix = "-" + SessionSettings.AccountId.ToString();	
			btnPostReply.ToolTip = ocr["Post Reply"];

			// A missing "id" becomes 0, and a value that is not a whole number throws.
			topicID = Convert.ToInt32(Request.QueryString["id"]);
			string tmp = Request.QueryString["rid"];

			// A missing, empty or blank "rid" gives 0, and that 0 is passed on to InsertReply. Any
			// other value must parse as a whole number.
			if ((tmp == null)) 
			{
				rid = 0;
			}
			else if (tmp.Trim() == "") 
			{
				rid = 0;
			}
			else 
			{
				rid = Convert.ToInt32(Request.QueryString["rid"]);
			}

		
			BbDB oBb = new BbDB();
			// forumId is taken from the topic record, not the query string, so the reply always
			// goes to the topic's own forum.
			oBb.GetTopicDetail(topicID, ref forumId, ref topicName, ref topicDesc, ref newReplyNotify, ref topicCreator, ref topicCreatorUserId, ref topicCreatedTimestamp, ref topicStatus);
			oBb.GetForumDetail(forumId, ref forumName, ref forumDesc, ref forumCreatorUserId);

			hypForumName.NavigateUrl = ocr.AppPath("officeportal/bb/topicList.aspx") + "?id=" +  forumId.ToString();
			hypForumName.Text  = forumName;
			hypTopicName.NavigateUrl = ocr.AppPath("officeportal/bb/replyList.aspx") + "?id=" +  topicID.ToString();
			hypTopicName.Text  = topicName;

			valReplyDescReq.ErrorMessage = ocr["*<br>(Message cannot be empty!)"];
			// Built from maxDescLen, so the message follows any change to the limit.
			valReplyDescCustom.ErrorMessage = ocr["*<br>(Message is too long! Maximum allowed is "] + maxDescLen.ToString() + ocr[" characters)"];
		}

		/// <summary>
		///	Handles the Page Load event.
		/// </summary>
		/// <param name="sender">The page object</param>
		/// <param name="e">The event argument</param>
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// Points to the same reply list that getTopicUrl returns.
			hypCancel.NavigateUrl = ocr.AppPath("officeportal/bb/replyList.aspx") + "?id=" +  topicID.ToString();
			lblErrorMsg.Text = "";
// Framework menu header
			menuup.Select(3); // New topic
			// Renames item 3 before GetMenuItem(3).Text is read for the title below; swapping the
			// order shows the old text.
			menuup.SetText(3, ocr["Post Reply"]);
			menuup.Hide(2); // remove edit option			
			helpurl = Constants.GetHelpUrl("forums.using_forums.html#forums.using_forums.reply_to_a_topic");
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

			// With maxDescLen at 4000, a 4000-character value passes and 4001 fails.
			if (args.Value.Length > maxDescLen ) 
			{
				args.IsValid = false;
			} 
			else 
				args.IsValid = true;
		}
		#endregion

		#region OnPostReplyCommand
		/// <summary>
		///	Handles the Post Reply button click event
		/// </summary>
		/// <param name="source">The Button object</param>
		/// <param name="e">The event argument</param>
		public void OnPostReplyCommand(Object source, CommandEventArgs e)
		{
			if (!Page.IsValid) 
			{
				lblErrorMsg.Text = ocr["*** There is an error, please look below for description"];
			} 
			else 
			{
				int val = 0;
				BbDB oBb = new BbDB();
				val = oBb.InsertReply(topicID, forumId, txtReplyDesc.Value, rid, SessionSettings.UserId);
				// Notification follows the topic's stored setting read in Page_Init, not an input
				// on this page. Only an exact "Y" sends.
				if (newReplyNotify == "Y") 
				{
					UserDB userDB = new UserDB();
					List<UserInfo> users = userDB.GetUsersByGroup(SortByName.FirstName, SessionSettings.GroupId, UserType.GroupMembers, null);
					
					foreach (UserInfo user  in users) 
					{
						TemplateDB templateDB = new TemplateDB();
						// val is the id InsertReply returned, sent with the forum and topic ids.
						templateDB.SendBulletingBoardReplySystemEmail(TemplateNameId.NewReplyPostInBBToBeNotified, SessionSettings.UserId, SessionSettings.GroupId, forumId, topicID, val, user.FullName, user.EmailAddress, string.Empty, SessionSettings.Name, SessionSettings.EmailAddress);
					}
				}
				// Returns to the topic's reply list after the insert and any emails.
				Response.Redirect(ocr.AppPath("officeportal/bb/replyList.aspx") + "?id=" +  topicID.ToString());
			}
		}
		#endregion


		#region getTopicUrl
		/// <summary>
		/// Generate the URL properly so that when browser does not support session cookie
		/// it will use URL encoding
		/// </summary>
		/// <returns>Url String</returns>
		protected string getTopicUrl() 
		{
			return ocr.AppPath("officeportal/bb/replyList.aspx") + "?id=" +  topicID.ToString();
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
			this.btnPostReply.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnPostReplyCommand);

		}
		#endregion
	}
}
