/*
 * Renders one issue tracker case on the extranet with its attachments, notes, status list and
 * field rows, and lets the user change the status and add a note. Every method reads the
 * per-request IssueTrackerSettings object from Context.Items["_settings"], so the hosting page
 * must store it there before LoadData or a click handler runs. Changes made to that object here,
 * such as a filled-in UserID, are seen by later steps in the same request. After a status update
 * or a note save, the control switches its parent back to list mode; this needs the parent to be a
 * SecureIssueTrackerUserCtrl when the settings are secure and a PublicIssueTrackerUserCtrl
 * otherwise.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Desktop;
using LorriLia.BusinessLayer.Extranet.User;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Desktop;
using LorriLia.DBLayer.Extranet;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.Utils;
using Telerik.Web.UI;

namespace LorriLia.Extranet.Users.Control
{
    public class CaseDetails : System.Web.UI.UserControl
    {
        protected LorriLia.UserControl.ExDocAttach docatch;
        protected Notes NoteListing;
        public OCResources ocr = new OCResources();

        /// <summary>
        /// Sets the cancel link to go back in the browser history
        /// </summary>
        private void Page_Load(object sender, System.EventArgs e)
        {
            // history.go(-1) sends the browser back one page on the client, without posting to the
            // server.
            hypCancel.NavigateUrl = "javascript: history.go(-1)";
        }

        protected void OnDownloadFile(object sender, CommandEventArgs e)
        {
            try
            {
                // A CommandArgument that is not a number throws FormatException here, which the
                // catch below turns into a visible message.
                int DocumentId = Convert.ToInt32(e.CommandArgument.ToString());
                DocumentInfo docinfo = new DocumentDB().GetDocumentInfo(DocumentId);
                ReturnStatus s = UpDownLoad.DownloadFile(docinfo.DocumentName, docinfo.DocumentPath);
                // Only an explicit Failure status triggers the generic message; exceptions are
                // reported separately with their own text.
                if (s == ReturnStatus.Failure)
                {
                    notifyMsg.Text = "Unable to download file. Please notify your LorriLia Administrator of this problem.";
                    notifyMsg.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Shows the raw exception message in the notify control.
                notifyMsg.Text = ex.Message;
                notifyMsg.Visible = true;
            }
        }

        public void LoadData()
        {
            // Must be called by the host after the settings are in Context.Items; the settings
            // must not be null, because Attachments is read first without a check.
            IssueTrackerSettings settings = (IssueTrackerSettings)Context.Items["_settings"];
            if (settings.Attachments)
            {
                // The attachment grid is read-only here: no delete or create, download only.
                docatch.IsDelete = false;
                docatch.IsCreate = false;

                docatch.DownloadCommandHandler = new CommandEventHandler(OnDownloadFile);
                docatch.FirstColumnWidth = 129;
                // GetItemDocs returns the document ids as a single string, and GetAttachedDocs
                // expands it into the grid's rows.
                string DocumentIds = new DocumentDB().GetItemDocs(settings.CaseID, 5, 1);
                docatch.DataSource = new DocumentDB().GetAttachedDocs(DocumentIds, false, null).Tables[0];
                
                docatch.DataBindGrid();
                // No Extranet User is defined therefore the user id that needs to be used is ...
                // one of the Administrators of this group who is currently logged in...
                if (settings.UserID == Constants.NotAvailable)
                {
                    // Takes the first admin of the group, and an empty list makes al[0] throw
                    // ArgumentOutOfRangeException. The id is written into the shared settings, so
                    // NoteListing and SaveNote later in the request use it.
                    System.Collections.ArrayList al = new GroupDB().GetGroupAdmins(settings.GroupID);
                    settings.UserID = (int)al[0];
                }
            }
            else
            {
                docatch.Visible = false;
            }
            // Notes are listed only for secure settings; the public view hides the note list.
            if (settings.IsSecure)
            {
                settings = (IssueTrackerSettings)Context.Items["_settings"];
                NoteListing.LoadData(settings.UserID, settings.GroupID, settings.CaseID, "");             
            }
            else
            {
                NoteListing.Visible = false;
            }
            BusinessLayer.Extranet.User.CaseDetails details;
            details = new ExtranetDB().GetExtranetCaseDetails(settings.FeatureItem, settings.GroupID, settings.CaseID);
            caseNum.Text = details.CaseNumber;
            // The status list is cleared and refilled on every call, before the early return
            // below, so it stays current even when the detail rows are not rebuilt.
            ddlStatus.Items.Clear();
            for (int i = 0; i < details.CaseStatusList.Count; i++)
            {
                ListItem status = new ListItem(details.CaseStatusList[i].Name, details.CaseStatusList[i].Value);
                ddlStatus.Items.Add(status);
            }
            string selected = details.CaseStatusList.SelectedValue;

            if (selected != null)
            {
                // The selected status is matched by item text, the Name, not by Value; if no
                // item's text equals SelectedValue, status is null.
                ListItem status = ddlStatus.Items.FindByText(selected);
                status.Selected = true;
            }
            // Rows past the two already in the table mean the details were added on an earlier
            // call, so they are not added again.
            if (DetailsTable.Rows.Count > 2)
            {
                return;             // only load once...
            }
            foreach (CaseDetailItem detail in details.CaseDisplayItems)
            {
                TableRow row = new TableRow();
                TableCell cell = new TableCell();




                cell.Font.Bold = true;
                cell.Width = Unit.Pixel(130);
                // The label cell gets a fixed 130 pixel bold column, which lines up with the 129
                // pixel first column set on the attachment grid.
                cell.Text = detail.FieldDisplayLabel + ":";
                row.Cells.Add(cell);

                cell = new TableCell();
                cell.Text = OCString.ConvertHtml(detail.FieldValue);
                row.Cells.Add(cell);
                DetailsTable.Rows.Add(row);

            }
        }

        /// <summary>
        /// Saves the chosen status, then saves a note only if note text was entered, then clears
        /// the note box and returns the parent to list mode.
        /// </summary>
        private void UpdateStatus_Click(object sender, System.EventArgs e)
        {
            IssueTrackerSettings settings = (IssueTrackerSettings)Context.Items["_settings"];
            
            //update status
            int status = Convert.ToInt32(ddlStatus.SelectedValue);
            // The dropdown value is parsed as an int, so each status ListItem's Value must be
            // numeric.
            new ExtranetDB().UpdateExtranetCaseStatus(settings.CaseID, status);
            //insert comment if text has been added
            if (tbNote.Text.Length != 0)
            {
                // SaveNote also switches the parent to list mode, so on this path SetMode is
                // called twice.
                SaveNote();
            }
            //refresh
            tbNote.Text = string.Empty;
            if (settings.IsSecure)
            {
                ((SecureIssueTrackerUserCtrl)this.Parent).SetMode(BusinessLayer.Extranet.Utility.IssueTrackerInputMode.List);
                tbNote.Text = string.Empty;
            }
            else
            {
                ((PublicIssueTrackerUserCtrl)this.Parent).SetMode(BusinessLayer.Extranet.Utility.IssueTrackerInputMode.List);
            }
        }

        protected void SaveNote()
        {
            IssueTrackerSettings settings = (IssueTrackerSettings)Context.Items["_settings"];

            int userId = settings.UserID;
            int groupId = settings.GroupID;
            int trackerCaseId = settings.CaseID;
            // The note text comes straight from Request.Form by the box's UniqueID rather than
            // from tbNote.Text, and it is converted from HTML before it is stored;
            // settings.GroupID and SessionSettings.GroupId are both passed.
            new NotesDB().InsertNote
                (
                userId,
                groupId,
                10,
                trackerCaseId,
                LorriLia.Utils.OCString.ConvertFromHtml(Request.Form[tbNote.UniqueID]),
                tbTitle.Text,
                string.Empty,
                LorriLia.Utils.Constants.NotAvailable,
                string.Empty,
                LorriLia.Utils.SessionSettings.GroupId
                );
            
            // The cast picks the parent type from IsSecure, and a parent of any other type throws
            // InvalidCastException.
            if (settings.IsSecure)
            {
                ((SecureIssueTrackerUserCtrl)this.Parent).SetMode(BusinessLayer.Extranet.Utility.IssueTrackerInputMode.List);
            }
            else
            {
                ((PublicIssueTrackerUserCtrl)this.Parent).SetMode(BusinessLayer.Extranet.Utility.IssueTrackerInputMode.List);
            }

        }


        #region Web Form Designer generated code
        protected LorriLia.UserControl.Notify notifyMsg;
        protected System.Web.UI.WebControls.Localize loc21;
        protected System.Web.UI.WebControls.Localize loc22;
        protected System.Web.UI.WebControls.Literal caseNum;
        protected System.Web.UI.WebControls.Table DetailsTable;
        protected System.Web.UI.WebControls.DropDownList ddlStatus;
        protected System.Web.UI.WebControls.TextBox tbTitle;
        protected System.Web.UI.WebControls.TextBox tbNote;
        protected LorriLia.Component.Web.UI.OcButton UpdateStatus;
        protected System.Web.UI.WebControls.HyperLink hypCancel;
              
        /// <summary>
        /// InitializeComponent runs first so the UpdateStatus click and Load handlers are attached
        /// before the base class raises Init.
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
            this.UpdateStatus.Click += new System.EventHandler(this.UpdateStatus_Click);
            this.Load += new System.EventHandler(this.Page_Load);

        }
        #endregion
    }
}
