/*
 * Admin control that lets a group administrator configure a knowledge base feature on one tracker
 * project and save it as feature XML. Page_Init fills the project list. Choosing a project, or
 * LoadData with stored XML, runs LoadProjectScreen, which builds the publish table and the
 * drop-downs from that project's field list and then applies any stored settings through ParseXml.
 * GetXml reads the posted form back into a FeatureItem with a General section and steps 1 to 5,
 * and PopulateDefaults builds the same shape with default values. _detailsXml is set by LoadData
 * and read by LoadProjectScreen, and ocr must exist before any of these run.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Data;
using System.Text;
using System.Collections.Generic;
using System.Collections.Specialized;

using LorriLia.Utils;
using LorriLia.Component.Web.UI;
using LorriLia.BusinessLayer.Extranet.Utility;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.DBLayer.Tracker;
using LorriLia.BusinessLayer.Extranet.Xml;
using LorriLia.BusinessLayer;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;
using Constants = LorriLia.Utils.Constants;
#region Code Region
namespace LorriLia.Extranet.Admin.Control {
    /// <summary>
    /// Wizard-style editor whose XML layout (General plus steps 1 to 5) must match across GetXml,
    /// PopulateDefaults and ParseXml, because ParseXml reads back exactly the section and item
    /// names the other two write.
    /// </summary>
    public class AdminKb : AdminBase
    {
        /// <summary>
        /// Filled only by the IsError getter and returned by ErrorMsg, so ErrorMsg is meaningful
        /// only after IsError has been read.
        /// </summary>
        protected string _error = string.Empty;
        protected OCResources ocr;
        /// <summary>
        /// Rebuilt on each GetXml or PopulateDefaults call to join the selected field ids.
        /// </summary>
        protected StringBuilder sb;
        /// <summary>
        /// Shared ID prefix: addChkDisplay and addReadOnlyCheckedRow name controls with it, GetXml
        /// and PopulateDefaults find them among posted form keys by it, and ParseXml looks controls
        /// up with it.
        /// </summary>
        private const string DisplayCheckBoxNamePrefix = "CD_";
        /// <summary>
        /// Stored feature XML from LoadData; when it is empty, LoadProjectScreen fills defaults
        /// instead of calling ParseXml.
        /// </summary>
        private string _detailsXml;

        protected Localize Localize1;
        protected Localize Localize2;
        protected DropDownList ddlProjects;
        protected HtmlTable tblScreen;
        protected Localize loc1;
        protected Localize loc2;
        protected HtmlGenericControl imgStep2;
        protected OCToolTip OCTTStep2;
        protected Localize loc3;
        protected DropDownList ddlTopic;
        protected Localize loc4;
        protected DropDownList ddlSubTopic;
        protected Localize loc9;
        protected Localize loc10;
        protected HtmlGenericControl imgStep3;
        protected OCToolTip OCTTStep3;
        protected Table tabPublish;
        protected Localize loc11;
        protected Localize loc12;
        protected Localize loc15;
        protected Localize loc16;
        protected HtmlGenericControl imgStep4;
        protected OCToolTip OCTTStep4;
        protected Localize loc17;
        protected DropDownList ddlFilterListKB;
        protected Localize loc18;
        protected TextBox txtFilterValueKB;
        protected Localize loc22;
        protected Localize loc23;
        protected HtmlGenericControl imgStep5;
        protected OCToolTip OCTTStep5;
        protected Localize loc24;
        protected DropDownList ddlDetailWindow;
        protected Localize loc28;
        protected Localize loc29;
        protected HtmlGenericControl imgStep6;
        protected OCToolTip OCTTStep6;
        protected Localize loc30;
        protected Localize loc41;
        protected TextBox txtHome;

        // Handles the Init event of the Page object.
        protected void Page_Init(object sender, EventArgs e)
        {
            // Created before LoadProjectValues because that method localizes the placeholder item
            // through ocr.
            ocr = new OCResources();
            LoadProjectValues();
            // All five step help markers get the same help icon markup.
            this.imgStep2.InnerHtml = this.imgStep3.InnerHtml = this.imgStep4.InnerHtml = this.imgStep5.InnerHtml = this.imgStep6.InnerHtml = "<i class=\"icon-oc-help ImgIcon\"></i>";
        }

        // Handles the Load event of the Page object.
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Passes straight through to the base; LoadProjectScreen reads it to choose the welcome
        /// text and the view-only layout.
        /// </summary>
        public override ControlMode ControlMode
        {
            get
            {
                return base.ControlMode;
            }
            set
            {
                base.ControlMode = value;
            }
        }

        //Handles the PreRender event of the Page object.
        protected void Page_PreRender(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rebuilds the project list for the session's group, with the placeholder first.
        /// </summary>
        protected void LoadProjectValues()
        {
            ddlProjects.Items.Clear();
            DataSet ds = new TrackerDB().GetProjects(SessionSettings.GroupId);            

            // Now that we have the values populate the project drop-down.
            ddlProjects.Items.Add(new ListItem(ocr["<<Select Binder>>"], "-1"));
            // The placeholder "-1" stays at index 0; ddlProjects_SelectedIndexChanged tests index
            // 0 and IsError tests value "-1", so both depend on this order.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ddlProjects.Items.Add(new ListItem(dr["pName"].ToString(), dr["pid"].ToString()));
            }
        }

        /// <summary>
        /// Builds the label cell, for example "Priority (List)" from label "Priority" and type
        /// "List".
        /// </summary>
        protected TableCell addField(int id, string label, string type)
        {
            TableCell c = new TableCell();
            
            Label _label = new Label();
            _label.Text = label + " (" + type + ")";
            c.Controls.Add(_label);

            return c;
        }

        /// <summary>
        /// Checkbox ID is the prefix plus the field id, for example "CD_7", and it is disabled when
        /// the control is not editable.
        /// </summary>
        protected TableCell addChkDisplay(int id, bool IsChecked)
        {
            TableCell c = new TableCell();

            CheckBox chk = new CheckBox();
            chk.ID = DisplayCheckBoxNamePrefix + id.ToString();
            chk.Checked = IsChecked;
            // When disabled, the browser does not post the checkbox, so a later GetXml scan sees
            // no key for it.
            chk.Enabled = this.IsEditable;

            c.Controls.Add(chk);
            return c;
        }

        protected void addRow(string type, string label, int id, bool isDisChecked)
        {

            TableRow ro = new TableRow();
            ro.Cells.Add(addField(id, label, type));

            ro.Cells.Add(addChkDisplay(id, isDisChecked));

            this.tabPublish.Rows.Add(ro);
        }

        /// <summary>
        /// Row for a field that is always published: a gray checked image stands in for a checkbox.
        /// </summary>
        protected void addReadOnlyCheckedRow(string type, string label, int id)
        {

            TableRow ro = new TableRow();
            ro.Cells.Add(addField(id, label, type));

            //--------------------------------------------------
            TableCell c = new TableCell();
            Image img = new Image();
            img.ImageUrl = ocr.ImagePath("icons/small/boxgraycheck.png");
            img.ImageAlign = ImageAlign.Middle;
            c.Controls.Add(img);

            // Hidden input with the same prefixed ID; it always posts, so this field id always
            // lands in the "Selected" list, and ParseXml leaves it alone because it is not a
            // CheckBox.
            HtmlInputHidden hid = new HtmlInputHidden();
            hid.ID = DisplayCheckBoxNamePrefix + id.ToString();
            hid.Value = "1";

            c.Controls.Add(hid);
            //--------------------------------------------------
            ro.Cells.Add(c);
            this.tabPublish.Rows.Add(ro);
        }

        /// <summary>
        /// Expects the fieldOptions row at position itemId to be the field with that id, so the
        /// enum value is both the row index and the list value.
        /// </summary>
        protected void addFieldDdlItem(ref DataSet ds, ref DropDownList ddlList, TrackerFieldsNameId itemId)
        {
            ddlList.Items.Add(new ListItem(ds.Tables["fieldOptions"].Rows[(int)itemId]["name"].ToString(), ((int)itemId).ToString()));
        }

        /// <summary>
        /// Adds four fixed fields, four more when isAll is set, then user-defined fields from the
        /// field list.
        /// </summary>
        protected void loadFieldDdlValues(ref DataSet ds, ref DropDownList ddlList, bool isAll)
        {
            addFieldDdlItem(ref ds, ref ddlList, TrackerFieldsNameId.Subject); // Subject
            addFieldDdlItem(ref ds, ref ddlList, TrackerFieldsNameId.Description); // Description
            addFieldDdlItem(ref ds, ref ddlList, TrackerFieldsNameId.Resource); // Resource
            addFieldDdlItem(ref ds, ref ddlList, TrackerFieldsNameId.Priority); // Priority
           
            if (isAll)
            {
                addFieldDdlItem(ref ds, ref ddlList, TrackerFieldsNameId.Due);
                addFieldDdlItem(ref ds, ref ddlList, TrackerFieldsNameId.Status);
                addFieldDdlItem(ref ds, ref ddlList, TrackerFieldsNameId.ReportedBy);
                addFieldDdlItem(ref ds, ref ddlList, TrackerFieldsNameId.OtherPersonsEmail);
            }

            string colValue = string.Empty;

            // In the fieldOptions table, I know that the udf's are included from 15 up so just start there.
            foreach (DataRow dr in ds.Tables["fieldOptions"].Rows)
            {
                colValue = dr["type"].ToString();
                
                // Rows with id below 15 are the fixed fields already handled above.
                if ((int)dr["id"] < 15)
                {
                    continue;
                }

                // With isAll false only rows whose type equals the UDF list type are added; with
                // isAll true every remaining row is added.
                if (colValue == Constants.UdfListName | isAll)
                {
                    ddlList.Items.Add(new ListItem(dr["name"].ToString(), dr["id"].ToString()));
                }
            }
        }

        /// <summary>
        /// Appends one publish-table row per field of the selected project, then fills the
        /// drop-downs from the same DataSet.
        /// </summary>
        protected void LoadScreenValues()
        {
            TrackerDB trackerDb = new TrackerDB();

            // Get all of the fields.
            DataSet ds = trackerDb.GetFieldListValues(Convert.ToInt32(ddlProjects.SelectedValue));

            // I already know what cells they are... so just add them...
            addRow("List", ds.Tables["fieldOptions"].Rows[2]["name"].ToString(), 2, false);
            // Rows are added in this display order, not in id order, and each row index is also
            // used as the field id, so the DataSet rows must sit at their id positions.
            addRow("List", ds.Tables["fieldOptions"].Rows[3]["name"].ToString(), 3, false);
            addRow("List", ds.Tables["fieldOptions"].Rows[5]["name"].ToString(), 5, false);
            addRow("List", ds.Tables["fieldOptions"].Rows[4]["name"].ToString(), 4, false);
            addRow("Text", ds.Tables["fieldOptions"].Rows[6]["name"].ToString(), 6, false);
            addRow("Date", ds.Tables["fieldOptions"].Rows[8]["name"].ToString(), 8, false);
            addRow("Date", ds.Tables["fieldOptions"].Rows[9]["name"].ToString(), 9, false);
            addRow("Text", ds.Tables["fieldOptions"].Rows[7]["name"].ToString(), 7, false);

            // Fields 10 and 11 get read-only checked rows instead of editable checkboxes.
            addReadOnlyCheckedRow("Text", ds.Tables["fieldOptions"].Rows[10]["name"].ToString(), 10);
            addReadOnlyCheckedRow("Text Area", ds.Tables["fieldOptions"].Rows[11]["name"].ToString(), 11);

            addRow("Text Area", ds.Tables["fieldOptions"].Rows[12]["name"].ToString(), 12, false);
            addRow("Text Area", ds.Tables["fieldOptions"].Rows[13]["name"].ToString(), 13, false);

            string colValue = string.Empty;

            // In the fieldOptions table, I know that the udf's are included from 15 up so just start there.
            foreach (DataRow dr in ds.Tables["fieldOptions"].Rows)
            {
                colValue = dr["type"].ToString();

                // Only ids above 15 are added here, so a row with id 15 gets no publish row
                // although loadFieldDdlValues would list it.
                if (Convert.ToInt32(dr["id"]) > 15)
                {
                    addRow(colValue, dr["name"].ToString(), Convert.ToInt32(dr["id"]), false);
                }
            }

            // Load the drop-down values.
            LoadDdlValues(ref ds);
        }

        /// <summary>
        /// Fills the four drop-downs; Topic has no "None" entry, while SubTopic and the filter list
        /// start with a "None" item whose value is empty.
        /// </summary>
        protected void LoadDdlValues(ref DataSet ds)
        {
            // Topic
            this.ddlTopic.Items.Clear();
            loadFieldDdlValues(ref ds, ref this.ddlTopic, false);
            this.ddlTopic.Enabled = this.IsEditable;

            // SubTopic
            this.ddlSubTopic.Items.Clear();
            this.ddlSubTopic.Items.Add(new ListItem(ocr["-- None --"], string.Empty));
            loadFieldDdlValues(ref ds, ref this.ddlSubTopic, false);
            this.ddlSubTopic.Enabled = this.IsEditable;

            // FilterListKB
            this.ddlFilterListKB.Items.Clear();
            this.ddlFilterListKB.Items.Add(new ListItem(ocr["-- None --"], string.Empty));
            // The filter list gets the full field set, so any field can be used as a KB filter.
            loadFieldDdlValues(ref ds, ref this.ddlFilterListKB, true);
            this.ddlFilterListKB.Enabled = this.IsEditable;

            // DetailWindow
            this.ddlDetailWindow.Items.Clear();
            // "N" and "Y" are the stored Mode values; PopulateDefaults stores "N", so new features
            // default to Text.
            this.ddlDetailWindow.Items.Add(new ListItem(ocr["Text"], "N"));
            this.ddlDetailWindow.Items.Add(new ListItem(ocr["Html"], "Y"));
            this.ddlDetailWindow.Enabled = this.IsEditable;
            this.txtFilterValueKB.Enabled = this.IsEditable;
            this.txtHome.Enabled = this.IsEditable;
        }

        /// <summary>
        /// Applies stored settings to controls that LoadScreenValues has already built; each
        /// FindByValue expects the stored value to exist among the current items.
        /// </summary>
        protected void ParseXml()
        {
            FeatureItem fi = new FeatureItem(_detailsXml);

            string strValue;

            // step1 (Topics)
            Details dts = fi.Items.Get("step", "1");
            DetailItem di = dts.Items.Get("Topics");
            strValue = di.Items.Get("Topic").Value.ToString();
            // A Topic value missing from ddlTopic makes FindByValue return null, so the project's
            // fields must still include the stored field.
            this.ddlTopic.Items.FindByValue(strValue).Selected = true;

            strValue = di.Items.Get("SubTopic").Value.ToString();
            this.ddlSubTopic.Items.FindByValue(strValue).Selected = true;

            // step 2 (Publish)
            dts = fi.Items.Get("step", "2");
            di = dts.Items.Get("Options");

            strValue = di.Items.Get("Selected").Value.ToString();
            // "Selected" is a comma-separated list of field ids, for example "10,11,3" checks the
            // box "CD_3".
            string [] arrValue = strValue.Split(",".ToCharArray());
            string controlId;
            object control;
            foreach (string v in arrValue)
            {
                controlId = DisplayCheckBoxNamePrefix + v;
                control = this.tabPublish.FindControl(controlId);
                // Only real checkboxes are ticked; hidden inputs from read-only rows also match
                // the ID but stay as they are.
                if (control != null && control.GetType().Name == "CheckBox") ((CheckBox)control).Checked = true;
            }

            // step 3 (Filter)
            dts = fi.Items.Get("step", "3");
            di = dts.Items.Get("Filter");

            strValue = di.Items.Get("Field").Value.ToString();
            // An empty Field means "None", which is already selected, so it is skipped.
            if (strValue != string.Empty) this.ddlFilterListKB.Items.FindByValue(strValue).Selected = true;
            strValue = di.Items.Get("Value").Value.ToString();
            this.txtFilterValueKB.Text = strValue;

            // step 4 (Mode)
            dts = fi.Items.Get("step", "4");
            di = dts.Items.Get("Mode");

            strValue = di.Items.Get("Mode").Value.ToString();
            if (strValue != string.Empty) this.ddlDetailWindow.Items.FindByValue(strValue).Selected = true;

            // step 5 (StartWindow)
            dts = fi.Items.Get("step", "5");
            di = dts.Items.Get("StartWindow");

            strValue = di.Items.Get("Text").Value.ToString();
            // An empty stored text keeps whatever txtHome already holds.
            if (strValue != string.Empty) this.txtHome.Text = strValue;
            
        }

        public override string ErrorMsg
        {
            get
            {
                return _error;
            }
        }

        /// <summary>
        /// Runs both checks so that both messages can be reported together, joined by "&lt;br
        /// /&gt;".
        /// </summary>
        public override bool IsError
        {
            get
            {
                bool retVal = false;

                if (this.txtHome.Text.Length > 255)
                {
                    _error = ocr["The welcome message cannot be longer than 255 characters."];
                    retVal = true;
                }

                // "-1" is the placeholder item added by LoadProjectValues.
                if (ddlProjects.SelectedItem.Value == "-1")
                {
                    if (_error.Equals(string.Empty)) _error = ocr["Error: No project is selected"];
                    else _error = _error + "<br />" + ocr["Error: No project is selected"];
                    retVal = true;
                }

                return retVal;
            }
        }

        /// <summary>
        /// Returns empty when validation fails; otherwise serializes the posted form into the same
        /// layout that ParseXml reads.
        /// </summary>
        public override string GetXml(int fId, string fName)
        {
            if (this.IsError) return string.Empty;

            FeatureItem fi = new FeatureItem(fId, fName);

            // General step.
            Details dts = fi.Items.Add("General", "0");
            // General section records the session's admin and group plus the chosen project name
            // and id.
            DetailItem step0Details = dts.Items.Add(-1, "Admin");
            step0Details.Items.Add("adminId", SessionSettings.UserId.ToString());
            step0Details.Items.Add("adminEmail", SessionSettings.EmailAddress);
            step0Details.Items.Add("groupId", SessionSettings.GroupId.ToString());
            step0Details.Items.Add("groupName", SessionSettings.GroupName);
            step0Details = dts.Items.Add(-1, "Project");
            step0Details.Items.Add("name", this.ddlProjects.SelectedItem.Text);
            step0Details.Items.Add("id", this.ddlProjects.SelectedValue);

            // step1 (Topics).
            dts = fi.Items.Add("step", "1");
            step0Details = dts.Items.Add(-1, "Topics");
            // Values are read from the raw posted form by UniqueID, not from the controls, so a
            // disabled drop-down that did not post yields a null value.
            step0Details.Items.Add("Topic", Request.Form[this.ddlTopic.UniqueID]);
            step0Details.Items.Add("SubTopic", Request.Form[this.ddlSubTopic.UniqueID]);

            // step2 (Publish).
            dts = fi.Items.Add("step", "2");
            step0Details = dts.Items.Add(-1, "Options");

            // Scans every posted key for the checkbox prefix; unchecked and disabled checkboxes do
            // not post, so only ticked or hidden-field ids are collected.
            NameValueCollection pageKeys = Request.Form;
            string[] pageKeyValues = pageKeys.AllKeys;

            sb = new StringBuilder();
            int chkPos;

            for (int i = 0; i < pageKeyValues.Length; i++)
            {
                chkPos = pageKeyValues[i].IndexOf(DisplayCheckBoxNamePrefix);
                // The prefix must appear after position 0, as in a naming-container UniqueID such
                // as "ctl00$Main$CD_12"; a key starting with "CD_" is not counted.
                if (chkPos > 0)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(",");
                    }

                    // Takes the text after the prefix, so "ctl00$Main$CD_12" adds "12" and two
                    // keys give "12,3".
                    sb.Append(pageKeyValues[i].Substring(DisplayCheckBoxNamePrefix.Length + chkPos));
                }
            }

            step0Details.Items.Add("Selected", sb.ToString());

            // step3 (Filter)
            dts = fi.Items.Add("step", "3");
            step0Details = dts.Items.Add(-1, "Filter");

            step0Details.Items.Add("Field", Request.Form[this.ddlFilterListKB.UniqueID]);
            step0Details.Items.Add("Value", txtFilterValueKB.Text.Trim());

            // step4 (Mode)
            dts = fi.Items.Add("step", "4");
            step0Details = dts.Items.Add(-1, "Mode");
            step0Details.Items.Add("Mode", Request.Form[this.ddlDetailWindow.UniqueID]);

            // step5 (StartWindow)
            dts = fi.Items.Add("step", "5");
            step0Details = dts.Items.Add(-1, "StartWindow");
            // Saved untrimmed; IsError has already limited it to 255 characters.
            step0Details.Items.Add("Text", this.txtHome.Text);

            return fi.ToXml();
        }

        /// <summary>
        /// Reselects the stored project and, when a real project is stored, locks the project
        /// choice and builds the screen.
        /// </summary>
        public override void LoadData(string detailsXml)
        {
            FeatureItem fi = new FeatureItem(detailsXml);

            // Kept for LoadProjectScreen, which passes control to ParseXml when this is non-empty.
            _detailsXml = detailsXml;

            string strValue;

            // Load the project data
            Details dts = fi.Items.Get("General", "0");
            DetailItem di = dts.Items.Get("Project");

            // A DropDownList may hold only one selected item, so the current selection is cleared
            // before the stored one is set.
            if (ddlProjects.SelectedItem != null)
                ddlProjects.SelectedItem.Selected = false;

            strValue = di.Items.Get("id").Value.ToString();
            // Expects the stored project id to be in the session group's project list.
            ddlProjects.Items.FindByValue(strValue).Selected = true;

            // A stored "-1" leaves the screen unbuilt and the project list enabled.
            if (ddlProjects.SelectedItem.Value != "-1") // Choosen one.
            {
                ddlProjects.Enabled = false;
                LoadProjectScreen();
            }
        }

        /// <summary>
        /// param must be a List&lt;string&gt; holding the project id at index 0 and the project
        /// name at index 1.
        /// </summary>
        public override string PopulateDefaults(int fId, string fName, object param)
        {
            List<string> defVal = (List<string>)(param);
            string projectid = defVal[0];
            string projectname = defVal[1];

            FeatureItem fi = new FeatureItem(fId, fName);

            // General step.
            Details dts = fi.Items.Add("General", "0");
            DetailItem step0Details = dts.Items.Add(-1, "Admin");
            step0Details.Items.Add("adminId", SessionSettings.UserId.ToString());
            step0Details.Items.Add("adminEmail", SessionSettings.EmailAddress);
            step0Details.Items.Add("groupId", SessionSettings.GroupId.ToString());
            step0Details.Items.Add("groupName", SessionSettings.GroupName);
            step0Details = dts.Items.Add(-1, "Project");
            step0Details.Items.Add("name", projectname);
            step0Details.Items.Add("id", projectid);

            // step1 (Topics).
            dts = fi.Items.Add("step", "1");
            step0Details = dts.Items.Add(-1, "Topics");
            // Topic defaults to the Subject field id, with no sub-topic.
            step0Details.Items.Add("Topic", ((int)TrackerFieldsNameId.Subject).ToString());
            step0Details.Items.Add("SubTopic", string.Empty);

            // step2 (Publish).
            dts = fi.Items.Add("step", "2");
            step0Details = dts.Items.Add(-1, "Options");

            // Same prefix scan as GetXml, run over whatever form is being posted when defaults are
            // built.
            NameValueCollection pageKeys = Request.Form;
            string[] pageKeyValues = pageKeys.AllKeys;

            sb = new StringBuilder();
            int chkPos;

            for (int i = 0; i < pageKeyValues.Length; i++)
            {
                chkPos = pageKeyValues[i].IndexOf(DisplayCheckBoxNamePrefix);
                if (chkPos > 0)
                {
                    if (sb.Length > 0)
                    {
                        sb.Append(",");
                    }

                    sb.Append(pageKeyValues[i].Substring(DisplayCheckBoxNamePrefix.Length + chkPos));
                }
            }

            step0Details.Items.Add("Selected", sb.ToString());

            // step3 (Filter)
            dts = fi.Items.Add("step", "3");
            step0Details = dts.Items.Add(-1, "Filter");
            step0Details.Items.Add("Field", string.Empty);
            step0Details.Items.Add("Value", string.Empty);

            // step4 (Mode)
            dts = fi.Items.Add("step", "4");
            step0Details = dts.Items.Add(-1, "Mode");
            step0Details.Items.Add("Mode", "N");

            // step5 (StartWindow)
            dts = fi.Items.Add("step", "5");
            step0Details = dts.Items.Add(-1, "StartWindow");
            // Default welcome text; LoadProjectScreen uses a different text when no XML is loaded
            // in add mode.
            step0Details.Items.Add("Text", ocr["Welcome To Knowledge Base."]);

            return fi.ToXml();
        }

        /// <summary>
        /// Builds the field table and drop-downs, then either applies stored XML or, in add mode,
        /// sets the welcome text.
        /// </summary>
        protected void LoadProjectScreen()
        {
            LoadScreenValues();

            if (!string.IsNullOrEmpty(_detailsXml))
            {
                // ParseXml must follow LoadScreenValues because it selects items and ticks
                // checkboxes that method creates.
                ParseXml();
            }
            else
            {
                if (ControlMode == ControlMode.Add) this.txtHome.Text = ocr["Welcome to the LorriLia Knowledge Base."];
            }

            // View mode shows the table directly and stops the project from being changed.
            if (ControlMode == ControlMode.ViewMode)
            {
                tblScreen.Visible = true;
                ddlProjects.Enabled = false;
            }
        }
        
        /// <summary>
        /// Shows the table only when a real project (not the placeholder at index 0) is picked, and
        /// rebuilds the screen for it.
        /// </summary>
        protected void ddlProjects_SelectedIndexChanged(object sender, EventArgs e)
        {
            tblScreen.Visible = ddlProjects.SelectedIndex != 0;

            if (ddlProjects.SelectedIndex != 0)
            {
                LoadProjectScreen();
            }
        }

        #region Web Form Designer generated code
        /// <summary>
        /// InitializeComponent runs before base.OnInit so that Page_Init is attached before the
        /// Init event is raised.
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
            this.Init += new System.EventHandler(this.Page_Init);
            this.Load += new System.EventHandler(this.Page_Load);
            this.PreRender += new System.EventHandler(this.Page_PreRender);
            this.ddlProjects.SelectedIndexChanged += new System.EventHandler(this.ddlProjects_SelectedIndexChanged);

        }
        #endregion
      }
}
#endregion
