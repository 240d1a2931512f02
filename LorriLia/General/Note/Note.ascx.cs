/*
 * Shows the notes for one object in a Repeater, with links to add or edit a note on a separate
 * edit page and a delete button on each row. The host sets the public fields before Load, and they
 * are folded into every generated link, with ReturnUrl passed through
 * BaseConversion.ToBase64String as retUrl. Page_Load builds the add link and loads notes on the
 * first request. rptNotes_ItemCreated styles each row and wires its delete button to OnCommand,
 * which deletes the note and rebinds in place.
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

namespace LorriLia.General.Note
{
    public class Note : System.Web.UI.UserControl
    {
        #region Controls
        protected OCResources ocr;
        protected Literal lit21;
        protected HyperLink hypImageTags;
        protected HyperLink hypNote;
        protected Repeater rptNotes;
        #endregion

        #region Properties
        /// <summary>
        /// Unset fields leave empty strings or the NotAvailable constant in the generated links and
        /// in the notes query.
        /// </summary>
        public string ReturnUrl = string.Empty;
        public string EditUrl = string.Empty;
        public int ObjectTypeId = Constants.NotAvailable;
        public int ObjectId = Constants.NotAvailable;
        public string DisplayId = string.Empty;
        public bool IsReadOnly = false;
        #endregion

        #region Event Handlers
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();

            hypImageTags.ImageUrl = ocr.ImagePath("buttonbar/add.gif");
        }

        private void Page_Load(object sender, System.EventArgs e)
        {
            // A hidden control skips link building and data loading entirely.
            if (!Visible)
                return;

            // The add link carries ObjectId twice, as oid and as id, and cmode is fixed to new.
            hypImageTags.NavigateUrl = hypNote.NavigateUrl = string.Format(
                "{0}?retUrl={1}&cmode={2}&did={3}&oid={4}&id={5}",
                EditUrl,
                BaseConversion.ToBase64String(ReturnUrl), 
                "new",
                DisplayId,
                ObjectId.ToString(),
                ObjectId.ToString()
            );
            
            // Only the first request loads here; after a delete, OnCommand rebinds explicitly.
            if (!IsPostBack)
            {
                LoadNotes();
            }
        }
        #endregion

        #region Loads
        protected void LoadNotes()
        {
            NotesDB nDB = new NotesDB();
            // Only hypNote is hidden in read-only mode.
            hypNote.Visible = !IsReadOnly;
            // The configuration argument is null here; the object type and id come straight from
            // the host-set fields.
            rptNotes.DataSource = nDB.GetAllNotes(Constants.NotAvailable, ObjectTypeId, ObjectId, SessionSettings.UserId, SessionSettings.GroupId, null).Tables[0].DefaultView;
            rptNotes.DataBind();
        }
        #endregion

        #region Data Formatting Methods
        /// <summary>
        /// Both values are cast to string first, so DBNull in either column throws
        /// InvalidCastException.
        /// </summary>
        protected string GetName(object oLastName, object oFirstName)
        {
            return OCConvert.ToFullName((string)oLastName, (string)oFirstName);
        }

        /// <summary>
        /// Same shape as the add link, but with cmode=edit, and nid carries the given note id in
        /// place of id.
        /// </summary>
        protected string getEdit(object o)
        {
            return string.Format(
                "{0}?retUrl={1}&cmode={2}&did={3}&oid={4}&nid={5}",
                EditUrl,
                BaseConversion.ToBase64String(ReturnUrl),
                "edit",
                DisplayId,
                ObjectId.ToString(),
                o.ToString()
            );
        }

        /// <summary>
        /// Link to the confirm page for deleting a single note, resolved through AppPath, with the
        /// return URL encoded as in the edit links.
        /// </summary>
        protected string getDeleteUrl(object o)
        {
            return ocr.AppPath(OCString.Concat(
                "general/note/confirm.aspx",
                "?delType=Single&nid=", o.ToString(),
                "&retUrl=", BaseConversion.ToBase64String(ReturnUrl)
            ));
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

        /// <summary>
        /// The argument is parsed as the note id, so non-numeric text throws FormatException. The
        /// note is deleted for the current user and the repeater rebinds at once, so the row
        /// disappears without a redirect.
        /// </summary>
        private void OnCommand(object source, CommandEventArgs e)
        {
            if (e.CommandName.Equals("DeleteNote"))
            {
                NotesDB nDB = new NotesDB();
                nDB.DeleteNote(Convert.ToInt32(e.CommandArgument.ToString()), SessionSettings.UserId);

                LoadNotes();
            }
        }

        protected void rptNotes_ItemCreated(object sender, RepeaterItemEventArgs e)
        {
            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {
                HyperLink hypEdit = (HyperLink)e.Item.FindControl("hypRptEdit");
                hypEdit.ImageUrl = ocr.ImagePath("icons/small/edit.gif");

                ImageButton ibDelete = (ImageButton)e.Item.FindControl("ibRptDelete");
                // Only the delete button is null-checked; the edit link and the table rows must
                // exist in every data item.
                if (ibDelete != null)
                {
                    ibDelete.ImageUrl = ocr.ImagePath("icons/small/delete.gif");
                    ibDelete.Attributes.Add("onclick", OCConvert.ToJavascriptConfirmString(ocr["Delete this note?"]));

                    // Wiring in ItemCreated works because that event also fires when items are
                    // rebuilt from view state on postback, so the handler is attached before the
                    // button's command is raised.
                    ibDelete.Command += new CommandEventHandler(OnCommand);

                }

                HtmlTable tblNote = (HtmlTable)e.Item.FindControl("tblNote");
                HtmlTableRow rowNote = (HtmlTableRow)e.Item.FindControl("rowNote");
                HtmlTableRow rowCreated = (HtmlTableRow)e.Item.FindControl("rowCreated");
                // Normal rows are white and alternating rows light grey, applied to the table and
                // both named rows.
                if (e.Item.ItemType == ListItemType.Item)
                {
                    tblNote.Style.Add("background-color", "white");
                    rowNote.Style.Add("background-color", "white");
                    rowCreated.Style.Add("background-color", "white");
                }
                else
                {
                    tblNote.Style.Add("background-color", "#F2F2F2");
                    rowNote.Style.Add("background-color", "#F2F2F2");
                    rowCreated.Style.Add("background-color", "#F2F2F2");
                }

            }
        }
        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent must precede base.OnInit, which raises Init; otherwise Page_Init
        /// would not run and ocr would stay null.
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
            this.rptNotes.ItemCreated += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptNotes_ItemCreated);

        }
        #endregion

        private void grdNotes_SortCommand(object source, GridSortCommandEventArgs e)
        {
            LoadNotes();
        }

    }
}
