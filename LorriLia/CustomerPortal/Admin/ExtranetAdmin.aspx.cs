/*
 * Hosts the customer portal admin settings control under menu item 5. Page_Load points the back
 * button at the user list and sets up the page frame with a help link. The Save button passes the
 * work to the settings control's SaveClick.
 */
using System;
using System.Data;
using System.Web;
using Telerik.Web.UI;
using LorriLia.General;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Framework;
using LorriLia.General.Extranet;
using LorriLia.Component.Web.UI;
using Menus = LorriLia.Extranet.Admin.Menus;
namespace LorriLia.CustomerPortal.Admin
{
	/// <summary>
	/// Customer portal admin settings page.
	/// </summary>
	public class ExtranetAdmin : OCPage
	{
       protected ExtranetAdminCtrl extranetAdminCtrl;
       private OCResources ocr;
       protected Menus menuup;
       protected System.Web.UI.HtmlControls.HtmlForm form1;
       protected OCScriptManager ScriptManager1;
       protected System.Web.UI.WebControls.Localize locHeader;
       protected OcButton btnSave;
       protected OcButton btnBack;

		private void Page_Load(object sender, System.EventArgs e)
		{
            menuup.Select(5);
            // ocr is created here and not at declaration, so it is only usable from Load onward;
            // on a postback the Save handler runs after Load, so it is ready there.
            this.ocr = new LorriLia.Utils.OCResources();
		    btnBack.NavigateUrl = ocr.AppPath("CustomerPortal/Admin/UserList.aspx");

            string helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("customer-portal.understanding-customer-portal.html#customer-portal.understanding-customer-portal.admin");
            SetFramework(true, (int)BusinessLayer.Framework.Constants.ApplicationType.CustomerPortal, "Extranet Admin", helpurl, "");

		}

		#region Web Form Designer generated code
		override protected void OnInit(EventArgs e)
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
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
		}
		#endregion


        #region Button event Handlers

        protected void btnSave_Click(object sender, EventArgs e)
        {
            // The page does no saving itself; it only forwards the click to the control.
            extranetAdminCtrl.SaveClick();
        }

        #endregion Button event Handlers

	}
}
