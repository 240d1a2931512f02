namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/TE/TimeOff/Admin/AccrualList.aspx (the accrual policies of the group, where the
    /// accrual policy pages return), which no part holds: the time-off admin menu, the new policy
    /// button and the grid of policies.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timeoff_admin_accruallist_aspx : global::LorriLia.TE.TimeOff.Admin.AccrualList, System.Web.SessionState.IRequiresSessionState
    {
        public te_timeoff_admin_accruallist_aspx()
        {
            AppRelativeVirtualPath = "~/TE/TimeOff/Admin/AccrualList.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new te_timeoff_admin_menus_ascx(), "menuup");
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            hypNewAccrual = Templated("hypNewAccrual", "<i class=\"icon-oc-add buttonIcon\"></i>New Accrual Policy&nbsp;");
            hypNewAccrual.Primary = true;
            grdAccruals = new OCGrid { ID = "grdAccruals", CssClass = "ocGrid" };
            Form1 = Frame(this, "Form1", out Head1, out Body, ScriptManager1, menuup, Rows(new Control[] { hypNewAccrual }, new Control[] { grdAccruals }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150301;
        }
    }
}
