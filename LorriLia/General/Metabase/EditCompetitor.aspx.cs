/*
 * Edits or deletes one competitor that belongs to a parent meta item. Page_Init reads id and
 * childMe from the query string, builds the parent context from the request, and points the
 * Widgets form at the child record. For users who are neither admin nor creator of the parent
 * owner, it then narrows the form and buttons by the record's permissions. Save validates and
 * updates; Delete removes the record and, on success, its attachments. Both then return to the
 * parent's read page through btnCancel_Click.
 */
using System;
using System.Data;

using Telerik.Web.UI;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;

using LorriLia.Utils;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Framework;

namespace LorriLia.General.Metabase
{
    public partial class EditCompetitor : OCPage
    {
        /// <summary>
        /// Help link passed to SetFramework.
        /// </summary>
        protected string helpurl = string.Empty;
        private MetaQueryString mqs;
        protected OCResources ocr;
        private string entityName = string.Empty;
        protected int competitorId = 0;
        /// <summary>
        /// Child entity type from the query string; it is used for the update, the permission
        /// lookup and the form context.
        /// </summary>
        protected MetaConstants.MetaEntity childMe;
        private DataView dv = null;

        //---------------- EVENT HANDLING ----------------//
        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // get the primary key
            competitorId = Convert.ToInt32(Request.QueryString["id"]);
            // Convert.ToInt32 of a missing value gives 0, so an absent id or childMe becomes 0.
            childMe = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["childMe"]);

            this.mqs = new MetaQueryString(this, SessionSettings.GroupId);
            this.entityName = MetaConstants.GetMetaEntityName(mqs.Me);
            // The child context keeps the parent's external id but uses the competitor id as its
            // primary key.
            main.Mqs = new MetaQueryString(childMe, mqs.ExternalId, competitorId);
            main.IsMetaModifyable = false;
            main.IsSupressOwnershipLink = true;
            main.IsReadOnly = false;

            // Ownership is read from the parent item, and the first row's ownerId decides whether
            // the permission checks run.
            dv = new MetaDB().GetMetaOwnerInfo(mqs.Me, mqs.ExternalId, mqs.PrimaryKey);
            // Admins and the creator skip every check below and keep the full, editable form.
            if (!SessionSettings.IsAdminOrCreator((int)dv[0]["ownerId"]))
            {

                // Permissions are checked on the competitor record itself, not on the parent.
                SecurityObject so = new MetaDB().GetAccessPermission(childMe, competitorId, SessionSettings.UserId, SessionSettings.GroupId);
                if (!so.AccessDelete)
                {
                    btnDelete.Visible = false;
                }

                // Lacking either append or write access makes the form read-only and hides Save.
                if (!so.AccessAppend || !so.AccessWrite) // only when user has no write access then set it readonly.
                {
                    main.IsReadOnly = true;
                    btnSave.Visible = false;
                }

                // Without read access the form is hidden and a message is shown instead.
                if (!so.AccessRead)
                {
                    main.Visible = false;
                    notifyMsg.Text = ocr["You do not have permission to view this Competitor."];
                    notifyMsg.Visible = true;
                }
            }

            MenuManager manager = new MenuManager();

            // Delete asks the user for confirmation on the client before posting.
            btnDelete.SetConfirmAlert("Delete this Competitor?");

            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("competitors.using_competitors.html#competitors.using_competitors.editing_competitors");
            // The application type comes from the parent entity, not the competitor.
            SetFramework(
                false,
                (int)MetaConstants.GetApplicationTypeFromMetaEntity(mqs.Me),
                ocr["View Competitor"], //treenode title
                helpurl,
                "");
        }

        // Save button is clicked.
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Invalid input stops the update and shows the error notice.
            if (!Page.IsValid)
            {
                notifyMsg.Text = ocr["Please check below for errors."];
                notifyMsg.Visible = true;
                return;
            }

            // get the values and update
            DateTime modifyTime;
            // The captured form values overwrite the record; the returned modify time is not used.
            new MetaDB().Update(childMe, mqs.ExternalId, competitorId, this.main.CaptureValues(), SessionSettings.GetConfigureInfo(), out modifyTime);
            // Reuses the cancel handler purely for its redirect to the parent.
            btnCancel_Click(sender, e);
        }

        // Delete button is clicked.
        private void btnDelete_ServerClick(object sender, EventArgs e)
        {
            // do the delete
            int retValue = new MetaDB().Delete(main.Mqs.Me, mqs.ExternalId, new System.Collections.Generic.List<int>() { competitorId }, SessionSettings.UserId, SessionSettings.GroupId);
            // Attachments are removed only when the delete reports a positive count.
            if (retValue > 0)
            {
                DocumentDB docDb = new DocumentDB();
                docDb.RemoveAllMetaAttachments(main.Mqs.Me, new System.Collections.Generic.List<int>() { competitorId }, SessionSettings.UserId);
            }

            btnCancel_Click(sender, e);
        }

        // Cancel button is clicked.
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Redirects to the parent entity's read URL, carrying the parent query string.
            Response.Redirect(ocr.AppPath(this.mqs.ToString(LorriLia.BusinessLayer.Metabase.MetaConstants.GetReadUrl(this.mqs.Me))));
        }

        protected override void OnInit(EventArgs e)
        {
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_ServerClick);
            this.Init += new System.EventHandler(this.Page_Init);
        }
    }
}
