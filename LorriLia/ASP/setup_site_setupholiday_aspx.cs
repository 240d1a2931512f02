namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Site/SetupHoliday.aspx (a new or edited holiday, from the holidays
    /// page), which no part holds: a page of the Setting master with the notice, the date, the
    /// name, the icon choice, save and cancel.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_setupholiday_aspx : global::LorriLia.Setup.Site.SetupHoliday, System.Web.SessionState.IRequiresSessionState
    {
        public setup_site_setupholiday_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Site/SetupHoliday.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            ocdpDate = new OCDatePicker { ID = "ocdpDate" };
            tbName = new TextBox { ID = "tbName" };
            ddlIcons = new OCCombobox { ID = "ddlIcons" };
            btnSave = Button("btnSave", "Save", "~/images/icons/Small/Save.gif");
            btnSave.Primary = true;
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            Add(container, "\r\n<div class=\"topgap\">\r\n", notifyMsg, "\r\n", ocdpDate, "<br />\r\n", tbName, "<br />\r\n", ddlIcons, "<br />\r\n", btnSave, "\r\n",
                hypCancel, "\r\n</div>\r\n");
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
