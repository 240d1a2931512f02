namespace ASP
{
    using static global::ASP.ParsedContent;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/CRM/tracktime.aspx (the track time report of contacts, accounts and
    /// opportunities, linked from their report lists), which no part holds: the track time report
    /// control its code-behind fills.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_tracktime_aspx : global::LorriLia.CRM.Tracktime, System.Web.SessionState.IRequiresSessionState
    {
        public crm_tracktime_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/tracktime.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            rptDetails = Uc(this, new general_tracktime_genericreport_ascx(), "rptDetails");
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", rptDetails, "\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1771118803;
        }
    }
}
