/*
 * Offers a choice between importing and exporting members as CSV or vCard, then redirects to the
 * matching page. Both continue buttons share OnContinueImportExportCommand, which reads the
 * button's CommandName and then the checked radio button. Page_Load frames the page on every
 * request and clears the notice, so a message shows for one response only.
 */
using System;

using LorriLia.Desktop;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Account;
using System.Web.UI.WebControls;

namespace LorriLia.Desktop.Member
{
	/// <summary>
	/// Export and Import of Members using CSV and VCard
	/// </summary>
	public partial class SyncExport : OCPage
	{
		protected Menus menuup;
		protected LorriLia.UserControl.Notify notifyMsg;
		protected LorriLia.Utils.OCResources ocr;
		protected string helpurl = string.Empty;

		// To set current member id in page level.
		private int id = 0;
		private int currentUserId = 0;

		#region Atlas generated code
		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new LorriLia.Utils.OCResources();
			// Callers without Sync access get all four option rows hidden.
			if (!SessionSettings.IsAllowed(Utils.AccessFunction.Sync))
			{
				tr1.Visible = tr2.Visible = tr3.Visible = tr4.Visible = false;
			}
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			menuup.Select(4);
			helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("users.users_administration.html#users.users_administration.import_and_export.export_users_to_csv_or_vcard_file");

			SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Member, menuup.GetMenuItem(4).Text, helpurl, "");
			if (!IsPostBack)
			{
				hypCancelImport.NavigateUrl = ocr.AppPath("desktop/member/sync.aspx");
				lnkCancelExport.NavigateUrl = ocr.AppPath("desktop/member/sync.aspx");
				currentUserId = Utils.SessionSettings.UserId;
				// A non-numeric id makes Convert.ToInt32 throw a FormatException; the value is set
				// only on the first load.
				if (Request.QueryString["id"] != null && Request.QueryString["id"] != "")
					id = Convert.ToInt32(Request.QueryString["id"]);
				else
					id = currentUserId;
			}
			
			notifyMsg.Text = "";

		}
		#endregion

		#region Control event handlers
		public void OnContinueImportExportCommand(object source, CommandEventArgs e)
		{
			if (!Page.IsValid)
			{
				notifyMsg.Text = ocr["Error message"];
				return;
			}

			if (e.CommandName == "Import")
			{
				// Response.Redirect ends the response, so the CSV check runs only when the vCard
				// option is unchecked; with neither checked, the page simply renders again.
				if (radImportVCARD.Checked)
					Response.Redirect(ocr.AppPath("Desktop/homepage/admin/importMembersVCard.aspx"));
				if (radImportCSV.Checked)
					Response.Redirect(ocr.AppPath("Desktop/member/importMembersCSV.aspx"));
			}
			
			// Import and Export are tested separately, so a CommandName matching neither does
			// nothing.
			if (e.CommandName == "Export")
			{
				if (radExportCsv.Checked)
					Response.Redirect(ocr.AppPath("desktop/member/csvExport.aspx"));
				if (radExportVCard.Checked)
					Response.Redirect(ocr.AppPath("desktop/member/vCardExport.aspx"));
			}
		}
		#endregion

		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent must attach the handlers before base.OnInit raises Init, or
		/// Page_Init would not run.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			InitializeComponent();

			base.OnInit(e);
		}
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{    
			this.btnContinueImport.Command += new CommandEventHandler(this.OnContinueImportExportCommand);
			this.btnContinueExport.Command += new CommandEventHandler(this.OnContinueImportExportCommand);
			this.Load += new System.EventHandler(this.Page_Load);
			this.Init += new System.EventHandler(this.Page_Init);

		}
		#endregion
	}
}
