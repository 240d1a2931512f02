/*
 * Sets up the page that hosts the NewRole user control for creating a role. Page_Init sets edit
 * mode from the roleID query value. It points the control's cancel link and the master's back link
 * at the roles list, or at the privileges page when the privilege flag is set. It also sets the
 * heading and help link.
 */
using System;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General;
using LorriLia.General.Role;
using LorriLia.Setup.master;
using LorriLia.Utils;

namespace LorriLia.Setup.Organization
{
    public class NewRole : OCPage
    {
        private bool isEditMode = false;
        protected Setting master;
        protected OCResources ocr;
        protected General.Role.NewRole newRole;

        protected void Page_Init(Object sender, EventArgs e)
        {
            master = (Setting)Page.Master;
            ocr = new OCResources();

            // Edit mode needs a roleID that is present and not equal to
            // Utils.Constants.NotAvailable; a non-numeric value makes Convert.ToInt32 throw a
            // FormatException.
            if (
                Request.QueryString["roleID"] != null
                && Convert.ToInt32(Request.QueryString["roleID"]) != Utils.Constants.NotAvailable
            )
            {
                isEditMode = true;
            }

            newRole.CancelURL = ocr.AppPath("setup/organization/showroles.aspx");
            master.BackToListUrl = ocr.AppPath("setup/organization/showroles.aspx");

            var privilege = Request.GetQueryBool("privilege", false);

            // The privilege flag overrides both links set just above; it defaults to false when
            // absent.
            if (privilege)
            {
                newRole.CancelURL = ocr.AppPath("setup/organization/privileges.aspx");
                master.BackToListUrl = ocr.AppPath("setup/organization/privileges.aspx");
            }

            // The heading stays the same whether or not isEditMode was set.
            master.Heading = "Add New Role";

            this.SetHelpPage(
                master.Heading,
                BusinessLayer.Framework.Constants.GetHelpUrl(
                    "lorrilia_settings.organization_settings.privileges.html#lorrilia_settings.organization_settings.privileges.manage_roles.create_a_new_role"
                )
            );
        }

        protected void Page_Load(Object sender, EventArgs e) { }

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
            // Handlers are attached in InitializeComponent before base.OnInit, so Page_Init runs
            // when Init is raised.
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            this.Init += new EventHandler(this.Page_Init);
        }

        #endregion
    }
}
