using System;
using System.Data;
using System.Web;
using System.Web.UI;
using LorriLia.General;

namespace LorriLia.TE.Timesheet
{
    using LorriLia.Component;
    using LorriLia.CustomControl;
    using Constants = LorriLia.BusinessLayer.Framework.Constants;

	/// <summary>
	///		Report header control.
	/// </summary>
	public class ReportHeader : System.Web.UI.UserControl
	{
		public string Source;
		/// <summary>
		/// Defaults to menu item 4; a host page can set a different index so the header title
		/// matches that page.
		/// </summary>
		public int SelectMenuItem = 4;
		public string HelpPageName;
		public LorriLia.Component.Web.UI.OcButton BtnCancel;
		protected System.Web.UI.HtmlControls.HtmlTable tblMenu;
		protected Menus menuup;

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
			this.Load += new System.EventHandler(this.Page_Load);
		}
		#endregion

		protected void Page_Load(object sender, System.EventArgs e)
		{
			// The cast throws if the control is placed on a page that does not derive from OCPage.
			OCPage page = (OCPage) Page;

			// Extranet pages show no menu and no Cancel button, and they also skip SetFramework,
			// so the host page has to set its own title and help link.
			if (Source == "Extranet")
			{
				tblMenu.Visible = false;
				BtnCancel.Visible = false;
			}
			else
			{
				tblMenu.Visible = true;
				menuup.Select(SelectMenuItem);
				// The page title is taken from the text of the selected menu item, so it follows
				// whatever SelectMenuItem points to.
				page.SetFramework(false, (int) Constants.ApplicationType.TimeExpense, menuup.GetMenuItem(SelectMenuItem).Text, HelpPageName, string.Empty);
			}
		}
	}
}
