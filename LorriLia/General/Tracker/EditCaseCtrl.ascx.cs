/*
 * Builds and runs a form for creating or editing one issue tracker case, with fixed fields,
 * configurable user-defined fields (UDFs), attachments, a related-object link and CC email
 * recipients. Page_Init loads the project's field configuration into _dataSetFieldList, loads or
 * creates _trackerCaseInfo, applies security and builds the fixed and dynamic field controls, so
 * they exist before posted values are applied. Page_Load fills the form on the first request only.
 * butCommand handles Delete and Submit. Submit copies control values into _trackerCaseInfo
 * (GetScreenValues), validates them, then inserts or updates the case, runs rules, sends emails
 * and redirects. Dynamic controls are found again by ID ("ddl_" plus field id, or a
 * TrackerConstants prefix plus UDF number), so the code that builds them and the code that reads
 * them must use the same IDs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Account;
using static LorriLia.BusinessLayer.BusinessConstants;
using LorriLia.BusinessLayer.Security;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.Component;
using LorriLia.Component.EMail;
using LorriLia.Component.Web.UI;
using LorriLia.Component.Web.Utils;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Rules;
using LorriLia.DBLayer.Template;
using LorriLia.DBLayer.Tracker;
using LorriLia.General.Document;
using LorriLia.General.Relation;
using LorriLia.Utils;
using Telerik.Web.UI;
using Ganss.Xss;
using Constants = LorriLia.Utils.Constants;
using OCHtmlProperties = LorriLia.Component.Web.Utils.OCHtmlProperties;
using FrameworkConstants = LorriLia.BusinessLayer.Framework.Constants;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;

namespace LorriLia.General.Tracker
{
    public class EditCaseCtrl : System.Web.UI.UserControl
    {
        /// <summary>
        /// Defaults
        /// </summary>
        public int ObjectTypeId = Constants.NotAvailable;

        public int ObjectId = Constants.NotAvailable;

        public string ProjectName = string.Empty;

        /// <summary>
        /// Left at NotAvailable by the host, it is read from the "pNum" query string in Page_Init.
        /// </summary>
        public int ProjectId = Constants.NotAvailable;

        /// <summary>
        /// After an insert the user is sent here with "&amp;value=" and the new case id appended,
        /// so the URL is expected to carry a query string already.
        /// </summary>
        public string SaveUrl = string.Empty;

        /// <summary>
        /// Redirect target after a successful delete.
        /// </summary>
        public string CancelUrl = string.Empty;

        /// <summary>
        /// Case being edited; left at NotAvailable, it is read from the "id" query string in
        /// Page_Init.
        /// </summary>
        public int Id = Constants.NotAvailable;

        protected string CaseNum = string.Empty;

        /// <summary>
        /// Copied to ExternalItemId only when the extranet checkbox is ticked on submit.
        /// </summary>
        public int ExtranetTrackId = Constants.NotAvailable;

        /// <summary>
        /// Length limit used both by the description server validator and by GetIssueDescription,
        /// which shortens long descriptions.
        /// </summary>
        protected const int maxDescLen = 4000;

        /// <summary>
        /// Overwritten from the "mode" query string in Page_Init; any value other than "edit",
        /// including null, is handled as a new case.
        /// </summary>
        protected string Mode = "new";

        /// <summary>
        /// Project-level permissions from UdfControls.GetSecurityObject; set only in edit mode.
        /// </summary>
        private SecurityObject _securityObject;

        /// <summary>
        /// Case model shared by every step: loaded (edit) or created (new) in Page_Init, shown by
        /// PopulateCase, filled by GetScreenValues and passed to the database, rules and email
        /// calls.
        /// </summary>
        private TrackerCaseInfo _trackerCaseInfo;

        private TrackerDB _trackerDb;

        private UserDB _userDb;

        private List<UserInfo> _userInfosList;

        /// <summary>
        /// Field configuration for ProjectId. Its "fieldOptions" table is indexed by position using
        /// field ids, so row i must describe field id i; rows from 15 on are UDFs numbered id minus
        /// 15.
        /// </summary>
        private DataSet _dataSetFieldList;

        protected DocumentAttach Docatch;

        /// <summary>
        /// When true, the host supplies IsOwnerOrAdmin and Page_Init keeps it instead of working it
        /// out from the case creator.
        /// </summary>
        public bool IsMetaControl;

        public bool IsOwnerOrAdmin;

        /// <summary>
        /// Set only by SetObjectSecurity, which runs in edit mode only, so a new case is never
        /// read-only.
        /// </summary>
        protected bool IsReadOnly;

        protected LorriLia.UserControl.Notify NotifyMsg;

        protected OCResources Ocr;

        protected OCRegarding regarding;

        protected RadCodeBlock radCodeBlock1;

        protected RadAjaxManager RadAjaxManager1;

        protected OcButton btnBack;

        protected Label lblProjName;

        protected OcButton btnDelete1;

        protected OcButton btnSubmit1;

        protected HtmlGenericControl lblCaseNum;

        protected Label locArchived;

        protected CheckBox chkDeactivate;

        protected HtmlGenericControl lblTitle;

        protected TextBox txtTitle;

        protected HtmlGenericControl lblDescription;

        protected HtmlGenericControl Localize2;

        protected OCEditor txtDescArea;

        protected CustomValidator valtxtDescAreaCust;

        protected PlaceHolder plUdf;

        protected HtmlGenericControl lblStatus;

        protected OCCombobox ddlStatus;

        protected HtmlGenericControl lblAssigned;

        protected RadComboBox radAssignedTo;

        protected HtmlGenericControl lblRegarding;

        protected HtmlGenericControl lblCreatedBy;

        protected CheckBox chkIsExtranetUser;

        protected RadComboBox radCreatedByUser;

        protected OCTextBox txtExtranetUserEmail;

        protected Label lblResolutionCommemtsheading;

        protected HtmlGenericControl divResolutionHeader;

        protected HtmlGenericControl lblResolution;

        protected OCEditor txtResolution;

        protected CustomValidator valTxtResolutionCust;

        protected HtmlGenericControl divCommentsHeader;

        protected HtmlGenericControl lblComments;

        protected HtmlGenericControl Localize1;

        protected OCEditor txtComments;

        protected CustomValidator cv3;

        protected HtmlTableRow txtAttachments;

        protected HtmlTableRow rowDocument;

        protected RadAutoCompleteBox autoCompleteEmailCaseTo;

        protected Label lblEmailErrorMsg;

        protected HtmlGenericControl loc7;

        protected OcButton btnSubmit2;

        protected HyperLink hypCancel;

        protected void Page_Init(object sender, EventArgs e)
        {
            // Helpers are created first because every later step in this method uses them.
            Ocr = new OCResources();
            _userDb = new UserDB();
            _trackerDb = new TrackerDB();

            //Class Level Values
            //Delete Confirmation
            btnDelete1.SetConfirmAlert("Delete this Issue?");

            //ProjectId
            ProjectId = ProjectId == Constants.NotAvailable ? Convert.ToInt32(Request.QueryString["pNum"]) : ProjectId;

            //Id
            Id = Id == Constants.NotAvailable ? Convert.ToInt32(Request.QueryString["id"]) : Id;

            //Mode & Screen info
            Mode = Request.QueryString["mode"];

            // Must be loaded before the case and every label, list and UDF builder below, because
            // all of them read this DataSet.
            _dataSetFieldList = _trackerDb.GetFieldListValues(ProjectId);

            if (Mode == "edit")
            {
                // Loads the stored case with all of its field values.
                _trackerCaseInfo = _trackerDb.GetFieldValues(Id, SessionSettings.IsSessionExists());

                // Owner-or-admin rights are worked out here only in edit mode; SetObjectSecurity
                // reads them next.
                IsOwnerOrAdmin = IsMetaControl ? IsOwnerOrAdmin : SessionSettings.IsAdminOrCreator(_trackerCaseInfo.CreatedById);

                // Runs before SetStaticReadOnlyParameters and LoadUdfs because both read
                // IsReadOnly when they build or lock controls.
                SetObjectSecurity();
            }
            else
            {
                //This is the new TrackerCaseInfo assignment. 
                _trackerCaseInfo = new TrackerCaseInfo { CreatedByEmailAddress = SessionSettings.EmailAddress };
            }

            //Set parameter passed values into TrackerCaseInfo object
            _trackerCaseInfo.ProjectId = ProjectId;

            // Locks fixed controls either for the whole form (IsReadOnly) or field by field for
            // non-admins when a field is marked admin-edit.
            SetStaticReadOnlyParameters();

            LoadFixedFields();

            // The dynamic UDF rows are built in Init on every request, so their posted values and
            // view state can be applied to them on postback.
            LoadUdfs();

            regarding.CurrentObjectType = ObjectType.TrackerCase;
            // The relation control is loaded here, but its parent object is assigned in Page_Load
            // on the first request.
            regarding.LoadRelationControl();
            regarding.SetWidths(240, 166);

            // Binds the attachment control to the tracker application; it becomes editable only
            // when the form is not read-only.
            Docatch.ApplicationId = (int)LorriLia.BusinessLayer.Framework.Constants.ApplicationType.Tracker;
            Docatch.ApplicationSecondaryId = 1;
            Docatch.UserId = SessionSettings.UserId;
            Docatch.IsEditable = !IsReadOnly;

            // Attachment rows are hidden in the standard edition.
            rowDocument.Visible = !FrameworkConstants.IsStandardEdition;
            txtAttachments.Visible = !FrameworkConstants.IsStandardEdition;

            if (Mode == "edit") //set doc ctrl to required object values
            {
                // Only an existing case has an id now; for a new case the attachment control gets
                // its ObjectId after InsertCase in butCommand.
                Docatch.ObjectId = Id;
                lblCaseNum.Visible = true;
            }
            else
            {
                lblCaseNum.Visible = false;
                // A case that is not saved yet cannot be deleted.
                btnDelete1.Visible = false;
            }

            // Each rich-text editor gets the same reduced toolbar, docked in its own div.
            CreateRadEditorTool(txtDescArea, "divDescToolbar");

            CreateRadEditorTool(txtResolution, "divResToolbar");

            CreateRadEditorTool(txtComments, "divCmtToolbar");

            chkIsExtranetUser.CssClass = "extranetCheckBox";
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Falls back to the "projName" query string when the host did not set a name; the
            // value is HTML-encoded before it is shown.
            ProjectName = string.IsNullOrEmpty(ProjectName) ? Request.QueryString["projName"] : ProjectName;
            lblProjName.Text = Ocr["Binder:"] + " " + Server.HtmlEncode(ProjectName);
            ((OCPage)Page).BusyBoxActivate = false;

            // The form is filled only on the first request; on postback the controls keep the
            // values the user posted.
            if (!IsPostBack)
            {
                // Stored once so that Back, Cancel and the redirect after an update return to the
                // page that opened the form, not to this page after its own postbacks.
                ViewState["UrlReferrer"] = Request.UrlReferrer;
                
                if (Mode == "edit")
                {
                    // In edit mode the relation parent comes from the stored case.
                    regarding.ParentObjectType = (ObjectType) _trackerCaseInfo.ObjectTypeId;
                    regarding.ParentObjectId = _trackerCaseInfo.ObjectId;

                    PopulateCase();
                }
                else
                {
                    // For a new case the relation parent comes from the host-supplied ObjectTypeId
                    // and ObjectId.
                    regarding.ParentObjectType = (ObjectType) ObjectTypeId;
                    regarding.ParentObjectId = ObjectId;

                    locArchived.Visible = false;
                    chkDeactivate.Visible = false;

                    // Preselects the current user as creator when that user is in the list.
                    var item = radCreatedByUser.Items.FindItemByValue(SessionSettings.UserId.ToString());
                    if (item != null) item.Selected = true;
                }

                ((OCPage)Page).SetBodyOnLoad("OnCheckChange()", false);
            }

            // Set on every request, because these navigation URLs are not restored from the stored
            // referrer automatically.
            btnBack.NavigateUrl = Convert.ToString(ViewState["UrlReferrer"]);
            hypCancel.NavigateUrl = Convert.ToString(ViewState["UrlReferrer"]);

            // The CC autocomplete is rebound on every request.
            GetEmailsToSend();
        }

        protected void GetEmailsToSend()
        {
            // Gets the users of the session group (resource-only type, sorted by name) as CC
            // candidates; entries show the email address and carry the user id.
            _userInfosList = _userDb.GetUsersByGroup(SortByName.Name, 
                                                     SessionSettings.GroupId, 
                                                     UserType.ResourceOnly, null);

            autoCompleteEmailCaseTo.DataSource = _userInfosList;
            autoCompleteEmailCaseTo.DataTextField = "EmailAddress";
            autoCompleteEmailCaseTo.DataValueField = "userId";
            autoCompleteEmailCaseTo.DataBind();
        }

        private void PopulateCase()
        {
            // The label text comes from the configuration and the case number is appended to it.
            LoadFixedFieldText(TrackerFieldsNameId.CaseNumber, lblCaseNum);
            lblCaseNum.InnerHtml += ": " + _trackerCaseInfo.CaseNum;
            // Keeps the case number in view state under the NotesDisplayId key.
            ViewState["NotesDisplayId"] = _trackerCaseInfo.CaseNum;

            // Titles are stored encoded by OcEncode in GetScreenValues, so they are decoded here
            // for editing.
            txtTitle.Text = OCString.OcDecode(_trackerCaseInfo.Title);

            txtDescArea.Content = _trackerCaseInfo.Description;

            txtResolution.Content = _trackerCaseInfo.Resolution;

            txtComments.Content = _trackerCaseInfo.Comments;
            
            chkIsExtranetUser.Checked = _trackerCaseInfo.IsExternal;
            // The extranet email is shown only for external cases, so an old address is not shown
            // once the case is internal.
            txtExtranetUserEmail.Text = _trackerCaseInfo.IsExternal ? _trackerCaseInfo.ExternalEmailAddress : string.Empty;

            if(_trackerCaseInfo.CcEmailAddresses.Count > 0)
            {
                
                foreach (var item in _trackerCaseInfo.CcEmailAddresses)
                {
                    // Empty stored CC entries are skipped so that no blank token appears in the
                    // autocomplete.
                    if (item != string.Empty)
                    {
                        autoCompleteEmailCaseTo.Entries.Add(new AutoCompleteBoxEntry(item));
                    }
                }
            }

            // Selects the stored status by id; when the id is not in the list the default
            // selection stays.
            RadComboBoxItem item2 = ddlStatus.Items.FindItemByValue(_trackerCaseInfo.StatusId.ToString());

            if (item2 != null)
            {
                item2.Selected = true;
            }

            RadComboBoxItem item3 = radAssignedTo.Items.FindItemByValue(_trackerCaseInfo.AssignedId.ToString());

            if (item3 != null) item3.Selected = true;

            item3 = radCreatedByUser.Items.FindItemByValue(_trackerCaseInfo.CreatedById.ToString());

            if (item3 != null) item3.Selected = true;

            chkDeactivate.Checked = !_trackerCaseInfo.IsActive;

            // The loop index is used as the field id. It starts at criticality, skips ids from
            // CreatedColumn up to 14, and ids 15 and up are UDFs.
            for (int i = (int)TrackerFieldsNameId.CriticalityColumn;
				     i < _dataSetFieldList.Tables["fieldOptions"].Rows.Count;
				     i++)
            {
                if (i >= (int)TrackerFieldsNameId.CreatedColumn && i < 15)
                    continue;

                DataRow dRow = _dataSetFieldList.Tables["fieldOptions"].Rows[i];

                // UDF number is field id minus 15, for example id 17 gives UDF 2. For fixed fields
                // it is negative, but only the UDF branches use it.
                int udfNumber = Convert.ToInt32(dRow["id"]) - 15;

                Control control;

                switch (dRow["type"].ToString().ToUpper())
                {
                    case "TEXT":
                        // Control names are the TrackerConstants prefix plus UDF number, the same
                        // names CreateCellUdf gives them through UdfControls.
                        control = FindControl(TrackerConstants.UdfPrefixText + udfNumber);
                        if (control != null) ((TextBox) control).Text = _trackerCaseInfo.GetUdf(udfNumber, "Text");
                        break;

                    case "EMAIL":
                        control = FindControl(TrackerConstants.UdfPrefixEmail + udfNumber);
                        if (control != null) ((TextBox)control).Text = _trackerCaseInfo.GetUdf(udfNumber, "Text");
                        break;

                    case "NUMBER":
                        control = FindControl(TrackerConstants.UdfPrefixNumber + udfNumber);
                        if (control != null) ((TextBox) control).Text = _trackerCaseInfo.GetUdf(udfNumber, "Text");
                        break;

                    case "DECIMAL":
                        control = FindControl(TrackerConstants.UdfPrefixDecimal + udfNumber);
                        if (control != null) ((TextBox)control).Text = _trackerCaseInfo.GetUdf(udfNumber, "Text");
                        break;

                    case "DATE":
                        control = FindControl(TrackerConstants.UdfPrefixDate + udfNumber);
                        if (control != null)
                        {
                            // A date is set only when the stored text converts to a non-empty
                            // value later than DateTime.MinValue; otherwise the picker stays
                            // empty.
                            var date = OCDateTime.ConvertFromTrackerUdfDate(_trackerCaseInfo.GetUdf(udfNumber, "Text"));
                            if (date != string.Empty && Convert.ToDateTime(date) > DateTime.MinValue) ((RadDatePicker)control).SelectedDate = Convert.ToDateTime(date);
                        }
                        break;
					
                    case "BOOLEAN":
                        control = FindControl(TrackerConstants.UdfPrefixBoolean + udfNumber);
                        if (control != null)
                        {
                            // Index 1 means yes and 2 means no. Any other stored value selects
                            // index 0, which GetScreenValues saves back as empty.
                            if (_trackerCaseInfo.GetUdf(udfNumber, "Text") == Constants.BooleanYes)
                                ((OCCombobox)control).SelectedIndex = 1;
                            else
                                ((OCCombobox)control).SelectedIndex =  _trackerCaseInfo.GetUdf(udfNumber, "Text") == Constants.BooleanNo ? 2 : 0;
                        }
                        break;

                    case "LIST":
                    case "USER":
                        // Fixed list fields in the status-to-created range are the "ddl_"+id
                        // combos built by CreateCellFixed. Only criticality, category and kind get
                        // values here, and continue keeps the UDF lookup below from running for
                        // them.
                        if (i >= (int)TrackerFieldsNameId.StatusColumn && i <= (int)TrackerFieldsNameId.CreatedColumn)
                        {
                            control = FindControl("ddl_" + i);
                            if (control != null)
                            {
                                if(i == (int)TrackerFieldsNameId.CriticalityColumn)
                                {
                                    ((OCCombobox)control).ClearSelection();
                                    RadComboBoxItem item = ((OCCombobox)control).Items.FindItemByValue(_trackerCaseInfo.CriticalityId.ToString());
                                    if (item != null) item.Selected = true;
                                }
                                else if(i == (int)TrackerFieldsNameId.CategoryColumn)
                                {
                                    ((OCCombobox)control).ClearSelection();
                                    RadComboBoxItem item = ((OCCombobox)control).Items.FindItemByValue(_trackerCaseInfo.CategoryId.ToString());
                                    if (item != null) item.Selected = true;
                                }
                                else if(i == (int)TrackerFieldsNameId.KindColumn)
                                {
                                    ((OCCombobox)control).ClearSelection();
                                    RadComboBoxItem item = ((OCCombobox)control).Items.FindItemByValue(_trackerCaseInfo.KindId.ToString());
                                    if (item != null) item.Selected = true;
                                }
                            }
                            continue;
                        }

                        control = FindControl(TrackerConstants.UdfPrefixList + udfNumber);
                        // The combo may not exist when the field was not built (for example it is
                        // hidden by the edition limit or display order), and a UDF with no stored
                        // value is left at its default.
                        if (control != null && _trackerCaseInfo.IsUdfPresent(udfNumber)) //drop down might not be created if admin only or column does not exist 
                        {
                            // Finds the stored value's item, then scans for its index so that
                            // selection is made through SelectedIndex.
                            var item = ((OCCombobox) control).Items.FindItemByValue(_trackerCaseInfo.GetUdf(udfNumber, "Text"));
                            for (var j = 0; j < ((OCCombobox) control).Items.Count; j++)
                            {
                                if (item != null && ((OCCombobox) control).Items[j].Value == item.Value)
                                    ((OCCombobox) control).SelectedIndex = j;
                            }
                        }
                        break;
                }
            }
        }
 
        /// <summary>
        /// Fills the second half of a two-field row with one blank cell spanning label and value,
        /// so that an odd field count still leaves the table aligned.
        /// </summary>
        private void showEmptyPair(ref HtmlTableRow tr)
        {
            var emptyCell = new HtmlTableCell { EnableViewState = false, ColSpan = 2 };
            var lit = new LiteralControl("&nbsp;") { EnableViewState = false };
            emptyCell.Controls.Add(lit);
            tr.Cells.Add(emptyCell);
        }

        public void butCommand(object source, CommandEventArgs e)
        {
            switch (e.CommandName)
			{
				case "Delete":
                    // Deletes with the session user, group and admin flag, then leaves the page
                    // through CancelUrl.
                    _trackerDb.DeleteCase(Convert.ToInt32(Id), SessionSettings.UserId, SessionSettings.GroupId, SessionSettings.IsAdmin);
                    Response.Redirect(OCResources.AddSignature(CancelUrl, false));
                    break;
                
                case "Submit":
                    try
				    {
					    // GetScreenValues throws when a UDF email or number is malformed. Its
					    // message is shown and break stops the submit before anything is saved.
					    GetScreenValues();
				    }
				    catch (Exception ex)
				    {
					    NotifyMsg.Text = ex.Message;
					    NotifyMsg.Visible = true;
					    break;
				    }

                    // Runs after GetScreenValues because UdfValidate checks the UDF values that
                    // call just stored on _trackerCaseInfo.
                    var isValidData = IsValidScreenData();

                    if (isValidData)
				    {
					    int caseId;

                        DataTable dtFieldNames = null;
                        // Stays null for an insert; UpdateCase fills it with the values from
                        // before the change so that rules can compare old and new.
                        TrackerCaseInfo oldTrackerCaseInfo = null;
					    if (Mode != "edit")
					    {
						    // Inserts the case and the posted attachment ids. The case and
						    // dtFieldNames are passed by reference, and the return value is the
						    // new case id.
						    caseId = _trackerDb.InsertCase(ProjectId, ProjectName, ref _trackerCaseInfo, Request.Form["docIdList"], true,
														   SessionSettings.GetConfigureInfo(), ref dtFieldNames);
						    
                            // The new id must be set on the attachment control before
                            // InsertAndRemoveAttachments, and on the case before the email calls
                            // that use it.
                            Docatch.ObjectId = caseId;  //here we need to set the resulting objectId 
						    _trackerCaseInfo.CaseId = caseId;  //here we need to set the resulting objectId (this is used in the Email notification)
						    Docatch.InsertAndRemoveAttachments(false);

						    // A case id of zero or less means the insert failed.
						    if (caseId > 0)
						    {
							    try
							    {
                                    object[] actionObject;
                                    List<string> exceptions;

                                    // Rules run before the emails; oldTrackerCaseInfo is null
                                    // here, which marks this as a new case for the rule.
                                    RunRule(oldTrackerCaseInfo, dtFieldNames, caseId, out actionObject, out exceptions);

                                    // Sends the extranet email (only when the extranet checkbox is
                                    // ticked) and one internal email per CC address.
                                    SendExtranetDefaultEmail(_trackerCaseInfo);

                                    SendIssueTrackerCcEmail(_trackerCaseInfo);

                                        // For example a SaveUrl of "list.aspx?p=1" and case 42
                                        // give "list.aspx?p=1&value=42" before the signature is
                                        // added.
                                        string appendString = string.Format("{0}&value={1}", SaveUrl, caseId);
                                        appendString = OCResources.AddSignature(appendString, false);
                                        // A redirect with false does not end the response;
                                        // exceptions thrown anywhere in this block are caught
                                        // below with no message to the user.
                                        Response.Redirect(appendString, false);
									    
							    }
							    catch (Exception)
							    {
							    }
						    }

						    else
						    {
							    // Insert failed: the user stays on the form with their values and
							    // sees this message.
							    NotifyMsg.Visible = true;
							    NotifyMsg.Text = Ocr["Unable to insert your case. Please contact your Administrator about this problem."];
						    }
					    }
					    else
					    {
						    caseId = Convert.ToInt32(Id);
						    // Attachments are saved before the case update in edit mode, while for
						    // an insert they are saved after it.
						    Docatch.InsertAndRemoveAttachments(false); 

                            // UpdateCase also receives the ids of removed attachments and fills
                            // oldTrackerCaseInfo. A result of zero or more means success.
                            if (_trackerDb.UpdateCase(ProjectId, 
                                                      ProjectName,
                                                      caseId, 
                                                      _trackerCaseInfo,
                                                      ref oldTrackerCaseInfo, 
                                                      Request.Form["docIdList"], 
                                                      Request.Form["remDocIdList"],
                                                      true,
                                                      SessionSettings.GetConfigureInfo(),
                                                      ref dtFieldNames, true) >= 0)
						    {
                                try
                                {
                                    object[] actionObject;
                                    List<string> exceptions;

                                    RunRule(oldTrackerCaseInfo, dtFieldNames, caseId, out actionObject, out exceptions);

                                    // Merges the CC entries again, skipping ones already in the
                                    // list. On an update these addresses get no internal email;
                                    // only the extranet email below may be sent.
                                    if (autoCompleteEmailCaseTo.Text.Trim().Length > 0)
                                    {
                                        _trackerCaseInfo.CaseId = caseId;

                                        foreach (AutoCompleteBoxEntry Item in autoCompleteEmailCaseTo.Entries)
                                        {
                                            if (!_trackerCaseInfo.CcEmailAddresses.Contains(Item.Text))
                                            {
                                                _trackerCaseInfo.CcEmailAddresses.Add(Item.Text);
                                            }
                                        }
                                    }

                                    // Compares the shown status text with the status before the
                                    // update, so the extranet email is sent only when the status
                                    // changed and the extranet box is ticked.
                                    if (ddlStatus.SelectedItem.Text != oldTrackerCaseInfo.Status)
                                    {
                                        SendExtranetDefaultEmail(_trackerCaseInfo);
                                    }

                                    // After an update the user returns to the page that first
                                    // opened the form.
                                    Response.Redirect(Convert.ToString(ViewState["UrlReferrer"]), false);
                                }
                                catch (Exception)
                                {
                                }
						    }
						    else
						    {
                                // Update failed: the user is sent to SaveUrl with "&id=4"
                                // appended.
                                string appendString = SaveUrl + "&id=4";
                                Response.Redirect(OCResources.AddSignature(appendString, false));
						    }
					    }
				    }

				    break;
            }
        }

        /// <summary>
        /// Sends the extranet template email only when the form's extranet checkbox is ticked,
        /// whatever the case's IsExternal value.
        /// </summary>
        private void SendExtranetDefaultEmail(TrackerCaseInfo trackerCaseInfo)
        {
            if (chkIsExtranetUser.Checked)
                new TemplateDB().SendIssueTrackerExtranetEmail(trackerCaseInfo, SessionSettings.GetConfigureInfo());
        }

        /// <summary>
        /// One internal template email per CC address. GetScreenValues skips duplicates, so each
        /// address gets only one email.
        /// </summary>
        private void SendIssueTrackerCcEmail(TrackerCaseInfo trackerCaseInfo)
        {
            foreach (var ccEmail in trackerCaseInfo.CcEmailAddresses)
                new TemplateDB().SendIssueTrackerInternalEmail(trackerCaseInfo, SessionSettings.GetConfigureInfo(), new EmailAddressInfo(ccEmail));
        }

        /// <summary>
        /// The exception list is created fresh on each call. The actions the rule engine returns
        /// are passed back through actionObject, and the fixed arguments are sent to RuleBaseDB as
        /// they are.
        /// </summary>
        private void RunRule(TrackerCaseInfo oldTrackerCaseInfo, DataTable dtFieldNames, int caseId, out object[] actionObject, out List<string> exceptions)
        {
            exceptions = new List<string>();

            RuleBaseDB.RunRule(5, "SAVEORUPDATE", _trackerCaseInfo, oldTrackerCaseInfo, out actionObject, exceptions, "IssueTrackerNotifications", "POST", ProjectId, dtFieldNames, SessionSettings.GetConfigureInfo(), -1);
        }

        /// <summary>
        /// Sanitizes the HTML. If the result is 4000 characters or more it is tidied; if it is
        /// still that long, the raw editor input is turned into plain text, cut to 3500 characters,
        /// HTML-encoded and marked. For example, a 4200-character result after tidying becomes
        /// text, is cut to 3500 characters, and gets the size-exceeded marker.
        /// </summary>
        private string GetIssueDescription(string message)
        {
            var flagExceptionExceeded = false;
            
            //Sanitize Html
            var htmlSanitizer = new HtmlSanitizer();
            
            var tMessage = htmlSanitizer.Sanitize(message);

            //if the string content is less that maxDescLen then do not tidy it
            if (tMessage.Length >= maxDescLen)
            {
                // Tidying runs only on long input, so short descriptions keep the sanitizer's
                // output unchanged.
                tMessage = TidyHtml.JustTidy(tMessage);

                if (tMessage.Length >= maxDescLen)
                {
                    tMessage = TidyHtml.Html2Text(message);

                    flagExceptionExceeded = true;
                }
            }

            if (flagExceptionExceeded)
            {
                //Truncate so that only 3500 characters are shown
                tMessage = tMessage.Length > 3500 ? tMessage.Substring(0, 3500) : tMessage;

                //if the string exceeds, we should encode it for html tags and whitespace.
                tMessage = OCString.ConvertHtml(tMessage);

                // The encoding and this marker can make the final text longer than 3500
                // characters.
                tMessage += "<br/>** String size exceeded **";
            }

            return tMessage;
        }
    
        /// <summary>
        /// Copies every control value into _trackerCaseInfo. Bad email or number UDFs are collected
        /// and raised together as one exception at the end.
        /// </summary>
        private void GetScreenValues()
        {
            if (Mode != "edit")
            {
                // For new cases this replaces the instance from Page_Init, so values set there,
                // such as ProjectId, are not kept; InsertCase gets ProjectId as its own argument.
                _trackerCaseInfo = new TrackerCaseInfo();
            }

            // Encoded here and decoded again by PopulateCase.
            _trackerCaseInfo.Title = OCString.OcEncode(txtTitle.Text.Trim());
            _trackerCaseInfo.Description = GetIssueDescription(txtDescArea.Content);

            var htmlSanitizer = new HtmlSanitizer();
            // Resolution and comments are sanitized, but unlike the description they have no
            // length handling.
            _trackerCaseInfo.Resolution = htmlSanitizer.Sanitize(txtResolution.Content);
            _trackerCaseInfo.Comments = htmlSanitizer.Sanitize(txtComments.Content);

            _trackerCaseInfo.ProjectName = ProjectName;

            _trackerCaseInfo.IsActive = !chkDeactivate.Checked;

            _trackerCaseInfo.StatusId = Convert.ToInt32(ddlStatus.SelectedItem.Value);
            _trackerCaseInfo.Status = ddlStatus.SelectedItem.Text;
            _trackerCaseInfo.ModifiedByEmailAddress = SessionSettings.EmailAddress;
            _trackerCaseInfo.ObjectTypeId = (int)regarding.ParentObjectType;
            _trackerCaseInfo.ObjectId = regarding.ParentObjectId;
            // The created date and creator are set on every save, edits included; the creator is
            // changed below when a created-by user is chosen.
            _trackerCaseInfo.CreatedDate = DateTime.UtcNow;
            _trackerCaseInfo.ModifiedDate = DateTime.UtcNow;
            _trackerCaseInfo.CreatedById = SessionSettings.UserId;

            // An empty title is made from the description as plain text, cut to 57 characters.
            if (_trackerCaseInfo.Title == string.Empty)
            {
                _trackerCaseInfo.Title = OCString.TruncateStr(OCString.ConvertFromHtml(_trackerCaseInfo.Description, false), 57);
            }
            
            // The Name and Email attributes come from RadUser_ItemDataBound. The first item is the
            // Unspecified row, whose value is NotAvailable.
            var assignedUser = radAssignedTo.SelectedItem;
            
            if (assignedUser != null)
            {
                _trackerCaseInfo.AssignedId = Convert.ToInt32(assignedUser.Value);
                _trackerCaseInfo.AssignedName = assignedUser.Attributes["Name"];
                _trackerCaseInfo.AssignedEmailAddress = assignedUser.Attributes["Email"];
            }

            //Capture the Email Address values entered in the CC textbox into a List of type String 
            foreach (AutoCompleteBoxEntry Item in autoCompleteEmailCaseTo.Entries)
            {
                if (!_trackerCaseInfo.CcEmailAddresses.Contains(Item.Text))
                {
                    _trackerCaseInfo.CcEmailAddresses.Add(Item.Text);
                }
            }

            // For an external case the contact is the typed email, and the created-by combo is
            // ignored.
            if (chkIsExtranetUser.Checked)
            {
                _trackerCaseInfo.IsExternal = true;
                _trackerCaseInfo.ExternalEmailAddress = txtExtranetUserEmail.Text.Trim();
                _trackerCaseInfo.ExternalItemId = ExtranetTrackId;
            }
            else
            {
                _trackerCaseInfo.IsExternal = false;

                // Index 0 is the Unspecified row, so the session user stays the creator unless
                // another user is chosen.
                if (radCreatedByUser.SelectedIndex != 0)
                {
                    var createdUser = radCreatedByUser.SelectedItem;
                    
                    if (createdUser != null)
                    {
                        _trackerCaseInfo.CreatedById = Convert.ToInt32(createdUser.Value);
                        _trackerCaseInfo.CreatedByName = createdUser.Attributes["Name"];
                        _trackerCaseInfo.CreatedByEmailAddress = createdUser.Attributes["Email"];
                        // For internal cases the external address is set to the creator's email.
                        _trackerCaseInfo.ExternalEmailAddress = _trackerCaseInfo.CreatedByEmailAddress;
                    }
                }
            }
            
            // Keeps the last error text so that every bad field shows its error label before the
            // single exception at the end.
            var allFieldsMsg = string.Empty;

            // Same index-as-field-id walk and skip range as in PopulateCase.
            for (int i = (int)TrackerFieldsNameId.CriticalityColumn;
                 i < _dataSetFieldList.Tables["fieldOptions"].Rows.Count; i++)
            {
                if (i >= (int)TrackerFieldsNameId.CreatedColumn && i < 15)
                    continue;

                var dRow = _dataSetFieldList.Tables["fieldOptions"].Rows[i];
                var udfNumber = Convert.ToInt32(dRow["id"]) - 15;
                Control control;

                switch (dRow["type"].ToString().ToUpper())
                {
                    case "TEXT":
                        control = FindControl(TrackerConstants.UdfPrefixText + udfNumber);
                        if (control != null) _trackerCaseInfo.SetUdf(udfNumber, ((TextBox) control).Text);
                        break;

                    case "EMAIL":
                        control = FindControl(TrackerConstants.UdfPrefixEmail + udfNumber);
                        if (control != null)
                        {
                            var emailStr = ((TextBox) control).Text.Trim();
                            // An empty email is allowed; a non-empty one may be a comma-separated
                            // list, and each part must be valid. An invalid value is still stored,
                            // but the exception at the end stops the save.
                            if (!emailStr.Equals(string.Empty) && !IsValidEmailFormat(emailStr))
                            {
                                var lblError = (Label) FindControl(@"lblError" + udfNumber);
                                lblError.Visible = true;
                                allFieldsMsg = Ocr["Error: Please look below for description"];
                            }
                            _trackerCaseInfo.SetUdf(udfNumber, emailStr);

                        }
                        break;

                    case "NUMBER":
                        control = FindControl(TrackerConstants.UdfPrefixNumber + udfNumber);
                        if (control != null)
                        {
                            int numberResult;

                            // For example "12a" fails to parse: its error label is shown and "0"
                            // is stored, but the thrown exception keeps it from being saved. An
                            // empty box stores an empty value.
                            var tp = int.TryParse(((TextBox) control).Text.Trim(), out numberResult);

                            if (!((TextBox) control).Text.Trim().Equals(string.Empty))
                            {
                                if (!tp)
                                {
                                    var lblError = (Label) FindControl(@"lblError" + udfNumber);
                                    lblError.Visible = true;
                                    allFieldsMsg = Ocr["Error: Please look below for description"];
                                }
                                _trackerCaseInfo.SetUdf(udfNumber, numberResult.ToString()); 
                            }
                            else
                            {
                                _trackerCaseInfo.SetUdf(udfNumber, string.Empty); 
                            }
                        }

                        break;

                    case "DECIMAL":
                        control = FindControl(TrackerConstants.UdfPrefixDecimal + udfNumber);
                        if (control != null)
                        {
                            double result;
                            try
                            {
                                // Parsed with the current culture. Text that does not parse, empty
                                // text included, is stored as empty with no error, and valid text
                                // keeps two decimals, so "3.456" becomes "3.46".
                                result = double.Parse(((TextBox) control).Text);
                            }
                            catch (Exception)
                            {
                                _trackerCaseInfo.SetUdf(udfNumber, string.Empty);
                                break;
                            }
                            _trackerCaseInfo.SetUdf(udfNumber, result.ToString("f2"));
                        }
                        break;

                    case "DATE":
                        control = FindControl(TrackerConstants.UdfPrefixDate + udfNumber);
                        if (control != null)
                        {
                            var selDateNullable = ((RadDatePicker) control).SelectedDate;
                            if (selDateNullable != null)
                            {
                                // A date equal to DateTime.MinValue leaves the UDF value
                                // unchanged; a cleared picker stores an empty value.
                                var controlDate = OCDateTime.ConvertToTrackerUdfDate(selDateNullable.ToString());
                                var dt = DateTime.MinValue;
                                if (!controlDate.Equals(dt.ToString("MM/dd/yyyy"))) 
                                    _trackerCaseInfo.SetUdf(udfNumber, OCDateTime.ConvertToTrackerUdfDate(selDateNullable.ToString()));
                            }
                            else
                            {
                                _trackerCaseInfo.SetUdf(udfNumber, string.Empty);
                            }
                        }
                        break;

                    case "BOOLEAN":
                        control = FindControl(TrackerConstants.UdfPrefixBoolean + udfNumber);
                        // Index 0 means unset and is stored as empty; otherwise the selected value
                        // is stored.
                        if (control != null)
                            _trackerCaseInfo.SetUdf(udfNumber, ((OCCombobox)control).SelectedIndex == 0 ? string.Empty : ((OCCombobox)control).SelectedValue);
                            
                        break;

                    case "LIST":
                    case "USER":

                        // The field id decides which path is used: criticality, category and kind
                        // write to typed properties, and any other list or user field is a UDF.
                        var tableValueOrder = Convert.ToInt32(dRow["id"]);
                        
                        switch (tableValueOrder)
                        {
                            case (int)TrackerFieldsNameId.CriticalityColumn:
                                FillCriticality(tableValueOrder);
                                break;

                            case (int)TrackerFieldsNameId.CategoryColumn:
                                FillCriticality(tableValueOrder);
                                break;

                            case (int)TrackerFieldsNameId.KindColumn:
                                FillCriticality(tableValueOrder);
                                break;

                            default:
                                control = FindControl(TrackerConstants.UdfPrefixList + udfNumber);
                                if (control != null)
                                    _trackerCaseInfo.SetUdf(udfNumber, ((OCCombobox)control).SelectedIndex == 0 ? string.Empty : ((OCCombobox)control).SelectedValue);

                                break;
                        }
                        break;
                }
            }

            if (!allFieldsMsg.Equals(string.Empty))
            {
                // Raised after every field is read, so butCommand can show one message while all
                // the error labels stay visible.
                throw new Exception(allFieldsMsg);
            }
        }

        /// <summary>
        /// Reads the "ddl_"+id combo for criticality, category or kind. Index 0 (Unspecified)
        /// stores id -1 and empty text; a missing combo leaves the case unchanged.
        /// </summary>
        private void FillCriticality(int categoryTypeId)
        {
            var control = FindControl("ddl_" + categoryTypeId);
            
            if (control != null)
            {
                if (categoryTypeId == (int)TrackerFieldsNameId.CriticalityColumn)
                {
                    _trackerCaseInfo.CriticalityId = Convert.ToInt32(((OCCombobox) control).SelectedIndex == 0
                                                                         ? "-1"
                                                                         : ((OCCombobox) control).SelectedItem.Value);
                    _trackerCaseInfo.Criticality = ((OCCombobox) control).SelectedIndex == 0
                                                       ? string.Empty
                                                       : ((OCCombobox) control).SelectedItem.Text;
                }
                else if (categoryTypeId == (int)TrackerFieldsNameId.CategoryColumn)
                {
                    _trackerCaseInfo.CategoryId = Convert.ToInt32(((OCCombobox) control).SelectedIndex == 0
                                                                      ? "-1"
                                                                      : ((OCCombobox) control).SelectedItem.Value);
                    _trackerCaseInfo.Category = ((OCCombobox) control).SelectedIndex == 0
                                                    ? string.Empty
                                                    : ((OCCombobox) control).SelectedItem.Text;
                }

                else if (categoryTypeId == (int)TrackerFieldsNameId.KindColumn)
                {
                    _trackerCaseInfo.KindId = Convert.ToInt32(((OCCombobox) control).SelectedIndex == 0
                                                                  ? "-1"
                                                                  : ((OCCombobox) control).SelectedItem.Value);
                    _trackerCaseInfo.Kind = ((OCCombobox)control).SelectedIndex == 0
                                                ? string.Empty
                                                : ((OCCombobox)control).SelectedItem.Text;
                }
            }
        }

        /// <summary>
        /// Builds one HTML line: bold column name, "changed to", the HTML-converted value, "by" the
        /// name and "on" the date in the user's time zone. Only the value is converted, so column
        /// name and user name go in as they are.
        /// </summary>
        protected string GetHistoryLine(object columnName, object finalValue, object name, object date)
        {
            var value = new StringBuilder();
            value.Append("<b>" + (string)columnName + "</b>");
            value.Append(" ");
            value.Append(Ocr["changed to"]);
            value.Append(": ");
            value.Append("<b>" + OCString.ConvertHtml(finalValue.ToString(),false,false,false) + "</b>");
            value.Append(" ");
            value.Append(Ocr["by"]);
            value.Append(" ");
            value.Append("<b>" + (string)name + "</b>");
            value.Append(" ");
            value.Append(Ocr["on"]);
            value.Append(" ");
            value.Append("<b>" + OCDateTime.ConvertToUserTz(Convert.ToDateTime(date), null).ToString(DateTimeConst.MediumDateTimeFormat)+ "</b>");
            return value.ToString();
        }

        /// <summary>
        /// Gives each user combo item its text and value, plus Name and Email attributes that
        /// GetScreenValues reads back for the assigned user and the creator.
        /// </summary>
        private void RadUser_ItemDataBound(object sender, RadComboBoxItemEventArgs e)
        {
            var dr = (DataRowView)e.Item.DataItem;
            var id = dr["Id"].ToString();
            var name = dr["Name"].ToString();
            var email = dr["EmailAddress"].ToString();
            e.Item.Text = name;
            e.Item.Value = id;
            e.Item.Attributes["Name"] = name;
            e.Item.Attributes["Email"] = email;
        }

        /// <summary>
        /// Sets the label (with a required marker when mandatory) and binds a user combo: an
        /// Unspecified row first, then every user with an id above zero. External users get " #"
        /// after their name when the source has an isExternal column.
        /// </summary>
        private void BindUserDropDown(TrackerFieldsNameId trackerFieldsNameId, string valueTableName, bool isExternalColumnPresent, HtmlGenericControl label, RadComboBox radComboBox)
        {
            var labelMandatory = IsMandatoryFixedField(trackerFieldsNameId);

            var colText = (string)_dataSetFieldList.Tables["fieldOptions"].Rows[(int)trackerFieldsNameId]["name"];
            label.InnerHtml = labelMandatory ? "<span class=\"required\">* " + colText + "</span>" : colText;

            var userTable = new DataTable();
            userTable.Columns.Add("Id", typeof(int));
            userTable.Columns.Add("Name", typeof(string));
            userTable.Columns.Add("EmailAddress", typeof(string));
            userTable.Columns.Add("External", typeof(string));
            // The leading Unspecified row is why index 0 means "no user" in GetScreenValues and
            // FixedFieldValidate.
            userTable.Rows.Add(Constants.NotAvailable.ToString(), Constants.Unspecified, string.Empty, string.Empty);

            var dataview = new DataView(_dataSetFieldList.Tables[valueTableName]);
            for (var i = 0; i < dataview.Count; i++)
            {
                if (Convert.ToInt32(dataview[i]["id"]) <= 0) 
                    continue;
                var name = (string)dataview[i]["name"];
                
                if (isExternalColumnPresent)
                    name += Convert.ToBoolean(dataview[i]["isExternal"]) ? " #" : string.Empty;
                
                // Only three values are given, so the External column stays null; the " #" mark in
                // the name is what shows external users.
                userTable.Rows.Add(dataview[i]["id"], name, dataview[i]["emailAddress"]);
            }

            radComboBox.DataSource = userTable.DefaultView;
            radComboBox.DataBind();
            radComboBox.SelectedIndex = 0;
        }

        /// <summary>
        /// Builds the value cell for one UDF from its type. Fields marked admin-edit and the form's
        /// read-only state are passed on to UdfControls, and an unknown type gives an empty cell.
        /// </summary>
        private HtmlTableCell CreateCellUdf(DataRowView dataRow, bool isMandatory)
        {
            int udfNumber = Convert.ToInt32(dataRow["id"]) - 15;

            DataView dview;
            HtmlTableCell tableCell;

            switch (dataRow["type"].ToString().ToUpper())
            {
                case "TEXT":
                    tableCell = UdfControls.CreateCellText(udfNumber, IsReadOnly, Convert.ToBoolean(dataRow["isAdminEdit"]), isMandatory);
                    break;

                case "DATE":
                    tableCell = UdfControls.CreateCellDate(udfNumber, IsReadOnly, Convert.ToBoolean(dataRow["isAdminEdit"]), isMandatory);
                    break;
				
                case "EMAIL":
                    tableCell = UdfControls.CreateCellEmail(udfNumber, IsReadOnly, Convert.ToBoolean(dataRow["isAdminEdit"]), isMandatory);
                    break;

                case "NUMBER":
                    tableCell = UdfControls.CreateCellNumber(udfNumber, IsReadOnly, Convert.ToBoolean(dataRow["isAdminEdit"]), isMandatory);
                    break;

                case "DECIMAL":
                    tableCell = UdfControls.CreateCellDecimal(udfNumber, IsReadOnly, Convert.ToBoolean(dataRow["isAdminEdit"]), isMandatory);
                    break;
					
                case "BOOLEAN":
                    tableCell = UdfControls.CreateCellBoolean(udfNumber, IsReadOnly, Convert.ToBoolean(dataRow["isAdminEdit"]), isMandatory);
                    break;
					
                case "LIST":
                    dview = new DataView(_dataSetFieldList.Tables["udf"]);
                    // LIST choices come from the "udf" table filtered to this UDF number.
                    // isListSorted "N" keeps table order, "D" sorts by value descending, and any
                    // other value sorts ascending.
                    dview.RowFilter = "udfNum = " + udfNumber;
                    
                    var val = dataRow["isListSorted"];
                    if (val != null)
                    {
                        if (val.ToString() != "N")
                            dview.Sort = "value";
                        if (val.ToString() == "D")
                            dview.Sort = dview.Sort + " DESC";
                    }

                    tableCell = UdfControls.CreateCellList(ref dview, udfNumber, "value", "value",
                                                               IsReadOnly,
                                                               Convert.ToBoolean(dataRow["isAdminEdit"]),
                                                               isMandatory);
                    break;

                case "USER":
                    // USER UDFs offer the "modifiedBy" user list, show the name and store the
                    // email address.
                    dview = new DataView(_dataSetFieldList.Tables["modifiedBy"]);
                    tableCell = UdfControls.CreateCellList(ref dview, udfNumber, 
                                                                "name", "emailAddress",
                                                                IsReadOnly,
                                                                Convert.ToBoolean(dataRow["isAdminEdit"]),
                                                                isMandatory);
                    break;

                default:
                    tableCell = new HtmlTableCell {EnableViewState = false };
                    break;
            }

            return tableCell;
        }

        /// <summary>
        /// Picks the criticality or category option table by the row's first column; any other id
        /// uses "kind". The combo gets the ID "ddl_" plus the field id, which FillCriticality,
        /// ReturnString and PopulateCase look up.
        /// </summary>
        protected HtmlTableCell CreateCellFixed(DataRowView drow, bool isMandatory)
        {
            DataView dview;
            var caseId = (int)drow["id"];

            if (drow[0].ToString() == ((int)TrackerFieldsNameId.CriticalityColumn).ToString())
                dview = new DataView(_dataSetFieldList.Tables["criticality"]);
			else if (drow[0].ToString() == ((int)TrackerFieldsNameId.CategoryColumn).ToString())
                dview = new DataView(_dataSetFieldList.Tables["category"]);
            else
                dview = new DataView(_dataSetFieldList.Tables["kind"]);

            // The same isListSorted rules as for LIST UDFs.
            var val = drow["isListSorted"];
            if (val != null)
            {
                if (val.ToString() != "N")
                    dview.Sort = "value";
                if (val.ToString() == "D")
                    dview.Sort = dview.Sort + " DESC";
            }

            var tCell = CreateCellList(ref dview, caseId,
                                       "value", "id",
                                       IsReadOnly,
                                       Convert.ToBoolean(drow["isAdminEdit"]),
                                       isMandatory);
            tCell.Width = "33%";
            tCell.Style.Add(HtmlTextWriterStyle.PaddingLeft, "5px");
            
            return tCell;
        }
    
        /// <summary>
        /// An admin-edit field is read-only for non-admins even when the form is editable. The
        /// combo is made by UdfControls with an Unspecified first entry whose value is
        /// NotAvailable.
        /// </summary>
        private static HtmlTableCell CreateCellList(ref DataView dv, int caseId, string dispName, string dispValue, bool isReadOnly, bool isAdminEdit, bool isMandatory)
        {
            //If the IsAdminEdit flag is set, provide access only if the user is Administrator
            isReadOnly = isReadOnly || (isAdminEdit && !SessionSettings.IsAdmin); 
            var tdCell = new HtmlTableCell { EnableViewState = false };
            OCCombobox ddl = UdfControls.CreateDropDownList("ddl_" + caseId, 
                                                            isReadOnly, 
                                                            ref dv, Constants.Unspecified, Constants.NotAvailable.ToString(), dispName, dispValue, "isDefault");

            int i = ddl.SelectedIndex;
            ddl.SelectedIndex = i;
            ddl.Style.Add(HtmlTextWriterStyle.Width, "190px");
            tdCell.Controls.Add(ddl);

            return tdCell;
        }

        /// <summary>
        /// Sets the label and fills a fixed list with an Unspecified first item followed by the
        /// option table. The sort comes from the named column of the "fixedFieldsSort" row: "N" by
        /// orderNumber, "A" by value, "D" by value descending.
        /// </summary>
        private void LoadFixedFieldList(TrackerFieldsNameId trackerFieldNameId, HtmlGenericControl lab, OCCombobox ddl, string valueTable, string sortRowName)
        {
            var labelMandatory = IsMandatoryFixedField(trackerFieldNameId);

            var colText = _dataSetFieldList.Tables["fieldOptions"].Rows[(int)trackerFieldNameId]["name"].ToString();
            lab.InnerHtml = labelMandatory ? "<span class=\"required\">* " + colText + "</span>" : colText;

            ddl.Items.Clear();
            ddl.Items.Add(new OCComboBoxItem(Constants.Unspecified, Constants.NotAvailable.ToString()));

            var dview = new DataView(_dataSetFieldList.Tables[valueTable]);
            var sortOrder = (string)_dataSetFieldList.Tables["fixedFieldsSort"].Rows[0][sortRowName];
            switch (sortOrder)
            {
                case "N":
                    dview.Sort = "orderNumber";
                    break;
                case "A":
                    dview.Sort = "value";
                    break;
                case "D":
                    dview.Sort = "value DESC";
                    break;
            }

            var defaultValIndex = 0;

            for (int i = 0; i < dview.Count; i++)
            {
                var listItem = new OCComboBoxItem(dview[i]["value"].ToString(),  dview[i]["id"].ToString());
                ddl.Items.Add(listItem);

                // Defaults apply only to new cases. The index is i + 1 because of the leading
                // Unspecified item, so the default at view position 2 selects index 3. When more
                // than one row is a default, the last one wins.
                if (dview[i]["isDefault"].ToString() == "Y" && Mode != "edit")
                {
                    defaultValIndex = i + 1;
                }
            }

            if (defaultValIndex != 0)
            {
                ddl.SelectedIndex = defaultValIndex;
            }

        }

        /// <summary>
        /// Read-only when the user has neither tracker write permission nor owner-or-admin rights,
        /// and in edit mode also when the project denies write access. Delete is hidden when either
        /// the tracker or the project permission is missing.
        /// </summary>
        private void SetObjectSecurity()
        {
            // The non-short-circuit & evaluates both operands but gives the same result as &&.
            IsReadOnly = !SessionSettings.IsAllowed(AccessFunction.TrackerAllowWrite) & !IsOwnerOrAdmin;
            if (!SessionSettings.IsAllowed(AccessFunction.TrackerAllowDelete)) btnDelete1.Visible = false;

            _securityObject = UdfControls.GetSecurityObject(SessionSettings.GroupId, SessionSettings.UserId, IsOwnerOrAdmin, ProjectId);

            if(Mode == "edit")
            {
                IsReadOnly |= !_securityObject.AccessWrite;

                if(!_securityObject.AccessDelete)
                {
                    OCHtmlProperties.ReadOnly(chkDeactivate);
                    btnDelete1.Visible = false;   
                }
            }
        }

        /// <summary>
        /// A read-only form hides both submit buttons and locks all fixed controls and the relation
        /// control. In an editable form, only non-admins get per-field locks, for fields marked
        /// admin-edit.
        /// </summary>
        private void SetStaticReadOnlyParameters()
        {
            if (IsReadOnly)
			{
                btnSubmit1.Visible = false;
                btnSubmit2.Visible = false; 
				OCHtmlProperties.ReadOnly(chkDeactivate);
				OCHtmlProperties.ReadOnly(txtTitle);
				OCHtmlProperties.ReadOnly(txtDescArea);
				OCHtmlProperties.ReadOnly(ddlStatus);
				OCHtmlProperties.ReadOnly(txtResolution);
				OCHtmlProperties.ReadOnly(txtComments);
				OCHtmlProperties.ReadOnly(radAssignedTo);
                regarding.IsReadOnly = true;
                
                SetStaticReadOnlyForDynamicFixedFields();
			}
			else
			{
				if (!SessionSettings.IsAdmin) // if IsAdminEdit field is Y, then make it ReadOnly
				{
                    //text box for title
					if (Convert.ToBoolean(_dataSetFieldList.Tables["fieldOptions"].Rows[(int)TrackerFieldsNameId.TitleColumn]["isAdminEdit"]) == true) OCHtmlProperties.ReadOnly(txtTitle);
                    //textarea for description
                    if (Convert.ToBoolean(_dataSetFieldList.Tables["fieldOptions"].Rows[(int)TrackerFieldsNameId.DescriptionColumn]["isAdminEdit"]) == true) OCHtmlProperties.ReadOnly(txtDescArea);
                    //textarea for resolution
                    if (Convert.ToBoolean(_dataSetFieldList.Tables["fieldOptions"].Rows[(int)TrackerFieldsNameId.ResolutionColumn]["isAdminEdit"]) == true) OCHtmlProperties.ReadOnly(txtResolution);
                    //textarea for comments
                    if (Convert.ToBoolean(_dataSetFieldList.Tables["fieldOptions"].Rows[(int)TrackerFieldsNameId.CommentsColumn]["isAdminEdit"]) == true) OCHtmlProperties.ReadOnly(txtComments);
                    //dropdown for status
                    if (Convert.ToBoolean(_dataSetFieldList.Tables["fieldOptions"].Rows[(int)TrackerFieldsNameId.StatusColumn]["isAdminEdit"]) == true) OCHtmlProperties.ReadOnly(ddlStatus);
                    //dropdown for assigned to
                    if (Convert.ToBoolean(_dataSetFieldList.Tables["fieldOptions"].Rows[(int)TrackerFieldsNameId.AssignedToColumn]["isAdminEdit"]) == true) OCHtmlProperties.ReadOnly(radAssignedTo);

                    SetStaticReadOnlyForDynamicFixedFields();
				}
			}
		}

        /// <summary>
        /// Locks the "ddl_" combos for field ids 3 to 5 when those controls exist.
        /// </summary>
        protected void SetStaticReadOnlyForDynamicFixedFields()
        {
            // The DataSet resolves "fieldoptions" to the "fieldOptions" table by a
            // case-insensitive match, as long as only one table matches it.
            for (var i = 0; i < _dataSetFieldList.Tables["fieldoptions"].Rows.Count; i++)
            {
                var valueId = (int)_dataSetFieldList.Tables["fieldoptions"].Rows[i]["id"];
                
                if (valueId >= 3 && valueId <= 5)
                {
                    var control = (OCCombobox)FindControl("ddl_" + valueId);
                    if (control != null)
                        OCHtmlProperties.ReadOnly(control);
                }
            }
        }


        protected void LoadFixedFields()
        {

            LoadFixedFieldText(TrackerFieldsNameId.TitleColumn, lblTitle);
            LoadFixedFieldText(TrackerFieldsNameId.DescriptionColumn, lblDescription);

            //Load Resolution and / or Comments based upon the Display option in Configure Tracker Options screen
            var flagResolutionYes = _dataSetFieldList.Tables["fieldOptions"].Select("id = 12")[0][4].ToString();
            var flagCommentsYes = _dataSetFieldList.Tables["fieldOptions"].Select("id = 13")[0][4].ToString();

            // Shows the resolution and/or comments editors and sets the shared heading to match;
            // when neither flag is "Y" nothing here changes their visibility.
            if(flagResolutionYes == "Y" && flagCommentsYes == "Y")
            {
                divResolutionHeader.Visible = true;
                divCommentsHeader.Visible = true;
                txtResolution.Visible = true;
                txtComments.Visible = true;
                lblResolutionCommemtsheading.Text = "Resolution and Comments";
            }
            else if(flagResolutionYes == "Y" && flagCommentsYes != "Y")
            {
                txtResolution.Visible = true;
                divResolutionHeader.Visible = true;
                lblResolutionCommemtsheading.Text = "Resolution";
            }
            else if(flagResolutionYes != "Y" && flagCommentsYes == "Y")
            {
                txtComments.Visible = true;
                divCommentsHeader.Visible = true;
                lblResolutionCommemtsheading.Text = "Comments";   
            }
            
            if (flagResolutionYes == "Y")
                LoadFixedFieldText(TrackerFieldsNameId.ResolutionColumn, lblResolution);
            if (flagCommentsYes == "Y")
                LoadFixedFieldText(TrackerFieldsNameId.CommentsColumn, lblComments);


            // Status values are sorted according to the isStatusSorted setting.
            LoadFixedFieldList(TrackerFieldsNameId.StatusColumn, lblStatus, ddlStatus, "status", "isStatusSorted");

            //Fill Created By drop downs
            BindUserDropDown(TrackerFieldsNameId.CreatedColumn, "createdBy", true, lblCreatedBy, radCreatedByUser);

            //Fill Assignedto drop down
            BindUserDropDown(TrackerFieldsNameId.AssignedToColumn, "Assigned", true, lblAssigned, radAssignedTo);
            
        }


        private void LoadFixedFieldText(TrackerFieldsNameId trackerFieldsNameId, HtmlGenericControl lbl)
        {
            //Set the labels
            var labelMandatory = IsMandatoryFixedField(trackerFieldsNameId);
            var colText = (string)_dataSetFieldList.Tables["fieldOptions"].Rows[(int)trackerFieldsNameId]["name"];
            lbl.InnerHtml = labelMandatory ? "<span class=\"required\">* " + colText + "</span>" : colText;

        }

        /// <summary>
        /// Builds the dynamic field rows in display order, two fields per table row. The first row
        /// in display order is skipped, and only fixed list fields between status and created-by,
        /// plus UDFs, are placed.
        /// </summary>
        protected void LoadUdfs()
        {
            bool oddItem = false;
            HtmlTableRow tRow = null;

            DataView dview = new DataView(_dataSetFieldList.Tables["fieldOptions"]);
            dview.Sort = "displayOrder";

            var maxEnabled = 0;

            for (var i = 1; i < dview.Count; i++)
            {
                var caseId = (int)dview[i]["id"];

                // UDFs are counted before the other skip checks, so a UDF hidden by display order
                // still uses up the edition limit: only the first UDF in standard edition and the
                // first five in professional edition are considered.
                if (caseId >= 15) maxEnabled++;

                if (maxEnabled > 1 && FrameworkConstants.IsStandardEdition
                    || maxEnabled > 5 && FrameworkConstants.IsProfessionalEdition) continue;
                
                // Fields with fixed controls in the markup (status and lower, and created-by up to
                // id 14) are skipped here.
                if (caseId <= (int)TrackerFieldsNameId.StatusColumn ||
                    (caseId >= (int)TrackerFieldsNameId.CreatedColumn && 
                     caseId < 15)) continue;
                
                // Display order 0 hides a field.
                if ((int)dview[i]["displayOrder"] == 0)
                    continue;

                var drow = dview[i];
                var isMandatory = Convert.ToBoolean(drow["isMandatory"]);

                // The first field of a pair starts a new row with a stable ID; the second
                // completes that row and adds it to the placeholder.
                if (!oddItem)
                {
                    oddItem = true;
                    tRow = new HtmlTableRow { EnableViewState = false, ID = "dynamic_row_" + drow["id"]};
                    HtmlTableCell tdCell;

                    // Fixed list fields use CreateCellFixed (combo "ddl_"+id); UDFs use the
                    // UdfControls cell builders.
                    if (caseId >= (int) TrackerFieldsNameId.StatusColumn &&
                        caseId <= (int) TrackerFieldsNameId.CreatedColumn)
                    {
                        tdCell = CreateCellFixedLabel(isMandatory, (string) drow["name"], (int) drow["id"]);
                        tRow.Cells.Add(tdCell);
                        tRow.Cells.Add(CreateCellFixed(drow, isMandatory));
                    }
                    else
                    {
                        tdCell = UdfControls.CreateCellLabel(isMandatory, (string)drow["name"], (int)drow["id"]);
                        tRow.Cells.Add(tdCell);
                        tRow.Cells.Add(CreateCellUdf(drow, isMandatory));
                    }
                }

                else
                {
                    oddItem = false;

                    HtmlTableCell tdCell=null;
                    if (caseId >= (int) TrackerFieldsNameId.StatusColumn &&
                        caseId <= (int) TrackerFieldsNameId.CreatedColumn)
                    {
                        tdCell = CreateCellFixedLabel(Convert.ToBoolean(drow["isMandatory"]), (string) drow["name"], (int) drow["id"]);
                        tRow.Cells.Add(tdCell);
                        
                        tRow.Cells.Add(CreateCellFixed(drow, isMandatory));
                    }
                    else
                    {
                        tdCell = UdfControls.CreateCellLabel(Convert.ToBoolean(drow["isMandatory"]), (string)drow["name"], (int)drow["id"]);
                        tRow.Cells.Add(tdCell);

                        tRow.Cells.Add(CreateCellUdf(drow, isMandatory));
                    }
                    
                    plUdf.Controls.Add(tRow);
                }
            }

            // With an odd number of fields the last row is still open, so it is padded and added
            // here.
            if (oddItem)
            {
                showEmptyPair(ref tRow);
                plUdf.Controls.Add(tRow);
            }
        }

        /// <summary>
        /// Right-aligned, non-wrapping label cell with the ID "lbl_" plus the field id. Only
        /// mandatory labels get the required span and a colon.
        /// </summary>
        private HtmlTableCell CreateCellFixedLabel(bool isMandatory, string labText, int id)
        {
            var tdCell = new HtmlTableCell { EnableViewState = false };
            tdCell.Style.Add(HtmlTextWriterStyle.TextAlign, "right");
            tdCell.Style.Add(HtmlTextWriterStyle.WhiteSpace, "nowrap");
            
            tdCell.InnerHtml = isMandatory ? "<span class=\"required\">* " + labText + ":</span>" : labText;
            tdCell.InnerHtml = @"<label>" + tdCell.InnerHtml + @"</label>";

            tdCell.ID = "lbl_" + id;
            return tdCell;
        }

        /// <summary>
        /// Removes the editor's default tools and modules and adds one group with spell check,
        /// links, bold, italic, lists and full-screen toggle, docked in the given div.
        /// </summary>
        private void CreateRadEditorTool(OCEditor editor, string outerDiv)
        {
            editor.Tools.Clear();
            editor.Modules.Clear();

            var tg = new OCEditorToolGroup();
            tg.Attributes["DockingZone"] = outerDiv;
            tg.Tools.Add(new EditorTool("AjaxSpellCheck", "F7"));
            tg.Tools.Add(new EditorTool("InsertLink"));
            tg.Tools.Add(new EditorTool("unlink"));
            tg.Tools.Add(new EditorTool("Bold", "CTRL+B"));
            tg.Tools.Add(new EditorTool("Italic", "CTRL+I"));
            tg.Tools.Add(new EditorTool("InsertOrderedList"));
            tg.Tools.Add(new EditorTool("InsertUnorderedList"));
            tg.Tools.Add(new EditorTool("ToggleScreenMode"));

            editor.Tools.Add(tg);
        }

        /// <summary>
        /// Server validator for the description: 4000 characters or fewer is valid.
        /// </summary>
        protected void sLenDescription(object sender, ServerValidateEventArgs args)
        {
            args.IsValid = args.Value.Length <= maxDescLen;
        }

        /// <summary>
        /// Looks for the configuration row with id udfNum + 15 from row 15 on, and returns null
        /// when there is none.
        /// </summary>
        private DataRow GetUdfOptionRow(int udfNum)
        {
            for (var i = 15; i < _dataSetFieldList.Tables["fieldOptions"].Rows.Count; i++)
            {
                var dRow = _dataSetFieldList.Tables["fieldOptions"].Rows[i];
                if ((int)dRow["id"] == (udfNum + 15)) return dRow; // found this particular UDF value 
            }
            return null;
        }

        /// <summary>
        /// Uses the enum value as the row index into "fieldOptions".
        /// </summary>
        private bool IsMandatoryFixedField(TrackerFieldsNameId tfni)
        {
            return Convert.ToBoolean(_dataSetFieldList.Tables["fieldOptions"].Rows[(int)tfni]["isMandatory"]);
        }

        /// <summary>
        /// A UDF with no configuration row counts as not mandatory.
        /// </summary>
        private bool IsMandatoryUdfValue(int udfNum)
        {
            var dr = GetUdfOptionRow(udfNum);
            return dr != null && Convert.ToBoolean(dr["isMandatory"]);
        }

        private bool IsValidEmailFormat(string emailStr)
        {
            var valid = true;
            NotifyMsg.Visible = false;

            var emailValues = emailStr.Split(",".ToCharArray());
            foreach (var val in emailValues)
            {
                if (val == string.Empty)
                {
                    continue;
                }

                if (!Constants.IsValidEmailAddress(val.Trim()))
                {
                    valid = false;
                    break;
                }
            }
            return valid;
        }

        /// <summary>
        /// Checks in order: page validators, mandatory fixed fields, mandatory UDFs, CC emails and
        /// the extranet email. It stops at the first failure with NotifyMsg shown, and hides the
        /// message when all pass.
        /// </summary>
        private bool IsValidScreenData()
        {
            NotifyMsg.Visible = true;

            if (!Page.IsValid)
            {
                NotifyMsg.Text = Ocr["General Error"];
                return false;
            }

            var errMsg = FixedFieldValidate();
            if (errMsg != string.Empty)
            {
                NotifyMsg.Text = errMsg;
                return false;
            }

            errMsg = UdfValidate();
            if (errMsg != string.Empty)
            {
                NotifyMsg.Text = errMsg;
                return false;
            }

            // The autocomplete's text is checked with the same comma-split rule as email UDFs.
            if (autoCompleteEmailCaseTo.Text.Trim().Length > 0)
            {
                var emailTo = autoCompleteEmailCaseTo.Text;

                if (!IsValidEmailFormat(emailTo.Trim()))
                {
                    lblEmailErrorMsg.Text = Ocr["Invalid email syntax"];
                    lblEmailErrorMsg.Visible = true;
                    NotifyMsg.Text = Ocr["Error: Please look below for description"];
                    NotifyMsg.Visible = true;
                    return false;
                }
            }

            // An external case needs one valid contact address; a list is not accepted here.
            if (chkIsExtranetUser.Checked)
            {
                if (!Constants.IsValidEmailAddress(txtExtranetUserEmail.Text.Trim()))
                {
                    NotifyMsg.Text = Ocr["Error: Customer Portal email address is not valid"];
                    NotifyMsg.Visible = true;
                    return false;
                }
            }

            NotifyMsg.Visible = false;
            return true;
        }

        /// <summary>
        /// Returns the mandatory-fields message for the first empty mandatory fixed field, or an
        /// empty string when none is missing. Lists count as empty at index 0 (Unspecified).
        /// </summary>
        private string FixedFieldValidate()
        {
            var mandatoryLabel = Ocr["Error - Please fill-in all mandatory fields (marked with *)"]; 

            if (IsMandatoryFixedField(TrackerFieldsNameId.TitleColumn) && 
                txtTitle.Text.Trim() == string.Empty) return mandatoryLabel;

            if (IsMandatoryFixedField(TrackerFieldsNameId.DescriptionColumn) &&
                txtDescArea.Content.Trim() == string.Empty) return mandatoryLabel;

            if (IsMandatoryFixedField(TrackerFieldsNameId.ResolutionColumn) &&
                txtResolution.Content.Trim() == string.Empty) return mandatoryLabel;

            if (IsMandatoryFixedField(TrackerFieldsNameId.CommentsColumn) &&
                txtComments.Content.Trim() == string.Empty) return mandatoryLabel;
			
			if (IsMandatoryFixedField(TrackerFieldsNameId.StatusColumn) && 
                ddlStatus.SelectedIndex == 0) return mandatoryLabel;

			// Walks every field row so that the dynamic criticality, category and kind combos are
			// checked only when they exist.
			for (int i = 0; 
                     i < _dataSetFieldList.Tables["fieldOptions"].Rows.Count; i++)
            {
                var errorMsg = string.Empty;
                var fieldId = (int)_dataSetFieldList.Tables["fieldOptions"].Rows[i]["id"];
                OCCombobox ddl;
                switch (fieldId)
                {
                    case (int)TrackerFieldsNameId.CriticalityColumn:
                        ReturnString(fieldId, mandatoryLabel, TrackerFieldsNameId.CriticalityColumn, out ddl, out errorMsg);
                        break;
                    case (int)TrackerFieldsNameId.CategoryColumn:
                        ReturnString(fieldId, mandatoryLabel, TrackerFieldsNameId.CategoryColumn, out ddl, out errorMsg);
                        break;
                    case (int)TrackerFieldsNameId.KindColumn:
                        ReturnString(fieldId, mandatoryLabel, TrackerFieldsNameId.KindColumn, out ddl, out errorMsg);
                        break;
                }

                if (errorMsg != string.Empty) return errorMsg;
            }

            if (IsMandatoryFixedField(TrackerFieldsNameId.AssignedToColumn) &&
                radAssignedTo.SelectedIndex == 0) return mandatoryLabel;

            return string.Empty;
        }

        /// <summary>
        /// Sets the mandatory message when the field is mandatory and its "ddl_" combo is at index
        /// 0. A combo that does not exist gives no error.
        /// </summary>
        private void ReturnString(int caseId, string retString, TrackerFieldsNameId trackerFieldsNameId, out OCCombobox ddl, out string returnString)
        {
            returnString = string.Empty;
            ddl = (OCCombobox)FindControl("ddl_" + caseId);
            if (ddl != null)
            {
                if (IsMandatoryFixedField(trackerFieldsNameId) && ddl.SelectedIndex == 0)
                {
                    returnString = retString;
                }
            }
        }

        /// <summary>
        /// Checks only UDF numbers that already have an entry in Udfs; an empty value for a
        /// mandatory UDF fails the submit.
        /// </summary>
        private string UdfValidate()
        {
            foreach (int udfNum in _trackerCaseInfo.Udfs.Keys)
            {
                if ((string)_trackerCaseInfo.Udfs[udfNum] == string.Empty && IsMandatoryUdfValue(udfNum))
                {
                    return Ocr["Error: Some required user-defined values are not filled"];
                }
            }
            return string.Empty;
        }

        #region Web Form Designer generated code
        /// <summary>
        /// The handlers are wired before base.OnInit raises the Init event, so Page_Init runs in
        /// this same Init phase.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        /// <summary>
        /// Both submit buttons and the delete button share butCommand, which branches on
        /// CommandName; both user combos share one item binder.
        /// </summary>
        protected void InitializeComponent()
        {
            Init += Page_Init;
            Load += Page_Load;
            btnSubmit1.Command += new CommandEventHandler(butCommand);
            btnSubmit2.Command += new CommandEventHandler(butCommand);
            btnDelete1.Command += new CommandEventHandler(butCommand);
            radAssignedTo.ItemDataBound += new RadComboBoxItemEventHandler(RadUser_ItemDataBound);
            radCreatedByUser.ItemDataBound += new RadComboBoxItemEventHandler(RadUser_ItemDataBound);
        }
        #endregion
    }
}
