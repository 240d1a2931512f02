/*
 * Hosts the role editor control for the entity given by the "mid" query parameter. It selects menu
 * item 6 and points the editor's cancel link to the rules page for contacts, product catalog or
 * quotes and invoices.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.CRM.Admin
{
    public class NewRole : OCPage
    {
        //fields
        protected Menus        menuup;
        
        protected General.Role.NewRole newRole;
        
        private OCResources              ocr;

        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // A missing "mid" converts to 0.
            var entityID= (MetaConstants.MetaEntity) Convert.ToInt32(Request.QueryString["mid"]);
            menuup.Select(6);
            menuup.entityId = entityID;
            // Any other entity leaves CancelURL as the NewRole control sets it.
            switch(entityID)
            {
                case MetaConstants.MetaEntity.Contact:
                    newRole.CancelURL = ocr.AppPath("CRM/Admin/RulesMain.aspx?id=2");
                    break;
                case MetaConstants.MetaEntity.ProductCatelog:
                    newRole.CancelURL = ocr.AppPath("CRM/Admin/RulesMain.aspx?id=11");
                    break;
                case MetaConstants.MetaEntity.QuoteInvoice:
                    newRole.CancelURL = ocr.AppPath("CRM/Admin/RulesMain.aspx?id=12");
                    break;
            }
        }
        protected override void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            // The handler is attached before base.OnInit raises Init, so Page_Init runs.
            base.OnInit(e);
        }
		
        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
        }
    }
}
