/*
 * Serves a timesheet administration page that hosts the shared manage control and sets up the page
 * frame around it. During Init the control is given its application id, and during Load the page
 * highlights its menu entry, builds a help link and hands both to the framework setup inherited
 * from OCPage. OnInit wires these handlers before calling the base OnInit, and the base call is
 * what raises Init, so Page_Init is attached in time to run.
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
using System.ComponentModel;
using LorriLia.BusinessLayer.Framework;


namespace LorriLia.TE.Timesheet.Admin
{
	public class Manage : OCPage
	{
		protected string helpurl=string.Empty;
		protected LorriLia.DBLayer.TE.TimesheetDB tdb = null;
		protected OCResources ocr;
		protected Menus menuup;
		protected LorriLia.TE.Manage manageCtrl;
		protected System.Web.UI.HtmlControls.HtmlHead head;
		protected System.Web.UI.HtmlControls.HtmlForm ocform;
		protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
		protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected System.Web.UI.WebControls.HyperLink btnCancel;
        protected LorriLia.Component.Web.UI.OcButton btnContinue;
        protected LorriLia.Component.Web.UI.OcButton btnNext;
        protected LorriLia.Component.Web.UI.OcButton btnTopContinue;
        protected System.Web.UI.WebControls.Label lblGroupName;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.Localize loc4;
        protected System.Web.UI.WebControls.Localize loc5;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.Component.Web.UI.OCDatePicker ocdpFromDate;
        protected LorriLia.Component.Web.UI.OCDatePicker ocdpToDate;
        protected LorriLia.General.ChkSelectUsers selUsers;

        protected void Page_Init(object sender, System.EventArgs e)
        {
            // The manage control is told which application it serves, with the value 8 kept as it
            // stands; Init runs before any Load handler, so the id is in place before the
            // control's own load logic.
            manageCtrl.ApplicationId = 8;
        }
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // Highlights this page's entry in the menu; the index has to follow the menu's item
            // order.
            menuup.Select(7);
            // The help link is built from a topic file name plus an anchor of the same topic, so
            // it opens the page at that section.
            helpurl =LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("timesheet.timesheet_administration.managing_users_timesheets.html#timesheet.timesheet_administration.managing_users_timesheets");
            // Unlike the sibling admin pages, the title here is a fixed text and is not read from
            // a menu item.
            SetFramework(false,(int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Timesheet, "Manage Individual Timesheet",helpurl,"");
        }

		#region Web Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent must run first: the base call raises Init, and Page_Init would
            // not run if it were attached afterwards.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
       
            this.Init += new System.EventHandler(this.Page_Init);
			this.Load += new System.EventHandler(this.Page_Load);
        }
		#endregion

}
}
