namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/Mobile/Timesheet/NewTimesheet.aspx (a new timesheet, linked from the timesheet
    /// states and lists), which no part holds: the header bar, the create and cancel buttons at the
    /// top and the bottom, the notice, the week choice, and the first entry: date, customer and
    /// project, service item (posted as pcChild), payroll, billable (Y or N), hours with its error
    /// label, description and comments.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_timesheet_newtimesheet_aspx : global::LorriLia.Mobile.Timesheet.NewTimesheet, System.Web.SessionState.IRequiresSessionState
    {
        public mobile_timesheet_newtimesheet_aspx()
        {
            AppRelativeVirtualPath = "~/Mobile/Timesheet/NewTimesheet.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            btnCreate = new HtmlButton { ID = "btnCreate" };
            btnCancel = new HtmlButton { ID = "btnCancel" };
            notifyMsg = new Label { ID = "notifyMsg", Visible = false };
            ddlWeekStarting = new DropDownList { ID = "ddlWeekStarting", AutoPostBack = true };
            lblError = new Label { ID = "lblError", Visible = false };
            ddlDate = new DropDownList { ID = "ddlDate" };
            lblCustomerProject = new HtmlGenericControl("label") { ID = "lblCustomerProject" };
            pcParent = new DropDownList { ID = "pcParent" };
            lblTask = new HtmlGenericControl("label") { ID = "lblTask" };
            pcChild = new DropDownList { ID = "pcChild" };
            liPayRoll = Element("li", "liPayRoll", ddlPayroll = new DropDownList { ID = "ddlPayroll" });
            liBillable = Element("li", "liBillable", ddlBillable = new DropDownList { ID = "ddlBillable", Items = { new ListItem("Yes", "Y"), new ListItem("No", "N") } });
            txtDuration = new TextBox { ID = "txtDuration" };
            lblTimeError = new Label { ID = "lblTimeError", Visible = false };
            liDesc = Element("li", "liDesc", txtDesc = new TextBox { ID = "txtDesc", TextMode = TextBoxMode.MultiLine });
            txtComments = new HtmlTextArea { ID = "txtComments" };
            addTimeDiv = Element("div", "addTimeDiv", lblError, ddlDate, lblCustomerProject, pcParent, lblTask, pcChild, liPayRoll, liBillable, txtDuration, lblTimeError,
                liDesc, txtComments);
            divContent = Element("div", "divContent", ddlWeekStarting, addTimeDiv);
            btnBottomCreate = new HtmlButton { ID = "btnBottomCreate" };
            btnBottomCancel = new HtmlButton { ID = "btnBottomCancel" };
            headPart = Mobile(this, "form1", btnCreate, btnCancel, notifyMsg, divContent, btnBottomCreate, btnBottomCancel);
        }

        public override int GetTypeHashCode()
        {
            return 1886010205;
        }
    }
}
