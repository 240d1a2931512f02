namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/Tracker/Reports/tracktime.aspx (the track time report of a binder, linked
    /// from the binder's report list), which no part holds: the tracker menu, the binder caption
    /// and the track time report control its code-behind fills.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_reports_tracktime_aspx : global::LorriLia.Tracker.Reports.Tracktime, System.Web.SessionState.IRequiresSessionState
    {
        public tracker_reports_tracktime_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/Reports/tracktime.aspx";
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
            var menu = new tracker_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            loc1 = new Localize { ID = "loc1", Text = "Binder:" };
            loc71 = new Localize { ID = "loc71" };
            var report = new general_tracktime_genericreport_ascx();
            genericReport = report;
            report.InitializeAsUserControl(this);
            report.ID = "genericReport";
            Add(ocform, "\r\n", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menu,
                "\r\n<table class=\"topgap\" border=\"0\" width=\"100%\">\r\n<tr>\r\n<td>\r\n<b>\r\n", loc1, "\r\n", loc71,
                "\r\n</b>\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n", report, "\r\n</td>\r\n</tr>\r\n</table>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, "\r\n", ocform, "\r\n");
            Add(this, "\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n",
                head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1735735101;
        }
    }
}
