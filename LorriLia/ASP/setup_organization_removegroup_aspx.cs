namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Organization/removeGroup.aspx, which no part holds: a page of the
    /// Setting master with the controls of its markup (LorriLia/Setup/Organization/removeGroup.aspx) that the code-behind
    /// uses: the notice, the delete table with the warnings, the organization name and the YES
    /// box, and the remove and cancel buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_organization_removegroup_aspx : global::LorriLia.Setup.Organization.RemoveGroup, System.Web.SessionState.IRequiresSessionState
    {
        public setup_organization_removegroup_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Organization/removeGroup.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            strWarnings = new Label { ID = "strWarnings" };
            orgName = new Literal { ID = "orgName" };
            yesStr = new HtmlInputText { ID = "yesStr", MaxLength = 3, Size = 3 };
            tblDelete = new HtmlTable { ID = "tblDelete" };
            tblDelete.Rows.Add(Row(strWarnings));
            tblDelete.Rows.Add(Row(orgName));
            tblDelete.Rows.Add(Row(yesStr));
            btnSubmit = Button("btnSubmit", "Remove", "~/images/icons/Small/delete.png");
            btnSubmit.CommandName = "Remove";
            btnCancel = new LinkButton { ID = "btnCancel", CommandName = "Cancel", Text = "Cancel", EnableViewState = false };
            Add(container, "\r\n<div class=\"topgap\">\r\n", notifyMsg, "\r\n", tblDelete, "\r\n", btnSubmit, "\r\n", btnCancel, "\r\n</div>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/Setup/master/Setting.master";
            InitializeCulture();
            AddContentTemplate("detailContent", new CompiledTemplateBuilder(BuildContent));
        }
    }
}
