namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Task/ImportExport.aspx (the Import/Export item of the task menu),
    /// which no part holds: the task menu, the sync heading with its download item, and the CSV
    /// export item.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_task_importexport_aspx : global::LorriLia.Desktop.Task.ImportExport, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_task_importexport_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Task/ImportExport.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new desktop_task_menus_ascx(), "menuup");
            imgSync = new Image { ID = "imgSync" };
            eiDownload = Uc(this, new general_importexportitem_ascx(), "eiDownload");
            eiExportCSV = Uc(this, new general_importexportitem_ascx(), "eiExportCSV");
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n<h6>", imgSync, "</h6>\r\n", eiDownload, eiExportCSV, "\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568080007;
        }
    }
}
