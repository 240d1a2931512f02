/*
 * Lets an administrator edit the Liquid template for the timesheet row preview. Each group can
 * keep its own copy of the template. Page_Init rejects non-admin sessions and builds the group's
 * template path. It then fills the text box from that file, or from the App_Data default when the
 * group has none, and blanks and locks the editor on the standard edition. Save writes the text
 * box to the group's path, and Reset deletes that file so the default applies again. Both then
 * redirect to preview.aspx with the current query string.
 */
namespace LorriLia.TE.Timesheet
{
	using LorriLia.Utils;
	using LorriLia.General;
	using LorriLia.BusinessLayer.Framework;
	using LorriLia.CustomControl;
	using System;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using Telerik.Web.UI;
	using LorriLia.Component.Web.UI;
	using LorriLia.Component;
	using LorriLia.UserControl;
	using System.IO;
	using Constants = LorriLia.BusinessLayer.Framework.Constants;

	/// <summary>
	///		Timesheet row template editing page.
	/// </summary>
	public class CustomTemplate : LorriLia.General.OCBase
	{
		protected FreeGuardWarning free;
		private OCResources ocResources;
		protected System.Web.UI.WebControls.Label lblNoItemsToDisplay;
		protected LorriLia.Component.Web.UI.OcButton hypClose;
		protected TextBox txtTemplate;
		protected LinkButton lnkReset;
		protected OcButton btnSave;
		protected HyperLink hypCancel;
		private string templateUploadPath;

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
		private void InitializeComponent()
		{
			this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
			this.lnkReset.Click += new System.EventHandler(this.LnkReset_Click);
			this.btnSave.Command += new System.Web.UI.WebControls.CommandEventHandler(this.BtnSave_Command);

		}
		#endregion

		protected void Page_Init(object sender, System.EventArgs e)
		{
			ocResources = new OCResources();

			// The check runs in Init, before any handler, so Save and Reset are also closed to
			// non-admins.
			if(!SessionSettings.IsAdmin) {
				throw new OCException(ExceptionType.SecurityError, "You are not authorized to run this code");
			}

			// The path includes the session's GroupId, so each group's saved template lives in its
			// own folder.
			templateUploadPath = OCConvert.ToUploadGroupPath(string.Format(@"{0}\Liquid\TimesheetRow\preview.liquid", SessionSettings.GroupId));
			hypClose.NavigateUrl = "javascript:{if (opener != null)opener.focus();self.close();}";
			// Reuses this page's query string so the preview reopens with the same parameters.
			hypCancel.NavigateUrl = "preview.aspx" + GetQueryString();

			// On postback, posted form data is loaded after Init, so the text the user typed
			// replaces this file content before BtnSave_Command reads it.
			txtTemplate.Text = OCFile.ReadTextFile(GetTemplatePath());
			
			RestrictBasicEdition();
		}

		/// <summary>
		/// On the standard edition, shows the warning, clears and disables the editor, and disables
		/// Save and Reset. Other editions only hide the warning.
		/// </summary>
		void RestrictBasicEdition() {
			if(Constants.IsStandardEdition) {
				free.Visible = true;
				free.ErrorOverride = ocResources["Warning: Template Editing is not available for your Standard Edition of LorriLia."];
				free.ErrorType = ocResources["Template Editing"];
				btnSave.Enabled = false;
				lnkReset.Visible = false;
				txtTemplate.Text = string.Empty;
				txtTemplate.Enabled = false;
			}
			else {
				free.Visible = false;
			}
		}
		
		protected void Page_Load(object sender, System.EventArgs e)
		{
			
		}

		/// <summary>
		/// Falls back to the shared default template whenever the group has not saved its own.
		/// </summary>
		private string GetTemplatePath() {
			return File.Exists(templateUploadPath) ? templateUploadPath : Server.MapPath(@"~/App_Data/Liquid/preview.liquid");
		}

		/// <summary>
		/// Returns the query part including its leading '?', or an empty string when there is none.
		/// </summary>
		private string GetQueryString() {
			var absoluteUri = Request.Url.AbsoluteUri;
			var uri = new Uri(absoluteUri);
			return uri.Query;
		}

		private void LnkReset_Click(object sender, EventArgs e) {
			//delete the uploaded file so it falls back on the default one 
			//instead of an empty file in an .uploaded directory
			if(File.Exists(templateUploadPath)) {
				OCFile.DeleteFile(templateUploadPath, true);
			}

			// Redirecting reloads the preview, which then uses the default template.
			Response.Redirect("preview.aspx" + GetQueryString());
		}

		private void BtnSave_Command(object sender, CommandEventArgs e) {
			// Creates the group folder on first save, since File.WriteAllText does not create
			// missing directories.
			var dir = Path.GetDirectoryName(templateUploadPath);
			if(!Directory.Exists(dir)) {
				OCFile.CreateDirectory(dir);
			}

			// Overwrites any earlier group template with the current text.
			File.WriteAllText(templateUploadPath, txtTemplate.Text);

			Response.Redirect("preview.aspx" + GetQueryString());
		}
	}
}
