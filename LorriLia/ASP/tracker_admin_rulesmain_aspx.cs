namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// Page class for ~/Tracker/Admin/RulesMain.aspx (binder set-up, menu item 5), which the first
    /// commit does not hold: the controls of its markup (LorriLia/Tracker/Admin/RulesMain.aspx).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_admin_rulesmain_aspx : global::LorriLia.Tracker.Admin.RulesMain, System.Web.SessionState.IRequiresSessionState
    {
        public tracker_admin_rulesmain_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/Admin/RulesMain.aspx";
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
            var menu = new tracker_admin_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            btnBack = new OcButton { ID = "btnBack", ButtonType = RadButtonType.StandardButton, ToolTip = "Back to List", CssClass = "ocTransparentButton" };
            btnBack.ContentTemplate = new CompiledTemplateBuilder(c => Add(c, "<i class=\"icon-oc-arrow-back\"></i>"));
            litProjectName = new Literal { ID = "litProjectName" };
            hypNext = new OcButton { ID = "hypNext", EnableViewState = false, AutoPostBack = false, OnClientClicking = "transferWindow", ButtonType = RadButtonType.SkinnedButton };
            hypNext.Attributes["alternatetext"] = "Go to the next admin screen";
            hypNext.ContentTemplate = new CompiledTemplateBuilder(c => Add(c, "<i class=\"icon-oc-next buttonIcon\"></i>Next&nbsp;"));
            var guard = new usercontrol_guardwarning_ascx();
            free = guard;
            guard.InitializeAsUserControl(this);
            guard.ID = "free";
            var rules = new general_rules_rulegroups_ascx();
            ruleGroup = rules;
            rules.InitializeAsUserControl(this);
            rules.ID = "ruleGroup";
            Add(ocform, ZenreNoResource1, ScriptManager1,
                "\r\n<script language=\"javascript\" type=\"text/javascript\">\r\nfunction displayRulesPopup(url, height)\r\n{\r\n\tprop =  'toolbar=0,location=0,scrollbars=1,height=' + height;\r\n\tprop += ',width=650,left=150,top=150,resizable=yes';\r\n\twindowOpen(url, 'trackerRules', prop).focus();\r\n}\r\n</script>\r\n",
                menu, "\r\n<fieldset class=\"stickyBar\">\r\n<div>\r\n<div class=\"d-inline-block\">\r\n", btnBack,
                "\r\n<div class=\"d-inline-block oc-header p-t-2\">\r\nBinder:&nbsp;", litProjectName,
                "\r\n</div>\r\n</div>\r\n<div class=\"d-inline-block f-right\">\r\n", hypNext,
                "\r\n</div>\r\n</div>\r\n</fieldset>\r\n", guard, "\r\n<table class=\"topgap\">\r\n<tr>\r\n<td>\r\n", rules,
                "\r\n</td>\r\n</tr>\r\n</table>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return -877341065;
        }
    }
}
