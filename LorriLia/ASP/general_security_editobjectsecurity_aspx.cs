namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/General/Security/editobjectsecurity.aspx (an item's permission for one user
    /// or role, linked from showobjectsecurity.aspx), which no part holds: a pop-up page with the
    /// application, object type, owner and description labels, the table of read, write, append and
    /// delete boxes, the role's table of users, and the submit button and cancel link.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_security_editobjectsecurity_aspx : global::LorriLia.General.Security.EditObjectSecurity, System.Web.SessionState.IRequiresSessionState
    {
        public general_security_editobjectsecurity_aspx()
        {
            AppRelativeVirtualPath = "~/General/Security/editobjectsecurity.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            lblAppl = new Label { ID = "lblAppl" };
            lblObjType = new Label { ID = "lblObjType" };
            lblOwner = new Label { ID = "lblOwner" };
            lblDesc = new Label { ID = "lblDesc" };
            var details = new HtmlTable();
            foreach (var label in new[] { lblAppl, lblObjType, lblOwner, lblDesc })
                details.Rows.Add(Row(label));
            chkRead = new CheckBox { ID = "chkRead" };
            chkWrite = new CheckBox { ID = "chkWrite" };
            chkAppend = new CheckBox { ID = "chkAppend" };
            chkDelete = new CheckBox { ID = "chkDelete" };
            tblCheckBox = new HtmlTable { ID = "tblCheckBox" };
            tblCheckBox.Rows.Add(Row(chkRead, chkWrite, chkAppend, chkDelete));
            lblUsers = new Label { ID = "lblUsers" };
            tblRolePrivilege = new HtmlTable { ID = "tblRolePrivilege" };
            tblRolePrivilege.Rows.Add(Row(lblUsers));
            butSubmit = new OcButton { ID = "butSubmit", Text = "Submit", Primary = true };
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            Add(container, Zenre(), "\r\n<div class=\"topgap\">\r\n", details, "\r\n", tblCheckBox, "\r\n", tblRolePrivilege, "\r\n", butSubmit, "\r\n", hypCancel, "\r\n</div>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildContent));
        }
    }
}
