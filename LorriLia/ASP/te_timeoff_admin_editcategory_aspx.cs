namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/TE/TimeOff/Admin/EditCategory.aspx (a new or edited time-off category, from the
    /// payroll pages), which no part holds: the time-off admin menu, the back link, the title and the
    /// save buttons around the category form (the payroll category control, served at
    /// ~/General/Payroll/EditPayroll.ascx).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timeoff_admin_editcategory_aspx : global::LorriLia.TE.TimeOff.Admin.EditCategory, System.Web.SessionState.IRequiresSessionState
    {
        public te_timeoff_admin_editcategory_aspx()
        {
            AppRelativeVirtualPath = "~/TE/TimeOff/Admin/EditCategory.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static OcButton Save(string id)
        {
            OcButton button = Templated(id, "<i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;");
            button.Primary = true;
            button.CommandName = "Save";
            return button;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ZenreNoResource1 = Zenre();
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Uc(this, new te_timeoff_admin_menus_ascx(), "menuup");
            btnBack = Back("Back to List");
            lblTitle = new Label { ID = "lblTitle" };
            btnTopSave = Save("btnTopSave");
            btnSave = Save("btnSave");
            hypCancel = CancelLink("hypCancel");
            categoryInformation = Uc(this, new general_payroll_editpayroll_ascx(), "categoryInformation");
            ocform = Frame(this, "ocform", out _, out Body, ZenreNoResource1, ScriptManager1, menuup,
                Rows(new Control[] { btnBack, lblTitle }, new Control[] { btnTopSave }, new Control[] { categoryInformation }, new Control[] { btnSave, hypCancel }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150304;
        }
    }
}
