namespace ASP
{
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Task/Admin/configScreen.aspx (the values of the task status or type
    /// field, a pop-up of the task fields page), which no part holds: the notice, the new value box
    /// with its add button, the default, category and order lists, the value grid (keyed by id,
    /// with its edit, name, category and delete columns and the handlers its code-behind has), and
    /// the save and close buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_task_admin_configscreen_aspx : global::LorriLia.Desktop.Task.Admin.ConfigScreen, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_task_admin_configscreen_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Task/Admin/configScreen.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            txtAdd = new TextBox { ID = "txtAdd" };
            lblAddErrorMsg = new Label { ID = "lblAddErrorMsg" };
            btnAdd = Button("btnAdd", "Add", null);
            ddlDefault = new OCCombobox { ID = "ddlDefault" };
            locCategoy = new Localize { ID = "locCategoy" };
            ddlCategory = new OCCombobox { ID = "ddlCategory" };
            ddlListOrder = new OCCombobox { ID = "ddlListOrder", AutoPostBack = true };
            RadGrid1 = new RadGrid { ID = "RadGrid1", AutoGenerateColumns = false };
            RadGrid1.MasterTableView.DataKeyNames = new[] { "Id" };
            RadGrid1.MasterTableView.Columns.Add(new GridEditCommandColumn());
            RadGrid1.MasterTableView.Columns.Add(new GridBoundColumn { DataField = "Name", UniqueName = "Name" });
            RadGrid1.MasterTableView.Columns.Add(new GridBoundColumn { DataField = "CategoryName", UniqueName = "CategoryName" });
            RadGrid1.MasterTableView.Columns.Add(new GridButtonColumn { CommandName = "Delete" });
            RadGrid1.NeedDataSource += RadGrid1_NeedDataSource;
            RadGrid1.UpdateCommand += RadGrid1_UpdateCommand;
            RadGrid1.DeleteCommand += RadGrid1_DeleteCommand;
            RadGrid1.ItemDataBound += RadGrid1_ItemCreated;
            RadGrid1.RowDrop += RadGrid1_RowDrop;
            btnSave = Button("btnSave", "Save", "~/images/icons/Small/Save.gif");
            hypClose = Button("hypClose", "Close", null);
            Body = Document(this, Form("form1", new RadScriptManager { ID = "RadScriptManager1" },
                notifyMsg, "\r\n<div>", txtAdd, lblAddErrorMsg, btnAdd, "</div>\r\n<div>", ddlDefault, "</div>\r\n<div>", locCategoy, ddlCategory,
                "</div>\r\n<div>", ddlListOrder, "</div>\r\n", RadGrid1, "\r\n<div class=\"topgap\">", btnSave, "\r\n", hypClose, "</div>\r\n"));
        }

        public override int GetTypeHashCode()
        {
            return 1568070003;
        }
    }
}
