using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using LorriLia.BusinessLayer;
using LorriLia.BusinessLayer.Account;
using LorriLia.BusinessLayer.Framework.Profile;
using LorriLia.BusinessLayer.TE;
using LorriLia.BusinessLayer.TE.Expense;
using LorriLia.DBLayer.Account;
using LorriLia.DBLayer.Framework;
using LorriLia.DBLayer.Projects;
using LorriLia.DBLayer.TE;
using LorriLia.Utils;
using Constants = LorriLia.Mobile.Utils.Constants;
using WorkflowAction = LorriLia.BusinessLayer.Framework.Workflow.WorkflowAction;

namespace LorriLia.Mobile.Expense
{
    /// <summary>
    /// The mobile new-expense page, written from its compiled page and the mobile edit-detail page
    /// beside it: the period (ddlWeekStarting) and its days, the customer:project, type, payment
    /// method, billable flag, amount, tax, description and comments of one item. Save creates the
    /// expense report of that period with the item and opens it in the mobile expense details.
    /// </summary>
    public class NewExpense : Page
    {
        private const string emptyType = "0:0:N|N";
        protected OCResources _ocr;
        protected ExpenseGroupProfile pInfos;
        private ExpenseDB edb;
        private UserPayrollInfo userPayrollInfo;

        protected System.Web.UI.UserControl headPart;
        protected HtmlForm form1;
        protected HtmlGenericControl divOuter, Div1, content, divExpContent, liTax, liDesc;
        protected HtmlButton btnCreate, btnCancel, btnBottomCreate, btnBottomCancel;
        protected Label lblError, errOuter, lblCustomerProject;
        protected HtmlInputHidden hdnPCData;
        protected DropDownList ddlWeekStarting, ddlDate, pcParent, ddlExpType, ddlPayMethod, ddlBillable;
        protected TextBox txtAmount, txtTax, txtDesc, txtComments;
        protected RegularExpressionValidator RegularExpressionValidator1;

        protected void Page_Load(object sender, EventArgs e)
        {
            _ocr = new OCResources();
            if (!SessionSettings.IsSessionExists())
            {
                Response.Redirect(_ocr.AppPath("Mobile/sessionover.aspx"));
                return;
            }
            edb = new ExpenseDB();
            pInfos = new ProfileDB().GetExpenseGroupProfile(SessionSettings.GroupId);
            userPayrollInfo = new UserInfoDB().GetUserPayrollInfo(SessionSettings.UserId);
            ProjectGroupProfile pgInfos = new ProfileDB().GetProjectGroupProfile(SessionSettings.GroupId);
            lblCustomerProject.Text = pgInfos.AccountAlias + " : " + pgInfos.ProjectAlias;

            if (!IsPostBack)
            {
                // The period list never starts before the payroll start date.
                DateTime dateToStart = DateTime.Now < userPayrollInfo.PayrollStartDate ? userPayrollInfo.PayrollStartDate : DateTime.Now;
                DayOfWeek weekStartDay = pInfos.WeekStartDay;
                ddlWeekStarting.DataSource = Utility.GetPeriodStartDates(userPayrollInfo.TimesheetPeriod, dateToStart, weekStartDay, userPayrollInfo.PayrollStartDate, pInfos.NumberOfStartingPeriodForward, pInfos.NumberOfStartingPeriodBackward).DefaultView;
                ddlWeekStarting.DataTextField = "Desc";
                ddlWeekStarting.DataValueField = "Desc";
                ddlWeekStarting.DataBind();
                DateTime startDate = Utility.GetStartDate(dateToStart, weekStartDay, userPayrollInfo.PayrollStartDate, userPayrollInfo.TimesheetPeriod);
                ListItem current = ddlWeekStarting.Items.FindByValue(startDate.ToString(DateTimeConst.MediumDateFormat));
                if (current != null) ddlWeekStarting.ClearSelection();
                if (current != null) current.Selected = true;
                FillDates();

                pcParent.DataSource = GetClientProjects();
                pcParent.DataValueField = "Value";
                pcParent.DataTextField = "Text";
                pcParent.DataBind();

                ddlExpType.DataSource = edb.GetActiveExpenseTypesInfo(SessionSettings.GroupId).ExpenseTypes;
                ddlExpType.DataTextField = "expenseName";
                ddlExpType.DataValueField = "expenseTypeAndBillable";
                ddlExpType.DataBind();
                ddlExpType.Items.Insert(0, new ListItem(LorriLia.Utils.Constants.Select, emptyType));

                ddlPayMethod.Items.Add(new ListItem("Personal Cash/Check", "1"));
                ddlPayMethod.Items.Add(new ListItem("Personal CreditCard", "2"));
                ddlPayMethod.Items.Add(new ListItem("Company CreditCard", "3"));
            }
        }

        protected void Page_PreRender(object sender, EventArgs e)
        {
            HyperLink listLink = (HyperLink)headPart.FindControl("hypList");
            listLink.Visible = true;
            listLink.NavigateUrl = _ocr.AppPath("Mobile/Expense/Expenses.aspx");
            headPart.FindControl("Menubutton").Visible = false;
            ((Label)headPart.FindControl("lblheader")).Text = "New Expense";
            divExpContent.Visible = liDesc.Visible = liTax.Visible = pInfos.IsShowDetail;
        }

        /// <summary>The days of the chosen period, as the edit-detail page lists them.</summary>
        private void FillDates()
        {
            DateTime fromDate = OCDateTime.ParseExact(ddlWeekStarting.SelectedValue, DateTimeConst.MediumDateFormat);
            DateTime toDate = fromDate.AddDays(Utility.GetNumDays(fromDate, userPayrollInfo.TimesheetPeriod));
            ddlDate.Items.Clear();
            for (DateTime day = fromDate; day < toDate; day = day.AddDays(1))
            {
                ddlDate.Items.Add(new ListItem(day.ToString("MMM dd (ddd)"), day.ToString(Constants.DateFormat)));
            }
        }

        /// <summary>"accountId:projectId" of each customer and project the user may use, after an empty choice.</summary>
        private List<ParentChildInfo> GetClientProjects()
        {
            var list = new List<ParentChildInfo> { new ParentChildInfo(string.Empty, "0:0") };
            DataSet ds = new ProjectDB().GetClientAndProjectRestrictedList(SessionSettings.GroupId, SessionSettings.UserId);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                list.Add(new ParentChildInfo((string)dr["screenName"], (string)dr["id"]));
            }
            return list;
        }

        protected void ddlWeekStarting_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillDates();
        }

        protected void btnCreate_ServerClick(object sender, EventArgs e)
        {
            string selExpTypeInfo = ddlExpType.SelectedValue;
            double amount;
            if (selExpTypeInfo.Equals(emptyType))
            {
                lblError.Text = "expense type is required";
            }
            else if (!double.TryParse(txtAmount.Text, NumberStyles.Number, null, out amount))
            {
                lblError.Text = txtAmount.Text.Length == 0 ? "Please provide amount" : "Amount is incorrect format. Please provide correct format";
            }
            else
            {
                Save(selExpTypeInfo, amount);
                return;
            }
            lblError.Visible = true;
        }

        private void Save(string selExpTypeInfo, double amount)
        {
            string[] typeParts = selExpTypeInfo.Split('|')[0].Split(':');
            string[] accountProject = pcParent.SelectedValue.Split(':');
            var detail = new ExpenseDetailInfo
            {
                ExpenseTypeId = Convert.ToInt32(typeParts[0]),
                ExpenseTypeUniqueId = Convert.ToInt32(typeParts[1]),
                Amount = amount,
                ExpenseDate = Convert.ToDateTime(ddlDate.SelectedValue),
                CreatedByTimestamp = DateTime.Now,
                CreatedByUserId = SessionSettings.UserId,
                ModifiedByTimestamp = DateTime.Now,
                ModifiedByUserId = SessionSettings.UserId,
                SerialNumber = 1
            };
            if (pInfos.IsShowDetail)
            {
                detail.IsBillable = ddlBillable.SelectedValue;
                detail.PaymentMethodId = Convert.ToInt32(ddlPayMethod.SelectedValue);
                double tax;
                double.TryParse(txtTax.Text, NumberStyles.Number, null, out tax);
                detail.Tax = tax;
                detail.Description = txtDesc.Text;
            }
            else
            {
                detail.IsBillable = typeParts[2];
                detail.PaymentMethodId = (int)BusinessConstants.ExpensePaymentType.PersonalCashOrCheck;
            }
            if (accountProject[0] != "0") detail.AccountId = Convert.ToInt32(accountProject[0]);
            if (accountProject[1] != "0") detail.ProjectId = Convert.ToInt32(accountProject[1]);

            DateTime fromDate = OCDateTime.ParseExact(ddlWeekStarting.SelectedValue, DateTimeConst.MediumDateFormat);
            var expenseInfo = new ExpenseInfo
            {
                UserId = SessionSettings.UserId,
                GroupId = SessionSettings.GroupId,
                FromDate = fromDate,
                ToDate = fromDate.AddDays(Utility.GetNumDays(fromDate, userPayrollInfo.TimesheetPeriod)),
                NumLines = pInfos.NumberOfRows,
                IsExported = "N",
                ExpenseComments = new List<ExpenseCommentInfo>(),
                ExpenseDetails = new ArrayList { detail }
            };
            if (txtComments.Text.Trim().Length != 0)
            {
                expenseInfo.ExpenseComments.Add(new ExpenseCommentInfo { Comment = txtComments.Text, CommentDate = DateTime.Now, UserId = SessionSettings.UserId, UserName = SessionSettings.Name });
            }
            int expenseId = edb.InsertExpense(expenseInfo, WorkflowAction.Save, -1, (int)LorriLia.BusinessLayer.Framework.Constants.WorkflowStage.Pending, SessionSettings.GetConfigureInfo());
            Response.Redirect(_ocr.AppPath(string.Format("Mobile/Expense/ExpenseDetails.aspx?id={0}&Ttype={1}&stageId=1", expenseId, (int)LorriLia.Mobile.Utils.TEType.Saved)));
        }

        protected void btnCancel_ServerClick(object sender, EventArgs e)
        {
            Response.Redirect(_ocr.AppPath("Mobile/Expense/Expenses.aspx"));
        }

        protected override void OnInit(EventArgs e)
        {
            InitializeComponent();
            base.OnInit(e);
        }

        private void InitializeComponent()
        {
            this.Load += new EventHandler(this.Page_Load);
            this.PreRender += new EventHandler(this.Page_PreRender);
            this.ddlWeekStarting.SelectedIndexChanged += new EventHandler(this.ddlWeekStarting_SelectedIndexChanged);
            this.btnCreate.ServerClick += new EventHandler(this.btnCreate_ServerClick);
            this.btnBottomCreate.ServerClick += new EventHandler(this.btnCreate_ServerClick);
            this.btnCancel.ServerClick += new EventHandler(this.btnCancel_ServerClick);
            this.btnBottomCancel.ServerClick += new EventHandler(this.btnCancel_ServerClick);
        }
    }
}
