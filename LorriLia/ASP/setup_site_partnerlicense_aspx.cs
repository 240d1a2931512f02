namespace ASP
{
    using System.Web.UI;

    /// <summary>
    /// Page class for ~/Setup/Site/PartnerLicense.aspx (the licence page of a site that neither is
    /// installed nor keeps accounts), which no part holds: a page of the setup master, whose back
    /// link its code-behind sets; it has no control of its own.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_partnerlicense_aspx : global::LorriLia.Setup.Site.PartnerLicense, System.Web.SessionState.IRequiresSessionState
    {
        public setup_site_partnerlicense_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Site/PartnerLicense.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/Setup/setup.master";
            InitializeCulture();
            AddContentTemplate("detailContent", new CompiledTemplateBuilder(container => { }));
        }
    }
}
