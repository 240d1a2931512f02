/*
 * Lets a user edit the name and description of an existing bulletin-board forum, identified by the
 * "id" query-string value. Page_Init reads that id and sets up labels and validator messages. On
 * the first load only, the stored name and description are fetched and placed in the text boxes.
 * The update button's command handler saves the values only when every validator passes, can email
 * each member of the current group, and then redirects to the forum list.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Template;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.DBLayer.Template;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.OfficePortal.BB
{
	/// <summary>
	/// Summary description for EditForum.
	/// </summary>
    public class EditForum : General.OCPage
    {
        protected string helpurl = string.Empty;
        protected Utils.OCResources ocr;
		/// <summary>
		/// Set in Page_Init on every request, so the load, the cancel link and the update handler
		/// all use the same forum id.
		/// </summary>
		private int id;
		protected Menus menuup;
		/// <summary>
		/// Limit used by sLenDescription; the validator message set in Page_Init states the figure
		/// 2000 separately.
		/// </summary>
		protected int maxDescLen = 2000;
		/// <summary>
		/// Filled by reference in loadBusinessLayer from the stored forum record.
		/// </summary>
		protected string forumName = "";
		protected string forumDesc = "";

        protected HtmlHead head;
        protected HtmlForm ocform;
        protected ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;
        protected Label lblErrorMsg;
        protected Label lblGroupName;
        protected TextBox txtForumName;
        protected RequiredFieldValidator valForumNameReq;
        protected OCSpell speller;
        protected TextBox txtForumDesc;
        protected RequiredFieldValidator valForumDescReq;
        protected CustomValidator valForumDescCustom;
        protected CheckBox chkForumNotify;
        protected OcButton btnUpdate;
        protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;

        protected void Page_Init(Object sender, EventArgs e)
        {
            ocr = new Utils.OCResources();
            speller.ButtonText = ocr["Spell Check"];
            speller.CustomDictionarySuffix = "-" + SessionSettings.AccountId.ToString();
			// Convert.ToInt32 returns 0 when the query value is missing (null) and throws
			// FormatException for non-numeric text.
			id = Convert.ToInt32 ( Request.QueryString ["id"] );
			
			btnUpdate.ToolTip = ocr["Add New Forum"];
			lblGroupName.Text = SessionSettings.GroupName;
			
			// Setting the error messages for validators
			valForumDescReq.ErrorMessage = ocr["*<br>(Forum Description cannot be empty!)"];
			valForumDescCustom.ErrorMessage = ocr["*<br>(Forum Description is too long! Maximum allowed is 2000 characters)"];
            
            lblGroupName.Text = SessionSettings.GroupName;
            valForumNameReq.ErrorMessage = "*<br>(" + ocr["Value is required"] + "!)";
		}

		protected void Page_Load(Object sender, EventArgs e)
		{
			// The stored values are loaded only on the first request, so the user's edits posted
			// back are not overwritten before OnUpdateCommand reads the text boxes.
			if(!Page.IsPostBack)
				this.loadBusinessLayer();

            // The cancel link returns to the topic list of this same forum by passing the id back
            // on the query string.
            hypCancel.NavigateUrl = ocr.AppPath("officeportal/bb/topicList.aspx") + "?id=" + id.ToString();
            
            lblErrorMsg.Text = "";
			menuup.Hide(3);

            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("forums.using_forums.html#forums.using_forums");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.BulletinBoard, "Edit Forum", helpurl, "" );
		}

		private void loadBusinessLayer()
		{
			BbDB forumDB = new BbDB ();
			int topicCount =0;
			// Fills forumName, forumDesc and topicCount through ref arguments; only the name and
			// description are shown on the page.
			forumDB.GetForumDetail ( id, ref forumName , ref forumDesc , ref topicCount );
			
			txtForumName.Text = forumName;
			txtForumDesc.Text = forumDesc;
		}

		protected void sLenDescription(Object Sender, ServerValidateEventArgs args)
		{
			// A description is valid when its length is at most maxDescLen, so 2000 characters
			// pass and 2001 fail.
			args.IsValid = ( args.Value.Length > maxDescLen ? false : true );
		}

		
		public void OnUpdateCommand(Object source, CommandEventArgs e)
		{
			// Page.IsValid combines the required-field validators with the custom length check in
			// sLenDescription.
			if ( !Page.IsValid ) 
			{
                // Error on Page
                lblErrorMsg.Text = ocr["*** There is an error, please look below for description"];
			} 
			else 
			{
				BbDB forumDB = new BbDB ();
				// The edit is saved with the acting user and group before any notification is
				// sent.
				forumDB.Update ( id, txtForumName.Text , txtForumDesc.Text, SessionSettings.UserId, SessionSettings.GroupId);
				
				if ( chkForumNotify.Checked == true )
				{
					//send forum notification

					UserDB userDB = new UserDB();
					// Only members of the current group, sorted by first name, are fetched as
					// recipients.
					List<UserInfo> users = userDB.GetUsersByGroup(SortByName.FirstName, SessionSettings.GroupId, UserType.Member, null);

                    ArrayList receiverIDs = new ArrayList();

					TemplateDB templatedb;

					foreach (UserInfo user in users)
					{
						templatedb = new TemplateDB();
                        // Sends one email per member, passing the forum id and -1 for the two
                        // following arguments, with the sender's name and address from the
                        // session.
                        templatedb.SendBulletingBoardReplySystemEmail(TemplateNameId.EmailBB_Forum, SessionSettings.UserId, SessionSettings.GroupId, id, -1, -1, user.FullName, user.EmailAddress,
                            string.Empty, SessionSettings.Name, SessionSettings.EmailAddress);
					}
				}
					
				// Runs after the save and any emails; Response.Redirect ends the current response.
				Response.Redirect( ocr.AppPath("officeportal/bb/forumList.aspx") );
			}
		}
		#region Web Form Designer generated code
		protected override void OnInit( EventArgs e )
		{
			// Handlers are attached before base.OnInit raises Init; otherwise Page_Init would not
			// run on this request.
			InitializeComponent();
			base.OnInit( e );
		}
		

		private void InitializeComponent()
		{
            this.btnUpdate.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnUpdateCommand);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
		}
		#endregion
	}
}
