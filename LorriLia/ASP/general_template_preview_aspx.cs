namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Page class for ~/General/Template/preview.aspx (a template's or campaign's preview, opened from
    /// the template list, the campaign pages and the campaign mail), which no part holds: a pop-up page
    /// with the html its code-behind sets.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_template_preview_aspx : global::LorriLia.General.Template.Preview, System.Web.SessionState.IRequiresSessionState
    {
        public general_template_preview_aspx()
        {
            AppRelativeVirtualPath = "~/General/Template/preview.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            litHtml = new Literal { ID = "litHtml" };
            Add(container, Zenre(), litHtml);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildContent));
        }
    }
}
