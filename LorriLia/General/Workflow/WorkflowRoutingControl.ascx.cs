/*
 * Builds a right-floated row of workflow buttons for a timesheet or expense item and reports each
 * click to the host page through WorkflowRoutingEvent. The host sets AType, ItemId, StageId,
 * WorkflowType, GroupId and ButtonIdSuffix before CreateChildControls runs. That method loads the
 * group profile, switches to a session proxy user when one applies, asks WorkflowDB which actions
 * are allowed and then builds one of three layouts. Each click handler sends the action, a target
 * user id and StageId in WorkflowRoutingEventArgs. The target comes from the routing combobox when
 * it exists, otherwise from the target ids stored while the buttons were built.
 */
using System;
using System.Data;
using Telerik.Web.UI;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

using LorriLia.Component.Web.UI;
using static LorriLia.BusinessLayer.Framework.Constants;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.DBLayer.Framework;
using LorriLia.BusinessLayer.TE;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Framework.Version;


namespace LorriLia.General.Workflow
{
    /// <summary>
    /// Signature of WorkflowRoutingEvent; the handlers below build the args from a WorkflowAction,
    /// a target user id and StageId, and Approve also adds the next submitted item.
    /// </summary>
    public delegate void WorkflowRoutingEventHandler(object sender, WorkflowRoutingEventArgs e);

    
    /// <summary>
    /// Implements INamingContainer so child button IDs, which are fixed prefixes plus
    /// ButtonIdSuffix, are made unique within this control's naming scope.
    /// </summary>
    public class WorkflowRoutingControl : System.Web.UI.Control, INamingContainer
    {
        /// <summary>
        /// Created only in the manual-workflow layout; the click handlers test it for null to
        /// choose between the user's combobox selection and the stored target ids.
        /// </summary>
        private OCCombobox _ddlRoutingList = null;
        /// <summary>
        /// Created together with the combobox and kept hidden until a handler finds the placeholder
        /// item still selected.
        /// </summary>
        private Label _lblSelUser = null;
        /// <summary>
        /// Loaded only for an existing item whose timesheet profile has IsApproveAndNext; when set
        /// it changes the approve button titles to "&amp; Next" and is passed with the Approve
        /// event.
        /// </summary>
        private TEInfo NextSubmittedTEInfo;
        private ApplicationType _applicationType = ApplicationType.None;
        private int _itemId = Utils.Constants.NotAvailable;
        /// <summary>
        /// These three start from the session when the control is constructed; CreateChildControls
        /// reads user id and admin flag again and may replace both with a proxy user's values,
        /// while the group id keeps whatever the session or the GroupId setter gave it.
        /// </summary>
        private bool _isAdmin = Utils.SessionSettings.IsAdmin;
        private int _userId = Utils.SessionSettings.UserId;
        private int _itemUserId = Utils.Constants.NotAvailable;
        private int _groupId = Utils.SessionSettings.GroupId;
        private int _stageId = Utils.Constants.NotAvailable;
        private WorkflowType _workflowType = WorkflowType.None;
        private bool _Visible = true;
        /// <summary>
        /// Checked for TrackApprove; when it is not allowed, only cancel and save are built,
        /// whatever the workflow says.
        /// </summary>
        Capability approvalCapability;
        /// <summary>
        /// Only one of the two profiles is loaded, chosen by AType, so the other stays null.
        /// </summary>
        private TimesheetGroupProfile timesheetGroupProfile;
        private ExpenseGroupProfile expenseGroupProfile;

        /// <summary>
        /// Routing targets default to NotAvailable and are set only in the action-driven layout.
        /// Submit and RequestCancellation share _submitTouserId, Approve and ApproveCancellation
        /// share _approveTouserId, and Reject and RejectCancellation share _rejectTouserId. When
        /// both actions of a pair are allowed, the later assignment wins.
        /// </summary>
        private int _submitTouserId = Utils.Constants.NotAvailable;
        private int _approveTouserId = Utils.Constants.NotAvailable;
        private int _rejectTouserId = Utils.Constants.NotAvailable;

        /// <summary>
        /// Appended to every button ID so that two instances on one page get distinct IDs; it must
        /// be set before the child controls are created.
        /// </summary>
        public string ButtonIdSuffix = string.Empty;
        public event WorkflowRoutingEventHandler WorkflowRoutingEvent;

        public ApplicationType AType
        {
            get { return _applicationType; }
            set { _applicationType = value; }
        }

        public int ItemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

        public int UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        public int ItemUserId
        {
            get { return _itemUserId; }
            set { _itemUserId = value; }
        }

        public int GroupId
        {
            get { return _groupId; }
            set { _groupId = value; }
        }

        public int StageId
        {
            get { return _stageId; }
            set { _stageId = value; }
        }

        /// <summary>
        /// Stored in _Visible instead of being passed to the base control; CreateChildControls
        /// reads it, and when it is false only the empty table is built.
        /// </summary>
        public override bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }

        /// <summary>
        /// Used only for an existing item (ItemId set): it is passed to GetWorkflowActions and
        /// decides manual routing in IsManualWorkflow when no workflow definition was loaded.
        /// </summary>
        public WorkflowType WorkflowType
        {
            get { return _workflowType; }
            set { _workflowType = value; }
        }


        /// <summary>
        /// Adds a cell with a single-click primary button that shows "Processing..." while posting
        /// back; its click raises Save with no routing target.
        /// </summary>
        protected void CreateSaveButton(HtmlTableRow tblRow)
        {
            HtmlTableCell htmlTblCell = new HtmlTableCell();
            htmlTblCell.Attributes.Add("class", "v-align-top p-r-8");

            LorriLia.Utils.OCResources objOcResource = new Utils.OCResources();
            OcButton btn = new OcButton();
            btn.CssClass = "p-r-8";
            btn.Primary = true;
            btn.ContentTemplate = new OCImageButtonTemplate("icon-oc-save", "Save");
            btn.SingleClick = true;
            btn.ID = "btnSave" + ButtonIdSuffix;
            btn.SingleClickText = objOcResource["Processing..."];
            htmlTblCell.Controls.Add(btn);
            tblRow.Controls.Add(htmlTblCell);
            btn.Click += new EventHandler(this.SaveButtonClicked);
        }

        /// <summary>
        /// The link button is added with Visible set to false, so it is not rendered, but its Click
        /// handler is still wired to raise Cancel.
        /// </summary>
        protected void CreateCancelButton(HtmlTableRow tblRow)
        {
            HtmlTableCell htmlTblCell = new HtmlTableCell();
            htmlTblCell.Attributes.Add("class", "ocTransparentButton f-left");
            LorriLia.Utils.OCResources objOcResource = new Utils.OCResources();
            LinkButton btn = new LinkButton();
            btn.Text = @"<i class=""icon-oc-arrow-back""></i>";
            htmlTblCell.Controls.Add(btn);
            btn.Visible = false;
            tblRow.Controls.Add(htmlTblCell);
            btn.Click += new EventHandler(this.CancelButtonClicked);
        }

        /// <summary>
        /// The "To:" caption is added only when the name is not the empty string; the name is
        /// HTML-encoded before it goes into the literal markup.
        /// </summary>
        protected void CreateSubmitButton(HtmlTableRow tblRow, string submittedName)
        {
            HtmlTableCell htmlTblCell = new HtmlTableCell();
            htmlTblCell.Attributes.Add("class", "p-r-8");
            LorriLia.Utils.OCResources objOcResource = new Utils.OCResources();
            OcButton btn = new OcButton();
            var btnTitle = objOcResource["Submit"];
            btn.CssClass = "p-r-8 m-r-32 m-l-4";
            btn.Primary = true;
            btn.ContentTemplate = new OCImageButtonTemplate("icon-oc-right-arrow", btnTitle);
            btn.SingleClick = true;
            btn.ID = "btnSubmit" + ButtonIdSuffix;
            btn.SingleClickText = objOcResource["Processing..."];
            htmlTblCell.Controls.Add(btn);
            if (submittedName != string.Empty)
            {
                Literal literal = new Literal();
                literal.Text = @"<div class=""f-x-small workFlowRouter"">To: " + HttpUtility.HtmlEncode(submittedName) + "</div>";
                htmlTblCell.Controls.Add(literal);
            }
            tblRow.Controls.Add(htmlTblCell);

            btn.Click += new EventHandler(this.SubmitButtonClicked);

        }

        /// <summary>
        /// Built like the submit button but with its own ID prefix; its click routes with the same
        /// _submitTouserId or combobox choice that Submit uses.
        /// </summary>
        protected void CreateRequestCancellationButton(HtmlTableRow tblRow, string submittedName)
        {
            HtmlTableCell htmlTblCell = new HtmlTableCell();
            htmlTblCell.Attributes.Add("class", "p-r-8");
            LorriLia.Utils.OCResources objOcResource = new Utils.OCResources();
            OcButton btn = new OcButton();
            var btnTitle = objOcResource["Request Cancellation"];
            btn.CssClass = "p-r-8 m-r-32 m-l-4";
            btn.Primary = true;
            btn.ContentTemplate = new OCImageButtonTemplate("icon-oc-right-arrow", btnTitle);
            btn.SingleClick = true;
            btn.ID = "btnSubmitCancel" + ButtonIdSuffix;
            btn.SingleClickText = objOcResource["Processing..."];
            htmlTblCell.Controls.Add(btn);
            if (submittedName != string.Empty)
            {
                Literal literal = new Literal();
                literal.Text = @"<div class=""f-x-small workFlowRouter"">To: " + HttpUtility.HtmlEncode(submittedName) + "</div>";
                htmlTblCell.Controls.Add(literal);
            }
            tblRow.Controls.Add(htmlTblCell);

            btn.Click += new EventHandler(this.RequestCancellationButtonClicked);

        }

        /// <summary>
        /// Uses a RadButton, so the click handler casts the sender to RadButton when it re-enables
        /// it.
        /// </summary>
        protected void CreateApproveButton(HtmlTableRow tblRow, string approverName)
        {
            HtmlTableCell htmlTblCell = new HtmlTableCell();
            htmlTblCell.Attributes.Add("class", "p-r-8");
            LorriLia.Utils.OCResources objOcResource = new Utils.OCResources();
            RadButton btn = new RadButton();
            // NextSubmittedTEInfo is tested first, so for expense items, where
            // timesheetGroupProfile is null, the profile is never read; a non-null next item
            // implies the timesheet profile was loaded.
            var btnTitle = (NextSubmittedTEInfo != null && timesheetGroupProfile.IsApproveAndNext) ? objOcResource["Approve & Next"] : objOcResource["Approve"];
            btn.CssClass = "p-r-8";
            btn.Primary = true;
            btn.ContentTemplate = new OCImageButtonTemplate("icon-oc-approve", btnTitle);
            btn.SingleClick = true;
            btn.ID = "btnApprove" + ButtonIdSuffix;
            btn.SingleClickText = objOcResource["Processing..."];
            htmlTblCell.Controls.Add(btn);
            if (approverName != string.Empty)
            {
                Literal literal = new Literal();
                literal.Text = @"<div class='f-x-small workFlowRouter'>To: " + HttpUtility.HtmlEncode(approverName) + @"</div>";
                htmlTblCell.Controls.Add(literal);
            }
            tblRow.Controls.Add(htmlTblCell);
            btn.Click += new EventHandler(this.ApproveButtonClicked);

        }

        /// <summary>
        /// Same layout as the approve button; the title gains "&amp; Next" under the same next-item
        /// and IsApproveAndNext condition.
        /// </summary>
        protected void CreateApproveCancellationButton(HtmlTableRow tblRow, string approverName)
        {
            HtmlTableCell htmlTblCell = new HtmlTableCell();
            htmlTblCell.Attributes.Add("class", "p-r-8");
            LorriLia.Utils.OCResources objOcResource = new Utils.OCResources();
            RadButton btn = new RadButton();
            var btnTitle = (NextSubmittedTEInfo != null && timesheetGroupProfile.IsApproveAndNext) ? objOcResource["Approve Cancellation & Next"] : objOcResource["Approve Cancellation"];
            btn.CssClass = "p-r-8";
            btn.Primary = true;
            btn.ContentTemplate = new OCImageButtonTemplate("icon-oc-approve", btnTitle);
            btn.SingleClick = true;
            btn.ID = "btnApproveCancellation" + ButtonIdSuffix;
            btn.SingleClickText = objOcResource["Processing..."];
            htmlTblCell.Controls.Add(btn);
            if (approverName != string.Empty)
            {
                Literal literal = new Literal();
                literal.Text = @"<div class='f-x-small workFlowRouter'>To: " + HttpUtility.HtmlEncode(approverName) + @"</div>";
                htmlTblCell.Controls.Add(literal);
            }
            tblRow.Controls.Add(htmlTblCell);
            btn.Click += new EventHandler(this.ApproveCancellationButtonClicked);

        }

        /// <summary>
        /// Raises RejectCancellation; its fallback target is _rejectTouserId when no routing
        /// combobox exists.
        /// </summary>
        protected void CreateRejectCancellationButton(HtmlTableRow tblRow, string approverName)
        {
            HtmlTableCell htmlTblCell = new HtmlTableCell();
            htmlTblCell.Attributes.Add("class", "p-r-8");
            LorriLia.Utils.OCResources objOcResource = new Utils.OCResources();
            RadButton btn = new RadButton();
            var btnTitle = objOcResource["Reject Cancellation"];
            btn.CssClass = "p-r-8";
            btn.Primary = true;
            btn.ContentTemplate = new OCImageButtonTemplate("icon-oc-approve", btnTitle);
            btn.SingleClick = true;
            btn.ID = "btnRejectCancellation" + ButtonIdSuffix;
            btn.SingleClickText = objOcResource["Processing..."];
            htmlTblCell.Controls.Add(btn);
            if (approverName != string.Empty)
            {
                Literal literal = new Literal();
                literal.Text = @"<div class='f-x-small workFlowRouter'>To: " + HttpUtility.HtmlEncode(approverName) + @"</div>";
                htmlTblCell.Controls.Add(literal);
            }
            tblRow.Controls.Add(htmlTblCell);
            btn.Click += new EventHandler(this.RejectCancellationButtonClicked);

        }

        /// <summary>
        /// This cell uses inline baseline alignment instead of the class used by the other action
        /// cells.
        /// </summary>
        protected void CreateRejectButton(HtmlTableRow tblRow, string approverName)
        {
            HtmlTableCell htmlTblCell = new HtmlTableCell();
            htmlTblCell.Attributes.Add("style", "vertical-align:baseline");
            LorriLia.Utils.OCResources objOcResource = new Utils.OCResources();
            RadButton btn = new RadButton();
            var btnTitle = objOcResource["Reject"];
            btn.CssClass = "p-r-8";
            btn.Primary = true;
            btn.ContentTemplate = new OCImageButtonTemplate("icon-oc-reject", btnTitle);
            btn.SingleClick = true;
            btn.ID = "btnReject" + ButtonIdSuffix;
            btn.SingleClickText = objOcResource["Processing..."];
            htmlTblCell.Controls.Add(btn);
            if (approverName != string.Empty)
            {
                Literal literal = new Literal();
                literal.Text = @"<div class=""f-x-small workFlowRouter"">To: " + HttpUtility.HtmlEncode(approverName) + "</div>";
                htmlTblCell.Controls.Add(literal);
            }
            tblRow.Controls.Add(htmlTblCell);
            btn.Click += new EventHandler(this.RejectButtonClicked);
        }

        /// <summary>
        /// With a combobox, index 0 is the "Select" placeholder, so no event is raised and the
        /// warning label is shown instead; any other index turns the item's value into the target
        /// id. For example, an item at index 2 with value "57" raises Submit with target 57.
        /// Without a combobox the stored _submitTouserId is sent. The button is then enabled again
        /// after its single-click disable.
        /// </summary>
        private void SubmitButtonClicked(object sender, EventArgs e)
        {
            if (_ddlRoutingList != null)
            {
                if (_ddlRoutingList.SelectedIndex != 0)
                {
                    this.OnWorkflowButtonClick(new WorkflowRoutingEventArgs(WorkflowAction.Submit, Convert.ToInt32(_ddlRoutingList.Items[_ddlRoutingList.SelectedIndex].Value), StageId));
                }
                else
                {
                    _lblSelUser.Visible = true;
                }
            }
            else
            {
                this.OnWorkflowButtonClick(new WorkflowRoutingEventArgs(WorkflowAction.Submit, _submitTouserId, StageId));
            }

            ((OcButton)sender).Enabled = true;
        }

        /// <summary>
        /// An event with no subscribers is dropped by the null check; the method is virtual so
        /// derived controls can intercept every action before the host sees it.
        /// </summary>
        protected virtual void OnWorkflowButtonClick(WorkflowRoutingEventArgs wre)
        {
            if (WorkflowRoutingEvent != null)
                WorkflowRoutingEvent(this, wre);
        }        

        /// <summary>
        /// Save sends -1 as the target because saving does not route the item to anyone.
        /// </summary>
        private void SaveButtonClicked(object sender, EventArgs e)
        {
            this.OnWorkflowButtonClick(new WorkflowRoutingEventArgs(WorkflowAction.Save, -1, StageId));
            ((OcButton)sender).Enabled = true;
        }

        /// <summary>
        /// The sender is not re-enabled here because the cancel control is a plain LinkButton
        /// without single-click behaviour.
        /// </summary>
        private void CancelButtonClicked(object sender, EventArgs e)
        {
            this.OnWorkflowButtonClick(new WorkflowRoutingEventArgs(WorkflowAction.Cancel, -1, StageId));
        }

        /// <summary>
        /// The next submitted item, null unless it was loaded in CreateChildControls, goes with the
        /// event so the host can continue to that item after approving.
        /// </summary>
        private void ApproveButtonClicked(object sender, EventArgs e)
        {
            this.OnWorkflowButtonClick(new WorkflowRoutingEventArgs(WorkflowAction.Approve, _approveTouserId, StageId, NextSubmittedTEInfo));
            ((RadButton)sender).Enabled = true;
        }

        /// <summary>
        /// Sends the reject target chosen while the buttons were built, or NotAvailable when Reject
        /// was not among the allowed actions.
        /// </summary>
        private void RejectButtonClicked(object sender, EventArgs e)
        {
            this.OnWorkflowButtonClick(new WorkflowRoutingEventArgs(WorkflowAction.Reject, _rejectTouserId, StageId));
            ((RadButton)sender).Enabled = true;
        }

        /// <summary>
        /// Same selection rule as SubmitButtonClicked: the placeholder at index 0 blocks the event
        /// and shows the warning label, and without a combobox the shared _submitTouserId is used.
        /// </summary>
        private void RequestCancellationButtonClicked(object sender, EventArgs e)
        {
            if (_ddlRoutingList != null)
            {
                if (_ddlRoutingList.SelectedIndex != 0)
                {
                    this.OnWorkflowButtonClick(new WorkflowRoutingEventArgs(WorkflowAction.RequestCancellation, Convert.ToInt32(_ddlRoutingList.Items[_ddlRoutingList.SelectedIndex].Value), StageId));
                }
                else
                {
                    _lblSelUser.Visible = true;
                }
            }
            else
            {
                this.OnWorkflowButtonClick(new WorkflowRoutingEventArgs(WorkflowAction.RequestCancellation, _submitTouserId, StageId));
            }

            ((OcButton)sender).Enabled = true;
        }

        /// <summary>
        /// The sender cast is RadButton because CreateApproveCancellationButton builds a RadButton,
        /// not an OcButton.
        /// </summary>
        private void ApproveCancellationButtonClicked(object sender, EventArgs e)
        {
            // With no routing list, the fallback target is _approveTouserId.
            if (_ddlRoutingList != null)
            {
                if (_ddlRoutingList.SelectedIndex != 0)
                {
                    this.OnWorkflowButtonClick(new WorkflowRoutingEventArgs(WorkflowAction.ApproveCancellation, Convert.ToInt32(_ddlRoutingList.Items[_ddlRoutingList.SelectedIndex].Value), StageId));
                }
                else
                {
                    _lblSelUser.Visible = true;
                }
            }
            else
            {
                this.OnWorkflowButtonClick(new WorkflowRoutingEventArgs(WorkflowAction.ApproveCancellation, _approveTouserId, StageId));
            }
            ((RadButton)sender).Enabled = true;
        }

        private void RejectCancellationButtonClicked(object sender, EventArgs e)
        {
            // With no routing list, the fallback target is _rejectTouserId.
            if (_ddlRoutingList != null)
            {
                if (_ddlRoutingList.SelectedIndex != 0)
                {
                    this.OnWorkflowButtonClick(new WorkflowRoutingEventArgs(WorkflowAction.RejectCancellation, Convert.ToInt32(_ddlRoutingList.Items[_ddlRoutingList.SelectedIndex].Value), StageId));
                }
                else
                {
                    _lblSelUser.Visible = true;
                }
            }
            else
            {
                this.OnWorkflowButtonClick(new WorkflowRoutingEventArgs(WorkflowAction.RejectCancellation, _rejectTouserId, StageId));
            }
            ((RadButton)sender).Enabled = true;
        }

        /// <summary>
        /// The table and row are added first, so even when no buttons are built the control still
        /// renders an empty right-floated table.
        /// </summary>
        protected override void CreateChildControls()
        {
            HtmlTable tblParent = new HtmlTable();
            tblParent.Attributes.Add("class", "f-right");
            HtmlTableRow tblRow = new HtmlTableRow();
            tblParent.Controls.Add(tblRow);
            this.Controls.Add(tblParent);
            // Read again at build time so the values reflect the current session rather than the
            // moment the control was constructed.
            _userId = Utils.SessionSettings.UserId;
            _isAdmin = Utils.SessionSettings.IsAdmin;

            // Any type other than Timesheet, including None, loads the expense profile.
            if (_applicationType == ApplicationType.Timesheet)
            {
                timesheetGroupProfile = new ProfileDB().GetTimesheetGroupProfile(_groupId);
            }
            else
            {
                expenseGroupProfile = new ProfileDB().GetExpenseGroupProfile(_groupId);
            }

            // A proxy entry for this application makes the control act as the proxy user, with
            // that user's admin flag looked up in the current group. A proxy entry for a different
            // application is cleared from the session.
            if (HttpContext.Current.Session["TE-Proxy-Obj"] != null)
            {
                Utils.ProxyUserDetails proxyUserDetails = (Utils.ProxyUserDetails)HttpContext.Current.Session["TE-Proxy-Obj"];
                if (proxyUserDetails.ProxyApplicationId == (int)AType)
                {
                    _userId = proxyUserDetails.ProxyUserId;
                    _isAdmin = (new LorriLia.DBLayer.Account.UserInfoDB().GetUserInfo(_userId, _groupId)).IsAdmin;
                }
                else
                {
                    HttpContext.Current.Session["TE-Proxy-Obj"] = null;
                }
            }
            // Only the empty table is produced when AType is None or Visible is false.
            if (_applicationType != ApplicationType.None && _Visible)
            {
                Utils.OCResources objOcResource = new Utils.OCResources();
                WorkflowDB wfDB = new WorkflowDB();
                WorkflowDefinitionInfo userWorkflowDefinition = null;
                WorkflowActions wfActions = null;

                // For a new item (ItemId is NotAvailable) the user's workflow definition is looked
                // up; if none exists, actions are queried as Manual with no definition id. An
                // existing item uses the WorkflowType property and no definition id.
                if (_itemId == Utils.Constants.NotAvailable)
                {
                    userWorkflowDefinition = wfDB.GetWorkflowDefinitionInfo(GroupId, UserId, (int)AType);
                    wfActions = new WorkflowActions(wfDB.GetWorkflowActions((int)AType, StageId,
                                                                            userWorkflowDefinition == null ? WorkflowType.Manual : userWorkflowDefinition.WorkflowType,
                                                                            _itemId,
                                                                            userWorkflowDefinition == null ? Utils.Constants.NotAvailable : userWorkflowDefinition.WorkflowDefinitionId));
                }
                else
                {
                    wfActions = new WorkflowActions(wfDB.GetWorkflowActions((int)AType, StageId, _workflowType, _itemId, Utils.Constants.NotAvailable));
                }


               
                // Only existing timesheet items whose profile has IsApproveAndNext get a next
                // item; for expense items timesheetGroupProfile is null, so NextSubmittedTEInfo
                // stays null.
                if (_itemId != Utils.Constants.NotAvailable)
                {
                    if (timesheetGroupProfile != null && timesheetGroupProfile.IsApproveAndNext)
                    {
                        NextSubmittedTEInfo = new LorriLia.DBLayer.TE.CommonDB().GetTeNextSubmittedItem(_itemId, (int)AType, _userId, _groupId);
                    }
                }

                approvalCapability = new Capability(Utils.SessionSettings.GetConfigureInfo(),
                    CapabilityName.TrackApprove);

                // Three layouts: without TrackApprove only cancel and save; for a manual workflow
                // cancel, save, a route-to combobox, submit and an optional approve; otherwise one
                // button for each action that wfActions allows.
                if (!approvalCapability.IsAllowed)
                {
                    this.CreateCancelButton(tblRow);
                    this.CreateSaveButton(tblRow);
                }
                else if (IsManualWorkflow(userWorkflowDefinition))
                {
                    this.CreateCancelButton(tblRow);
                    this.CreateSaveButton(tblRow);
                    HtmlTableCell secondtblCell = new HtmlTableCell();
                    
                    secondtblCell.Controls.Add(new LiteralControl("<span class=\"m-l-16 m-r-4 label-style\">" + objOcResource["Route to"] + "</span>"));
                    // The routing members for this group and user fill the combobox, with
                    // case-insensitive "contains" filtering and first-match highlighting while
                    // typing.
                    _ddlRoutingList = new OCCombobox { MarkFirstMatch = true, Filter = RadComboBoxFilter.Contains, DataSource = wfDB.GetWorkflowRoutingMembers(GroupId, UserId), 
                        DataValueField = "routinguserId", DataTextField = "routingUserName" };
                    _ddlRoutingList.DataBind();
                    // The placeholder is inserted at index 0 with value "0" after binding; the
                    // handlers treat index 0 as no selection.
                    _ddlRoutingList.Items.Insert(0, new RadComboBoxItem(Utils.Constants.Select, "0"));

                    secondtblCell.Controls.Add(_ddlRoutingList);

                    _lblSelUser = new Label();
                    _lblSelUser.Text = objOcResource["Select the routing user first"];
                    _lblSelUser.Visible = false;
                    _lblSelUser.ForeColor = System.Drawing.Color.Red;
                    secondtblCell.Controls.Add(_lblSelUser);

                    tblRow.Controls.Add(secondtblCell);

                    // The caption comes from wfActions, but _submitTouserId is not set in this
                    // layout because the click handler reads the target from the combobox.
                    this.CreateSubmitButton(tblRow, wfActions.GetRouteToUserName(WorkflowAction.Submit));

                    // The self-approve flag comes from the profile of the current type; any other
                    // type leaves it false.
                    Boolean isSelfApprove = false;
                    switch (_applicationType)
                    {
                        case ApplicationType.Timesheet:
                            isSelfApprove = timesheetGroupProfile.IsAllowSelfApprove;
                            break;
                        case ApplicationType.Expense:
                            isSelfApprove = expenseGroupProfile.IsAllowSelfApprove;
                            break;
                    }
                    // This approve button has no caption, and _approveTouserId keeps its
                    // NotAvailable default in this layout, so that is the target the Approve event
                    // sends.
                    if (IsShowApproveButton(isSelfApprove))
                        this.CreateApproveButton(tblRow, string.Empty);
                }
                else
                {
                    // The order of these checks sets the left-to-right order of the cells, and
                    // each allowed action stores its routing target before its button is added.
                    if (wfActions.IsActionAllowed(WorkflowAction.Cancel))
                    {
                        this.CreateCancelButton(tblRow);
                    }
                    if (wfActions.IsActionAllowed(WorkflowAction.Save))
                    {
                        this.CreateSaveButton(tblRow);
                    }
                    if (wfActions.IsActionAllowed(WorkflowAction.Submit))
                    {
                        _submitTouserId = wfActions.GetRouteToUserId(WorkflowAction.Submit);
                        this.CreateSubmitButton(tblRow, wfActions.GetRouteToUserName(WorkflowAction.Submit));
                    }

                    // Overwrites the submit target when both Submit and RequestCancellation are
                    // allowed, so both buttons then route to this user.
                    if (wfActions.IsActionAllowed(WorkflowAction.RequestCancellation))
                    {
                        _submitTouserId = wfActions.GetRouteToUserId(WorkflowAction.RequestCancellation);
                        this.CreateRequestCancellationButton(tblRow, wfActions.GetRouteToUserName(WorkflowAction.RequestCancellation));
                    }
                    if (wfActions.IsActionAllowed(WorkflowAction.Approve))
                    {
                        _approveTouserId = wfActions.GetRouteToUserId(WorkflowAction.Approve);
                        this.CreateApproveButton(tblRow, wfActions.GetRouteToUserName(WorkflowAction.Approve));
                    }
                    if (wfActions.IsActionAllowed(WorkflowAction.Reject))
                    {
                        _rejectTouserId = wfActions.GetRouteToUserId(WorkflowAction.Reject);
                        this.CreateRejectButton(tblRow, wfActions.GetRouteToUserName(WorkflowAction.Reject));
                    }

                    // Overwrites _approveTouserId if Approve was also allowed, so both
                    // approve-type buttons route to the cancellation approver.
                    if (wfActions.IsActionAllowed(WorkflowAction.ApproveCancellation))
                    {
                        _approveTouserId = wfActions.GetRouteToUserId(WorkflowAction.ApproveCancellation);
                        this.CreateApproveCancellationButton(tblRow, wfActions.GetRouteToUserName(WorkflowAction.ApproveCancellation));
                    }
                    if (wfActions.IsActionAllowed(WorkflowAction.RejectCancellation))
                    {
                        _rejectTouserId = wfActions.GetRouteToUserId(WorkflowAction.RejectCancellation);
                        this.CreateRejectCancellationButton(tblRow, wfActions.GetRouteToUserName(WorkflowAction.RejectCancellation));
                    }
                }
            }
        }

        /// <summary>
        /// True when a loaded definition is Manual, or when no definition was loaded for an
        /// existing item whose WorkflowType property is Manual. A new item with no definition gives
        /// false here and therefore gets the action-driven layout.
        /// </summary>
        private Boolean IsManualWorkflow(WorkflowDefinitionInfo userWorkflowDefinition)
        {
            return (userWorkflowDefinition != null && userWorkflowDefinition.WorkflowType == WorkflowType.Manual)
                || (userWorkflowDefinition == null && _itemId != Utils.Constants.NotAvailable && WorkflowType == WorkflowType.Manual);
        }

        /// <summary>
        /// Checked in order: self-approve allowed gives true; admin gives true; an item owner of -1
        /// gives false; an owner other than the current user gives true; otherwise false. For
        /// example, with user 12, not admin and no self-approve, owner 30 shows the button and
        /// owner 12 hides it.
        /// </summary>
        private Boolean IsShowApproveButton(Boolean isSelfApprove)
        {
            if (isSelfApprove) return true;
            else if (_isAdmin) return true;
            else if (!isSelfApprove && _itemUserId == -1) return false;
            else if (!isSelfApprove && (_itemUserId != _userId)) return true;
            else return false;
        }

        protected override void OnPreRender(EventArgs e)
        {
        }
    }
}
