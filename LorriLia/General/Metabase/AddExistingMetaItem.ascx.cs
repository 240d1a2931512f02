/*
 * Shows a link and a multi-column combo box listing meta records of one entity type that are not
 * yet attached to the current record, and attaches the chosen one. The host sets MetaEntityId and
 * Mqs, which pick the labels, the list to load and the parent record. On every request PreRender
 * reloads the list into dsMetaList and binds the combo. The two data-bound handlers then read
 * column names and row values from that same DataSet. The add button stores the selected id
 * against Mqs and reloads the page.
 */
using System;
using System.Data;

using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;

using LorriLia.DBLayer.Desktop;
using LorriLia.BusinessLayer.Desktop;

using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.Metabase;
using LorriLia.Utils;

namespace LorriLia.General.Metabase
{
    public partial class AddExistingMetaItem : System.Web.UI.UserControl
    {
        #region"Constants & Variables"
        /// <summary>
        /// Supplies the parent entity (Me) and parent key (PrimaryKey) that the add button links
        /// the chosen record to; it must be set before a click is handled.
        /// </summary>
        public MetaQueryString Mqs = null;
        /// <summary>
        /// Filled in Page_PreRender and read by occmbMetaList_DataBound during the same request, so
        /// binding must happen only after it is loaded.
        /// </summary>
        private DataSet dsMetaList;
        /// <summary>
        /// Entity type to list; it picks the link text, the empty message, the unassigned list that
        /// is loaded and the alert shown on an empty selection.
        /// </summary>
        public int MetaEntityId { get; set; }
        #endregion

        #region"Event Handlers"

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Only Contact, Opportunity and Competitor get their own texts. Any other value gets a
            // generic link text and keeps the combo's existing EmptyMessage.
            switch (this.MetaEntityId)
            {
                case (int)BusinessLayer.Metabase.MetaConstants.MetaEntity.Contact:
                    hypAddExisting.Text = "<i class=\"icon-oc-assign ImgIcon fontStyle\">" + "Add Existing Contact" + "</i>";
                    occmbMetaList.EmptyMessage = "Select Existing Contact";
                    break;
                case (int)BusinessLayer.Metabase.MetaConstants.MetaEntity.Opportunity:
                    hypAddExisting.Text = "<i class=\"icon-oc-assign ImgIcon fontStyle\">" + "Add Existing Opportunity" + " </i>";
                    occmbMetaList.EmptyMessage = "Select Existing Opportunity";
                    break;
                case (int)BusinessLayer.Metabase.MetaConstants.MetaEntity.Competitor:
                    hypAddExisting.Text = "<i class=\"icon-oc-assign ImgIcon fontStyle\">" + "Add Existing Competitor" + "</i>";
                    occmbMetaList.EmptyMessage = "Select Existing Competitor";
                    break;
                default:
                    hypAddExisting.Text = "<i class=\"icon-oc-assign ImgIcon fontStyle\">" + "Add Existing Meta Item" + "</i>";
                    break;
            }

             // The list is rebuilt on every request, including postbacks. A click is handled
             // earlier in the page lifecycle, so the posted selection has already been read before
             // ClearSelection runs here.
             MetaDB metaDB = new MetaDB();
             dsMetaList = metaDB.GetMetaUnAssignedList(this.MetaEntityId, Utils.SessionSettings.GroupId);
             occmbMetaList.ClearSelection();
             // Needs at least one row in the first table.
             dsMetaList.Tables[0].Rows.RemoveAt(0);//just wanted header 
             occmbMetaList.DataSource = dsMetaList;
        


             occmbMetaList.DataBind();
        }     

        /// <summary>
        /// Labels the three header columns with the names of result columns 1 to 3. Column 0 is
        /// left out because it holds the id.
        /// </summary>
        protected void occmbMetaList_DataBound(object sender, EventArgs e)
        {
            ((Literal)occmbMetaList.Header.FindControl("litHead1")).Text = dsMetaList.Tables[0].Columns[1].ColumnName;
            ((Literal)occmbMetaList.Header.FindControl("litHead2")).Text = dsMetaList.Tables[0].Columns[2].ColumnName;
            ((Literal)occmbMetaList.Header.FindControl("litHead3")).Text = dsMetaList.Tables[0].Columns[3].ColumnName;
        }
        protected void occmbMetaList_ItemDataBound(object sender, RadComboBoxItemEventArgs e)
        {
            // Each row fills three display cells from columns 1 to 3. Column 0 becomes the item
            // value, which the add button converts to an int, and column 1 is the text shown once
            // the item is picked.
            DataRowView drv = (DataRowView)e.Item.DataItem;
            ((Literal)e.Item.FindControl("litItem1")).Text = drv[1].ToString();
            ((Literal)e.Item.FindControl("litItem2")).Text = drv[2].ToString();
            ((Literal)e.Item.FindControl("litItem3")).Text = drv[3].ToString();
            e.Item.Value = drv[0].ToString();
            e.Item.Text =  drv[1].ToString();
        }

        protected void btnAddContact_Click(object sender, System.EventArgs e)
        {
            int metaId = Constants.NotAvailable;
            // An empty SelectedValue means nothing was picked. The typed text is cleared and a
            // browser alert is queued for the three known entity types.
            if (occmbMetaList.SelectedValue != "")
            {
                metaId = Convert.ToInt32(occmbMetaList.SelectedValue);
            }
            else
            {
                occmbMetaList.Text = string.Empty;
                if (MetaEntityId == (int)BusinessLayer.Metabase.MetaConstants.MetaEntity.Contact)
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "err_msg", "alert('Please select the contact to add.');", true);
                    return;
                }
                else if (MetaEntityId == (int)BusinessLayer.Metabase.MetaConstants.MetaEntity.Opportunity)
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "err_msg", "alert('Please select the opportunity to add.');", true);
                    return;
                }
                else if (MetaEntityId == (int)BusinessLayer.Metabase.MetaConstants.MetaEntity.Competitor)
                {
                    ScriptManager.RegisterStartupScript(this.Page, this.Page.GetType(), "err_msg", "alert('Please select the competitor to add.');", true);
                    return;
                }
            }
            // Links the picked record to the parent record given by Mqs.Me and Mqs.PrimaryKey. The
            // redirect to the same URL then reloads the page so the list is rebuilt from fresh
            // data.
            new MetaDB().UpdateMetaParentObject((BusinessLayer.Metabase.MetaConstants.MetaEntity)MetaEntityId,Mqs.Me, metaId, Mqs.PrimaryKey);
            Response.Redirect(Request.RawUrl);
        }

        #endregion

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
            this.PreRender += new System.EventHandler(Page_PreRender);
            this.occmbMetaList.DataBound += new System.EventHandler(this.occmbMetaList_DataBound);
            this.occmbMetaList.ItemDataBound += new RadComboBoxItemEventHandler(this.occmbMetaList_ItemDataBound);
            this.btnAddContact.Click += new System.EventHandler(btnAddContact_Click);
        }
        #endregion
    }
}
