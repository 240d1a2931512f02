/*
 * Hosts the contact-role editor for one CRM record. Page_Init builds the record context from the
 * request and sets up the menu bar with no selected item. It then shows the entity and encoded
 * record name, passes the return url and record ids to the EditContactRole control, and sets the
 * framework title and help link.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Metabase;
using DB = LorriLia.DBLayer;
using LorriLia.BusinessLayer;

namespace LorriLia.CRM
{
    public class EditContactRole : General.OCPage
    {
        protected string helpurl = string.Empty;
        #region private vars
        private LorriLia.BusinessLayer.Metabase.MetaQueryString mqs;
		#endregion
        protected new OCResources ocr;

        protected ButtonBarCtrl menuup;
        protected LorriLia.General.ContactRole.EditContactRole editContactRole;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected Label lblEntity;
        protected Label lblName;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
           
			mqs = new LorriLia.BusinessLayer.Metabase.MetaQueryString(this.Page, SessionSettings.GroupId);
            menuup.Mqs = mqs;
            // -1 keeps ButtonBarCtrl from selecting any menu item, since it selects only values
            // above zero.
            menuup.ActiveMenuItem = -1;
            menuup.Text = ocr["New Contact Role"];
            menuup.Url = ocr.AppPath("CRM/newappointment.aspx");
            // The menu is hidden when isWindow is true; the value is parsed only when present and
            // must read true or false, since Convert.ToBoolean throws on other text.
            if (!string.IsNullOrEmpty(Request.QueryString["isWindow"]) && Convert.ToBoolean(Request.QueryString["isWindow"]))
            {
                menuup.Visible = false;
            }

            lblEntity.Text = MetaConstants.GetMetaEntityName(mqs.Me);
            // The record name is HTML-encoded before display.
            lblName.Text = HttpUtility.HtmlEncode(new LorriLia.DBLayer.Metabase.MetaDB().GetMetaName(mqs.Me, mqs.PrimaryKey));
            editContactRole.ReturnUrl = mqs.ResponseUrl;
            // The object type id passed here is the meta entity number itself, while the object id
            // is the record's primary key.
            editContactRole.ObjectTypeId = (int)mqs.Me;
            editContactRole.ObjectId = mqs.PrimaryKey;

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("opportunities.opportunities_administration.contact_role.html#opportunities.opportunities_administration.contact_role");
            SetFramework(false, (int)LorriLia.BusinessLayer.Metabase.MetaConstants.GetApplicationTypeFromMetaEntity(mqs.Me), ocr["New Contact Role"], helpurl, "");

			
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
