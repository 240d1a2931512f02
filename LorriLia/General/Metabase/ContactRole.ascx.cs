/*
 * Lists the contact roles attached to the record that `Mqs` identifies (its entity `Me` and
 * `PrimaryKey`) in a grid, and rebinds on every request from `Page_Load` through `ListLoad`. `Mqs`
 * is never assigned here, so the hosting page must set it before Load. Otherwise `Page_Load`,
 * `ListLoad` and the row handlers fail on a null reference. As rows are created, each gets a
 * delete button that carries the contact id. `btnDelete_Command` deletes that role and then
 * redirects to the same URL. `IsPrint` adds a border and spacing and hides the add link.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Metabase;
using System.Collections.Generic;
using System.Text;
using Telerik.Web.UI;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer;
using LorriLia.BusinessLayer;

namespace LorriLia.General.Metabase
{
    public class ContactRole : System.Web.UI.UserControl
    {
        /// <summary>
        /// Created in `Page_Init`, then used for application-relative paths (`AppPath`) and,
        /// through its indexer, for localized prompt text.
        /// </summary>
        protected OCResources ocr;
        protected HtmlGenericControl divContactRole;
        protected HtmlGenericControl divContactRoleHeader;
        protected Literal lit21;
        protected HyperLink hypEditContactRole;
        protected OCGrid grdRoles;

        #region page events

        /// <summary>
        /// Identifies the owning record through `Me` and `PrimaryKey`, and also builds the
        /// edit-page URLs, so it must be non-null before Load.
        /// </summary>
        public MetaQueryString Mqs = null;
        /// <summary>
        /// Read only through `IsContactReadOnly`, which passes it on as the `readOnly` parameter of
        /// the edit-contact URL.
        /// </summary>
        public bool ReadOnly = false;
        public bool IsPrint = false;

        #region Page_Init
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();            
        }
        #endregion

        private bool IsContactReadOnly()
        {
            return ReadOnly;
        }

        #region Page_Load
        protected void Page_Load(object sender, EventArgs e)
        {
            // Print mode runs before the add link's URL is set, so the link still gets a URL but
            // is not shown.
            if (IsPrint)
            {
                this.divContactRoleHeader.Attributes.Add("style", "margin-bottom: 10px;");
                
                grdRoles.BorderWidth = Unit.Pixel(1);

                hypEditContactRole.Visible = false; 
            }

            // The current query string is carried over to the edit page and `mode=new` is
            // appended.
            hypEditContactRole.NavigateUrl = Mqs.ToString(ocr.AppPath("CRM/EditContactRole.aspx")) + "&mode=new";

            int mid = Convert.ToInt32(Request.QueryString["mid"]);
                        
            // Binds on every request, postbacks included, so the grid always shows what the
            // database holds now.
            ListLoad();

            grdRoles.PageSize = Constants.MetaChildrenGridPageSize;
        }
        #endregion

        #region listload
        private void ListLoad()
        {
            // The owner is identified by entity and key. For example, if `Me` names an account and
            // `PrimaryKey` is 42, the roles of account 42 are bound.
            List<ContactRoleDetail> contactRoleList = new MetaDB().GetContactRoleDetails(Mqs.Me, Mqs.PrimaryKey);
            grdRoles.DataSource = contactRoleList;
            grdRoles.DataBind();
        }
        #endregion

        private void grdRoles_RowDataBound(object sender, GridItemEventArgs e)
        {
            // Only data rows are touched; header, footer and pager items have no `ibContact` link.
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                HyperLink ibContact = (HyperLink)e.Item.FindControl("ibContact");

                if (ibContact != null)
                {
                    ibContact.Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>";
                    ibContact.NavigateUrl = Mqs.ToString(ocr.AppPath("CRM/EditContactRole.aspx")) + "&mode=new";
                }

            }
        }
        
        /// <summary>
        /// Item creation also runs when rows are rebuilt from view state. In that case `DataItem`
        /// is null, so the delete handler and its argument are attached only to rows created with a
        /// bound `ContactRoleDetail`.
        /// </summary>
        private void grdRoles_RowCreated(object sender, GridItemEventArgs e)
        {
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                ContactRoleDetail dr = (ContactRoleDetail)e.Item.DataItem;
                LinkButton btnDel = (LinkButton)e.Item.FindControl("btnDelete");
                btnDel.Text = "<i class=\"icon-oc-delete link-button-icon\"></i>";
                // The localized prompt becomes a client-side confirmation on the delete button.
                btnDel.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Contact Role will be deleted. Continue?"]));

                if (dr != null)
                {
                    btnDel.Command += new CommandEventHandler(btnDelete_Command);
                    // `btnDelete_Command` parses this string back with `Convert.ToInt32` to find
                    // which contact's role to delete.
                    btnDel.CommandArgument = dr.ContactId.ToString();
                }
            }
        }

        private void btnDelete_Command(object sender, CommandEventArgs e)
        {
            // The delete key is the object type derived from `Me`, plus the owner's primary key
            // and the contact id from the button.
            new MetaDB().DeleteContactRoleDetails((int)MetaConstants.GetObjectTypeFromEntity(Mqs.Me), Mqs.PrimaryKey, Convert.ToInt32(e.CommandArgument));
            ListLoad();
            // Passing `true` ends the response. The browser then reloads the page with a fresh
            // GET, so refreshing it does not post the delete again.
            Page.Response.Redirect(Page.Request.Url.ToString(), true);
        }

        /// <summary>
        /// Builds the edit-contact URL from the current query string, the clicked row's id, the
        /// contact entity's numeric value as `childMe`, and the read-only flag, then redirects. For
        /// example, with id 5 and `ReadOnly` false the URL ends in
        /// `&amp;id=5&amp;childMe=…&amp;readOnly=False`.
        /// </summary>
        protected void OnEditCommand(object source, CommandEventArgs e)
        {
            StringBuilder str = new StringBuilder();

            str.Append(Mqs.ToString(ocr.AppPath("general/metabase/editContact.aspx")));
            str.Append("&id=" + e.CommandArgument);
            str.Append("&childMe=" + ((int)(MetaConstants.MetaEntity.Contact)).ToString());
            str.Append("&readOnly=" + IsContactReadOnly().ToString());
            Response.Redirect(str.ToString());
        }

        protected string GetIcon(object obj)
        {
            // A null value converts to false and shows the blank icon; a `DBNull` or non-boolean
            // string throws.
            return Convert.ToBoolean(obj) ? "<i class=\"icon-oc-tick ImgIcon\"></i>" :
                                    "<i class=\"icon-oc-blank ImgIcon\"></i>";
        }

        /// <summary>
        /// A null first name yields only the last name, while `("A","B")` gives `"A B"`. A `DBNull`
        /// first name is not null, so it yields a leading space; a null last name throws.
        /// </summary>
        protected string GetContactName(object firstName, object lastName)
        {
            if (firstName != null)
                return firstName.ToString() + " " + lastName.ToString();
            else
                return lastName.ToString();
        }
        private void Page_PreRender(object sender, EventArgs e)
        {
        }
        #endregion

        protected void imgRefresh_Click(object sender, EventArgs e)
        {
            ListLoad();
        }

        /// <summary>
        /// `InitializeComponent` must run before `base.OnInit`, because the base call raises
        /// `Init`; the other way round, `Page_Init` would never run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// The grid events are wired here, so `grdRoles` must already exist from markup when
        /// `OnInit` runs.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.grdRoles.ItemCreated += new GridItemEventHandler(this.grdRoles_RowCreated);
            this.grdRoles.ItemDataBound += new GridItemEventHandler(this.grdRoles_RowDataBound);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
        }
    }
}
