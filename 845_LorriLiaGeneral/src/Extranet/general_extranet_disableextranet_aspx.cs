namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/general/Extranet/DisableExtranet.aspx (the contact page's pop-up that removes
    /// a contact's extranet login), which no part holds: the OK and cancel buttons its code-behind
    /// wires, laid out as the enable pop-up.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_extranet_disableextranet_aspx : global::LorriLia.General.Extranet.DisableExtranet, System.Web.SessionState.IRequiresSessionState
    {
        public general_extranet_disableextranet_aspx()
        {
            AppRelativeVirtualPath = "~/general/Extranet/DisableExtranet.aspx";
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
            Add(head, new HtmlTitle());
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            btnOk = Button("btnOk", "OK", "~/images/icons/Small/done.png");
            btnCancel = new LinkButton { ID = "btnCancel", Text = "Cancel" };
            form1 = new HtmlForm { ID = "form1" };
            Add(form1, ScriptManager1, "\r\n", btnOk, "\r\n", btnCancel, "\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, new global::LorriLia.CustomControl.ZenreNoResource { IsBasicFunctions = true }, "\r\n", form1, "\r\n");
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }
    }
}
