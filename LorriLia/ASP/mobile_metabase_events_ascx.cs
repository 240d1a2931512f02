/*
 * Builds the control tree for an events list: an outer div holds a jQuery Mobile collapsible
 * section with an "Events" heading, a right-aligned "New Event" link and a repeater. The
 * repeater's item template renders each event's name, description, start time, duration and an
 * edit button. FrameworkInitialize starts the build, and each builder method creates one element
 * and attaches its children in markup order. Data-bound values and the visibility of the link and
 * edit button are set only when DataBind reaches the controls, through DataBinding handlers that
 * call Eval, IsEditable, GetDateTime, GetDurationText and GetEditUrl on the Events base class.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.DynamicData;
    using LorriLia.Mobile.MetaBase;
    
    
    /// <summary>
    /// The fields litEventHeading, hypNew, rptInner, divEventsHeading and divTasks are assigned
    /// here but not declared in this class, so they come from the Events base class. That lets the
    /// base class work on the same control instances that are built below.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_metabase_events_ascx : LorriLia.Mobile.MetaBase.Events {
        
        /// <summary>
        /// Shared by every instance of the control; the constructor sets it on first construction,
        /// and nothing else in this class reads it.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mobile_metabase_events_ascx() {
            // Ties each instance to its markup path, which is the base for resolving app-relative
            // ("~/") URLs inside the control.
            this.AppRelativeVirtualPath = "~/Mobile/Metabase/Events.ascx";
            // Only the first construction in the process enters this branch; later instances see
            // true and skip it.
            if ((global::ASP.mobile_metabase_events_ascx.@__initialized == false)) {
                global::ASP.mobile_metabase_events_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast, so a profile object of another type throws InvalidCastException, while a
        /// null profile passes through as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // Context.Profile is read on every access; the value is not cached.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Same pattern as Profile: the running HttpApplication is cast to global_asax each time
        /// the property is read.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitEventHeading() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            // Stored in the field before it is returned, so other members of the class can change
            // the heading text later.
            this.litEventHeading = @__ctrl;
            @__ctrl.ID = "litEventHeading";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            @__ctrl.Text = "Events";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypNew() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypNew = @__ctrl;
            // Applies the page's stylesheet-theme skin first, so the ID, class and text set
            // afterwards override anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypNew";
            // Static mode renders the id exactly as "hypNew", so script or CSS can find it without
            // a naming-container prefix.
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "ui-mini");
            @__ctrl.Text = "New Event";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "text-align: right");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace literals reproduce the markup's line breaks so the rendered HTML
            // keeps the source layout.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControlhypNew();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // Until DataBind reaches this div it keeps its default Visible value of true; the
            // editability check runs only in the handler.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control2);
            return @__ctrl;
        }
        
        public void __DataBinding__control2(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlGenericControl)(sender));
            System.Web.UI.Control Container = @__ctrl.BindingContainer;
            // When IsEditable returns false, the div is hidden, and hypNew inside it is not
            // rendered either.
            @__ctrl.Visible = this.IsEditable();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control4() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                <div>\r\n                    <b>\r\n                        ");
            @__ctrl.SetStaticString(1, "\r\n                    </b>\r\n                    <br />\r\n                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control4);
            return @__ctrl;
        }
        
        public void __DataBind__control4(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            // The cast assumes the control sits in a repeater item; the template is only
            // instantiated inside rptInner, so that holds.
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Eval reads "eventName" from the current item's data. A null value becomes an empty
            // string through Convert.ToString, and encoding turns a name such as "A & B" into "A
            // &amp; B", so markup in names is shown as text.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("eventName"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control6() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // One bound slot and no static strings, so the control outputs only the encoded
            // description.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control6);
            return @__ctrl;
        }
        
        public void __DataBind__control6(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Because the description is HTML-encoded, any tags in it appear as literal text. Line
            // breaks stay raw characters and are not turned into <br />.
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("eventDescription"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "task-description");
            @__ctrl.ID = "eventDescription";
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control6();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control7() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Three static strings around two bound slots render as: opening div, start time, "
            // (", duration, ")". For example, a start of S and a duration text D give "S (D)"
            // inside a smaller-font div.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                    <div style=\"font-size:smaller\">\r\n                        ");
            @__ctrl.SetStaticString(1, " (");
            @__ctrl.SetStaticString(2, ")\r\n                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control7);
            return @__ctrl;
        }
        
        public void __DataBind__control7(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Unlike the name and description, these two values are not HTML-encoded. GetDateTime
            // and GetDurationText from the base class do the formatting, and the current culture
            // is used only for the final string conversion.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetDateTime(this.Eval("startTime")), System.Globalization.CultureInfo.CurrentCulture));
            @__ctrl.SetDataBoundString(1, System.Convert.ToString(this.GetDurationText(this.Eval("duration")), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control8() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnEdit";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "button");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-inline", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-icon", "edit");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-iconpos", "notext");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin: 0");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control8);
            return @__ctrl;
        }
        
        public void __DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // Each item gets its own URL from GetEditUrl with that item's eventId.
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetEditUrl(this.Eval("eventId")), System.Globalization.CultureInfo.CurrentCulture);
            // IsEditable is called once per item, so the edit button's visibility follows the same
            // rule as the New Event block.
            @__ctrl.Visible = this.IsEditable();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.DataBoundLiteralControl __ctrl3;
            __ctrl3 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.HyperLink __ctrl4;
            __ctrl4 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <hr />\r\n                </div>\r\n            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater __BuildControlrptInner() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptInner = @__ctrl;
            // Wrapping the builder method in CompiledTemplateBuilder lets the repeater call it
            // again for every data item.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.ID = "rptInner";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivEventsHeading() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divEventsHeading = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-role", "collapsible");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("data-mini", "true");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "margin");
            @__ctrl.ID = "divEventsHeading";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <h4>\r\n            "));
            System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.__BuildControllitEventHeading();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </h4>\r\n        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Repeater __ctrl3;
            __ctrl3 = this.__BuildControlrptInner();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivTasks() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divTasks = @__ctrl;
            @__ctrl.ID = "divTasks";
            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControldivEventsHeading();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(mobile_metabase_events_ascx @__ctrl) {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControldivTasks();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.DynamicData;
    using LorriLia.Mobile.MetaBase;
    
    
    /// <summary>
    /// Creates instances of the events control through a static method rather than by calling the
    /// constructor directly.
    /// </summary>
    internal class FastObjectFactory_app_web_events_ascx_55849f34 {
        
        /// <summary>
        /// The private constructor prevents instances of the factory; only its static member is
        /// used.
        /// </summary>
        private FastObjectFactory_app_web_events_ascx_55849f34() {
        }
        
        /// <summary>
        /// Each call returns a new control, which runs the constructor above and sets the virtual
        /// path.
        /// </summary>
        private static object Create_ASP_mobile_metabase_events_ascx() {
            return new ASP.mobile_metabase_events_ascx();
        }
    }
}
