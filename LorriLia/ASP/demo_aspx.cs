/*
 * Defines the handler for ~/demo.aspx and builds its control tree from nested builder methods:
 * FrameworkInitialize calls __BuildControlTree, which adds the head and body; the body adds the
 * form, and the form adds the notify control, five checkboxes and a submit button between literal
 * markup. Each builder stores its control in the matching base-class field (error, chkTime, Body
 * and so on), so LorriLia.Demo code can read them later. Static fields hold the file dependency
 * list, which is computed by the first instance and reused by later ones.
 */
using LorriLia;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;


namespace ASP {
    /// <summary>
    /// Page handler for ~/demo.aspx, derived from LorriLia.Demo. IRequiresSessionState makes
    /// ASP.NET load read-write session state before this handler runs.
    /// </summary>
    public class demo_aspx : LorriLia.Demo, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Starts false in each AppDomain; the first constructor call sets it to true once
        /// __fileDependencies has been filled, so the dependency list is built only once.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// Holds the wrapped form of the two dependency paths, which FrameworkInitialize attaches
        /// to every instance.
        /// </summary>
        private static object @__fileDependencies;
        [System.Diagnostics.DebuggerNonUserCode()]
        public demo_aspx() {
            this.AppRelativeVirtualPath = "~/demo.aspx";
            // Only the first instance reaches this block; later instances reuse the static value
            // and skip rebuilding the array.
            if ((demo_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[2];
                dependencies[0] = "~/demo.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                // Dependencies is filled before __initialized is set to true, so no later instance
                // can see the flag set while the list is still null.
                demo_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                demo_aspx.@__initialized = true;
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException if Context.Profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        /// <summary>
        /// Returning false turns off binding of Page_Load-style handlers by method name, so the
        /// base class must attach its own handlers.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        /// <summary>
        /// Returns the HttpApplication for this request as global_asax; the cast throws if the
        /// application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
             // The head has no ID and is not stored in a field, so code can reach it only through
             // the Page.Header property.
             __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            return __ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx __BuildControlerror() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.error = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "error";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkTime() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkTime = @__ctrl;
            // The theme skin is applied before ID and other properties are set, so any value set
            // below overrides the skin's value for that property; the same order holds in every
            // checkbox and button builder.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkTime";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCont() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkCont = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkCont";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkIssu() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkIssu = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkIssu";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkColl() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkColl = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkColl";
            // Disabled and pre-checked, so this box always renders as selected and the user cannot
            // clear it; chkExtr below is set up the same way.
            @__ctrl.Enabled = false;
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkExtr() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkExtr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "chkExtr";
            @__ctrl.Enabled = false;
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Button __BuildControlbtnSubmit() {
            System.Web.UI.WebControls.Button @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Button();
            this.btnSubmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSubmit";
            // This caption is set after the skin is applied, so it replaces any Text value the
            // skin supplies.
            @__ctrl.Text = "Go to the Demo";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
             @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // AddParsedSubObject appends each child in call order, so the order of the calls below
            // fixes the order in which literal markup and controls render inside the form.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t<div style=\"margin:30px 150px 30px 30px; padding: 0px; border: 0; backgroun" +
                        "d-color:White\">\r\n\t\t"));
            
            // The notify control is added first, above the options box with the question and
            // checkboxes.
            usercontrol_notify_ascx __ctrl1 = this.__BuildControlerror();
            
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t<div style=\"margin: 0; padding: 20px; border: dotted 1px Black; font-siz" +
                        "e:16px;\">\r\n\t\t\t<b>For which Applications you want to see the Demo?</b><br /><b" +
                        "r />\r\n\t\t\t"));
            
            // Each checkbox is followed by a literal that holds its label text, so the label
            // renders after the box, not bound to it through a label element.
            System.Web.UI.WebControls.CheckBox __ctrl2 = this.__BuildControlchkTime();
            
            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\tWeb Timesheet and Expenses<br /><br />\r\n\t\t\t"));
            
            System.Web.UI.WebControls.CheckBox __ctrl3 = this.__BuildControlchkCont();
            
            __parser.AddParsedSubObject(__ctrl3);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\tWeb Contact Manager<br /><br />\r\n\t\t\t"));
            
            System.Web.UI.WebControls.CheckBox __ctrl4 = this.__BuildControlchkIssu();
            
            __parser.AddParsedSubObject(__ctrl4);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\tWeb Issue Tracker<br /><br />\r\n\t\t\t"));
            
            System.Web.UI.WebControls.CheckBox __ctrl5 = this.__BuildControlchkColl();
            
            __parser.AddParsedSubObject(__ctrl5);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\tWeb Calendar and Document Sharing<br /><br />\r\n\t\t\t"));
            
            System.Web.UI.WebControls.CheckBox __ctrl6 = this.__BuildControlchkExtr();
            
            __parser.AddParsedSubObject(__ctrl6);

            // This literal closes the last label and adds a blank line before the submit button.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\tLorriLia Extranet<br />\r\n\t\t\t<br />\r\n\t\t\t"));
            
            System.Web.UI.WebControls.Button __ctrl7 = this.__BuildControlbtnSubmit();
            
            __parser.AddParsedSubObject(__ctrl7);

            // Closes the two divs opened by the first and second literals; if a control is added
            // or removed, these tags must stay balanced.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t</div>\r\n\t</div>\r\n\t"));
            
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
             @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "background-color:Gray");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t"));
            
            // The form is the only control in the body apart from whitespace literals, so every
            // input control on the page posts back through this form.
            System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControl__control3();
            
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(demo_aspx __ctrl) {
            // Culture is set before any control is created, so children built below start under
            // the page's culture settings.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Page-level literals wrap the head and body in the html element, so the html tag
            // itself is plain text and not a server control.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html>\r\n"));
            
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControl__control2();
            
            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlBody();
            
            __parser.AddParsedSubObject(__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization must run first; the tree is then built, so that adding
            // dependencies and checking input work on a page that already has all its controls.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(demo_aspx.@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked for
            // markup-like content when first read and throw if they look dangerous.
            this.Request.ValidateInput();
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed constant, so every instance of this page type reports the same hash
            // code.
            return 2021749161;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Passes straight to the base Page pipeline without adding any work.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using LorriLia;
    
    /// <summary>
    /// Holds a factory method that returns a new demo_aspx each time it is called; the private
    /// constructor stops instances of the factory class itself from being created.
    /// </summary>
    internal class FastObjectFactory_app_web_demo_aspx_cdcab7d2 {
        private FastObjectFactory_app_web_demo_aspx_cdcab7d2() {
        }
        private static object Create_ASP_demo_aspx() {
            return new ASP.demo_aspx();
        }
    }
}
