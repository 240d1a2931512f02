namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Calendar/ExportContacts.aspx (the ocXml export of events), which no
    /// part holds: the calendar menu, the path menu, the notice and error label, the group and
    /// private choices, and the continue and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_calendar_exportcontacts_aspx : global::LorriLia.Desktop.Calendar.ExportContacts, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_calendar_exportcontacts_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Calendar/ExportContacts.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new desktop_calendar_menus_ascx(), "menuup");
            flo = Uc(this, new usercontrol_flomenu_ascx(), "flo");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            errLabel = new Label { ID = "errLabel" };
            radXmlGroupExport = new RadioButton { ID = "radXmlGroupExport", GroupName = "export" };
            radXmlPrivateExport = new RadioButton { ID = "radXmlPrivateExport", GroupName = "export" };
            btnExportContinue = Button("btnExportContinue", "Continue", null);
            hypExportCancel = Button("hypExportCancel", "Cancel", null);
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" },
                menuup, flo, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, errLabel,
                "\r\n<div>", radXmlGroupExport, "</div>\r\n<div>", radXmlPrivateExport, "</div>\r\n<div class=\"topgap\">\r\n", btnExportContinue, "\r\n", hypExportCancel,
                "\r\n</div>\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568020002;
        }
    }
}
