/*
 * Builds the full control tree of the mobile calendar page on top of the
 * LorriLia.Mobile.Calendar.Calendar page class, filling that class's control fields before the
 * page's own events can use them. FrameworkInitialize drives the work: __BuildControlTree adds the
 * doctype markup, the header user control and the form, and the form builder then calls one
 * builder per child, with literal markup between them in render order. Each named builder stores
 * its control in a page field before returning. The repeater's template builders run once per item
 * and keep their controls local. The first instance records the file dependencies in static
 * fields, and later instances reuse them.
 */
namespace ASP {
    using System.Resources;
    using System.Web;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Drawing;
    using LorriLia.Mobile.Calendar;
    

    /// <summary>
    /// Extends the Calendar page class, so its code works against controls this class creates.
    /// IRequiresSessionState gives the page read-write access to session state for each request it
    /// handles.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_calendar_calendar_aspx : LorriLia.Mobile.Calendar.Calendar, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set once the first constructor call has filled __fileDependencies; later constructions
        /// skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped list of the .aspx and the two .ascx files this page depends on, shared
        /// by every instance and attached to each one in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's virtual path, fills the shared dependency list on first construction
        /// only, and raises the script timeout for this request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mobile_calendar_calendar_aspx() {
            this.AppRelativeVirtualPath = "~/Mobile/Calendar/Calendar.aspx";
            if ((ASP.mobile_calendar_calendar_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string [] {
                        "~/Mobile/Calendar/Calendar.aspx",
                        "~/Mobile/footer.ascx",
                        "~/Mobile/header.ascx"};
                // GetWrappedFileDependencies turns the three app-relative paths into the object
                // form that AddWrappedFileDependencies later takes; computing it once avoids
                // rebuilding it per request.
                ASP.mobile_calendar_calendar_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.mobile_calendar_calendar_aspx.@__initialized = true;
            }
            // Runs on every construction, unlike the block above, so each request served by this
            // page gets the same timeout value.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the context's profile to DefaultProfile; a profile of any other type would make
        /// this getter throw InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means methods such as Page_Load are not bound by name, so any page event
        /// handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gives typed access to the running global_asax instance by casting the context's
        /// application object.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the header user control and ties it to this page with InitializeAsUserControl so
        /// that it runs its own initialization as part of the page; it gets no ID or field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private mobile_header_ascx @__BuildControl__control2() {
            mobile_header_ascx @__ctrl;
            @__ctrl = new mobile_header_ascx();
            System.Web.UI.UserControl @__parser =  (System.Web.UI.UserControl) @__ctrl;;
            @__parser.InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "New Event" link and stores it in hypNew before returning, so the page code
        /// can set its target once the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypNew() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.@hypNew =  @__ctrl;
            System.Web.UI.IParserAccessor @__parser =  (System.Web.UI.IParserAccessor) @__ctrl;;
            // Applies any theme stylesheet skin for HyperLink before the ID and content are set,
            // so values set afterward take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypNew";
            // The link's text is added as a child literal rather than through Text, which is how
            // markup content between the tags is carried.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("New Event"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Today" link button and stores it in lnkToday; its click handling is not set
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkToday() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.@lnkToday =  @__ctrl;
            System.Web.UI.IAttributeAccessor @__attrParser =  (System.Web.UI.IAttributeAccessor) @__ctrl;;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkToday";
            @__ctrl.Text = "Today";
            // The style value keeps the line break it had in markup; SetAttribute passes it
            // through to the rendered style attribute unchanged.
            @__attrParser.SetAttribute("Style", "text-decoration: none;\r\ncolor: Black;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Month" link button used inside calNavDay, stored in lnkMonth.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkMonth() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.@lnkMonth =  @__ctrl;
            System.Web.UI.IAttributeAccessor @__attrParser =  (System.Web.UI.IAttributeAccessor) @__ctrl;;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkMonth";
            @__ctrl.Text = "Month";
            @__attrParser.SetAttribute("Style", "text-decoration: none; color: Black;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the navigation shown for the day view: "Day" is plain text, since that view is
        /// already current, and "Month" is the lnkMonth button, which offers the switch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlcalNavDay() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.@calNavDay =  @__ctrl;
            System.Web.UI.IAttributeAccessor @__attrParser =  (System.Web.UI.IAttributeAccessor) @__ctrl;;
            System.Web.UI.IParserAccessor @__parser =  (System.Web.UI.IParserAccessor) @__ctrl;;
            @__ctrl.ID = "calNavDay";
            @__attrParser.SetAttribute("style", "right:10px; float:right;");
            // This literal opens a span and a div that the literal after lnkMonth closes; both
            // fragments and the button must stay in this order for the markup to nest correctly.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"daySelectDayStyle\"><span>Day</span> </div><div class=\"dayS" +
                    "electMonthStyle\"><span>\r\n"));
            System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.@__BuildControllnkMonth();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n</div>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Day" link button used inside calNavMonth, stored in lnkDay.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkDay() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.@lnkDay =  @__ctrl;
            System.Web.UI.IAttributeAccessor @__attrParser =  (System.Web.UI.IAttributeAccessor) @__ctrl;;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkDay";
            @__ctrl.Text = "Day";
            @__attrParser.SetAttribute("Style", "text-decoration: none; color: Black;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Mirror of calNavDay for the month view: lnkDay is the clickable link, and "Month" is
        /// static text in the month-style box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlcalNavMonth() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.@calNavMonth =  @__ctrl;
            System.Web.UI.IAttributeAccessor @__attrParser =  (System.Web.UI.IAttributeAccessor) @__ctrl;;
            System.Web.UI.IParserAccessor @__parser =  (System.Web.UI.IParserAccessor) @__ctrl;;
            @__ctrl.ID = "calNavMonth";
            @__attrParser.SetAttribute("style", "right:10px; float:right;");
            // Opens the span that the literal after lnkDay closes, so lnkDay renders inside the
            // day-style box.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"monthSelectDayStyle\"><span>\r\n"));
            System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.@__BuildControllnkDay();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</span></div><div class=\"monthSelectMonthStyle\"><span>Month</span> " +
                    "</div>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Styles the calendar's weekday header cells with the calendarDay class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "calendarDay";
        }
        
        /// <summary>
        /// Days outside the shown month share the calendarDay class but are drawn gray, setting
        /// them apart from the current month's days.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "calendarDay";
            @__ctrl.ForeColor = System.Drawing.Color.Gray;
        }
        
        /// <summary>
        /// Ordinary day cells get the same calendarDay class as the header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "calendarDay";
        }
        
        /// <summary>
        /// The current date's cell gets the today class instead of calendarDay.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "today";
        }
        
        /// <summary>
        /// Selected days get the date_has_event class, so whichever dates are put into the
        /// calendar's selection are the ones drawn with that style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.CssClass = "date_has_event";
        }
        
        /// <summary>
        /// Builds the month-view calendar, stored in calEvents, at full width with grid lines and
        /// month navigation links.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Calendar @__BuildControlcalEvents() {
            System.Web.UI.WebControls.Calendar @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Calendar();
            this.@calEvents =  @__ctrl;
            System.Web.UI.IParserAccessor @__parser =  (System.Web.UI.IParserAccessor) @__ctrl;;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "calEvents";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.ShowNextPrevMonth = true;
            @__ctrl.ShowGridLines = true;
            // Each style builder receives the calendar's existing style object and sets it in
            // place; the calendar creates those style objects itself, so nothing is assigned back.
            this.@__BuildControl__control3(@__ctrl.DayHeaderStyle);
            this.@__BuildControl__control4(@__ctrl.OtherMonthDayStyle);
            this.@__BuildControl__control5(@__ctrl.DayStyle);
            this.@__BuildControl__control6(@__ctrl.TodayDayStyle);
            this.@__BuildControl__control7(@__ctrl.SelectedDayStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps calEvents in the monthView div, so the month view can be shown or hidden as one
        /// unit through that field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlmonthView() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.@monthView =  @__ctrl;
            System.Web.UI.IParserAccessor @__parser =  (System.Web.UI.IParserAccessor) @__ctrl;;
            @__ctrl.ID = "monthView";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.Calendar @__ctrl1;
            @__ctrl1 = this.@__BuildControlcalEvents();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty literal stored in litDate; it renders nothing until the page code sets its text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitDate() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.@litDate =  @__ctrl;
            @__ctrl.ID = "litDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps litDate in the dayViewHeader div, giving the day view a heading that can be
        /// toggled apart from the event list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldayViewHeader() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.@dayViewHeader =  @__ctrl;
            System.Web.UI.IParserAccessor @__parser =  (System.Web.UI.IParserAccessor) @__ctrl;;
            @__ctrl.ID = "dayViewHeader";
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControllitDate();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template of rptEvents: it only opens the autolist list, which the footer template
        /// closes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser =  (System.Web.UI.IParserAccessor) @__ctrl;;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<ul class=\"autolist\">\r\n"));
        }
        
        /// <summary>
        /// Start-time label inside each repeater item, fixed at 70 pixels wide so event names line
        /// up. It is not kept in a page field because a new one is made for every item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control11() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblStartTime";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(70, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Event-name label inside each repeater item, reachable only through that item's controls,
        /// like lblStartTime.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control12() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEventName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the per-item detail link, hypDetail, that wraps the start time and event name
        /// labels; a new instance is made for every bound item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control10() {
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            // Setting TemplateControl to the page lets the link resolve relative URLs against this
            // page, even though it is created inside a template.
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypDetail";
            @__parser =  (System.Web.UI.IParserAccessor) @__ctrl;;
            System.Web.UI.IAttributeAccessor @__attrParser =  (System.Web.UI.IAttributeAccessor) @__ctrl;;
            @__attrParser.SetAttribute("style", "text-decoration:none;");
            // The boxed span that starts here holds lblStartTime, and the next literal closes it
            // and opens the span for lblEventName. Each label sits between its own open and close
            // fragments.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<span style=\"border: solid 1px Black; background-color: Purple;\r\ncolor:" +
                    " White; font-weight: bold;\">\r\n"));
            System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</span>\r\n<span style=\"color:Black; padding-left:5px;\">\r\n"));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</span><span class=\"arrow\"></span>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of rptEvents: it wraps one hypDetail link in a list entry, so each data
        /// item becomes one li inside the header's ul.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser =  (System.Web.UI.IParserAccessor) @__ctrl;;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<li>\r\n"));
            System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</li>\r\n"));
        }
        
        /// <summary>
        /// Footer template: closes the ul opened by the header template. If the repeater renders
        /// neither template, the list tags do not appear at all.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser =  (System.Web.UI.IParserAccessor) @__ctrl;;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</ul>\r\n"));
        }
        
        /// <summary>
        /// Builds the event repeater, stored in rptEvents. The three templates wrap their builder
        /// methods, so the controls inside are made only when the repeater instantiates each
        /// template during binding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptEvents() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.@rptEvents =  @__ctrl;
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
            @__ctrl.ID = "rptEvents";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "No events to show" label, stored in lblNoData.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblNoData() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.@lblNoData =  @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblNoData";
            @__ctrl.Text = "No events to show";
            // Starts hidden, so the label renders nothing until page code sets Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "‹ Prev" link button, stored in lnkPrevious and styled white to match the
        /// button span it sits in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkPrevious() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.@lnkPrevious =  @__ctrl;
            System.Web.UI.IAttributeAccessor @__attrParser =  (System.Web.UI.IAttributeAccessor) @__ctrl;;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkPrevious";
            @__ctrl.Text = "‹ Prev";
            @__attrParser.SetAttribute("Style", "text-decoration: none; color: White;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Next ›" link button, stored in lnkNext, styled like lnkPrevious.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControllnkNext() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.@lnkNext =  @__ctrl;
            System.Web.UI.IAttributeAccessor @__attrParser =  (System.Web.UI.IAttributeAccessor) @__ctrl;;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkNext";
            @__ctrl.Text = "Next ›";
            @__attrParser.SetAttribute("Style", "text-decoration: none; color: White;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the dayView div, which holds the previous and next buttons, each inside its own
        /// button span; the div is stored in dayView so it can be toggled as a whole.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldayView() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.@dayView =  @__ctrl;
            System.Web.UI.IAttributeAccessor @__attrParser =  (System.Web.UI.IAttributeAccessor) @__ctrl;;
            System.Web.UI.IParserAccessor @__parser =  (System.Web.UI.IParserAccessor) @__ctrl;;
            @__ctrl.ID = "dayView";
            @__attrParser.SetAttribute("style", "padding-left: 60px;");
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<span class=\"button\">\r\n&nbsp;&nbsp;"));
            System.Web.UI.WebControls.LinkButton @__ctrl1;
            @__ctrl1 = this.@__BuildControllnkPrevious();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n</span>\r\n<span class=\"button\">\r\n&nbsp;&nbsp;"));
            System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControllnkNext();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n</span>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty literal stored in litUser; whatever text it is given appears between the brackets
        /// of the Log Off entry.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllitUser() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.@litUser =  @__ctrl;
            @__ctrl.ID = "litUser";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the footer user control and ties it to this page, the same way the header is
        /// created.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private mobile_footer_ascx @__BuildControl__control14() {
            mobile_footer_ascx @__ctrl;
            @__ctrl = new mobile_footer_ascx();
            System.Web.UI.UserControl @__parser =  (System.Web.UI.UserControl) @__ctrl;;
            @__parser.InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and every visible part of the page in render order: head part, top bar
        /// with home and New Event links, Today link, both navigation bars, month view, day header,
        /// event list, no-data label, day view, the Log Off action and the footer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.@form1 =  @__ctrl;
            System.Web.UI.IParserAccessor @__parser =  (System.Web.UI.IParserAccessor) @__ctrl;;
            @__ctrl.ID = "form1";
            // The mobile page header that the code-behind titles and gives the new-event link.
            global::ASP.mobile_control_headpart_ascx @__head = new global::ASP.mobile_control_headpart_ascx();
            // The header is stored in headPart before it is initialized and added, so the page
            // field is set as soon as the form exists.
            this.headPart = @__head;
            @__head.InitializeAsUserControl(this.Page);
            @__head.ID = "headPart";
            @__parser.AddParsedSubObject(@__head);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div id=\"topbar\">\r\n<div id=\"leftnav\">\r\n<a href=\"../Portal.aspx\">\r\n" +
                    "<img class=\"home\" alt=\"home\" src=\"../images/home.png\" /></a></div>\r\n<div " +
                    "id=\"rightnav\">\r\n"));
            System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControlhypNew();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Opens the content div; the literal after calNavMonth closes it, so the Today link
            // and both navigation bars render inside it. The calls between them must keep this
            // order.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n</div>\r\n<div id=\"content\" style=\"min-height: 0 !important;" +
                    " margin-top:2px;\">\r\n<div class=\"calToday\">\r\n<span>\r\n"));
            System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControllnkToday();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</span>\r\n</div>\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControlcalNavDay();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlcalNavMonth();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5;
            @__ctrl5 = this.@__BuildControlmonthView();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6;
            @__ctrl6 = this.@__BuildControldayViewHeader();
            @__parser.AddParsedSubObject(@__ctrl6);
            // rptEvents and lblNoData both go inside eventDiv, so the empty-list message renders
            // in the same place as the list.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div id=\"eventDiv\">\r\n"));
            System.Web.UI.WebControls.Repeater @__ctrl7;
            @__ctrl7 = this.@__BuildControlrptEvents();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.WebControls.Label @__ctrl8;
            @__ctrl8 = this.@__BuildControllblNoData();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl9;
            @__ctrl9 = this.@__BuildControldayView();
            @__parser.AddParsedSubObject(@__ctrl9);
            // Renders the Actions list whose Log Off link points to sessionover.aspx; litUser is
            // placed inside that link's name span before the literal that closes it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<span class=\"graytitle\">Actions</span>\r\n<ul class=\"ocitem\">\r\n<li cl" +
                    "ass=\"ocmenu\"><a href=\"../sessionover.aspx\">\r\n<img alt=\"forms\" src=\"../images/1" +
                    "6/logoff.gif\" />\r\n<span class=\"name\">\r\nLog Off&nbsp;&nbsp;[&nbsp;"));
            System.Web.UI.WebControls.Literal @__ctrl10;
            @__ctrl10 = this.@__BuildControllitUser();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" ]\r\n</span><span class=\"actionarrow\"></span></a> </li>\r\n</ul>\r\n"));
            // The footer is the last child of the form, after the Actions list.
            mobile_footer_ascx @__ctrl11;
            @__ctrl11 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's root children: the doctype and html opening, the header user control,
        /// then body and the form, and finally the closing tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(mobile_calendar_calendar_aspx @__ctrl) {
            // Culture is set before any control is built, so culture-sensitive values set during
            // building use the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser =  (System.Web.UI.IParserAccessor) @__ctrl;;
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http:/" +
                    "/www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\r\n<html xmlns=\"http://www.w" +
                    "3.org/1999/xhtml\">\r\n"));
            mobile_header_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n"));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Builds the tree right after the base setup and before any page event, then attaches the
        /// shared file dependencies and turns on request validation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Uses the list filled by the first constructor call; every instance goes through the
            // constructor, so the list is already set here.
            this.AddWrappedFileDependencies(ASP.mobile_calendar_calendar_aspx.@__fileDependencies);
            // ValidateInput turns on validation of form, query string and cookie values, which
            // runs when those collections are first read.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value, so every instance and request reports the same hash for this page
        /// type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 591347810;
        }
        
        /// <summary>
        /// Adds nothing to the base request pipeline; it only forwards the context.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System.Resources;
    using System.Web;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Drawing;
    using LorriLia.Mobile.Calendar;
    
    
    /// <summary>
    /// Creates page instances on request; the private constructor means it is never instantiated
    /// itself.
    /// </summary>
    internal class FastObjectFactory_app_web_calendar_aspx_e82660bc {
        
        private FastObjectFactory_app_web_calendar_aspx_e82660bc() {
        }
        
        /// <summary>
        /// Returns a new page through the parameterless constructor, so the first call also fills
        /// the shared dependency list.
        /// </summary>
        private static object Create_ASP_mobile_calendar_calendar_aspx() {
            return new ASP.mobile_calendar_calendar_aspx();
        }
    }
}
