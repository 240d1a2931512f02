/*
 * Renders a printable preview of one expense report by filling a Liquid template with a model
 * built from the expense. Page_Init checks the query-string signature and then loads the expense,
 * the owner's payroll and user details, the group profiles and the custom fields into fields.
 * Page_Load runs the URL security check for non-admins and then calls OutputTemplate.
 * OutputTemplate picks the group's custom template when that file exists, or the system one
 * otherwise, merges it with GetPreview's model and adds the result as a Literal. GetPreview and
 * its helpers read only what Init stored, so they must not be called before Init.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using Telerik.Web.UI;

using LorriLia.Utils;
using LorriLia.General;
using LorriLia.DBLayer;
using LorriLia.DBLayer.Account;
using LorriLia.BusinessLayer.Account;
using LorriLia.DBLayer.TE;
using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Framework.Custom;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.Framework.Liquid;
using LorriLia.BusinessLayer.Framework.Liquid.ExpensePreview;
using LorriLia.BusinessLayer.Framework.Workflow;
using LorriLia.BusinessLayer.Framework.Custom;
using LorriLia.BusinessLayer.TE.Timesheet;
using LorriLia.BusinessLayer.TE;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Security;
using LorriLia.DBLayer.Security;
using Action = LorriLia.BusinessLayer.Framework.Liquid.ExpensePreview.Action;

namespace LorriLia.TE.Expense
{
    public partial class Preview : OCBase
    {
        #region Protected Members

        protected ExpenseDB expenseDb = null;
        /// <summary>
        /// Holds NotAvailable until Page_Init parses the eid parameter.
        /// </summary>
        protected int expenseId = Utils.Constants.NotAvailable;
        protected ArrayList expenseTypeInfo = null;
        protected ExpenseInfo expenseInfo = null;
        protected string docIdListStr = string.Empty;

        #endregion Protected Members

        #region Private Members
        /// <summary>
        /// noOfDays is the inclusive day count computed in Page_Init. days is the running offset
        /// that HeaderDates advances, and nothing resets it inside that method.
        /// </summary>
        int noOfDays = 0;
        int days = 0;
        #endregion

        #region Preview Template


        /// <summary>
        /// Builds the data model that is merged into the Liquid template
        /// </summary>
        private BusinessLayer.Framework.Liquid.ExpensePreview.Preview GetPreview()
        {
            BusinessLayer.Framework.Liquid.ExpensePreview.Preview preview = new BusinessLayer.Framework.Liquid.ExpensePreview.Preview();
            preview.preview_title = ocr["Expense Preview"];
            preview.start_date = expenseInfo.FromDate;
            // Pairs with HeaderDates. For example, with FromDate on the 1st and ToDate on the 8th,
            // end_date is the 7th and the header holds the 1st through the 7th.
            preview.end_date = expenseInfo.ToDate.AddDays(-1);
            preview.employee_name = expenseInfo.UserName;
            preview.organization_name = SessionSettings.GroupName;
            preview.created_date = expenseInfo.CreatedTimestamp;
            preview.actions = GetActions();
            // Joins the account and project aliases with a slash.
            preview.project_alias = projectProfile.AccountAlias + "/" + projectProfile.ProjectAlias;
            preview.expense_type_alias = profileInfo.ExpenseTypeAlias;
            preview.amountPaid = expenseInfo.AmountPaid;
            preview.currency_code = expenseInfo.CurrencyCode;
            preview.dates = HeaderDates();
            preview.comments = GetComments();
            preview.amounts = ProcessAmounts();
            preview.employee_id = UserPayrollInfo.EmployeeId;
            preview.department = expenseUserInfo.DepartmentName;
            return preview;
        }

        private string GetTemplateType()
        {
            // This path is the same one GetTemplatePath checks, so the "Custom" label appears
            // exactly when the group's own template file is rendered.
            string fullFilePath = OCConvert.ToUploadGroupPath(SessionSettings.GroupId + @"\Liquid\Expense\expensePreview.liquid");
            return File.Exists(fullFilePath) ? "Custom" : "System";
        }

        private string GetTemplatePath()
        {
            string fullFilePath = OCConvert.ToUploadGroupPath(SessionSettings.GroupId + @"\Liquid\Expense\expensePreview.liquid");
            // When the group has no template of its own, falls back to the shared template under
            // App_Data.
            return File.Exists(fullFilePath) ? fullFilePath : Server.MapPath(@"~/App_Data/Liquid/expensePreview.liquid");
        }
        [SecurityCritical]
        private void OutputTemplate()
        {
            string template = File.ReadAllText(GetTemplatePath());
            Template tpl = new Template(GetPreview(), template);

            Literal l = new Literal();
            // The merged output goes in unencoded, so any HTML in the template or the model is
            // rendered as markup.
            l.Text = tpl.Output;
            placeHolder.Controls.Add(l);
        }

        #endregion

        #region Page Events

        protected void Page_Init(object sender, EventArgs e)
        {
            // The signature over the whole query string is checked before any parameter is read.
            Utils.OCResources.VerifySignature(Request.QueryString.ToString());

            ocr = new OCResources();
            expenseDb = new ExpenseDB();

            // An empty or absent bu parameter shows the print and close links. Any other value
            // hides both.
            string isBuild = Request.QueryString["bu"];

            //print panel for expense page;
            if (string.IsNullOrEmpty(isBuild))
            {
                hypCancel.Visible = true;
                // The close link returns focus to the opening window, if there is one, and closes
                // this popup.
                hypCancel.NavigateUrl = @"javascript:{if (opener != null)opener.focus();self.close();}";
                hypPrint.Visible = true;
                hypPrint.NavigateUrl = "javascript:{window.print();}";
            }
            else
            {
                hypCancel.Visible = false;
                hypPrint.Visible = false;
            }

            expenseId = Convert.ToInt32(Request.QueryString["eid"]);
            expenseInfo = expenseDb.GetExpenseInfo(expenseId, null, true);

            //To get user payroll info
            UserInfoDB userDb = new UserInfoDB();
            UserPayrollInfo = userDb.GetUserPayrollInfo(expenseInfo.UserId);
            expenseTypeInfo = expenseDb.GetExpenseTypes(SessionSettings.GroupId, expenseInfo.ExpenseId);
            profileInfo = new ProfileDB().GetExpenseGroupProfile(SessionSettings.GroupId);
            projectProfile = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);
            expenseUserInfo = new UserInfoDB().GetUserInfo(expenseInfo.UserId);
            ((PopupMaster)Master).Title = expenseInfo.UserName;

            // Counts both ends of the range, so the 1st through the 7th gives 7.
            noOfDays = expenseInfo.ToDate.Subtract(expenseInfo.FromDate).Days + 1;

            // To get the custom info                      
            CustomFieldsDB customFieldsDB = new CustomFieldsDB();
            customDefinitionInfoList = customFieldsDB.GetCustomFields(BusinessLayer.Framework.Custom.Constants.CategoryId.Expense, SessionSettings.GroupId, SessionSettings.UserId, BusinessLayer.Framework.Constants.IsStandardEdition);
            // The template label and edit link are set during Init, before the security check in
            // Page_Load.
            SetTemplate();

            HtmlGenericControl content = (HtmlGenericControl)this.Page.Master.FindControl("Body");
            // Clears the master page body's background image for this popup.
            content.Style.Add("background-image", "url(\"\")");
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            ((PopupMaster)Master).Title = string.Empty;
            //To verify the security rights.
            if (!SessionSettings.IsAdmin)
            {
                SecurityObjectDB securityDB = new SecurityObjectDB();
                securityDB.CheckUrlSecurity(BusinessConstants.ObjectType.ExpenseInfo, SessionSettings.GetConfigureInfo(),
                                                           expenseId, SessionSettings.UserId, false);
            }
            // Rendering happens only after the security step above.
            OutputTemplate();
        }

        protected void SetTemplate()
        {
            litTemplateName.Text = GetTemplateType();
            hypEdit.Visible = SessionSettings.IsAdmin;
            // The edit link reuses the current query string, signature parameters included, and is
            // visible only to admins.
            hypEdit.NavigateUrl = "customTemplate.aspx" + GetQueryString();
        }

        #endregion

        #region Private Methods

        private string GetQueryString()
        {
            string currentUrl = Request.Url.AbsoluteUri;
            Uri url = new Uri(currentUrl);
            // Uri.Query includes the leading "?", so the result can be appended straight after the
            // page name.
            return url.Query;
        }

        protected List<Comment> GetComments()
        {
            List<ExpenseCommentInfo> expenseCommentInfoColl = expenseDb.GetExpenseInfoComments(expenseInfo.ExpenseId);
            List<Comment> commentsList = new List<Comment>();
            // Walks the list from last to first, so the template receives the comments in reverse
            // of the order returned.
            for (int i = expenseCommentInfoColl.Count - 1; i >= 0; i--)
            {
                ExpenseCommentInfo ci = expenseCommentInfoColl[i];
                commentsList.Add(new Comment { date = ci.CommentDate, name = ci.UserName, text = ci.Comment });
            }
            return commentsList;
        }

        protected List<Action> GetActions()
        {
            ArrayList historyInfo = expenseInfo.WorkflowHistory;
            List<Action> actionsList = new List<Action>();
            // Workflow actions keep the order in which the history list stores them.
            for (int i = 0; i < historyInfo.Count; i++)
            {
                WorkflowHistoryInfo whInfo = (WorkflowHistoryInfo)historyInfo[i];
                actionsList.Add(new Action { date = whInfo.ActionTimestamp, name = whInfo.Name, type = whInfo.Action });
            }
            return actionsList;
        }

        /// <summary>
        /// Method to process amounts
        /// </summary>
        private List<Amount> ProcessAmounts()
        {
            List<Amount> amountsList = new List<Amount>();
            foreach (ExpenseDetailInfo detail in expenseInfo.ExpenseDetails)
            {
                Amount item = new Amount
                {
                    date = detail.ExpenseDate,
                    amount = detail.Amount,
                    billable = (detail.IsBillable == "Y"),
                    reimbursed = (detail.Reimbursed > 0),
                    reimbursed_amount = detail.Reimbursed,
                    details = HttpUtility.HtmlEncode(detail.Description),
                    row_number = detail.SerialNumber,
                    project_name = GetProjectName(detail.AccountName, detail.ProjectName),
                    expense_type_name = detail.ExpenseName
                };
                // The inline comment marks type id 6 as mileage. The detail is cast to
                // ExpenseMileageInfo, and the miles plus the group's cost per mile, prefixed by
                // the expense currency code, are appended.
                if (detail.ExpenseTypeId == 6) // mileage
                {
                    ExpenseMileageInfo mi = (ExpenseMileageInfo)detail;
                    item.details += string.Format(@"<br/>Miles: {0}</br/>Cost per mile: {1} {2}",
                        mi.Mileage, expenseInfo.CurrencyCode, profileInfo.CostPerMile);
                }
                amountsList.Add(item);
            }
            
            return amountsList;
        }

        /// <summary>
        /// Builds "account/project". For example, ("Sales","Site") gives "Sales/Site", ("Sales","")
        /// gives "Sales", ("","Site") gives "/Site", and two empty values give an empty string.
        /// </summary>
        private String GetProjectName(string accountName, string projectName)
        {
            if (string.IsNullOrEmpty(accountName) && string.IsNullOrEmpty(projectName)) return string.Empty;
            return (accountName) + (string.IsNullOrEmpty(projectName) ? string.Empty : @"/" + projectName);
        }

        private List<DateTime> HeaderDates()
        {
            // The capacity is noOfDays but the loop adds noOfDays minus 1 dates, starting at
            // FromDate. A same-day expense (noOfDays 1) yields no dates.
            List<DateTime> dateList = new List<DateTime>(noOfDays);
            for (int i = 0; i < noOfDays-1; i++)
            {
                dateList.Add(expenseInfo.FromDate.AddDays(days++));
            }
            return dateList;
        }

        #endregion

        #region Web Form Designer generated code
        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Init += new EventHandler(Page_Init);
            this.Load += new EventHandler(Page_Load);
        }
        #endregion
    }

}
