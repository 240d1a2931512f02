namespace ASP
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using static global::ASP.DesktopContent;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// Page class for ~/Desktop/Calendar/manageAttendees.aspx (the guests pop-up of the event
    /// control), which no part holds: a pop-up page with the user and external guest choices, the
    /// find and invite buttons, the date and time pickers, the availability rows of the users and
    /// resources, and the attendee list with its remove buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_calendar_manageattendees_aspx : global::LorriLia.Desktop.Calendar.ManageAttendees, System.Web.SessionState.IRequiresSessionState
    {
        public desktop_calendar_manageattendees_aspx()
        {
            AppRelativeVirtualPath = "~/Desktop/Calendar/manageAttendees.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        /// <summary>An attendee: its name and address, and the remove button that hands the address back.</summary>
        private object[] Attendee(Control item)
        {
            var name = new Literal();
            var img = new LinkButton { ID = "img", CommandName = "Remove" };
            img.DataBinding += (s, e) =>
            {
                object attendee = ((RepeaterItem)item).DataItem;
                name.Text = Server.HtmlEncode(DataBinder.Eval(attendee, "Name") + " " + DataBinder.Eval(attendee, "EmailAddress"));
                img.CommandArgument = Convert.ToString(DataBinder.Eval(attendee, "EmailAddress"));
            };
            return new object[] { "<tr><td>", name, "</td><td>", img, "</td></tr>" };
        }

        private void BuildContent(Control container)
        {
            notifyMsg = Uc(this, new usercontrol_notify_ascx(), "notifyMsg");
            radMembers = new RadioButton { ID = "radMembers", GroupName = "Names", Checked = true, AutoPostBack = true };
            ddlUsers = new OCCombobox { ID = "ddlUsers", AutoPostBack = true };
            radOther = new RadioButton { ID = "radOther", GroupName = "Names", AutoPostBack = true };
            txtExternalMemberName = new TextBox { ID = "txtExternalMemberName" };
            txtExternalMemberEmailAddress = new TextBox { ID = "txtExternalMemberEmailAddress" };
            hypFind = Button("hypFind", "Find...", null);
            hypFind.AutoPostBack = false;
            btnInvite = Button("btnInvite", "Invite", null);
            btnInvite.CommandName = "Invite";
            ocdpStart = new OCDatePicker { ID = "ocdpStart", AutoPostBack = true };
            octpStart = new OCTimePicker { ID = "octpStart" };
            ocdpEnd = new OCDatePicker { ID = "ocdpEnd" };
            octpEnd = new OCTimePicker { ID = "octpEnd" };
            rptUsers = new Repeater { ID = "rptUsers", ItemTemplate = Template(() => new object[] { "<tr>", Uc(this, new AvailabilityCell(), "availUser"), "</tr>" }) };
            rptResources = new Repeater { ID = "rptResources", ItemTemplate = Template(() => new object[] { "<tr>", Uc(this, new AvailabilityCell(), "availResource"), "</tr>" }) };
            rptAttendees = new Repeater { ID = "rptAttendees" };
            rptAttendees.ItemTemplate = new CompiledTemplateBuilder(c => Add(c, Attendee(c)));
            btnFinished = Button("btnFinished", "Finished", null);
            btnFinished.CommandName = "finished";
            Add(container, notifyMsg, "\r\n<div>", radMembers, ddlUsers, "</div>\r\n<div>", radOther, txtExternalMemberName, txtExternalMemberEmailAddress, hypFind,
                "</div>\r\n<div>", btnInvite, "</div>\r\n<div>", ocdpStart, octpStart, "</div>\r\n<div>", ocdpEnd, octpEnd,
                "</div>\r\n<table>", rptUsers, rptResources, "</table>\r\n<table>", rptAttendees, "</table>\r\n<div class=\"topgap\">", btnFinished, "</div>\r\n");
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            MasterPageFile = "~/general/popup.master";
            InitializeCulture();
            AddContentTemplate("popupContent", new CompiledTemplateBuilder(BuildContent));
        }

        public override int GetTypeHashCode()
        {
            return 1568020005;
        }
    }
}
