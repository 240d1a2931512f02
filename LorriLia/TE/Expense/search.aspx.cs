/*
 * Sets up the expense search landing page. Page_Init creates ocr and points the individual expense
 * search item at selectExpenses.aspx with type=R. Page_Load highlights the Search menu and sets
 * the framework title and help link from it.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;

using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.DBLayer.TE;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Security;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Framework.Custom;
using LorriLia.General;
using LorriLia.UserControl;
using LorriLia.BusinessLayer.Security;
using LorriLia.TE.Timesheet;
using LorriLia.Component.Web.UI;

namespace LorriLia.TE.Expense
{
    public partial class Search : OCPage
    {
        #region Events
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // type=R is the value this page passes to the selection page. The bulk export page's
            // cancel link passes type=B to the same page.
            itmIndividualExpenseSearch.Url = ocr.AppPath(@"te/expense/selectExpenses.aspx") + "?type=R";
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            menuup.Select((int)MenuItem.Search);

            // The help anchor is stored in the protected helpurl field before being passed to
            // SetFramework.
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("expenses.using_expense.searching_expenses.html#expenses.using_expense.searching_expenses");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Expense, menuup.GetMenuItem((int)MenuItem.Search).Text, helpurl,"");
        }
        #endregion
        #region Private Variables
        protected string helpurl = string.Empty;
        #endregion

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Load is attached before Init here, but ASP.NET still raises Init first, so ocr and the
        /// search item URL are ready before Page_Load runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
            this.Init += new EventHandler(Page_Init);
        }
        #endregion
    }
}
