/*
 * Builds a read-only mobile view of one tracker case, chosen by the pid, cid and pName query
 * values. Page_Load checks the session, loads the case record and the project's field aliases,
 * then fills label pairs and hides each optional row whose value is empty or marked not available.
 * It then decides from the user's rights whether the edit button shows, and passes the case and
 * project ids to the notes control. The edit and cancel buttons redirect to other tracker pages,
 * passing the same ids and the encoded project name. Page_Load must finish first, because both
 * handlers read the ids and the encoded name it stores in fields.
 */
namespace LorriLia.Mobile.Tracker
{
    using System;
    using System.Data;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    using Constants = LorriLia.Mobile.Utils.Constants;
    using MobileDB = LorriLia.DBLayer.Mobile.MobileDB;
    using TrackerDB = LorriLia.DBLayer.Tracker.TrackerDB;
    using OCString = LorriLia.Utils.OCString;
    using BusinessLayer.Tracker;
    using LorriLia.General.Tracker;
    using LorriLia.Utils;
    using System.Security.Policy;
    using LorriLia.BusinessLayer.Security;

    public partial class CaseDetail : Page
    {
        #region Declarations

        /// <summary>
        /// Maps each case field to its project-specific display name; built in Page_Load from
        /// aliasDataTable, so it is only valid after GetAliases has run.
        /// </summary>
        FieldNames fieldNames;       
        protected OCResources _ocr;
        DataTable aliasDataTable = null;

        TrackerCaseInfo trackerCaseInfo;

        /// <summary>
        /// Stay -1 when the matching query value is absent; the database calls and the redirect
        /// URLs then receive -1.
        /// </summary>
        int cid = -1;
        int projectId = -1;
        string projectName;
        string encodedProjectName = string.Empty;
        protected SecurityObject securityObject;

                
        string space = "";

        #endregion


        #region Onload Definition
        /// <summary>
        /// Onload Event.
        /// check for valid user and get values from database.
        /// Sets the UserControl Values. 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void Page_Load(object sender, System.EventArgs e)
        {
            _ocr = new OCResources();
            deletePopup.ApplicationId = 5;
            // Response.Redirect with only a URL ends the current response, so none of the later
            // steps run without a session.
            if (!SessionSettings.IsSessionExists())
            {
                Response.Redirect(_ocr.AppPath("mobile/sessionover.aspx"));
            }
            // Convert.ToInt32 throws on a value that is present but not numeric, so a link such as
            // pid=abc fails here rather than falling back to -1.
            projectId = Request.QueryString["pid"] != null ? Convert.ToInt32(Request.QueryString["pid"]) : -1;
            cid = Request.QueryString["cid"] != null ? Convert.ToInt32(Request.QueryString["cid"]) : -1;
            projectName = Request.QueryString["pName"] != null ? Convert.ToString(Request.QueryString["pName"]) : string.Empty;
            // Kept URL-encoded because it is put into the query strings of the list link and both
            // button redirects; the raw name is HTML-encoded separately for display.
            encodedProjectName = Server.UrlEncode(projectName);
            binName.Text = "Binder: " + Server.HtmlEncode(projectName);

            // Must run before anything below that reads trackerCaseInfo, and before the alias
            // table is turned into FieldNames.
            GetCaseDetails(); // get values for fields
            GetAliases(); // get alias names for fields
 
            fieldNames = new FieldNames(aliasDataTable);

            // visible link to project case list
            HyperLink hypList = (HyperLink)headPart.FindControl("hypList");
            hypList.Visible = true;
            hypList.NavigateUrl = _ocr.AppPath(string.Format("Mobile/tracker/ProjectCaseList.aspx?pid={0}&pName={1}", projectId, encodedProjectName));
            // not visible project list
            System.Web.UI.Control menuButton = headPart.FindControl("Menubutton");
            menuButton.Visible = false;
            //header text change
            Label lblheader = (Label)headPart.FindControl("lblheader");
            // The title is first decoded from its stored form and then HTML-encoded, so markup in
            // a title shows as text in the header.
            lblheader.Text = Server.HtmlEncode(OCString.OcDecode(trackerCaseInfo.Title));

 
            // Adding values to the labels
            ldlCaseIdVal.Text = space + trackerCaseInfo.CaseNum;
            lblTitleVal.Text = space + Server.HtmlEncode(OCString.OcDecode(trackerCaseInfo.Title));
            lblCreated.Text = fieldNames.CreateUserName + ":";
            lblCreatedVal.Text = space + trackerCaseInfo.CreatedByName + " on " + trackerCaseInfo.CreatedDate.ToString(DateTimeConst.MediumDateTimeFormat);
            lblModified.Text = fieldNames.ModifiedUserName + ":";
            lblModifiedVal.Text = space + trackerCaseInfo.ModifiedByName + " on " + trackerCaseInfo.ModifiedDate.ToString(DateTimeConst.MediumDateTimeFormat);
            
            // Blank or whitespace-only text hides the whole row, label included, rather than
            // showing an empty value.
            if (trackerCaseInfo.Description.Trim().Length == 0)
            {
                descriptionLine.Visible = false;
            }
            else
            {
                lblDesc.Text = fieldNames.DescriptionName + ":";
                lblDescVal.Text = space + OCString.ConvertFromHtml(trackerCaseInfo.Description, false);
            }

            // Category, criticality, kind and assignee all follow one rule: an id equal to
            // Constants.NotAvailable hides the row; otherwise the alias label and the value are
            // filled.
            if (trackerCaseInfo.CategoryId == Constants.NotAvailable)
            {
                categoryLine.Visible = false;
            }
            else
            {
                lblCategory.Text = fieldNames.CategoryName + ":";
                lblCatVal.Text = space + trackerCaseInfo.Category;
            }

            lblStatus.Text = fieldNames.StatusName + ":";
            lblStatusVal.Text = space + trackerCaseInfo.Status;
            
            if (trackerCaseInfo.CriticalityId == Constants.NotAvailable)
            {
                criticalityLine.Visible = false;
            }
            else
            {
                lblCriticality.Text = fieldNames.CriticalityName + ":";
                lblCriticalityVal.Text = space + trackerCaseInfo.Criticality;
            }

            if (trackerCaseInfo.KindId == Constants.NotAvailable)
            {
                kindLine.Visible = false;
            }
            else
            {
                lblKind.Text = fieldNames.KindName + ":";
                lblKindVal.Text = space + trackerCaseInfo.Kind;
            }

            if (trackerCaseInfo.AssignedId == Constants.NotAvailable)
            {
                assignedLine.Visible = false;
            }
            else
            {
                lblAssigned.Text = fieldNames.AssignedName + ":";
                lblAssignedVal.Text = space + trackerCaseInfo.AssignedName;
            }

            // The enclosing section is hidden only when both texts are blank; if just one is
            // blank, the section stays and only that row is hidden by the checks below.
            if (trackerCaseInfo.Resolution.Trim().Length == 0 && trackerCaseInfo.Comments.Trim().Length == 0)
            {
                section3Line.Visible = false;
            }
            
            if (trackerCaseInfo.Resolution.Trim().Length == 0)
            {
                resolutionLine.Visible = false;
            }
            else
            {
                lblResInner.Text = fieldNames.ResolutionName + ":";
                tbResolution.Text = space + OCString.ConvertFromHtml(trackerCaseInfo.Resolution, false);
            }

            if (trackerCaseInfo.Comments.Trim().Length == 0)
            {
                commentsLine.Visible = false;
            }
            else
            {
                lblCommentsInner.Text = fieldNames.CommentsName + ":";
                tbComments.Text = space + OCString.ConvertFromHtml(trackerCaseInfo.Comments, false);
            }

            bool isAdminOrCreator = SessionSettings.IsAdminOrCreator(trackerCaseInfo.CreatedById);
            // The creator or admin flag is passed in so the security object can take it into
            // account along with the group, user and project.
            securityObject = UdfControls.GetSecurityObject(SessionSettings.GroupId, SessionSettings.UserId, isAdminOrCreator, projectId);

            // Hide or show edit button
            bool canEditCase = !(!SessionSettings.IsAllowed(AccessFunction.EditTrackerCase) & !isAdminOrCreator);
            // Project-level write access is also required: a creator whose security object has
            // AccessWrite false still gets no edit button.
            canEditCase = canEditCase && securityObject.AccessWrite;
            btnEdit.Visible = canEditCase;

            // Called last because it reads cid, projectId and projectName, which are set from the
            // query string above.
            SetNoteProperties();
           
        }

        private void SetNoteProperties()
        {
            notes.PrimaryKey = cid.ToString();
            notes.MetaId = 10;
            // Both ids get the not-available constant as text, since the notes control takes
            // string values.
            notes.FilterId = Constants.NotAvailable.ToString();
            notes.SearchId = Constants.NotAvailable.ToString();
            notes.ProjectId = projectId.ToString();
            notes.ProjectName = projectName;
            notes.SearchString = "";
        }
        #endregion

        #region Event Handlers

        /// <summary>
        /// Edit Case page is called.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnEdit_ServerClick(object sender, EventArgs e)
        {
            // AppPath builds the path with the placeholders still in it; string.Format then puts
            // in the case id, project id and encoded name.
            Response.Redirect(string.Format(_ocr.AppPath("Mobile/Tracker/EditCase.aspx?cid={0}&pid={1}&pName={2}"), cid, projectId, encodedProjectName));
        }

        /// <summary>
        /// cancel and go back to the list page
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void btnCancel_ServerClick(object sender, EventArgs e)
        {
            Response.Redirect(string.Format(_ocr.AppPath("Mobile/Tracker/ProjectCaseList.aspx?pid={0}&pName={1}"), projectId, encodedProjectName));            
        }

        #endregion

        #region Get Caes details and aliaes
        /// <summary>
        /// Get case details from datbase..
        /// </summary>
        private void GetCaseDetails()
        {
            trackerCaseInfo = new MobileDB().GetFieldValuesForMobile(cid, true);
        }

        /// <summary>
        /// Get alias names for fields from the database.
        /// </summary>
        private void GetAliases()
        {
            // Only the first table of the returned set is read; it is handed to FieldNames in
            // Page_Load.
            aliasDataTable = new MobileDB().GetTrackerFieldAliasNames(projectId).Tables[0];
        }

        #endregion

        #region Web Form Code Generated by the Designer

        /// <summary>
        /// The Load and button click handlers are attached in InitializeComponent, so removing this
        /// call would leave Page_Load and both buttons without handlers.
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
            this.Load += new System.EventHandler(this.Page_Load);
            this.btnCancel.ServerClick += new System.EventHandler(this.btnCancel_ServerClick);
            this.btnEdit.ServerClick += new System.EventHandler(this.btnEdit_ServerClick);
        }

        #endregion

    }
}
