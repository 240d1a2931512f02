namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// Page class for ~/CRM/Admin/publishpopup.aspx (the generated code of a web form, opened from
    /// publish.aspx), which no part holds: a pop-up page with the code box and the preview and
    /// close buttons its code-behind sets.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_admin_publishpopup_aspx : global::LorriLia.CRM.Admin.PublishPopup, System.Web.SessionState.IRequiresSessionState
    {
        public crm_admin_publishpopup_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Admin/publishpopup.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            ZenreNoResource1 = Zenre();
            txtCode = new TextBox { ID = "txtCode", TextMode = TextBoxMode.MultiLine, Rows = 20, Width = Unit.Percentage(100) };
            hypPreview = new OcButton { ID = "hypPreview", Text = "Preview", AutoPostBack = false, ButtonType = RadButtonType.StandardButton };
            hypClose = new HyperLink { ID = "hypClose", Text = "Close", CssClass = "cancel-link" };
            Add(container, ZenreNoResource1, "\r\n<div class=\"topgap\">\r\n", txtCode,
                "\r\n</div>\r\n<div class=\"topgap\">\r\n", hypPreview, "\r\n", hypClose, "\r\n</div>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildContent));
        }

        public override int GetTypeHashCode()
        {
            return 1771209457;
        }
    }
}
