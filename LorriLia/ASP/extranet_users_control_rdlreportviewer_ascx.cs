namespace ASP
{
    using static global::ASP.ParsedContent;

    /// <summary>
    /// The compiled form of ~/Extranet/Users/Control/RDLReportViewer.ascx (the shared report
    /// feature's user control, which the feature page loads from the path the feature stores),
    /// which no part holds: the report viewer.
    /// </summary>
    public class extranet_users_control_rdlreportviewer_ascx : global::LorriLia.Extranet.Users.Control.RDLReportViewer
    {
        public extranet_users_control_rdlreportviewer_ascx()
        {
            AppRelativeVirtualPath = "~/Extranet/Users/Control/RDLReportViewer.ascx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            repViewer1 = Uc(Page, new general_reports_controls_rdlreportviewer_ascx(), "repViewer1");
            Add(this, repViewer1);
        }
    }
}
