/*
 * Lets a user add a topic to the forum named by the id query value, with optional attached
 * documents and e-mail notices. Page_Init loads the forum's name for the breadcrumb link and sets
 * the validator messages. Page_Load sets up the attachment control and the menu. OnAddCommand
 * inserts the topic, optionally e-mails the normal users of the current group, and then returns to
 * the forum's topic list. Cancel goes back to the same list.
 */
#region 'Using'
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

using System.Drawing.Text;
using Telerik.Web.UI;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.General.Document;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Template;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.DBLayer.Framework;
using ApplicationIds = LorriLia.BusinessLayer.Framework.Constants.ApplicationType;
using LorriLia.DBLayer.Template;
using Constants = LorriLia.BusinessLayer.Framework.Constants;
#endregion

namespace LorriLia.OfficePortal.BB
{
	public class NewTopic : OCPage
	{
		#region 'Global Variables'
		protected Menus menuup;
		protected LorriLia.General.docattach documentAttachment;
		/// <summary>
		/// Maximum description length; it is shown in lblMaxLength, quoted in the custom
		/// validator's message and enforced by sLenDescription.
		/// </summary>
		protected const int maxDescLen = 4000;
		protected OCResources ocr;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected ZenreNoResource ZenreNoResource1;
		protected OCScriptManager ScriptManager1;
		protected Localize loc21;
		protected Label lblErrorMsg;
		protected Localize loc22;
		protected HyperLink hypForumName;
		protected Localize loc23;
		protected TextBox txtTopicName;
		protected RequiredFieldValidator valTopicNameReq;
		protected Localize loc24;
		protected Localize loc25;
		protected Label lblMaxLength;
		protected Localize loc26;
		protected OCSpell speller;
		protected TextBox txtTopicDesc;
		protected RequiredFieldValidator valTopicDescReq;
		protected CustomValidator valTopicDescCustom;
		protected Localize loc27;
		protected Localize loc28;
		protected HtmlInputCheckBox chkReplyNotify;
		protected Localize loc29;
		protected HtmlInputCheckBox chkTopicNotify;
		protected Localize loc30;
		protected OcButton btnAdd;
		protected LorriLia.Component.Web.UI.OcButton hypCancel;

		protected string helpurl = string.Empty;

		//Forum Data Stored
		private int forumID = 0;
		/// <summary>
		/// Filled by reference through GetForumDetail in Page_Init; forumID itself comes from the
		/// query string.
		/// </summary>
		private string forumName = "";
		private string forumDesc = "";
		private int forumCreatorUserId = 0;
        #endregion

        #region 'Events'

        #region 'Page Events'
        protected void Page_Init(object sender, EventArgs e)
		{
			// Created first because the speller, label and validator texts below read from it.
			ocr = new OCResources();

            speller.ButtonText = ocr["Spell Check"];
            // Per-account suffix for the speller's custom dictionary; for example, account 42
            // gives "-42".
            speller.CustomDictionarySuffix = "-" + SessionSettings.AccountId.ToString();
			lblMaxLength.Text = maxDescLen.ToString();

			btnAdd.ToolTip = "Add New Topic";

			// Convert.ToInt32 returns 0 when id is absent and throws on non-numeric text; this id
			// is reused for the insert and for every redirect.
			forumID = Convert.ToInt32(Request.QueryString["id"]);

            BbDB bdb = new BbDB();
            // Fills forumName, forumDesc and forumCreatorUserId by reference.
            bdb.GetForumDetail(forumID, ref forumName, ref forumDesc, ref forumCreatorUserId);

            hypForumName.NavigateUrl = ocr.AppPath("officeportal/bb/topicList.aspx") + "?id=" + forumID.ToString();
			hypForumName.Text = forumName;

			valTopicNameReq.ErrorMessage = ocr["Value is required!<br>"];
			valTopicDescReq.ErrorMessage = ocr["Description is mandatory"];
            // The message is built from two resource pieces placed around the limit, ending
            // "...Maximum allowed is 4000 characters)".
            valTopicDescCustom.ErrorMessage = ocr["*<br>(Message is too long! Maximum allowed is "] + maxDescLen.ToString() + ocr[" characters)"];
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			lblErrorMsg.Text = "";
			// Tells the attachment control which application, section and user the uploaded
			// documents belong to; this is set on every request.
			documentAttachment.DA_applicationId = (int)ApplicationIds.BB;
			documentAttachment.DA_applicationSecondaryId = (int)BBAppSecondaryCodes.Topics;
			documentAttachment.DA_UserId = SessionSettings.UserId;

			menuup.Select((int)BBMenus.NewTopic);
			menuup.Hide((int)BBMenus.NewReply);

			helpurl = Constants.GetHelpUrl("forums.using_forums.html#forums.using_forums.add_a_topic");
			this.SetFramework(false, (int)ApplicationIds.BB, menuup.GetMenuItem((int)BBMenus.NewTopic).Text,helpurl,"");
		}

		protected void sLenDescription(object Sender, ServerValidateEventArgs args)
		{
			// Server-side length rule: 4000 characters passes and 4001 fails.
			args.IsValid = (args.Value.Length <= maxDescLen) ? true : false;
		}

        protected void OnAddCommand(object source, CommandEventArgs e)
        {
            // Page.IsValid covers both required validators and the length check.
            if (!Page.IsValid)
            {
                lblErrorMsg.Text = ocr["*** There is an error, please look below for description"];
            }
            else
            {
                int TopicId;
                BbDB bdb = new BbDB();

                // InsertTopic returns the new topic id, which is used in the notification e-mails;
                // the reply-notify checkbox becomes "Y" or "N".
                TopicId = bdb.InsertTopic(forumID, txtTopicName.Text, txtTopicDesc.Text, chkReplyNotify.Checked ? "Y" : "N", Request.Form["docIdList"], SessionSettings.UserId, SessionSettings.GroupId);
                // The attachment list posts the chosen documents as docIdList, which InsertTopic stores.

                if (chkTopicNotify.Checked)
                {
                    //Send notification to all users
                    UserDB usrDb = new UserDB();
                    // Recipients are the normal users of the current group, sorted by full name.
                    // Each one gets a separate new-topic message carrying the poster's name and
                    // address, with BBReplyIds.NotApplicable for the reply id.
                    List<UserInfo> userList = usrDb.GetUsersByGroup(SortByName.FullAscending, SessionSettings.GroupId, UserType.Normal, null);
                    TemplateDB temp = new TemplateDB();
                    ArrayList recipientsList = new ArrayList();
                    
                    foreach (UserInfo ui in userList)
                        temp.SendBulletingBoardReplySystemEmail(TemplateNameId.BulletingBoardNew, SessionSettings.UserId, SessionSettings.GroupId, forumID, TopicId, (int)BBReplyIds.NotApplicable,
                            ui.FullName, ui.EmailAddress, string.Empty, SessionSettings.Name, SessionSettings.EmailAddress);
                }
                // Runs only after the insert and any e-mails have finished; Response.Redirect ends
                // the request here.
                Response.Redirect(ocr.AppPath("officeportal/bb/topicList.aspx") + "?id=" + forumID.ToString());
            }
        }

        protected void hypCancel_Click(object sender, EventArgs e)
        {
            // Cancel discards the form and returns to the same forum's topic list.
            Response.Redirect(ocr.AppPath("officeportal/bb/topicList.aspx") + "?id=" + forumID.ToString());
        }
        #endregion

        #endregion

        #region 'Web Form Designer generated code'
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
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
			this.btnAdd.Command += new CommandEventHandler(this.OnAddCommand);
			this.hypCancel.Click+=new EventHandler(hypCancel_Click);
		}
        #endregion
    }
}
