/*
 * Lets an administrator configure an issue tracker input item. They pick a project (binder),
 * choose which of its fields are displayed and validated, and set whether an email copy is sent,
 * who the item is assigned to, a status message and whether a tracking ticket is required. The
 * field inputs live in a child ExPublishBaseCtrl loaded at run time from the list that getOptions
 * builds. That child is rebuilt on each request from the project id and mode kept in the hidden
 * pid and mode inputs. GetXml and PopulateDefaults write these choices into a FeatureItem document
 * with a General section and numbered step sections, and LoadData reads the same layout back into
 * the controls.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Collections;
using System.Collections.Generic;


using LorriLia.General;
using LorriLia.General.Tracker;
using LorriLia.General.Publish;
using LorriLia.Utils;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Tracker;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.Component.Web.UI;


namespace LorriLia.Extranet.Admin.Control
{
    /// <summary>
    ///		Summary description for InputItemDetails.
    /// </summary>
    public class IssueTrackerInputItemDetails : AdminBase
    {
        #region Controls
            #region Display Controls

            /// <summary>
            /// Child control that renders the Display and Validate inputs for each field. It is
            /// loaded at run time, so it is null until Page_Init, createDisplayFields or the
            /// project selection handler creates it, and GetXml returns an empty string while it is
            /// null.
            /// </summary>
            protected ExPublishBaseCtrl _detailOptions;

            //Project List
            protected DropDownList ddlProjects;
            /// <summary>
            /// Shown only by IsError, when no project is selected.
            /// </summary>
            protected Label ddlProjectsErrorIndicator;
            /// <summary>
            /// Holds the settings for the chosen project; hidden until a project is loaded, and
            /// hidden again when validation fails.
            /// </summary>
            protected Panel pnlDetails;
            /// <summary>
            /// Containers for the help icons of steps 2 to 6; Page_Init writes the icon markup into
            /// each one.
            /// </summary>
            protected HtmlGenericControl imgStep2, imgStep3, imgStep4, imgStep5, imgStep6;
            protected OCToolTip OCTTStep2, OCTTStep3, OCTTStep4, OCTTStep5, OCTTStep6;
            /// <summary>
            /// Receives the child control that is loaded at run time.
            /// </summary>
            protected PlaceHolder phFieldOpts;
            protected CheckBox chkMail;
            /// <summary>
            /// Assignee list; its items come from table 10 of the project's field list data and are
            /// rebuilt in the selection handler and in LoadData.
            /// </summary>
            protected DropDownList ddlAssignedTo;
            /// <summary>
            /// Visible only when Argument is exactly "0".
            /// </summary>
            protected HtmlTable tblPublicOpts;
            protected TextBox tbStatusMsg;
            protected HtmlTableRow trTrackingTicket;
            protected HtmlTableRow trTrackingTicketVal;
            protected CheckBox chkTrackingTicket;

            #endregion
        #endregion


        #region Properties and Constructor

        /// <summary>
        /// Field options handed to the child as ArrOutput. getOptions only appends to this list, so
        /// Page_Load builds it only while it is empty.
        /// </summary>
        protected System.Collections.ArrayList _options = new ArrayList();

        private String _detailsXml = String.Empty;
        /// <summary>
        /// Set when the control enters Add mode, or when the argument changes in Add mode.
        /// Page_Load then hides the panel, re-enables the project list and clears the loaded flag.
        /// It is a plain field, so it lasts only for the current request.
        /// </summary>
        private bool _addItemInit = false;

        /// <summary>
        /// Id prefixes of the Display and Validate inputs looked up in the child, so option 11 is
        /// found as CD_11 and CV_11.
        /// </summary>
        const string DisplayCheckBoxNamePrefix = "CD_";
        const string ValidateCheckBoxNamePrefix = "CV_";
        /// <summary>
        /// Set through Argument; Page_Load compares it with the copy kept in ViewState to detect a
        /// change between requests.
        /// </summary>
        protected String _argument = String.Empty;
        /// <summary>
        /// Set by the IsError getter; once it is true, GetXml returns an empty string.
        /// </summary>
        protected bool _isError = false;

        protected String _error;

        /// <summary>
        /// Resource lookup used for the placeholder text of the project list.
        /// </summary>
        protected OCResources ocr = new OCResources();

        #endregion


        #region Event Handlers

        /// <summary>
        /// Runs after view state is restored, so the argument and loaded flag from the previous
        /// request are available here. In View mode Page_Init does not create the child, so it is
        /// rebuilt here for a project that was already loaded.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            //If the Argument changed -> need to re-init.
            if (ViewState["argument"] == null)
            {
                // First request: store the argument so later requests can compare against it.
                ViewState["argument"] = _argument;
            }
            else if (!((String)ViewState["argument"]).Equals(_argument))
            {
                // Only Add mode resets on an argument change; other modes keep their loaded state.
                if (ControlMode == ControlMode.Add)
                {
                    _addItemInit = true;
                    ViewState["argument"] = _argument;
                }
            }

            if (_addItemInit)
            {
                pnlDetails.Visible = false;
                ddlProjects.Enabled = true;
                // Clearing the flag skips the View-mode rebuild below and makes LoadData build the
                // fields again.
                ViewState["loaded"] = null;
            }

            if (ViewState["loaded"] != null)
            {
                // The Count check keeps the options from being appended a second time within the
                // same request.
                if (ControlMode == ControlMode.View && _options.Count == 0)
                {
                    //Load the details
                    createDisplayFields(ProjectID);
                }
            }

        }

        /// <summary>
        /// During Init, posted values and view state are not yet applied to controls, so the hidden
        /// project id and mode are copied from Request.Form directly. Without this, ProjectID and
        /// IsAddMode would read stale values here.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            if (Request.Form[pid.UniqueID] != null)
                pid.Value = Request.Form[pid.UniqueID];

            if (Request.Form[mode.UniqueID] != null)
                mode.Value = Request.Form[mode.UniqueID];

            // In Add mode with a project chosen, the child is recreated before post data is
            // processed, so its inputs pick up the values the user posted.
            if (IsAddMode && ProjectID != 0)
            {
                //Load new Display Controls..... if any.
                _detailOptions = (ExPublishBaseCtrl)LoadControl("ExPublishBaseCtrl.ascx");
                getOptions(ProjectID);
                _detailOptions.ArrOutput = _options;
                _detailOptions.LoadValues();
                phFieldOpts.Controls.Add(_detailOptions);
            }
            // List items are not restored from view state until after Init, so the project list is
            // filled here on each request.
            loadProjectList(ProjectID);
            // Help icon markup for every step, written on each request.
            imgStep2.InnerHtml = imgStep3.InnerHtml = imgStep4.InnerHtml = imgStep5.InnerHtml = imgStep6.InnerHtml = @"<i class=""icon-oc-help ImgIcon""></i>";
        }

        //Will be rendering display check-boxes alone
        protected void createDisplayFields(int pid)
        {
            // Builds the child for project pid in display form. _OkToLoad is turned off,
            // editability follows IsEditable, and the sibling inputs are enabled only when the
            // control is editable. At the end the loaded flag is set, so Page_Load and LoadData do
            // not build it again.
            loadProjectList(pid);
            _detailOptions = (ExPublishBaseCtrl)LoadControl("ExPublishBaseCtrl.ascx");
            getOptions(pid);
            _detailOptions._OkToLoad = false;
            _detailOptions._isEditable = IsEditable;

            //Initialize the other check boxes and dropdown:
            chkMail.Enabled = IsEditable;
            ddlAssignedTo.Enabled = IsEditable;
            tbStatusMsg.Enabled = IsEditable;
            chkTrackingTicket.Enabled = IsEditable;

            phFieldOpts.Controls.Add(_detailOptions);
            //For render purposes. Add at Add and Edit
            _detailOptions.ArrOutput = _options;
            _detailOptions.LoadValues();
            pnlDetails.Visible = true;
            ViewState["loaded"] = true;
        }

        protected void loadProjectList(int id)
        {
            // Fills the list once per request; later calls return here, so their id argument does
            // not change which project is selected.
            if (ddlProjects.Items.Count > 0) return;

            TrackerDB db = new TrackerDB();
            // Only projects of the session's group are listed.
            DataSet ds = db.GetProjects(SessionSettings.GroupId);

            // Placeholder entry with value -1; IsError treats it as no selection.
            ddlProjects.Items.Add(new ListItem(ocr["<<Select Binder>>"], "-1"));

            //Populate the lB:
            foreach (DataRow dr in ds.Tables[0].Rows)// Loop through the rows.
            {
                ListItem li = new ListItem(dr["pName"].ToString(), dr["pid"].ToString());
                // Values are compared as strings, so id 7 selects the row whose pid is "7". Id 0
                // matches no row and leaves the placeholder first.
                li.Selected = dr["pid"].ToString() == id.ToString();
                ddlProjects.Items.Add(li);
            }
        }

        /// <summary>
        /// Appends one entry per fixed field row to _options, then one per row with id above 15.
        /// Fixed fields are picked by row position in the fieldOptions table, not by id, so the
        /// table needs at least 14 rows in the expected order. They are added in the order 2, 3, 5,
        /// 4, 10, 11, 12, 13, which is the order the child receives them.
        /// </summary>
        protected void getOptions(int pid)
        {
            TrackerDB db = new TrackerDB();

            DataSet ds = db.GetFieldListValues(pid);

            _options.Add(new PublishOutput("List", ds.Tables["fieldOptions"].Rows[2]["name"].ToString(), 2, false, true, false));
            _options.Add(new PublishOutput("List", ds.Tables["fieldOptions"].Rows[3]["name"].ToString(), 3, false, true, false));
            _options.Add(new PublishOutput("List", ds.Tables["fieldOptions"].Rows[5]["name"].ToString(), 5, false, true, false));
            _options.Add(new PublishOutput("List", ds.Tables["fieldOptions"].Rows[4]["name"].ToString(), 4, false, true, false));
            _options.Add(new PublishOutput("Text", ds.Tables["fieldOptions"].Rows[10]["name"].ToString(), 10, false, true, false));
            // Row 11 is the only fixed entry created with all three flags true.
            _options.Add(new PublishOutput("Text Area", ds.Tables["fieldOptions"].Rows[11]["name"].ToString(), 11, true, true, true));//checked checkbox
            _options.Add(new PublishOutput("Text Area", ds.Tables["fieldOptions"].Rows[12]["name"].ToString(), 12, false, false, false));
            _options.Add(new PublishOutput("Text Area", ds.Tables["fieldOptions"].Rows[13]["name"].ToString(), 13, false, false, false));

            //Now to include the columns:
            DataTable dt = ds.Tables["fieldOptions"];
            String type = String.Empty;

            foreach (DataRow dr in ds.Tables["fieldOptions"].Rows)
            {
                type = dr["type"].ToString();
                // Rows with id above 15 are added with the type stored in the row; rows at 15 or
                // below appear only when picked by position above.
                if (Convert.ToInt32(dr["id"]) > 15)
                {
                    _options.Add(new PublishOutput(type, dr["name"].ToString(), Convert.ToInt32(dr["id"]), false, false, false));
                }

            }
        }

        protected void ddlProjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            //if Display Control are exist, then the form is created earlier and dun allow to change.
            if (_detailOptions != null) return;

            // Selecting the placeholder gives -1 here.
            int id = Convert.ToInt32(ddlProjects.SelectedValue);
            // Storing the id in the hidden pid field lets Page_Init rebuild the child on the next
            // request.
            ProjectID = id;
            TrackerDB db = new TrackerDB();
            DataSet dv = db.GetFieldListValues(id);
            ddlAssignedTo.Items.Clear();
            // Table 10 of the field list data holds the possible assignees. Each item's value is
            // the row id, and its text is the common name followed by the email address in
            // brackets.
            foreach (DataRow drow in dv.Tables[10].Rows)
            {
                string name;
                String value = drow["id"].ToString();
                // External people get a trailing #, giving text of the form "Name (address)#".
                if ((bool)drow["IsExternal"])
                    name = string.Format("{0} ({1})#", OCString.ToCommonName((String)drow["name"]), (String)drow["emailAddress"]);
                else
                    //Color-code normal admin
                    name = string.Format("{0} ({1})", OCString.ToCommonName((String)drow["name"]), (String)drow["emailAddress"]);
                ListItem li = new ListItem(name, value);
                ddlAssignedTo.Items.Add(li);
            }

            // Same setup as createDisplayFields, except that the child keeps its default
            // editability and the sibling inputs are left unchanged.
            _detailOptions = (ExPublishBaseCtrl)LoadControl("ExPublishBaseCtrl.ascx");
            getOptions(id);
            _detailOptions._OkToLoad = false;
            phFieldOpts.Controls.Add(_detailOptions);
            //For render purposes. Add at Add and Edit
            _detailOptions.ArrOutput = _options;
            _detailOptions.LoadValues();
            pnlDetails.Visible = true;
            ViewState["loaded"] = true;
            // The project is locked once its fields are built.
            ddlProjects.Enabled = false;
        }

        #endregion

        #region Base Implementation

        public override String ErrorMsg
        {
            // Null until IsError has found no project selected.
            get { return _error; }
        }

        public override bool IsError
        {
            get
            {
                
                // Reading IsError has side effects: on the placeholder value it records the
                // message, shows the indicator and hides the panel. It never resets _isError, so
                // once set, GetXml keeps returning an empty string for this instance.
                if (ddlProjects.SelectedItem.Value == "-1")
                {
                    _isError = true;
                    _error = "Please select a project from the drop down list.";
                    ddlProjectsErrorIndicator.Visible = true;
                    pnlDetails.Visible = false;
                    return true;
                }
                else return false;
            }
        }

        public override String Argument
        {
            get { return _argument; }
            set
            {
                _argument = value;
                // Only the exact string "0" shows the public options table.
                if (value.Equals("0")) //Public instance
                    tblPublicOpts.Visible = true;
                else
                    tblPublicOpts.Visible = false;
            }
        }

        [System.ComponentModel.Browsable(false)]
        public override ControlMode ControlMode
        {
            // Kept in view state, so the mode survives postbacks; View is the default when nothing
            // was stored.
            get { return (ViewState["controlMode"] != null) ? (ControlMode)ViewState["controlMode"] : ControlMode.View; }
            set
            {
                // Entering Add mode writes "a" to the hidden mode field, which Page_Init reads on
                // the next request, and flags a reset for Page_Load.
                if (value == ControlMode.Add) //Init add mode...
                {
                    _addItemInit = true;
                    IsAddMode = true;
                }
                ViewState["controlMode"] = value;
            }
        }

        private int ProjectID
        {
            get
            {
                // Backed by the hidden pid field so the id is usable during Init; Page_Init
                // refreshes the field from the posted form first.
                return Convert.ToInt32(pid.Value);
            }
            set
            {
                pid.Value = value.ToString();
            }
        }
        private bool IsAddMode
        {
            // Any value other than "a" counts as not Add mode.
            get { return (mode.Value == "a") ? true : false; }
            set
            {
                if (value) mode.Value = "a"; else mode.Value = "e";
            }
        }
        #endregion

        #region Common

        /// <summary>
        /// Writes the current inputs into a FeatureItem. Section General/0 holds the session admin
        /// and group plus the selected project, followed by step sections 2 to 6. Each option gets
        /// an item keyed by its id with Display and Validate flags of "1" or "0". The flags are
        /// read from whichever CheckBox or HtmlInputHidden the child holds under that name; a name
        /// that is missing or of another type adds no flag.
        /// </summary>
        public override string GetXml(int fId, string fName)
        {
            if (_isError || _detailOptions == null) return String.Empty;

            FeatureItem fi = new FeatureItem(fId, fName);
            Details details;
            DetailItem detail;
            //////////////////////////
            // General & Admin Edit //
            //////////////////////////
            details = fi.Items.Add("General", "0");
            detail = details.Items.Add(-1, "Admin");
            detail.Items.Add("adminId", SessionSettings.UserId.ToString());
            detail.Items.Add("adminEmail", SessionSettings.EmailAddress);
            detail.Items.Add("groupId", SessionSettings.GroupId.ToString());
            detail.Items.Add("groupName", SessionSettings.GroupName);
            //Add Project Details
            detail = details.Items.Add(-1, "Project");
            detail.Items.Add("name", ddlProjects.SelectedItem.Text);
            detail.Items.Add("id", ddlProjects.SelectedValue);
            


            ///////////////////////////
            // Display Mgt           //
            ///////////////////////////

            details = fi.Items.Add("step", "2");
            String display;
            String validate;
            bool isCB;
            foreach (PublishOutput po in _options)
            {
                String cbDispName = DisplayCheckBoxNamePrefix + po.Id.ToString();
                String cbValName = ValidateCheckBoxNamePrefix + po.Id.ToString();
                detail = details.Items.Add(po.Id, po.Label);
                // Control types are told apart by the type name that ToString returns, so only
                // controls of exactly these two types match; a subclass would be skipped.
                if (_detailOptions.FindControl(cbDispName) != null
                    && (_detailOptions.FindControl(cbDispName).ToString().Equals("System.Web.UI.WebControls.CheckBox") ||
                         _detailOptions.FindControl(cbDispName).ToString().Equals("System.Web.UI.HtmlControls.HtmlInputHidden")))
                {
                    isCB = _detailOptions.FindControl(cbDispName).ToString().Equals("System.Web.UI.WebControls.CheckBox");
                    // A hidden input counts as on only when its value is exactly "1".
                    if(isCB)
                        display = ((CheckBox)_detailOptions.FindControl(cbDispName)).Checked ? "1" : "0";
                    else 
                        display = ((HtmlInputHidden)_detailOptions.FindControl(cbDispName)).Value == "1"? "1" : "0";
                    detail.Items.Add("Display", display);
                }
                if (_detailOptions.FindControl(cbValName) != null
                    && (_detailOptions.FindControl(cbValName).ToString().Equals("System.Web.UI.WebControls.CheckBox") ||
                         _detailOptions.FindControl(cbValName).ToString().Equals("System.Web.UI.HtmlControls.HtmlInputHidden")))
                {
                    isCB = _detailOptions.FindControl(cbValName).ToString().Equals("System.Web.UI.WebControls.CheckBox");
                    if (isCB)
                        validate = ((CheckBox)_detailOptions.FindControl(cbValName)).Checked ? "1" : "0";
                    else 
                        validate = ((HtmlInputHidden)_detailOptions.FindControl(cbValName)).Value == "1" ? "1" : "0";
                    detail.Items.Add("Validate", validate);
                }
            }
            //Process the Attachments:
            display = _detailOptions.Attachments ? "1" : "0";
            detail = details.Items.Add(1000, "attachments");
            detail.Items.Add("Display", display);
            detail.Items.Add("Validate", "0");



            ///////////////////////////
            // Send Email            //
            ///////////////////////////
            details = fi.Items.Add("step", "3");
            detail = details.Items.Add(-1, "EmailCopy");
            String sndEmail = chkMail.Checked ? "1" : "0";
            detail.Items.Add("Send", sndEmail);

            ////////////////////////////
            // Assign To              //
            ////////////////////////////
            details = fi.Items.Add("step", "4");
            detail = details.Items.Add(-1, "AssignedTo");
            // Takes the raw posted value instead of the list's selection; it is null when the list
            // was not posted.
            detail.Items.Add("AssignedToId", Request.Form[ddlAssignedTo.UniqueID]);

            ////////////////////////////
            // Status Message        //
            ////////////////////////////
            details = fi.Items.Add("step", "5");
            detail = details.Items.Add(-1, "StatusMessage");
            // Trimmed, so a message of only spaces is stored as an empty string.
            detail.Items.Add("Message", tbStatusMsg.Text.Trim());


            ////////////////////////////
            // Tracking Ticket        //
            ////////////////////////////
            details = fi.Items.Add("step", "6");
            detail = details.Items.Add(-1, "TrackingTicket");
            String TTNo = chkTrackingTicket.Checked ? "1" : "0";
            detail.Items.Add("Required", TTNo);

            return fi.ToXml();
        }

        /// <summary>
        /// Reverses GetXml. It reads the project id, builds the option controls for it unless they
        /// are already loaded, selects and locks the project, then restores the flags and the step
        /// 3 to 6 values. The document must hold the General project item and the step 2 to 6
        /// sections with the items GetXml writes.
        /// </summary>
        public override void LoadData(string detailsXml)
        {
            FeatureItem fi = new FeatureItem(detailsXml);
            Details details;
            DetailItem detail;

            details = fi.Items.Get("General", "0");
            detail = details.Items.Get("Project");
            pnlDetails.Visible = true;
            // Clears any earlier selection so the stored project becomes the only selected item.
            if (ddlProjects.SelectedItem != null)
                ddlProjects.SelectedItem.Selected = false;
            String val = detail.Items.Get("id").Value.ToString();
            int pid = Convert.ToInt32(val);
            // Kept in the hidden field so later requests rebuild the child for this project.
            ProjectID = pid;

            //Just to check if it is loaded.
            if (ViewState["loaded"] == null || !(bool)ViewState["loaded"])
            {
                //Load the details
                createDisplayFields(pid);
            }

            // The stored project must be present in the list, since FindByValue returns null when
            // it is not.
            ddlProjects.Items.FindByValue(val).Selected = true;

            ddlProjects.Enabled = false;

            ///////////////////////////
            // Display Mgt           //
            ///////////////////////////
            details = fi.Items.Get("step", "2");
            CheckBox cb;
            foreach (PublishOutput po in _options)
            {
                detail = details.Items.Get(po.Id);
                // Options missing from the stored document keep the child's defaults.
                if (detail == null) continue;

                String cbName = DisplayCheckBoxNamePrefix + po.Id.ToString();
                // Only CheckBox inputs are restored; a hidden input keeps the value the child gave
                // it.
                if (_detailOptions.FindControl(cbName).ToString().Equals("System.Web.UI.WebControls.CheckBox"))
                {
                    cb = (CheckBox)_detailOptions.FindControl(cbName);
                    if (cb != null)
                        cb.Checked = (detail.Items.Get("Display").Value == "1");
                }

                cbName = ValidateCheckBoxNamePrefix + po.Id.ToString();
                if (_detailOptions.FindControl(cbName) != null
                    && _detailOptions.FindControl(cbName).ToString().Equals("System.Web.UI.WebControls.CheckBox"))
                {
                    cb = (CheckBox)_detailOptions.FindControl(cbName);
                    if (cb != null)
                        cb.Checked = (detail.Items.Get("Validate").Value == "1");
                }

            }
            //Process the Attachments:
            detail = details.Items.Get(1000);
            // A document without item 1000 leaves the attachments setting unchanged.
            if (detail != null)
                _detailOptions.Attachments = (detail.Items.Get("Display").Value == "1");
                        

            ViewState["loaded"] = true;
                

            ///////////////////////////
            // Send Mail             //
            ///////////////////////////
            details = fi.Items.Get("step", "3");
            detail = details.Items.Get("EmailCopy");
            chkMail.Checked = (detail.Items.Get("Send").Value == "1");


            ////////////////////////////
            // Assign To              //
            ////////////////////////////
            details = fi.Items.Get("step", "4");
            // Read before the list is rebuilt, so the stored id can be matched while items are
            // added.
            String selectedAdmin = details.Items.Get("AssignedTo").Items.Get("AssignedToId").Value;

            //Load the assigned admins from pid:
            TrackerDB db = new TrackerDB();
            DataSet dv = db.GetFieldListValues(pid);
            ddlAssignedTo.Items.Clear();
            // Same table and # suffix as the selection handler, but names are shown as stored,
            // without ToCommonName; the item whose id equals the stored id is selected.
            foreach (DataRow drow in dv.Tables[10].Rows)// Loop through the rows.
            {
                bool isExternal = (bool)drow["isExternal"];
                String value = drow["id"].ToString();
                String name;
                if (isExternal)
                    name = string.Format("{0} ({1})#", (String)drow["name"], (String)drow["emailAddress"]);
                else
                    //Color-code normal admin
                    name = string.Format("{0} ({1})", (String)drow["name"], (String)drow["emailAddress"]);
                ListItem li = new ListItem(name, drow["id"].ToString());

                ddlAssignedTo.Items.Add(li);
                if (value.Equals(selectedAdmin)) li.Selected = true;
            }



            ////////////////////////////
            // Status Message        //
            ////////////////////////////
            details = fi.Items.Get("step", "5");
            tbStatusMsg.Text = details.Items.Get("StatusMessage").Items.Get("Message").Value;

            ////////////////////////////
            // Tracking Ticket        //
            ////////////////////////////
            details = fi.Items.Get("step", "6");
            detail = details.Items.Get("TrackingTicket");
            // Only ever checks the box; a stored "0" leaves the state it already had.
            if (detail.Items.Get("Required").Value == "1") chkTrackingTicket.Checked = true;
        }

        public override string PopulateDefaults(int fId, string fName, object param)
        {
            // param must be a List<String> holding the project id at index 0 and its name at index
            // 1. The option controls are built for that project first. Their initial states, along
            // with the current mail, assignee, status and ticket inputs, are then written in the
            // same layout as GetXml, taking the project name from param rather than from the list.
            List<String> vals = (List<String>)param;
            String sel_PId = vals[0];
            String sel_PName = vals[1];

            // Building the child first makes its default flags available to the loop below.
            createDisplayFields(Convert.ToInt32(sel_PId));

            FeatureItem fi = new FeatureItem(fId, fName);
            Details details;
            DetailItem detail;
            //////////////////////////
            // General & Admin Edit //
            //////////////////////////
            details = fi.Items.Add("General", "0");
            detail = details.Items.Add(-1, "Admin");
            detail.Items.Add("adminId", SessionSettings.UserId.ToString());
            detail.Items.Add("adminEmail", SessionSettings.EmailAddress);
            detail.Items.Add("groupId", SessionSettings.GroupId.ToString());
            detail.Items.Add("groupName", SessionSettings.GroupName);
            //Add Project Details
            detail = details.Items.Add(-1, "Project");
            detail.Items.Add("name", sel_PName);
            detail.Items.Add("id", sel_PId);



            ///////////////////////////
            // Display Mgt           //
            ///////////////////////////

            details = fi.Items.Add("step", "2");
            String display;
            String validate;
            bool isCB;
            foreach (PublishOutput po in _options)
            {
                String cbDispName = DisplayCheckBoxNamePrefix + po.Id.ToString();
                String cbValName = ValidateCheckBoxNamePrefix + po.Id.ToString();
                detail = details.Items.Add(po.Id, po.Label);
                if (_detailOptions.FindControl(cbDispName) != null
                    && (_detailOptions.FindControl(cbDispName).ToString().Equals("System.Web.UI.WebControls.CheckBox") ||
                         _detailOptions.FindControl(cbDispName).ToString().Equals("System.Web.UI.HtmlControls.HtmlInputHidden")))
                {
                    isCB = _detailOptions.FindControl(cbDispName).ToString().Equals("System.Web.UI.WebControls.CheckBox");
                    if(isCB)
                        display = ((CheckBox)_detailOptions.FindControl(cbDispName)).Checked ? "1" : "0";
                    else 
                        display = ((HtmlInputHidden)_detailOptions.FindControl(cbDispName)).Value == "1"? "1" : "0";
                    detail.Items.Add("Display", display);
                }
                if (_detailOptions.FindControl(cbValName) != null
                    && (_detailOptions.FindControl(cbValName).ToString().Equals("System.Web.UI.WebControls.CheckBox") ||
                         _detailOptions.FindControl(cbValName).ToString().Equals("System.Web.UI.HtmlControls.HtmlInputHidden")))
                {
                    isCB = _detailOptions.FindControl(cbValName).ToString().Equals("System.Web.UI.WebControls.CheckBox");
                    if (isCB)
                        validate = ((CheckBox)_detailOptions.FindControl(cbValName)).Checked ? "1" : "0";
                    else 
                        validate = ((HtmlInputHidden)_detailOptions.FindControl(cbValName)).Value == "1" ? "1" : "0";
                    detail.Items.Add("Validate", validate);
                }
            }
            //Process the Attachments:
            display = _detailOptions.Attachments ? "1" : "0";
            detail = details.Items.Add(1000, "attachments");
            detail.Items.Add("Display", display);
            detail.Items.Add("Validate", "0");



            ///////////////////////////
            // Send Email            //
            ///////////////////////////
            details = fi.Items.Add("step", "3");
            detail = details.Items.Add(-1, "EmailCopy");
            String sndEmail = chkMail.Checked ? "1" : "0";
            detail.Items.Add("Send", sndEmail);


            ////////////////////////////
            // Assign To              //
            ////////////////////////////
            details = fi.Items.Add("step", "4");
            detail = details.Items.Add(-1, "AssignedTo");
            // Same raw posted value as GetXml; null when the list was not posted.
            detail.Items.Add("AssignedToId", Request.Form[ddlAssignedTo.UniqueID]);

            ////////////////////////////
            // Status Message        //
            ////////////////////////////
            details = fi.Items.Add("step", "5");
            detail = details.Items.Add(-1, "StatusMessage");
            detail.Items.Add("Message", tbStatusMsg.Text.Trim());

            ////////////////////////////
            // Tracking Ticket        //
            ////////////////////////////
            details = fi.Items.Add("step", "6");
            detail = details.Items.Add(-1, "TrackingTicket");
            String TTNo = chkTrackingTicket.Checked ? "1" : "0";
            detail.Items.Add("Required", TTNo);


            return fi.ToXml();
        }

        #endregion

        #region Web Form Designer generated code
        /// <summary>
        /// Handlers are attached before base.OnInit raises Init, so Page_Init runs for this control
        /// on every request.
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
            this.ddlProjects.SelectedIndexChanged += new System.EventHandler(this.ddlProjects_SelectedIndexChanged);
            this.Load += new System.EventHandler(this.Page_Load);
            this.Init += new System.EventHandler(this.Page_Init);

        }
        #endregion

        #region Localization
        protected Localize loc2, loc3, loc4, loc5;
        protected Localize loc12, loc13, loc14, loc15, loc16, loc17, loc18, loc19;
        /// <summary>
        /// Hidden inputs that carry the project id and the mode ("a" for Add, "e" otherwise)
        /// through the posted form.
        /// </summary>
        protected HtmlInputHidden pid, mode;
        #endregion
    }
}
