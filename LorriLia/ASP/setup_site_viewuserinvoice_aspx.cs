namespace ASP
{
    using System.Web.UI;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Site/viewUserInvoice.aspx, which the first commit does not hold
    /// compiled: the controls of its markup (LorriLia/Setup/Site/viewUserInvoice.aspx), with the Notify control the
    /// markup registers placed above the back button, where the code-behind shows a failed load.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_viewuserinvoice_aspx : global::LorriLia.Setup.Site.viewUserInvoice, System.Web.SessionState.IRequiresSessionState
    {
        public setup_site_viewuserinvoice_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Site/viewUserInvoice.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var resources = Zenre();
            resources.IsAjaxClient = true;
            menuup = Uc(this, new setup_settings_menus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            btnback = new OcButton { ID = "btnback", EnableViewState = false, AutoPostBack = false, OnClientClicking = "transferWindow", ButtonType = RadButtonType.StandardButton };
            btnback.ContentTemplate = new CompiledTemplateBuilder(c => Add(c, "\r\n<i class=\"icon-oc-back buttonBarIcon\"></i>Back to List&nbsp;\r\n"));
            invoicePreview = Uc(this, new general_invoice_viewinvoice_ascx(), "invoicePreview");
            Body = Document(this, Form("form1", "\r\n", resources, "\r\n", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menuup,
                "\r\n<div>\r\n<table class=\"topgap\">\r\n<tr>\r\n<td>", notifyMsg, "\r\n", btnback,
                "</td>\r\n</tr>\r\n<tr>\r\n<td></td>\r\n</tr>\r\n</table>\r\n", invoicePreview, "\r\n</div>\r\n"));
        }
    }
}
