namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/CRM/Campaign/Unsubscribe.aspx (the signed unsubscribe link of a campaign
    /// e-mail, opened by its recipient), which no part holds: the heading and text its code-behind
    /// writes, the success mark it shows, and the yes and no choice with the unsubscribe button.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_campaign_unsubscribe_aspx : global::LorriLia.CRM.Campaign.Unsubscribe, System.Web.SessionState.IRequiresSessionState
    {
        public crm_campaign_unsubscribe_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Campaign/Unsubscribe.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out _, out ocform, out Body);
            frame.ScriptManager();
            litUnsubscribeHead = new Literal { ID = "litUnsubscribeHead" };
            imgSuccess = new HtmlGenericControl("span") { ID = "imgSuccess", Visible = false };
            litUnsubscribeText = new Literal { ID = "litUnsubscribeText" };
            rbYes = new RadioButton { ID = "rbYes", GroupName = "unsubscribe", Text = "Yes" };
            rbNo = new RadioButton { ID = "rbNo", GroupName = "unsubscribe", Text = "No" };
            ocmbUnsubscribe = new OcButton { ID = "ocmbUnsubscribe", Text = "Unsubscribe", Primary = true };
            pnlUnsubscribe = new Panel { ID = "pnlUnsubscribe" };
            Add(pnlUnsubscribe, "\r\n", rbYes, "\r\n", rbNo, "\r\n<div class=\"topgap\">\r\n", ocmbUnsubscribe, "\r\n</div>\r\n");
            frame.Add("<div class=\"topgap oc-header\">\r\n", imgSuccess, litUnsubscribeHead, "\r\n</div>\r\n<div class=\"topgap\">\r\n", litUnsubscribeText,
                "\r\n</div>\r\n", pnlUnsubscribe, "\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771610054;
        }
    }
}
