/*
 * Sets up the scheduled expense reports page. It highlights menu item 4, gives the framework the
 * fixed title "Scheduled Reports" with its help link, and points the cancel link back to the
 * report list.
 */
using System;
using LorriLia.DBLayer;
using LorriLia.Utils;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;

namespace LorriLia.TE.Expense
{
    public partial class rdlschedulereports : OCPage
    {
        #region Protected members
        protected string helpurl = string.Empty;
        #endregion Protected members
   
        #region Events
        protected void Page_Load(object sender, System.EventArgs e)
        {
            // The menu is selected by the raw index 4 rather than a named MenuItem value.
            menuup.Select(4);
            ocr = new OCResources();
            
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("expenses.generating_expense_reports.html#expenses.generating_expense_reports.scheduled_reports");
            SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Expense, "Scheduled Reports", helpurl,"");
            // ocr is created above because AppPath is needed to build this link.
            hypCancel.NavigateUrl = ocr.AppPath("te/expense/reports/rdlreports.aspx");            
        }
        #endregion Events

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
