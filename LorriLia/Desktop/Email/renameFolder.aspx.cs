/*
 * Renames one of the signed-in user's email folders, identified by the "id" query-string value.
 * Page_Init loads that folder and throws if it belongs to another user, so later handlers only
 * reach folders the session user owns. Page_Load shows the current name. Saving reloads the
 * folder, sets the typed name and stores it through EmailDB. It then either returns to the folder
 * list or shows a message based on the update result.
 */
using System;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Desktop.Email;


namespace LorriLia.Desktop.Email
{
	public class renameFolder : OCBase
	{
		protected OCResources ocr;
		protected Menus menuup;
		protected LorriLia.UserControl.Notify notifyMsg;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected System.Web.UI.WebControls.Localize loc1;
		protected System.Web.UI.WebControls.Localize loc2;
		protected System.Web.UI.WebControls.Localize loc3;
		protected System.Web.UI.WebControls.Label lblFolderName;
		protected System.Web.UI.WebControls.Localize loc4;
		protected System.Web.UI.WebControls.TextBox txtFolderName;
		protected System.Web.UI.WebControls.RequiredFieldValidator valFolderNameReq;
		protected LorriLia.Component.Web.UI.OcSmallButton btnSave;
		protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;
		private EmailDB edb = null;

		/// <summary>
		/// Holds Constants.NotAvailable until Page_Init replaces it with the parsed query-string
		/// id.
		/// </summary>
		int EmailFolderId = Constants.NotAvailable;

		#region Page Events
		override protected void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
			// InitializeComponent must run first because base.OnInit raises Init, and Page_Init is
			// only subscribed to Init inside InitializeComponent.
			base.OnInit(e);
		}

		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new OCResources();
			edb = new EmailDB();
			// A missing id parses as 0, and a non-numeric id throws FormatException.
			EmailFolderId = Convert.ToInt32(Request.QueryString["id"]);
			// The folder must be one of the session user's own folders.
			if (edb.GetEmailFolder(EmailFolderId)?.UserId != SessionSettings.UserId)
				throw new OCException("You don't have permission to access this resource.");
		}

		/// <summary>
		///		Required method for Designer support - do not modify
		///		the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);
			this.btnSave.Command += new System.Web.UI.WebControls.CommandEventHandler(OnSaveCommand);
			this.hypCancel.Click += new System.EventHandler(this.hypCancel_Click);
		}
		#endregion

		private void Page_Load(object sender, System.EventArgs e)
		{
			EmailFolderInfo efinfo = edb.GetEmailFolder(EmailFolderId);
			// Encoding makes a name containing markup display as literal text.
			lblFolderName.Text = System.Web.HttpUtility.HtmlEncode(efinfo.EmailFolderName);
		}

		private void hypCancel_Click(object source, System.EventArgs e)
		{
			Response.Redirect(ocr.AppPath(ocr["desktop/email/folderList.aspx"]));
		}

		private void OnSaveCommand(object sender, System.Web.UI.WebControls.CommandEventArgs e)
		{
			// IsValid includes the required-field check, so an empty name is never saved.
			if (Page.IsValid)
			{
				// Hides any message left from an earlier failed attempt.
				notifyMsg.Visible = false;
				EmailFolderInfo efi = edb.GetEmailFolder(EmailFolderId);
				efi.EmailFolderName = txtFolderName.Text;
				
				int result = edb.UpdateEmailFolder(efi);
				// 0 means success, -1 means a duplicate name, and any other value is a general
				// failure.
				if (result == 0)
				{
					Response.Redirect(ocr.AppPath(ocr["desktop/email/folderList.aspx"]));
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
						notifyMsg.Text = ocr["There was an error updating the email folder name."] + " " + ocr["Please contact"] + " " + AppSettings.AdminEmailAddress + ".";
					}
				}
			}
		}
	}
}
