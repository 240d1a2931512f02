namespace ASP
{
    using static global::ASP.ParsedContent;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Page class for ~/General/Template/WebPreview.aspx (the signed web version of a campaign e-mail,
    /// whose link the template text carries), which no part holds: the template's html or text its
    /// code-behind sets.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_template_webpreview_aspx : global::LorriLia.General.Template.WebPreview, System.Web.SessionState.IRequiresSessionState
    {
        public general_template_webpreview_aspx()
        {
            AppRelativeVirtualPath = "~/General/Template/WebPreview.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            litPreview = new Literal { ID = "litPreview" };
            Add(this, litPreview);
        }
    }
}
