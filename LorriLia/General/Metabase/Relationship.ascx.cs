/*
 * Lists the relations of the current record in a grid, with links to add, edit, open and delete
 * them. `Page_Init` rebuilds `Mqs` from the page's query string. `Page_Load` derives the record's
 * object type into `pObjTypeId` and then binds, and the binding expressions call `getEdit`,
 * `IsVisible` and `getNavigationURL`, which compare against that type. A Delete command removes
 * the relation and redirects to the record's read page. `ReadOnly` hides the add link, and
 * `IsPrint` hides the grid's last column.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using Telerik.Web.UI;

namespace LorriLia.General.Metabase
{
    public class Relationship : System.Web.UI.UserControl
    {
        /// <summary>
        /// Public, but `Page_Init` replaces it with one built from the current query string.
        /// </summary>
        public MetaQueryString Mqs = null;
        public bool ReadOnly = false;
        public bool IsPrint = false;

        protected OCResources ocr;
        /// <summary>
        /// Set in `Page_Load` before `DataBind`. The binding helpers read it during the bind, so it
        /// must be set first or every comparison would use 0.
        /// </summary>
        private int pObjTypeId;
        protected HtmlGenericControl divRelationship;
        protected HtmlGenericControl divRelationshipHeader;
        protected Literal lit21;
        protected HyperLink hypNewRelation;
        protected HtmlGenericControl imgRelationship;
        protected OCGrid grdRelations;

        #region page events

        #region Page_Init
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            Mqs = new MetaQueryString(this.Page, SessionSettings.GroupId);
            // Renders the add icon in place of an image.
            imgRelationship.InnerHtml = "<i class=\"icon-oc-add ImgIcon\"></i>";
            
        }
        #endregion

        #region Page_Load
        protected void Page_Load(object sender, EventArgs e)
        {
            if (IsPrint)
            {
                this.divRelationshipHeader.Attributes.Add("style", "margin-bottom: 10px;");
                
                this.grdRelations.BorderWidth = Unit.Pixel(1);

                // In print mode the grid's last column is hidden.
                this.grdRelations.Columns[this.grdRelations.Columns.Count - 1].Visible = false;
            }

            // Combined with `Mqs.PrimaryKey`, this identifies the record whose relations are
            // loaded.
            pObjTypeId = (int)MetaConstants.GetObjectTypeFromEntity(Mqs.Me);
            
            List<BusinessLayer.Metabase.Relation> relations = new MetaDB().GetRelations(pObjTypeId, Mqs.PrimaryKey);
            
            grdRelations.DataSource = relations;
            grdRelations.DataBind();
            // For example, primary key 7 and object type 2 give `…&pid=7&pTId=2&rid=`, with `rid`
            // left empty.
            hypNewRelation.NavigateUrl = string.Format("{0}&pid={1}&pTId={2}&rid={3}", Mqs.ToString(ocr.AppPath("Crm/EditRelationship.aspx")), Mqs.PrimaryKey, pObjTypeId, string.Empty);

            // Chained assignment: both the link and its icon are hidden when `ReadOnly` is true.
            hypNewRelation.Visible = imgRelationship.Visible = !ReadOnly;

        }
        #endregion

        protected void grdRelations_ItemCommand(object source, GridCommandEventArgs e)
        {
            MetaQueryString mqs = null;

            // Only `Delete` is handled; any other command does nothing.
            switch (e.CommandName)
            {
                case "Delete":
                    // The command argument holds the relation id; a non-numeric argument throws.
                    int relationId = Convert.ToInt32(e.CommandArgument);
                    new MetaDB().DeleteRelationDetails(relationId);
                    mqs = new MetaQueryString(this.Page, SessionSettings.GroupId);

                    // Redirects to the read page of the current entity, rebuilt from the query
                    // string, so the page reloads with the relation gone.
                    Response.Redirect(mqs.ToString(ocr.AppPath(MetaConstants.GetReadUrl(mqs.Me))));
                    break;
            }
        }

        protected void grdRelations_ItemDataBound(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                // Assumes each data row has `hypEdit` and `ibDelete`; a missing control throws.
                HyperLink ibEdit = (HyperLink)e.Item.FindControl("hypEdit");
                ibEdit.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";

                LinkButton ibdelete = (LinkButton)e.Item.FindControl("ibDelete");
                ibdelete.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";

                ibdelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Relation will be deleted. Continue?"]));
            }
        }

        protected string getEdit(object o, object parId, object parTypeId)
        {
            bool isEditParent = true;
            // Returns `isEditParent=False` when the relation's parent is this record (same id and
            // type), and `True` otherwise. For example, if this record is key 7 of type 2, a
            // parent of `(7, 2)` gives `False`. Both arguments must be boxed ints, or the unboxing
            // throws.
            if ((int)parId == Mqs.PrimaryKey && (int)parTypeId == pObjTypeId)
                isEditParent = false;
            
            return String.Concat(Mqs.ToString(ocr.AppPath("CRM/EditRelationship.aspx")), "&rid=", o.ToString(), "&pid=", Mqs.PrimaryKey, "&pTid=", pObjTypeId, "&isEditParent=", isEditParent.ToString());
        }

        protected bool IsVisible(object parId,object parTypeId)
        {
            // Uses the same test as `getEdit`: true only when the parent is the current record.
            return ((int)parId == Mqs.PrimaryKey && (int)parTypeId == this.pObjTypeId);
        }

        protected string getNavigationURL(object parId, object parTypeId)
        {
            MetaQueryString mqs = null;
            string result = string.Empty;
            // Contacts, accounts, opportunities and campaigns each get their own page, keyed by
            // the parent id with `Show` cleared. `Client`, `CasePage` and any other type return an
            // empty string.
            switch ((BusinessConstants.ObjectType)parTypeId)
            {
                case BusinessConstants.ObjectType.Contact:
                    mqs = new MetaQueryString(MetaConstants.MetaEntity.Contact, SessionSettings.GroupId);
                    mqs.PrimaryKey = Convert.ToInt32(parId);
                    mqs.Show = "";
                    result = mqs.ToString(ocr.AppPath("CRM/contacts/contact.aspx"));
                    break;
                case BusinessConstants.ObjectType.Account:
                    mqs = new MetaQueryString(MetaConstants.MetaEntity.Account, SessionSettings.GroupId);
                    mqs.PrimaryKey = Convert.ToInt32(parId);
                    mqs.Show = "";
                    result = mqs.ToString(ocr.AppPath("CRM/accounts/account.aspx"));
                    break;
                case BusinessConstants.ObjectType.Opportunity:
                    mqs = new MetaQueryString(MetaConstants.MetaEntity.Opportunity, SessionSettings.GroupId);
                    mqs.PrimaryKey = Convert.ToInt32(parId);
                    mqs.Show = "";
                    result = mqs.ToString(ocr.AppPath("CRM/opportunities/opportunity.aspx"));
                    break;
                case BusinessConstants.ObjectType.Campaign:
                    mqs = new MetaQueryString(MetaConstants.MetaEntity.Campaign, SessionSettings.GroupId);
                    mqs.PrimaryKey = Convert.ToInt32(parId);
                    mqs.Show = "";
                    result = mqs.ToString(ocr.AppPath("CRM/campaign/campaign.aspx"));
                    break;
                case BusinessConstants.ObjectType.Client:
                case BusinessConstants.ObjectType.CasePage:
                    break;
            }

            return result;
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
        }
        protected void imgRefresh_Click(object sender, EventArgs e)
        {
        }

        #endregion

        protected override void OnInit(EventArgs e)
        {
            // Handlers must be wired before `base.OnInit` raises `Init`; otherwise `Page_Init`,
            // which sets `Mqs`, would not run.
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.grdRelations.ItemDataBound += new GridItemEventHandler(this.grdRelations_ItemDataBound);
            this.grdRelations.ItemCommand += new GridCommandEventHandler(this.grdRelations_ItemCommand);
        }
    }
}
