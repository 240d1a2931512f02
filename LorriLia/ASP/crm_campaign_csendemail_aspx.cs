namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// Page class for ~/CRM/Campaign/CSendEmail.aspx, which the first commit does not hold: the
    /// controls of its markup (LorriLia/CRM/Campaign/csendemail.aspx).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_campaign_csendemail_aspx : global::LorriLia.CRM.Campaign.CSendEmail, System.Web.SessionState.IRequiresSessionState
    {
        public crm_campaign_csendemail_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Campaign/CSendEmail.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }


        private static OcButton Button(string id, string content)
        {
            var button = new OcButton { ID = id, EnableViewState = false, ButtonType = RadButtonType.StandardButton };
            button.ContentTemplate = new CompiledTemplateBuilder(c => Add(c, content));
            return button;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            ocform = new HtmlForm { ID = "ocform" };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            ZenreNoResource1 = new global::LorriLia.CustomControl.ZenreNoResource { ID = "ZenreNoResource1", IsBasicFunctions = true };
            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(this);
            notify.ID = "notifyMsg";
            lblConfirmation = new Label { ID = "lblConfirmation", Text = "Confirmation" };
            lblConfirmation.Attributes["class"] = "oc-header";
            lbRetMsg = new Label { ID = "lbRetMsg", CssClass = "screen-description" };
            Add(lbRetMsg, "\r\nEmails are queued to be sent. <br /><br />\r\nPlease click on <b>Email History</b> button to see the realtime status of the sent emails.\r\n");
            lblNoResult = new Label { ID = "lblNoResult", Visible = false };
            lblNoResult.Font.Bold = true;
            imgDone = Button("imgDone", "<i class=\"icon-oc-tick buttonIcon\"></i>Ok&nbsp;");
            hypEmailHistory = new HyperLink { ID = "hypEmailHistory", Text = "Email History" };
            hypEmailHistory.Attributes["style"] = "cursor:pointer";
            btnSend = Button("btnSend", "<i class=\"icon-oc-resend buttonIcon\"></i>Send Anyway&nbsp;");
            btnSend.Primary = true;
            hypCancel = new HyperLink { ID = "hypCancel", CssClass = "cancel-link", Text = "Cancel" };
            Add(ocform, ScriptManager1, ZenreNoResource1, "\r\n<table class=\"topgap\">\r\n<tr>\r\n<td>\r\n", notify, lblConfirmation,
                "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td class=\"p-t-12\">\r\n", lbRetMsg, "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", lblNoResult,
                "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td class=\"p-t-24 d-flex\">\r\n", imgDone, "\r\n&nbsp;&nbsp;\r\n<div class=\"p-t-12\">\r\n", hypEmailHistory,
                "</div>\r\n", btnSend, "\r\n", hypCancel, "\r\n</td>\r\n</tr>\r\n</table>\r\n",
                "<script type=\"text/javascript\">\r\nfunction displayPopup(url) {\r\n    prop = 'toolbar=0,location=0,scrollbars=1,height=560,width=880,left=50,top=100,resizable=yes';\r\n    window.open(url, 'tasks', prop).focus();\r\n}\r\n</script>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return -1250197383;
        }
    }
}
