/*
 * Builds the content of the user control at ~/General/ActivityDetails.ascx on top of
 * LorriLia.General.ActivityDetails. When the framework calls FrameworkInitialize, the base setup
 * runs first and then __BuildControlTree appends a fixed CSS style block and a Literal named
 * placeHolderForActivityDetails, in that order. The Literal is also stored in the inherited
 * placeHolderForActivityDetails field so base-class code can reach it. A separate factory class
 * creates new instances of the control.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    public class general_activitydetails_ascx : LorriLia.General.ActivityDetails {
        
        /// <summary>
        /// Static, so it is shared by every instance: the first constructor call sets it to true
        /// and later calls find it already set.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_activitydetails_ascx() {
            // ASP.NET resolves relative URLs for this control against this app-relative path.
            this.AppRelativeVirtualPath = "~/General/ActivityDetails.ascx";
            if ((global::ASP.general_activitydetails_ascx.__initialized == false)) {
                global::ASP.general_activitydetails_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// This cast throws InvalidCastException if the configured profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Literal __BuildControlplaceHolderForActivityDetails() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            // The field is assigned before the ID is set, so it refers to the same instance that
            // is added to the tree.
            this.placeHolderForActivityDetails = @__ctrl;
            @__ctrl.ID = "placeHolderForActivityDetails";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.general_activitydetails_ascx __ctrl) {
            // Each AddParsedSubObject call appends a child, so the style markup renders before the
            // Literal.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n" +
                        "<style type=\"text/css\">\r\n" +
                        "    .detailsLink {\r\n" +
                        "        padding: 1px;\r\n" +
                        "        border: 1px solid #C0C0C0;\r\n" +
                        "        text-align: center;\r\n" +
                        "    }\r\n" +
                        "</style>\r\n" +
                        ""));
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.__BuildControlplaceHolderForActivityDetails();
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs before the children are added.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal sealed class FastObjectFactory_app_web_activitydetails_ascx_2ec53b15 {
        
        /// <summary>
        /// The constructor is private, so the class cannot be instantiated from outside and is used
        /// only through its static method.
        /// </summary>
        private FastObjectFactory_app_web_activitydetails_ascx_2ec53b15() {
        }

        /// <summary>
        /// Each call runs the constructor above and returns a new control.
        /// </summary>
        private static object Create_ASP_general_activitydetails_ascx() {
            return new ASP.general_activitydetails_ascx();
        }
    }
}
