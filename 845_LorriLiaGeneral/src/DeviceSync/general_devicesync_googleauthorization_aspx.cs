namespace ASP
{
    using System.Web.UI.HtmlControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/General/DeviceSync/GoogleAuthorization.aspx, which the first commit does not
    /// hold: an empty form; the code-behind sends the browser to Google's sign-in.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_devicesync_googleauthorization_aspx : global::LorriLia.General.DeviceSync.GoogleAuthorization, System.Web.SessionState.IRequiresSessionState
    {
        public general_devicesync_googleauthorization_aspx()
        {
            AppRelativeVirtualPath = "~/General/DeviceSync/GoogleAuthorization.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            form1 = new HtmlForm { ID = "form1" };
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n<head><title></title></head>\r\n<body>\r\n", form1, "\r\n</body>\r\n</html>\r\n");
        }
    }
}
