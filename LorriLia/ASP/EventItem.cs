/*
 * Defines a calendar event control that lists event entries through a repeater. At initialization
 * it builds a fixed tree: an inline style block, then the rptHEL repeater, whose item template is
 * assembled through the __BuildControl__control2 chain. When the repeater is data-bound, each
 * item's literal and hyperlink handlers read fields such as classColor, startDateTime, eventId and
 * eventName through Eval. They pass those fields to helper methods inherited from the base
 * calendar class. Several status controls start hidden, and a small factory class at the end
 * constructs the control.
 */
namespace ASP {
    
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public class EventItem : LorriLia.Desktop.Calendar.EventItem {
        
        /// <summary>
        /// Shared by all instances; the first constructor call sets it to true and later calls
        /// leave it as it is.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public EventItem() {
            // Records the app-relative path of the markup this control is built from, which the
            // framework uses to resolve relative URLs against the calendar folder.
            this.AppRelativeVirtualPath = "~/desktop/calendar/eventItem.ascx";
            if ((global::ASP.EventItem.__initialized == false)) {
                global::ASP.EventItem.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast throws InvalidCastException if the
        /// configured profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means the framework does not hook up handlers such as Page_Load by their
        /// method names, so events must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax; this throws an invalid cast
        /// exception if the application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control3() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.TemplateControl = this;
            __ctrl.SetStaticString(0, "\r\n\t<span style=\'");
            __ctrl.SetStaticString(1, "\'>\r\n\t ");
            // The style text is filled only when DataBind runs on the item; until then the bound
            // slot is empty.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control3);
            return __ctrl;
        }
        
        /// <summary>
        /// Runs once per repeater item during binding. Eval reads classColor from the current item,
        /// and the result of GetEventBackground is converted with the current culture and stored in
        /// slot 0.
        /// </summary>
        public void __DataBind__control3(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            // This cast throws if the literal is bound outside a RepeaterItem.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(__ctrl.BindingContainer));
            __ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetEventBackground(this.Eval("classColor")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            __ctrl.TemplateControl = this;
            __ctrl.ID = "imgRed";
            __ctrl.Visible = false;
            __ctrl.EnableViewState = false;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control5() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            // Uses the same layout as the span opener, two fixed strings around one bound slot.
            // Here the slot holds the text returned by GetTimeString, placed between two
            // whitespace runs.
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.TemplateControl = this;
            __ctrl.SetStaticString(0, "\r\n\t ");
            __ctrl.SetStaticString(1, "\r\n\t ");
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control5);
            return __ctrl;
        }
        
        public void __DataBind__control5(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            __ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(__ctrl.BindingContainer));
            // Both start and end values come from the same current data item, so each item shows
            // its own time range.
            __ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetTimeString(this.Eval("startDateTime"), this.Eval("endDateTime")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control6() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            // The page's stylesheet theme skin is applied before ID and CssClass are set, so these
            // explicit values override any skin settings.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hypEventItemDesc";
            __ctrl.CssClass = "hypStyle";
            __ctrl.EnableViewState = false;
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control6);
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the event link from the current item: eventId drives the URL and eventName the
        /// text. The tooltip combines name, description, and the start and end values passed
        /// through getStartTime and getEndTime. The style attribute comes from getStyle, which
        /// receives no item data. With view state off, these values are rebuilt each time the item
        /// is bound.
        /// </summary>
        public void __DataBinding__control6(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(__ctrl.BindingContainer));
            __ctrl.NavigateUrl = System.Convert.ToString(this.getEditEventUrl(this.Eval("eventId")), System.Globalization.CultureInfo.CurrentCulture);
            __ctrl.Text = System.Convert.ToString(this.getEventItemText(this.Eval("eventName")), System.Globalization.CultureInfo.CurrentCulture);
            __ctrl.ToolTip = System.Convert.ToString(this.getEventItemTip(this.Eval("eventName"), this.Eval("eventDescription"), ((object)(this.getStartTime(this.Eval("startDateTime")))), ((object)(this.getEndTime(this.Eval("endDateTime"))))), System.Globalization.CultureInfo.CurrentCulture);
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", System.Convert.ToString(this.getStyle(), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control7() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblNew";
            __ctrl.CssClass = "required";
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control8() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hypRsvpLink";
            __ctrl.Visible = false;
            __ctrl.EnableViewState = false;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            __ctrl.TemplateControl = this;
            __ctrl.ID = "imgMeeting";
            __ctrl.Visible = false;
            __ctrl.EnableViewState = false;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.DataBoundLiteralControl @__ctrl3 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.WebControls.HyperLink @__ctrl4 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(@__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t "));
            System.Web.UI.WebControls.Label @__ctrl5 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(@__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t "));
            System.Web.UI.WebControls.HyperLink @__ctrl6 = this.__BuildControl__control8();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n\t "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl7 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(@__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</span>\r\n\t<br />\r\n "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater __BuildControlrptHEL() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptHEL = @__ctrl;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "rptHEL";
            // With view state off, the repeater's items must be bound again on every request,
            // including postbacks, or they will not render.
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.EventItem __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Emits an inline style that forces hypStyle links to black; it comes before the
            // repeater's output.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<style>\r\n    .hypStyle {\r\n        color: black !important;\r\n    }\r\n\r\n</style>\r\n"));
            System.Web.UI.WebControls.Repeater @__ctrl1 = this.__BuildControlrptHEL();
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the control tree is added, so all child controls
            // exist before later lifecycle stages and data binding.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_eventitem_ascx_f6003330 {
        
        private FastObjectFactory_app_web_eventitem_ascx_f6003330() {
        }
        
        private static object Create_ASP_EventItem() {
            return new global::ASP.EventItem();
        }
    }
}
