namespace ASP
{
    using System.Web.UI.HtmlControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Site/Cancel.aspx (where the payment pages send a cancelled
    /// payment), which no part holds: the notice its code-behind fills.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_cancel_aspx : global::LorriLia.Setup.Site.Cancel, System.Web.SessionState.IRequiresSessionState
    {
        public setup_site_cancel_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Site/Cancel.aspx";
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
            var notify = new usercontrol_notify_ascx();
            notifyMsg = notify;
            notify.InitializeAsUserControl(this);
            notify.ID = "notifyMsg";
            Add(form1, notify);
            var body = new HtmlGenericControl("body");
            Add(body, form1);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", body, "\r\n</html>\r\n");
        }
    }
}
