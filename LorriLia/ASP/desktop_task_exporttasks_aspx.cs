namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Task/ExportTasks.aspx (the ocXml export of the tasks), which no part
    /// holds: the task menu, the path menu, the error and success labels, the schema link, and the
    /// export and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_task_exporttasks_aspx : global::LorriLia.Desktop.Task.ExportTasks, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_task_exporttasks_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Task/ExportTasks.aspx";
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
            flo = Uc(this, new usercontrol_flomenu_ascx(), "flo");
            errLabel = new Label { ID = "errLabel" };
            lblSuccess = new Label { ID = "lblSuccess" };
            lbSchema = new LinkButton { ID = "lbSchema", Text = "Schema" };
            btnExport2 = Button("btnExport2", "Export", null);
            btnExport2.CommandName = "ExportService";
            hypCancel2 = Button("hypCancel2", "Cancel", null);
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" },
                menuup, flo, "\r\n<div class=\"topgap leftgap\">\r\n", errLabel, lblSuccess, "\r\n<div>", lbSchema,
                "</div>\r\n<div class=\"topgap\">", btnExport2, "\r\n", hypCancel2, "</div>\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568080006;
        }
    }
}
