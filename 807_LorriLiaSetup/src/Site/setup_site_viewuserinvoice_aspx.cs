namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Site/viewUserInvoice.aspx, which the first commit does not hold
    /// compiled: the controls of its markup (465 viewUserInvoice.aspx), with the Notify control the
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
            var head = new HtmlHead("head");
            Add(head, new HtmlTitle());
            form1 = new HtmlForm { ID = "form1" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsAjaxClient = true, IsBasicFunctions = true };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            var menu = new setup_settings_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(this);
            notify.ID = "notifyMsg";
            notify.Visible = false;
            btnback = new OcButton { ID = "btnback", EnableViewState = false, AutoPostBack = false, OnClientClicking = "transferWindow", ButtonType = RadButtonType.StandardButton };
            btnback.ContentTemplate = new CompiledTemplateBuilder(c => Add(c, "\r\n<i class=\"icon-oc-back buttonBarIcon\"></i>Back to List&nbsp;\r\n"));
            var preview = new general_invoice_viewinvoice_ascx();
            invoicePreview = preview;
            preview.InitializeAsUserControl(this);
            preview.ID = "invoicePreview";
            Add(form1, "\r\n", ZenreNoResource1, "\r\n", ScriptManager1, "\r\n", menu,
                "\r\n<div>\r\n<table class=\"topgap\">\r\n<tr>\r\n<td>", notify, "\r\n", btnback,
                "</td>\r\n</tr>\r\n<tr>\r\n<td></td>\r\n</tr>\r\n</table>\r\n", preview, "\r\n</div>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, form1);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }
    }
}
