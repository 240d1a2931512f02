/*
 * Shows the editable form of one opportunity and saves or deletes it. Page_Init builds the query
 * string and the return URL to the detail page. For users who are neither admin nor the record's
 * creator, it also enforces read access and may make the form read-only or hide delete. Saving
 * updates the record and its parent link, runs an access rule and returns to the detail page.
 * Deleting goes to the list.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Security;
using LorriLia.BusinessLayer.Security;
using LorriLia.Utils;
using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Metabase;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.General;
using Telerik.Web.UI;

namespace LorriLia.CRM.Opportunities
{
    public partial class OpportunityEdit : OCPage
    {
        protected string helpurl = string.Empty;
        protected Menus menuup;
        SecurityObject sob = null;
        private DataView dv = null;
        protected OCResources ocr;
        MetaQueryString mqs;
        /// <summary>
        /// Read-page URL of the same record; it is used by the back button and as the target after
        /// a successful save.
        /// </summary>
        string cancelUrl;
        #region Events

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            mqs = new MetaQueryString(this, SessionSettings.GroupId);
            cancelUrl = ocr.AppPath(mqs.ToString(MetaConstants.GetReadUrl(mqs.Me)));
            // Set up the common Info
            main.Mqs = mqs;
            main.IsReadOnly = false;

            dv = new MetaDB().GetMetaOwnerInfo(mqs.Me, mqs.ExternalId, mqs.PrimaryKey);
            // Admins and creators skip every check below and keep both save and delete.
            if (!SessionSettings.IsAdminOrCreator((int)dv[0]["ownerId"]))
            {
                sob = new MetaDB().GetAccessPermission(mqs.Me, mqs.PrimaryKey, SessionSettings.UserId, SessionSettings.GroupId);
                if (!sob.AccessRead)
                    throw new OCException("You are not authenticated to view this page");
                // Writing is allowed if either the record grants write access or the user holds
                // the opportunity write function; only when both are missing does the form become
                // read-only.
                if (!sob.AccessWrite && !SessionSettings.IsAllowed(AccessFunction.IsCrmOpportunityWrite))
                {
                    main.IsReadOnly = true;
                    btnTopSave.Visible = false;
                }
                // For non-admins, delete visibility follows the record's delete permission.
                btnTopDelete.Visible = sob.AccessDelete;

            }
            this.menuup.Select(2);
            this.menuup.SetText(2, ocr["Edit Opportunity"]);
            this.menuup.Show(2);
            btnTopDelete.SetConfirmAlert("Delete this Opportunity?");
            menuup.Me = mqs.Me;
            menuup.ExternalId = mqs.ExternalId;
        }

        /// <summary>
        /// Page Load Event. Sets the back link, help url and framework of the page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Page_Load(object sender, EventArgs e)
        {
            btnBack.NavigateUrl = cancelUrl;
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("opportunities.using_opportunities.html#opportunities.using_opportunities.editing_opportunities"); ;
            this.SetFramework(false, (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Opportunities, ocr["Edit Opportunities"], helpurl,
                             "");
        }

        /// <summary>
        /// Save Button Event. Updates the opportunity and runs its rules
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Invalid input shows the notification and stops before anything is saved.
                if (!Page.IsValid)
                {
                    notifyMsg.Visible = true;
                    return;
                }
                MetaDB mdb = new MetaDB();
                System.Collections.Hashtable ht = main.CaptureValues();

                // The update must come before the rule runs, because the rule gets the same
                // captured values and a key for this record.
                mdb.Update(mqs.Me, mqs.ExternalId, mqs.PrimaryKey, ht, SessionSettings.GetConfigureInfo(), out DateTime updateTime);
                mdb.UpdateMetaParentInfo(me: mqs.Me, metaId: mqs.ExternalId, pkId: mqs.PrimaryKey, parentType: main.ParentType, parentObjectId: main.ParentId);
                // The form key is the application type number, an underscore and the primary key;
                // a record with key 42 gives "<type>_42".
                string formkey = ((int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Opportunity).ToString() + "_" + mqs.PrimaryKey;
                MetaDB.RunRule(SessionSettings.GetConfigureInfo(), LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Opportunity, ht, new List<string>() { "OpportunityGrantAccess" }, formkey);
                Response.Redirect(cancelUrl);
            }
            catch
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = ocr["There are errors, Please check the entered fields"];
            }
        }

        #endregion

        private void btnDelete_ServerClick(object sender, EventArgs e)
        {
            // Attachments are removed only when the delete reports at least one row; the page then
            // redirects to the list in every case.
            int retValue = new MetaDB().Delete(mqs.Me, mqs.ExternalId, new List<int>() { mqs.PrimaryKey }, SessionSettings.UserId, SessionSettings.GroupId);
            if (retValue > 0)
            {
                DocumentDB docdb = new DocumentDB();
                docdb.RemoveAllMetaAttachments(mqs.Me, new List<int>() { mqs.PrimaryKey }, SessionSettings.UserId);
            }
            Response.Redirect(ocr.AppPath(mqs.ToString(MetaConstants.GetListUrl(mqs.Me))));
        }

        protected override void OnInit(EventArgs e)
        {
            // InitializeComponent must run before base.OnInit raises Init, so that Page_Init is
            // subscribed in time.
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
