namespace ASP
{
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
            btnOk = Button("btnOk", "OK", "~/images/icons/Small/done.png");
            btnCancel = new LinkButton { ID = "btnCancel", Text = "Cancel" };
            Body = Document(this, Form("form1", Zenre(), new OCScriptManager { ID = "ScriptManager1" }, "\r\n", btnOk, "\r\n", btnCancel, "\r\n"));
        }
    }
}
