namespace ASP
{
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
            menuup = Uc(this, new desktop_member_menus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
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
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, Table(null, tr1, tr2, tr3, tr4), "\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568060004;
        }
    }
}
