namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Member/syncexport.aspx (the export of users, from the import and
    /// export page), which no part holds: the users menu, the notice, and the rows its code-behind
    /// hides: two heading rows, the vCard and CSV import choices and the vCard and CSV export
    /// choices, each with its continue and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_member_syncexport_aspx : global::LorriLia.Desktop.Member.SyncExport, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_member_syncexport_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Member/syncexport.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            head = new HtmlHead("head") { ID = "head" };
            ocform = new HtmlForm { ID = "ocform" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Control<desktop_member_menus_ascx>(this, "menuup");
            notifyMsg = Control<usercontrol_notify_ascx>(this, "notifyMsg");
            radImportVCARD = new RadioButton { ID = "radImportVCARD", GroupName = "import" };
            radImportCSV = new RadioButton { ID = "radImportCSV", GroupName = "import" };
            btnContinueImport = Button("btnContinueImport", "Continue", null);
            btnContinueImport.CommandName = "Import";
            hypCancelImport = Button("hypCancelImport", "Cancel", null);
            radExportVCard = new RadioButton { ID = "radExportVCard", GroupName = "export" };
            radExportCsv = new RadioButton { ID = "radExportCsv", GroupName = "export" };
            btnContinueExport = Button("btnContinueExport", "Continue", null);
            btnContinueExport.CommandName = "Export";
            lnkCancelExport = Button("lnkCancelExport", "Cancel", null);
            tr1 = Row("tr1");
            tr2 = Row("tr2");
            tr3 = Row("tr3", radImportVCARD, radImportCSV, btnContinueImport, hypCancelImport);
            tr4 = Row("tr4", radExportVCard, radExportCsv, btnContinueExport, lnkCancelExport);
            Add(ocform, ZenreNoResource1, ScriptManager1, menuup, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, Table(null, tr1, tr2, tr3, tr4), "\r\n</div>\r\n");
            Body = Document(this, head, ocform);
        }

        public override int GetTypeHashCode()
        {
            return 1568060004;
        }
    }
}
