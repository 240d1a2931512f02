namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/Tracker/AddShare.aspx, which the first commit does not hold: the controls of
    /// its markup (LorriLia/Tracker/addshare.aspx); the nested repeaters are filled by the code-behind's handlers.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_addshare_aspx : global::LorriLia.Tracker.AddShare, System.Web.SessionState.IRequiresSessionState
    {
        public tracker_addshare_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/AddShare.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }


        private static void BuildFeatureLink(Control item, string liStyle)
        {
            Add(item, "\r\n<li style=\"" + liStyle + "\">", new HyperLink { ID = "hypFeature" }, "</li>");
        }

        private static void BuildFeature(Control item)
        {
            var repCat = new Repeater { ID = "repCat" };
            repCat.HeaderTemplate = new CompiledTemplateBuilder(c => Add(c, "\r\n<ul style=\"list-style-type: circle; list-style-position: inside; padding: 4px 10px;\">"));
            repCat.ItemTemplate = new CompiledTemplateBuilder(c => BuildFeatureLink(c, "padding: 3px;"));
            repCat.FooterTemplate = new CompiledTemplateBuilder(c => Add(c, "\r\n</ul>"));
            var lstCat = new HtmlGenericControl("li") { ID = "lstCat" };
            lstCat.Attributes["style"] = "padding: 2px;";
            Add(lstCat, "<strong>", new Literal { ID = "litCategory" }, "</strong>", repCat);
            var repNoCat = new Repeater { ID = "repNoCat" };
            repNoCat.ItemTemplate = new CompiledTemplateBuilder(c => BuildFeatureLink(c, "padding: 4px;list-style-type: circle; list-style-position: inside;"));
            Add(item, "\r\n", lstCat, "\r\n", repNoCat);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var head = new HtmlHead("head");
            Add(head, new HtmlTitle());
            form1 = new HtmlForm { ID = "form1" };
            var menu = new tracker_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            locCat = new Localize { ID = "locCat", Text = "Binder" };
            locBinder = new Localize { ID = "locBinder" };
            repFeature = new Repeater { ID = "repFeature" };
            repFeature.HeaderTemplate = new CompiledTemplateBuilder(c => Add(c, "\r\n<ul style=\"padding: 2px 5px;margin-top:2px; list-style-type: none; width: 60%\">"));
            repFeature.ItemTemplate = new CompiledTemplateBuilder(BuildFeature);
            repFeature.FooterTemplate = new CompiledTemplateBuilder(c => Add(c, "\r\n</ul>"));
            Add(form1, menu, ScriptManager1, "\r\n<div class=\"topgap\">\r\n<strong>", locCat, "&nbsp; : &nbsp;", locBinder, "</strong>", repFeature, "\r\n</div>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, form1);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 552937581;
        }
    }
}
