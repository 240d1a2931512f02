/*
 * Code-behind for the expense export hub page, which sets up export link items and the page frame.
 * Page_Init sets the icons and fills four ImportExportItem controls. Two are CSV entries pointing
 * to selectExpenses.aspx with type E or B. One is a QuickBooks wizard that points to the timesheet
 * QB file selection page with appType EXPENSE. The last is an external download link. Page_Load
 * selects the Export menu item and uses its text as the title.
 */
namespace LorriLia.TE.Expense
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Web;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using LorriLia.General;
    using LorriLia.Component.Web.UI;

    public class Sync : LorriLia.General.OCPage
    {
        protected string helpurl = String.Empty;
        protected string maStr = String.Empty;

        protected Menus menuup;
        protected LorriLia.Utils.OCResources ocr;

        protected LorriLia.General.ImportExportItem eiIndividual;
        protected LorriLia.General.ImportExportItem eiBulkExport;
        protected LorriLia.General.ImportExportItem eiDownloadOfflineTime;
        protected LorriLia.General.ImportExportItem eiQBExportWizard;
        protected LorriLia.General.ImportExportItem eiDownloadQB;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Image imgExport1;
        protected System.Web.UI.WebControls.Localize loc1;
        protected System.Web.UI.WebControls.Image imgExport2;
        protected System.Web.UI.WebControls.Localize Localize2;
        protected System.Web.UI.WebControls.HyperLink HyperLink1;
        protected System.Web.UI.WebControls.Localize Localize1;
        protected System.Web.UI.WebControls.HyperLink hypBulkExpenseReport;
        protected System.Web.UI.WebControls.HyperLink hypIndividualExpenseReport;
        protected System.Web.UI.WebControls.Image img1;
        protected System.Web.UI.WebControls.Image img2;
        protected System.Web.UI.WebControls.Image img8;
        protected System.Web.UI.WebControls.Localize loc2;
        protected System.Web.UI.WebControls.Localize loc3;


    #region Event Methods

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();

            // Chained assignment gives both images the same icon path. The next two lines do the
            // same for the CSV pair and the QuickBooks pair.
            imgExport2.ImageUrl = imgExport1.ImageUrl = ocr.ImagePath("icons/large/export.gif");
            eiIndividual.ImageUrl = eiBulkExport.ImageUrl = ocr.ImagePath("icons/medium/csv.png");
            eiDownloadQB.ImageUrl = eiQBExportWizard.ImageUrl = ocr.ImagePath("icons/medium/QB.png");

            // mid panel
            eiIndividual.NavigateUrl = ocr.AppPath("te/expense/selectExpenses.aspx") + "?type=E";
            eiIndividual.Text = ocr["CSV"];
            eiIndividual.OptionalText = ocr["Individual Expense"];
            eiIndividual.ToolTip = @"Generates a expense report for a given user for a given time period. 
                              The user can select the details to be included in the report.";

            // Type B makes selectExpenses show the approved-only option and redirect to the bulk
            // export page.
            eiBulkExport.NavigateUrl = ocr.AppPath("te/expense/selectExpenses.aspx") + "?type=B";
            eiBulkExport.Text = ocr["CSV"];
            eiBulkExport.OptionalText = ocr["Bulk Expense"];
            eiBulkExport.ToolTip = @"Exports expense report to a comma separated (CSV) file. 
                              The user can select the details to be included in the report.";


            // The enum is formatted by member name, so the link carries appType=EXPENSE.
            eiQBExportWizard.NavigateUrl = ocr.AppPath(string.Format("te/timesheet/selectQBFile.aspx?appType={0}", LorriLia.BusinessLayer.Framework.Constants.ApplicationType.EXPENSE));
            eiQBExportWizard.Text = "QuickBooks&reg;";
            eiQBExportWizard.OptionalText = "With .iif file";
            eiQBExportWizard.ToolTip =  "Wizard to export Timesheets to QuickBooks&reg;.";

            // This is the only absolute URL among the items. It is not passed through AppPath, so
            // it does not point into the application.
            eiDownloadQB.NavigateUrl = "http://www.vendor.example/web/add-in/quickbooks.html";
            eiDownloadQB.Text = "Quickbooks&reg;";
            eiDownloadQB.IsShowInOtherPage = true;
            eiDownloadQB.ToolTip = "Allows transfer of timesheets from LorriLia to QuickBooks&reg;.";
            eiDownloadQB.isNewItem = true;
        }


        /// <summary>
        /// The title is taken from the Export menu item, so it always matches the menu label.
        /// </summary>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            menuup.Select((int)MenuItem.Export);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl( "expenses.exporting_expenses.html#expenses.exporting_expenses");
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.EXPENSE, menuup.GetMenuItem((int)MenuItem.Export).Text, this.helpurl, "");


        }
    #endregion

    #region Web Form Designer generated code

    /// <summary>
    /// InitializeComponent must run first so that Page_Init is attached before base.OnInit raises
    /// Init.
    /// </summary>
    protected override void OnInit(EventArgs e)
    {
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
