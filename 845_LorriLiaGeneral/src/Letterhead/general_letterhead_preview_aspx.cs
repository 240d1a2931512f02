namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.ParsedGeneral;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/General/Letterhead/preview.aspx (a letterhead's preview, opened from the
    /// letterhead list), which no part holds: the letterhead's html and the close button its
    /// code-behind sets.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_letterhead_preview_aspx : global::LorriLia.General.Letterhead.Preview, System.Web.SessionState.IRequiresSessionState
    {
        public general_letterhead_preview_aspx()
        {
            AppRelativeVirtualPath = "~/General/Letterhead/preview.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var head = new HtmlHead("head") { ID = "head" };
            var form = new HtmlForm { ID = "ocform" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            litHtml = new Literal { ID = "litHtml" };
            hypClose = new OcButton { ID = "hypClose" };
            Add(form, ZenreNoResource1, "\r\n<div>", litHtml, "</div>\r\n<div>", hypClose, "</div>\r\n");
            Document(this, head, new HtmlGenericControl("body"), form);
        }
    }
}
