namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Projects/importQuickBooksData.aspx (the import page's QuickBooks item),
    /// which no part holds: the projects menu, the notice and a table of rows its code-behind shows
    /// and hides: the heading, the file box, the customer and project list and the item list (each
    /// row a select box, its position and its name), then the upload, import and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class projects_importquickbooksdata_aspx : global::LorriLia.Projects.ImportQuickBooksData, System.Web.SessionState.IRequiresSessionState
    {
        public projects_importquickbooksdata_aspx()
        {
            AppRelativeVirtualPath = "~/Projects/importQuickBooksData.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static HtmlTableRow Line(string id, params object[] parts)
        {
            var cell = new HtmlTableCell();
            Add(cell, parts);
            var row = new HtmlTableRow { ID = id };
            row.Cells.Add(cell);
            return row;
        }

        // A repeater row: the select box, the row's position in the parsed list and its name label.
        private static Repeater List(string id, string nameLabel)
        {
            return new Repeater
            {
                ID = id,
                ItemTemplate = new CompiledTemplateBuilder(c => Add(c, new CheckBox { ID = "chkSelect" }, new TextBox { ID = "txtIdx",
                    Visible = false }, " ", new Label { ID = nameLabel }, "<br />\r\n")),
            };
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new projects_menus_ascx(), "menuup");
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            notifyMsg.Visible = false;
            lblHeaderMsg = new Label { ID = "lblHeaderMsg" };
            inpUploadQuickBooksFile = new HtmlInputFile { ID = "inpUploadQuickBooksFile" };
            lblClientProjectHeader = new Label { ID = "lblClientProjectHeader" };
            rptClientProjectList = List("rptClientProjectList", "lblCustomerProjectName");
            lblTaskHeader = new Label { ID = "lblTaskHeader" };
            rptTaskList = List("rptTaskList", "lblTaskCodeAndName");
            btnUpload = Button("btnUpload", "Upload", "~/images/icons/Small/upload.gif");
            btnImport = Button("btnImport", "Import", "~/images/icons/Small/submit.gif");
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            var table = new HtmlTable();
            foreach (HtmlTableRow row in new[]
            {
                headerMsgRow = Line("headerMsgRow", lblHeaderMsg),
                uploadFileRow = Line("uploadFileRow", inpUploadQuickBooksFile),
                rptClientProjectHeaderRow = Line("rptClientProjectHeaderRow", lblClientProjectHeader),
                rptClientProjectRow = Line("rptClientProjectRow", rptClientProjectList),
                rptTaskHeaderRow = Line("rptTaskHeaderRow", lblTaskHeader),
                rptTaskRow = Line("rptTaskRow", rptTaskList),
                Line(null, btnUpload, "\r\n", btnImport, "\r\n", hypCancel),
            })
                table.Rows.Add(row);
            Body = Document(this, Form("ocform", new OCScriptManager { ID = "ScriptManager1" }, "\r\n", menuup, "\r\n", notifyMsg, "\r\n", table,
                "\r\n"));
        }
    }
}
