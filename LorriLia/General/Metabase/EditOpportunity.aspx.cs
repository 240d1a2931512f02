/*
 * Backs the page that edits one opportunity record through the main Widgets control. Page_Init
 * reads the opportunity id and child entity from the query string and points the widget at that
 * row. For users who are neither admin nor owner, it loads access rights into sob, which can hide
 * delete, make the widget read-only or hide it entirely. Save and delete act on the child row
 * keyed by opportunityId. Save, delete, cancel and back all end by redirecting to the entity's
 * read page. sob stays null for admin or owner, and the save check relies on that.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;
using LorriLia.Component;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;
using System;

namespace LorriLia.General.Metabase
{
    public partial class EditOpportunity : OCPage
    {
        protected string helpurl = string.Empty;
        SecurityObject sob = null;
        DataView dv = null;
        string entityName = string.Empty;
        protected int opportunityId = 0;
        private MetaQueryString mqs;
        protected OCResources ocr;
        protected MetaConstants.MetaEntity childMe;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            
            // Convert.ToInt32 returns 0 when a parameter is absent, so a missing id gives 0 and a
            // missing childMe gives the enum member with value 0.
            opportunityId = Convert.ToInt32(Request.QueryString["id"]);
            childMe = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["childMe"]);

            mqs = new MetaQueryString(this, SessionSettings.GroupId);
            entityName = MetaConstants.GetMetaEntityName(mqs.Me);

            // The widget edits the child row under the parent's external id, while the owner and
            // permission lookups below use the parent's own key from mqs.
            main.Mqs = new MetaQueryString(childMe, mqs.ExternalId, opportunityId);
            main.IsReadOnly = false;

            MetaDB metaDB = new MetaDB();
            // The ownerId of the first returned row decides whether the permission lookup runs at
            // all.
            dv = metaDB.GetMetaOwnerInfo(mqs.Me, mqs.ExternalId, mqs.PrimaryKey);

            // admin users and creator (owner) can edit and delete opportunity estimate
            if (!SessionSettings.IsAdminOrCreator((int)dv[0]["ownerId"]))
            {
                DBLayer.Metabase.MetaDB metaDBLocal = new DBLayer.Metabase.MetaDB();

                // Get access rights
                sob = metaDBLocal.GetAccessPermission(mqs.Me, mqs.PrimaryKey, SessionSettings.UserId, SessionSettings.GroupId);

                //off delete button
                if (!sob.AccessDelete)
                {
                    btnDelete.Visible = false;
                }

                //off edit user selection
                if (sob.AccessAppend==false || sob.AccessWrite == false) //If any one assess fails then user is read only
                {
                    // Editing needs both append and write rights; lacking either one leaves the
                    // form visible but read-only.
                    main.IsReadOnly = true;
                }

                if (sob.AccessRead == false) //no access
                {
                    // The widget is replaced by the notice; the buttons keep the visibility set
                    // above.
                    main.Visible = false;
                    notifyMsg.Text = ocr["You do not have permission to view this Opportunity."];
                    notifyMsg.Visible = true;
                }
            }

            MenuManager menuManager = new MenuManager();

            //buttons
            btnDelete.SetConfirmAlert("Delete this Opportunity?");

            //help
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("opportunities.using_opportunities.html#opportunities.using_opportunities.editing_opportunities");
            SetFramework(false, (int)MetaConstants.GetApplicationTypeFromMetaEntity(mqs.Me), ocr["View Opportunity"], helpurl, "");
        }

        private void btnSave_Click(object sender, System.EventArgs e)
        {
            // sob is null for admins and the owner, so they pass; anyone else needs read, append
            // and write, matching the read-only rule in Page_Init, or the save returns silently.
            if (sob != null && (sob.AccessRead == false || sob.AccessAppend == false || sob.AccessWrite == false))
            {
                return;
            }

            if (!Page.IsValid)
            {
                notifyMsg.Text = ocr["Please check below for errors."];
                notifyMsg.Visible = true;
                return;
            }

            // The captured values are written to the child row identified the same way the widget
            // was bound in Page_Init.
            Hashtable table = main.CaptureValues();
            MetaDB db = new MetaDB();
            DateTime defaultDateTime = DateTime.MinValue;
            db.Update(childMe, mqs.ExternalId, opportunityId, table, SessionSettings.GetConfigureInfo(), out defaultDateTime);

            // Reuses the cancel handler so a completed save lands on the read page.
            btnCancel_Click(sender, e);
        }

        private void btnDelete_ServerClick(object sender, System.EventArgs e)
        {
            // Attachments of the opportunity are removed only when Delete returns a value above
            // zero.
            int result = new MetaDB().Delete(childMe, mqs.ExternalId, new List<int> { opportunityId }, SessionSettings.UserId, SessionSettings.GroupId);
            if (result > 0)
            {
                DocumentDB documentDB = new DocumentDB();
                documentDB.RemoveAllMetaAttachments(childMe, new List<int>() { opportunityId }, SessionSettings.UserId);
            }
            btnCancel_Click(sender, e);
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Response.Redirect ends the current response, so the save and delete handlers that
            // call this run nothing after it.
            Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetReadUrl(mqs.Me))));
        }

        #region Web Form Designer generated code
        override protected void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // InitializeComponent must run first so Page_Init is attached to Init before
            // base.OnInit raises that event.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            btnSave.Click += new EventHandler(this.btnSave_Click);
            btnSave1.Click += new EventHandler(this.btnSave_Click);
            btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            btnBack.Click += new EventHandler(btnCancel_Click);
            btnDelete.Click += new EventHandler(this.btnDelete_ServerClick);
            this.Init += Page_Init;
        }
        #endregion
    }
}
