/*
 * Views, edits or deletes a contact that is a child of a meta record. Page_Init reads the contact
 * id, the child entity type and the parent's MetaQueryString, and points the Widgets control at
 * the child record. Unless the user is admin or creator of the parent, it loads the user's
 * permissions on the contact, hides controls accordingly and clears canWrite and canDelete, which
 * the click handlers check again. Save and delete both finish through btnCancel_Click, which
 * redirects to the parent's read page.
 */
namespace LorriLia.General.Metabase
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using LorriLia.BusinessLayer.Metabase;
    using LorriLia.DBLayer.Desktop;
    using LorriLia.DBLayer.Metabase;
    using LorriLia.BusinessLayer.Security;
    using LorriLia.BusinessLayer.Framework;
    using LorriLia.Utils;
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;

    /// <summary>
    /// Summary description for EditContact.
    /// </summary>
    public class EditContact : OCPage
    {
        protected LorriLia.Component.Web.UI.OcSmallButton btnCancel1;
        protected System.Web.UI.HtmlControls.HtmlTable Table2;
        protected LorriLia.Component.Web.UI.OcSmallButton btnDelete;
        protected System.Web.UI.HtmlControls.HtmlTable Table1;
        /// <summary>
        /// Query string of the parent record, built from the current request.
        /// </summary>
        LorriLia.BusinessLayer.Metabase.MetaQueryString mqs;
        protected string helpurl = string.Empty;
        private string entityName = string.Empty;
        protected int contactId = 0;
        protected LorriLia.Utils.OCResources ocr;
        /// <summary>
        /// Entity type of the record being edited, taken from the childMe query value.
        /// </summary>
        protected LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity childMe;
        protected PlaceHolder menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected Widgets main;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected OcButton btnBack;
        protected OcButton btnSave1;
        protected OcButton btnDelete1;
        protected OcButton btnSave;
        protected LorriLia.Component.Web.UI.OcSmallButton btnCancel;
        DataView dv = null;
        /// <summary>
        /// Both flags start as true and are cleared only in Page_Init, based on permissions; the
        /// save and delete handlers return early when they are false.
        /// </summary>
        private bool canWrite = true;
        private bool canDelete = true;


        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            this.contactId = Convert.ToInt32(Request.QueryString["id"]);

            this.childMe = (LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["childMe"]);
            this.mqs = new LorriLia.BusinessLayer.Metabase.MetaQueryString(this, SessionSettings.GroupId);
            this.entityName = LorriLia.BusinessLayer.Metabase.MetaConstants.GetMetaEntityName(this.mqs.Me);

            // The widget query combines the child type, the parent's ExternalId and the contact
            // id.
            main.Mqs = new LorriLia.BusinessLayer.Metabase.MetaQueryString(this.childMe, this.mqs.ExternalId, this.contactId);
            main.IsMetaModifyable = false;
            main.IsSupressOwnershipLink = true;
            main.IsReadOnly = false;

            // The owner is read from the first row of the parent's owner info, so an empty result
            // throws here. Admins and creators skip all the permission checks below.
            dv = new MetaDB().GetMetaOwnerInfo(this.mqs.Me, this.mqs.ExternalId, this.mqs.PrimaryKey);

            if (!SessionSettings.IsAdminOrCreator((int)dv[0]["ownerId"]))
            {
                // Permissions are looked up on the contact itself, not on the parent.
                LorriLia.BusinessLayer.Security.SecurityObject obj = new MetaDB().GetAccessPermission(this.childMe, this.contactId, SessionSettings.UserId, SessionSettings.GroupId);
                if (!obj.AccessDelete)
                {
                    this.canDelete = false;
                    this.btnDelete1.Visible = false;
                }
                // Saving needs both append and write rights; missing either makes the widget
                // read-only and hides both save buttons.
                if (!obj.AccessAppend || !obj.AccessWrite)
                {
                    this.canWrite = false;
                    main.IsReadOnly = true;
                    btnSave.Visible = false;
                    btnSave1.Visible = false;
                }
                // Without read rights both flags are cleared and the widget is hidden, whatever
                // the checks above allowed.
                if (!obj.AccessRead)
                {
                    this.canWrite = false;
                    this.canDelete = false;
                    main.Visible = false;
                    notifyMsg.Text = ocr["You do not have permission to view this Contact."];
                    notifyMsg.Visible = true;
                }
            }

            MenuManager menuMgr = new MenuManager();
            // Asks the user to confirm before delete posts back.
            this.btnDelete1.SetConfirmAlert("Delete this Contact?");
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("contacts.using_contacts.editing_contacts.html#contacts.using_contacts.editing_contacts");
            SetFramework(false, (int)MetaConstants.GetApplicationTypeFromMetaEntity(this.mqs.Me), this.ocr["View Contact"], helpurl, "");
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // The flag is checked again here, so this handler changes nothing when Page_Init
            // denied write.
            if (!this.canWrite)
            {
                return;
            }

            // When validators fail, the page stays with a message and nothing is saved.
            if (!Page.IsValid)
            {
                notifyMsg.Text = this.ocr["Please check below for errors."];
                notifyMsg.Visible = true;
                return;
            }

            // The widget's captured values are written to the child record; the returned
            // lastUpdated time is not used, and the user is sent back to the parent page.
            Hashtable hValues = main.CaptureValues();
            DateTime lastUpdated;
            new MetaDB().Update(this.childMe, this.mqs.ExternalId, this.contactId, hValues, SessionSettings.GetConfigureInfo(), out lastUpdated);
            this.btnCancel_Click(sender, e);
        }

        private void btnDelete_ServerClick(object sender, EventArgs e)
        {
            if (!this.canDelete)
            {
                return;
            }

            // Deletes using the child type from main.Mqs and a one-item id list. Attachments are
            // removed only if at least one row was deleted.
            int rowsAffected = new MetaDB().Delete(main.Mqs.Me, this.mqs.ExternalId, new System.Collections.Generic.List<int> { this.contactId }, SessionSettings.UserId, SessionSettings.GroupId);
            if (rowsAffected > 0)
            {
                DocumentDB dlib = new DocumentDB();
                // Attachments are removed under the child entity type, matching the contact's id.
                dlib.RemoveAllMetaAttachments(this.childMe, new System.Collections.Generic.List<int> { this.contactId }, SessionSettings.UserId);
            }
            this.btnCancel_Click(sender, e);
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Response.Redirect ends the request, so nothing after a call to this handler runs.
            Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetReadUrl(this.mqs.Me))));
        }

        #region Web Form Designer generated code
        /// <summary>
        /// Handlers are wired before base.OnInit so Init reaches Page_Init.
        /// </summary>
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
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnSave1.Click += new System.EventHandler(this.btnSave_Click);
            this.btnBack.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnDelete1.Click += new System.EventHandler(this.btnDelete_ServerClick);
            this.Init += new System.EventHandler(this.Page_Init);
        }
        #endregion
    }
}
