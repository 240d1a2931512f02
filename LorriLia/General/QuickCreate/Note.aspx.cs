/*
 * Backs a popup for adding a note to a chosen notebook, optionally attached to a record named by
 * the otypeid and pkey query parameters. Page_Init checks the query-string signature and sets up
 * the HTML editor. Page_Load reads the record ids on every request, hides the private option for
 * attached notes, and fills the notebook list only on first load. btnSubmit_Click requires a
 * notebook and non-empty content of at most 4000 characters, inserts the note through NotesDB,
 * then closes the window.
 */
using System;
using System.Data;
using System.Web.UI;
using LorriLia.Component.Web.UI;
using LorriLia.CustomControl;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;

namespace LorriLia.General.QuickCreate
{
    public partial class Note : OCBase
    {
        protected UserControl.Notify error;
        protected OCResources ocr;

        /// <summary>
        /// These defaults remain when the note is not attached to a record, and are passed to
        /// InsertNote as they are.
        /// </summary>
        public int objectId = Constants.NotAvailable;
        public int objectTypeId = -1;

        protected void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            // The whole query string is passed to VerifySignature before any of its values are
            // read.
            OCResources.VerifySignature(Request.QueryString.ToString());
            htmlEditor.ToolsFile = ocr.ResourceAppPath("BasicEditorTools.xml");
            // The suffix is "-" followed by the account id, for example "-42" for account 42.
            htmlEditor.SpellCheckSettings.CustomDictionarySuffix = "-" + SessionSettings.AccountId.ToString();
        }


        protected void Page_Load(object sender, EventArgs e)
        {
            ((PopupMaster)Master).Title = ocr["Create Note"];

            // Both parameters must be present; they are parsed again on every request, including
            // postbacks, because the fields are not kept between requests, and Convert.ToInt32
            // throws for non-numeric text.
            if (!string.IsNullOrEmpty(Request.QueryString["otypeid"]) && !string.IsNullOrEmpty(Request.QueryString["pkey"]))
            {
                objectTypeId = Convert.ToInt32(Request.QueryString["otypeid"]);
                objectId = Convert.ToInt32(Request.QueryString["pkey"]);
                trprivate.Style.Add("display","none");
                // An attached note cannot be private, so it is always inserted with the group id.
                chkPrivate.Checked = false;
            }
            if (!IsPostBack)
            {
                // Binding only on first load keeps the notebook the user picked from being reset
                // when the form posts back.
                LoadNotebooks();
            }
        }

        private void LoadNotebooks()
        {
            DataSet ds = new NotesDB().GetNoteBooks(SessionSettings.GroupId, -1, false);
            cmbNoteBooks.DataSource = ds;
            cmbNoteBooks.DataTextField = "noteBookName";
            cmbNoteBooks.DataValueField = "noteBookId";
            cmbNoteBooks.DataBind();
            // A blank placeholder with value "-1" sits at index 0, ahead of the bound notebooks.
            cmbNoteBooks.Items.Insert(0, new Telerik.Web.UI.RadComboBoxItem("", "-1"));
        }


        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            string selecteditems = cmbNoteBooks.SelectedValue;

            // A selected value equal to the text of Constants.NotAvailable counts as no notebook
            // chosen.
            if (selecteditems == Constants.NotAvailable.ToString())
            {
                error.Text = "*" + ocr["Please select atleast one NoteBook."];
                error.Visible = true;
                return;
            }
            if (htmlEditor.Content.Trim() == string.Empty)
            {
                error.Visible = true;
                error.Text = ocr["Error: Note cannot be empty"];
            }
            else if (htmlEditor.Content.Length > 4000)
            {
                error.Text = ocr["Note is too long."];
                error.Visible = true;
            }
            else
            {
                // A private note passes Constants.NotAvailable as its group, otherwise the session
                // group; the last argument is always the session group, and the notebook id is
                // parsed from the combo's selected value.
                new NotesDB().InsertNote(SessionSettings.UserId, chkPrivate.Checked ? Constants.NotAvailable : SessionSettings.GroupId, objectTypeId, objectId, htmlEditor.Content, txtTitle.Text, string.Empty, DateTime.MinValue, Convert.ToInt32(cmbNoteBooks.SelectedValue), string.Empty, SessionSettings.GroupId);
                litCloseWindow.Text = "<script language=\"javascript\">self.close();</script>";
                if (!string.IsNullOrEmpty(Request.QueryString["otypeid"]) && !string.IsNullOrEmpty(Request.QueryString["pkey"]))
                    OCString.CloseRadWindow();
            }
        }

        private void hypCancel_Click(object sender, EventArgs e)
        {
            litCloseWindow.Text = "<script language=\"javascript\">self.close();</script>";
            if (!string.IsNullOrEmpty(Request.QueryString["otypeid"]) && !string.IsNullOrEmpty(Request.QueryString["pkey"]))
                OCString.CloseRadWindow();
        }

        /// <summary>
        /// Handlers are attached before base.OnInit raises Init, so Page_Init runs.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            Init += new EventHandler(Page_Init);
            Load += new EventHandler(Page_Load);
            btnSubmit.Click += new EventHandler(btnSubmit_Click);
            hypCancel.Click += new EventHandler(hypCancel_Click);
        }
    }
}
