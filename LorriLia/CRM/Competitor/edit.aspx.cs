/*
 * Edits one existing competitor record through the metadata-driven Widgets form. Page_Init builds
 * the query-string context, points the form at the record and looks up its owner. Users who are
 * neither admin nor the creator get their read, write and delete rights checked, which can make
 * the form read-only and hide the save or delete button. Save captures the widget values, updates
 * the record and returns to the record's read view. Delete removes the record and, on success, its
 * attachments, then goes to the list. The sob field, set only for users who are neither admin nor
 * creator, carries the permission result from Page_Init to the delete handler.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using LorriLia.Utils;
using LorriLia.DBLayer.Metabase;
using LorriLia.BusinessLayer.Framework;
using LorriLia.BusinessLayer.Metabase;

namespace LorriLia.CRM.Competitor
{
    public class CompetitorEdit : LorriLia.General.OCPage
    {
        protected string helpurl = string.Empty;
        protected LorriLia.Utils.OCResources ocr;
        /// <summary>
        /// Stays null for admins and the record's creator; btnDelete_ServerClick reads null as
        /// permission to delete.
        /// </summary>
        private LorriLia.BusinessLayer.Security.SecurityObject sob = null;
        private System.Data.DataView dv = null;
        private LorriLia.BusinessLayer.Metabase.MetaQueryString mqs;
        /// <summary>
        /// Read view of this record; used by the back button and as the redirect after a successful
        /// save.
        /// </summary>
        private string cancelUrl;

        protected LorriLia.General.Metabase.Widgets main;
        protected Menus menuup;
        protected LorriLia.UserControl.Notify notifyMsg;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected System.Web.UI.HtmlControls.HtmlGenericControl tblContent;
        protected LorriLia.Component.Web.UI.OcButton btnBack;
        protected LorriLia.Component.Web.UI.OcButton btnTopDelete;
        protected LorriLia.Component.Web.UI.OcButton btnTopSave;
        protected System.Web.UI.WebControls.LinkButton DoNothing;

        #region Page Events

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            mqs = new LorriLia.BusinessLayer.Metabase.MetaQueryString(this, LorriLia.Utils.SessionSettings.GroupId);
            cancelUrl = ocr.AppPath(mqs.ToString(LorriLia.BusinessLayer.Metabase.MetaConstants.GetReadUrl(mqs.Me)));

            main.Mqs = mqs;
            main.IsReadOnly = false;

            MetaDB mdb = new MetaDB();
            // Owner lookup for this record; indexing row 0 below needs it to return at least one
            // row.
            dv = mdb.GetMetaOwnerInfo(mqs.Me, mqs.ExternalId, mqs.PrimaryKey);

            if (!LorriLia.Utils.SessionSettings.IsAdminOrCreator((int)dv[0]["ownerId"]))
            {
                sob = mdb.GetAccessPermission(mqs.Me, mqs.PrimaryKey, LorriLia.Utils.SessionSettings.UserId, SessionSettings.GroupId);
                // Lacking read access aborts the request with an exception instead of rendering
                // the form.
                if (sob.AccessRead == false) throw new LorriLia.Utils.OCException("You are not authenticated to view this page");

                // Without write access on the record, the form is read-only.
                if (sob.AccessWrite == false)
                {
                    main.IsReadOnly = true;
                    btnTopSave.Visible = false;
                }

                // Delete is shown only with delete rights; for admins and creators the button
                // keeps whatever visibility it already has.
                btnTopDelete.Visible = sob.AccessDelete;
            }

            btnTopDelete.SetConfirmAlert("Delete this Competitor?");
            menuup.Select(2);
            menuup.SetText(2, ocr["Edit Competitor"]);
            menuup.Show(2);
            menuup.Me = mqs.Me;
            menuup.ExternalId = mqs.ExternalId;
        }

        private void Page_Load(object sender, EventArgs e)
        {
            btnBack.NavigateUrl = cancelUrl;
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("competitors.using_competitors.html#competitors.using_competitors.editing_competitors");
            base.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Competitors, ocr["Edit Competitor"], helpurl, "");
        }

        #endregion

        #region "Button events"

        /// <summary> 
        /// Called when the save button has been clicked, it saves the record and redirects to back page.
        /// </summary>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // Thrown outside the try block, so this exception is not turned into a notify message.
            if (main.IsReadOnly) throw new LorriLia.Utils.OCException("You do not have permission to modify this record");

            try
            {
                if (Page.IsValid == false)
                {
                    notifyMsg.Text = ocr["Please check below for errors."];
                    notifyMsg.Visible = true;
                    return;
                }

                MetaDB mdb = new MetaDB();
                Hashtable add = main.CaptureValues();
                DateTime dt = new DateTime();
                // Writes the captured field values back under the record's entity, group and key.
                mdb.Update(mqs.Me, mqs.ExternalId, mqs.PrimaryKey, add, SessionSettings.GetConfigureInfo(), out dt);
                Response.Redirect(cancelUrl);
            }
            catch (Exception ex)
            {
                notifyMsg.Visible = true;
                // The exception message is used as the resource key for the displayed text.
                notifyMsg.Text = ocr[ex.Message];
            }
        }

        /// <summary> 
        /// Called when the delete button has been clicked, it deletes the current record with its attachments and redirects to the list page.
        /// </summary>
        private void btnDelete_ServerClick(object sender, System.EventArgs e)
        {
            // A null sob means Page_Init skipped the permission lookup, so only a looked-up denial
            // blocks the delete.
            if (sob != null && sob.AccessDelete == false) throw new LorriLia.Utils.OCException("You do not have permission to delete this record");
            int result = new LorriLia.DBLayer.Metabase.MetaDB().Delete(mqs.Me, mqs.ExternalId, new List<int>() { mqs.PrimaryKey }, LorriLia.Utils.SessionSettings.UserId, LorriLia.Utils.SessionSettings.GroupId);
            // Attachments are removed only when the delete reports affected rows; the redirect to
            // the list happens either way.
            if (result > 0)
            {
                LorriLia.DBLayer.Desktop.DocumentDB docdb = new LorriLia.DBLayer.Desktop.DocumentDB();
                docdb.RemoveAllMetaAttachments(mqs.Me, new List<int>() { mqs.PrimaryKey }, LorriLia.Utils.SessionSettings.UserId);
            }
            Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetListUrl(mqs.Me))));
        }

        #endregion

        protected override void OnInit(EventArgs e)
        {
            // Handlers are attached before base.OnInit raises Init, so Page_Init is invoked in
            // this same pass.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            btnTopSave.Click += new EventHandler(btnSave_Click);
            btnTopDelete.Click += new EventHandler(btnDelete_ServerClick);
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
    }
}
