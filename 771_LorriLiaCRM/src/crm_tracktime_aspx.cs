namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/CRM/tracktime.aspx (the track time report of contacts, accounts and
    /// opportunities, linked from their report lists), which no part holds: the top table with
    /// the track time report control its code-behind fills.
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
            var head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            var ocform = new HtmlForm { ID = "ocform" };
            var report = new general_tracktime_genericreport_ascx();
            rptDetails = report;
            report.InitializeAsUserControl(this);
            report.ID = "rptDetails";
            tblTop = new HtmlTable { ID = "tblTop", Width = "100%" };
            tblTop.Rows.Add(Row(report));
            Add(ocform, new OCScriptManager { ID = "ScriptManager1" }, "\r\n", tblTop, "\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1771118803;
        }
    }
}
