namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Site/EmailTemplateList.aspx (where the template list sends the site's
    /// e-mail templates), which no part holds: a page of the Setting master around the template
    /// list control.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_emailtemplatelist_aspx : global::LorriLia.Setup.Site.EmailTemplateList, System.Web.SessionState.IRequiresSessionState
    {
        public setup_site_emailtemplatelist_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Site/EmailTemplateList.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            list = Uc(this, new general_template_list_ascx(), "list");
            Add(container, "\r\n<div class=\"topgap\">\r\n", list, "\r\n</div>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/Setup/master/Setting.master";
            InitializeCulture();
            AddContentTemplate("detailContent", new CompiledTemplateBuilder(BuildContent));
        }
    }
}
