namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.PortalContent;

    /// <summary>
    /// Page class for ~/Extranet/Admin/OrgDetails.aspx (the extranet's look: login code, header,
    /// footer, style sheet and welcome text; no link names it), which no part holds: the extranet
    /// menu and a row for each part, with its help icon, its editor or preview and the links that
    /// open its pop-ups or reset it, then the save and cancel buttons.
    /// </summary>
    public class extranet_admin_orgdetails_aspx : global::LorriLia.Extranet.Admin.OrgDetails, System.Web.SessionState.IRequiresSessionState
    {
        public extranet_admin_orgdetails_aspx()
        {
            AppRelativeVirtualPath = "~/Extranet/Admin/OrgDetails.aspx";
        }

        protected override bool SupportAutoEvents { get { return false; } }

        private static HtmlImage Icon(string id)
        {
            return new HtmlImage { ID = id };
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = UserControl<extranet_admin_menus_ascx>(this, "menuup");
            var table = new HtmlTable();
            table.Rows.Add(Row(imgLogin = Icon("imgLogin"), lbLoginHTML = new LinkButton { ID = "lbLoginHTML" }, lbLoginURL = new LinkButton { ID = "lbLoginURL" }));
            table.Rows.Add(Row(imgHeader = Icon("imgHeader"), txtHeader = new OCEditor { ID = "txtHeader" }, divHeader = new HtmlGenericControl("div") { ID = "divHeader" },
                lbHeaderEdit = new LinkButton { ID = "lbHeaderEdit" }, lbHeaderReset = new LinkButton { ID = "lbHeaderReset" }));
            table.Rows.Add(Row(imgFooter = Icon("imgFooter"), txtFooter = new OCEditor { ID = "txtFooter" }, divFooter = new HtmlGenericControl("div") { ID = "divFooter" },
                lbFooterEdit = new LinkButton { ID = "lbFooterEdit" }, lbFooterReset = new LinkButton { ID = "lbFooterReset" }));
            table.Rows.Add(Row(imgStyles = Icon("imgStyles"), txtStylesheet = new TextBox { ID = "txtStylesheet", TextMode = TextBoxMode.MultiLine },
                lbPreview = new LinkButton { ID = "lbPreview" }, lbStylesheetEdit = new LinkButton { ID = "lbStylesheetEdit" },
                lbStylesheetUpload = new LinkButton { ID = "lbStylesheetUpload" }, lbStylesheetReset = new LinkButton { ID = "lbStylesheetReset" }));
            table.Rows.Add(Row(imgWelcome = Icon("imgWelcome"), txtWelcome = new OCEditor { ID = "txtWelcome" }, divWelcome = new HtmlGenericControl("div") { ID = "divWelcome" },
                lbWelcomeEdit = new LinkButton { ID = "lbWelcomeEdit" }, lbWelcomeReset = new LinkButton { ID = "lbWelcomeReset" }));
            btnSave = new OcSmallButton { ID = "btnSave" };
            btnCancel = new OcSmallButton { ID = "btnCancel" };
            ocform = new HtmlForm { ID = "ocform" };
            Body = Document(this, new HtmlHead("head"), ocform, ScriptManager1, menuup, table, btnSave, "\r\n", btnCancel);
        }
    }
}
