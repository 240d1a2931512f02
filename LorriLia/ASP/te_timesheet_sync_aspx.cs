namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/TE/Timesheet/sync.aspx (the import and export of timesheets, the Import/Export
    /// item of the timesheet menu), which no part holds: the menu, the CSV import, the individual and
    /// bulk CSV exports and the admins' row of ADP and QuickBooks exports, each an import/export item
    /// its code-behind fills.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_sync_aspx : global::LorriLia.TE.Timesheet.Sync, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_sync_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/sync.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private global::LorriLia.General.ImportExportItem Item(string id)
        {
            return Uc(this, new general_importexportitem_ascx(), id);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Uc(this, new te_timesheet_menus_ascx(), "menuup");
            imgImport = new Image { ID = "imgImport" };
            timesheetImportCSV = Item("timesheetImportCSV");
            imgExport1 = new Image { ID = "imgExport1" };
            eiIndividual = Item("eiIndividual");
            eiBulkExport = Item("eiBulkExport");
            imgExport2 = new Image { ID = "imgExport2" };
            img7 = new HtmlGenericControl("span") { ID = "img7" };
            eiADP = Item("eiADP");
            eiQBExportWizard = Item("eiQBExportWizard");
            eiDownloadQB = Item("eiDownloadQB");
            rowAdmin = Row(imgExport2, img7, eiADP, eiQBExportWizard, eiDownloadQB);
            rowAdmin.ID = "rowAdmin";
            HtmlTable items = Rows(new Control[] { imgImport, timesheetImportCSV }, new Control[] { imgExport1, eiIndividual, eiBulkExport });
            items.Rows.Add(rowAdmin);
            ocform = Frame(this, "ocform", out head, out Body, ScriptManager1, menuup, items);
        }

        public override int GetTypeHashCode()
        {
            return 1774150507;
        }
    }
}
