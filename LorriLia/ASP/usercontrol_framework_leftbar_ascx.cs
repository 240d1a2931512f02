/*
 * Builds a user control mapped to the virtual path "~/UserControl/Framework/Leftbar.ascx" and
 * gives it one child tree. FrameworkInitialize runs the base setup first, then builds the tree.
 * The tree is an OCMultiPage with ID "leftbar", stored in the inherited leftbar field, followed by
 * a newline literal. Typed accessors expose the request's profile and application object, and
 * automatic event wiring is turned off. A factory class in a second namespace returns a new
 * instance on each call.
 */
namespace ASP
{
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Configuration;
    using System.Web.Profile;
    using System.Runtime.CompilerServices;

    [CompilerGlobalScopeAttribute()]
    public class usercontrol_framework_leftbar_ascx : global::LorriLia.UserControl.Framework.Leftbar
    {
        private static bool @__initialized;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrol_framework_leftbar_ascx() 
        {
            this.AppRelativeVirtualPath = "~/UserControl/Framework/Leftbar.ascx";
            // The static flag flips once, on the first construction in the application domain, and
            // nothing shown reads it afterwards.
            if ((global::ASP.usercontrol_framework_leftbar_ascx.@__initialized == false))
            {
                global::ASP.usercontrol_framework_leftbar_ascx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // The cast throws InvalidCastException if the context's profile is not a
                // DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        // Control Supports Auto-Events, but the page developer has overridden 
        // SupportAutoEvents to return false to disable them.
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                // The cast throws if the running application object is not a global_asax instance.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCMultiPage @__BuildControlleftbar()
        {
            global::LorriLia.Component.Web.UI.OCMultiPage @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCMultiPage();
            // Assigning the inherited field lets base-class code reach the multipage.
            this.leftbar = @__ctrl;
            // The page's stylesheet skin is applied before ID and children are set, so values set
            // afterwards win over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "leftbar";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.usercontrol_framework_leftbar_ascx @__ctrl)
        {
            @__ctrl.EnableTheming = true;
            global::LorriLia.Component.Web.UI.OCMultiPage @__ctrl1;
            @__ctrl1 = this.@__BuildControlleftbar();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Children are added in order: the multipage first, then the trailing newline literal.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize()
        {
            // Base initialization runs before the tree is built.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP
{
    internal class FastObjectFactory_app_web_leftbar_ascx_8779c6a8
    {
        private FastObjectFactory_app_web_leftbar_ascx_8779c6a8()
        {
        }
        
        private static object Create_ASP_usercontrol_framework_leftbar_ascx()
        {
            return new global::ASP.usercontrol_framework_leftbar_ascx();
        }
    }
}
