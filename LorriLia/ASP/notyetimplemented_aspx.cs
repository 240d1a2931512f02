namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/NotYetImplemented.aspx, which the first commit does not hold: the controls
    /// its NotYetImplemented base class declares, and the notice.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class notyetimplemented_aspx : global::LorriLia.NotYetImplemented, System.Web.SessionState.IRequiresSessionState
    {
        public notyetimplemented_aspx()
        {
            AppRelativeVirtualPath = "~/NotYetImplemented.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            head = new HtmlHead("head") { ID = "head" };
            ((IParserAccessor)head).AddParsedSubObject(new HtmlTitle());
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            ocform = new HtmlForm { ID = "ocform" };
            ocform.Controls.Add(ScriptManager1);
            ocform.Controls.Add(new LiteralControl("\r\n    <div class=\"heading\">This feature is not yet implemented.</div>\r\n"));
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Body.Controls.Add(ocform);
            ((IParserAccessor)this).AddParsedSubObject(new LiteralControl("<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            ((IParserAccessor)this).AddParsedSubObject(head);
            ((IParserAccessor)this).AddParsedSubObject(Body);
            ((IParserAccessor)this).AddParsedSubObject(new LiteralControl("\r\n</html>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1322457203;
        }
    }
}
