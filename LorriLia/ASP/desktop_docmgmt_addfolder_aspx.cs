namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/DocMgmt/addFolder.aspx (a new folder, from the documents menu), which
    /// no part holds: the documents menu, the disk space bar, the notice, the location, the folder
    /// name with its required check, and the create and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_docmgmt_addfolder_aspx : global::LorriLia.Desktop.DocMgmt.AddFolder, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_docmgmt_addfolder_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/DocMgmt/addFolder.aspx";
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
            dsBar = Uc(this, new desktop_docmgmt_diskspacebar_ascx(), "dsBar");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            litLocation = new Literal { ID = "litLocation" };
            txtFolder = new TextBox { ID = "txtFolder" };
            valTxtFolderReq = new RequiredFieldValidator { ID = "valTxtFolderReq", ControlToValidate = "txtFolder" };
            folderName = new HtmlGenericControl("div") { ID = "folderName" };
            Add(folderName, txtFolder, valTxtFolderReq);
            btnCreate = Button("btnCreate", "Create", null);
            btnCreate.CommandName = "Create";
            btnCancel = new HyperLink { ID = "btnCancel", Text = "Cancel", CssClass = "cancel-link" };
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" },
                menuup, dsBar, "\r\n<div class=\"topgap leftgap\">\r\n", notifyMsg, litLocation, folderName,
                "\r\n<div class=\"topgap\">\r\n", btnCreate, "\r\n", btnCancel, "\r\n</div>\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568040001;
        }
    }
}
