/*
 * Defines a user control, derived from IsAllUsers, that shows the label "Show Information for all
 * users:" beside a checkbox inside a one-row, two-cell table. On initialization,
 * FrameworkInitialize calls the tree builder, which adds the opening markup, the checkbox and the
 * closing markup in render order. The checkbox is stored in the chkIsAllUsers member so the base
 * class can read its state. A separate factory class offers a static method that constructs new
 * instances of the control.
 */
namespace ASP
{
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Profile;
    using System.Xml.XPath;
    using System.Web.DynamicData;
    using System.Web.ApplicationServices;
    using LorriLia.OfficePortal.HomePage.DockChild.Editor;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_homepage_dockchild_editor_isallusers_ascx : LorriLia.OfficePortal.HomePage.DockChild.Editor.IsAllUsers {
        
        /// <summary>
        /// Shared by all instances; the first constructor call sets it to true, and it stays true
        /// afterwards.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public officeportal_homepage_dockchild_editor_isallusers_ascx() {
            // Sets the app-relative path of the markup file this control class stands for.
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/Editor/IsAllUsers.ascx";
            if ((@__initialized == false)) {
                @__initialized = true;
            }
        }

        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Casts the context's profile; if the profile is of another type, the cast throws
                // InvalidCastException.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControlchkIsAllUsers() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            // The field is assigned before styling, so the control is reachable through
            // chkIsAllUsers as soon as it exists.
            this.chkIsAllUsers = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsAllUsers";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(officeportal_homepage_dockchild_editor_isallusers_ascx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table>\r\n    <tr>\r\n        <td>Show Information for all users: \r\n        </td" +
                        ">\r\n        <td>\r\n            "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1;
            // Sub-objects render in the order they are added, so the checkbox lands inside the
            // second table cell.
            @__ctrl1 = this.@__BuildControlchkIsAllUsers();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        </td>\r\n    </tr>\r\n</table>\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Runs the base initialization before the child controls are added.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    internal class FastObjectFactory_app_web_isallusers_ascx_4a9f8c2c {
        
        private FastObjectFactory_app_web_isallusers_ascx_4a9f8c2c() {
        }
        
        private static object Create_ASP_officeportal_homepage_dockchild_editor_isallusers_ascx() {
            return new ASP.officeportal_homepage_dockchild_editor_isallusers_ascx();
        }
    }
}
