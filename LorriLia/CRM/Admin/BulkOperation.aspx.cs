/*
 * Runs a bulk delete or a bulk owner reassignment over every record that a saved filter returns
 * for one meta-entity type, chosen by the "id" query-string value. Page_Init resolves that entity
 * type and attaches confirmation scripts to the two link buttons. Page_Load fills the filter and
 * user dropdowns on the first request. Each click handler calls LoadData to run the selected
 * filter, then acts on the id in the first column of the result's second table. Deletion goes
 * through batchDelete, which splits the ids into chunks of deleteLimit and removes each chunk's
 * attachments after its records are deleted. Results are reported only through lblResult's text
 * and color.
 */
#region   NameSpaces

using System;
using LorriLia.Utils;
using System.Collections.Generic;
using System.Data;
using LorriLia.General;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Desktop;

using LorriLia.BusinessLayer.Metabase;
using LorriLia.UserControl;
#endregion

namespace LorriLia.CRM.Admin
{
   public class BulkOperation : OCPage
    {
       #region private member declares
       
       private string entityName = string.Empty;
       private string retURL = string.Empty;
       /// <summary>
       /// Largest number of ids handed to a single MetaDB.Delete call; batchDelete needs it to be
       /// positive so that each recursive step shortens the list.
       /// </summary>
       protected int deleteLimit = Constants.MetaDeleteLimit;
       #endregion

        #region EVENT HANDLERS

       protected void Page_Init(object sender, EventArgs e)
       {
           // The resource lookup is created first because the confirmation texts below are read
           // from it.
           this.ocr = new OCResources();

           // Adds a client-side onclick script, built from the translated question, to each bulk
           // link button wired in InitializeComponent.
           this.lnkBulkDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(this.ocr["Delete all items for the filter?"]));
           this.lnkBulkReassign.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(this.ocr["Reassign all items for the filter?"]));
           #region Get meta-entity type
           try
           {
               // A missing "id" converts to 0, and the enum cast does not check that the number is
               // a defined MetaEntity value; only text that is not a valid Int32 throws, and that
               // is wrapped in an OCException.
               entityType = (MetaConstants.MetaEntity)Convert.ToInt32(Request.QueryString["id"]);
           }
           catch (Exception ex)
           {
               throw new OCException(ExceptionType.E003, "Data Could not be read from querystring", ex);
           }
           #endregion

           #region Section for Menu Security
           try
           {
               DBLayer.Security.SecurityObjectDB securityObjectDB = new DBLayer.Security.SecurityObjectDB();
               BusinessLayer.BusinessConstants.ObjectType objectType = BusinessLayer.BusinessConstants.ObjectType.Invalid;
               // Only Contact, Organization and Opportunity map to a security object type; any
               // other entity leaves objectType as Invalid.
               switch (entityType)
               {
                   case MetaConstants.MetaEntity.Contact: objectType = BusinessLayer.BusinessConstants.ObjectType.CRMContactObject; break;

                   case MetaConstants.MetaEntity.Organization: objectType = BusinessLayer.BusinessConstants.ObjectType.CRMOrganizationObject; break;

                   case MetaConstants.MetaEntity.Opportunity: objectType = BusinessLayer.BusinessConstants.ObjectType.CRMOpportunityObject; break;
               }

           }

           catch (Exception ex) { throw ex; }
          
           #endregion

           // For example, an entity whose value is 2 gets the application path of its list page
           // followed by "?mid=2".
           retURL = ocr.AppPath(MetaConstants.GetListUrl(entityType))+"?mid="+((int)entityType).ToString(); 
           entityName = MetaConstants.GetMetaEntityName(entityType);
           menuup.entityId = entityType;
           menuup.Select(5);
       }


        private void Page_Load(object sender, EventArgs e)
        {
           
            // Filled only on the first request, so a postback keeps the user's selections rather
            // than rebinding them.
            if(!IsPostBack)
            {
                
                DataTable dtFilter = new MetaFilterDB().GetFilterList(entityType, SessionSettings.GroupId, SessionSettings.UserId);
                // The placeholder row with filterId -1 is inserted at index 0, so both click
                // handlers treat SelectedIndex 0 as "no filter chosen".
                DataRow newRow = dtFilter.NewRow();
                newRow["filterId"] = -1;
                newRow["filterName"] = ocr["-- Select a Filter --"];
                
                dtFilter.Rows.InsertAt(newRow, 0);
                this.ddlFilters.DataSource = dtFilter.DefaultView;
                this.ddlFilters.DataValueField = "filterId";
                this.ddlFilters.DataTextField = "filterName";
                this.ddlFilters.DataBind();

                //User
                this.ddlBulkReassign.DataSource = new DBLayer.Account.UserDB().GetUsersByGroup(SortByName.LastName, SessionSettings.GroupId, UserType.AllUsers, null);
                this.ddlBulkReassign.DataTextField = "FullNameWithEmail";
                this.ddlBulkReassign.DataValueField = "UserId";
                this.ddlBulkReassign.DataBind();
                // The user placeholder has an empty value at index 0, which the reassign handler
                // rejects before any value reaches Convert.ToInt32.
                this.ddlBulkReassign.Items.Insert(0, new System.Web.UI.WebControls.ListItem(ocr["-- Select a User --"], string.Empty));

            } 
        }

        /// <summary>
        /// Runs the filter currently selected in ddlFilters for this entity and the session's
        /// group; the remaining arguments are passed as fixed values. Both handlers read record ids
        /// from the first column of Tables[1] of the result.
        /// </summary>
        private DataSet LoadData()
        {
            return new MetaDB().GetDataByFilter(entityType, SessionSettings.GroupId, Convert.ToInt32(this.ddlFilters.SelectedValue), -1, true, false, SessionSettings.GetConfigureInfo(), false);
        }

       
        #endregion

        #region private mathods to export

        /// <summary>
        /// Collects the id of every record the filter returns and deletes them all through
        /// batchDelete; an exception from loading, collecting or deleting shows the failure text
        /// instead.
        /// </summary>
        private void lnkBulkAllDelete_Click(object sender, EventArgs e)
        {
            // Index 0 is the placeholder row, so nothing is loaded or changed without a real
            // filter.
            if (this.ddlFilters.SelectedIndex == 0)
            {
                this.lblResult.Text = this.ocr["Error: This operation cannot be performed without a filter"];
                this.lblResult.ForeColor = System.Drawing.Color.Red;
                return;
            }
            try
            {
                List<Int32> contactIds = new List<Int32>();

                DataSet dsData = LoadData();
                DataTable dtData = dsData.Tables[1];
                foreach (DataRow dr in dtData.Rows)
                {
                    // The cast expects the first column to hold an int; any other type throws
                    // InvalidCastException and lands in the catch below.
                    contactIds.Add((int)dr[0]);
                }
                this.batchDelete(entityType, contactIds);

                this.lblResult.Text = this.ocr["Error: All Items Successfully Deleted"];
                this.lblResult.ForeColor = System.Drawing.Color.Green;
            }
            catch
            {
                this.lblResult.Text = this.ocr["Error: Could not delete all items"];
                this.lblResult.ForeColor = System.Drawing.Color.Red;
                return;
            }
        }

        /// <summary>
        /// Deletes the ids in chunks of at most deleteLimit by deleting the first chunk and
        /// recursing on the rest. With a limit of 100 and 250 ids, the calls delete ids 0-99, then
        /// 100-199, and finally the last 50 in the else branch. The number of calls is the count
        /// divided by the limit, rounded up, with at least one; an empty list goes straight to the
        /// else branch.
        /// </summary>
        protected void batchDelete(MetaConstants.MetaEntity Me, List<int> contactIds)
        {
            if (contactIds.Count > this.deleteLimit)
            {
                List<int> delContacts = contactIds.GetRange(0, this.deleteLimit);
                int ret = new MetaDB().Delete(Me, SessionSettings.GroupId, delContacts, SessionSettings.UserId, SessionSettings.GroupId);
                // Attachments are removed only when Delete reports a result above zero, and only
                // for the same chunk of ids.
                if (ret > 0)
                {
                    DocumentDB dataDocuments = new DocumentDB();
                    dataDocuments.RemoveAllMetaAttachments(Me, delContacts, SessionSettings.UserId);
                }
                // The remainder starts right after the chunk just deleted, and its length is Count
                // minus deleteLimit.
                this.batchDelete(Me, contactIds.GetRange(this.deleteLimit, contactIds.Count - this.deleteLimit));
            }
            else
            {
                int ret = new MetaDB().Delete(Me, SessionSettings.GroupId, contactIds, SessionSettings.UserId, SessionSettings.GroupId);
                if (ret > 0)
                {
                    DocumentDB dataDocuments = new DocumentDB();
                    dataDocuments.RemoveAllMetaAttachments(Me, contactIds, SessionSettings.UserId);
                }
            }
        }

        /// <summary>
        /// Makes the user picked in ddlBulkReassign the owner of every record the filter returns,
        /// with one SetMetaOwner call per record. A filter and a user must both be selected first.
        /// </summary>
        private void lnkBulkAllReassign_Click(object sender, EventArgs e)
        {
            if (this.ddlFilters.SelectedIndex == 0)
            {
                this.lblResult.Text = this.ocr["Error: This operation cannot be performed without a filter"];
                this.lblResult.ForeColor = System.Drawing.Color.Red;
                return;
            }
            if (this.ddlBulkReassign.SelectedIndex == 0)
            {
                this.lblResult.Text = this.ocr["Error: Please select an user to reassign"];
                this.lblResult.ForeColor = System.Drawing.Color.Red;
                return;
            }
            try
            {
                DataSet dsData = LoadData();
                DataTable dtData = dsData.Tables[1];

                foreach (DataRow dr in dtData.Rows)
                {
                    // Passes the selected user id and the dropdown's display text; -1 and "Owner"
                    // are passed as they stand. An exception on any record ends the loop and shows
                    // the failure text.
                    new MetaDB().SetMetaOwner(entityType, SessionSettings.GroupId, (int)dr[0], Convert.ToInt32(this.ddlBulkReassign.SelectedValue), -1, "Owner", this.ddlBulkReassign.SelectedItem.Text, SessionSettings.UserId, SessionSettings.GroupId);
                    this.lblResult.Text = this.ocr["Error: All Items Successfully Reassigned"];
                    this.lblResult.ForeColor = System.Drawing.Color.Green;
                }
            }
            catch
            {
                this.lblResult.Text = this.ocr["Error: Could not reassign all items"];
                this.lblResult.ForeColor = System.Drawing.Color.Red;
            }
        }


        #endregion

        #region protected methods and events Declares
       
       protected OCResources ocr;
       protected System.Web.UI.WebControls.DropDownList ddlBulkAllReassign;
       protected System.Web.UI.WebControls.LinkButton lnkBulkAllReassign;
       protected System.Web.UI.WebControls.LinkButton lnkBulkAllDelete;
       protected Menus menuup;
       private MetaConstants.MetaEntity entityType;
        #endregion

        #region "Declare controls"

        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
       
        protected global::System.Web.UI.WebControls.Label lblResult;
        
        protected global::System.Web.UI.WebControls.Localize loc1;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlFilters;
        
        protected global::System.Web.UI.WebControls.Localize loc2;
        
        protected global::System.Web.UI.WebControls.DropDownList ddlBulkReassign;
        
        protected global::System.Web.UI.WebControls.LinkButton lnkBulkReassign;
        
        protected global::System.Web.UI.WebControls.Localize loc3;
        
        protected global::System.Web.UI.WebControls.LinkButton lnkBulkDelete;

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs before base.OnInit because base.OnInit raises Init, and
        /// Page_Init runs only if its handler is attached by then.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            this.Init += new EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);

            this.lnkBulkDelete.Click += new EventHandler(this.lnkBulkAllDelete_Click);
            this.lnkBulkReassign.Click += new EventHandler(this.lnkBulkAllReassign_Click);
        }
		#endregion
    }
}
