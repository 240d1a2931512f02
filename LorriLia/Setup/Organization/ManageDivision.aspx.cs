/*
 * Lets the user of the session's current group list its sub-organizations, add a new one or rename
 * an existing one. Page_Init fills the list box through loadValues on every request, and choosing
 * a list item copies its text into the name box. The Add and Update buttons both go to
 * buttonClick, which tells them apart by CommandName, rejects any name already in the list, calls
 * GroupDB, rebinds the list, then queues the refreshMain script and shows a toast.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Account;
using LorriLia.General;
using LorriLia.Setup.master;
using LorriLia.UserControl;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.Setup.Organization
{
    public class ManageDivision : OCPage
    {
        protected OCResources ocr;
        protected Setting master;
        protected Notify notifyMsg;
        protected Toast toast;
        protected HtmlGenericControl loc2;
        protected HtmlGenericControl loc3;
        protected Label lblExistingDepartmentName;
        protected ListBox lstDept;
        protected Localize loc4;
        protected HtmlInputText inpDeptName;
        protected RequiredFieldValidator valDeptNameValReq;
        protected Label lblDeptError;
        protected Component.Web.UI.OcButton btnAdd;
        protected Component.Web.UI.OcButton btnUpdate;
        protected HyperLink hypCancel;

        protected void Page_Init(Object sender, EventArgs e)
        {
            master = (Setting)Page.Master;
            ocr = new OCResources();
            lblDeptError.Visible = false;

            hypCancel.NavigateUrl = ocr.AppPath("setup/Settings/AllSettings.aspx");

            lblExistingDepartmentName.Text = SessionSettings.GroupName;

            var group = new GroupDB().GetDepartments(SessionSettings.GroupId);
            // Binding in Init fills the list on postbacks too, so the duplicate check in
            // buttonClick has the current names to compare against.
            loadValues();

            master.Heading = ocr["Manage Division"];
            this.SetHelpPage(
                master.Heading,
                BusinessLayer.Framework.Constants.GetHelpUrl(
                    "lorrilia_settings.organization_settings.organization.html#lorrilia_settings.organization_settings.organization.manage_divisions"
                )
            );
        }

        /// <summary>
        /// Rebinds the list from the database, showing each GroupName with its GroupId as the item
        /// value, which Update later parses as the id to rename; it also empties the name box.
        /// </summary>
        private void loadValues()
        {
            var dept = new GroupDB().GetDepartments(SessionSettings.GroupId);
            lstDept.DataSource = dept;
            lstDept.DataTextField = "GroupName";
            lstDept.DataValueField = "GroupId";
            lstDept.DataBind();

            inpDeptName.Value = string.Empty;
        }

        /// <summary>
        /// Shared Command handler for btnAdd and btnUpdate. A failed page validator, such as the
        /// required-name one, stops it before either command runs. Each error path returns early,
        /// so the refresh script and toast are reached only after a command succeeds or when
        /// CommandName matches neither branch.
        /// </summary>
        public void buttonClick(Object source, CommandEventArgs e)
        {
            if (!Page.IsValid)
            {
                notifyMsg.Text = ocr["*** There is an error, please look below for description"];
                return;
            }

            if (e.CommandName == "Add")
            {
                if (!isSameValue())
                {
                    notifyMsg.Text = ocr[
                        "*** There is an error, please look below for description"
                    ];
                    lblDeptError.Visible = true;
                    lblDeptError.Text = ocr[
                        "*<br />The sub-organization name cannot be same as an existing one"
                    ];

                    return;
                }

                notifyMsg.Text = "";
                lblDeptError.Visible = false;

                var res = new GroupDB().AddDepartment(
                    inpDeptName.Value,
                    SessionSettings.GroupId,
                    SessionSettings.UserId
                );

                loadValues();
            }

            if (e.CommandName == "Update")
            {
                // The duplicate check runs before the selection check, so submitting a selected
                // item's unchanged name is rejected as a duplicate.
                if (!isSameValue())
                {
                    notifyMsg.Text = ocr[
                        "*** There is an error, please look below for description"
                    ];
                    lblDeptError.Visible = true;
                    lblDeptError.Text = ocr[
                        "*<br />The sub-organization name cannot be same as an existing one"
                    ];

                    return;
                }

                if (lstDept.SelectedItem == null)
                {
                    notifyMsg.Text = ocr[
                        "*** There is an error, please look below for description"
                    ];
                    lblDeptError.Visible = true;
                    lblDeptError.Text = ocr[
                        "*<br />You must select a sub-organization to update"
                    ];

                    return;
                }

                notifyMsg.Text = "";
                lblDeptError.Visible = false;

                // The selected item's value is the GroupId bound in loadValues; Convert.ToInt32
                // turns it back into the id whose name changes.
                new GroupDB().ChangeName(
                    inpDeptName.Value,
                    Convert.ToInt32(lstDept.SelectedItem.Value)
                );

                loadValues();
            }

            // The key check keeps refreshMain from being registered twice under the same key in
            // one response.
            if (!Page.ClientScript.IsStartupScriptRegistered("refreshScript"))
                Page.ClientScript.RegisterStartupScript(
                    Page.GetType(),
                    "refreshScript",
                    "javascript:refreshMain();",
                    true
                );

            toast.Show();
        }

        /// <summary>
        /// Returns true when the typed name is new. It scans the list items and returns false on
        /// the first exact, case-sensitive text match, so with Sales listed, Sales fails but sales
        /// passes. An empty list always passes.
        /// </summary>
        private bool isSameValue()
        {
            foreach (ListItem item in lstDept.Items)
            {
                if (item.Text == inpDeptName.Value)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Copies the chosen item's text into the name box, so an Update starts from the current
        /// name.
        /// </summary>
        private void listClicked(Object sender, EventArgs e)
        {
            inpDeptName.Value = lstDept.SelectedItem.Text;
        }

        #region Web Form Designer generated code

        /// <summary>
        /// 
        /// Raises the Init event.
        /// 
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"></see> that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            // InitializeComponent runs first so the Page_Init handler is attached before
            // base.OnInit raises the Init event.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lstDept.SelectedIndexChanged += new EventHandler(this.listClicked);
            this.btnAdd.Command += new CommandEventHandler(this.buttonClick);
            this.btnUpdate.Command += new CommandEventHandler(this.buttonClick);
            this.Init += new EventHandler(this.Page_Init);
        }

        #endregion
    }
}
