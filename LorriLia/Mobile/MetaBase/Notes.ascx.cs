/*
 * Shows the notes attached to one parent record: each load fetches every note for the record's
 * object type and key into a DataView, and Rebind then fills the repeater, sets the heading count
 * and builds the add link. Rebind shows only the first MaximumRowsToShow notes. That limit lives
 * in ViewState, starts at five and grows by five on each "get more" click. The repeater markup
 * calls SetNoteId, IsEditable, GetEditUrl and GetDateLine while it binds.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using LorriLia.Mobile.Utils;

namespace LorriLia.Mobile.MetaBase
{
    public partial class Notes : System.Web.UI.UserControl
    {
        internal string PrimaryKey { get; set; }
        internal string ProjectId;
        internal string ProjectName;
        internal int MetaId { get; set; }
        internal string FilterId { get; set; }
        internal string SearchId { get; set; }
        internal string SearchString { get; set; }
        /// <summary>
        /// When true, IsEditable returns false and the add link is hidden.
        /// </summary>
        internal bool ReadOnly = false;
        private OCResources _ocr;
        private DataView notesDataView;
        const int InitialRowsToShow = 5;

        protected void Page_Load(object sender, EventArgs e)
        {
            _ocr = new OCResources();
            var notesDB = new NotesDB();
            // Refetched on every request, postbacks included, so the view is always in place
            // before Rebind or the click handler reads it.
            notesDataView = notesDB.GetAllNotes(LorriLia.Mobile.Utils.Constants.NotAvailable, (int)MetaConstants.GetObjectTypeFromEntity((MetaConstants.MetaEntity)MetaId), Convert.ToInt32(PrimaryKey), SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.GetConfigureInfo()).Tables[0].DefaultView;
            Rebind();

        }

        protected int SetNoteId(object noteId)
        {
            return Convert.ToInt32(noteId);
        }

        protected bool IsEditable()
        {
            return !ReadOnly;
        }

        /// <summary>
        /// Kept in ViewState so the grown limit survives postbacks; if nothing is stored yet, it
        /// stores and returns InitialRowsToShow.
        /// </summary>
        int MaximumRowsToShow
        {
            get
            {
                if (this.ViewState["MaximumRowsToShow"] == null)
                {
                    this.ViewState["MaximumRowsToShow"] = InitialRowsToShow;
                }
                return (int)this.ViewState["MaximumRowsToShow"];
            }
            set
            {
                this.ViewState["MaximumRowsToShow"] = value;
            }
        }
        protected void Rebind()
        {
            // Takes the smaller of the note count and the limit: with 12 notes it shows 5, then
            // 10, then all 12, and the link is hidden once the limit reaches 15.
            var rows = notesDataView.Count > MaximumRowsToShow ? MaximumRowsToShow : notesDataView.Count;
            if (!(notesDataView.Count > MaximumRowsToShow))
            {
                lnkGetMore.Visible = false;
            }

            rptInner.DataSource = new FilterRows(notesDataView, rows);
            rptInner.DataBind();

            // Counts every row of the underlying table, not just the rows shown.
            litNoteHeading.Text = $"Notes ({notesDataView.Table.Rows.Count})";
            hypNew.Visible = IsEditable();
            hypNew.NavigateUrl = _ocr.AppPath($"Mobile/Notes/EditNote.aspx?parentMid={MetaId}&parentpkId={PrimaryKey}&fid={FilterId}&srchid={SearchId}&searchStr={HttpUtility.UrlEncode(SearchString)}&pid={ProjectId}&pName={HttpUtility.UrlEncode(ProjectName)}");
        }

        protected void lnkGetMore_Click(object sender, EventArgs eventArgs)
        {
            // Keeps the heading section expanded after the postback.
            divNotesHeading.Attributes.Add("data-collapsed", "false");
            MaximumRowsToShow = MaximumRowsToShow + InitialRowsToShow;
            // Load has already bound with the old limit, so binding again here applies the larger
            // one.
            Rebind();
        }

        protected string GetEditUrl(object id)
        {
            return _ocr.AppPath($"Mobile/Notes/EditNote.aspx?id={id}&parentMid={MetaId}&parentpkId={PrimaryKey}&fid={FilterId}&srchid={SearchId}&searchStr={HttpUtility.UrlEncode(SearchString)}&pid={ProjectId}&pName={HttpUtility.UrlEncode(ProjectName)}");
        }

        protected string GetDateLine(object firstName, object lastName, object createdDate)
        {
            var timeSince = OCHumanize.DateHumanize((DateTime)createdDate, SessionSettings.UserTzInfo, 0.75);
            return $"by {firstName} {lastName} - {timeSince}";
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(Page_Load);
        }
    }
}
