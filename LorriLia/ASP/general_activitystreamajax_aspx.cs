namespace ASP
{
    using System.Web.UI.HtmlControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/General/ActivityStreamAjax.aspx, which the first commit does not hold: an empty
    /// form; the notification control calls its page method GetNewNotificationCount.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_activitystreamajax_aspx : global::LorriLia.General.ActivityStreamAjax, System.Web.SessionState.IRequiresSessionState
    {
        public general_activitystreamajax_aspx()
        {
            AppRelativeVirtualPath = "~/General/ActivityStreamAjax.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            form1 = new HtmlForm { ID = "form1" };
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n<head><title></title></head>\r\n<body>\r\n", form1, "\r\n</body>\r\n</html>\r\n");
        }
    }
}
