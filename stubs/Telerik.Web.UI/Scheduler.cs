// Stand-in for Telerik.Web.UI (a UI suite, not served): the scheduler, with the members the program calls; it renders nothing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public enum SchedulerViewType { DayView, WeekView, MonthView, TimelineView, MultiDayView, AgendaView, ResourceView, YearView }
    public enum SchedulerFormMode { Hidden, Insert, Edit, AdvancedInsert, AdvancedEdit }
    public enum OverflowBehavior { Scroll, Expand, Auto }

    public class Appointment
    {
        public Appointment() { }
        public Appointment(object id, DateTime start, DateTime end, string subject) { ID = id; Start = start; End = end; Subject = subject; }
        public object ID { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public bool Visible { get; set; } = true;
        public bool AllowEdit { get; set; } = true;
        public bool AllowDelete { get; set; } = true;
        public string CssClass { get; set; }
        public string ToolTip { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Unit BorderWidth { get; set; }
        public BorderStyle BorderStyle { get; set; }
        public object DataItem { get; set; }
        public List<string> DomElements { get; } = new List<string>();
        public AttributeCollection Attributes { get; } = new AttributeCollection(new StateBag());
        public RadScheduler Owner { get; set; }
    }
    public class AppointmentCollection : List<Appointment> { }
    public class SchedulerAppointmentContainer : Control, INamingContainer { public Appointment Appointment { get; set; } }
    public class SchedulerCommand { public string Name { get; set; } public Dictionary<string, object> Parameters { get; } = new Dictionary<string, object>(); }
    public class TimeSlot { public DateTime Start { get; set; } public DateTime End { get; set; } public TimeSpan Duration => End - Start; public string CssClass { get; set; } public string Index { get; set; } public WebControl Control { get; set; } }

    public class SchedulerEventArgs : EventArgs { public SchedulerEventArgs(Appointment appointment) { Appointment = appointment; } public Appointment Appointment { get; } }
    public delegate void AppointmentDataBoundEventHandler(object sender, SchedulerEventArgs e);
    public class SchedulerCancelEventArgs : SchedulerEventArgs { public SchedulerCancelEventArgs(Appointment appointment) : base(appointment) { } public bool Cancel { get; set; } }
    public class AppointmentCreatedEventArgs : EventArgs { public AppointmentCreatedEventArgs(Appointment appointment, SchedulerAppointmentContainer container) { Appointment = appointment; Container = container; } public Appointment Appointment { get; } public SchedulerAppointmentContainer Container { get; } }
    public delegate void AppointmentCreatedEventHandler(object sender, AppointmentCreatedEventArgs e);
    public class AppointmentDeleteEventArgs : SchedulerCancelEventArgs { public AppointmentDeleteEventArgs(Appointment appointment) : base(appointment) { } }
    public delegate void AppointmentDeleteEventHandler(object sender, AppointmentDeleteEventArgs e);
    public class AppointmentUpdateEventArgs : SchedulerCancelEventArgs { public AppointmentUpdateEventArgs(Appointment appointment, Appointment modifiedAppointment) : base(appointment) { ModifiedAppointment = modifiedAppointment; } public Appointment ModifiedAppointment { get; } }
    public delegate void AppointmentUpdateEventHandler(object sender, AppointmentUpdateEventArgs e);
    public class SchedulerFormCreatingEventArgs : SchedulerCancelEventArgs { public SchedulerFormCreatingEventArgs(Appointment appointment, SchedulerFormMode mode) : base(appointment) { Mode = mode; } public SchedulerFormMode Mode { get; } }
    public delegate void SchedulerFormCreatingEventHandler(object sender, SchedulerFormCreatingEventArgs e);
    public class SchedulerNavigationCompleteEventArgs : EventArgs { public SchedulerNavigationCompleteEventArgs(SchedulerCommand command) { Command = command; } public SchedulerCommand Command { get; } }
    public delegate void SchedulerNavigationCompleteEventHandler(object sender, SchedulerNavigationCompleteEventArgs e);
    public class TimeSlotCreatedEventArgs : EventArgs { public TimeSlotCreatedEventArgs(TimeSlot timeSlot) { TimeSlot = timeSlot; } public TimeSlot TimeSlot { get; } }
    public delegate void TimeSlotCreatedEventHandler(object sender, TimeSlotCreatedEventArgs e);

    public class SchedulerViewSettings { public bool UserSelectable { get; set; } = true; public bool ReadOnly { get; set; } }
    public class DayViewSettings : SchedulerViewSettings { }
    public class WeekViewSettings : SchedulerViewSettings { }
    public class MonthViewSettings : SchedulerViewSettings { public int VisibleAppointmentsPerDay { get; set; } = 2; public bool AdaptiveRowHeight { get; set; } }
    public class TimelineViewSettings : SchedulerViewSettings { public int NumberOfSlots { get; set; } }
    public class AgendaViewSettings : SchedulerViewSettings { public int NumberOfDays { get; set; } public Unit DateColumnWidth { get; set; } public Unit TimeColumnWidth { get; set; } }

    public class RadScheduler : RadDataBoundControl
    {
        public AppointmentCollection Appointments { get; } = new AppointmentCollection();
        public DateTime SelectedDate { get; set; } = DateTime.Today;
        public SchedulerViewType SelectedView { get; set; }
        public TimeSpan DayStartTime { get; set; } = TimeSpan.FromHours(8);
        public TimeSpan DayEndTime { get; set; } = TimeSpan.FromHours(18);
        public TimeSpan WorkDayStartTime { get; set; }
        public TimeSpan WorkDayEndTime { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
        public DayOfWeek LastDayOfWeek { get; set; } = DayOfWeek.Saturday;
        public bool ShowFullTime { get; set; }
        public bool EnableExactTimeRendering { get; set; }
        public bool ReadOnly { get; set; }
        public bool AllowEdit { get; set; } = true;
        public bool AllowDelete { get; set; } = true;
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public OverflowBehavior OverflowBehavior { get; set; }
        public DateTime VisibleRangeStart { get; set; }
        public DateTime VisibleRangeEnd { get; set; }
        public string DataKeyField { get; set; }
        public string DataSubjectField { get; set; }
        public string DataStartField { get; set; }
        public string DataEndField { get; set; }
        public ITemplate AppointmentTemplate { get; set; }
        public DayViewSettings DayView { get; } = new DayViewSettings();
        public WeekViewSettings WeekView { get; } = new WeekViewSettings();
        public MonthViewSettings MonthView { get; } = new MonthViewSettings();
        public TimelineViewSettings TimelineView { get; } = new TimelineViewSettings();
        public AgendaViewSettings AgendaView { get; } = new AgendaViewSettings();
        public string OnClientAppointmentClick { get; set; }
        public string OnClientNavigationComplete { get; set; }
        public event AppointmentCreatedEventHandler AppointmentCreated;
        public event AppointmentDataBoundEventHandler AppointmentDataBound;
        public event AppointmentDeleteEventHandler AppointmentDelete;
        public event AppointmentUpdateEventHandler AppointmentUpdate;
        public event SchedulerFormCreatingEventHandler FormCreating;
        public event SchedulerNavigationCompleteEventHandler NavigationComplete;
        public event TimeSlotCreatedEventHandler TimeSlotCreated;
        protected override void Render(HtmlTextWriter writer) { }
    }
}
