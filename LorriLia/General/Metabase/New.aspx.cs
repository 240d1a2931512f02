/*
 * Creates a new child record, whose entity type comes from the childMe query parameter, under the
 * parent record described by the page's MetaQueryString. Page_Init loads the parent, shows its
 * entity name and encoded name, and sets the Widgets control to an editable new record of the
 * child type. On save, the captured widget values are inserted and the new row is linked to the
 * parent. The user is then sent back to the parent's read page through btnCancel_Click, which the
 * cancel button also uses.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Account;
using LorriLia.Utils;
using LorriLia.DBLayer.Metabase;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Framework;
using LorriLia.Component.Web.UI;



namespace LorriLia.General.Metabase
{
    public class NewContact : OCPage
    {
        #region private members
        private MetaQueryString mqs;//this is the pk of the parent - eg account
        #endregion

        #region php controls
        protected OCResources ocr;
        protected Widgets main;
        protected UserControl.Notify notifyMsg;
        protected MetaConstants.MetaEntity childMe;
        #endregion

        #region designer controls
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected PlaceHolder menuup;
        protected Label lblEntity;
        protected Label lblName;
        protected HtmlTable Table1;
        protected OcButton btnSave;
        protected LinkButton btnCancel;
        #endregion

        #region Event Handlers
        protected void Page_Init(object sender, EventArgs e)
        {
            this.ocr = new OCResources();
            this.mqs = new MetaQueryString(this, SessionSettings.GroupId);
            lblEntity.Text = MetaConstants.GetMetaEntityName(this.mqs.Me);
            // The record name is HTML-encoded before it goes into the label because it is user
            // data shown as page text.
            lblName.Text = HttpUtility.HtmlEncode(new MetaDB().GetMetaName(this.mqs.Me, this.mqs.PrimaryKey));

            // Get the child entity type
            childMe = (MetaConstants.MetaEntity) Convert.ToInt32(Request.QueryString["childMe"]);

            // Create it. there's no copying for contacts as well as opportunity
            this.main.Mqs = new MetaQueryString(childMe, this.mqs.ExternalId, this.mqs.PrimaryKey);
            // The widgets are put into writable, new-record mode, and btnSave_Click reads back
            // what the user enters here through CaptureValues.
            this.main.IsReadOnly = false;
            this.main.IsNew = true;
            MenuManager menubar = new MenuManager();

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("contacts.using_contacts.html#contacts.using_contacts.creating_new_contact");
            // Framework setup happens during Init on this page, with the application type derived
            // from the parent's entity rather than the child's.
            SetFramework(false, (int) MetaConstants.GetApplicationTypeFromMetaEntity(this.mqs.Me), ocr["New contact"], helpurl, string.Empty);
           
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            // When validation fails, the notify message is shown and the handler stops before any
            // database write.
            if (Page.IsValid == false)
            {
                notifyMsg.Visible = true;
                return;
            }

            Hashtable values = this.main.CaptureValues();
            DateTime recordCreated;

            // Insert receives the child type, the parent's ExternalId, the captured values and the
            // acting user, and any result above zero is taken as the new row's key.
            int pk = new MetaDB().Insert(childMe, this.mqs.ExternalId, values, SessionSettings.UserId, out recordCreated);

            // Update the father information
            if (pk > 0)
            {
                // The parent link is written only after a successful insert: the new key is the
                // child and the parent's PrimaryKey is the parent. A key of 0 or below shows the
                // notify message and leaves the user on the form.
                new MetaDB().UpdateMetaParentObject(childMe, this.mqs.Me, pk, this.mqs.PrimaryKey);

            }
            else
            {
                notifyMsg.Visible = true;
                return;
            }
            // The cancel handler is reused here so that a successful save closes the window when
            // needed and redirects to the parent's read page.
            btnCancel_Click(sender, e);
        }
        protected void btnCancel_Click(object sender, EventArgs e)
        {
            // An absent isWindow skips this branch. Otherwise the value must be "true" or "false",
            // because Convert.ToBoolean throws on any other text.
            if (string.IsNullOrEmpty(Request.QueryString["isWindow"]) == false && Convert.ToBoolean(Request.QueryString["isWindow"]) == true)
            {
                OCString.CloseRadWindow();
            }
            string url = this.ocr.AppPath(mqs.ToString(MetaConstants.GetReadUrl(this.mqs.Me)));
            // Response.Redirect(url) ends the response, so no code after this line runs.
            Response.Redirect(url);
        }
        #endregion

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent must run before base.OnInit, because base.OnInit raises Init and
            // Page_Init is only attached inside InitializeComponent.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.Init += new System.EventHandler(this.Page_Init);

        }
        #endregion
        /// <summary>
        /// Help link passed to SetFramework; it is assigned in Page_Init.
        /// </summary>
        protected string helpurl = string.Empty;
    }
}
