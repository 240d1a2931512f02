namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/Mobile/Timesheet/TimesheetDetails.aspx (a timesheet, linked from the timesheet
    /// list and pages), which no part holds: the header bar, the submit row (button, routing choice,
    /// recipient), the approve and reject buttons, the error label, the delete, new and cancel buttons
    /// at the top and the bottom, the delete confirmation, the user, period and total, the entries (a
    /// row's date, hours, edit link, names and values, and the payroll, billable and description parts
    /// the profile shows), and the comments.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_timesheet_timesheetdetails_aspx : global::LorriLia.Mobile.Timesheet.TimesheetDetails, System.Web.SessionState.IRequiresSessionState
    {
        public mobile_timesheet_timesheetdetails_aspx()
        {
            AppRelativeVirtualPath = "~/Mobile/Timesheet/TimesheetDetails.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            btnSubmit = new HtmlInputButton { ID = "btnSubmit" };
            ddlRoutingList = new DropDownList { ID = "ddlRoutingList", Visible = false };
            lblSubmitUser = new Label { ID = "lblSubmitUser", Visible = false };
            liSubmit = Element("div", "liSubmit", btnSubmit, ddlRoutingList, lblSubmitUser);
            btnApprove = new HtmlInputButton { ID = "btnApprove" };
            btnReject = new HtmlInputButton { ID = "btnReject" };
            lblError = new Label { ID = "lblError", Visible = false };
            popupLink = new HtmlAnchor { ID = "popupLink" };
            btnAddNew = new HtmlButton { ID = "btnAddNew" };
            btnCancel = new HtmlButton { ID = "btnCancel" };
            lblConfirmMessage = new Label { ID = "lblConfirmMessage" };
            btnDeletepopup = new Button { ID = "btnDeletepopup" };
            litUserName = new Literal { ID = "litUserName" };
            litPeriod = new Literal { ID = "litPeriod" };
            LitEndPeroid = new Literal { ID = "LitEndPeroid" };
            litTotalDuration = new Literal { ID = "litTotalDuration" };
            rptTimeDetails = Repeater("rptTimeDetails", item => ParsedContent.Add(item, new Literal { ID = "litDate" }, new Literal { ID = "litDuration" },
                new HtmlAnchor { ID = "btnEdit" }, new Label { ID = "lblCustomer" }, new Literal { ID = "litAcc" }, new Label { ID = "lblProject" },
                new Literal { ID = "litPro" }, new Label { ID = "lblTask" }, new Literal { ID = "litSvcItem" }, Element("span", "liPayRoll", new Literal { ID = "litPayroll" }),
                Element("span", "liBillable", new Literal { ID = "litBillable" }), Element("span", "liDesc", new Literal { ID = "litDesc" })));
            rptComments = Repeater("rptComments", item =>
            {
                var comment = new Literal();
                comment.DataBinding += (s, e) => comment.Text = GetComment(DataBinder.Eval(DataBinder.GetDataItem(item), "CommentDate"), DataBinder.Eval(DataBinder.GetDataItem(item), "Comment"));
                ParsedContent.Add(item, comment);
            });
            btnBtmDelete = new HtmlAnchor { ID = "btnBtmDelete" };
            btnBtmAddNew = new HtmlButton { ID = "btnBtmAddNew" };
            btnBtmCancel = new HtmlButton { ID = "btnBtmCancel" };
            btnDelete = new HtmlAnchor { ID = "btnDelete" };
            popup1 = Element("div", "popup1", btnDelete);
            headPart = Mobile(this, "form1", liSubmit, btnApprove, btnReject, lblError, popupLink, btnAddNew, btnCancel, lblConfirmMessage, btnDeletepopup,
                litUserName, litPeriod, LitEndPeroid, litTotalDuration, rptTimeDetails, rptComments, btnBtmDelete, btnBtmAddNew, btnBtmCancel, popup1);
        }

        public override int GetTypeHashCode()
        {
            return 1886010203;
        }
    }
}
