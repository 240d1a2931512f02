namespace ASP
{
    using System.Web.UI;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Invoice/viewinvoice.aspx, which the first commit does not hold compiled:
    /// the controls its code-behind (LorriLia/Invoice/viewinvoice.aspx.cs) wires, laid out as the invoice pages
    /// lay theirs: the invoice menu, the message and history link, the button row (the e-mail
    /// button opens the send page in a popup), then the invoice preview.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class invoice_viewinvoice_aspx : global::LorriLia.Invoice.ViewInvoice, System.Web.SessionState.IRequiresSessionState
    {
        private const string Script = "\r\n<script type=\"text/javascript\">\r\n    var tooltip;\r\n    function ShowToolTip(sender, args) {\r\n        tooltip = sender;\r\n    }\r\n    function HideToolTip() {\r\n        if (tooltip)\r\n            tooltip.hide();\r\n    }\r\n    function displayEmailPopup(url, height) {\r\n        windowOpen(url, 'SendEmail', 'toolbar=0,location=0,scrollbars=1,resizable=yes,width=750,height=' + height + ',left=200,top=100').focus();\r\n    }\r\n</script>\r\n";

        public invoice_viewinvoice_aspx()
        {
            AppRelativeVirtualPath = "~/Invoice/viewinvoice.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static OcButton Button(string id, string text, string icon)
        {
            var button = new OcButton { ID = id, EnableViewState = false, ButtonType = RadButtonType.StandardButton };
            button.ContentTemplate = new CompiledTemplateBuilder(c => Add(c, "\r\n<i class=\"" + icon + " buttonBarIcon\"></i>" + text + "&nbsp;\r\n"));
            ((IAttributeAccessor)button).SetAttribute("alternatetext", text);
            return button;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ZenreNoResource1 = Zenre();
            ZenreNoResource1.IsAjaxClient = true;
            menuup = Uc(this, new invoice_menus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            activityStream = Uc(this, new general_activitiesstream_ascx(), "activityStream");
            btnTopSendEmail = Button("btnTopSendEmail", "Send Email", "icon-oc-mail");
            btnTopSendEmail.ButtonType = RadButtonType.LinkButton;
            btnTopSendEmail.AutoPostBack = false;
            btnTopEdit = Button("btnTopEdit", "Edit", "icon-oc-edit");
            btnTopPay = Button("btnTopPay", "Accept Payment", "icon-oc-pay");
            btnTopNonRecVoid = Button("btnTopNonRecVoid", "Void", "icon-oc-cancel");
            btnTopDelete = Button("btnTopDelete", "Delete", "icon-oc-delete");
            btnBack = Button("btnBack", "Back to List", "icon-oc-back");
            invoicePreview = Uc(this, new general_invoice_viewinvoice_ascx(), "invoicePreview");
            Body = Document(this, Form("Form1", Script, ZenreNoResource1, "\r\n", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menuup,
                "\r\n<div style=\"margin-left: 10px\">\r\n<table style=\"padding:10px 0 10px 0;width: 100%;\">\r\n<tr>\r\n<td style=\"padding-bottom:10px\">",
                notifyMsg, "</td>\r\n<td style=\"text-align: right;padding-right: 20px;\">", activityStream,
                "</td>\r\n</tr>\r\n<tr>\r\n<td colspan=\"2\">", btnTopSendEmail, "\r\n", btnTopEdit, "\r\n", btnTopPay,
                "\r\n", btnTopNonRecVoid, "\r\n", btnTopDelete, "\r\n", btnBack,
                "</td>\r\n</tr>\r\n</table>\r\n", invoicePreview, "\r\n</div>\r\n"));
        }
    }
}
