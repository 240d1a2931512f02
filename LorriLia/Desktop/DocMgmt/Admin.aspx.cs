/*
 * Shows the document-management admin panel for the folder given by "fid". Page_Init creates ocr,
 * sets the gear icon, reads the folder id and points the Apps link at apps.aspx. Page_Load selects
 * the menu entry, scopes the menu to the folder and sets the page frame with its help URL.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.Desktop.DocMgmt
{
	public partial class Admin : OCPage
	{
		protected int folderId;
		protected string helpurl = String.Empty;

		protected Menus menuup;
		protected OCResources ocr;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected OCScriptManager ScriptManager1;
		protected System.Web.UI.WebControls.Image imgGear;
		protected Localize Localize1;
		protected HyperLink Apps;
		protected System.Web.UI.WebControls.Image Image2, Image3;
		protected HyperLink Bulk;
		protected System.Web.UI.HtmlControls.HtmlTableRow trBulkUpload;

		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();

			imgGear.ImageUrl = ocr.ImagePath("icons/large/gear.gif");
			// A missing "fid" converts to 0; non-numeric text throws FormatException.
			folderId = Convert.ToInt32(Request.QueryString["fid"]);

			// The target page takes the folder id under the parameter name "fldId", not "fid".
			Apps.NavigateUrl = ocr.AppPath("Desktop/docmgmt/apps.aspx") + "?fldId=" + folderId.ToString();
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			menuup.Select(7);
			// folderId is already set here because Init runs before Load.
			menuup.SetMenuUrl(folderId);

			helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("documents.administration_of_documents.html#documents.administration_of_documents");
			SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.DocumentManagement, menuup.GetMenuItem(6).Text, helpurl, String.Empty);
		}

		#region Web Form Designer generated code
		/// <summary>
		/// Handlers are attached before base.OnInit raises Init, so Page_Init runs.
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
			this.Load += new EventHandler(Page_Load);
			this.Init += new EventHandler(Page_Init);
		}
		#endregion
	}
}
