namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/Mobile/Notes/Details.aspx (a note, linked from the note lists), which no part
    /// holds: the header bar, the edit, delete and cancel buttons, the delete confirmation, the note's
    /// title, notebook, privacy, text, author and date, and its attachments (a download button each,
    /// whose argument is the document's id) with their error label.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_notes_details_aspx : global::LorriLia.Mobile.Notes.Details, System.Web.SessionState.IRequiresSessionState
    {
        public mobile_notes_details_aspx()
        {
            AppRelativeVirtualPath = "~/Mobile/Notes/Details.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            btnEdit1 = new HtmlButton { ID = "btnEdit1" };
            btnDeleteforpopup = new HtmlAnchor { ID = "btnDeleteforpopup" };
            btnCancel = new HtmlButton { ID = "btnCancel" };
            btnDeletepopup = new Button { ID = "btnDeletepopup" };
            btnDelete = new HtmlAnchor { ID = "btnDelete" };
            popup1 = Element("div", "popup1", btnDelete);
            litTitle = new Literal { ID = "litTitle" };
            litNoteBook = new Literal { ID = "litNoteBook" };
            litIsPrivate = new Literal { ID = "litIsPrivate" };
            litDesc = new Literal { ID = "litDesc" };
            litCreatedBy = new Literal { ID = "litCreatedBy" };
            litCreatedDate = new Literal { ID = "litCreatedDate" };
            lblDocumentErrorMsg = new Label { ID = "lblDocumentErrorMsg" };
            rptAttachments = Repeater("rptAttachments", item =>
            {
                var download = new LinkButton { CommandName = "Download" };
                download.DataBinding += (s, e) =>
                {
                    object document = DataBinder.GetDataItem(item);
                    download.CommandArgument = System.Convert.ToString(DataBinder.Eval(document, "documentId"));
                    download.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(DataBinder.Eval(document, "documentName")));
                };
                ParsedContent.Add(item, download);
            });
            headPart = Mobile(this, "form1", btnEdit1, btnDeleteforpopup, btnCancel, btnDeletepopup, popup1, litTitle, litNoteBook, litIsPrivate, litDesc,
                litCreatedBy, litCreatedDate, lblDocumentErrorMsg, rptAttachments);
        }

        public override int GetTypeHashCode()
        {
            return 1886010301;
        }
    }
}
