/*
 * Renders a fixed help table: a bold "Note(s)" heading above two numbered rows that explain the
 * Active and Show settings. FrameworkInitialize runs the base setup, then __BuildControlTree
 * appends literal HTML fragments and three Localize controls in the order they appear on the page.
 * Each __BuildControl helper also stores its control in the matching protected field. Profile and
 * ApplicationInstance cast the current HttpContext's objects to concrete types.
 */
namespace ASP {
    using System.Web;
    using System.Web.Services;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customerportal_admin_itemnote_ascx : global::System.Web.UI.UserControl {
        
        protected global::System.Web.UI.WebControls.Localize loc21;
        
        protected global::System.Web.UI.WebControls.Localize loc1;
        
        protected global::System.Web.UI.WebControls.Localize loc2;
        
        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customerportal_admin_itemnote_ascx() {
            // Relative URLs resolved inside this control are based on this app-relative path, so
            // it must match the markup's real location.
            this.AppRelativeVirtualPath = "~/CustomerPortal/Admin/ItemNote.ascx";
            if ((global::ASP.customerportal_admin_itemnote_ascx.__initialized == false)) {
                global::ASP.customerportal_admin_itemnote_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// A plain cast, so reading this throws InvalidCastException when the context's profile is
        /// not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based wiring, so methods such as Page_Load run only if a
        /// handler is attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Throws InvalidCastException if the running application object is not global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc21() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc21 = @__ctrl;
            @__ctrl.ID = "loc21";
            
            @__ctrl.Text = "Note(s)";
            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            
            // The line break and indentation stay in Text, but browsers collapse them into a
            // single space in the cell.
            @__ctrl.Text = "Active indicates whether the feature is available for use at all. External \r\n             links will not work when a feature is inactive.";
            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            
            @__ctrl.Text = "Show indicates whether the feature will be shown on the extranet, but \r\n             active features with external links will still be functional.";
            
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.customerportal_admin_itemnote_ascx @__ctrl) {
            // AddParsedSubObject appends each child in call order, and that order is the rendered
            // order. The literal fragments around each Localize must stay paired: the first opens
            // a bold cell, and the next closes it after loc21.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          <table style=\"MARGIN-TOP: 9px\" cellSpacing=\"2\" cellPadding=\"2\"\r\n           sty" +
                        "le=\"width:100%\">\r\n           <tr >\r\n            <td colSpan=\"2\"><B>"));

            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControlloc21();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</B></td>\r\n           </tr>\r\n           <tr>\r\n            <td vAlign=\"top\" style=\"wid" +
                        "th:6px\" >1</td>\r\n            <td>\r\n            "));

            // Row numbered 1 holds the Active explanation.
            global::System.Web.UI.WebControls.Localize @__ctrl2 = this.__BuildControlloc1();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n             </td>\r\n           </tr>\r\n           <tr>\r\n            <td vAlign=\"top\" style=\"wi" +
                        "dth:6px\" >2</td>\r\n            <td>\r\n            "));

            // Row numbered 2 holds the Show explanation.
            global::System.Web.UI.WebControls.Localize @__ctrl3 = this.__BuildControlloc2();

            @__parser.AddParsedSubObject(@__ctrl3);

            // Closes the last cell, row and table opened by the earlier fragments.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n           </tr>\r\n          </table>\r\n"));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, so the children are added to an initialized control.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    internal class FastObjectFactory_app_web_itemnote_ascx_5be3c1b {
        
        private FastObjectFactory_app_web_itemnote_ascx_5be3c1b() {
        }
        
        /// <summary>
        /// Returns a new control each call, with its virtual path already set by the constructor.
        /// </summary>
        private static object Create_ASP_customerportal_admin_itemnote_ascx() {
            return new global::ASP.customerportal_admin_itemnote_ascx();
        }
    }
}
