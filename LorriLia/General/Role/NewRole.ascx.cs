/*
 * User control for creating a role in the current group or editing an existing one. Page_Init
 * decides the mode from the roleID query value and labels the button. Page_Load fills the form
 * from the stored role on the first request in edit mode and locks the two fixed roles.
 * CreateButClick saves through RolesDB, and both save paths treat a result of -1 as a duplicate
 * role name. On success the user goes to CancelURL or, for a new role opened without mid, to the
 * privileges page for that role.
 */
using System;
using System.ComponentModel;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.Utils;
using LorriLia.DBLayer.Security;
using LorriLia.BusinessLayer;

namespace LorriLia.General.Role
{
    public class NewRole : System.Web.UI.UserControl
    {
        #region Variable
        protected OCResources ocr;
        protected RolesDB rdb;

        protected LorriLia.UserControl.Notify notifyMsg;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected Localize loc1;
        protected Label lblGroupName;
        protected Localize loc3;
        protected Localize loc4;
        protected TextBox txtRoleName;
        protected RequiredFieldValidator reqName;
        protected TextBox txtDescription;
        protected LorriLia.Component.Web.UI.OcButton butCreate;
        protected HyperLink hypCancel;

        /// <summary>
        /// Holds Constants.NotAvailable until Page_Init finds a roleID other than that value, which
        /// also sets isEditMode.
        /// </summary>
        private int roleID = Constants.NotAvailable;
        private bool isEditMode = false;

        #endregion

        /// <summary>
        /// Assigned by the host before Load; used for the cancel link and the redirect after a
        /// save.
        /// </summary>
        public string CancelURL = string.Empty;

        protected String maxTitleLen = "30";
        #region Page Load

        protected void Page_Init(Object sender, EventArgs e)

        {
            ocr = new OCResources();
            // A missing roleID and a roleID equal to Constants.NotAvailable both leave the control
            // in create mode; Convert.ToInt32 throws on non-numeric text.
            if (Request.QueryString["roleID"] != null)
            {
                if (Convert.ToInt32(Request.QueryString["roleID"]) != Constants.NotAvailable)
                {
                    roleID = Convert.ToInt32(Request.QueryString["roleID"]);
                    isEditMode = true;
                }
            }

            butCreate.Text = (isEditMode == true) ? "Update" : "Create";
            lblGroupName.Text = SessionSettings.GroupName;
        }
        protected void Page_Load(object sender, System.EventArgs e)
        {
            hypCancel.NavigateUrl = CancelURL;
            rdb = new RolesDB();
            BusinessLayer.Security.RoleInfo roleInfo = new LorriLia.BusinessLayer.Security.RoleInfo();
            

            // The fields are filled only on the first request, so a postback keeps what the user
            // typed.
            if (isEditMode == true && !this.IsPostBack)
            {
                roleInfo = rdb.GetRoleInfo(SessionSettings.GroupId, roleID);

                txtRoleName.Text = roleInfo.RoleName;
                txtDescription.Text = roleInfo.RoleDescription;
                // The System Administrator and Everyone roles are shown but cannot be renamed or
                // saved from here.
                if (roleID == Convert.ToInt32(BusinessConstants.FixedRoles.SystemAdministrator) || roleID == Convert.ToInt32(BusinessConstants.FixedRoles.Everyone))
                {
                    txtRoleName.Enabled = false;
                    txtDescription.Enabled = false;
                    butCreate.Visible = false;
                }
            }

        }
        #endregion

        #region Page Event Handling
        public void CreateButClick(object o, CommandEventArgs e)
        {
            rdb = new RolesDB();
            // Validate runs the page's validators, including reqName on the role name, before
            // IsValid is read.
            this.Page.Validate();
            if (!this.Page.IsValid)
            {
                notifyMsg.Text = ocr["*** There is an error, please look below for description"];
                return;
            }
            else
            {
                if (isEditMode == true)
                {
                    // User wants to edit role details
                    DBLayer.DBConstants.ReturnValue ret = rdb.UpdateRole(false, roleID, SessionSettings.UserId,
                        txtRoleName.Text, txtDescription.Text);
                    // A result of -1 from UpdateRole means another role already has that name.
                    if ((int)ret == -1)
                    {
                        notifyMsg.Text = "Error - A role already exists with that name.  Please use a different role name.";
                        notifyMsg.Visible = true;
                        return;
                    }
                    else
                    {
                        Response.Redirect( CancelURL );
                    }
                }
                else
                {
                    // InsertRole returns the new role's id, or -1 when the name is taken.
                    roleID = rdb.InsertRole(SessionSettings.GroupId, SessionSettings.UserId,
                        txtRoleName.Text, txtDescription.Text);
                    if (roleID != -1)
                    {
                        // With mid in the query string the user returns to CancelURL; otherwise
                        // they go to the privileges page for the new role, e.g. id 12 gives
                        // setup/organization/privileges.aspx?roleID=12 under the application path.
                        if (Request.QueryString["mid"] != null)
                            Response.Redirect( CancelURL );
                        else
                            Response.Redirect(ocr.AppPath("setup/organization/privileges.aspx") + "?roleID=" + roleID.ToString());
                    }
                    else
                    {
                        notifyMsg.Text = "Error - A role already exists with that name.  Please use a different role name.";
                        notifyMsg.Visible = true;
                    }
                };
            }

        }
        #endregion
        #region Web Form Designer generated code
        /// <summary>
        /// Raises OnInit event
        /// </summary>
        /// <param name="e"></param>
        protected override void OnInit(EventArgs e)
        {
            // base.OnInit raises Init, so Page_Init has to be subscribed first or the edit mode
            // and button label would never be set.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.butCreate.Command += new System.Web.UI.WebControls.CommandEventHandler(this.CreateButClick);
        }

        #endregion
    }
}
