namespace ASP
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/CRM/Contacts/DailyCallList.aspx (the call list, linked from the contacts menu
    /// and the contact page), which no part holds: the controls of its markup (LorriLia/CRM/Contacts/dailycalllist.aspx)
    /// that its code-behind uses: the own-list check, the date and the period list (daily, last and
    /// next 7 days: the categories 0 to 2 of GetDailyCallList), the call grid with the columns it names
    /// and the row controls it reads, the ajax manager and loading panel, and the quick help.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_contacts_dailycalllist_aspx : global::LorriLia.CRM.Contacts.DailyCallList, System.Web.SessionState.IRequiresSessionState
    {
        public crm_contacts_dailycalllist_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Contacts/DailyCallList.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static OCGridTemplateColumn Column(string uniqueName, string headerText, BuildTemplateMethod build)
        {
            return new OCGridTemplateColumn { UniqueName = uniqueName, HeaderText = headerText, ItemTemplate = new CompiledBindableTemplateBuilder(build, null) };
        }

        /// <summary>A control of the row whose text (or value) is bound to fields of the row.</summary>
        private T Bound<T>(T control, Action<T> bind) where T : Control
        {
            control.DataBinding += (s, e) => bind(control);
            return control;
        }

        private OCGrid BuildGrid()
        {
            grdDailyCall = new OCGrid { ID = "grdDailyCall" };
            GridColumnCollection columns = grdDailyCall.MasterTableView.Columns;
            columns.Add(Column(null, null, c => Add(c,
                Bound(new HiddenField { ID = "hdnContactId" }, h => h.Value = Convert.ToString(Eval("contact_id"))),
                Bound(new HiddenField { ID = "hdndailyCallDatesId" }, h => h.Value = Convert.ToString(Eval("dailycalllist_id"))),
                new HyperLink { ID = "hypDetail", ImageUrl = "~/images/icons/Small/detail.gif" })));
            columns.Add(Column(null, "Call Date", c => Add(c, Bound(new Literal(), l => l.Text = GetDate(Eval("call_date"))))));
            columns.Add(Column("Name", null, c => Add(c, Bound(new Literal(), l => l.Text = Eval("first_name") + " " + Eval("last_name")))));
            columns.Add(Column("CompanyName", null, c => Add(c, Bound(new Literal(), l => l.Text = Convert.ToString(Eval("company_name"))))));
            columns.Add(Column("MobilePhone", null, c => Add(c, Bound(new HyperLink { ID = "hypEditCall" }, h => h.Text = Convert.ToString(Eval("work_phone"))))));
            columns.Add(Column("EmailAddress", null, c => Add(c, Bound(new HyperLink { ID = "hypEmailAddress" }, h => h.Text = Convert.ToString(Eval("email_address"))))));
            columns.Add(Column(null, "Modified by", c => Add(c, Bound(new Literal(), l => l.Text = GetModifiedString(Eval("last_name1"), Eval("first_name1"))))));
            columns.Add(Column(null, "Actions", c => Add(c, new OCCombobox { ID = "cmbActions" })));
            return grdDailyCall;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out _, out form1, out Body, "form1");
            ZenreNoResource1 = frame.Resources();
            ScriptManager1 = frame.ScriptManager();
            menuup = frame.Control(new crm_contacts_menus_ascx(), "menuup");
            ajaxManager = new OCAjaxManager { ID = "ajaxManager" };
            LoadingPanel1 = new OCAjaxLoadingPanel { ID = "LoadingPanel1" };
            chkMyCallList = new CheckBox { ID = "chkMyCallList" };
            ocdpDate = new OCDatePicker { ID = "ocdpDate", AutoPostBack = true };
            cmbDate = new OCCombobox { ID = "cmbDate", AutoPostBack = true };
            cmbDate.Items.Add(new RadComboBoxItem("Daily", "0"));
            cmbDate.Items.Add(new RadComboBoxItem("Last 7 days", "1"));
            cmbDate.Items.Add(new RadComboBoxItem("Next 7 days", "2"));
            quickhelp1 = frame.Control(new general_quickhelp_ascx(), "quickhelp1");
            frame.Add(menuup, ajaxManager, LoadingPanel1, "\r\n<div class=\"topgap\">\r\n", chkMyCallList, "\r\n", ocdpDate, "\r\n", cmbDate, "\r\n</div>\r\n",
                BuildGrid(), "\r\n<div class=\"topgap\">\r\n", quickhelp1, "\r\n</div>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771610132;
        }
    }
}
