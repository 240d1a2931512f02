namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Site/License.aspx (the installed site's licence), which no part
    /// holds: a page of the Setting master, whose buttons apply, request and download, with the
    /// notice, the licence information control and cancel.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_license_aspx : global::LorriLia.Setup.Site.License, System.Web.SessionState.IRequiresSessionState
    {
        public setup_site_license_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Site/License.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            Licinfo1 = Uc(this, new setup_site_licenseinfo_ascx(), "Licinfo1");
            btnCancel = new LinkButton { ID = "btnCancel", Text = "Cancel" };
            Add(container, "\r\n<div class=\"topgap\">\r\n", notifyMsg, "\r\n", Licinfo1, "\r\n", btnCancel, "\r\n</div>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/Setup/master/Setting.master";
            InitializeCulture();
            AddContentTemplate("detailContent", new CompiledTemplateBuilder(BuildContent));
        }
    }
}
