/*
 * Hosts the case editor for a case linked to a CRM record. Page_Init reads the record context, the
 * case id and the project number from the query string and loads the project. It passes these,
 * together with the ownership decision, to EditCaseCtrl; saving and cancelling both return to the
 * record's response url. The menu bar gets item -1, so ButtonBarCtrl selects no entry.
 */
using System;
using LorriLia.Utils;
using BL = LorriLia.BusinessLayer;
using DB = LorriLia.DBLayer;
using LorriLia.BusinessLayer.Metabase;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Newtonsoft.Json;

namespace LorriLia.CRM
{
    public class EditCase : General.OCPage
    {
        protected string helpurl = string.Empty;
        protected new OCResources ocr;
        protected LorriLia.BusinessLayer.Metabase.MetaQueryString mqs;

        protected int cid = Constants.NotAvailable;
        protected string pName = string.Empty;
        protected string pId = string.Empty;
        protected bool isOwnerOrAdmin = false;
        protected int ownerId;

        protected LorriLia.General.Tracker.EditCaseCtrl caseCtrl;
        protected ButtonBarCtrl menuup;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.Label lblEntity;
        protected System.Web.UI.WebControls.Label lblName;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            mqs = new MetaQueryString(this.Page, SessionSettings.GroupId);
            // A missing id means a new case and is kept as Constants.NotAvailable; any other value
            // must be numeric.
            cid = Request.QueryString["id"] == null ? Constants.NotAvailable : Convert.ToInt32(Request.QueryString["id"]);
            pId = Request.QueryString["pNum"];
            // The project is loaded before the branch because both new and existing cases take
            // ExtranetId from it; Convert.ToInt32 turns a missing pNum into 0.
            BL.Tracker.TrackerProjectInfo projInfo = new LorriLia.DBLayer.Tracker.TrackerDB().GetProjectInfo(Convert.ToInt32(pId));
            // A new case takes the project name and owner from the query string and lets the
            // session decide whether the user is admin or creator; an existing case takes the name
            // from the project and is always treated as owner-or-admin.
            if (cid == Constants.NotAvailable)
            {
                pName = Request.QueryString["pName"];
                ownerId = Convert.ToInt32(Request.QueryString["ownerId"]);
                isOwnerOrAdmin = SessionSettings.IsAdminOrCreator(ownerId);
                caseCtrl.ExtranetTrackId = projInfo.ExtranetId;
            }
            else
            {
                pName =projInfo.ProjectName;
                isOwnerOrAdmin = true;
                caseCtrl.ExtranetTrackId = projInfo.ExtranetId;
            }
            lblEntity.Text = MetaConstants.GetMetaEntityName(mqs.Me);
            // The record name is HTML-encoded before it is displayed.
            lblName.Text = Server.HtmlEncode(new LorriLia.DBLayer.Metabase.MetaDB().GetMetaName(mqs.Me, mqs.PrimaryKey));
            menuup.Mqs = mqs;
            menuup.ActiveMenuItem = -1;
            menuup.Text = ocr["New Issue"];
            menuup.Url = ocr.AppPath("CRM/EditCase.aspx");
            caseCtrl.Id = cid;
            caseCtrl.ProjectId = Convert.ToInt32(pId);
            caseCtrl.ProjectName = pName;
            caseCtrl.IsOwnerOrAdmin = isOwnerOrAdmin;
            caseCtrl.ObjectTypeId = (int)MetaConstants.GetObjectTypeFromEntity(mqs.Me);
            caseCtrl.ObjectId = mqs.PrimaryKey;
            // Saving and cancelling both go back to the record's page.
            caseCtrl.SaveUrl = caseCtrl.CancelUrl = mqs.ResponseUrl;
            caseCtrl.IsMetaControl = true;
            helpurl = BusinessLayer.Framework.Constants.GetHelpUrl("contacts.using_contacts.html#contacts.using_contacts.using_related_information.issues");
            SetFramework(false, (int)MetaConstants.GetApplicationTypeFromMetaEntity(mqs.Me), ocr["Edit Case"], helpurl, "");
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
