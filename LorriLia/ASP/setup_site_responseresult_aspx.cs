namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <summary>
    /// Page class for ~/Setup/Site/ResponseResult.aspx, which no part holds: a page of the setup
    /// master with its markup's frame (LorriLia/Setup/Site/ResponseResult.aspx) on the address that the
    /// code-behind decodes from the url query value.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_responseresult_aspx : global::LorriLia.Setup.Site.ResponseResult, System.Web.SessionState.IRequiresSessionState
    {
        public setup_site_responseresult_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Site/ResponseResult.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            var frame = new PlaceHolder();
            frame.SetRenderMethodDelegate((writer, c) => writer.Write("<iframe src=\"" + pageUrl + "\" style=\"width:100%;height:500px\" frameborder=\"0\"></iframe>"));
            container.Controls.Add(frame);
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/Setup/setup.master";
            InitializeCulture();
            AddContentTemplate("detailContent", new CompiledTemplateBuilder(BuildContent));
        }
    }
}
