namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/TE/Timesheet/Admin/RulesMain.aspx (the timesheet rules, the step after the
    /// rates), which no part holds: the controls of its markup (LorriLia/TE/Timesheet/Admin/RulesMain.aspx): the menu, the back
    /// and next buttons, the guard warning and the rule groups, with the rules pop-up script.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_admin_rulesmain_aspx : global::LorriLia.TE.Timesheet.Admin.RulesMain, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_admin_rulesmain_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/Admin/RulesMain.aspx";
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
            menuup = Uc(this, new te_timesheet_admin_menus_ascx(), "menuup");
            btnBack = Back("Back to List");
            hypNext = Templated("hypNext", "<i class=\"icon-oc-next buttonIcon\"></i>Next&nbsp;");
            hypNext.AutoPostBack = false;
            hypNext.OnClientClicking = "transferWindow";
            free = Uc(this, new usercontrol_guardwarning_ascx(), "free");
            ruleGroup = Uc(this, new general_rules_rulegroups_ascx(), "ruleGroup");
            ocform = Frame(this, "ocform", out head, out Body, ZenreNoResource1, ScriptManager1,
                "\r\n<script type=\"text/javascript\">\r\nfunction displayRulesPopup(url, height) {\r\n    prop = 'toolbar=0,location=0,scrollbars=1,height=' + height;\r\n"
                + "    prop += ',width=618,left=200,top=200,resizable=yes';\r\n    windowOpen(url, 'trackerRules', prop).focus();\r\n}\r\n</script>\r\n",
                menuup, free, "\r\n<fieldset class=\"stickyBar\">\r\n<div>\r\n<div class=\"d-inline-block\">\r\n", btnBack,
                "\r\n<div class=\"d-inline-block oc-header p-t-2\">Timesheet Rules</div>\r\n</div>\r\n<div class=\"d-inline-block f-right\">\r\n", hypNext,
                "\r\n</div>\r\n</div>\r\n</fieldset>\r\n", Rows(new Control[] { ruleGroup }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150405;
        }
    }
}
