namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/DocMgmt/bulkUpload.aspx (the bulk upload of a server folder, from the
    /// documents administration), which no part holds: the documents menu, the notice, and the row
    /// of the upload control, the destination with its choose links, the space check and the upload
    /// and cancel buttons, which the page hides when bulk upload is not allowed.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_docmgmt_bulkupload_aspx : global::LorriLia.Desktop.DocMgmt.bulkUpload, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_docmgmt_bulkupload_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/DocMgmt/bulkUpload.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new desktop_docmgmt_menus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            hdnId = new HtmlInputHidden { ID = "hdnId" };
            bUpload = Uc(this, new desktop_docmgmt_bulkuploadctrl_ascx(), "bUpload");
            hypDestination = new HyperLink { ID = "hypDestination" };
            txtDestination = new TextBox { ID = "txtDestination", ReadOnly = true };
            hypImageDest = new HyperLink { ID = "hypImageDest" };
            chkWarn = new CheckBox { ID = "chkWarn" };
            btnUpload = new OcSmallButton { ID = "btnUpload", Text = "Upload", CommandName = "Upload" };
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            var contents = new HtmlTableCell();
            Add(contents, bUpload, "\r\n<div>", hypDestination, txtDestination, hypImageDest, "</div>\r\n<div>", chkWarn, "</div>\r\n<div class=\"topgap\">", btnUpload, hypCancel, "</div>\r\n");
            trContents = new HtmlTableRow { ID = "trContents" };
            trContents.Cells.Add(contents);
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" },
                menuup, hdnId, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, Table(null, trContents), "\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568040003;
        }
    }
}
