namespace ASP
{
    using System.Web.UI.HtmlControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Monitor/Charts.aspx, a page of this version that nothing links and no part
    /// holds compiled: the monitor menu and the back button; its chart control is in no part.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class monitor_charts_aspx : global::LorriLia.Monitor.Charts, System.Web.SessionState.IRequiresSessionState
    {
        public monitor_charts_aspx()
        {
            AppRelativeVirtualPath = "~/Monitor/Charts.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ScriptManager1 = new global::Telerik.Web.UI.RadScriptManager { ID = "ScriptManager1" };
            menuup = Uc(this, new monitor_menus_ascx(), "menuup");
            btnBack = Button("btnBack", "Back", "~/images/icons/Small/back.gif");
            ocform = new HtmlForm { ID = "ocform" };
            Add(ocform, ScriptManager1, "\r\n", menuup, "\r\n", btnBack, "\r\n");
            Body = Document(this, ocform);
        }
    }
}
