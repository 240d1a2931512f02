/*
 * Lets a signed-in mobile user create a new tracker case or edit an existing one, then hands them
 * back to the case detail page. Page_Init reads the query string, loads the project's field
 * definitions into ds and the alias table, and loads the stored case into tci when a cid is given.
 * It then builds every label and drop-down from ds and, on the first request for an existing case,
 * copies tci into the controls. Saving validates the mandatory fields, copies the controls back
 * into tci through GetScreenValues, inserts or updates through TrackerDB, runs the notification
 * rule and redirects. ds has to be loaded before any LoadFixedField or IsMandatoryFixedField call,
 * because they all index its tables.
 */
using System;
using System.Data;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer.Metabase;
using LorriLia.BusinessLayer.Tracker;
using LorriLia.DBLayer.Mobile;
using LorriLia.DBLayer.Rules;
using LorriLia.DBLayer.Tracker;
using LorriLia.Utils;
using TrackerFieldsNameId = LorriLia.BusinessLayer.Tracker.TrackerFieldsNameId;
using Constants = LorriLia.Utils.Constants;

namespace LorriLia.Mobile.Tracker
{
    public class EditCase : Page
    {
        /// <summary>
        /// First table returned for the project's field aliases; the "name" of row 0 becomes the
        /// caption next to the case number.
        /// </summary>
        DataTable aliasDt = null;
        protected OCResources _ocr;
        protected DataSet ds;
        protected HtmlForm form1;
        protected System.Web.UI.UserControl headPart;
        protected HtmlGenericControl content;
        protected HtmlInputButton btnSave;
        protected HtmlInputButton btnCancel;
        protected Label litError;
        protected Label binName;
        protected Label ldlCaseId;
        protected Label ldlCaseIdVal;
        protected Literal lblTitle;
        protected TextBox txtTitle;
        protected Literal lblDesc;
        protected TextBox txtDesc;
        protected Label lblCategory;
        protected DropDownList ddlCategory;
        protected Label lblStatus;
        protected DropDownList ddlStatus;
        protected Label lblCriticality;
        protected DropDownList ddlCriticality;
        protected Label lblKind;
        protected DropDownList ddlKind;
        protected Label lblAssigned;
        protected DropDownList ddlAssigned;
        protected Literal lblResInner;
        protected TextBox txtResolution;
        protected Literal lblCommentsInner;
        protected TextBox txtComments;
        protected HtmlInputButton btnBtmSave;
        protected HtmlInputButton btnBtmCancel;
        

        /// <summary>
        /// Case id from the "cid" query value; NotAvailable means a new case, which chooses insert
        /// over update on save and skips prefilling the edit controls.
        /// </summary>
        int cid = LorriLia.Mobile.Utils.Constants.NotAvailable;
        int projectId = LorriLia.Mobile.Utils.Constants.NotAvailable;
        /// <summary>
        /// Loaded in Page_Init for an existing case and built fresh in GetScreenValues for a new
        /// one; btnSave passes this same object to TrackerDB and to the rule engine.
        /// </summary>
        TrackerCaseInfo tci = null;
        private string redirectUrl;
        private string encodedProjectName = string.Empty;
        private string projectName = string.Empty;
        protected TrackerDB trackerDb = null;
        /// <summary>
        /// LoadFixedFieldList compares this with "edit"; while it differs, a row flagged isDefault
        /// is preselected in each list.
        /// </summary>
        protected string mode="new";
        /// <summary>
        /// Link the case to a parent object when the page is opened from a related-fields screen;
        /// otherwise both stay NotAvailable, and GetScreenValues copies them into tci either way.
        /// </summary>
        private int ObjectTypeId = Constants.NotAvailable;
        private int ObjectId = Constants.NotAvailable;
        /// <summary>
        /// Wired to Init in InitializeComponent, so the lists are rebuilt on every request, before
        /// ASP.NET restores posted selections into them.
        /// </summary>
        protected void Page_Init(Object sender, EventArgs e)
        {
            _ocr = new OCResources();
            // Response.Redirect(string) ends the response, so nothing below runs without a
            // session.
            if (SessionSettings.IsSessionExists() == false)
            {
                Response.Redirect(_ocr.AppPath("mobile/sessionover.aspx"));
            }
            trackerDb = new TrackerDB();
            //accept the parameters
           
            projectId = Request.QueryString["pid"] != null ? Convert.ToInt32(Request.QueryString["pid"]) : LorriLia.Mobile.Utils.Constants.NotAvailable;
            cid = Request.QueryString["cid"] != null ? Convert.ToInt32(Request.QueryString["cid"]) : LorriLia.Mobile.Utils.Constants.NotAvailable;
            projectName = Request.QueryString["pName"] != null ? Convert.ToString(Request.QueryString["pName"]) : String.Empty;
            // The URL-encoded name goes into redirect links, and the HTML-encoded form goes into
            // the binder label.
            encodedProjectName = Server.UrlEncode(projectName);
            binName.Text = "Binder: " + Server.HtmlEncode(projectName);
            Label hdrLabel = (Label)headPart.FindControl("lblheader");
            hdrLabel.Text = "New Issue";

            // An empty or missing parentMid means the page was not opened from a parent record;
            // otherwise it is cast to a MetaEntity to find the object type.
            int parentMid = String.IsNullOrEmpty(Request.QueryString["parentMid"]) ? Constants.NotAvailable : Convert.ToInt32(Request.QueryString["parentMid"]);
            if (parentMid != Constants.NotAvailable)
            {
                ObjectTypeId = (int)MetaConstants.GetObjectTypeFromEntity((MetaConstants.MetaEntity)parentMid);
                redirectUrl = string.Format(_ocr.AppPath("mobile/MetaBase/RelatedFields.aspx?mid={0}&fid={1}&srchid={2}&searchStr={3}&pkId={4}"),
                                                                    parentMid,
                                                                    Request.QueryString["filterId"],
                                                                    Request.QueryString["searchId"],
                                                                    Request.QueryString["searchStr"],
                                                                    Request.QueryString["parentpkId"]);
            }
            else
            {
                redirectUrl = string.Format(_ocr.AppPath("mobile/Tracker/CaseDetail.aspx?pid={0}&pName={1}"),
                                                                    projectId, encodedProjectName);
            }
           
            ObjectId = String.IsNullOrEmpty(Request.QueryString["parentpkId"]) ? Constants.NotAvailable : Convert.ToInt32(Request.QueryString["parentpkId"]);
            // ds supplies fieldOptions (one row per fixed field, indexed by the
            // TrackerFieldsNameId value, with name and isMandatory), one value table per list,
            // fixedFieldsSort and the Assigned user table.
            ds = trackerDb.GetFieldListValues(projectId);
            getAliases();
            // Must follow the loading of projectId and cid; for a new case tci stays null here.
            getCaseDetails();

            HyperLink hlnBack = (HyperLink)headPart.FindControl("hypList");
            hlnBack.Visible = true;
            Control mb = headPart.FindControl("Menubutton");
            mb.Visible = false;
            hlnBack.NavigateUrl = _ocr.AppPath(String.Format("Mobile/Tracker/CaseDetail.aspx?pid={0}&pName={1}", projectId, encodedProjectName));

            lblStatus.Text = ds.Tables["fieldOptions"].Rows[2]["name"].ToString();
            ddlStatus.DataSource = ds.Tables["status"];
            ddlStatus.DataTextField = "value";
            ddlStatus.DataValueField = "id";
            ddlStatus.DataBind();


            // Text fields get a "(*)" suffix when mandatory, while the lists below get a "*"
            // prefix.
            LoadFixedFieldText(TrackerFieldsNameId.Title, lblTitle);
            LoadFixedFieldText(TrackerFieldsNameId.Description, lblDesc);

            // Each call clears and refills its drop-down, so any items bound earlier are replaced.
            LoadFixedFieldList(TrackerFieldsNameId.Status, lblStatus, ddlStatus, "status", "isStatusSorted");
            LoadFixedFieldList(TrackerFieldsNameId.Criticality, lblCriticality, ddlCriticality, "criticality", "isCriticalitySorted");
            LoadFixedFieldList(TrackerFieldsNameId.Category, lblCategory, ddlCategory, "category", "isCategorySorted");
            LoadFixedFieldList(TrackerFieldsNameId.Kind, lblKind, ddlKind, "kind", "isKindSorted");
            LoadFixedFieldUser(TrackerFieldsNameId.Assigned, lblAssigned, ddlAssigned, "Assigned");
            LoadFixedFieldText(TrackerFieldsNameId.Resolution, lblResInner);
            LoadFixedFieldText(TrackerFieldsNameId.Comments, lblCommentsInner);


            // Captions for a new case; they are overwritten below when an existing case is shown
            // for the first time.
            ldlCaseId.Text = Convert.ToString(aliasDt.Rows[0]["name"]);
            ldlCaseIdVal.Text = "New Case";
            // Prefilling only on the first request keeps the values the user submitted on a
            // postback from being reset to the stored case.
            if (!IsPostBack)
            {
                if (cid != Constants.NotAvailable)
                {
                    hdrLabel.Text = "Edit Issue";

                    ldlCaseId.Text = Convert.ToString(aliasDt.Rows[0]["name"]);
                    // A Label renders its Text without encoding, so the entity shows as a space
                    // before the number.
                    ldlCaseIdVal.Text = "&nbsp;" + tci.CaseNum;
                    txtTitle.Text = OCString.OcDecode(tci.Title);
                    // The stored description, resolution and comments are converted from HTML so
                    // they can be edited in plain text boxes.
                    txtDesc.Text = OCString.ConvertFromHtml(tci.Description, false);
                    ddlCategory.ClearSelection();
                    // The selection is cleared first so that a default chosen by
                    // LoadFixedFieldList does not stay selected alongside the stored value.
                    OCHtmlProperties.SelectDropDownItemByValue(ddlCategory, tci.CategoryId.ToString());
                    ddlStatus.ClearSelection();
                    OCHtmlProperties.SelectDropDownItemByValue(ddlStatus, tci.StatusId.ToString());
                    ddlCriticality.ClearSelection();
                    OCHtmlProperties.SelectDropDownItemByValue(ddlCriticality, tci.CriticalityId.ToString());
                    ddlKind.ClearSelection();
                    OCHtmlProperties.SelectDropDownItemByValue(ddlKind, tci.KindId.ToString());
                    ddlAssigned.ClearSelection();
                    OCHtmlProperties.SelectDropDownItemByValue(ddlAssigned, tci.AssignedId.ToString());
                    txtResolution.Text = OCString.ConvertFromHtml(tci.Resolution, false);
                    txtComments.Text = OCString.ConvertFromHtml(tci.Comments, false);
                }
            }


        }
        /// <summary>
        /// Builds the caption from the field's row in fieldOptions; a mandatory field named "Title"
        /// becomes "Title(*)".
        /// </summary>
        protected void LoadFixedFieldText(TrackerFieldsNameId tfni, Literal lbl)
        {
            bool m = IsMandatoryFixedField(tfni);
            lbl.Text = string.Format("{0}{1}",
                                ds.Tables["fieldOptions"].Rows[(int)tfni]["name"],
                                m ? "(*)" : string.Empty);
        }
        /// <summary>
        /// Handles both save buttons. If validation fails, the message is shown and the page stays.
        /// Otherwise the case is written, the notification rule runs only when the write reports
        /// success, and the user is redirected to the case detail page.
        /// </summary>
        protected void btnSave_ServerClick(object sender, EventArgs e)
        {
            litError.Visible = false;
            string message = FixedFieldValidate();
            if (message != string.Empty)
            {
                litError.Text = message;
                litError.Visible = true;

            }
            else
            {
                GetScreenValues();

                TrackerCaseInfo newTci = null;
                DataTable aclRows = null;
                if (cid == Constants.NotAvailable)
                {
                    // Creator fields are set only on insert; on update, GetScreenValues touches
                    // just the modified-by fields.
                    tci.CreatedByName = SessionSettings.Name;
                    tci.CreatedDate = DateTime.Now;
                    tci.CreatedById = SessionSettings.UserId;
                    // The posted docIdList gives the attached documents; aclRows is filled by the
                    // insert and passed on to the rule engine.
                    int caseId = trackerDb.InsertCase(projectId, projectName, ref tci, Request.Form["docIdList"], true,
                                                    SessionSettings.GetConfigureInfo(),                       ref aclRows);
                    if (caseId > 0)
                    {
                        object[] rlplparams = null;
                        System.Collections.Generic.List<string> domain = new System.Collections.Generic.List<string>();
                        // Rule 5 receives tci and a null newTci, because nothing produces a second
                        // case object on insert.
                        RuleBaseDB.RunRule(5, "SAVEORUPDATE",
                                                              tci, newTci,  out rlplparams, domain,
                                                              "IssueTrackerNotifications",
                                                              "POST", projectId, aclRows,
                                                              SessionSettings.GetConfigureInfo(),
                                                                                                    -1);   
                    }
                    // The redirect uses the returned caseId whether or not it was positive.
                    Response.Redirect((string.Format(_ocr.AppPath("Mobile/Tracker/CaseDetail.aspx?cid={0}&pid={1}&pName={2}"), caseId, projectId, encodedProjectName)));
                }
                else
                {
                    
                    // A result of zero or more counts as success; UpdateCase also fills newTci and
                    // aclRows for the rule call and takes a posted remDocIdList of documents to
                    // remove.
                    if (trackerDb.UpdateCase(projectId, projectName, cid, tci, ref newTci, Request.Form["docIdList"],
                                           Request.Form["remDocIdList"], true, SessionSettings.GetConfigureInfo(),
                                                                                  ref aclRows, true) >= 0)
                    {
                        

                        object[] rlparams = null;
                        System.Collections.Generic.List<string> domain = new System.Collections.Generic.List<string>();
                        RuleBaseDB.RunRule(5, "SAVEORUPDATE",
                                                              tci, newTci,  out rlparams, domain,
                                                              "IssueTrackerNotifications",
                                                              "POST", projectId, aclRows,
                                                              SessionSettings.GetConfigureInfo(),
                                                                                                    -1);
                        
                    }
                    
                    // The cancel handler is reused so an update ends on the detail page of the
                    // same cid.
                    btnCancel_ServerClick(sender, e);
                }
            }
        }
        /// <summary>
        /// Shared by both cancel buttons; for a new case cid is still NotAvailable when it goes
        /// into the link.
        /// </summary>
        protected void btnCancel_ServerClick(object sender, EventArgs e)
        {

            Response.Redirect((string.Format(_ocr.AppPath("Mobile/Tracker/CaseDetail.aspx?cid={0}&pid={1}&pName={2}"), cid, projectId, encodedProjectName)));
        }
        /// <summary>
        /// For an edit, the fields are written over the tci loaded in Page_Init, so values not on
        /// this screen, such as CaseNum, keep their stored values.
        /// </summary>
        private void GetScreenValues()
        {

            if (cid == Constants.NotAvailable) tci = new TrackerCaseInfo();//need to set for Insert case
            tci.Title = OCString.OcEncode(txtTitle.Text.Trim());
            tci.Description = OCString.OcEncode(txtDesc.Text.Trim());
            // An empty title takes the already encoded description cut by TruncateStr with a limit
            // of 57, and an empty description then takes the title; so entering only one of the
            // two fills both.
            if (tci.Title == string.Empty)
            {
                tci.Title = OCString.TruncateStr(tci.Description, 57);
            }
            if (tci.Description == string.Empty)
            {
                tci.Description = OCString.OcEncode(tci.Title);
            }
            // Unlike title and description, resolution and comments are not trimmed.
            tci.Resolution = OCString.OcEncode(txtResolution.Text);
            tci.Comments = OCString.OcEncode(txtComments.Text);
            tci.IsActive = true;
            // Choosing the Unspecified first item stores NotAvailable as the id, because that is
            // its value in LoadFixedFieldList.
            tci.StatusId = Convert.ToInt32(ddlStatus.SelectedItem.Value);
            tci.Status = ddlStatus.SelectedItem.Text;
            tci.KindId = Convert.ToInt32(ddlKind.SelectedItem.Value);
            tci.Kind = ddlKind.SelectedItem.Text;
            tci.CriticalityId = Convert.ToInt32(ddlCriticality.SelectedItem.Value);
            tci.Criticality = ddlCriticality.SelectedItem.Text;
            tci.CategoryId = Convert.ToInt32(ddlCategory.SelectedItem.Value);
            tci.Category = ddlCategory.SelectedItem.Text;
            tci.AssignedId = Convert.ToInt32(ddlAssigned.SelectedItem.Value);
            tci.AssignedName = ddlAssigned.SelectedItem.Text;
            tci.ModifiedByEmailAddress = SessionSettings.EmailAddress;
            tci.ObjectTypeId = ObjectTypeId;
            tci.ObjectId = ObjectId;
            tci.ModifiedByName = SessionSettings.Name;
            tci.ModifiedDate = DateTime.Now;

        }

        /// <summary>
        /// Only an existing case is read; MobileDB returns the stored field values used to prefill
        /// the controls.
        /// </summary>
        private void getCaseDetails()
        {
            if (cid != Constants.NotAvailable)
                tci = new MobileDB().GetFieldValuesForMobile(cid, true);
        }

        private void getAliases()
        {
            aliasDt = (new MobileDB()).GetTrackerFieldAliasNames(projectId).Tables[0];
        }
        /// <summary>
        /// Fills one fixed-field drop-down. A sort flag of "N" keeps the table order, "D" sorts by
        /// value descending, and anything else sorts ascending. Index 0 is always Unspecified, so a
        /// default row at view position k is selected at k + 1; for example, a default at position
        /// 2 selects index 3. If several rows are flagged, the last one wins.
        /// </summary>
        protected void LoadFixedFieldList(TrackerFieldsNameId tfid, Label lab, DropDownList ddl, string valueTable, string sortRowName)
        {
            ListItem lc = null;
            bool m = IsMandatoryFixedField(tfid);
            lab.Text = (m ? "*" : string.Empty) + ds.Tables["fieldOptions"].Rows[(int)tfid]["name"].ToString();
            ddl.Items.Clear();
            ddl.Items.Add(new ListItem(Constants.Unspecified, Constants.NotAvailable.ToString()));
            DataView dv = new DataView(ds.Tables[valueTable]);
            // A database null comes back as DBNull, not null, and its ToString is empty, so that
            // case sorts ascending.
            object sortBy = ds.Tables["fixedFieldsSort"].Rows[0][sortRowName];
            if (sortBy != null)
            {
                if (sortBy.ToString() != "N")
                {
                    // With flag "D", Sort becomes "value DESC".
                    dv.Sort = "value";
                }
                if (sortBy.ToString() == "D")
                {
                    dv.Sort += " DESC";
                }
            }
            int i = 0;
            for (int k = 0; k < dv.Count; k++)
            {
                lc = new ListItem(dv[k]["value"].ToString(), dv[k]["id"].ToString());
                ddl.Items.Add(lc);
                if (dv[k]["isDefault"].ToString() == "Y" && mode != "edit")
                {
                    i = k + 1;
                }
            }
            if (i != 0)
            {
                ddl.SelectedIndex = i;
            }
        }

        /// <summary>
        /// Fills a user drop-down with entries of the form "name (email)", after an Unspecified
        /// item. For the Assigned field, external users get a trailing "#". The casts require name
        /// and emailAddress to be strings and isExternal to be a bool; a database null in any of
        /// them throws InvalidCastException.
        /// </summary>
        protected void LoadFixedFieldUser(TrackerFieldsNameId tfid, Label lab, DropDownList ddl, string valueTable)
        {
            ListItem lc = null;
            bool m = IsMandatoryFixedField(tfid);
            lab.Text = (m ? "*" : string.Empty) + ds.Tables["fieldOptions"].Rows[(int)tfid]["name"].ToString();
            ddl.Items.Clear();
            ddl.Items.Add(new ListItem(Constants.Unspecified, Constants.NotAvailable.ToString()));
            DataView dv = new DataView(ds.Tables[valueTable]);
            int i = 0;
            string username;
            for (int k = 0; k < dv.Count; k++)
            {
                if (tfid != TrackerFieldsNameId.Assigned)
                {
                    lc = new ListItem((string)dv[k]["name"] + " (" + (string)dv[k]["emailAddress"] + ")", dv[k]["id"].ToString());
                }
                else
                {
                    bool isExt = (bool)dv[k]["isExternal"];
                    if (isExt)
                        username = string.Format("{0} ({1})#", (string)dv[k]["name"], (string)dv[k]["emailAddress"]);
                    else
                        username = string.Format("{0} ({1})", (string)dv[k]["name"], (string)dv[k]["emailAddress"]);

                    lc = new ListItem(username, dv[k]["id"].ToString());
                }
                ddl.Items.Add(lc);
            }
            if (i != 0) ddl.SelectedIndex = i;
        }
        /// <summary>
        /// The enum value is used directly as the row index into fieldOptions, so the row order
        /// must match TrackerFieldsNameId.
        /// </summary>
        protected bool IsMandatoryFixedField(TrackerFieldsNameId tfni)
        {
            return Convert.ToBoolean(ds.Tables["fieldOptions"].Rows[(int)tfni]["isMandatory"]);
        }
        /// <summary>
        /// Returns the localized error on the first mandatory field left empty, or an empty string
        /// when everything passes; btnSave compares the result with string.Empty. Text is checked
        /// after trimming, and a drop-down counts as empty when index 0, the Unspecified item, is
        /// selected.
        /// </summary>
        protected string FixedFieldValidate()
        {
            // This local copy hides the field of the same name.
            OCResources _ocr = new OCResources();
            string message = _ocr["Error - Please fill-in all mandatory fields (marked with *)"];
            if (IsMandatoryFixedField(TrackerFieldsNameId.Title) && txtTitle.Text.Trim() == string.Empty)
            {
                return message;
            }
            else if (IsMandatoryFixedField(TrackerFieldsNameId.Description) && txtDesc.Text.Trim() == string.Empty)
            {
                return message;
            }
            else if (IsMandatoryFixedField(TrackerFieldsNameId.Resolution) && txtResolution.Text.Trim() == string.Empty)
            {
                return message;
            }
            else if (IsMandatoryFixedField(TrackerFieldsNameId.Comments) && txtComments.Text.Trim() == string.Empty)
            {
                return message;
            }
            else if (IsMandatoryFixedField(TrackerFieldsNameId.Category) && ddlCategory.SelectedIndex == 0)
            {
                return message;
            }
            else if (IsMandatoryFixedField(TrackerFieldsNameId.Criticality) && ddlCriticality.SelectedIndex == 0)
            {
                return message;
            }
            else if (IsMandatoryFixedField(TrackerFieldsNameId.Status) && ddlStatus.SelectedIndex == 0)
            {
                return message;
            }
            else if (IsMandatoryFixedField(TrackerFieldsNameId.Kind) && ddlKind.SelectedIndex == 0)
            {
                return message;
            }
            else if (IsMandatoryFixedField(TrackerFieldsNameId.Assigned) && ddlAssigned.SelectedIndex == 0)
            {
                return message;
            }
            return string.Empty;
        }
                
        /// <summary>
        /// InitializeComponent runs before base.OnInit so that Page_Init is attached before the
        /// base class raises Init.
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
            this.Init += new System.EventHandler(this.Page_Init);
            btnCancel.ServerClick += new System.EventHandler(this.btnCancel_ServerClick);
            btnBtmCancel.ServerClick += new System.EventHandler(this.btnCancel_ServerClick);
            btnSave.ServerClick += new System.EventHandler(this.btnSave_ServerClick);
            btnBtmSave.ServerClick += new System.EventHandler(this.btnSave_ServerClick);
        }
    }
}
