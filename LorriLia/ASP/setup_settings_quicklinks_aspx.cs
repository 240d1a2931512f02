namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Settings/QuickLinks.aspx, which no part holds: the controls of its
    /// markup (LorriLia/Setup/Settings/QuickLinks.aspx) that the code-behind uses: the organization and entire site
    /// boxes (hidden from those not allowed), the profile and REST API links, and the show-all
    /// links of the markup to the organization, site and personal settings.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_settings_quicklinks_aspx : global::LorriLia.Setup.Settings.QuickLinks, System.Web.SessionState.IRequiresSessionState
    {
        public setup_settings_quicklinks_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Settings/QuickLinks.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        /// <summary>A box of links with its show-all link to a settings page.</summary>
        private static HtmlGenericControl Box(string id, HtmlGenericControl showAll, string allUrl, params HyperLink[] links)
        {
            var box = new HtmlGenericControl("div") { ID = id };
            foreach (HyperLink link in links)
                Add(box, link, "<br />\r\n");
            Add(box, "<a href=\"" + allUrl + "\">", showAll, "</a>\r\n");
            return box;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            hypOrganizationAdministrators = new HyperLink { ID = "hypOrganizationAdministrators", Text = "Organization administrators" };
            hypResetPassword = new HyperLink { ID = "hypResetPassword", Text = "Reset password" };
            hypAddRemove = new HyperLink { ID = "hypAddRemove", Text = "Add / remove" };
            imageAllOrg = new HtmlGenericControl("div") { ID = "imageAllOrg" };
            divOrganization = Box("divOrganization", imageAllOrg, "Organization.aspx", hypOrganizationAdministrators, hypResetPassword, hypAddRemove);
            hypRemoveUsers = new HyperLink { ID = "hypRemoveUsers", Text = "Remove users" };
            hySiteApps = new HyperLink { ID = "hySiteApps", Text = "Site applications" };
            hypEmailTemplates = new HyperLink { ID = "hypEmailTemplates", Text = "Email templates" };
            hypManageLicense = new HyperLink { ID = "hypManageLicense", Text = "Manage license" };
            imgAllSite = new HtmlGenericControl("div") { ID = "imgAllSite" };
            divSite = Box("divSite", imgAllSite, "Site.aspx", hypRemoveUsers, hySiteApps, hypEmailTemplates, hypManageLicense);
            hypChangePassword = new HyperLink { ID = "hypChangePassword", Text = "Change password" };
            imgMyProfile = new HtmlGenericControl("div") { ID = "imgMyProfile" };
            hypRestAPI = new HyperLink { ID = "hypRestAPI", Text = "Rest API Integration" };
            tdOrganizationSettings = new HtmlTableCell { ID = "tdOrganizationSettings" };
            tdOrganizationSettings.Controls.Add(divOrganization);
            tdEntireSite = new HtmlTableCell { ID = "tdEntireSite" };
            tdEntireSite.Controls.Add(divSite);
            var boxes = new HtmlTable();
            boxes.Rows.Add(new HtmlTableRow { Cells = { tdOrganizationSettings, tdEntireSite } });
            boxes.Rows.Add(Row(Box("myProfile", imgMyProfile, "Personal.aspx", hypChangePassword), hypRestAPI));
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, "\r\n<div class=\"topgap\">\r\n", boxes, "\r\n</div>\r\n"));
        }
    }
}
