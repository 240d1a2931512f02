namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Email/import.aspx (the CSV import of mailing list members, which the
    /// mailing list page opens after the upload), which no part holds: the e-mail menu, the notice,
    /// the title, the column mapping with its save button and back link, and the result table
    /// (message, grid of the entries that failed, done button).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_email_import_aspx : global::LorriLia.Desktop.Email.import, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_email_import_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Email/import.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new desktop_email_menus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            lblScreenTitle = new Label { ID = "lblScreenTitle", CssClass = "heading" };
            csvMapping = Uc(this, new general_importcsvmapping_ascx(), "csvMapping");
            imgSave = Button("imgSave", "Save", "~/images/icons/Small/Save.gif");
            hypBack = new HyperLink { ID = "hypBack", Text = "Back" };
            lblResultSuccess = new Label { ID = "lblResultSuccess" };
            grdResultList = Grid("grdResultList", "inputString", "status");
            btnDone = Button("btnDone", "Done", null);
            tblResult = Table("tblResult", Row(lblResultSuccess), Row(grdResultList), Row(btnDone));
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, lblScreenTitle, csvMapping,
                "\r\n<div class=\"topgap\">", imgSave, "\r\n", hypBack, "</div>\r\n", tblResult, "\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568050006;
        }
    }
}
