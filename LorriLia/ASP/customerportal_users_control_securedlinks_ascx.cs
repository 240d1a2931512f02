using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace ASP
{
    /// <summary>
    /// The compiled form of ~/CustomerPortal/Users/Control/SecuredLinks.ascx, which no part holds: the
    /// controls its code-behind uses, the categories repeater (rptCategories) whose items hold the
    /// category's icon (faIcon), name (lblCategory) and links repeater (rptLinks, items: imageArrow and
    /// hypSecLink).
    /// </summary>
    public class customerportal_users_control_securedlinks_ascx : global::LorriLia.CustomerPortal.Users.Control.SecuredLinks
    {
        public customerportal_users_control_securedlinks_ascx()
        {
            AppRelativeVirtualPath = "~/CustomerPortal/Users/Control/SecuredLinks.ascx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            rptCategories = new Repeater { ID = "rptCategories", ItemTemplate = new CompiledTemplateBuilder(BuildCategory) };
            ((IParserAccessor)this).AddParsedSubObject(rptCategories);
        }

        private static void BuildCategory(Control container)
        {
            var parser = (IParserAccessor)container;
            var icon = new HtmlGenericControl("span") { ID = "faIcon" };
            var name = new Label { ID = "lblCategory" };
            var links = new Repeater { ID = "rptLinks", ItemTemplate = new CompiledTemplateBuilder(BuildLink) };
            parser.AddParsedSubObject(new LiteralControl("<div class=\"card mb-3\"><div class=\"card-header\">"));
            parser.AddParsedSubObject(icon);
            parser.AddParsedSubObject(new LiteralControl(" "));
            parser.AddParsedSubObject(name);
            parser.AddParsedSubObject(new LiteralControl("</div><ul class=\"list-group list-group-flush\">"));
            parser.AddParsedSubObject(links);
            parser.AddParsedSubObject(new LiteralControl("</ul></div>"));
        }

        private static void BuildLink(Control container)
        {
            var parser = (IParserAccessor)container;
            parser.AddParsedSubObject(new LiteralControl("<li class=\"list-group-item\">"));
            parser.AddParsedSubObject(new HtmlGenericControl("span") { ID = "imageArrow" });
            parser.AddParsedSubObject(new LiteralControl(" "));
            parser.AddParsedSubObject(new HyperLink { ID = "hypSecLink" });
            parser.AddParsedSubObject(new LiteralControl("</li>"));
        }
    }
}
