/*
 * Sets up the shared expense reports page. It highlights the Reports menu, takes its framework
 * title from the SharedReports menu item, and configures the item list control with the report
 * application id, the expense application id as its secondary id, and a cancel link back to the
 * report list.
 */
using System;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Security;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.BusinessLayer.Account;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.TE.Expense
{
    public partial class SharedExpense : OCPage
    {
        #region Web form Events

        protected void Page_Load(object sender, System.EventArgs e)
        {
            ocr = new OCResources();

            // The menu highlights Reports, while the framework title in the next call comes from
            // the SharedReports item.
            menuup.Select((int)MenuItem.Reports);

            string helpurl = Constants.GetHelpUrl("expenses.generating_expense_reports.html#expenses.generating_expense_reports.shared_reports");
            this.SetFramework(false, (int)Constants.ApplicationType.Expense, menuup.GetMenuItem((int)MenuItem.SharedReports).Text, helpurl, "");
            eItemCtrl.AppId = (int)Constants.ApplicationType.Report;
            // The secondary id is the expense application type's number as text.
            eItemCtrl.SecondaryId = ((int)Constants.ApplicationType.Expense).ToString();
            eItemCtrl.CancelUrl = ocr.AppPath(@"TE/Expense/reports/rdlreports.aspx");
        }
        #endregion Web form Events

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
        }
        #endregion
    }
}
