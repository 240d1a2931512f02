namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Organization/createNewGroup.aspx, which no part holds: a page of the
    /// Setting master with the notice, the required organization name, the time zone list, the
    /// demo data box, the create button and the cancel link its code-behind uses.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_organization_createnewgroup_aspx : global::LorriLia.Setup.Organization.CreateNewGroup, System.Web.SessionState.IRequiresSessionState
    {
        public setup_organization_createnewgroup_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Organization/createNewGroup.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            inpGrpName = new HtmlInputText { ID = "inpGrpName" };
            valInpGrpNameReq = new RequiredFieldValidator { ID = "valInpGrpNameReq", ControlToValidate = "inpGrpName" };
            ddlGrpTimezoneLst = new DropDownList { ID = "ddlGrpTimezoneLst" };
            chkDemoData = new CheckBox { ID = "chkDemoData" };
            btnCreate = Button("btnCreate", "Create", "~/images/icons/Small/Save.gif");
            btnCreate.Primary = true;
            btnCreate.CommandName = "Create";
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            var fields = new HtmlTable();
            fields.Rows.Add(Row(inpGrpName, valInpGrpNameReq));
            fields.Rows.Add(Row(ddlGrpTimezoneLst));
            fields.Rows.Add(Row(chkDemoData));
            Add(container, "\r\n<div class=\"topgap\">\r\n", notifyMsg, "\r\n", fields, "\r\n", btnCreate, "\r\n", hypCancel, "\r\n</div>\r\n");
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
