namespace ASP
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Task/Admin/TaskProperties.aspx (the task fields, from the task
    /// menu's Admin item), which no part holds: the task administration menu, the back button, the
    /// notice toast, and the field grid with each field's name, visible and required boxes (bound to
    /// the field, whose name they hand back) and edit (hidden) and setup links, as its markup LorriLia/Desktop/Task/Admin/TaskProperties.aspx has them.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_task_admin_taskproperties_aspx : global::LorriLia.Desktop.Task.Admin.TaskProperties, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_task_admin_taskproperties_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Task/Admin/TaskProperties.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private const string EditIcon = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
        private const string SetupIcon = "<i class=\"icon-oc-setup-2 HyperLinkIcon\"></i>";

        private static RadCheckBox Check(string id, string field, EventHandler changed)
        {
            var box = new RadCheckBox { ID = id, AutoPostBack = true };
            box.CheckedChanged += changed;
            box.DataBinding += (s, e) =>
            {
                object property = ((GridItem)box.NamingContainer).DataItem;
                box.Checked = Convert.ToBoolean(DataBinder.Eval(property, field));
                box.Value = Convert.ToString(DataBinder.Eval(property, "PropertyName"));
            };
            return box;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new desktop_task_admin_menus_ascx(), "menuup");
            btnBack = Button("btnBack", "Back", "~/images/icons/Small/back.gif");
            toast = Uc(this, new usercontrol_toast_ascx(), "toast");
            grdProperties = new OCGrid { ID = "grdProperties", AutoGenerateColumns = false };
            grdProperties.MasterTableView.Columns.Add(Column(() => new object[] { new Label { ID = "lblFieldName" } }));
            grdProperties.MasterTableView.Columns.Add(Column(() => new object[] { Check("chkVisible", "Visible", chkVisible_CheckedChanged) }));
            grdProperties.MasterTableView.Columns.Add(Column(() => new object[] { Check("chkMandatory", "Mandatory", chkMandatory_CheckedChanged) }));
            grdProperties.MasterTableView.Columns.Add(Column(() => new object[] { new HyperLink { ID = "hypEdit", Text = EditIcon, Visible = false }, " ", new HyperLink { ID = "hypSetup", Text = SetupIcon } }));
            Body = Document(this, Form("form1", new RadScriptManager { ID = "radScriptManager" },
                menuup, "\r\n<div class=\"topgap leftgap\">\r\n", btnBack, toast, grdProperties, "\r\n</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568070001;
        }
    }
}
