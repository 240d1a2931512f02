namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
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
            return Control<general_importexportitem_ascx>(this, id);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            head = new HtmlHead("head") { ID = "head" };
            ocform = new HtmlForm { ID = "ocform" };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Control<desktop_calendar_menus_ascx>(this, "menuup");
            free = Control<usercontrol_guardwarning_ascx>(this, "free");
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
            Add(ocform, ScriptManager1, menuup, free, "\r\n<div class=\"topgap leftgap\">\r\n<h6>", imgSync, "</h6>\r\n", eiGoogleSync, eiDownload,
                "\r\n<h6>", imgImport, "</h6>\r\n", eiImportCsv, eiImportVCalendar, eiImportOcXml,
                "\r\n<h6>", imgExport, "</h6>\r\n", eiExportCsv, eiExportVCalendar, eiExportOcXml, eiPublishICalendar, "\r\n</div>\r\n");
            Body = Document(this, head, ocform);
        }

        public override int GetTypeHashCode()
        {
            return 1568020004;
        }
    }
}
