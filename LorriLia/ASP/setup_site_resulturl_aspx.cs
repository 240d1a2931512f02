namespace ASP
{
    using System.Web;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Site/resultUrl.aspx (where a payment gateway returns a subscription
    /// payment), which no part holds: the status and the gateway's answer that the code-behind
    /// reads from the query.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_resulturl_aspx : global::LorriLia.Setup.Site.ResultUrl, System.Web.SessionState.IRequiresSessionState
    {
        public setup_site_resulturl_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Site/resultUrl.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var head = new HtmlHead("head");
            Add(head, new HtmlTitle());
            var result = new PlaceHolder();
            result.SetRenderMethodDelegate((writer, c) => writer.Write(HttpUtility.HtmlEncode(statusStr) + "<br />\r\n" + HttpUtility.HtmlEncode(authResponseStr)));
            var body = new HtmlGenericControl("body");
            Add(body, result);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", body, "\r\n</html>\r\n");
        }
    }
}
