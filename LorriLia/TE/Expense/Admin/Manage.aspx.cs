/*
 * Hosts the shared manageCtrl control for the expense application and sets its ApplicationId in
 * Page_Init, before the control's own load runs. Page_Load then selects the menu entry and sets
 * the page header and help link on every request. The currency page's save buttons and the
 * user-currency page's save-and-next button both redirect here.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.DBLayer;
using LorriLia.BusinessLayer.TE;
using static LorriLia.BusinessLayer.BusinessConstants ;
using LorriLia.BusinessLayer.Framework;

using LorriLia.General;
using LorriLia.Utils;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Security;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Security;
using LorriLia.TE;

namespace LorriLia.TE.Expense.Admin
{
	public partial class Manage : OCPage
	{
		#region Variables
		protected string helpurl = string.Empty;
        protected LorriLia.DBLayer.TE.ExpenseDB tdb = null;
        #endregion
		#region Control Events
		protected void Page_Init(object sender, System.EventArgs e)
		{
			// Set during Init so the value is in place before the control's Load event reads it.
			manageCtrl.ApplicationId = 7;
		}

		protected void Page_Load(object sender, System.EventArgs e)
		{
			menuup.Select(5);
			helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("expenses.expense_administration.managing_users_expense_sheets.html#expenses.expense_administration.managing_users_expense_sheets");
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Expense, menuup.GetMenuItem(6).Text, helpurl, "");
		}
		#endregion
		#region Web Form Designer generated code
		/// <summary>
		/// InitializeComponent wires Page_Init and Page_Load before base.OnInit raises Init; in the
		/// other order Page_Init would not run.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
			//
			// CODEGEN: This call is required by the ASP.NET Web Form Designer.
			//
			InitializeComponent();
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
