namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /General/SMSSelector.ascx (its markup stands in
    /// LorriLia/General/SMSSelector.ascx; AutoEventWireup on): the help panels and the mobile
    /// email / mobile number boxes.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_smsselector_ascx : global::LorriLia.General.SMSSelector {

        public general_smsselector_ascx() {
            this.AppRelativeVirtualPath = "~/General/SMSSelector.ascx";
        }

        private static Panel NewPanel(string id, string style, params Control[] children) {
            var p = new Panel() { ID = id };
            p.Attributes["style"] = style;
            foreach (Control c in children) p.Controls.Add(c);
            return p;
        }

        private void __BuildControlTree(general_smsselector_ascx __ctrl) {
            IParserAccessor p = __ctrl;
            this.pnlHelpEmail = NewPanel("pnlHelpEmail", "width: 350px", new LiteralControl(
                "Contact your mobile provider to get email address of your device. <br/>Here is the\r\n" +
                "<a href=\"https://sms-providers.example/list#list-of-email-sms-providers\" target=\"_blank\">list of email SMS providers.</a>\r\n" +
                "<br/><br/>Ex: for AT&T Wireless, &lt;phone number&gt;@txt.att.net<br/><br/>\r\n" +
                "<span style=\"border: 1px solid darkgrey; border-radius: 4px; background-color: linen; color:#333; padding: 5px; white-space:nowrap\">Note: Service charges may apply for receiving SMS messages.</span>"));
            this.pnlHelpTwilio = NewPanel("pnlHelpTwilio", "width: 350px", new LiteralControl(
                "Add your mobile number where you receive your SMS message with your country code.<br/><br/>Ex: in the US write as +1-111-222-3333"));
            p.AddParsedSubObject(new LiteralControl("<tr><td style=\"font-size: 12px;\">"));
            p.AddParsedSubObject(this.pnlHelpEmail);
            p.AddParsedSubObject(this.pnlHelpTwilio);
            p.AddParsedSubObject(new LiteralControl("</td></tr>\r\n<tr><td style=\"vertical-align: top; padding-top: 10px;\">"));
            this.lit221 = new HtmlGenericControl("label") { ID = "lit221", InnerText = "Mobile Email:" };
            this.tbEmail = new TextBox() { ID = "tbEmail", Width = Unit.Pixel(205) };
            this.pnlEmail = NewPanel("pnlEmail", "font-size: 12px;", new LiteralControl("<table cellspacing=\"1\" cellpadding=\"1\"><tr><td style=\"white-space: nowrap\">"),
                this.lit221, new LiteralControl("</td><td>"), this.tbEmail, new LiteralControl("</td></tr></table>"));
            p.AddParsedSubObject(this.pnlEmail);
            this.Label1 = new HtmlGenericControl("label") { ID = "Label1", InnerText = "Mobile Number:" };
            this.tbTwilio = new TextBox() { ID = "tbTwilio", Width = Unit.Pixel(205) };
            this.pnlTwilio = NewPanel("pnlTwilio", "font-size: 12px;", new LiteralControl("<table><tr><td>"),
                this.Label1, new LiteralControl("</td><td>"), this.tbTwilio, new LiteralControl("</td></tr></table>"));
            p.AddParsedSubObject(this.pnlTwilio);
            p.AddParsedSubObject(new LiteralControl("</td></tr>"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
