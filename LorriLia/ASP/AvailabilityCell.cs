/*
 * Defines a user control whose content is one Repeater. Each repeated item renders a single table
 * cell that is 5 pixels wide. FrameworkInitialize runs the base setup first and then builds the
 * tree: the Repeater is created, stored in a field and given an item template. The Repeater calls
 * that template once for every item it produces. A separate internal factory class supplies new
 * instances of the control.
 */
namespace ASP {
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public class AvailabilityCell : global::LorriLia.General.Calendar.AvailabilityCell {
        
        /// <summary>
        /// Static, so it is shared by all instances; the first constructor call sets it to true,
        /// and later calls leave it unchanged.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public AvailabilityCell() {
            // Sets the application-relative path of the markup this control stands for, before any
            // child control is built.
            this.AppRelativeVirtualPath = "~/general/calendar/availabilityCell.ascx";
            if ((global::ASP.AvailabilityCell.@__initialized == false)) {
                global::ASP.AvailabilityCell.@__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the context's profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic binding of handlers by method name, such as
        /// Page_Load, for this control.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Throws if the running application object is not the global_asax type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            // Every repeater item gets a cell with the same ID "availabilityCell"; each
            // RepeaterItem is a naming container, so the rendered client IDs still differ.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "availabilityCell";
            @__ctrl.Attributes.Add("style", "width:5px");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t"));
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControlrptAvailabilityCell() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            // Saved in the rptAvailabilityCell field, which this class does not declare, so code
            // outside it can reach and bind the repeater.
            this.rptAvailabilityCell = @__ctrl;
            // Wraps the build method in a template; the repeater instantiates it for each data
            // item when bound.
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "rptAvailabilityCell";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.AvailabilityCell @__ctrl) {
            global::System.Web.UI.WebControls.Repeater @__ctrl2 = this.@__BuildControlrptAvailabilityCell();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs before the child tree is built.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// The private constructor stops instances of this type; the static method returns a new
    /// control on every call.
    /// </summary>
    internal class FastObjectFactory_app_web_availabilitycell_ascx_69784b59 {
        
        private FastObjectFactory_app_web_availabilitycell_ascx_69784b59() {
        }
        
        private static object Create_ASP_AvailabilityCell() {
            return new global::ASP.AvailabilityCell();
        }
    }
}
