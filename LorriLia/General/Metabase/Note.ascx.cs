/*
 * Lists the notes attached to one metabase record in a Telerik grid, with add, edit and delete
 * links. The record is identified by the public Mqs field, which defaults to null and must be set
 * by the host page before Load, because Page_Load and LoadNotes both dereference it. Page_Init
 * prepares the resource lookup and the date column. Page_Load applies print or screen styling and
 * builds the add links. Data is loaded by LoadNotes on the first request and afterwards through
 * the paging, sorting and NeedDataSource handlers. Deleting a note redirects back to the record's
 * read page instead of rebinding in place.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;

using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;

using LorriLia.Component;

using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.General;
using LorriLia.Utils;

namespace LorriLia.General.Metabase
{
    public class Note : System.Web.UI.UserControl
    {
        #region Controls
        protected OCResources ocr;
        protected HtmlGenericControl divNotes;
        protected HtmlGenericControl divNotesHeader;
        protected Literal lit21;
        protected HyperLink hypImageTags;
        protected HyperLink hypNote;
        protected OCGrid grdNotes;
        #endregion

        #region Properties
        public MetaQueryString Mqs = null;
        public bool ReadOnly = false;
        public bool IsPrint = false;
        #endregion

        #region Event Handlers
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            // Column index 3 is cast to GridBoundColumn, so the cast throws if that column's type
            // or position changes in the markup; the shared medium date-time pattern is wrapped as
            // {0:pattern}.
            grdNotes.Columns[3].HeaderText = ocr["Created Date"];
            ((GridBoundColumn)grdNotes.Columns[3]).DataFormatString = "{0:" + DateTimeConst.MediumDateTimeFormat + "}";

            hypImageTags.ImageUrl = ocr.ImagePath("buttonbar/add.gif");
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            // In print mode the header gets a white bordered style and the grid's last column is
            // hidden.
            if (IsPrint)
            {
                divNotesHeader.Attributes.Add("style", "background-color: white;border-bottom: 2px solid;margin-bottom: 10px;");
                grdNotes.BorderWidth = Unit.Pixel(1);
                grdNotes.Columns[grdNotes.Columns.Count - 1].Visible = false;
            }
            else
            {
                divNotes.Attributes.Add("class", "metaChildrenBorder");
            }

            // Both add links get the current record's query string for EditNote.aspx plus
            // cmode=new, rebuilt on every request.
            hypImageTags.NavigateUrl = hypNote.NavigateUrl = Mqs.ToString(ocr.AppPath("CRM/EditNote.aspx")) + "&cmode=new";

            // Only the first request loads here; later requests rely on the grid handlers below.
            if (!IsPostBack)
            {
                LoadNotes();
            }

            grdNotes.PageSize = Constants.MetaChildrenGridPageSize;
        }
        #endregion

        #region Loads
        protected void LoadNotes()
        {
            NotesDB nDB = new NotesDB();
            // Notes are fetched for the object type derived from the record's entity and its
            // primary key, scoped by the session's user, group and configuration, and only the
            // first table of the returned DataSet is bound.
            grdNotes.DataSource = nDB.GetAllNotes(Constants.NotAvailable, (int)MetaConstants.GetObjectTypeFromEntity(Mqs.Me), Mqs.PrimaryKey, SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.GetConfigureInfo()).Tables[0].DefaultView;
            grdNotes.DataBind();

            // Because this sits in LoadNotes, the read-only hiding of both add links is reapplied
            // only when notes are loaded.
            hypNote.Visible =
            hypImageTags.Visible = !ReadOnly;
        }
        #endregion

        #region Data Formatting Methods
        /// <summary>
        /// Edit link for one row: the record's query string plus cmode=edit and nid set to the
        /// given value's string form.
        /// </summary>
        protected string getEdit(object o)
        {
            return Mqs.ToString(ocr.AppPath("CRM/EditNote.aspx")) + "&cmode=edit&nid=" + o.ToString();
        }

        protected string GetFullName(string lastName, string firstName)
        {
            return OCConvert.ToFullName(lastName, firstName);
        }

        /// <summary>
        /// A direct cast: null stays null, but DBNull or any non-string value throws
        /// InvalidCastException.
        /// </summary>
        protected string GetNote(object o)
        {
            return (string)o;
        }
        #endregion

        #region Events - Grid
        private void grdNotes_PageIndexChanged(Object source, GridPageChangedEventArgs e)
        {
            ((OCGrid)source).CurrentPageIndex = e.NewPageIndex;
            LoadNotes();
        }

        protected void grdNotes_RowDataBound(object sender, GridItemEventArgs e)
        {
            // Only data rows (normal and alternating) are touched; header, footer and pager items
            // are skipped, and a data row missing hypEdit or ibDelete throws
            // NullReferenceException here.
            if (e.Item.ItemType == GridItemType.AlternatingItem || e.Item.ItemType == GridItemType.Item)
            {
                HyperLink hypEdit = (HyperLink)e.Item.FindControl("hypEdit");
                hypEdit.ImageUrl = ocr.ImagePath("icons/small/edit.gif");

                ImageButton ibDelete = (ImageButton)e.Item.FindControl("ibDelete");
                ibDelete.ImageUrl = ocr.ImagePath("icons/small/delete.gif");
                ibDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Note will be deleted. Continue?"]));
            }
        }

        protected void grdNotes_RowCommand(object sender, GridCommandEventArgs e)
        {
            MetaQueryString mqs = null;
            int id;

            switch (e.CommandName)
            {
                // The command argument is parsed as the note id. After the delete, the page
                // redirects to the record's read page, which is rebuilt from the current query
                // string, so the list reloads on a fresh request.
                case "Delete":
                    id = Convert.ToInt32(e.CommandArgument);
                    NotesDB nDB = new NotesDB();
                    nDB.DeleteNote(id, SessionSettings.UserId);

                    mqs = new MetaQueryString(Page, SessionSettings.GroupId);
                    Response.Redirect(mqs.ToString(ocr.AppPath(MetaConstants.GetReadUrl(mqs.Me))));
                    break;
            }
        }
        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must run before base.OnInit, since base.OnInit raises Init and
        /// Page_Init is attached inside InitializeComponent; swapping them would leave ocr null.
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
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);
            this.grdNotes.PageIndexChanged += new Telerik.Web.UI.GridPageChangedEventHandler(this.grdNotes_PageIndexChanged);
            this.grdNotes.ItemDataBound += new Telerik.Web.UI.GridItemEventHandler(this.grdNotes_RowDataBound);
            this.grdNotes.ItemCommand += new Telerik.Web.UI.GridCommandEventHandler(this.grdNotes_RowCommand);
            this.grdNotes.SortCommand += new Telerik.Web.UI.GridSortCommandEventHandler(this.grdNotes_SortCommand);
            this.grdNotes.NeedDataSource += new Telerik.Web.UI.GridNeedDataSourceEventHandler(this.grdNotes_NeedDataSource);

        }
        #endregion

        /// <summary>
        /// Same query as LoadNotes but without DataBind, leaving the bind to the grid.
        /// </summary>
        protected void grdNotes_NeedDataSource(object sender, GridNeedDataSourceEventArgs e)
        {
            NotesDB nDB = new NotesDB();
            grdNotes.DataSource = nDB.GetAllNotes(Constants.NotAvailable, (int)MetaConstants.GetObjectTypeFromEntity(Mqs.Me), Mqs.PrimaryKey, SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.GetConfigureInfo()).Tables[0].DefaultView;
        }

        /// <summary>
        /// Sorting just reloads the notes; no sort expression is applied here.
        /// </summary>
        private void grdNotes_SortCommand(object source, GridSortCommandEventArgs e)
        {
            LoadNotes();
        }
    }
}
