/*
 * Lists the competitor records linked to one parent meta item in a paged grid, with links to add a
 * new one, attach an existing one, or edit a row. Page_Init creates the resource helper. Page_Load
 * reads the last-visited time, trims the layout for print, passes the shared MetaQueryString to
 * the add-existing control and binds the grid through LoadInitialize. The host must set mqs before
 * Load, because binding and every link read it. Paging sets the new index and rebinds; the edit
 * command redirects to the edit page with the row id and child entity.
 */
using System;
using System.Text;
using System.Data;
using System.Web.UI.WebControls;

using Telerik.Web.UI;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Security;

using LorriLia.Utils;
using LorriLia.DBLayer.Metabase;
using LorriLia.Component.Web.UI;

namespace LorriLia.General.Metabase
{
    public partial class Competitor : System.Web.UI.UserControl
    {
        /// <summary>
        /// Parent context supplied by the hosting page; it stays null until set, and LoadInitialize
        /// dereferences it.
        /// </summary>
        public MetaQueryString mqs = null;
        /// <summary>
        /// Cut-off time that GetIsNewVisisble compares each row's timestamp against.
        /// </summary>
        public DateTime LastVisitedTime;
        public bool IsPrint = false;
        protected OCResources ocr;

        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
        }


        protected void Page_Load(object sender, EventArgs e)
        {
            // A missing lastVisited value falls back to the current time. A value that cannot be
            // parsed as a date makes Convert.ToDateTime throw.
            LastVisitedTime = (Request.QueryString["lastVisited"] == null) ? DateTime.Now : Convert.ToDateTime(Request.QueryString["lastVisited"]);

            this.imgCompetitor.InnerHtml = "<i class=\"icon-oc-add ImgIcon\"></i>";


            if (IsPrint)
            {
                this.divCompetitorHeader.Attributes.Add("style", "margin-bottom: 10px;");
                this.grdCompetitors.BorderWidth = Unit.Pixel(1);
                // In print mode the add icon, the new-competitor link and the add-existing control
                // are all hidden.
                this.imgCompetitor.Visible = this.hypNewCompetitor.Visible = this.emlCopetitor.Visible = false;
                // the last column is hidden in the print mode
                this.grdCompetitors.MasterTableView.Columns[this.grdCompetitors.MasterTableView.Columns.Count - 1].Visible = false;
            }

            // The add-existing control needs both the child entity type and the parent query
            // context to attach existing competitors to this parent.
            this.emlCopetitor.MetaEntityId = (int)MetaConstants.MetaEntity.Competitor;
            this.emlCopetitor.Mqs = this.mqs;

            // Binding runs on every load, postbacks included, so the grid always reflects the
            // current data.
            this.LoadInitialize();
            grdCompetitors.PageSize = Constants.MetaChildrenGridPageSize;
        }

        private void LoadInitialize()
        {
            // Child rows are fetched by parent entity, external id and parent primary key, and
            // only the first table of the result is bound.
            DataView dv = new MetaDB().GetMetaChildInfo(this.mqs.Me, (int)MetaConstants.MetaEntity.Competitor, this.mqs.ExternalId, this.mqs.PrimaryKey).Tables[0].DefaultView;
            this.grdCompetitors.DataSource = dv;
            this.grdCompetitors.DataBind();

            // The childMe parameter tells NewCompetitor which child entity to create under the
            // parent described by mqs.
            this.hypNewCompetitor.NavigateUrl = this.mqs.ToString(ocr.AppPath("general/metabase/newCompetitor.aspx")) + "&childMe=" + ((int)LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity.Competitor).ToString();

        }

        /// <summary>
        /// Returns true only when the row timestamp is strictly later than LastVisitedTime. For
        /// example, lastVisited 10:00 with a row at 10:05 gives true, and a row at exactly 10:00
        /// gives false.
        /// </summary>
        public bool GetIsNewVisisble(object timeStamp)
        {
            DateTime dt = Convert.ToDateTime(timeStamp);
            if (dt > LastVisitedTime)
                return true;
            else
                return false;
        }

        /// <summary>
        /// The last name is passed first, so the name order comes from OCConvert.ToFullName.
        /// </summary>
        protected string OwnerName(object firstName, object lastName)
        {
            return OCConvert.ToFullName(lastName.ToString(), firstName.ToString());
        }

        // sets the edit icon on the data rows.
        protected void grdCompetitors_ItemCreated(object sender, GridItemEventArgs e)
        {
            // Header, footer and pager items are skipped; only data rows carry the edit button.
            if (e.Item.ItemType == GridItemType.Item || e.Item.ItemType == GridItemType.AlternatingItem)
            {
                // FindControl can return null when a row template lacks the button, hence the
                // check.
                LinkButton ibEditContact = (LinkButton)e.Item.FindControl("ibCompetitor");
                if (ibEditContact != null)
                {
                    ibEditContact.Text = "<i class=\"icon-oc-edit link-button-icon\"></i>";
                    ibEditContact.Style.Add("margin-left", "4px");
                }
            }
        }
        // action for grid page index changed
        protected void grdCompetitors_PageIndexChanged(object sender, GridPageChangedEventArgs e)
        {
            // The data source is assigned by hand, so after moving the page index the grid must be
            // rebound.
            OCGrid grd = (OCGrid)sender;
            grd.CurrentPageIndex = e.NewPageIndex;
            this.LoadInitialize();
        }


        protected void OnEditCommand(Object source, CommandEventArgs e)
        {
            // Builds the edit URL from the parent context, the row's CommandArgument as id, and
            // childMe. EditCompetitor reads both of these values.
            StringBuilder param = new StringBuilder();
            param.Append(this.mqs.ToString(ocr.AppPath("general/metabase/editCompetitor.aspx")));
            param.Append("&id=" + e.CommandArgument);
            param.Append("&childMe=" + ((int)LorriLia.BusinessLayer.Metabase.MetaConstants.MetaEntity.Competitor).ToString());
            Response.Redirect(param.ToString());
        }

        private void Page_PreRender(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Handlers are attached before base.OnInit raises Init; otherwise Page_Init would not run.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.grdCompetitors.ItemCreated += new GridItemEventHandler(this.grdCompetitors_ItemCreated);
            this.grdCompetitors.PageIndexChanged += new GridPageChangedEventHandler(this.grdCompetitors_PageIndexChanged);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
        }

    }
}
