namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>The wizard buttons and the layout of the CRM report pages (crm_*_report_aspx).</summary>
    internal static class ReportButtons
    {
        private static OcButton Button(string id, string text, string icon)
        {
            var button = new OcButton { ID = id, Text = text };
            button.Icon.PrimaryIconUrl = icon;
            return button;
        }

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
        /// The page around its menu: the notice, the two rows of wizard buttons around the filter
        /// step and the options step, as the tracker's report page lays them out.
        /// </summary>
        internal static void Build(Page page, System.Web.UI.UserControl menu, out HtmlHead head, out HtmlForm ocform,
            out global::LorriLia.CustomControl.ZenreNoResource zenre, out OCScriptManager scriptManager, out global::LorriLia.UserControl.Notify notifyMsg,
            out global::LorriLia.General.Metabase.Filter filter, out global::LorriLia.General.Metabase.ReportOptions options, out HtmlTable tblTop,
            out OcButton btnNext1, out OcButton btnPrevious1, out OcButton btnSave1, out OcButton inpBtnDelete1, out OcButton inpBtnCancel1,
            out OcButton btnNext, out OcButton btnPrevious, out OcButton btnSave, out OcButton inpBtnDelete, out OcButton inpBtnCancel,
            out HtmlGenericControl body)
        {
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            ocform = new HtmlForm { ID = "ocform" };
            zenre = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            scriptManager = new OCScriptManager { ID = "ScriptManager1" };
            menu.InitializeAsUserControl(page);
            menu.ID = "menuup";
            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(page);
            notify.ID = "notifyMsg";
            notify.Visible = false;
            var step1 = new general_metabase_filter_ascx();
            filter = step1;
            step1.InitializeAsUserControl(page);
            step1.ID = "filter";
            var step2 = new general_metabase_reportoptions_ascx();
            options = step2;
            step2.InitializeAsUserControl(page);
            step2.ID = "options";
            tblTop = new HtmlTable { ID = "tblTop" };
            tblTop.Rows.Add(Row(Bar(btnNext1 = Next("btnNext1"), btnPrevious1 = Previous("btnPrevious1"),
                btnSave1 = Save("btnSave1"), inpBtnDelete1 = Delete("inpBtnDelete1"), inpBtnCancel1 = Cancel("inpBtnCancel1"))));
            Add(ocform, zenre, scriptManager, "\r\n", menu, "\r\n<div class=\"topgap leftgap\">\r\n", notify, "\r\n", tblTop,
                "\r\n", step1, "\r\n", step2, "\r\n",
                Bar(btnNext = Next("btnNext"), btnPrevious = Previous("btnPrevious"),
                btnSave = Save("btnSave"), inpBtnDelete = Delete("inpBtnDelete"), inpBtnCancel = Cancel("inpBtnCancel")),
                "\r\n</div>\r\n");
            body = new HtmlGenericControl("body") { ID = "Body" };
            Add(body, ocform);
            Add(page, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", body, "\r\n</html>\r\n");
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
            var menu = new crm_accounts_menus_ascx();
            menuup = menu;
            ReportButtons.Build(this, menu, out head, out ocform, out ZenreNoResource1, out ScriptManager1, out notifyMsg, out filter, out options, out tblTop,
                out btnNext1, out btnPrevious1, out btnSave1, out inpBtnDelete1, out inpBtnCancel1,
                out btnNext, out btnPrevious, out btnSave, out inpBtnDelete, out inpBtnCancel, out Body);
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
            var menu = new crm_contacts_menus_ascx();
            menuup = menu;
            ReportButtons.Build(this, menu, out head, out ocform, out ZenreNoResource1, out ScriptManager1, out notifyMsg, out filter, out options, out tblTop,
                out btnNext1, out btnPrevious1, out btnSave1, out inpBtnDelete1, out inpBtnCancel1,
                out btnNext, out btnPrevious, out btnSave, out inpBtnDelete, out inpBtnCancel, out Body);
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
            var menu = new crm_opportunities_menus_ascx();
            menuup = menu;
            ReportButtons.Build(this, menu, out head, out ocform, out ZenreNoResource1, out ScriptManager1, out notifyMsg, out filter, out options, out tblTop,
                out btnNext1, out btnPrevious1, out btnSave1, out inpBtnDelete1, out inpBtnCancel1,
                out btnNext, out btnPrevious, out btnSave, out inpBtnDelete, out inpBtnCancel, out Body);
        }

        public override int GetTypeHashCode()
        {
            return 1771301513;
        }
    }
}
