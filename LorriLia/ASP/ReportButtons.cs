namespace ASP
{
    using static global::ASP.ParsedContent;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>The wizard buttons and the layout of the CRM report pages (crm_*_report_aspx).</summary>
    internal static class ReportButtons
    {
        internal static OcButton Next(string id) { return Button(id, "Next >>", "~/images/icons/Small/Next.gif"); }
        internal static OcButton Previous(string id) { var b = Button(id, "<< Previous", "~/images/icons/Small/Previous.gif"); b.CausesValidation = false; return b; }
        internal static OcButton Save(string id) { var b = Button(id, "Save", "~/images/icons/Small/Save.gif"); b.Primary = true; return b; }
        internal static OcButton Delete(string id) { var b = Button(id, "Delete", "~/images/icons/Small/delete.gif"); b.CausesValidation = false; return b; }
        internal static OcButton Cancel(string id) { var b = Button(id, "Cancel", "~/images/icons/Small/cancel.gif"); b.CausesValidation = false; return b; }

        /// <summary>The buttons side by side in one panel.</summary>
        internal static Panel Bar(params OcButton[] buttons)
        {
            var bar = new Panel { CssClass = "topgap" };
            foreach (OcButton button in buttons)
                Add(bar, button, "&nbsp;");
            return bar;
        }

        /// <summary>
        /// The page after its menu: the notice, the two rows of wizard buttons around the filter
        /// step and the options step, as the tracker's report page lays them out.
        /// </summary>
        internal static void Build(PageFrame frame, System.Web.UI.UserControl menu, out global::LorriLia.UserControl.Notify notifyMsg,
            out global::LorriLia.General.Metabase.Filter filter, out global::LorriLia.General.Metabase.ReportOptions options,
            out OcButton btnNext1, out OcButton btnPrevious1, out OcButton btnSave1, out OcButton inpBtnDelete1, out OcButton inpBtnCancel1,
            out OcButton btnNext, out OcButton btnPrevious, out OcButton btnSave, out OcButton inpBtnDelete, out OcButton inpBtnCancel)
        {
            notifyMsg = frame.Control(new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            filter = frame.Control(new general_metabase_filter_ascx(), "filter");
            options = frame.Control(new general_metabase_reportoptions_ascx(), "options");
            frame.Add(menu, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, "\r\n",
                Bar(btnNext1 = Next("btnNext1"), btnPrevious1 = Previous("btnPrevious1"),
                btnSave1 = Save("btnSave1"), inpBtnDelete1 = Delete("inpBtnDelete1"), inpBtnCancel1 = Cancel("inpBtnCancel1")),
                "\r\n", filter, "\r\n", options, "\r\n",
                Bar(btnNext = Next("btnNext"), btnPrevious = Previous("btnPrevious"),
                btnSave = Save("btnSave"), inpBtnDelete = Delete("inpBtnDelete"), inpBtnCancel = Cancel("inpBtnCancel")),
                "\r\n</div>\r\n");
        }
    }

    /// <summary>
    /// Page class for ~/CRM/Accounts/Report.aspx (create or edit an account report), which no part holds:
    /// the accounts menu in the report layout of <see cref="ReportButtons.Build"/>.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_accounts_report_aspx : global::LorriLia.CRM.Accounts.Report, System.Web.SessionState.IRequiresSessionState
    {
        public crm_accounts_report_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Accounts/Report.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out head, out ocform, out Body);
            ZenreNoResource1 = frame.Resources();
            ScriptManager1 = frame.ScriptManager();
            menuup = frame.Control(new crm_accounts_menus_ascx(), "menuup");
            ReportButtons.Build(frame, menuup, out notifyMsg, out filter, out options, out btnNext1, out btnPrevious1, out btnSave1, out inpBtnDelete1,
                out inpBtnCancel1, out btnNext, out btnPrevious, out btnSave, out inpBtnDelete, out inpBtnCancel);
        }

        public override int GetTypeHashCode()
        {
            return 1771301511;
        }
    }

    /// <summary>
    /// Page class for ~/CRM/Contacts/Report.aspx (create or edit a contact report), which no part holds:
    /// the contacts menu in the report layout of <see cref="ReportButtons.Build"/>.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_contacts_report_aspx : global::LorriLia.CRM.Contacts.Report, System.Web.SessionState.IRequiresSessionState
    {
        public crm_contacts_report_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Contacts/Report.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out head, out ocform, out Body);
            ZenreNoResource1 = frame.Resources();
            ScriptManager1 = frame.ScriptManager();
            menuup = frame.Control(new crm_contacts_menus_ascx(), "menuup");
            ReportButtons.Build(frame, menuup, out notifyMsg, out filter, out options, out btnNext1, out btnPrevious1, out btnSave1, out inpBtnDelete1,
                out inpBtnCancel1, out btnNext, out btnPrevious, out btnSave, out inpBtnDelete, out inpBtnCancel);
        }

        public override int GetTypeHashCode()
        {
            return 1771301512;
        }
    }

    /// <summary>
    /// Page class for ~/CRM/Opportunities/Report.aspx (create or edit an opportunity report), which no part holds:
    /// the opportunities menu in the report layout of <see cref="ReportButtons.Build"/>.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_opportunities_report_aspx : global::LorriLia.CRM.Opportunities.Report, System.Web.SessionState.IRequiresSessionState
    {
        public crm_opportunities_report_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Opportunities/Report.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out head, out ocform, out Body);
            ZenreNoResource1 = frame.Resources();
            ScriptManager1 = frame.ScriptManager();
            menuup = frame.Control(new crm_opportunities_menus_ascx(), "menuup");
            ReportButtons.Build(frame, menuup, out notifyMsg, out filter, out options, out btnNext1, out btnPrevious1, out btnSave1, out inpBtnDelete1,
                out inpBtnCancel1, out btnNext, out btnPrevious, out btnSave, out inpBtnDelete, out inpBtnCancel);
        }

        public override int GetTypeHashCode()
        {
            return 1771301513;
        }
    }
}
