namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Task/ExportOptions.aspx (the filter choice of the task CSV export,
    /// from the import and export page), which no part holds: the task menu, the notice, the filter
    /// list, and the export and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_task_exportoptions_aspx : global::LorriLia.Desktop.Task.ExportOptions, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_task_exportoptions_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Task/ExportOptions.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            form1 = new HtmlForm { ID = "form1" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Control<desktop_task_menus_ascx>(this, "menuup");
            notifyMsg = Control<usercontrol_notify_ascx>(this, "notifyMsg");
            ddlFilter = new OCCombobox { ID = "ddlFilter" };
            btnExport = Button("btnExport", "Export", null);
            btnCancel = new HyperLink { ID = "btnCancel", Text = "Cancel", CssClass = "cancel-link" };
            Add(form1, ZenreNoResource1, ScriptManager1, menuup, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, ddlFilter,
                "\r\n<div class=\"topgap\">", btnExport, "\r\n", btnCancel, "</div>\r\n</div>\r\n");
            Body = Document(this, new HtmlHead("head") { ID = "head" }, form1);
        }

        public override int GetTypeHashCode()
        {
            return 1568080005;
        }
    }
}
