namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Site/RegionalSettings.aspx, which no part holds: a page of the
    /// Setting master with the toast, the regional settings control (~/General/RegionalSettings.ascx)
    /// that the code-behind fills and saves, update and cancel.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_regionalsettings_aspx : global::LorriLia.Setup.Site.RegionalSettings, System.Web.SessionState.IRequiresSessionState
    {
        public setup_site_regionalsettings_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Site/RegionalSettings.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            toast = Uc(this, new usercontrol_toast_ascx(), "toast");
            var settings = (global::LorriLia.General.RegionalSettings)LoadControl("~/General/RegionalSettings.ascx");
            settings.ID = "regional";
            regional = settings;
            btnUpdate = Button("btnUpdate", "Save", "~/images/icons/Small/Save.gif");
            btnUpdate.Primary = true;
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            Add(container, toast, "\r\n<div class=\"topgap\">\r\n", settings, "\r\n", btnUpdate, "\r\n", hypCancel, "\r\n</div>\r\n");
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
