namespace ASP
{
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.ParsedGeneral;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// User control class for ~/General/Metabase/appointment.ascx (a record's appointments, which the
    /// children control loads), which no part holds: the header's new appointment links and the grid
    /// with the columns of the control's markup LorriLia/General/Metabase/appointment.ascx, which its code-behind formats
    /// and hides.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_appointment_ascx : global::LorriLia.General.Metabase.Appointment
    {
        public general_metabase_appointment_ascx()
        {
            AppRelativeVirtualPath = "~/General/Metabase/appointment.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            hypImageTags = new HyperLink { ID = "hypImageTags" };
            hypNewAppoint = new HyperLink { ID = "hypNewAppoint" };
            divAppointmentHeader = new HtmlGenericControl("div") { ID = "divAppointmentHeader" };
            Add(divAppointmentHeader, hypImageTags, hypNewAppoint);
            grdAppoint = new OCGrid { ID = "grdAppoint", AutoGenerateColumns = false, AllowPaging = true };
            grdAppoint.Columns.Add(new OCGridBoundColumn { DataField = "eventId", Visible = false });
            grdAppoint.Columns.Add(Column(() => Bound(new HyperLink { ID = "HyperLink1" }, (link, eval) => link.NavigateUrl = GetNavigateUrl(eval("eventId")))));
            grdAppoint.Columns.Add(Column(() => Text(eval => GetEventInfo(eval("eventName"), eval("eventDescription"), eval("isPrivate"), eval("repeatingSequenceId")))));
            grdAppoint.Columns.Add(new OCGridBoundColumn { DataField = "startTime" });
            grdAppoint.Columns.Add(Column(() => Text(eval => GetDuration(eval("duration")))));
            grdAppoint.Columns.Add(Column(() => Text(eval => GetCreatedByName(eval("createdByUserLastName"), eval("createdByUserFirstName")))));
            grdAppoint.Columns.Add(new OCGridBoundColumn { DataField = "createdDate" });
            divAppointment = new HtmlGenericControl("div") { ID = "divAppointment" };
            Add(divAppointment, divAppointmentHeader, grdAppoint);
            Add(this, divAppointment);
        }
    }
}
