/*
 * Builds a fixed row of four mutually exclusive radio buttons, one each for Busy, Free, Tentative
 * and Out of Office. Each radio sits in a grey-bordered span, followed by a small black-bordered
 * swatch span and a text label. FrameworkInitialize runs the base setup and then
 * __BuildControlTree, which calls one builder per child control and adds literal markup between
 * them. Each builder stores its control in a field, so other code can reach the radios, swatches
 * and labels once the tree exists. A small factory class in a second namespace creates instances
 * through a private static method.
 */
namespace ASP {
    /// <summary>
    /// Extends FreeBusy. The swatch spans are declared here, but radBusy, radFree, radTentative,
    /// radOutOfOffice and loc71 to loc74 are not, so they must be inherited fields that the
    /// builders below fill in.
    /// </summary>
    public class general_calendar_freebusy_ascx : LorriLia.General.Calendar.FreeBusy {
        
        /// <summary>
        /// Each swatch span gets a 1px black border and three non-breaking spaces, so it renders as
        /// a small empty box beside its radio. These fields stay null until __BuildControlTree has
        /// run.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlGenericControl spnBusy;
        protected System.Web.UI.HtmlControls.HtmlGenericControl spnFree;
        protected System.Web.UI.HtmlControls.HtmlGenericControl spnTentative;
        protected System.Web.UI.HtmlControls.HtmlGenericControl spnOutOfOffice;

        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_calendar_freebusy_ascx() {
            this.AppRelativeVirtualPath = "~/general/calendar/FreeBusy.ascx";
            if ((general_calendar_freebusy_ascx.__initialized == false)) {
                general_calendar_freebusy_ascx.__initialized = true;
            }
        }

        /// <summary>
        /// Direct cast of Context.Profile. A null profile comes back as null, but a profile of
        /// another type throws InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off convention-based event wiring, so methods named like Page_Load
        /// are not hooked up automatically and any handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Casts the running HttpApplication to the site's global_asax type so its members can be
        /// used without a cast at each call site.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControlradBusy() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radBusy = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radBusy";
            @__ctrl.GroupName = "GrpTime";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnBusy() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.spnBusy = @__ctrl;
            
            @__ctrl.ID = "spnBusy";
            @__ctrl.Attributes["style"] = "border: solid 1px #000000; vertical-align: bottom";
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n\t&nbsp;&nbsp;&nbsp;"));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc71() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc71 = @__ctrl;
            
            @__ctrl.ID = "loc71";
            @__ctrl.Text = "Busy";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControlradFree() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radFree = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radFree";
            @__ctrl.GroupName = "GrpTime";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnFree() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.spnFree = @__ctrl;
            
            @__ctrl.ID = "spnFree";
            @__ctrl.Attributes["style"] = "border: solid 1px #000000; vertical-align: bottom";
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n\t&nbsp;&nbsp;&nbsp;"));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc72() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc72 = @__ctrl;
            
            @__ctrl.ID = "loc72";
            @__ctrl.Text = "Free";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControlradTentative() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radTentative = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radTentative";
            @__ctrl.GroupName = "GrpTime";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnTentative() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.spnTentative = @__ctrl;
            
            @__ctrl.ID = "spnTentative";
            @__ctrl.Attributes["style"] = "border: solid 1px #000000; vertical-align: bottom";
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n\t&nbsp;&nbsp;&nbsp;"));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc73() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc73 = @__ctrl;
            
            @__ctrl.ID = "loc73";
            @__ctrl.Text = "Tentative";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RadioButton __BuildControlradOutOfOffice() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radOutOfOffice = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radOutOfOffice";
            @__ctrl.GroupName = "GrpTime";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnOutOfOffice() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            this.spnOutOfOffice = @__ctrl;
            
            @__ctrl.ID = "spnOutOfOffice";
            @__ctrl.Attributes["style"] = "border: solid 1px #000000; vertical-align: bottom";
            @__ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n\t&nbsp;&nbsp;&nbsp;"));
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc74() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc74 = @__ctrl;
            
            @__ctrl.ID = "loc74";
            @__ctrl.Text = "Out of Office";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.general_calendar_freebusy_ascx __ctrl) {
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n<span style=\"border: solid 1px #AAAAAA; vertical-align=bottom\">\r\n "));
            System.Web.UI.WebControls.RadioButton @__ctrl1 = this.__BuildControlradBusy();
            __ctrl.Controls.Add(@__ctrl1);
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControlspnBusy();
            __ctrl.Controls.Add(@__ctrl2);
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("&nbsp;\r\n "));
            System.Web.UI.WebControls.Localize @__ctrl3 = this.__BuildControlloc71();
            __ctrl.Controls.Add(@__ctrl3);
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n</span>&nbsp;&nbsp; \r\n\r\n<span style=\"border: solid 1px #AAAAAA; vertical-align=bottom\">\r\n "));
            System.Web.UI.WebControls.RadioButton @__ctrl4 = this.__BuildControlradFree();
            __ctrl.Controls.Add(@__ctrl4);
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5 = this.__BuildControlspnFree();
            __ctrl.Controls.Add(@__ctrl5);
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("&nbsp;\r\n "));
            System.Web.UI.WebControls.Localize @__ctrl6 = this.__BuildControlloc72();
            __ctrl.Controls.Add(@__ctrl6);
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n</span>&nbsp;&nbsp; \r\n\r\n<span style=\"border: solid 1px #AAAAAA; vertical-align=bottom\">\r\n "));
            System.Web.UI.WebControls.RadioButton @__ctrl7 = this.__BuildControlradTentative();
            __ctrl.Controls.Add(@__ctrl7);
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8 = this.__BuildControlspnTentative();
            __ctrl.Controls.Add(@__ctrl8);
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("&nbsp;\r\n "));
            System.Web.UI.WebControls.Localize @__ctrl9 = this.__BuildControlloc73();
            __ctrl.Controls.Add(@__ctrl9);
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n</span>&nbsp;&nbsp; \r\n\r\n<span style=\"border: solid 1px #AAAAAA; vertical-align=bottom\">\r\n "));
            System.Web.UI.WebControls.RadioButton @__ctrl10 = this.__BuildControlradOutOfOffice();
            __ctrl.Controls.Add(@__ctrl10);
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl11 = this.__BuildControlspnOutOfOffice();
            __ctrl.Controls.Add(@__ctrl11);
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("&nbsp;\r\n "));
            System.Web.UI.WebControls.Localize @__ctrl12 = this.__BuildControlloc74();
            __ctrl.Controls.Add(@__ctrl12);
            // Closes the outer span of the Out of Office group, the last one opened.
            __ctrl.Controls.Add(new System.Web.UI.LiteralControl("\r\n</span>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Profile;
    
    
    
    /// <summary>
    /// The private constructor stops instances of this class from being created. Its only member is
    /// a static method that builds the control with its parameterless constructor.
    /// </summary>
    internal class FastObjectFactory_app_web_freebusy_ascx_69784b59 {
        
        private FastObjectFactory_app_web_freebusy_ascx_69784b59() {
        }
        
        private static object Create_ASP_general_calendar_freebusy_ascx() {
            return new ASP.general_calendar_freebusy_ascx();
        }
    }
}
