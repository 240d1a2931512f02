namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// Page class for ~/TE/TimeOff/CategoryHistory.aspx (a user's history of a time-off category, from
    /// the time-off list and the accrual and adjustment lists), which no part holds: the controls of
    /// its markup (LorriLia/TE/TimeOff/categoryhistory.aspx) that its code-behind uses.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timeoff_categoryhistory_aspx : global::LorriLia.TE.TimeOff.CategoryHistory, System.Web.SessionState.IRequiresSessionState
    {
        public te_timeoff_categoryhistory_aspx()
        {
            AppRelativeVirtualPath = "~/TE/TimeOff/CategoryHistory.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ZenreNoResource1 = Zenre();
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1", EnablePageMethods = true };
            menuup = Uc(this, new te_timeoff_menus_ascx(), "menuup");
            menuAdmin = Uc(this, new te_timeoff_admin_menus_ascx(), "menuAdmin");
            menuTimesheet = Uc(this, new te_timesheet_admin_menus_ascx(), "menuTimesheet");
            lblCategoryTitle = new Label { ID = "lblCategoryTitle", CssClass = "oc-subheader" };
            ddlUsrList = new OCCombobox { ID = "ddlUsrList", MarkFirstMatch = true, Filter = RadComboBoxFilter.Contains, AutoPostBack = true, Width = Unit.Pixel(400) };
            loc1 = new Label { ID = "loc1", AssociatedControlID = "ddlUsrList", CssClass = "p-r-4", Text = "Select User:" };
            ocdpEndDate = new OCDatePicker { ID = "ocdpEndDate", AutoPostBack = true };
            accrualHistory = Uc(this, new general_payroll_accrualhistory_ascx(), "accrualHistory");
            hypCancel = CancelLink("hypCancel");
            form1 = Frame(this, "form1", out Head1, out Body, ZenreNoResource1, ScriptManager1, menuup, menuAdmin, menuTimesheet,
                Rows(new Control[] { lblCategoryTitle }, new Control[] { loc1, ddlUsrList, ocdpEndDate }, new Control[] { accrualHistory }, new Control[] { hypCancel }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150310;
        }
    }
}
