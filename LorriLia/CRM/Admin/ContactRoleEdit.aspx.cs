/*
 * Lets a user list, add, rename and delete the contact roles of their group in a grid, shown under
 * the menu of the meta-entity named by the "id" query string. Page_Init reads that entity and
 * points the back button at its list page, and Page_Load sets up the menu and help link. The
 * grid's command handlers write single changes through MetaDB. Page_PreRender then rebinds the
 * grid from the database, so each response shows the roles as they are after the command has run.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Framework;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Metabase;
using Telerik.Web.UI;

namespace LorriLia.CRM.Admin
{
    public class ContactRoleEdit : OCPage
    {
        #region Protected member declares

        protected OCResources ocr;
        protected BusinessLayer.BusinessConstants.ObjectType entityObjectType;
        protected Menus menuup;
        protected global::LorriLia.UserControl.Notify notifyMsg;
        protected DataTable dtMeta;
        protected string helpurl = string.Empty;

        #endregion

        #region Private member declares

        private MetaConstants.MetaEntity entityID = MetaConstants.MetaEntity.None;
        private string retURL = string.Empty;
        
        #endregion

        #region Page Events

        protected void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new OCResources();
            //Get meta-entity type
            try
            {
                // A missing "id" becomes 0, and only text that is not a valid Int32 throws; that
                // exception is wrapped in an OCException.
                this.entityID = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["id"]);
               
            }
            catch (Exception ex)
            {
                throw new OCException(ExceptionType.E003, "Cannot retrive the query string", ex);

            }
            // For example, an entity value of 3 gives the list page's application path followed by
            // "?mid=3".
            this.btnBack.NavigateUrl = this.ocr.AppPath(MetaConstants.GetListUrl(this.entityID))+"?mid="+((int)this.entityID).ToString();
        }

        private void Page_Load(object sender, EventArgs e)
        {
            this.menuup.entityId = this.entityID;
            this.menuup.Select(9);

            //Check for the help url
            string url = "opportunities.opportunities_administration.contact_role.html#opportunities.opportunities_administration.contact_role";
            
            // The help address is built from the fixed topic string above, and menu item 8's text
            // is passed to SetFramework along with it.
            this.helpurl = BusinessLayer.Framework.Constants.GetHelpUrl(url);
            base.SetFramework(false, (int)MetaConstants.GetApplicationTypeFromMetaEntity(this.entityID), menuup.GetMenuItem(8).Text, helpurl, "");
        }

        /// <summary>
        /// Binding here rather than in Page_Load makes it happen after the postback's command
        /// handlers, so inserts, updates and deletes appear in the same response.
        /// </summary>
        protected void Page_PreRender(object sender, EventArgs e)
        {
            this.BindData();
        }

        #endregion

        #region Button Click Events

        /// <summary>
        /// Puts the grid into insert mode; the role is saved only when the grid later raises
        /// InsertCommand.
        /// </summary>
        protected void btnAdd_Click(Object sender, EventArgs e)
        {
            this.grdContactRoles.MasterTableView.InsertItem();           
        }

        #endregion

        #region Grid Events

        protected void grdContactRoles_DeleteCommand(Object source, GridCommandEventArgs e)
        {
            // The control id "hdnRolelId" must match the row template exactly, or FindControl
            // returns nothing to read the role id from.
            HiddenField hdnRolelId = (HiddenField)e.Item.FindControl("hdnRolelId");
            new MetaDB().DeleteMetaRoleInfo(Convert.ToInt32(hdnRolelId.Value));
        }

        protected void grdContactRoles_UpdateCommand(Object source, GridCommandEventArgs e)
        {
            // Nothing is saved if any validator on the page fails, and the name is trimmed before
            // it is stored.
            if (this.Page.IsValid)
            {
                TextBox txtRoleName = (TextBox)e.Item.FindControl("txtRoleName");
                HiddenField txtRoleId = (HiddenField)e.Item.FindControl("txtRoleId");

                new MetaDB().UpdateMetaRoleInfo(Convert.ToInt32(txtRoleId.Value), txtRoleName.Text.Trim());
            }
        }

        protected void grdContactRoles_CancelCommand(Object source, GridCommandEventArgs e)
        {
            // Clearing the edit indexes returns every row to display mode.
            this.grdContactRoles.EditIndexes.Clear();
            this.BindData();
        }

        protected void grdContactRoles_EditCommand(Object source, GridCommandEventArgs e)
        {
            // Clearing first keeps at most one row in edit mode at a time.
            this.grdContactRoles.EditIndexes.Clear();
            this.grdContactRoles.EditIndexes.Add(e.Item.ItemIndex);
            this.BindData();
        }

        protected void grdContactRoles_InsertCommand(Object source, GridCommandEventArgs e)
        {
            if (this.Page.IsValid)
            {
                TextBox txtRoleName = (TextBox)e.Item.FindControl("txtRoleName");
                // The new role belongs to the current session's group; no id is read because the
                // row is new.
                new MetaDB().InsertMetaRoleInfo(SessionSettings.GroupId, txtRoleName.Text.Trim());
            }
        }

        private void BindData()
        {
            // Only roles of the current session's group are listed.
            List<RoleInfo> list = new MetaDB().GetContactRoles(SessionSettings.GroupId);
            this.grdContactRoles.DataSource = list;
            this.grdContactRoles.DataBind();
        }

        #endregion

        #region "Declare controls"

        protected global::System.Web.UI.HtmlControls.HtmlHead head;

        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;

        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;

        protected global::LorriLia.Component.Web.UI.OcButton btnBack;
        
        protected global::System.Web.UI.WebControls.Localize loc1;

        protected global::LorriLia.Component.Web.UI.OcButton btnAdd;

        protected global::LorriLia.Component.Web.UI.OCGrid grdContactRoles;

        #endregion

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // As on the other page, handlers are attached before this call because base.OnInit
            // raises Init.
            base.OnInit(e);
        }
        
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new EventHandler(Page_PreRender);
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.grdContactRoles.InsertCommand += new GridCommandEventHandler(this.grdContactRoles_InsertCommand);
            this.grdContactRoles.CancelCommand += new GridCommandEventHandler(this.grdContactRoles_CancelCommand);
            this.grdContactRoles.UpdateCommand += new GridCommandEventHandler(this.grdContactRoles_UpdateCommand);
            this.grdContactRoles.DeleteCommand += new GridCommandEventHandler(this.grdContactRoles_DeleteCommand);
            this.grdContactRoles.EditCommand += new GridCommandEventHandler(this.grdContactRoles_EditCommand);
        }
		#endregion
    }
}
