namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Settings/AllSettings.aspx (the settings home), which no part holds:
    /// the controls of its markup (LorriLia/Setup/Settings/AllSettings.aspx) that the code-behind fills: the settings
    /// search and the recently visited, organization, entire site and account sections.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_settings_allsettings_aspx : global::LorriLia.Setup.Settings.AllSettings, System.Web.SessionState.IRequiresSessionState
    {
        public setup_settings_allsettings_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Settings/AllSettings.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static HtmlGenericControl Section(string id, Literal links)
        {
            var section = new HtmlGenericControl("div") { ID = id };
            Add(section, links);
            return section;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            searchSettings = new global::Telerik.Web.UI.RadAutoCompleteBox { ID = "searchSettings", DataTextField = "NameAndHelp", DataValueField = "Id" };
            litRecentlyVisit = new Literal { ID = "litRecentlyVisit" };
            recentVisit = Section("recentVisit", litRecentlyVisit);
            litOrg = new Literal { ID = "litOrg" };
            orgSetting = Section("orgSetting", litOrg);
            litSite = new Literal { ID = "litSite" };
            entireSite = Section("entireSite", litSite);
            litAccount = new Literal { ID = "litAccount" };
            myAccount = Section("myAccount", litAccount);
            Body = Document(this, Form("form", new OCScriptManager { ID = "ScriptManager" }, "\r\n<div class=\"topgap\">\r\n", searchSettings, "\r\n", recentVisit, "\r\n",
                orgSetting, "\r\n", entireSite, "\r\n", myAccount, "\r\n</div>\r\n"));
        }
    }
}
