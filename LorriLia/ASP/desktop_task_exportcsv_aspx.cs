namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Task/exportcsv.aspx (the CSV export of the tasks of a filter, from the
    /// export options), which no part holds: the task menu, the no-tasks label and the CSV column
    /// chooser.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_task_exportcsv_aspx : global::LorriLia.Desktop.Task.ExportCSV, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_task_exportcsv_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Task/exportcsv.aspx";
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
            lblNoTimeSheet = new Label { ID = "lblNoTimeSheet", Visible = false };
            csvMapping = Uc(this, new general_csvgenerator_ascx(), "csvMapping");
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", lblNoTimeSheet, csvMapping, "\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568080004;
        }
    }
}
