/*
 * Renders the logged-in user's notebooks as collapsible sections, each listing its notes with
 * links to Details.aspx. All work runs in PreRender. It first checks the session, then sets the
 * header label and the "new note" link inside the headPart control, and finally builds the whole
 * list as one HTML string placed in a literal. Each notebook costs one extra database query for
 * its notes.
 */
using System;
using System.Web;
using System.Data;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;

using LorriLia.DBLayer.OfficePortal;
using LorriLia.DBLayer.Metabase;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using LorriLia.BusinessLayer.Metabase;

namespace LorriLia.Mobile.Notes
{
    /// <summary>
    /// View list of Notes and NoteBooks.
    /// </summary>
    public class NoteBooks : System.Web.UI.Page
    {
        #region Protected

        protected System.Web.UI.HtmlControls.HtmlForm form1;
        protected System.Web.UI.UserControl headPart;
        protected System.Web.UI.WebControls.Literal litCollapsibleContent;

        /// <summary>
        /// Created in Page_PreRender; it is null until then.
        /// </summary>
        protected OCResources Ocr = null;

        #endregion Protected

        #region Private

        int NoOfRows = 20;
        int TotalRows = Constants.NotAvailable;

        #endregion Private

        #region PageEvents

        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            Ocr = new OCResources();
            // Response.Redirect(string) ends the response, so nothing below runs when the session
            // has expired.
            if (!SessionSettings.IsSessionExists())
            {
                Response.Redirect(Ocr.AppPath("mobile/sessionover.aspx"));
            }

            // Both casts assume headPart contains a Label "lblheader" and a HyperLink "hypNew". If
            // either is missing, the next line throws a NullReferenceException.
            Label lb = (Label)headPart.FindControl("lblheader");
            lb.Text = "Notes";
            HyperLink hpyNew = (HyperLink)headPart.FindControl("hypNew");
            hpyNew.Visible = true;
            hpyNew.NavigateUrl = Ocr.AppPath(String.Format("Mobile/Notes/EditNote.aspx"));
            LoadNoteBooksAndNotes();
        }

        #endregion PageEvents


        #region UtilityFunctions

        /// <summary>
        /// Get Notebooks for the logged in user.
        /// </summary>
        private void LoadNoteBooksAndNotes()
        {
            NotesDB nDb = new NotesDB();
            DataTable dtNoteBooks = nDb.GetNoteBooks(SessionSettings.GroupId, SessionSettings.UserId, true).Tables[0];
            string noteBorderStyle = string.Empty;
            string strNotesContent = string.Empty;
            foreach (DataRow dr in dtNoteBooks.Rows)
            {
                // Notes are fetched per notebook row, so the number of queries grows with the
                // number of notebooks.
                DataTable dtNotes = nDb.GetNotesFromNoteBookId(Convert.ToInt32(dr["noteBookId"])).Tables[0];
                // Opens one collapsible block per notebook, with its name HTML-encoded as the
                // heading. The closing div is appended after that notebook's notes.
                strNotesContent += string.Format(
                                        @"<div data-role=""collapsible"" data-collapsed-icon=""carat-d"" 
                                                data-expanded-icon=""carat-u""> <h4><span name"">{0}</span></h4>", HttpUtility.HtmlEncode(dr["noteBookName"].ToString())); 

                foreach (DataRow drNote in dtNotes.Rows)
                {
                     // The note body goes through OCString.ConvertFromHtml rather than HtmlEncode;
                     // only the author line is encoded. noteBorderStyle stays empty, so {3} adds
                     // nothing.
                     strNotesContent += string.Format(@"
                                    <ul data-role=""listview"" data-inset=""false"" detail"">
                                         <li>
                                        <a id=""hypEdit"" runat=""server"" name""
                                        href=""{0}"">  
                                            <span name"">
                                                {1}
                                            </span>    
                                            <br/>       
                                            <span style=""color: black;font-size: 12px; font-weight: normal;"">      
                                                {2}
                                            </span> {3}                     
                                        </a>
                                    </li>
                                    </ul>",
                                        "Details.aspx?id=" + drNote["noteId"].ToString(), OCString.ConvertFromHtml(drNote["note"].ToString(), false), HttpUtility.HtmlEncode(GetCreatedByNamewithDate(drNote["firstName"].ToString(), drNote["lastName"].ToString(), Convert.ToDateTime(drNote["createddate"]))), noteBorderStyle);
                }
                // A notebook with no notes still gets an empty collapsible section.
                strNotesContent += "</div>";
            }
               // The literal is set once, after every notebook has been appended.
               this.litCollapsibleContent.Text = strNotesContent;
        }

        /// <summary>
        /// Produces "by &lt;name&gt; on &lt;date&gt;". The name comes from OCConvert.ToFullName,
        /// which gets the last name first. The date uses the medium date-time format constant.
        /// </summary>
        protected string GetCreatedByNamewithDate(string firstName, string lastName, DateTime createdDate)
        {
            return string.Format("by {0} on {1}", OCConvert.ToFullName(lastName, firstName), createdDate.ToString(DateTimeConst.MediumDateTimeFormat));
        }

        #endregion UtilityFunctions


        #region OCEvents
        /// <summary>
        /// InitializeComponent hooks Page_PreRender before base.OnInit, which is the only handler
        /// this page registers.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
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
        }
        #endregion OCEvents

    }
}
