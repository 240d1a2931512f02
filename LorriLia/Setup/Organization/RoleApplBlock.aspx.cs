/*
 * Shows which applications a role, named by the query string, is blocked from, in two list boxes,
 * and lets the user move one selected application at a time between them. Page_Init reads the
 * role, then loadData splits the application list into blocked and active by checking each
 * application against the role's stored blocks, and binds both boxes. Both buttons share one
 * command handler, which inserts or deletes a block and then rebinds so the boxes match the stored
 * state.
 */
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Security;
using LorriLia.General;
using LorriLia.Utils;
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using LorriLia.Setup.master;
using Constants = LorriLia.BusinessLayer.Framework.Constants;

namespace LorriLia.Setup.Organization
{
    public class RoleApplBlock : OCPage    {
        protected Setting master ;
        protected OCResources ocr;
        protected int roleId;
        protected Localize loc2;
        protected Localize loc3;
        protected Label lblRoleName;
        protected Localize loc4;
        protected Localize loc5;
        protected ListBox lstBlocked;
        protected ListBox lstActive;
        protected OcButton btnRemove;
        protected OcButton btnAdd;

        #region Events

        protected override void OnPreInit(EventArgs e)
        {
            base.OnPreInit(e);
            // Master is cast here so it is available before Init; Page_Init repeats the same cast.
            this.master = (Setting)Master;
        }

        protected void Page_Init(Object sender, EventArgs e)
        {
            master = (Setting)Master;
            this.ocr = new OCResources();
            master.Heading = "Block Role Applications";
            btnAdd.ToolTip = ocr["Add Applications"];

            // Encoded so the role name is shown as text rather than parsed as markup.
            lblRoleName.Text = Server.HtmlEncode(Request.QueryString["name"]);
            // A missing roleId converts to 0, while a non-numeric one throws FormatException.
            roleId = Convert.ToInt32(Request.QueryString["roleId"]);

            // Binding happens during Init, before posted list selections are applied, so the click
            // handler sees the user's choice against freshly bound items.
            loadData();
        }

        protected void Page_Load(Object sender, EventArgs e)
        {
        }

        #endregion
        #region Helper
        List<ApplicationItem> GetApps(bool isBlocked, List<ApplicationItem> allApps)
        {
            List<ApplicationItem> result = new List<ApplicationItem>();
          
            foreach (var app in allApps)
            {
                bool isAppBlocked = false;
                // The role's block list is fetched again for every application, and a match sets
                // the flag without ending the loop.
                foreach (int oen in new RolesDB().GetRoleApplicationBlocks(roleId))
                {
                    if (oen == app.AppId)
                    {
                        isAppBlocked = true;
                    }
                }

                // && binds tighter than ||, so an app is kept when its blocked state equals
                // isBlocked: a blocked app goes to the true call, an unblocked one to the false
                // call.
                if (!isAppBlocked && !isBlocked || isAppBlocked && isBlocked)
                    result.Add(app);
            }

            return result;
        }
        private void loadData()
        {
            // Both calls filter this same array with opposite flags, so with unchanged blocks
            // every application lands in exactly one box.
            var allApps = Constants.ApplicationAccess.AppNameIdArray;

            var blockedApps = GetApps(true, allApps);
            this.lstBlocked.DataSource = blockedApps;
            lstBlocked.DataTextField = "AppName";
            lstBlocked.DataValueField = "AppId";
            lstBlocked.DataBind();

            this.lstActive.DataSource = GetApps(false, allApps);
            lstActive.DataTextField = "AppName";
            lstActive.DataValueField = "AppId";
            lstActive.DataBind();
        }
        #endregion
        #region Events

        /// <summary>
        /// Commands other than Block and UnBlock do nothing, and so does a role not among the
        /// session group's roles.
        /// </summary>
        private void clickButton(object sender, CommandEventArgs e)
        {
            ApplicationDB dbInfo = new ApplicationDB();
            // The roleId comes from the query string, so the handler only acts on a role that
            // belongs to the session's group.
            if (!Array.Exists(new RolesDB().GetRoleInfos(SessionSettings.GroupId), r => r.RoleId == roleId))
                return;

            switch (e.CommandName)
            {
                case "Block":
                    if (lstActive.SelectedItem == null)
                        return;
                    // The selected value is the AppId bound in loadData, read back as an
                    // application type.
                    Constants.ApplicationType selectedAppType = (Constants.ApplicationType)Convert.ToInt32(lstActive.SelectedItem.Value);
                    // The LorriLia application itself cannot be blocked through this page.
                    if (selectedAppType == Constants.ApplicationType.LorriLia)
                        return;

                    new RolesDB().InsertRoleApplicationBlock(roleId, (int)(selectedAppType));
                    // Rebinding moves the newly blocked app from the active box to the blocked
                    // box.
                    loadData();
                    break;
                case "UnBlock":
                    if (lstBlocked.SelectedItem == null) return;
                    new RolesDB().DeleteRoleApplicationBlock(roleId,Convert.ToInt32(lstBlocked.SelectedItem.Value));
                    loadData();
                    break;
            }
        }

        #endregion

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent runs before base.OnInit raises Init, so Page_Init is already
            // attached when Init fires.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {    
            this.btnRemove.Command += new CommandEventHandler(this.clickButton);
            this.btnAdd.Command += new CommandEventHandler(this.clickButton);
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);

        }


        #endregion
    }
}
