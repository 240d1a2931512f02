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
	/// Summary description for NewForum.
	/// </summary>
	public class NewForum : LorriLia.General.OCPage
	{
		protected Menus menuup;
		protected LorriLia.UserControl.Notify notifyMsg;
		protected LorriLia.Utils.OCResources ocr;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected HtmlGenericControl lblNote;
		protected Label lblForumName;
		protected TextBox txtForumName;
		protected RequiredFieldValidator valForumNameReq;
		protected Label lblFormDescription;
		protected Label lblUpTo;
		protected Label lblMaxDescLen;
		protected Label lblCharacters;
		protected LorriLia.Component.Web.UI.OCSpell speller;
		protected TextBox txtForumDesc;
		protected RequiredFieldValidator valForumDescReq;
		protected CustomValidator valForumNameCustom;
		protected CheckBox chkForumNotify;
		protected Label lblInformMembersToForm;
		protected LorriLia.Component.Web.UI.OcButton btnAdd;
		protected HyperLink hypCancel;
		protected string helpurl = string.Empty;
		/// <summary>
		/// One value drives both the limit shown on the page and the limit sLenDescription
		/// enforces.
		/// </summary>
		protected int maxDescLen = 2000;

		#region Page Init and Page LOad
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
			btnAdd.ToolTip = ocr["Add New Forum"];


			lblForumName.Text = ocr["*Forum Name"];
			lblFormDescription.Text = ocr["*Forum Description"];
			lblNote.InnerHtml = ocr["All Fields marked * are required"];
			lblInformMembersToForm.Text = ocr["Inform organization members about this Forum."];

			// Shows the same number the validator checks, so the label follows any change to
			// maxDescLen.
			lblMaxDescLen.Text = Convert.ToString(maxDescLen);
			lblCharacters.Text = ocr["characters"];
			lblUpTo.Text = ocr["up to"];

			valForumDescReq.ErrorMessage = ocr["*<br>(" + ocr["Forum Description cannot be empty!"] + ")"];
			valForumNameCustom.ErrorMessage =  ocr["*<br>(" + ocr["Forum Description is too long! Maximum allowed is 2000 characters"] + ")"];
			valForumNameReq.ErrorMessage = "*<br>(" + ocr["Value is required"] + "!)";
		}

		/// <summary>
		///	Handles the Page Load event.
		/// </summary>
		/// <param name="sender">The page object</param>
		/// <param name="e">The event argument</param>
		protected void Page_Load(object sender, System.EventArgs e)
		{
			// A plain link, so Cancel navigates away without a postback and without validation.
			hypCancel.NavigateUrl = ocr.AppPath("officeportal/bb/forumList.aspx");
			
			notifyMsg.Text="";
// Framework menu header
			menuup.Select(2); // new forum
			menuup.Hide(3); // hide post reply option
			helpurl = Constants.GetHelpUrl("forums.using_forums.html#forums.using_forums.create_a_forum");
			SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.BulletinBoard, menuup.GetMenuItem(2).Text,helpurl, ""); 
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
			
			// With maxDescLen at 2000, a 2000-character value passes and 2001 fails.
			if (args.Value.Length > maxDescLen ) 
			{
				args.IsValid = false;
			} 
			else 
				args.IsValid = true;
		}
		#endregion

		#region OnAddCommand
		/// <summary>
		///	Handles the Add button click event
		/// </summary>
		/// <param name="source">The Button object</param>
		/// <param name="e">The event argument</param>
		public void OnAddCommand(Object source, CommandEventArgs e)
		{
			if (!Page.IsValid) 
			{
				notifyMsg.Text = "***" + ocr["There is an error, please look below for description"];
			} 
			else 
			{
				int val = 0;
				BbDB oBb = new BbDB();
				// val is the value Insert returns. Each notification email receives it as the
				// forum id.
				val = oBb.Insert(txtForumName.Text, txtForumDesc.Text, SessionSettings.UserId, SessionSettings.GroupId);
				// Sends one email per user returned for the group; an empty list sends none.
				if (chkForumNotify.Checked) 
				{
					UserDB userDB = new UserDB();
					List<UserInfo> users = userDB.GetUsersByGroup(SortByName.FirstName, SessionSettings.GroupId, UserType.GroupMembers, null);
					
					foreach (UserInfo user  in users) 
					{
						TemplateDB templateDB = new TemplateDB();
						templateDB.SendBulletingBoardForumSystemEmail(TemplateNameId.NewForumPostInBBToBeNotified, SessionSettings.UserId, SessionSettings.GroupId, val, user.FullName, user.EmailAddress, string.Empty, SessionSettings.Name, SessionSettings.EmailAddress);
					}
				}
				// The forum is inserted before any email is sent, and this redirect runs only
				// after the last send returns.
				Response.Redirect(ocr.AppPath("officeportal/bb/forumList.aspx"));
			}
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
			this.btnAdd.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnAddCommand);
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);

		}
		#endregion
	}
}
