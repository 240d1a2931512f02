/*
 * Confirms and then performs the deletion of folders and documents chosen on an earlier page.
 * Page_Init reads the selection and options from the query string and sets up the grid columns.
 * While Continue is visible, Page_Load asks DocumentDB.CheckDocumentSets for a table of the
 * selected items, each with an errorId, and binds it. The grid markup can use GetIcon, GetType and
 * GetForeColor to show each row. On Continue, RemoveDocuments deletes every row whose errorId is
 * 0, and the page then redirects to the folder view. The dt field is filled in Page_Load, which
 * runs before the postback command event, so Continue works on the table built in the same
 * request.
 */
using System;
using System.Data;
using System.Drawing;
using System.Web.UI.HtmlControls;

using LorriLia.DBLayer;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.Tools.Common;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Desktop;
using System.Web.UI.WebControls;

namespace LorriLia.Desktop.DocMgmt
{
	public partial class ConfirmDelete : OCPage
	{
		protected string helpurl = String.Empty;
		protected OCResources ocr = null;

		/// <summary>
		/// fldStr and docStr are passed to CheckDocumentSets exactly as they arrive in the query
		/// string.
		/// </summary>
		protected string fldStr = String.Empty;
		protected string docStr = String.Empty;
		protected int folderId = 0;
		protected bool isSrcGroup = true;
		protected int parentId = -1;

		protected DataTable dt = null;

		protected Label lblPagetitle;
		protected Menus menuup;
		protected diskSpaceBox dsBar;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected OCScriptManager ScriptManager1;
		protected Label lblTitle;
		protected OCGrid grdStatus;
		protected OcButton btnContinue;
		protected LinkButton hypCancel;
		protected OcButton btnDone;

		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();

			grdStatus.AllowPaging = false;
			folderId = Convert.ToInt32(Request.QueryString["fid"]);
			// Done starts hidden; only the Continue branch switches it on.
			btnDone.Visible = false;
			lblTitle.Text = ocr["The following files will be removed"];
			fldStr = Request.QueryString["fol"];
			docStr = Request.QueryString["doc"];
			// Convert.ToBoolean returns false for a missing key and throws FormatException for
			// anything other than "true" or "false".
			isSrcGroup = Convert.ToBoolean(Request.QueryString["isgroup"]);
			parentId = Convert.ToInt32(Request.QueryString["parentId"]);

			// These indexes assume the grid markup defines at least five columns; column 0 is kept
			// to 1% width.
			grdStatus.Columns[0].ItemStyle.Width = Unit.Percentage(1);
			grdStatus.Columns[1].ItemStyle.VerticalAlign = VerticalAlign.Middle;
			grdStatus.Columns[1].ItemStyle.Wrap = false;
			grdStatus.Columns[1].HeaderText = "Type";

			grdStatus.Columns[2].ItemStyle.VerticalAlign = VerticalAlign.Middle;
			grdStatus.Columns[2].HeaderText = "Path";

			grdStatus.Columns[3].ItemStyle.VerticalAlign = VerticalAlign.Middle;
			grdStatus.Columns[3].HeaderText = "Rev";

			grdStatus.Columns[4].ItemStyle.VerticalAlign = VerticalAlign.Middle;
			grdStatus.Columns[4].HeaderText = "Comments";
		}

		protected string GetErroImageUrl()
		{
			return ocr.ImagePath(@"icons/small/error.png");
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			menuup.Select(1);
			helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("documents.using_documents.modifying_documentsfolders.html#documents.using_documents.modifying_documentsfolders.deleting_documents_and_folders");
			SetFramework(false, 10, menuup.GetMenuItem(1).Text, helpurl, String.Empty);

			// Once Continue is hidden, no check is run and nothing is bound.
			if (!btnContinue.Visible)
				return;

			dt = new DocumentDB().CheckDocumentSets(fldStr, docStr, true, true, isSrcGroup, SessionSettings.GetConfigureInfo());
			grdStatus.DataSource = dt.DefaultView;
			grdStatus.DataBind();

			menuup.SetMenuUrl(folderId);
		}

		protected string GetIcon(object o)
		{
			// errorId 0 gives the tick icon and any other value gives the delete icon;
			// GetForeColor below uses the same test to choose black or red.
			return ((int)o == 0) ? "<i class=\"icon-oc-tick ImgIcon\"></i>" : "<i class=\"icon-oc-delete ImgIcon\"></i>";
		}

		protected string GetType(object oDocId, object oFolId)
		{
			// A row whose docId equals NotAvailable stands for a folder; any other row is a file.
			return ((int)oDocId == Utils.Constants.NotAvailable) ? "Folder" : "File";
		}

		protected Color GetForeColor(object o)
		{
			return ((int)o == 0) ? Color.Black : Color.Red;
		}

		/// <summary>
		/// Works in two passes over the same table, both skipping rows with a non-zero errorId. The
		/// first pass removes documents and the second removes folders, so listed documents go
		/// before any folder is removed. For example, rows [folder A err 0, doc 5 err 0, doc 6 err
		/// 3] remove doc 5 in pass one and folder A in pass two, and leave doc 6 alone.
		/// </summary>
		protected void RemoveDocuments(DataTable dt)
		{
			for (int i = dt.Rows.Count - 1; i >= 0; i--)
			{
				DataRow row = dt.Rows[i];
				// The unboxing casts need int columns; a DBNull or other type throws
				// InvalidCastException.
				if ((Int32)row["errorId"] != 0)
					continue;

				if ((int)row["docId"] == Utils.Constants.NotAvailable)
					continue;

				new DocumentDB().RemoveDocument((Int32)row["docId"], SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.IsAdmin);
			}

			for (int i = dt.Rows.Count - 1; i >= 0; i--)
			{
				DataRow row = dt.Rows[i];
				if ((Int32)row["errorId"] != 0)
					continue;

				if ((int)row["docId"] != Utils.Constants.NotAvailable)
					continue;

				new DocumentDB().RemoveFolder(SessionSettings.UserId, SessionSettings.UserId, SessionSettings.IsAdmin, (Int32)row["folderId"]);
			}
		}

		/// <summary>
		/// Shared by the Continue, Cancel and Done buttons, which are dispatched on CommandName;
		/// every branch ends by redirecting to the view of folder fid.
		/// </summary>
		protected void butCommand(object source, CommandEventArgs e)
		{
			switch (e.CommandName)
			{
				case "Continue":
					// Matches the Page_Load guard: dt is built only while Continue is visible.
					if (!btnContinue.Visible) return;
					RemoveDocuments(dt);
					hypCancel.Visible = false;
					btnContinue.Visible = false;
					btnDone.Visible = true;
					lblTitle.Text = ocr["Final Status"];
					Response.Redirect(ocr.AppPath("Desktop/docmgmt/view.aspx") + "?fid=" + folderId.ToString());
					break;
				case "Cancel":
					Response.Redirect(ocr.AppPath("Desktop/docmgmt/view.aspx") + "?fid=" + folderId.ToString());
					break;
				case "Done":
					Response.Redirect(ocr.AppPath("Desktop/docmgmt/view.aspx") + "?fid=" + folderId.ToString());
					break;
			}
		}

		#region Web Form Designer generated code
		/// <summary>
		/// Handlers must be attached before base.OnInit raises Init.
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
			this.btnContinue.Command += new CommandEventHandler(butCommand);
			this.hypCancel.Command += new CommandEventHandler(butCommand);
			this.btnDone.Command += new CommandEventHandler(butCommand);
			this.Load += new EventHandler(Page_Load);
			this.Init += new EventHandler(Page_Init);
		}
		#endregion
	}
}
