/*
 * Lists the current user's notes in pages that grow by 20 rows each time "more" is clicked. All
 * loading happens in PreRender, so lnkBtn_Command, a postback event raised earlier, can raise the
 * stored row count first. LoadData fetches every note, copies the first noOfRows into a table with
 * the same columns and binds it. rptNotes_ItemDataBound fills each row and shows the footer only
 * when some rows are left out.
 */
using System;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using MetaConst = LorriLia.BusinessLayer.Metabase.MetaConstants;
using LorriLia.Mobile.Utils;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Mobile.Notes
{
    public partial class NoteList : Page
    {
        
        /// <summary>
        /// The default page size. The value saved in ViewState replaces it on postbacks.
        /// </summary>
        private int noOfRows = 20;
       
        /// <summary>
        /// LoadData sets this before binding, so the footer check in rptNotes_ItemDataBound sees
        /// the real count.
        /// </summary>
        private int totalRows = Constants.NotAvailable;

        protected OCResources _ocr = null;

        /// <summary>
        /// PreRender runs after the postback events, so the list reflects any row count that
        /// lnkBtn_Command just raised.
        /// </summary>
        protected void Page_PreRender(object sender, System.EventArgs e)
        {
            _ocr = new OCResources();
            if (!SessionSettings.IsSessionExists())
            {
                Response.Redirect(_ocr.AppPath("mobile/sessionover.aspx"));
            }
            Label lblHeader = (Label)headPart.FindControl("lblheader");
            lblHeader.Text = "Notes";

            HyperLink lnkheader = (HyperLink)headPart.FindControl("hypNew");           
            lnkheader.Visible = true;
            lnkheader.Text = "NoteBook";
            // With no query string, EditNote opens a new standalone note.
            lnkheader.NavigateUrl = _ocr.AppPath(String.Format("Mobile/Notes/EditNote.aspx"));
            
            LoadData();
        }

        protected void rptNotes_ItemDataBound(object sender, RepeaterItemEventArgs e)
        {

            if (e.Item.ItemType == ListItemType.Item || e.Item.ItemType == ListItemType.AlternatingItem)
            {

                Literal litDesc = (Literal)e.Item.FindControl("litDesc");               
                HyperLink hypEdit = (HyperLink)e.Item.FindControl("hypEdit");
                DataRowView drv = (DataRowView)e.Item.DataItem;

                if (drv != null)
                {                   
                    
     
                    litDesc.Text = OCString.ConvertFromHtml(drv["note"].ToString(), false);
 
                   // The row links to the read-only details page for its noteId.
                   hypEdit.NavigateUrl = "Details.aspx?id=" + drv["noteId"].ToString();
                    
                }
            }
            if (e.Item.ItemType == ListItemType.Footer)
            {
                // With 25 notes and 20 rows shown, the footer is visible. After one click 40 rows
                // are allowed, 25 is at most 40, and the footer hides.
                if (totalRows <= noOfRows)
                    e.Item.FindControl("liFooter").Visible = false;
                else
                    e.Item.FindControl("liFooter").Visible = true;
            }
        }

 
        private void LoadData()
        {
            NotesDB notesDB = new NotesDB();
            DataTable tblSearchResults = notesDB.GetAllNotes(LorriLia.Mobile.Utils.Constants.NotAvailable, Constants.NotAvailable, Constants.NotAvailable, SessionSettings.UserId, SessionSettings.GroupId, null).Tables[0];
            if(this.ViewState["noOfRows"] != null)
            {
                noOfRows = Convert.ToInt32(this.ViewState["noOfRows"]);
            }
            totalRows = tblSearchResults.Rows.Count;
            // Clone copies only the columns, so rows are imported one at a time.
            DataTable tblPaged = tblSearchResults.Clone();
            for (int i = 0; i < noOfRows; i++)
            {
                // Stops early when there are fewer notes than the page size. For example, with 7
                // notes the loop ends at i = 7.
                if (i == totalRows) break;
                tblPaged.ImportRow(tblSearchResults.Rows[i]);
            }
            rptNotes.DataSource = tblPaged.DefaultView;
            rptNotes.DataBind();
        }


        protected void lnkBtn_Command(object sender, CommandEventArgs e)
        {
            if (this.ViewState["noOfRows"] != null)
            {
                noOfRows = Convert.ToInt32(this.ViewState["noOfRows"]);
            }
            // Reads the stored value first so each click adds to it: the first click stores 40,
            // the second 60.
            this.ViewState["noOfRows"] = (noOfRows + 20);
        }


        protected override void OnInit(EventArgs e)
        {
            //
            // CODEGEN: This call is required by the ASP.NET Web Form Designer.
            //
            InitializeComponent();
            // Handlers are attached before base.OnInit, so PreRender and ItemDataBound are wired
            // before those events fire.
            base.OnInit(e);
        }

        /// <summary>
        ///		Required method for Designer support - do not modify
        ///		the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.rptNotes.ItemDataBound += new System.Web.UI.WebControls.RepeaterItemEventHandler(this.rptNotes_ItemDataBound);
        }
    }
}
