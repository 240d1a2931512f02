/*
 * Creates a new subfolder inside the folder named by the "fid" query string. Page_Init checks ADD
 * access, reads that id into folderId and prepares the tooltips, the location text and the cancel
 * link. Page_Load sets up the menu and help frame. When the Create command posts back, butCommand
 * checks the validators and calls storeNewFolder. That method creates the folder only when
 * GetDefaultAccess leaves isGroupFolder true, then either redirects to the folder view or shows an
 * error.
 */
using System;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using LorriLia.Utils;
using LorriLia.DBLayer;
using LorriLia.General;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Desktop;

namespace LorriLia.Desktop.DocMgmt
{
	public partial class AddFolder : OCPage
	{
		protected DocumentDB ddb = null;

		protected string helpurl = String.Empty;

		/// <summary>
		/// Set from "fid" in Page_Init; Convert.ToInt32 turns a missing key (null) into 0 and
		/// throws FormatException on non-numeric text.
		/// </summary>
		protected int folderId = 0;

		protected diskSpaceBar dsBar;
		protected Menus menuup;
		protected LorriLia.UserControl.Notify notifyMsg;
		protected OCResources ocr;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected OCScriptManager ScriptManager1;
		protected Localize loc1;
		protected Literal litLocation;
		protected HtmlGenericControl folderName;
		protected Localize loc2;
		protected TextBox txtFolder;
		protected RequiredFieldValidator valTxtFolderReq;
		protected OcButton btnCreate;
		protected HyperLink btnCancel;

		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();

            // Runs first in Page_Init, before any folder data is read or controls are filled.
            OCAccessSecurity.ProtectAccess(AccessFunction.ADD, ocr["You do not have permission to add folder. Please contact your System Administrator"]);

			ddb = new DocumentDB();

			folderId = Convert.ToInt32(Request.QueryString["fid"]);

			btnCreate.ToolTip = ocr["Create the Folder"];
			btnCancel.ToolTip = ocr["Return to the Previous Screen"];
			valTxtFolderReq.ErrorMessage = ocr["</br>Information Required"];
			// The folder path is HTML-encoded because a Literal renders its Text into the page
			// as-is.
			litLocation.Text = ocr["Root"] + HttpUtility.HtmlEncode(new DocumentDB().GetVirtualPath(folderId));
			btnCancel.NavigateUrl = ocr.AppPath("Desktop/docmgmt/view.aspx") + "?fid=" + folderId.ToString();
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			menuup.Select(3);

			helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("documents.using_documents.html#documents.using_documents.creating_folders");
			SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.DocumentManagement, menuup.GetMenuItem(3).Text, helpurl, String.Empty);
			menuup.SetMenuUrl(folderId);
		}

		/// <summary>
		/// fldId is the parent folder under which the typed name is created.
		/// </summary>
		protected void storeNewFolder(int fldId)
		{
			// Both flags start true and are overwritten through ref; only isGroupFolder decides
			// whether creation goes ahead.
			bool isParentFolder = true;
			bool isGroupFolder = true;

			new DocumentDB().GetDefaultAccess(fldId, SessionSettings.GetConfigureInfo(), ref isParentFolder, ref isGroupFolder);

			if (!isGroupFolder)
			{
				notifyMsg.Text = "Error - You don't have permission to create folder.";
				notifyMsg.Visible = true;
			}
			else
			{
				DocumentDB db = new DocumentDB();
				// Result codes handled below: any positive value is success, -2 means the name
				// already exists, and anything else (0 or another negative) is a generic failure.
				int ret = db.CreateNewFolder(SessionSettings.UserId, SessionSettings.GroupId, fldId, txtFolder.Text);

				if (ret > 0)
				{
					// Redirect ends the request and returns the user to the parent folder's view.
					Response.Redirect(ocr.AppPath("Desktop/docmgmt/view.aspx") + "?fid=" + folderId.ToString());
					notifyMsg.Visible = false;
				}
				else if (ret == -2)
				{
					// The user's typed name is HTML-encoded before it is echoed back in the
					// message.
					notifyMsg.Text = "Error - " + HttpUtility.HtmlEncode(txtFolder.Text) + " - Folder already exists.";
					notifyMsg.Visible = true;
				}
				else
				{
					notifyMsg.Text = "Error - " + HttpUtility.HtmlEncode(txtFolder.Text) + " - Folder could not be created.";
					notifyMsg.Visible = true;
				}
			}
		}

		/// <summary>
		/// Wired to btnCreate.Command; only the "Create" command name does anything.
		/// </summary>
		protected void butCommand(object source, CommandEventArgs e)
		{
			if (e.CommandName == "Create")
			{
				// IsValid reflects the page validators, including valTxtFolderReq, which requires
				// a folder name.
				if (!Page.IsValid)
				{
					notifyMsg.Text = "There Are Errors. Please See Below For Description";
					notifyMsg.Visible = true;
					return;
				}

				notifyMsg.Visible = false;
				storeNewFolder(folderId);
			}
		}

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent must run before base.OnInit raises the Init event; otherwise
		/// Page_Init would be attached too late and never run.
		/// </summary>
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
			this.Init += new EventHandler(Page_Init);
			this.Load += new EventHandler(Page_Load);
			btnCreate.Command += new CommandEventHandler(butCommand);
		}
		#endregion
	}
}
