namespace LorriLia.Mobile.Calendar
{
    public partial class EditEvent
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::System.Web.UI.UserControl headPart;
        protected global::System.Web.UI.HtmlControls.HtmlButton btnSave;
        protected global::System.Web.UI.HtmlControls.HtmlButton btnCancel;
        protected global::System.Web.UI.WebControls.Label lblError;
        protected global::System.Web.UI.WebControls.RadioButtonList ddlEventType;
        protected global::System.Web.UI.WebControls.TextBox txtEventName;
        protected global::System.Web.UI.WebControls.TextBox txtLocation;
        protected global::System.Web.UI.WebControls.TextBox txtStartDate;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl liStartTime;
        protected global::System.Web.UI.WebControls.TextBox txtStartTime;
        protected global::System.Web.UI.WebControls.TextBox txtEndDate;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl liEndTime;
        protected global::System.Web.UI.WebControls.TextBox txtEndTime;
        protected global::System.Web.UI.WebControls.RadioButtonList ddlAllDay;
        protected global::System.Web.UI.WebControls.TextBox txtDesc;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl divAttendees;
        protected global::System.Web.UI.WebControls.Label lblDefaultAttendee;
        protected global::System.Web.UI.WebControls.DropDownList ddlAttendees;
        protected global::System.Web.UI.HtmlControls.HtmlButton btnAddAttendee;
        protected global::System.Web.UI.WebControls.Label lblErrorAttendee;
        protected global::System.Web.UI.WebControls.DropDownList lstAttendees;
        protected global::System.Web.UI.HtmlControls.HtmlButton btnRemoveAttendee;
        protected global::System.Web.UI.HtmlControls.HtmlButton btnBottomSave;
        protected global::System.Web.UI.HtmlControls.HtmlButton btnBottomCancel;
    }
}
