/*
 * Hosts the ManageItemsResults control under the Manage entry of the expense admin menu. Page_Init
 * sets that control's ApplicationId, and Page_Load highlights menu item 5 and sets up the page
 * frame with its help link.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;
using System.Data;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.TE;
using LorriLia.Component.Web.UI;

namespace LorriLia.TE.Expense.Admin
{
    public class IndividualExpenseAdministration : OCPage
    {
        private DateTime FromDate = DateTime.Now;
        protected string helpurl = string.Empty;
        protected Menus menuup;
        protected OCResources ocr;
        private string usersListStr = string.Empty;
        DataTable dt;       
        protected UserControl.Notify notifyMsg;
        protected DocumentDB ddb;
        private DateTime ToDate = DateTime.Now;

        private ExpenseDB tdb = null;
        protected ManageItemsResults manageItemsResultsCtrl;

        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected OCScriptManager ScriptManager1;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // A page's Init runs after the Init of its child controls. The control therefore
            // receives this value before its own Load, but after its own Init has run.
            manageItemsResultsCtrl.ApplicationId = 7;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Item 5 is the Manage button added by Menus. Its text becomes the title passed to
            // SetFramework, along with the help link.
            menuup.Select(5);

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("expenses.expense_administration.managing_users_expense_sheets.html#expenses.expense_administration.managing_users_expense_sheets");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ExpenseReport, menuup.GetMenuItem(5).Text, helpurl, "");
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent attaches Page_Init and Page_Load before base.OnInit raises Init.
        /// Without that order, Page_Init would not run for this request.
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
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
