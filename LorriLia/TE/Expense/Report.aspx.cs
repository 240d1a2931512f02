/*
 * Code-behind for the expense reports landing page, which shows three report entries and a table
 * of admin-only links. Page_Init builds each entry's URL with CategoryNavigateUrl and hides the
 * expense and custom entries from non-admins. It also shows an error notice when app settings
 * report that Crystal Reports is unavailable. Page_Load toggles the admin table, selects the
 * Reports menu item and uses that item's text as the page title.
 */
namespace LorriLia.TE.Expense
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using LorriLia.BusinessLayer.Framework;

    /// <summary>
    ///		Summary description for Report.
    /// </summary>
    public class Report : LorriLia.General.OCPage
    {
        protected string helpurl = String.Empty;		// help url
        protected LorriLia.UserControl.ReportsItem itmExpenseReport;
        protected LorriLia.UserControl.ReportsItem itmGeneralReport;
        protected LorriLia.UserControl.ReportsItem itmCustomReport;
        protected Menus menuup;

        private string maStr = String.Empty;		

        protected LorriLia.UserControl.Notify error;
        protected LorriLia.Utils.OCResources ocr;
        protected System.Web.UI.HtmlControls.HtmlTableRow Tr1;
        protected System.Web.UI.HtmlControls.HtmlTableRow Tr2;
        protected System.Web.UI.HtmlControls.HtmlTableRow Tr6;
        protected System.Web.UI.HtmlControls.HtmlTableRow Tr7;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.HtmlControls.HtmlTable tblAdminOnlyLinks;
        protected System.Web.UI.WebControls.Localize loc3;
        protected System.Web.UI.WebControls.Localize loc4;
        
        protected void Page_Init(object sender, EventArgs e)
        {

            ocr = new LorriLia.Utils.OCResources();
            // The notice is only ever switched on here. When the reports are available, it keeps
            // whatever visibility its markup gives it.
            if (!LorriLia.Utils.AppSettings.CrystalReportsAvailable)
                error.Visible = true;

            //row admin
            itmExpenseReport.Url = this.CategoryNavigateUrl("expense");
            // Visibility follows IsAdmin on each request, so non-admins never see the expense or
            // custom entries. The general entry is always shown.
            itmExpenseReport.Visible = LorriLia.Utils.SessionSettings.IsAdmin;
            itmCustomReport.Visible = LorriLia.Utils.SessionSettings.IsAdmin;

            //row normal
            itmGeneralReport.Url = this.CategoryNavigateUrl("general");

            //row custom
            itmCustomReport.Url = this.CategoryNavigateUrl("custom");
        }

        /// <summary>
        /// Chooses the target page by category. "custom" and "general" get their own pages, and any
        /// other value, including "expense", falls to PredefinedReports.aspx. The {0} placeholder
        /// is used twice, so the category appears in both parameters. For example, "general" gives
        /// generalreports.aspx?Category=general&amp;path=reports/general.xml.
        /// </summary>
        protected string CategoryNavigateUrl(string cat)
        {
            string url = String.Empty;
            switch (cat)
            {
                case "custom":
                    url = ocr.AppPath("te/expense/customreports.aspx") + String.Format("?Category={0}&path=reports/{0}.xml",cat);  
                    break;

                case "general":
                    url = ocr.AppPath("te/expense/generalreports.aspx") + String.Format("?Category={0}&path=reports/{0}.xml", cat);
                    break;
                default:
                    url = ocr.AppPath("te/expense/PredefinedReports.aspx") + String.Format("?Category={0}&path=reports/{0}.xml",cat);
                    break; 
            }
            return url;
        }


        /// <summary>
        /// The admin link table is shown or hidden on every request, postbacks included, based on
        /// IsAdmin.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            tblAdminOnlyLinks.Visible = LorriLia.Utils.SessionSettings.IsAdmin;
            menuup.Select((int)MenuItem.Reports);
            this.helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl( "expenses.generating_expense_reports.html#expenses.generating_expense_reports");
            // The title is read from the menu item itself, so it always matches the label shown in
            // the menu.
            base.SetFramework(false, (int)Constants.ApplicationType.EXPENSE, this.menuup.GetMenuItem((int)MenuItem.Reports).Text, this.helpurl, "");
        }

        #region Web Form Designer generated code

        protected override void OnInit(EventArgs e)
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
            this.Init += new System.EventHandler(this.Page_Init);

        }
        #endregion
    }
}
