namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::Telerik.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Task/Admin/EditAttribute.aspx (one task field's visible and required
    /// flags, a pop-up of the task fields page), which no part holds: the field name, the visible box
    /// in its block, the required box in its row, and the save and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_task_admin_editattribute_aspx : global::LorriLia.Desktop.Task.Admin.EditAttribute, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_task_admin_editattribute_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Task/Admin/EditAttribute.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            lblAttributeName = new Label { ID = "lblAttributeName" };
            chkVisible = new CheckBox { ID = "chkVisible" };
            divVisible = new HtmlGenericControl("div") { ID = "divVisible" };
            Add(divVisible, chkVisible);
            chkRequired = new CheckBox { ID = "chkRequired" };
            trReq = Row("trReq", chkRequired);
            btnsave = Button("btnsave", "Save", "~/images/icons/Small/Save.gif");
            btnCancel = new LinkButton { ID = "btnCancel", Text = "Cancel", CssClass = "cancel-link" };
            Body = Document(this, Form("form1", new RadScriptManager { ID = "radScriptManager" },
                lblAttributeName, divVisible, Table(null, trReq), "\r\n<div class=\"topgap\">", btnsave, "\r\n", btnCancel, "</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568070004;
        }
    }
}
