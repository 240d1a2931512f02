/*
 * Lets a user edit the text of one bulletin-board reply. Page_Init reads the reply id from the
 * query string and looks up the reply, its topic and its forum through BbDB, each lookup giving
 * the id the next one needs, then fills the breadcrumb links and the text box. Page_Load sets the
 * cancel link, the menu and the help frame. On Save, if validation passes, OnSaveCommand checks
 * the current user against the reply's poster, stores the new text and redirects to the topic's
 * reply list.
 */
using System;
using System.Configuration;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.OfficePortal.BB
{
	/// <summary>
	/// Summary description for EditReply.
	/// </summary>
    public class EditReply : General.OCPage
    {
        protected string helpurl = string.Empty;
		protected Menus menuup;
        protected Utils.OCResources ocr;
		
		/// <summary>
		/// These are filled through ref arguments by the BbDB detail calls in Page_Init, then read
		/// later in the same request by the link builders and the save handler.
		/// </summary>
		private int forumID = 0;
		private int topicID = 0;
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

		private string replyDesc = "";

		/// <summary>
		/// This is the limit sLenDescription checks; the custom validator's message repeats the
		/// number 2000 as text, so a change here needs the message changed too.
		/// </summary>
		protected int maxDescLen = 2000;
		private int replyID = 0;

        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected Label lblErrorMsg;
        protected HyperLink hypFormName;        
        protected HyperLink hypTopicName;
        protected OCSpell speller;
        protected TextBox txtReplyDesc;
        protected RequiredFieldValidator valReplyDescReq;        
        protected CustomValidator valReplyDescCustom;
        protected RadButton btnSave;
        protected HyperLink hypCancel;

        protected void Page_Init(Object sender, EventArgs e)
		{ 
            ocr = new Utils.OCResources();
            speller.ButtonText = ocr["Spell Check"];
            speller.CustomDictionarySuffix = "-" + SessionSettings.AccountId.ToString();
			// A missing id gives 0, because Convert.ToInt32 on a null string returns 0;
			// non-numeric text throws FormatException.
			replyID = Convert.ToInt32 ( Request.QueryString ["id"] );
			
			BbDB forumSystem = new BbDB();
			// The order is required: this call yields topicID, the topic call yields forumID, and
			// only then can the forum be read. forumName and topicName are overwritten by the
			// later calls.
			forumSystem.GetReplyDetail ( replyID, ref  topicID, ref forumName, ref topicName, ref replyDesc );
			forumSystem.GetTopicDetail( topicID, ref forumID, 
				ref topicName,  ref topicDesc, ref newReplyNotify, ref topicCreator,
				ref topicCreatorUserId, ref topicCreatedTimestamp, ref topicStatus );

			forumSystem.GetForumDetail( forumID, ref forumName, ref forumDesc, ref forumCreatorUserId );

			hypFormName.NavigateUrl = ocr.AppPath("officeportal/bb/topicList.aspx") + "?id=" + forumID.ToString();
			hypFormName.Text = forumName;
			hypTopicName.NavigateUrl = ocr.AppPath("officeportal/bb/replyList.aspx") + "?id=" + topicID.ToString();
			hypTopicName.Text = topicName;
			// Filling the box during Init is safe on postback, because ASP.NET loads posted form
			// values after Init, so the user's edited text replaces this value before Save runs.
			txtReplyDesc.Text = replyDesc;

			// Setting the error messages for validators
			valReplyDescReq.ErrorMessage = ocr["*<br>(Message cannot be empty!)"];
			valReplyDescCustom.ErrorMessage = ocr["*<br>(Message is too long! Maximum allowed is 2000 characters)"];
		}

		protected void Page_Load(Object sender, EventArgs e)
		{
            hypCancel.NavigateUrl = getTopicUrl();
            lblErrorMsg.Text = "";
			menuup.Select(3);
			menuup.SetText( 3, ocr["Post Reply"] );
			menuup.Hide(2);
             
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("forums.using_forums.html#forums.using_forums.reply_to_a_topic");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.BulletinBoard, menuup.GetMenuItem(3).Text, helpurl, "");
		}

		protected void sLenDescription(Object Sender, ServerValidateEventArgs args)
		{
			// The check passes when the length is at most maxDescLen: 2000 characters pass and
			// 2001 fail.
			args.IsValid = ( args.Value.Length > maxDescLen ? false : true );
		}

		
		public void OnSaveCommand(Object source, CommandEventArgs e)
		{
			// IsValid is false if either the required-field validator or the length validator
			// failed.
			if ( !Page.IsValid ) 
			{
                // Error on Page
                lblErrorMsg.Text = ocr["Error message"];
			} 
			else 
			{
				BbDB forumDB = new BbDB ();
				// Only the reply's author or an admin may change it, as in the reply list's delete.
				DataRow[] reply = forumDB.GetReplies(topicID).Tables[0].Select("replyId=" + replyID);
				// The reply must appear among topicID's replies and belong to the current user
				// unless they are an admin; otherwise the handler returns with no update, no
				// message and no redirect.
				if (reply.Length == 0 || !SessionSettings.IsAdminOrCreator(Convert.ToInt32(reply[0]["replyPostedByUserId"]))) return;
				forumDB.UpdateReply ( replyID, txtReplyDesc.Text);

                // This goes back to the same reply list the cancel link points to.
                Response.Redirect(getTopicUrl());
			}
		}
        private string getTopicUrl()
        {
            return ocr.AppPath("officeportal/bb/replyList.aspx") + "?id=" + topicID.ToString();
        }

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent attaches Page_Init to Init before base.OnInit raises that event;
		/// reversing the two calls would skip Page_Init.
		/// </summary>
		protected override void OnInit( EventArgs e )
		{
			InitializeComponent();
			base.OnInit( e );
		}

		private void InitializeComponent()
		{
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.btnSave.Command += new CommandEventHandler(OnSaveCommand);
        }
		#endregion
	}
}
