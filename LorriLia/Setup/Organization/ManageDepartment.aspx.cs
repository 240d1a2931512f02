/*
 * Lists, adds, edits and deletes the departments of the session's group through a Telerik grid,
 * with DepartmentDb doing the storage. Page_Init configures the master page and creates the ocr
 * and departmentDb objects that every grid handler uses. NeedDataSource loads the list for
 * SessionSettings.GroupId. The insert and update handlers read the edit form's txtName, txtCode,
 * txtNotes and chkIsActive controls, reject a blank name through notifyMsg and cancel the command,
 * and otherwise write the record. Delete removes a row by its DepartmentId data key.
 * GetActiveStatus and IsActive turn bound IsActive values into display text and checkbox state.
 */
using System;
using System.Data;
using System.Configuration;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.General;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.Account;
using LorriLia.Utils;

namespace LorriLia.Setup.Organization
{
    #region Class ManageDepartment
    /// <summary>
    /// Class to Manage(Add/Update/Delete) department of an organization.
    /// </summary>
    public class ManageDepartment : OCPage
    {
        #region Variables declaration

        protected OCResources ocr;
        /// <summary>
        /// Created in Page_Init; the grid handlers run later in the request and assume it is
        /// already set.
        /// </summary>
        private DepartmentDb departmentDb;
        protected LorriLia.Setup.master.Setting master;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.Component.Web.UI.OCGrid grdDepartments;
        #endregion

        #region Page Events

        #region Page Init Event
        /// <summary>
        /// Page_Init event
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            master = ((LorriLia.Setup.master.Setting)this.Master);
            master.Heading = "Manage Department";
            ocr = new OCResources();
            departmentDb = new DepartmentDb();
            Page.Title = ocr["Manage Department"];
            SetHelpPage(master.Heading, BusinessLayer.Framework.Constants.GetHelpUrl(@"lorrilia_settings.organization_settings.organization.html#lorrilia_settings.organization_settings.organization.managing_department"));
            // Both master buttons are hidden because every change here happens through grid
            // commands, not through a page-level save.
            master.IsShowPrimaryButton = false;
            master.IsShowSecondaryButton = false;
            // Any non-empty value hides the back button, so ?ispopup=1 and ?ispopup=0 both hide
            // it.
            if (!string.IsNullOrEmpty(Request.QueryString["ispopup"]))
                master.IsShowBackButton = false;
        }
        #endregion

        #endregion

        #region Radgrid Events

        #region Delete Department

        /// <summary>
        /// Delete Department
        /// </summary>
        protected void grdDepartments_DeleteCommand(object sender, Telerik.Web.UI.GridCommandEventArgs e)
        {
            #region To get the current row
            // The cast to GridEditableItem gives access to GetDataKeyValue, which only works if
            // DepartmentId is one of the grid's data key names.
            Telerik.Web.UI.GridEditableItem item = (Telerik.Web.UI.GridEditableItem)e.Item;
            #endregion

            #region To Delete the current department
            // Convert.ToInt32 turns a null key into 0, so a missing key reaches
            // DeleteDepartmentInfo as id 0.
            int departmentId = Convert.ToInt32(item.GetDataKeyValue("DepartmentId"));
            departmentDb.DeleteDepartmentInfo(departmentId);
            #endregion
        }
        #endregion

        #region Update Department
        /// <summary>
        /// Update Department
        /// </summary>
        protected void grdDepartments_UpdateCommand(object sender, Telerik.Web.UI.GridCommandEventArgs e)
        {
            #region To get the updated data
            // Values are trimmed here; FindControl returns null if a named control is missing from
            // the edit template, which would throw. GroupId is not set on update, only
            // DepartmentId.
            DepartmentInfo departmentInfo = new DepartmentInfo
            {
                DepartmentName = ((TextBox)e.Item.FindControl("txtName")).Text.Trim(),
                DepartmentCode = (((TextBox)e.Item.FindControl("txtCode"))).Text.Trim(),
                DepartmentId = Convert.ToInt32(((Telerik.Web.UI.GridEditableItem)e.Item).GetDataKeyValue("DepartmentId")),
                Notes = (((TextBox)e.Item.FindControl("txtNotes"))).Text.Trim(),
                IsActive = (((CheckBox)e.Item.FindControl("chkIsActive"))).Checked
            };
            #endregion

            #region To Update the department info

            // The name was already trimmed, so a name made only of spaces, such as "   ", becomes
            // empty and is rejected.
            string departmentName = departmentInfo.DepartmentName.Trim();
            if (departmentName == string.Empty)
            {
                notifyMsg.Text = ("Name should not be empty");
                notifyMsg.Visible = true;
                // Cancelling keeps the row in edit mode so the user can correct the name, and the
                // database write below is skipped.
                e.Canceled = true;
            }
            else
            {
                departmentDb.UpdateDepartmentInfo(departmentInfo);
            }         
            #endregion
        }
        #endregion

        #region Insert Department
        /// <summary>
        /// Insert Department
        /// </summary>
        protected void grdDepartments_InsertCommand(object sender, Telerik.Web.UI.GridCommandEventArgs e)
        {
            #region To get the department info
            // An insert takes its GroupId from the session instead of reading a DepartmentId key,
            // which ties the new department to the current group.
            DepartmentInfo departmentInfo = new DepartmentInfo
            {
                DepartmentName = ((TextBox)e.Item.FindControl("txtName")).Text.Trim(),
                DepartmentCode = (((TextBox)e.Item.FindControl("txtCode"))).Text.Trim(),
                GroupId = SessionSettings.GroupId,
                Notes = (((TextBox)e.Item.FindControl("txtNotes"))).Text.Trim(),
                IsActive = (((CheckBox)e.Item.FindControl("chkIsActive"))).Checked
            };
            #endregion

            #region To Insert the department info

            string departmentName = departmentInfo.DepartmentName.Trim();
            if (departmentName == string.Empty)
            {
                notifyMsg.Text = ("Name should not be empty");
                notifyMsg.Visible = true;
                e.Canceled = true;
            }
            else
            {
                departmentDb.InsertDepartmentInfo(departmentInfo);
            }            
            #endregion
        }
        #endregion

        #region Bind Department
        /// <summary>
        /// Bind Department
        /// </summary>
        protected void grdDepartments_NeedDataSource(object sender, Telerik.Web.UI.GridNeedDataSourceEventArgs e)
        {
            // Scoping by SessionSettings.GroupId means each group sees and edits only its own
            // departments.
            grdDepartments.DataSource = departmentDb.GetDepartmentList(SessionSettings.GroupId);            
        }       
        #endregion

        #endregion

        #region Get Active Status
        /// <summary>
        /// To Get the Active Status of a Department
        /// </summary>
        protected string GetActiveStatus(object isActive)
        {
            // Convert.ToBoolean throws on DBNull, so a null column reaching this method would
            // fail; for example, true gives "Yes" and false gives "No".
            return (Convert.ToBoolean(isActive) ? "Yes" : "No");
        }
        #endregion

        #region Is Active
        /// <summary>
        /// To check whether a Department is active or not
        /// </summary>
        protected bool IsActive(object isActive)
        {
            // DBNull is checked first so it yields false rather than throwing; for example,
            // DBNull.Value gives false and true gives true.
            return !Convert.IsDBNull(isActive) && Convert.ToBoolean(isActive);           
        }
        #endregion        

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            // Grid handlers and Page_Init are attached before base.OnInit raises Init, so the grid
            // events are wired for every request.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            grdDepartments.NeedDataSource += new Telerik.Web.UI.GridNeedDataSourceEventHandler(grdDepartments_NeedDataSource);
            grdDepartments.InsertCommand += new Telerik.Web.UI.GridCommandEventHandler(grdDepartments_InsertCommand);
            grdDepartments.UpdateCommand += new Telerik.Web.UI.GridCommandEventHandler(grdDepartments_UpdateCommand);
            grdDepartments.DeleteCommand += new Telerik.Web.UI.GridCommandEventHandler(grdDepartments_DeleteCommand);
        }
        #endregion
    }
    #endregion
}
