/*
 * Hosts the case editing control for a case attached to a meta record such as a contact, account
 * or opportunity. Page_Init reads the parent's MetaQueryString and the id, pNum, pName and ownerId
 * query values. It labels the parent record, works out the project name and the owner-or-admin
 * flag, passes everything to caseCtrl, chooses return URLs from the entity label, and sets the
 * page frame. All of this happens in Init, so the control is configured before its own Load.
 */
namespace LorriLia.General.Metabase
{
    using System;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using LorriLia.BusinessLayer.Framework;
    using LorriLia.BusinessLayer.Metabase;
    using LorriLia.BusinessLayer.Tracker;
    using LorriLia.Component;
    using LorriLia.Component.Web.UI;
    using LorriLia.DBLayer.Metabase;
    using LorriLia.DBLayer.Tracker;
    using LorriLia.General.Tracker;
    using LorriLia.Utils;

    public class EditCase : OCPage
    {
        protected OCResources ocr;
        protected MetaQueryString mqs;
        protected int ownerId;
        protected EditCaseCtrl caseCtrl;
        protected HtmlHead head;
        protected HtmlForm ocform;
        protected OCScriptManager ScriptManager1;
        protected Label lblEntity;
        protected Label lblName;
        protected string helpurl = string.Empty;
        protected int cid = LorriLia.Utils.Constants.NotAvailable;
        protected string pName = string.Empty;
        protected string pId = string.Empty;
        protected bool isOwnerOrAdmin = false;

        protected void Page_Init(object sender, System.EventArgs e)
        {
            this.ocr = new OCResources();
            this.mqs = new MetaQueryString(this, SessionSettings.GroupId);
            this.lblEntity.Text = MetaConstants.GetMetaEntityName(this.mqs.Me);
            this.lblName.Text = Server.HtmlEncode(new MetaDB().GetMetaName(this.mqs.Me, this.mqs.PrimaryKey));
            // A missing id converts to 0; an id equal to NotAvailable selects the new-case branch
            // below.
            this.cid = Convert.ToInt32(Request.QueryString["id"]);
            this.pId = Request.QueryString["pNum"];
            // For a new case, the project name comes from the query and the owner-or-admin check
            // uses the ownerId value. For an existing case, the name is read from the project and
            // the flag is set to true.
            if (this.cid == LorriLia.Utils.Constants.NotAvailable)
            {
                this.pName = Request.QueryString["pName"];

                this.ownerId = Convert.ToInt32(this.Request.QueryString["ownerId"]);
                this.isOwnerOrAdmin = SessionSettings.IsAdminOrCreator(this.ownerId);
            }
            else
            {
                // pNum must be numeric here; a missing pNum converts to 0.
                var project = new TrackerDB().GetProjectInfo(Convert.ToInt32(pId));
                pName = project.ProjectName;
                this.isOwnerOrAdmin = true;
            }
            // The control receives the case id as its ID and the project id from pNum.
            this.caseCtrl.ID = Convert.ToString(this.cid);
            this.caseCtrl.ProjectId = Convert.ToInt32(this.pId);
            this.caseCtrl.ProjectName = this.pName;
            this.caseCtrl.IsOwnerOrAdmin = this.isOwnerOrAdmin;
            this.caseCtrl.ObjectTypeId = (int)MetaConstants.GetObjectTypeFromEntity(this.mqs.Me);
            this.caseCtrl.ObjectId = this.mqs.PrimaryKey;
            // Compares the localized entity label with localized names. When none of the three
            // match, CancelUrl and SaveUrl are not set here.
            if (this.lblEntity.Text == this.ocr["Contact"])
            {
                this.caseCtrl.CancelUrl = this.caseCtrl.SaveUrl = this.mqs.ToString(ocr.AppPath("crm/contacts/contact.aspx"));
            }
            else if (this.lblEntity.Text == this.ocr["Account"])
            {
                this.caseCtrl.CancelUrl = this.caseCtrl.SaveUrl = this.mqs.ToString(this.ocr.AppPath("crm/accounts/account.aspx"));
            }
            else if (this.lblEntity.Text == this.ocr["Opportunity"])
            {
                this.caseCtrl.CancelUrl = this.caseCtrl.SaveUrl = this.mqs.ToString(this.ocr.AppPath("crm/opportunities/opportunity.aspx"));
            }
            this.caseCtrl.IsMetaControl = true;
            this.helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("issue_tracker.using_issue_tracker.editing_issues.html#issue_tracker.using_issue_tracker.editing_issues");
            // Sets the frame for the parent's application type, with the localized "Edit Case"
            // title and the help link above.
            base.SetFramework(false, (int)MetaConstants.GetApplicationTypeFromMetaEntity(this.mqs.Me), this.ocr["Edit Case"], this.helpurl, "");
        }

        #region Web Form Designer generated code

        /// <summary>
        /// Raises the Init event.
        /// </summary>
        /// <param name="e">An <see cref="EventArgs"/> that contains the event data.</param>
        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            this.InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
        }

        #endregion
    }
}
