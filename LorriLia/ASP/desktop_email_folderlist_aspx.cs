namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Email/folderList.aspx (the e-mail folders), which no part holds: the
    /// e-mail menu, the notice, the new folder link, the not-found notice, and the folder grid with
    /// the labels and the rename and delete buttons its code-behind fills row by row.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_email_folderlist_aspx : global::LorriLia.Desktop.Email.folderList, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_email_folderlist_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Email/folderList.aspx";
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
            hypCreateNewFolder = new HyperLink { ID = "hypCreateNewFolder", Text = "New Folder" };
            notFound = Uc(this, new usercontrol_notfound_ascx(), "notFound");
            grdFolderGrid = new OCGrid { ID = "grdFolderGrid", AutoGenerateColumns = false };
            foreach (string label in new[] { "lblFolderName", "lblMessageCount", "lblNewMessageCount", "lblSize" })
                grdFolderGrid.MasterTableView.Columns.Add(Column(() => new object[] { new Label { ID = label } }));
            grdFolderGrid.MasterTableView.Columns.Add(Column(() => new object[] { new ImageButton { ID = "btnRename", Visible = false }, new ImageButton { ID = "btnDelete", Visible = false } }));
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, hypCreateNewFolder, notFound, grdFolderGrid, "\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568050005;
        }
    }
}
