using System;

using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.Utils;
using LorriLia.General;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using ResourceConstants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Desktop.Email.options
{
	public partial class options : OCPage
	{
		protected string helpurl = String.Empty;

		protected Menus menuup;
		protected OCResources ocr;
		protected HtmlHead head;
		protected HtmlForm ocform;
		protected OCScriptManager ScriptManager1;
		protected System.Web.UI.UserControl option;

		protected void Page_Init(object sender, EventArgs e)
		{
			ocr = new OCResources();

			// Selects menu item 3 during Init. Page_Load reads the title of that same item, so the
			// two indexes must match.
			menuup.Select(3);
		}

		private void Page_Load(object sender, EventArgs e)
		{
			helpurl = ResourceConstants.GetHelpUrl("email.email_options.html#email.email_options");
			// The page title comes from menu item 3, the one selected in Init.
			SetFramework(false, (int)BusinessLayer.Framework.Constants.ApplicationType.Email, menuup.GetMenuItem(3).Text, helpurl, String.Empty);
		}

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
			this.Init += new EventHandler(Page_Init);
			this.Load += new EventHandler(Page_Load);
		}
		#endregion
	}
}
