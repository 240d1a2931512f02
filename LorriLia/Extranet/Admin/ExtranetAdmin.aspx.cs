/*
 * Hosts the extranet administration control. Page_Load points the back button at the extranet user
 * list and sets the page frame with its help link, and the save button hands the save to
 * extranetAdminCtrl.SaveClick.
 */
using System;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.General;

namespace LorriLia.Extranet.Admin
{
    public class ExtranetAdmin : OCPage
    {
        OCResources ocr;

        private void Page_Load(object sender, System.EventArgs e)
        {
            ocr = new OCResources();
            // The back button returns to the extranet user list.
            btnBack.NavigateUrl = ocr.AppPath("Extranet/Admin/UserList.aspx");
            String helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("lorrilia_settings.organization_settings.extranet_administration.html#lorrilia_settings.organization_settings.extranet_administration");
            SetFramework(true, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.ExtranetSite, "Extranet Admin", helpurl, "");
        }
        protected void btnSave_Click(object sender, System.EventArgs e)
        {
            // Saving is delegated entirely to the control; the page itself holds no form state to
            // save.
            extranetAdminCtrl.SaveClick();
        }

        #region Web Form Designer generated code

        /// <summary>
        /// Raises <see cref="E:System.Web.UI.Control.Init"></see> event.
        /// </summary>
        /// <param name="e">An <see cref="T:System.EventArgs"></see> object that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            // Running InitializeComponent first attaches Page_Load and the save handler before
            // Init is raised.
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);

        }

        #endregion

        protected LorriLia.General.Extranet.ExtranetAdminCtrl extranetAdminCtrl;
        protected OcButton btnSave;
        protected OcButton btnBack;
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected OCScriptManager ScriptManager1;
        protected Menus menuup;
        protected System.Web.UI.WebControls.Localize locHeader;
    }
}
