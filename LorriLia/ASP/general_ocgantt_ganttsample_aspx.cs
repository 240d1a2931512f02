namespace ASP
{
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/General/OcGantt/GanttSample.aspx, which no part holds: the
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
            ganttChart = new global::LorriLia.CustomControl.OcGantt.ocGanttChart { ID = "ganttChart" };
            Body = Document(this, Form("ocform", new global::LorriLia.Component.Web.UI.OCScriptManager { ID = "ScriptManager1" }, "\r\n", ganttChart, "\r\n"));
        }
    }
}
