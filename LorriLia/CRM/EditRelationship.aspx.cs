/*
 * Hosts the relationship editor for one CRM record. Page_Init builds the record context, hands the
 * encoded response url to the EditRelationship control and fills the entity and name labels.
 * Page_Load relies on mqs from Page_Init; it sets up the menu bar, the pop-up window layout and
 * the framework help link.
 */
using System;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.General;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using DB = LorriLia.DBLayer;
using LorriLia.Utils;

namespace LorriLia.CRM
{

    public class EditRelationship : General.OCPage
    {
        private LorriLia.BusinessLayer.Metabase.MetaQueryString mqs;

        protected ButtonBarCtrl menuup;
        protected new OCResources ocr;
        protected LorriLia.General.Relationship.EditRelationship editRelationship;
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
            string entityName = MetaConstants.GetMetaEntityName(mqs.Me);
            // The response url is passed through BaseConversion.ToBase64String rather than as
            // plain text.
            editRelationship.ResponseUrl = BaseConversion.ToBase64String(mqs.ResponseUrl);
            lblEntity.Text = entityName;
            // The name label carries its own leading colon so it reads after the entity label.
            lblName.Text = ": " + Server.HtmlEncode(new LorriLia.DBLayer.Metabase.MetaDB().GetMetaName(mqs.Me, mqs.PrimaryKey));
            BusyBoxActivate = false;
        }


        protected void Page_Load(object sender, EventArgs e)
        {
            // Setting the menu bar during Load still reaches it in time, because the page's Load
            // runs before the control's own Page_Load checks Mqs and Url.
            menuup.Mqs = mqs;
            menuup.ActiveMenuItem = -1;
            menuup.Text = ocr["Reltionship"];
            menuup.Url = ocr.AppPath("CRM/EditRelationship.aspx");
            // In a pop-up window the menu and labels are hidden and the entity and record name go
            // into the page title instead; isWindow must read true or false when present.
            if (!string.IsNullOrEmpty(Request.QueryString["isWindow"]) && Convert.ToBoolean(Request.QueryString["isWindow"]))
            {
                menuup.Visible = false;
                this.Page.Title = mqs.Me.ToString() + ": " + new LorriLia.DBLayer.Metabase.MetaDB().GetMetaName(mqs.Me, mqs.PrimaryKey);
                lblEntity.Visible = false;
                lblName.Visible = false;

            }
            string helpurl = "";
            // Only contacts get a help link; other entities pass an empty help url.
            switch (mqs.Me)
            {
                case LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity.Contacts:
                    helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("contacts.using_contacts.html#contacts.using_contacts.using_related_information.relations");
                    break;
                default:
                    break;
            }


            SetFramework(false, (int)LorriLia.BusinessLayer.Metabase.MetaConstants.GetApplicationTypeFromMetaEntity(mqs.Me), ocr["New Relationship"], helpurl, string.Empty);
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
            this.Load += new System.EventHandler(this.Page_Load);
        }
        #endregion
    }
}
