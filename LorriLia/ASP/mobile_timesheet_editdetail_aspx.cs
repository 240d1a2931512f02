namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ScreenMarkup;

    /// <summary>
    /// Page class for ~/Mobile/Timesheet/EditDetail.aspx (a timesheet entry, new or edited, linked
    /// from the timesheet details), which no part holds: the header bar, the save and cancel buttons
    /// at the top and the bottom, the delete confirmation, the notice and error labels, and the entry:
    /// date, customer and project, service item (posted as pcChild), payroll, billable (Y or N),
    /// hours, description and comments.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_timesheet_editdetail_aspx : global::LorriLia.Mobile.Timesheet.EditDetail, System.Web.SessionState.IRequiresSessionState
    {
        public mobile_timesheet_editdetail_aspx()
        {
            AppRelativeVirtualPath = "~/Mobile/Timesheet/EditDetail.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            btnSave = new HtmlButton { ID = "btnSave" };
            btnCancel = new HtmlButton { ID = "btnCancel" };
            deletePopup = Uc(this, new mobile_deletepopup_ascx(), "deletePopup");
            notifyMsg = new Label { ID = "notifyMsg", Visible = false };
            lblError = new Label { ID = "lblError", Visible = false };
            ddlDate = new DropDownList { ID = "ddlDate" };
            lblCustomerProject = new HtmlGenericControl("label") { ID = "lblCustomerProject" };
            pcParent = new DropDownList { ID = "pcParent" };
            lblTask = new HtmlGenericControl("label") { ID = "lblTask" };
            pcChild = new DropDownList { ID = "pcChild" };
            liPayRoll = Element("li", "liPayRoll", ddlPayroll = new DropDownList { ID = "ddlPayroll" });
            liBillable = Element("li", "liBillable", ddlBillable = new DropDownList { ID = "ddlBillable", Items = { new ListItem("Yes", "Y"), new ListItem("No", "N") } });
            txtDuration = new TextBox { ID = "txtDuration" };
            liDesc = Element("li", "liDesc", txtDesc = new TextBox { ID = "txtDesc", TextMode = TextBoxMode.MultiLine });
            txtComments = new TextBox { ID = "txtComments", TextMode = TextBoxMode.MultiLine };
            btnBottomSave = new HtmlButton { ID = "btnBottomSave" };
            btnBottomCancel = new HtmlButton { ID = "btnBottomCancel" };
            headPart = Mobile(this, "form1", btnSave, btnCancel, deletePopup, notifyMsg, lblError, ddlDate, lblCustomerProject, pcParent, lblTask, pcChild,
                liPayRoll, liBillable, txtDuration, liDesc, txtComments, btnBottomSave, btnBottomCancel);
        }

        public override int GetTypeHashCode()
        {
            return 1886010204;
        }
    }
}
