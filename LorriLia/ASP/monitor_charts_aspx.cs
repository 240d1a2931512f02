namespace ASP
{
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Monitor/Charts.aspx, a page of this version that nothing links and no part
    /// holds compiled: the monitor menu; its chart control is in no part.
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
            menuup = Uc(this, new monitor_menus_ascx(), "menuup");
            Body = Document(this, Form("ocform", new global::Telerik.Web.UI.RadScriptManager { ID = "ScriptManager1" }, "\r\n", menuup, "\r\n"));
        }
    }
}
