/*
 * Serves the timesheet service-items admin page, which only sets up the frame around the embedded
 * serviceItem control. On Load it highlights menu entry 1, builds the help link and uses the text
 * of menu item 1 as the title. Only Load is wired, so the page has no Init handler of its own.
 */
using System;
using System.Data;
using Telerik.Web.UI;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.DBLayer;
using LorriLia.DBLayer.TE;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Security;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.TE.Timesheet.Admin
{
	public class ServiceItems : OCPage
	{
		protected string helpurl=string.Empty;
		protected Menus menuup;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
		protected System.Web.UI.UserControl serviceItem;

        protected void Page_Load(object sender, System.EventArgs e)
        {

            // The same index 1 is used for the highlighted entry and for the title, so both come
            // from one menu item.
            menuup.Select(1);
          
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.timesheet_administration.adding_service_items.html#timesheet.timesheet_administration.adding_service_items");


            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, menuup.GetMenuItem(1).Text, helpurl, "");
        }


		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
		{
			InitializeComponent();
			// Page_Load is attached before the base initialisation goes on.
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
	}
}
