/*
 * Shows the users of one role, taken from the roleId query value, within the session's group.
 * Page_Init reads both ids and links the add-users button to the role-users page for that role.
 * Page_Load, on the first request only, finds the role among the group's roles and binds its users
 * to the repeater.
 */
using System;
using LorriLia.General;
using System.Linq;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Security;
using Microsoft.IdentityModel.Tokens;

namespace LorriLia.Setup.Organization
{
    public partial class PrivilegeUsers : OCPage
    {
        protected System.Collections.Generic.List<Tuple<int, string>> allRolesForOrg;
        protected System.Collections.Generic.List<int> allRolesForUser;
        protected System.Collections.Generic.List<Tuple<int, string>> apps;
        protected System.Collections.Generic.List<int> allowedApplications;
        private int GroupId;
        private int roleId;
        protected Utils.OCResources ocr;
        protected void Page_Init(object o, EventArgs e)
        {
            ocr = new Utils.OCResources();
            GroupId = Utils.SessionSettings.GroupId;
            // A missing roleId converts to 0 rather than throwing.
            roleId = Convert.ToInt32(this.Request.QueryString["roleId"]);
            this.btnAddUsers.NavigateUrl = ocr.AppPath(string.Format("setup/organization/roleusers.aspx?roleId={0}&fromPage=privilegeUsers", roleId));
        }
        protected void Page_Load(object o, EventArgs e)
        {
            // Postbacks skip this block; the repeater keeps its rows through view state, so they
            // are not reloaded.
            if (!IsPostBack)
            {
                RolesDB roldb = new RolesDB();
                RoleInfo[] roles = roldb.GetRoleInfos(GroupId);
                RoleInfo role = roles.FirstOrDefault(x => x.RoleId == roleId);
                RoleUser[] users = role?.RoleUsers;
                // users is null when no role matches the id, and IsNullOrEmpty covers that as well
                // as an empty array; binding null then renders no rows.
                if (users.IsNullOrEmpty())
                {
                    lblEmptyMsg.Text = "No user in this role.";
                }
                rptUser.DataSource = users;
                rptUser.DataBind();
            }

        }

        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
        }
    }
}
