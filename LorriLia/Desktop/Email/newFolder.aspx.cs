/*
 * Creates a user-defined email folder for the signed-in user. Page_Init builds the resource and
 * EmailDB helpers and points Cancel at the folder list. Page_Load selects the options menu item
 * and sets up the Email framework. OnCreateCommand inserts the folder when the page is valid. It
 * redirects to the folder list on success and otherwise shows either a duplicate-name error or a
 * general error.
 */
using System;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Desktop.Email;


namespace LorriLia.Desktop.Email
{
	public class newFolder : OCPage
	{
		protected OCResources ocr;
		protected Menus menuup;
		protected LorriLia.UserControl.Notify notifyMsg;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected System.Web.UI.WebControls.Localize loc1;
		protected System.Web.UI.WebControls.Localize loc3;
		protected System.Web.UI.WebControls.TextBox txtFolderName;
		protected System.Web.UI.WebControls.RequiredFieldValidator valFolderNameReq;
		protected LorriLia.Component.Web.UI.OcSmallButton btnCreate;
		protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;
		private EmailDB edb = null;

		protected string helpurl = string.Empty;

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			base.OnInit(e);
		}

		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new OCResources();
			edb = new EmailDB();
			hypCancel.NavigateUrl = ocr.AppPath("desktop/email/folderList.aspx");
		}

		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
			this.btnCreate.Command += new System.Web.UI.WebControls.CommandEventHandler(this.OnCreateCommand);
		}
		#endregion



		#region Page Events

		private void Page_Load(object sender, System.EventArgs e)
		{
			menuup.Select((int)EmailButtonBar.options);
			helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("Email.Using_Email.Email_Folders.html");
			base.SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Email, this.menuup.GetMenuItem((int)EmailButtonBar.options).Text, helpurl,"");
		}
		/// <summary>
		/// Runs only for btnCreate. When validation fails, nothing is inserted and no message is
		/// set here, so the validator's own message is what the user sees.
		/// </summary>
		private void OnCreateCommand(object sender, System.Web.UI.WebControls.CommandEventArgs e)
		{
			if (Page.IsValid)
			{
				notifyMsg.Visible = false;
				EmailFolderInfo efi = new EmailFolderInfo();
				efi.EmailFolderName = txtFolderName.Text;
				// Folders created here are user-defined and allow being emptied, and the owner's
				// id comes from the session.
				efi.EmailFolderTypeId = (int)LorriLia.Utils.EmailFolderType.UserDefined;
				efi.IsEmptyAllowed = "Y";
				efi.UserId = SessionSettings.UserId;

				int result = edb.InsertEmailFolder(efi);

				// InsertEmailFolder returns a positive value on success and -1 for a duplicate
				// name; any other value shows the general error with the administrator's address.
				if (result > 0)
				{
					Response.Redirect(ocr.AppPath("desktop/email/folderList.aspx"));
				}
				else
				{
					notifyMsg.Visible = true;
					if (result == -1)
					{
						notifyMsg.Text = ocr["Folder already exists."];
					}
					else
					{
						notifyMsg.Text = ocr["Errors found: Please contact LorriLia Administrator at "] + AppSettings.AdminEmailAddress;
					}
				}
			}
			// Repeats Page_Load's menu and framework setup. It is reached whenever no redirect
			// happened, such as after invalid input or a failed insert.
			menuup.Select((int)EmailButtonBar.options);
			helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("Email.Using_Email.Email_Folders.html");
			base.SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Email, this.menuup.GetMenuItem((int)EmailButtonBar.options).Text, helpurl, "");
		}
		#endregion

	}
}
