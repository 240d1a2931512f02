namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Organization/roleusers.aspx, which no part holds: a page of the
    /// Setting master with the controls of its markup (LorriLia/Setup/Organization/roleusers.aspx) that the code-behind
    /// uses: the toast, the error label, the role choice with its tool tip, the two user lists,
    /// save and cancel.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_organization_roleusers_aspx : global::LorriLia.Setup.Organization.RoleUsers, System.Web.SessionState.IRequiresSessionState
    {
        public setup_organization_roleusers_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Organization/roleusers.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            toast = Uc(this, new usercontrol_toast_ascx(), "toast");
            toast.Text = "The information is saved";
            lblErrMessage = new Label { ID = "lblErrMessage", ForeColor = System.Drawing.Color.Red };
            toolTipTag = Uc(this, new usercontrol_tooltip_ascx(), "toolTipTag");
            ddlSelectRole = new OCCombobox { ID = "ddlSelectRole", AutoPostBack = true };
            list2list = Uc(this, new usercontrol_list2list_ascx(), "list2list");
            btnSubmit = Button("btnSubmit", "Save", "~/images/icons/Small/Save.gif");
            btnSubmit.Primary = true;
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            Add(container, toast, "\r\n<div class=\"topgap\">\r\n", lblErrMessage, "<br />\r\n", toolTipTag, "\r\n", ddlSelectRole, "\r\n", list2list, "\r\n",
                btnSubmit, "\r\n", hypCancel, "\r\n</div>\r\n");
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
