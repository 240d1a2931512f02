/*
 * Runs the first step of creating a customer portal share. The user picks a feature in
 * ddlApplication (value 1 for documents, 2 for support desk binders, 3 for reports) and makes a
 * choice in the matching panel. BtnNext_Click then builds a ShareItem.aspx address carrying that
 * choice and the incoming base32Url, and redirects to it. Init binds the binder and
 * report-category lists, and Load shows the panel for the current feature and adds the document
 * tree control again. docStr and fldStr are set by the click handler just before
 * GetDocumentNextUrl reads them.
 */
using System;
using System.Data;
using System.Web;
using LorriLia.Utils;
using LorriLia.General;
using LorriLia.BusinessLayer.Framework;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Tracker;
using LorriLia.BusinessLayer.Extranet;
using LorriLia.DBLayer.Reports;
using LorriLia.CustomerPortal.Setup;
using System.Linq;
using Menus = LorriLia.Extranet.Admin.Menus;

namespace LorriLia.CustomerPortal.Admin
{
    /// <summary>
    /// portal widgets setup
    /// </summary>
    public class NewPortalWidget : OCPage
    {
        #region variables

        /// <summary>
        /// Recreated on every Load by LoadDocumentSetupControl; BtnNext_Click reads the clicked
        /// node from it.
        /// </summary>
        protected CustomerPortal.Setup.Document widgetDocument;

        /// <summary>
        /// BtnNext_Click fills only one of docStr and fldStr, depending on whether a folder or a
        /// document was clicked; the other stays empty in the share URL.
        /// </summary>
        string docStr = string.Empty;
        string fldStr = string.Empty;
        protected Menus menuup;  
        protected LorriLia.UserControl.Notify notifyMsg;
        protected string helpurl;
        protected OCResources ocr;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected System.Web.UI.WebControls.DropDownList ddlApplication;
        protected System.Web.UI.WebControls.Label lblItem;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divDocumentSetup;
        protected System.Web.UI.WebControls.Panel phSetupControl;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divSupportDeskSetup;
        protected System.Web.UI.WebControls.RadioButtonList radList;
        protected System.Web.UI.HtmlControls.HtmlGenericControl divReportsSetup;
        protected System.Web.UI.WebControls.DropDownList ddlReportCategories;
        protected System.Web.UI.WebControls.RadioButtonList radReports;
        protected LorriLia.Component.Web.UI.OcButton btnNext;
        protected System.Web.UI.WebControls.HyperLink hypCancel;

        #endregion


        /// <summary>
        /// Binding in Init, before posted form data is applied, means the radio list and the
        /// category dropdown already hold their items when the user's selection is restored on
        /// postback.
        /// </summary>
        protected void Page_Init(object sender, EventArgs e)
        {
            LoadSupportDeskSetupControl();
            LoadReportsSetupControl();
            
        }
        protected void Page_Load(object sender, EventArgs e)
        {
            ocr = new LorriLia.Utils.OCResources();
            menuup.Select(4);
            helpurl = LorriLia.BusinessLayer.Framework.Constants.GetHelpUrl("extranet.html#extranet");

            SetFramework(true, (int)BusinessLayer.Framework.Constants.ApplicationType.CustomerPortal, menuup.GetMenuItem(4).Text, helpurl, "");
            // Each panel is shown only when its feature value is selected, so after a postback the
            // matching panel stays visible, or none if the value is anything else.
            divDocumentSetup.Style.Add("display", ddlApplication.SelectedValue == "1" ? "block" : "none");
            divSupportDeskSetup.Style.Add("display", ddlApplication.SelectedValue == "2" ? "block" : "none");
            divReportsSetup.Style.Add("display", ddlApplication.SelectedValue == "3" ? "block" : "none");

            //load the document setup control
             LoadDocumentSetupControl();
            // Cancel goes back to the decoded base32Url only when it passes IsLocalUrl; otherwise
            // the link gets an empty URL.
            hypCancel.NavigateUrl = GetCancelUrl();

        }

        private string GetCancelUrl()
        {
            string base32StringUrl = Request.QueryString["base32Url"];
            string base16StringUrl = BaseConversion.FromBase32Or64String(base32StringUrl);
            return IsLocalUrl(base16StringUrl) ? base16StringUrl : string.Empty;
        }
        /// <summary>
        /// Relative values are resolved against the current request URL, so a path such as
        /// /CustomerPortal/Admin/UserList.aspx becomes an absolute URL on this host and is
        /// accepted. An absolute URL on another host, a scheme other than http or https, empty
        /// input and values Uri cannot parse all return false.
        /// </summary>
        private bool IsLocalUrl(string url)
        {
            Uri target;
            if (string.IsNullOrEmpty(url) || !Uri.TryCreate(Request.Url, url, out target))
                return false;
            return (target.Scheme == Uri.UriSchemeHttp || target.Scheme == Uri.UriSchemeHttps)
                && string.Equals(target.Host, Request.Url.Host, StringComparison.OrdinalIgnoreCase);
        }
        /// <summary>
        /// Only feature 1 gets an address here; any other value returns an empty string, while
        /// features 2 and 3 build their URLs directly in BtnNext_Click.
        /// </summary>
        private string GetNewShareUrl()
        {
            string nextUrl = string.Empty;
            switch (ddlApplication.SelectedItem.Value)
            {
                case "1":
                    nextUrl = GetDocumentNextUrl();
                    break;
               
                 default:
                    break;
            }

            return nextUrl;
        }       
        /// <summary>
        /// The binder name is base32-encoded before it goes into pname, and base32Url is passed on
        /// unchanged from the current query.
        /// </summary>
        private string GetSupportTicketNextUrl(string projectSId, string projectName)
        {
            string projectNameB32 = BaseConversion.ToBase32String(projectName);
            return string.Format("{0}?aid=5&fid=50&pid={1}&pname={2}&pp=y&base32Url={3}&isPublicEnabled=False", 
               ocr.AppPath("CustomerPortal/Admin/ShareItem.aspx"), projectSId, projectNameB32, Request.QueryString["base32Url"]);
        }
        private string GetReportNextUrl(string reportSId)
        {
            string returnUrl = string.Format("{0}?aid=8&fid=49&projectId=&rdlid={1}&pp=y&base32Url={2}&isPublicEnabled=False", 
                ocr.AppPath("CustomerPortal/Admin/ShareItem.aspx"),reportSId, Request.QueryString["base32Url"]);
            // The module is the part of the category value before the first colon, compared
            // case-insensitively. For example, "Accounts:3" gives "accounts" and appends &mid=11,
            // while a module not listed adds no mid parameter.
            string module = ddlReportCategories.SelectedValue.Split(':')[0];
            switch (module.ToLower())
            {
                case "contacts":
                    returnUrl += "&mid=2";
                    break;
                case "accounts":
                    returnUrl += "&mid=11";
                    break;
                case "competitor":
                    returnUrl += "&mid=16";
                    break;
                case "opportunities":
                    returnUrl += "&mid=12";
                    break;
            }
            return returnUrl;
        }
        private string GetDocumentNextUrl()
        {
            // The aid value is the DocumentManagement enum value, and docStr or fldStr must be set
            // before this runs.
            return String.Format("{0}?doc={1}&fld={2}&aid={3}&fid=51&fldId=-1&base32Url={4}&isPublicEnabled=False", ocr.AppPath("CustomerPortal/Admin/ShareItem.aspx"), docStr, fldStr, (int)BusinessLayer.Framework.Constants.ApplicationType.DocumentManagement, Request.QueryString["base32Url"]);
        }      
        #region Document Sharing

        private void LoadDocumentSetupControl()
        {
            // The relative path is resolved from this page's folder, so Document.ascx is loaded
            // from the sibling Setup folder.
            widgetDocument = (CustomerPortal.Setup.Document)LoadControl("../Setup/Document.ascx");
            phSetupControl.Controls.Add(widgetDocument);
            
            
        }
        #endregion

        #region Support Desk

        private void LoadSupportDeskSetupControl()
        {
            // Loads the binders of the session's group, with pid as the item value and pName as
            // the text; BtnNext_Click later passes both into the support ticket URL.
            DataSet ds = new TrackerDB().GetProjects(SessionSettings.GroupId);
            radList.DataSource =  ds.Tables[0];
            radList.DataValueField = "pid";
            radList.DataTextField = "pName";
            radList.DataBind();
            
        }

        #endregion

        #region Reports
        private void LoadReportsSetupControl()
        {
            DataTable dt = new RdlReportDB().GetRdlReportCategories(SessionSettings.GroupId);
            ddlReportCategories.DataSource = dt;
            ddlReportCategories.DataTextField = "FullCategoryName";
            ddlReportCategories.DataValueField = "CategoryValue";
            ddlReportCategories.DataBind();
            // The prompt item sits at index 0 with an empty value; BtnNext_Click rejects index 0,
            // and the category handler skips empty values.
            ddlReportCategories.Items.Insert(0, new System.Web.UI.WebControls.ListItem("-- Select a Category --", ""));
        }
        #endregion

        #region Events
        /// <summary>
        /// Sets the step 2 label for the chosen feature and shows its panel; Page_Load has already
        /// set the display of all three panels for this request.
        /// </summary>
        private void DdlApplication_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (ddlApplication.SelectedItem.Value)
            {
                case "1":
                    divDocumentSetup.Style.Add("display", "block");
                    lblItem.Text = "Step 2: Select a Document or Folder to Share:";
                    break;
                case "2":
                    divSupportDeskSetup.Style.Add("display", "block");
                    lblItem.Text = "Step 2: Select a Binder where your customers can enter Issues:";
                    break;
                case "3":
                    divReportsSetup.Style.Add("display", "block");
                    lblItem.Text = "Step 2: Select a Report to share via Customer Portal:";
                    break;
                default:
                    lblItem.Text = string.Empty;
                    break;
            }
        }

        private void DdlReportCategories_SelectedIndexChanged(object sender, EventArgs e)
        {
            string value = ddlReportCategories.SelectedItem.Value;
            // The report list is hidden first, so choosing the prompt item leaves no old reports
            // on screen.
            radReports.Visible = false;
            if (value.Length > 0)
            {
                RdlReportDB db = new RdlReportDB();
                // Category values have the form module:number, and the number part must parse as
                // an int or Convert.ToInt32 throws; for example, "contacts:4" loads the group's
                // reports for "contacts" and 4.
                string[] valueStr = value.Split(':');
                DataSet ds = db.GetRdlReportsDataByCategory(SessionSettings.GroupId, valueStr[0], Convert.ToInt32(valueStr[1]));
                radReports.Visible = true;
                radReports.DataSource = ds.Tables[0];
                radReports.DataTextField = "name";
                radReports.DataValueField = "report_id";
                radReports.DataBind();
            }
            // The reports panel is shown whatever the category, so it stays open while the user
            // changes category.
            divReportsSetup.Style.Add("display", "block");
            
           
        }
        /// <summary>
        /// Checks the choice for the selected feature and shows a notice while staying on the page
        /// when something is missing; otherwise it redirects, and Response.Redirect ends the
        /// request, so nothing after it runs.
        /// </summary>
        private void BtnNext_Click(object sender, EventArgs e)
        {
            // Index 0 of the feature dropdown counts as no feature chosen.
            if (ddlApplication.SelectedIndex == 0)
            {
                notifyMsg.Visible = true;
                notifyMsg.Text = "Please select a feature from dropdown";
                return;
            }
            
            switch (ddlApplication.SelectedItem.Value)
            {
                case "1":
                    // A value of "-1" with no folder clicked means nothing was picked in the tree.
                    if (widgetDocument.IsNodeClickedFolder == false && widgetDocument.NodeClickedValue == "-1")
                    {
                        notifyMsg.Visible = true;
                        notifyMsg.Text = "Please select a document";
                        return;
                    }
                    else
                    {
                        // A folder fills fldStr and a document fills docStr before GetNewShareUrl
                        // builds the address from them.
                        if (widgetDocument.IsNodeClickedFolder)
                            fldStr = widgetDocument.NodeClickedValue;
                        else
                            docStr = widgetDocument.NodeClickedValue;

                        Response.Redirect(GetNewShareUrl());
                    }
                    break;

                case "2":
                    System.Web.UI.WebControls.ListItem radItemFolder = radList.SelectedItem;
                    if (radItemFolder != null)
                    {
                        string supportBinderId = radList.SelectedItem.Value;
                        string supportBinderName = radList.SelectedItem.Text;                        
                        Response.Redirect(GetSupportTicketNextUrl(supportBinderId, supportBinderName));
                    }
                    else
                    {
                        notifyMsg.Visible = true;
                        notifyMsg.Text = "Please select a binder";
                    }
                    break;

                case "3":
                    // Both a category and a report are required; the category is checked first
                    // because the report list is only filled after a category is picked.
                    if (ddlReportCategories.SelectedIndex == 0)
                    {
                        notifyMsg.Visible = true;
                        notifyMsg.Text = "Please select an application from dropdown and then report from list";
                        return;
                    }
                    System.Web.UI.WebControls.ListItem radHelpItem = radReports.SelectedItem;
                    if (radHelpItem == null)
                    {
                        notifyMsg.Visible = true;
                        notifyMsg.Text = "Please select a report from list";
                    }
                    else
                    {
                        string reportId = radReports.SelectedItem.Value;
                        // An empty report id leaves the page as it is, with no redirect and no
                        // notice.
                        if (reportId.Length > 0)
                        {
                            Response.Redirect(GetReportNextUrl(reportId));
                        }
                    }
                    break;
            }
        }
        #endregion Events

        #region Web Form Designer generated code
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
            this.ddlApplication.SelectedIndexChanged += new System.EventHandler(this.DdlApplication_SelectedIndexChanged);
            this.ddlReportCategories.SelectedIndexChanged += new System.EventHandler(this.DdlReportCategories_SelectedIndexChanged);

            this.btnNext.Click += new EventHandler(this.BtnNext_Click);
        }
        #endregion
    }
}
