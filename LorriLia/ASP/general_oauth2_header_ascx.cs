/*
 * Builds the markup of a page header control at runtime and attaches it as the control's children.
 * Building starts when FrameworkInitialize runs. A data-bound literal then emits a style block and
 * opens the header div. An anchor wraps a 155 by 75 image, and a final literal closes the div. The
 * background image URL in the style block is filled in from the inherited ImageBcgd value only
 * when data binding runs. A separate factory class holds a static method that returns new
 * instances of the control.
 */
#pragma warning disable 1591

namespace ASP
{
    using LorriLia.General;
    using LorriLia.General.OAuth2;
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

    
    public class general_oauth2_header_ascx : Header {

        /// <summary>
        /// Static flag shared by every instance, set to true the first time the constructor runs;
        /// nothing else in this class reads it.
        /// </summary>
        private static bool __initialized;

        protected DefaultProfile Profile {
            get {
                return ((DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops ASP.NET from wiring handlers by method name, such as Page_Load, to
        /// this control's events automatically.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control2() {
            System.Web.UI.DataBoundLiteralControl __ctrl;

            // Holds two static strings and one data-bound slot, rendered as static 0, bound 0,
            // static 1, so the bound value lands between "url(" and ");".
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            __ctrl.SetStaticString(0, "\r\n\r\n<style>\r\n    #header {\r\n    text-align: left;\r\n    height: 75px;\r\n    background-image: url(");
            __ctrl.SetStaticString(1, ");\r\n    background-repeat: repeat-x;\r\n    border-bottom: solid 1px #2D577D;\r\n    min-width: 800px;\r\n    background-color: #fff;\r\n    position: relative;\r\n    left: 0;\r\n    top: 0;\r\n    width: auto;\r\n    display: block;\r\n}\r\n</style>\r\n\r\n<div id=\"header\">\r\n    ");
            // The bound slot is filled only when DataBind reaches this control; before that the
            // slot is unset and url() renders empty.
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control2);
            return __ctrl;
        }
        
        public void __DataBind__control2(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl Target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.Control Container = ((System.Web.UI.Control)(Target.BindingContainer));
            // Convert.ToString turns a null ImageBcgd into an empty string, which leaves url()
            // empty in the style.
            Target.SetDataBoundString(0, System.Convert.ToString(this.ImageBcgd, System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlImage __BuildControlimgForHeader() {
            System.Web.UI.HtmlControls.HtmlImage __ctrl;

            __ctrl = new System.Web.UI.HtmlControls.HtmlImage();
            // Stores the image in the imgForHeader field before returning it, so other members can
            // reach it through that field.
            this.imgForHeader = __ctrl;
            __ctrl.ID = "imgForHeader";
            __ctrl.Width = 155;
            __ctrl.Height = 75;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "border: none;");
            __ctrl.Alt = "";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlanchorForHeader() {
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl;

            __ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.anchorForHeader = __ctrl;
            __ctrl.ID = "anchorForHeader";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // Placing the image between the two whitespace literals nests it inside the anchor, so
            // the whole image renders as the link.
            System.Web.UI.HtmlControls.HtmlImage __ctrl1 = this.__BuildControlimgForHeader();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(general_oauth2_header_ascx __ctrl) {
            // Children render in the order they are added. The div opens inside the first literal
            // and closes in the last one, so reordering these calls would break the markup
            // nesting.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl2 = this.__BuildControlanchorForHeader();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs before the child tree is built.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_oauth2_header_ascx() {
            // Records the virtual path of the markup this control represents.
            this.AppRelativeVirtualPath = "~/General/OAuth2/Header.ascx";
            if ((general_oauth2_header_ascx.__initialized == false)) {
                general_oauth2_header_ascx.__initialized = true;
            }
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    // FactoryGenerator class
    internal class FastObjectFactory_app_web_header_ascx_5aabd89d {
        
        private FastObjectFactory_app_web_header_ascx_5aabd89d() {
        }
        
        // Fast object creation methods
        private static object Create_ASP_general_oauth2_header_ascx() {
            // The private constructor blocks instances of the factory itself, so instances of the
            // header control come only through this static method.
            return new ASP.general_oauth2_header_ascx();
        }
    }
}
#pragma warning restore 1591
