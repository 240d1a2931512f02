namespace ASP
{
    using System.Web.UI.HtmlControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/General/Task/tracktimeAjax.aspx, which the first commit does not hold: an empty
    /// form; the clock control calls its page methods InsertClockDetails and ResetClockDetails.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_task_tracktimeajax_aspx : global::LorriLia.General.task.tracktimeAjax, System.Web.SessionState.IRequiresSessionState
    {
        public general_task_tracktimeajax_aspx()
        {
            AppRelativeVirtualPath = "~/General/Task/tracktimeAjax.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n<head><title></title></head>\r\n<body>\r\n", new HtmlForm { ID = "form1" }, "\r\n</body>\r\n</html>\r\n");
        }
    }
}
