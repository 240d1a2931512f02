namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/DocMgmt/copySrc.aspx (the copy or move of the documents and folders
    /// chosen in the folder view), which no part holds: the documents menu, the notice, the title,
    /// the grid of the chosen items, the destination row with its choose links and version box,
    /// and the continue, cancel and done buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_docmgmt_copysrc_aspx : global::LorriLia.Desktop.DocMgmt.copySrc, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_docmgmt_copysrc_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/DocMgmt/copySrc.aspx";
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
            lblPagetitle = new Label { ID = "lblPagetitle" };
            lblTitle = new Label { ID = "lblTitle" };
            grdStatus = Grid("grdStatus", "virtualPath", "rev", "comments");
            grdStatus.MasterTableView.Columns.AddAt(0, new OCGridTemplateColumn());
            grdStatus.MasterTableView.Columns.AddAt(1, new OCGridTemplateColumn());
            hypDestination = new HyperLink { ID = "hypDestination" };
            txtDestination = new TextBox { ID = "txtDestination", ReadOnly = true };
            hypImageDest = Button("hypImageDest", "Browse...", null);
            hypImageDest.AutoPostBack = false;
            chkVersion = new CheckBox { ID = "chkVersion" };
            rowMiddle = Row("rowMiddle", hypDestination, txtDestination, hypImageDest, chkVersion);
            btnContinue = Button("btnContinue", null, null);
            btnContinue.CommandName = "Continue";
            btnCancel = new LinkButton { ID = "btnCancel", Text = "Cancel", CommandName = "Cancel", CssClass = "cancel-link" };
            btnDone = Button("btnDone", "Done", null);
            btnDone.CommandName = "Done";
            Body = Document(this, Form("ocform", Zenre(), new OCScriptManager { ID = "ScriptManager1" },
                menuup, hdnId, "\r\n<div class=\"topgap leftgap\">\r\n", lblPagetitle, notifyMsg, lblTitle, grdStatus,
                Table(null, rowMiddle), "\r\n<div class=\"topgap\">\r\n", btnContinue, "\r\n", btnCancel, "\r\n", btnDone, "\r\n</div>\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568040002;
        }
    }
}
