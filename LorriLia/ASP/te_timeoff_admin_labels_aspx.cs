namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/TE/TimeOff/Admin/Labels.aspx (the Labels item of the time-off admin menu),
    /// which no part holds: the controls of its markup (LorriLia/TE/TimeOff/Admin/Labels.aspx) that its code-behind uses: the
    /// menu, the guard warning and the label editor (served at ~/General/Labels.ascx).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timeoff_admin_labels_aspx : global::LorriLia.TE.TimeOff.Admin.Labels, System.Web.SessionState.IRequiresSessionState
    {
        public te_timeoff_admin_labels_aspx()
        {
            AppRelativeVirtualPath = "~/TE/TimeOff/Admin/Labels.aspx";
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
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Uc(this, new te_timeoff_admin_menus_ascx(), "menuup");
            free = Uc(this, new usercontrol_guardwarning_ascx(), "free");
            free.Visible = false;
            labels = Uc(this, new general_labels_ascx(), "labels");
            form1 = Frame(this, "form1", out _, out Body, ZenreNoResource1, ScriptManager1, menuup, Rows(new Control[] { free, labels }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150305;
        }
    }
}
