/*
 * Builds the timesheet import/export menu page. Page_Init fills in each import and export entry
 * with an icon, link, caption and tooltip. The two CSV export entries link to the selection page
 * with type "E" and type "B". There the first falls to the individual-export default and the
 * second selects the bulk setup. Page_Load shows the admin-only row when the session belongs to an
 * administrator, then selects menu item 4 and sets the page frame, using that menu item's text as
 * the title.
 */
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.Utils;
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.TE.Timesheet
{
    public class Sync : OCPage
    {
        /// <summary>
        /// Each ImportExportItem is one entry on the page. Page_Init sets all of them, so they are
        /// configured before any Load code runs.
        /// </summary>
        protected ImportExportItem eiADP;
        protected ImportExportItem eiBulkExport;
        protected ImportExportItem eiDownloadQB;
        protected ImportExportItem eiIndividual;
        protected ImportExportItem eiQBExportWizard;
        protected string helpurl = string.Empty;
        protected Image imgExport1;
        protected Image imgImport;
        protected Literal importTitle;
        protected string maStr = string.Empty;
        protected Menus menuup;
        protected OCResources ocr;
        protected ImportExportItem timesheetImportCSV;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Localize loc1;
        protected HtmlTableRow rowAdmin;
        protected Image imgExport2;
        protected Localize Localize4;
        protected HtmlTableRow Tr5;
        protected HtmlGenericControl img7;
        protected HyperLink HyperLink1;
        protected HtmlTableRow Tr6;
        protected Localize loc34;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // Sets raw markup for an icon font glyph through InnerHtml instead of an image URL.
            img7.InnerHtml = "<i class=\"icon-oc-export ImgIcon\"></i>";
            imgExport1.ImageUrl = imgExport2.ImageUrl = ocr.ImagePath("icons/large/export.gif");
            eiIndividual.ImageUrl = eiBulkExport.ImageUrl = ocr.ImagePath("icons/medium/csv.png");
            eiADP.ImageUrl = ocr.ImagePath("icons/medium/adp.png");
            eiQBExportWizard.ImageUrl = eiDownloadQB.ImageUrl =
            ocr.ImagePath("icons/medium/QB.png");

            imgImport.ImageUrl = ocr.ImagePath("icons/large/import.gif");
            // The CSV import entry is the only one given a link to a page under the Import folder.
            timesheetImportCSV.ImageUrl = ocr.ImagePath("icons/medium/CSV.png");
            timesheetImportCSV.NavigateUrl = ocr.AppPath("te/timesheet/Import/ImportCsv.aspx");
            timesheetImportCSV.Text = ocr["CSV"];
            timesheetImportCSV.ToolTip =
                "Import Timesheet via comma separated (CSV) file.";

            // The query value "E" has no case of its own on the selection page, so it gets that
            // page's default setup, individual export.
            eiIndividual.NavigateUrl = ocr.AppPath("te/timesheet/selectTimesheets.aspx") + "?type=E";
            eiIndividual.Text = "CSV";
            eiIndividual.OptionalText = ocr["Individual Timesheet"];
            eiIndividual.ToolTip = ocr[@"Generates a timesheet report for a given user for a given time period. The user
                                                can select the details to be included in the report."];

            eiADP.NavigateUrl = ocr.AppPath("te/timesheet/ADPExport.aspx");
            // Text holds the HTML entity "&reg;", so it has to be rendered without encoding to
            // show the registered sign.
            eiADP.Text = "ADP&reg;";
            eiADP.OptionalText = ocr["ADP Payroll Export"];
            eiADP.ToolTip = ocr["Allows export of LorriLia timesheet for ADP payroll system"];

            // "B" makes the selection page use its bulk setup and later transfer to the bulk
            // export page.
            eiBulkExport.NavigateUrl = ocr.AppPath("te/timesheet/selectTimesheets.aspx") + "?type=B";
            eiBulkExport.Text = "CSV";
            eiBulkExport.OptionalText = "All Timesheets";
            eiBulkExport.ToolTip =
                "Exports timesheet details for multiple users to a comma separated (CSV) file.";

            // The application type enum value is formatted into the query string as appType. Its
            // string form is whatever the enum's ToString gives.
            eiQBExportWizard.NavigateUrl = ocr.AppPath(string.Format("te/timesheet/selectQBFile.aspx?appType={0}",
                                                                     Constants.ApplicationType.Timesheet));
            // Like the ADP caption, these captions carry "&reg;" for the registered sign.
            eiQBExportWizard.Text = "QuickBooks&reg;";
            eiQBExportWizard.OptionalText = "With .iif file";
            eiQBExportWizard.ToolTip =
                "Wizard to export Timesheets to QuickBooks&reg;.";

            // The only entry that points to an absolute external address rather than an
            // application path.
            eiDownloadQB.NavigateUrl = "http://www.vendor.example/web/add-in/quickbooks.html";
            eiDownloadQB.Text = "Quickbooks&reg;";
            eiDownloadQB.IsShowInOtherPage = true;
            eiDownloadQB.ToolTip =
                "Allows transfer of timesheets from LorriLia to QuickBooks&reg;.";
            eiDownloadQB.isNewItem = true;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // The admin row's visibility is set on every request, including postbacks, from the
            // current session's admin flag.
            if (SessionSettings.IsAdmin)
            {
                rowAdmin.Visible = true;
            }
            else
            {
                rowAdmin.Visible = false;
            }
            menuup.Select(4);
            helpurl = Constants.GetHelpUrl("timesheet.timesheet_import_export.html#timesheet.timesheet_import_export");
            // Uses menu item 4's text as the page title, which matches the item selected just
            // above.
            SetFramework(false, (int)Constants.ApplicationType.Timesheet, menuup.GetMenuItem(4).Text, helpurl);
        }



        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Attaching the handlers before base.OnInit lets Page_Init receive the Init event that
            // base.OnInit raises.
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
    }
}
