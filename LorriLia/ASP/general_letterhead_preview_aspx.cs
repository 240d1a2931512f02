namespace ASP
{
    using static global::ASP.ParsedContent;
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
            litHtml = new Literal { ID = "litHtml" };
            hypClose = new OcButton { ID = "hypClose" };
            Document(this, Form("ocform", Zenre(), "\r\n<div>", litHtml, "</div>\r\n<div>", hypClose, "</div>\r\n"));
        }
    }
}
