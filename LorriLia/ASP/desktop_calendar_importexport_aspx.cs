namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Calendar/ImportExport.aspx, which no part holds: the calendar menu,
    /// the edition warning, and the sync, import and export headings with their items.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_calendar_importexport_aspx : global::LorriLia.Desktop.Calendar.ImportExport, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_calendar_importexport_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Calendar/ImportExport.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private general_importexportitem_ascx Item(string id)
        {
            return Uc(this, new general_importexportitem_ascx(), id);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new desktop_calendar_menus_ascx(), "menuup");
            free = Uc(this, new usercontrol_guardwarning_ascx(), "free");
            imgSync = new Image { ID = "imgSync" };
            imgImport = new Image { ID = "imgImport" };
            imgExport = new Image { ID = "imgExport" };
            eiGoogleSync = Item("eiGoogleSync");
            eiDownload = Item("eiDownload");
            eiImportCsv = Item("eiImportCsv");
            eiImportVCalendar = Item("eiImportVCalendar");
            eiImportOcXml = Item("eiImportOcXml");
            eiExportCsv = Item("eiExportCsv");
            eiExportVCalendar = Item("eiExportVCalendar");
            eiExportOcXml = Item("eiExportOcXml");
            eiPublishICalendar = Item("eiPublishICalendar");
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" },
                menuup, free, "\r\n<div class=\"topgap leftgap\">\r\n<h6>", imgSync, "</h6>\r\n", eiGoogleSync, eiDownload,
                "\r\n<h6>", imgImport, "</h6>\r\n", eiImportCsv, eiImportVCalendar, eiImportOcXml,
                "\r\n<h6>", imgExport, "</h6>\r\n", eiExportCsv, eiExportVCalendar, eiExportOcXml, eiPublishICalendar, "\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568020004;
        }
    }
}
