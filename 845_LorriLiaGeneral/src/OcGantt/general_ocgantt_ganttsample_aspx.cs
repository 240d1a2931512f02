namespace ASP
{
    using System.Web.UI.HtmlControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/General/OcGantt/GanttSample.aspx, which the first commit does not hold: the
    /// script manager and the Gantt chart its code-behind fills.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_ocgantt_ganttsample_aspx : global::LorriLia.General.OcGantt.GanttSample, System.Web.SessionState.IRequiresSessionState
    {
        public general_ocgantt_ganttsample_aspx()
        {
            AppRelativeVirtualPath = "~/General/OcGantt/GanttSample.aspx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            ocform = new HtmlForm { ID = "ocform" };
            ScriptManager1 = new global::LorriLia.Component.Web.UI.OCScriptManager { ID = "ScriptManager1" };
            ganttChart = new global::LorriLia.CustomControl.OcGantt.ocGanttChart { ID = "ganttChart" };
            Add(ocform, ScriptManager1, "\r\n", ganttChart, "\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, "\r\n", ocform, "\r\n");
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }
    }
}
