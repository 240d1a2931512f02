namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Organization/changeGroupTimezone.aspx, which no part holds: a page of
    /// the Setting master with the controls of its markup
    /// (LorriLia/Setup/Organization/organization_changegrouptimezone.aspx) that the code-behind fills and reads: the toast, the
    /// current and new time zone, the five custom fields, save and cancel.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_organization_changegrouptimezone_aspx : global::LorriLia.Setup.Organization.ChangeGroupTimezone, System.Web.SessionState.IRequiresSessionState
    {
        public setup_organization_changegrouptimezone_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Organization/changeGroupTimezone.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            toast = Uc(this, new usercontrol_toast_ascx(), "toast");
            toast.Text = "The information is saved";
            currTimezone = new Label { ID = "currTimezone" };
            ddlNewGroupList = new DropDownList { ID = "ddlNewGroupList" };
            txtCustom1 = new TextBox { ID = "txtCustom1", MaxLength = 40 };
            txtCustom2 = new TextBox { ID = "txtCustom2", MaxLength = 40 };
            txtCustom3 = new TextBox { ID = "txtCustom3", MaxLength = 40 };
            txtCustom4 = new TextBox { ID = "txtCustom4", MaxLength = 40 };
            txtCustom5 = new TextBox { ID = "txtCustom5", MaxLength = 40 };
            btnSubmit = Button("btnSubmit", "Save", "~/images/icons/Small/Save.gif");
            btnSubmit.Primary = true;
            btnSubmit.CommandName = "Submit";
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            var fields = new System.Web.UI.HtmlControls.HtmlTable();
            foreach (Control field in new Control[] { currTimezone, ddlNewGroupList, txtCustom1, txtCustom2, txtCustom3, txtCustom4, txtCustom5 })
                fields.Rows.Add(Row(field));
            Add(container, toast, "\r\n<div class=\"topgap\">\r\n", fields, "\r\n", btnSubmit, "\r\n", hypCancel, "\r\n</div>\r\n");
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
