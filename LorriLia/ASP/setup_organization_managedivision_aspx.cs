namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Setup/Organization/manageDivision.aspx, which no part holds: a page of the
    /// Setting master with the notice, the toast, the organization name, the division list (a
    /// click loads a division's name), the required name box with its error label, the add and
    /// update buttons and the cancel link its code-behind uses.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_organization_managedivision_aspx : global::LorriLia.Setup.Organization.ManageDivision, System.Web.SessionState.IRequiresSessionState
    {
        public setup_organization_managedivision_aspx()
        {
            AppRelativeVirtualPath = "~/Setup/Organization/manageDivision.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private void BuildContent(Control container)
        {
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            toast = Uc(this, new usercontrol_toast_ascx(), "toast");
            lblExistingDepartmentName = new Label { ID = "lblExistingDepartmentName" };
            lstDept = new ListBox { ID = "lstDept", AutoPostBack = true };
            inpDeptName = new HtmlInputText { ID = "inpDeptName" };
            valDeptNameValReq = new RequiredFieldValidator { ID = "valDeptNameValReq", ControlToValidate = "inpDeptName" };
            lblDeptError = new Label { ID = "lblDeptError" };
            btnAdd = Button("btnAdd", "Add", "~/images/icons/Small/Save.gif");
            btnAdd.CommandName = "Add";
            btnUpdate = Button("btnUpdate", "Update", "~/images/icons/Small/Save.gif");
            btnUpdate.CommandName = "Update";
            hypCancel = new HyperLink { ID = "hypCancel", Text = "Cancel", CssClass = "cancel-link" };
            var fields = new HtmlTable();
            fields.Rows.Add(Row(lblExistingDepartmentName));
            fields.Rows.Add(Row(lstDept));
            fields.Rows.Add(Row(inpDeptName, valDeptNameValReq, lblDeptError));
            Add(container, toast, "\r\n<div class=\"topgap\">\r\n", notifyMsg, "\r\n", fields, "\r\n", btnAdd, "\r\n", btnUpdate, "\r\n", hypCancel, "\r\n</div>\r\n");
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
