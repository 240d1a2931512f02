namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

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

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new extranet_admin_menus_ascx(), "menuup");
            var table = new HtmlTable();
            table.Rows.Add(Row(imgLogin = new HtmlImage { ID = "imgLogin" }, lbLoginHTML = new LinkButton { ID = "lbLoginHTML" }, lbLoginURL = new LinkButton { ID = "lbLoginURL" }));
            table.Rows.Add(Row(imgHeader = new HtmlImage { ID = "imgHeader" }, txtHeader = new OCEditor { ID = "txtHeader" }, divHeader = new HtmlGenericControl("div") { ID = "divHeader" },
                lbHeaderEdit = new LinkButton { ID = "lbHeaderEdit" }, lbHeaderReset = new LinkButton { ID = "lbHeaderReset" }));
            table.Rows.Add(Row(imgFooter = new HtmlImage { ID = "imgFooter" }, txtFooter = new OCEditor { ID = "txtFooter" }, divFooter = new HtmlGenericControl("div") { ID = "divFooter" },
                lbFooterEdit = new LinkButton { ID = "lbFooterEdit" }, lbFooterReset = new LinkButton { ID = "lbFooterReset" }));
            table.Rows.Add(Row(imgStyles = new HtmlImage { ID = "imgStyles" }, txtStylesheet = new TextBox { ID = "txtStylesheet", TextMode = TextBoxMode.MultiLine },
                lbPreview = new LinkButton { ID = "lbPreview" }, lbStylesheetEdit = new LinkButton { ID = "lbStylesheetEdit" },
                lbStylesheetUpload = new LinkButton { ID = "lbStylesheetUpload" }, lbStylesheetReset = new LinkButton { ID = "lbStylesheetReset" }));
            table.Rows.Add(Row(imgWelcome = new HtmlImage { ID = "imgWelcome" }, txtWelcome = new OCEditor { ID = "txtWelcome" }, divWelcome = new HtmlGenericControl("div") { ID = "divWelcome" },
                lbWelcomeEdit = new LinkButton { ID = "lbWelcomeEdit" }, lbWelcomeReset = new LinkButton { ID = "lbWelcomeReset" }));
            btnSave = new OcSmallButton { ID = "btnSave" };
            btnCancel = new OcSmallButton { ID = "btnCancel" };
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, menuup, table, btnSave, "\r\n", btnCancel));
        }
    }
}
