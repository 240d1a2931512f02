namespace LorriLia.Mobile.Calendar
{
    // The controls of the compiled ~/Mobile/Calendar/EventDetails.aspx (LorriLia/ASP/mobile_calendar_eventdetails_aspx.cs) that this page uses.
    public partial class EventDetails
    {
        protected global::System.Web.UI.HtmlControls.HtmlButton btnCancel;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor btnDelete;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor btnDelete1;
        protected global::System.Web.UI.HtmlControls.HtmlButton btnEdit;
        protected global::LorriLia.Mobile.DeletePopup deletePopup;
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
        protected global::LorriLia.Mobile.control.headpart headPart;
        protected global::System.Web.UI.HtmlControls.HtmlAnchor hypDelete;
        protected global::System.Web.UI.WebControls.Label lblAllDay;
        protected global::System.Web.UI.WebControls.Label lblDesc;
        protected global::System.Web.UI.WebControls.Label lblEndDate;
        protected global::System.Web.UI.WebControls.Label lblEventName;
        protected global::System.Web.UI.WebControls.Label lblEventType;
        protected global::System.Web.UI.WebControls.Label lblLocation;
        protected global::System.Web.UI.WebControls.Label lblStartDate;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl popup1;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl popup2;
        protected global::System.Web.UI.WebControls.RadioButton radAllEvents;
        protected global::System.Web.UI.WebControls.RadioButton radFutureEvents;
        protected global::System.Web.UI.WebControls.RadioButton radThisEventOnly;
    }
}
