/*
 * Provides a note editor that creates, updates or deletes a note, can tie it to a parent record
 * through the regarding control, files it in a notebook and keeps its attached documents.
 * Page_Init reads noteId and noteBookId from the query string. Page_Load loads the AI setup and
 * the notebook list on the first request only, and for an existing note also loads its row and
 * applies permissions. It then sets up the regarding control, attachments and template folders on
 * every request. Saving validates first, writes the note, attachments and AI action items, then
 * redirects. Editor content can also be saved as an HTML template file in the group's template
 * folder.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Newtonsoft.Json;
using Telerik.Web.UI;
using Telerik.Web.UI.FileExplorer;
using LorriLia.BusinessLayer.Ai;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Framework.Version;
using LorriLia.BusinessLayer.Integration;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.Component.Web.UI;
using LorriLia.DBLayer.Ai;
using LorriLia.DBLayer.Integration;
using LorriLia.DBLayer.OfficePortal;
using LorriLia.DBLayer.Desktop;
using LorriLia.Utils;
using LorriLia.General.AI;

namespace LorriLia.General.Note
{
    public partial class EditNote : System.Web.UI.UserControl
    {
        #region Field
        /// <summary>
        /// Kept in ViewState so that the value set by LoadAiConfiguration on the first request
        /// survives postbacks; with no stored entry it reads as false.
        /// </summary>
        public bool IsAiConfigured
        {
            get
            {
                if (ViewState["IsAiConfigured"] == null)
                    return false;
                return (bool)(ViewState["IsAiConfigured"]);
            }
            set
            {
                ViewState["IsAiConfigured"] = value;
            }
        }
        #endregion

        #region Page Events
        /// <summary>
        /// Runs before Page_Load and the click handlers, so ocr, documentDb, noteId, noteBookId and
        /// capability are ready for all of them; a missing query parameter leaves noteId or
        /// noteBookId at -1.
        /// </summary>
        private void Page_Init(object sender, EventArgs e)
        {
            ocr = new OCResources();
            documentDb = new DocumentDB();
            ((OCPage)Page).BusyBoxActivate = false;

            noteId = OCExtension.GetQueryInt(Request, "noteId", -1);
            noteBookId = OCExtension.GetQueryInt(Request, "noteBookId", -1);
            
            htmlEditor.ToolsFile = ocr.ResourceAppPath("NoteEditorTools.xml");
            // The suffix is a dash followed by the account id, so account 42 gives "-42" and
            // custom spell-check words are kept per account.
            htmlEditor.SpellCheckSettings.CustomDictionarySuffix = "-"
                                                                         +
                                                                         (SessionSettings.AccountId).ToString();

            // Checked later only when the note belongs to a task, to block template saving for
            // users without the note menu capability.
            capability = new Capability(SessionSettings.GetConfigureInfo(), CapabilityName.Menu_Note);
            
        }
        private void Page_Load(object sender, EventArgs e)
        {


            // Only the first request reads the AI setup; postbacks rely on the value kept in
            // ViewState.
            if (!IsPostBack)
            {
                LoadAiConfiguration();
            }

            // Set up on every request so the regarding control's parent type and id are in place
            // when GetParentObjectType and GetParentObjectId read them during a save postback.
            if (IsShowRegarding())
            {
                regarding.ParentObjectType = (ObjectType)ObjectTypeId;
                regarding.ParentObjectId = ObjectId;
                regarding.CurrentObjectType = ObjectType.Note;
                regarding.LoadRelationControl();
                regarding.Label = "Note: ";
                regarding.IsReadOnly = true;
            }
            else
            {
                divRegarding.Visible = false;
                regarding.Visible = false;
            }

            // The attachment control is configured on each request; its ObjectId is set here only
            // for an existing note, and a new note gets it in btnSave_Click after the insert.
            documentAttachment.ApplicationId = 21; //note
            documentAttachment.ApplicationSecondaryId = 1; //note
            documentAttachment.IsPrivate = "N";
            documentAttachment.UserId = SessionSettings.UserId;

            if (noteId != Constants.NotAvailable)
                documentAttachment.ObjectId = noteId;



            // SetPermission, which runs later on the first request, may hide the delete button
            // again for users who are neither admin nor creator.
            btnDelete.Visible = lblUserTime.Visible = !IsNew;

            // Show AI action suggestions only for new notes
            aiResultsCtrl.ShowActionItems = IsNew;

            // Hide save button - user will use the main save button below
            aiResultsCtrl.ShowSaveButton = false;

            // The notebook list is bound before SetInitialScreenValues and SetNotebookValue
            // because both select combo items by value.
            if (!IsPostBack)
            {
                LoadNotebooks();
                if (!IsNew)
                {
                    // Row 0 is read directly, so the note is expected to exist for this user.
                    DataSet ds = new NotesDB().GetNote(noteId, SessionSettings.UserId);
                    DataRow dataRowNote = ds.Tables[0].Rows[0];
                    int createdUser = OCConvert.ReplaceDBNull(dataRowNote["userId"], -1);
                    SetPermission(createdUser);

                    SetInitialScreenValues(dataRowNote);
                    // A note with no notebook that is not opened from a task, and whose groupId is
                    // null (private), is refused unless the current user is an admin or its
                    // creator. For example, a private note created by user 7 and opened by
                    // non-admin user 9 throws here.
                    if (dataRowNote.SafeDbInt("notebookId", -1, false) == -1 && ObjectTypeId != (int)ObjectType.Task)
                    {
                        if (Convert.IsDBNull(dataRowNote["groupId"]) && !SessionSettings.IsAdminOrCreator(dataRowNote.SafeDbInt("userId", -1, false)))
                        {
                            throw new OCException("You don't have permission to access this resource.");
                        }
                    }
                }
                SetNotebookValue();
            }

            // For a task without the capability, the template save button gets a client click that
            // shows the notice and returns false, so no postback is made.
            switch ((ObjectType)ObjectTypeId)
            {
                case ObjectType.Task:
                    if (!capability.IsAllowed)
                    {
                        free.Capability = capability;
                        btnSaveTemplate.Attributes.Add("onclick", "alert('" + capability.NonAdminNotification + "');return false;");
                    }
                    break;

                default:
                    break;
            }

            // The same per-group folder feeds both the editor's template manager and the folder
            // combo used by btnSaveTemplate_Click.
            string noteTemplateFolderPath = Constants.GetGroupNoteTemplatesPath(SessionSettings.GroupId);
            SetupHtmlEditorTemplateManager(noteTemplateFolderPath);
            AddFolderItemsToScriptCombo(noteTemplateFolderPath);
            hypNew.NavigateUrl = "javascript:openWidgetsWindow('', '');";
            
            
        }
        #endregion

        #region Private methods
        /// <summary>
        /// The two lookups are independent: the integration record only controls whether the assist
        /// button is shown, and the model record alone decides IsAiConfigured, so a group can have
        /// the button but no configured model.
        /// </summary>
        private void LoadAiConfiguration()
        {
            // Check if AI integration is available for this group
    IntegrationApps integrationApp = IntegrationApps.AI;
    var ai = new IntegrationDB().GetIntegration(SessionSettings.GroupId, null, integrationApp.ToString());

    if (ai == null)
    {
        btnAiAssist.Visible = false;
    }

    var ai1 = new AiDb().GetAiModelForGroupId(SessionSettings.GroupId);
    bool isConfigured = ai1 != null;

    IsAiConfigured = isConfigured;
        }
        /// <summary>
        /// Uses the regarding control's parent only when that control is shown and has a real type
        /// (not -1) and an id above zero; otherwise it falls back to the host-supplied
        /// ObjectTypeId.
        /// </summary>
        private int GetParentObjectType()
        {
            if (IsShowRegarding())
            {
                if (regarding.ParentObjectType != (ObjectType)(-1)
                    && regarding.ParentObjectId > 0)
                {
                    return (int)regarding.ParentObjectType;
                }
            }
            return ObjectTypeId;
        }

        /// <summary>
        /// Applies the same conditions as GetParentObjectType, so the type and the id saved with
        /// the note always come from the same source.
        /// </summary>
        private int GetParentObjectId()
        {
            if (IsShowRegarding())
            {
                if (regarding.ParentObjectType != (ObjectType)(-1)
                    && regarding.ParentObjectId > 0)
                {
                    return regarding.ParentObjectId;
                }
            }
            return ObjectId;
        }

        /// <summary>
        /// Regarding is shown only for notes not opened from a notebook, not tied to a task, and
        /// not hidden by the host; noteBookId 5 from the query string, for example, hides it.
        /// </summary>
        private bool IsShowRegarding()
        {
            return noteBookId <= 0
                && ObjectTypeId != (int)ObjectType.Task
                && !IsHideRegarding;
        }

        /// <summary>
        /// A blank item with value -1 is put first so "no notebook" can be selected;
        /// ValidateInputValues treats a list of one item as holding only this blank entry.
        /// </summary>
        private void LoadNotebooks()
        {
            noteBookDataSet = new NotesDB().GetNoteBooks(SessionSettings.GroupId, -1, false);
            cmbNotebooks.DataSource = noteBookDataSet;
            cmbNotebooks.DataTextField = "noteBookName";
            cmbNotebooks.DataValueField = "noteBookId";
            cmbNotebooks.DataBind();
            cmbNotebooks.Items.Insert(0, new RadComboBoxItem(" ", "-1"));
        }

        /// <summary>
        /// Fills the combo only while it is empty, so repeated loads add no duplicates. The root
        /// folder is created if missing and added with its last path segment as text and the full
        /// path as value, then its subfolders are added recursively.
        /// </summary>
        private void AddFolderItemsToScriptCombo(string uploadFolderPath)
        {
            // The trailing backslash is trimmed so LastIndexOf finds the folder name;
            // "...\Templates\" yields "Templates".
            string templateFolderPath = uploadFolderPath.TrimEnd('\\');
            if (cmbFolders.Items.Count == 0)
            {
                OCFile.CreateDirectory(templateFolderPath);
                RadComboBoxItem folderRadComboBoxItem = new RadComboBoxItem(templateFolderPath.Substring(templateFolderPath.LastIndexOf("\\") + 1),
                                                                            templateFolderPath);
                folderRadComboBoxItem.ImageUrl = ocr.ImagePath("icons/small/Folder.png");
                cmbFolders.Items.Add(folderRadComboBoxItem);
                cmbFolders.Style.Add("width", "287px");
                AddFoldersItems(templateFolderPath);
            }
        }
        
        private void SetupHtmlEditorTemplateManager(string uploadFolderPath)
        {
            // Templates can be viewed from the system folder and the group folder, but uploads and
            // deletes are limited to the group folder, and only .htm and .html files are listed.
            htmlEditor.TemplateManager.ViewPaths = new[] { ocr.DiskPath("\\General\\Note\\System Templates\\"), uploadFolderPath };
            htmlEditor.TemplateManager.UploadPaths = new[] {uploadFolderPath };
            htmlEditor.TemplateManager.DeletePaths = new[] {uploadFolderPath };
            htmlEditor.TemplateManager.SearchPatterns = new[] { "*.htm", "*.html" };
            htmlEditor.TemplateManager.ContentProviderTypeName = (typeof(OcCustomTemplateContentProvider).AssemblyQualifiedName);
        }

        /// <summary>
        /// A notebook is preselected only for a new note not attached to another object;
        /// FindItemByValue is used directly, so the query string's noteBookId must be in the bound
        /// list.
        /// </summary>
        private void SetNotebookValue()
        {
            if (ObjectTypeId == Constants.NotAvailable && IsNew)
            {
                if (noteBookId > 0)
                {
                    cmbNotebooks.FindItemByValue(noteBookId.ToString()).Selected = true;
                }
            }
            // The notebook section is shown only for standalone notes, where ObjectTypeId is
            // NotAvailable.
            dvNoteBook.Visible = ObjectTypeId == Constants.NotAvailable;


            // Task notes use the private/public radio pair as internal versus customer portal
            // visibility, so only the labels change and the save logic stays the same.
            if (MetaEntity == MetaConstants.MetaEntity.Task)
            {
                radioButtonPrivate.Text = "Internal";
                lblRadioPrivate.InnerText = "(all LorriLia Users)";
                radiobuttonPublic.Text = "Customer Portal Users";
                lblRadioPublic.InnerText = "(and all LorriLia Users)";
            }
            else
            {
                radioButtonPrivate.Text = "Private";
                lblRadioPrivate.InnerText = "(Me and Org Administrators)";
                radiobuttonPublic.Text = "Internal";
                lblRadioPublic.InnerText = "(all LorriLia Users)";
            }

        }

        /// <summary>
        /// Fills the editor and both title boxes from the stored note. A stored AI summary hides
        /// the assist button, reveals the AI section row and passes the summary to the results
        /// control.
        /// </summary>
        private void SetInitialScreenValues(DataRow dataRowNote)
        {

            htmlEditor.Content = dataRowNote["note"].ToString();
            txtTitle.Text = radTitle.Text = GetTitle(dataRowNote["title"], dataRowNote["note"]);
            
            var aiSummary = dataRowNote.SafeDbString("aiSummary", "", false);
            btnAiAssist.Visible = string.IsNullOrEmpty(aiSummary);
           
            if (!string.IsNullOrEmpty(aiSummary))
            {
                var trAiSection = (HtmlTableRow)FindControl("trAiSection");
                if (trAiSection != null)
                {
                    trAiSection.Style.Add("display", "table-row");
                }
                aiResultsCtrl.InitialSummary = aiSummary;
            }
            
            

            // A null groupId marks a private note, matching the save path that sends NotAvailable
            // as the group when the private radio is checked.
            if (Convert.IsDBNull(dataRowNote["groupId"]))
            {
                radioButtonPrivate.Checked = true;
            }
            else
            {
                radiobuttonPublic.Checked = true;
            }

            // Names are HTML-encoded because the label renders markup, including the <br /> in the
            // format.
            lblUserTime.Text = string.Format("Created by, {0}, {1} <br />On: {2}", Server.HtmlEncode(dataRowNote["lastName"].ToString()), Server.HtmlEncode(dataRowNote["firstName"].ToString()),
                                         ((DateTime)dataRowNote["createdDate"]).ToString(DateTimeConst.MediumDateTimeFormat));

            if (Convert.ToInt32(dataRowNote["notebookId"]) != Constants.NotAvailable)
            {
                cmbNotebooks.FindItemByValue(dataRowNote["notebookId"].ToString()).Selected = true;
            }
        }

        /// <summary>
        /// Admins and the creator may see the delete button, but only the creator may change
        /// visibility; an admin who is not the creator sees delete with both radio buttons
        /// disabled.
        /// </summary>
        private void SetPermission(int userId)
        {
            radioButtonPrivate.Enabled = radiobuttonPublic.Enabled = btnDelete.Visible =
                                                               SessionSettings.IsAdminOrCreator(
                                                                   userId);
            if (!SessionSettings.IsCreator(userId))
            {
                radioButtonPrivate.Enabled = false;
                radiobuttonPublic.Enabled = false;
            }
        }

        /// <summary>
        /// Uses the stored title as plain text; when it is empty, the first 100 characters of the
        /// note's plain text are used instead, or the whole text if it is shorter.
        /// </summary>
        private static string GetTitle(object title, object notes)
        {
            string txtTitle = OCString.ConvertFromHtml(title.ToString(), false);
            var note = OCString.ConvertFromHtml(notes.ToString(), false);
            if (txtTitle == string.Empty)
            {
                if (note.Length > 100)
                    return note.Substring(0, 100);
                return note;
            }
            return txtTitle;
        }

        /// <summary>
        /// Hands the document ids to the attachment control and runs its insert-and-remove pass so
        /// those attachments are dropped for the note.
        /// </summary>
        protected void DeleteNoteDocuments(int noteId, string DocIdListString)
        {
            documentAttachment.ObjectId = noteId;
            documentAttachment.IdsToBeRemoved = DocIdListString;
            documentAttachment.InsertAndRemoveAttachments(false);
        }

        #endregion

        #region Event Handlers

        /// <summary>
        /// Deletes the note row first, then looks up its documents with the same application ids
        /// the attachment control uses, removes them, and leaves through the same redirect logic as
        /// Cancel.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string DocIdListString = string.Empty;
            new NotesDB().DeleteNote(noteId, SessionSettings.UserId);


            if (noteId > 0)
            {
                // Delete Note documents
                DocIdListString = documentDb.GetItemDocs(noteId, 21, 1);
                // When GetItemDocs returns the text "null", document removal is skipped.
                if (DocIdListString != "null") DeleteNoteDocuments(noteId, DocIdListString);
            }


            btnCancel_Click(sender, e);
        }

        protected void btnSave_Click(object sender, EventArgs e)
        {
            var notesDB = new NotesDB();
            // Validation runs first because it can also set noteBookId, which both InsertNote and
            // UpdateNote use; it returns true when a message was shown.
            if (ValidateInputValues()) return;

            string strNote = htmlEditor.Content;
            string title = ExtractTitleFromDescription(strNote);
            string aiSummary = string.Empty;

            // Get the complete JSON data from AI results control
            string jsonData = aiResultsCtrl.JsonData;

            // If we have JSON data, just extract the summary for database storage
            if (!string.IsNullOrWhiteSpace(jsonData))
            {
                try
                {
                    // Only Summary is taken from the packet for the note row; the full JSON is
                    // still passed to SaveItemsToDb below.
                    var transferPacket = JsonConvert.DeserializeObject<AiTransferPacket>(jsonData);
                    if (transferPacket != null)
                        aiSummary = transferPacket.Summary; // Keep for database but don't embed in content
                }
                catch
                {
                    // If parsing fails, continue without AI summary
                }
            }

            // Passed by reference to UpdateNote; its value is not read afterwards here.
            DateTime OUTPUT = DateTime.MinValue;
            if (IsNew)
            {
                // A checked private radio sends NotAvailable as the group, which later reads back
                // as a null groupId. The returned id replaces noteId so the attachments link to
                // the new note.
                noteId = notesDB.InsertNote(SessionSettings.UserId, radioButtonPrivate.Checked ? Constants.NotAvailable : SessionSettings.GroupId,
                                            GetParentObjectType(), GetParentObjectId(), strNote, title, aiSummary, noteBookId, string.Empty,
                                            SessionSettings.GroupId);
                documentAttachment.ObjectId = noteId;
                documentAttachment.InsertAndRemoveAttachments(false);
            }
            else
            {
                notesDB.UpdateNote(noteId, strNote, title, aiSummary, SessionSettings.UserId,
                                    radioButtonPrivate.Checked ? Constants.NotAvailable : SessionSettings.GroupId, noteBookId,
                                    ref OUTPUT);
                documentAttachment.InsertAndRemoveAttachments(false);
            }

            // Process and save action items to database
            AiResultProcessor.SaveItemsToDb(jsonData, ("Created from Note: " + title));


            // Without a ReturnUrl the user goes to the note list; otherwise Cancel's logic handles
            // popup closing and query parameters.
            if (string.IsNullOrEmpty(ReturnUrl))
                Response.Redirect(ocr.AppPath("officeportal/notes/notelist.aspx"));
            else
                btnCancel_Click(sender, e);
        }
        /// <summary>
        /// The explicit title wins. Otherwise the note's HTML is turned into plain text and
        /// truncated to 40 characters, which is shorter than the 100-character fallback GetTitle
        /// uses for display.
        /// </summary>
        private string ExtractTitleFromDescription(string strNote)
        {
            string title;
            if (radTitle.Text != string.Empty)
            {
                title = radTitle.Text;
            }
            else
            {
                string strNoteConvert = OCString.ConvertFromHtml(strNote, false);
                title = OCString.TruncateStr(strNoteConvert, 40);
            }
            return title;
        }

        /// <summary>
        /// Both checks run, and a second message replaces the first one's text. For a standalone
        /// note (ObjectTypeId NotAvailable or 0), a combo holding only the blank item causes a
        /// "Default Notebook" to be created and used; otherwise a real notebook must be selected.
        /// Returns true to stop the save.
        /// </summary>
        private bool ValidateInputValues()
        {
            notifyMsg.Visible = false;
            if (htmlEditor.Content.Trim() == string.Empty)
            {
                notifyMsg.Text = "* (" + ocr["Note cannot be empty."] + ")";
                notifyMsg.Visible = true;
            }
            if (ObjectTypeId == Constants.NotAvailable || ObjectTypeId == 0)
            {
                // This holds the item count, not an id; a count of 1 means only the blank entry
                // from LoadNotebooks exists.
                int notebookId = cmbNotebooks.Items.Count;
                if (notebookId == 1)
                {
                    noteBookId = new NotesDB().InsertNotebook(SessionSettings.UserId, SessionSettings.GroupId, "Default Notebook");
                }
                else
                {
                    if (cmbNotebooks.SelectedValue == Constants.NotAvailable.ToString())
                    {
                        notifyMsg.Text = "*" + ocr["Please select atleast one NoteBook."];
                        notifyMsg.Visible = true;
                    }
                    else
                    {
                        noteBookId = Convert.ToInt32(cmbNotebooks.SelectedValue);
                    }
                }
            }

            return notifyMsg.Visible;
        }

        /// <summary>
        /// When appID is NotAvailable, missing cmode and mode parameters are appended; a new note
        /// with ReturnUrl "x.aspx?id=3" redirects to "x.aspx?id=3&amp;cmode=new&amp;mode=edit".
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            //Check if this is a popup window and close it if so
            if (IsNoteOpenedInAPopupWindow)
                OCString.CloseRadWindow();

            if (string.IsNullOrEmpty(ReturnUrl))
                Response.Redirect(ocr.AppPath("officeportal/notes/notelist.aspx"));

            if (appID == Constants.NotAvailable)
            {
                if (!ReturnUrl.Contains("&cmode"))
                {
                    ReturnUrl = ReturnUrl + "&cmode=" + (IsNew ? "new" : "edit");
                }
                if (!ReturnUrl.Contains("&mode") && !ReturnUrl.Contains("?mode"))
                {
                    ReturnUrl += "&mode=edit";
                }
            }

            Response.Redirect(ReturnUrl);
        }

        /// <summary>
        /// Reads the isWindow query parameter and treats its absence as false.
        /// </summary>
        private bool IsNoteOpenedInAPopupWindow
        {
            get { return OCExtension.GetQueryBool(Request, "isWindow", false); }
        }

        /// <summary>
        /// Walks subfolders depth-first and adds 10px of indent per level, so first-level folders
        /// get 10px and their children get 20px, placing each folder under its parent in the combo.
        /// </summary>
        private void AddFoldersItems(string templateFolderPath, int padding = 0)
        {
            padding += 10;
            foreach (string dir in Directory.GetDirectories(templateFolderPath))
            {
                RadComboBoxItem folderRadComboBoxItem = new RadComboBoxItem(dir.Substring(dir.LastIndexOf("\\") + 1),
                                                                            dir);
                folderRadComboBoxItem.Style.Add("padding-left", padding.ToString() + "px");

                folderRadComboBoxItem.ImageUrl = ocr.ImagePath("icons/small/Folder.png");
                cmbFolders.Items.Add(folderRadComboBoxItem);
                AddFoldersItems(dir, padding);
            }
        }

        /// <summary>
        /// An empty name keeps the template window open with a message. Otherwise the path is the
        /// selected folder plus the name, with ".html" added unless the name contains ".htm";
        /// folder "C:\T" and name "Weekly" give "C:\T\Weekly.html".
        /// </summary>
        protected void btnSaveTemplate_Click(object sender, EventArgs e)
        {
            if (rtbTemplateFileName.Text.Trim() == string.Empty)
            {
                notifyFileExists.Text = "File Name is mandatary";
                notifyFileExists.Visible = true;
                RadNew.Visible = true;
                RadNew.VisibleOnPageLoad = true;
            }
            else
            {
                var path = string.Format("{0}\\{1}{2}", (cmbFolders.SelectedValue), rtbTemplateFileName.Text,
                                         (rtbTemplateFileName.Text.Contains(".htm") ? "" : ".html"));

                // Both paths are made absolute and compared case-insensitively against the group
                // root with a trailing backslash, so a name or folder that resolves outside that
                // root is rejected before anything is written.
                var templateRoot = Path.GetFullPath(Constants.GetGroupNoteTemplatesPath(SessionSettings.GroupId)).TrimEnd('\\') + "\\";
                if (!Path.GetFullPath(path).StartsWith(templateRoot, StringComparison.OrdinalIgnoreCase))
                {
                    notifyFileExists.Text = "Invalid file name or folder";
                    notifyFileExists.Visible = true;
                    RadNew.Visible = true;
                    RadNew.VisibleOnPageLoad = true;
                    return;
                }

                if (CheckIfFileAlreadyExist(path)) return;

                SaveTemplateFile(path);
            }
        }
        /// <summary>
        /// Writes the editor's HTML as UTF-8 and replaces any existing content (append is false),
        /// then closes the template window and shows a success message.
        /// </summary>
        private void SaveTemplateFile(string filePath)
        {
            using (var sw = new StreamWriter(filePath, false, Encoding.UTF8))
            {
                sw.Write(htmlEditor.Content);
                RadNew.VisibleOnPageLoad = false;
                notifyMsg.Text = "File is saved as script under <b> Templates</b> ";
                notifyMsg.Visible = true;
                notifyMsg.IsError = false;
            }
        }
        /// <summary>
        /// Returns true, stopping the save, only when the file exists and Overwrite is unchecked;
        /// with Overwrite checked, it deletes the old file and returns false so SaveTemplateFile
        /// writes a new one.
        /// </summary>
        private bool CheckIfFileAlreadyExist(string filePath)
        {
            if (File.Exists(filePath))
            {
                if (chkOverwrite.Checked)
                {
                    File.Delete(filePath);
                    notifyMsg.Text = "File is saved as script under <b> Templates</b> ";
                    notifyMsg.Visible = true;
                    notifyMsg.IsError = false;
                }
                else
                {
                    notifyFileExists.Text = "File with same name is already exist,<br/>choose different name or check the Overwrite checkbox."; ;
                    notifyFileExists.Visible = true;
                    RadNew.Visible = true;
                    RadNew.VisibleOnPageLoad = true;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Inserts the notebook, rebinds the combo from the database and selects the new notebook
        /// by its returned id.
        /// </summary>
        private void btnNotebookSave_Click(object sender, EventArgs e)
        {
            int notebookId = new NotesDB().InsertNotebook(SessionSettings.UserId, SessionSettings.GroupId,
                                                                     txtNoteBookName.Text);
            noteBookDataSet = new NotesDB().GetNoteBooks(SessionSettings.GroupId, -1, false);
            cmbNotebooks.DataSource = noteBookDataSet;
            cmbNotebooks.DataTextField = "noteBookName";
            cmbNotebooks.DataValueField = "noteBookId";
            cmbNotebooks.DataBind();
            cmbNotebooks.SelectedValue = notebookId.ToString();
        }

        private void OnClientClicked(object sender, EventArgs e)
        {

        }

        private void OnClientItemClicked(object sender, EventArgs e)
        {

        }


        private void OnDeleteClientClicked(object sender, EventArgs e)
        {

        }
        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent subscribes Page_Init before base.OnInit raises Init, so Page_Init
        /// runs in this same pass.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);

            btnSave.Click += new EventHandler(this.btnSave_Click);
            btnDelete.Click += new EventHandler(this.btnDelete_Click);
            btnCancel.Click += new EventHandler(this.btnCancel_Click);
            btnSaveTemplate.Click += new System.EventHandler(this.btnSaveTemplate_Click);
            btnNotebookSave.Click += new EventHandler(this.btnNotebookSave_Click);
        }
        #endregion

        #region Fields

        /// <summary>
        /// Starts as NotAvailable, is replaced from the query string in Page_Init, and for a new
        /// note is replaced by InsertNote's result.
        /// </summary>
        int noteId = Constants.NotAvailable;
        public bool IsNew = true;
        /// <summary>
        /// Set by the host. An ObjectTypeId of NotAvailable marks a standalone note, and appID
        /// NotAvailable makes Cancel add mode parameters to ReturnUrl.
        /// </summary>
        public int ObjectId = Constants.NotAvailable, ObjectTypeId = Constants.NotAvailable, appID = Constants.NotAvailable;
        public bool IsHideRegarding = false;


        #endregion

        #region Control declarations
        protected OcButton btnDelete, btnUpdate;
        protected UserControl.GuardWarning free;
        /// <summary>
        /// Comes from the query string, but ValidateInputValues may replace it with the selected
        /// notebook or a newly created one.
        /// </summary>
        int noteBookId;
        public string ReturnUrl;
        protected UserControl.Notify notifyFileExists, notifyMsg;
        protected DocumentDB documentDb;
        protected Relation.OCRegarding regarding;
        protected Document.DocumentAttach documentAttachment;
        protected OCResources ocr;
        protected BusinessLayer.Framework.Version.Capability capability;
        public MetaConstants.MetaEntity MetaEntity;

        DataSet noteBookDataSet;
        protected General.AI.AiResults aiResultsCtrl;
        protected System.Web.UI.UserControl aiAssistantCtrl;
        protected RadScriptBlock radScriptBlock1;
        protected OCAjaxManager RadAjaxManager1;
        protected HtmlGenericControl dvNoteBook;
        protected HtmlGenericControl lblMoveNoteToNotebook;
        protected OCCombobox cmbNotebooks;
        protected HyperLink hypNew;
        protected HtmlGenericControl divRegarding;
        protected TextBox txtTitle;
        protected RadTextBox radTitle;
        protected Button btnAiAssist;
        protected RadEditor htmlEditor;
        protected HtmlTableRow trAiSection;
        protected HtmlGenericControl lblPvtorPbl;
        protected RadioButton radiobuttonPublic;
        protected HtmlGenericControl lblRadioPublic;
        protected RadioButton radioButtonPrivate;
        protected HtmlGenericControl lblRadioPrivate;
        protected OcButton btnSave;
        protected RadButton SplitButton;
        protected RadContextMenu RadContextMenu1;
        protected LinkButton btnCancel;

        protected Label lblUserTime;
        protected OCWindowManager ocwm1;
        protected OCWindow RadNew;
        protected RadComboBox cmbFolders;
        protected RadTextBox rtbTemplateFileName;
        protected CheckBox chkOverwrite;
        protected OcButton btnSaveTemplate;
         
        

        protected HyperLink btnCancelTemplate;

        protected Telerik.Web.UI.RadWindow AIOnboardingWindow;
        protected Telerik.Web.UI.RadWindow radWindowAddNoteBook;
        protected CustomValidator duplicateValidator;
        protected RequiredFieldValidator RequiredFieldValidator;
        protected RadComboBox cmbNotebooksForWindow;
        protected HiddenField hdnNoteBookId;
        protected TextBox txtNoteBookName;
        protected OcButton btnNotebookSave;
        


        #endregion
    }
}
