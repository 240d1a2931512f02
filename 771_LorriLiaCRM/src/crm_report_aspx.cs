namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>The wizard buttons of the CRM report pages (crm_*_report_aspx).</summary>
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
    }

    /// <summary>
    /// Page class for ~/CRM/Accounts/Report.aspx (create or edit a account report), which no part holds:
    /// the menu, the two rows of wizard buttons (next, previous, save, delete, cancel) around the
    /// filter step and the options step, as the tracker's report page lays them out.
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
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            ocform = new HtmlForm { ID = "ocform" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            var menu = new crm_accounts_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(this);
            notify.ID = "notifyMsg";
            notify.Visible = false;
            var step1 = new general_metabase_filter_ascx();
            filter = step1;
            step1.InitializeAsUserControl(this);
            step1.ID = "filter";
            var step2 = new general_metabase_reportoptions_ascx();
            options = step2;
            step2.InitializeAsUserControl(this);
            step2.ID = "options";
            tblTop = new HtmlTable { ID = "tblTop" };
            tblTop.Rows.Add(Row(ReportButtons.Bar(btnNext1 = ReportButtons.Next("btnNext1"), btnPrevious1 = ReportButtons.Previous("btnPrevious1"),
                btnSave1 = ReportButtons.Save("btnSave1"), inpBtnDelete1 = ReportButtons.Delete("inpBtnDelete1"), inpBtnCancel1 = ReportButtons.Cancel("inpBtnCancel1"))));
            Add(ocform, ZenreNoResource1, ScriptManager1, "\r\n", menu, "\r\n<div class=\"topgap leftgap\">\r\n", notify, "\r\n", tblTop,
                "\r\n", step1, "\r\n", step2, "\r\n",
                ReportButtons.Bar(btnNext = ReportButtons.Next("btnNext"), btnPrevious = ReportButtons.Previous("btnPrevious"),
                btnSave = ReportButtons.Save("btnSave"), inpBtnDelete = ReportButtons.Delete("inpBtnDelete"), inpBtnCancel = ReportButtons.Cancel("inpBtnCancel")),
                "\r\n</div>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771301511;
        }
    }

    /// <summary>
    /// Page class for ~/CRM/Contacts/Report.aspx (create or edit a contact report), which no part holds:
    /// the menu, the two rows of wizard buttons (next, previous, save, delete, cancel) around the
    /// filter step and the options step, as the tracker's report page lays them out.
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
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            ocform = new HtmlForm { ID = "ocform" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            var menu = new crm_contacts_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(this);
            notify.ID = "notifyMsg";
            notify.Visible = false;
            var step1 = new general_metabase_filter_ascx();
            filter = step1;
            step1.InitializeAsUserControl(this);
            step1.ID = "filter";
            var step2 = new general_metabase_reportoptions_ascx();
            options = step2;
            step2.InitializeAsUserControl(this);
            step2.ID = "options";
            tblTop = new HtmlTable { ID = "tblTop" };
            tblTop.Rows.Add(Row(ReportButtons.Bar(btnNext1 = ReportButtons.Next("btnNext1"), btnPrevious1 = ReportButtons.Previous("btnPrevious1"),
                btnSave1 = ReportButtons.Save("btnSave1"), inpBtnDelete1 = ReportButtons.Delete("inpBtnDelete1"), inpBtnCancel1 = ReportButtons.Cancel("inpBtnCancel1"))));
            Add(ocform, ZenreNoResource1, ScriptManager1, "\r\n", menu, "\r\n<div class=\"topgap leftgap\">\r\n", notify, "\r\n", tblTop,
                "\r\n", step1, "\r\n", step2, "\r\n",
                ReportButtons.Bar(btnNext = ReportButtons.Next("btnNext"), btnPrevious = ReportButtons.Previous("btnPrevious"),
                btnSave = ReportButtons.Save("btnSave"), inpBtnDelete = ReportButtons.Delete("inpBtnDelete"), inpBtnCancel = ReportButtons.Cancel("inpBtnCancel")),
                "\r\n</div>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771301512;
        }
    }

    /// <summary>
    /// Page class for ~/CRM/Opportunities/Report.aspx (create or edit a opportunity report), which no part holds:
    /// the menu, the two rows of wizard buttons (next, previous, save, delete, cancel) around the
    /// filter step and the options step, as the tracker's report page lays them out.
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
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            ocform = new HtmlForm { ID = "ocform" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            var menu = new crm_opportunities_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(this);
            notify.ID = "notifyMsg";
            notify.Visible = false;
            var step1 = new general_metabase_filter_ascx();
            filter = step1;
            step1.InitializeAsUserControl(this);
            step1.ID = "filter";
            var step2 = new general_metabase_reportoptions_ascx();
            options = step2;
            step2.InitializeAsUserControl(this);
            step2.ID = "options";
            tblTop = new HtmlTable { ID = "tblTop" };
            tblTop.Rows.Add(Row(ReportButtons.Bar(btnNext1 = ReportButtons.Next("btnNext1"), btnPrevious1 = ReportButtons.Previous("btnPrevious1"),
                btnSave1 = ReportButtons.Save("btnSave1"), inpBtnDelete1 = ReportButtons.Delete("inpBtnDelete1"), inpBtnCancel1 = ReportButtons.Cancel("inpBtnCancel1"))));
            Add(ocform, ZenreNoResource1, ScriptManager1, "\r\n", menu, "\r\n<div class=\"topgap leftgap\">\r\n", notify, "\r\n", tblTop,
                "\r\n", step1, "\r\n", step2, "\r\n",
                ReportButtons.Bar(btnNext = ReportButtons.Next("btnNext"), btnPrevious = ReportButtons.Previous("btnPrevious"),
                btnSave = ReportButtons.Save("btnSave"), inpBtnDelete = ReportButtons.Delete("inpBtnDelete"), inpBtnCancel = ReportButtons.Cancel("inpBtnCancel")),
                "\r\n</div>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771301513;
        }
    }
}
