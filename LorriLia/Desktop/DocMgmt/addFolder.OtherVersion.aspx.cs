/*
 * Creates a document folder inside the folder whose id arrives as the "fid" query-string value.
 * Page_Init reads that id, fills in the localized button tooltips and the validator message, and
 * shows the parent's path. Page_Load sets up the Documents menu and framework. Both buttons feed
 * butCommand. Create runs validation and then storeNewFolder, which asks DocumentDB to create the
 * folder and then either redirects to view.aspx for the same parent or shows an error. Cancel
 * redirects there directly.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;


namespace LorriLia.Desktop.DocMgmt
{
	public class addFolder : LorriLia.General.OCPage
	{
		protected Menus menuup;
		protected LorriLia.UserControl.Notify notifyMsg;
		protected diskSpaceBar dsBar;
		protected groupOrPrivateBar grpBar;
		protected LorriLia.Utils.OCResources ocr;
		protected int folderId;
		protected LorriLia.DBLayer.Desktop.DocumentDB ddb;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected Localize loc1;
		protected Literal litLocation;
		protected Localize loc2;
		protected TextBox txtFolder;
		protected RequiredFieldValidator valTxtFolderReq;
		protected LorriLia.Component.Web.UI.OcSmallButton btnCreate;
		protected LorriLia.Component.Web.UI.OcSmallButton btnCancel;
		protected string helpurl = String.Empty;

		#region Page Events
		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocr = new LorriLia.Utils.OCResources();
			ddb = new LorriLia.DBLayer.Desktop.DocumentDB();	
			// Convert.ToInt32 gives 0 when "fid" is absent and throws on non-numeric text;
			// folderId is both the parent of the new folder and the folder the page returns to.
			folderId = Convert.ToInt32(Request.QueryString["fid"]);
			btnCreate.ToolTip = ocr["Create the Folder"]; 
			btnCancel.ToolTip = ocr["Return to the Previous Screen"]; 
			valTxtFolderReq.ErrorMessage = ocr["*<br />Field cannot be empty"]; 
			// The virtual path is HTML-encoded because folder names are user text; the label reads
			// as the localized "Root" followed by that path.
			this.litLocation.Text = ocr["Root"] + HttpUtility.HtmlEncode((new LorriLia.DBLayer.Desktop.DocumentDB()).GetVirtualPath(folderId));
		}


		protected void Page_Load(object sender, System.EventArgs e)
		{
			menuup.Select(3);
			helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("Documents.Using_Documents.Creating_Folders.html");
			base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Documents, this.menuup.GetMenuItem(3).Text, helpurl,"");
			menuup.SetMenuUrl(folderId);
		}

		protected void storeNewFolder(int fldId) 
		{ 
			LorriLia.DBLayer.Desktop.DocumentDB ddb = new LorriLia.DBLayer.Desktop.DocumentDB();

			// A positive result means the folder was created, -2 means the name is already taken
			// in this parent, and any other non-positive value is reported as a general failure.
			int ret = ddb.CreateNewFolder(LorriLia.Utils.SessionSettings.UserId, LorriLia.Utils.SessionSettings.GroupId, fldId, txtFolder.Text);  
			if (ret > 0) 
			{
				// Returns to the parent folder's view, not to the new folder, because the redirect
				// uses folderId.
				Response.Redirect(ocr.AppPath("Desktop/docmgmt/view.aspx") + "?fid=" + folderId); 
				notifyMsg.Visible = false;
			}
			else
			{
				if (ret == -2)
				{
					notifyMsg.Text = ocr["Error"] + " - "  + txtFolder.Text + " - " + ocr["Folder already exists."];
				} 
				else
				{
					notifyMsg.Text = ocr["Error"] + " - "  + txtFolder.Text + " - " + ocr["Folder could not be created."]; 
				}
				notifyMsg.Visible = true;
			}
		}

		protected void butCommand(object source, System.Web.UI.WebControls.CommandEventArgs e) 
		{ 
			if (e.CommandName == "Create") 
			{ 
				// When validation fails, only a summary message is shown here; the validator's own
				// message carries the detail for the empty field.
				if (!Page.IsValid)
				{
					notifyMsg.Text = ocr["There Are Errors. Please See Below For Description"];
					notifyMsg.Visible = true;
				}
				else
				{
					notifyMsg.Visible = false; 
					storeNewFolder(folderId); 
				} 
			} 
			if (e.CommandName == "Cancel") 
			{
				Response.Redirect(ocr.AppPath("Desktop/docmgmt/view.aspx") + "?fid=" + folderId);
			} 
		} 
		#endregion

		#region Web Form Designer generated code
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
		protected void InitializeComponent()
		{    
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
			this.btnCreate.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
			this.btnCancel.Command += new System.Web.UI.WebControls.CommandEventHandler(this.butCommand);
		}
		#endregion
	}
}
