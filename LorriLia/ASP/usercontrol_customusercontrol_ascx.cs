/*
 * Builds the child controls of the user control at "~/UserControl/customUserControl.ascx": a text
 * box, a line break and a Telerik RadComboBox, in that order. FrameworkInitialize runs the base
 * setup and then __BuildControlTree, which calls one builder per control. Each builder stores its
 * control in an inherited field before the control is added. A separate factory class has a static
 * method that returns a new instance of the control.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;


    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_customusercontrol_ascx : global::LorriLia.UserControl.customUserControl {

        /// <summary>
        /// Static, so it is shared by every instance; the first constructor call sets it to true
        /// and later calls leave it true.
        /// </summary>
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrol_customusercontrol_ascx() {
            this.AppRelativeVirtualPath = "~/UserControl/customUserControl.ascx";
            if ((global::ASP.usercontrol_customusercontrol_ascx.__initialized == false)) {
                global::ASP.usercontrol_customusercontrol_ascx.__initialized = true;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException if Context.Profile is not a
        /// DefaultProfile.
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtCustom() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            // Stores the control in the inherited txtCustom field, so code in the base class works
            // on the same instance that goes into the tree.
            this.txtCustom = @__ctrl;
            // The page's theme skin is applied before ID and other properties are set, so any
            // property set after this line overrides the skin's value.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCustom";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadComboBox __BuildControlddlCustom() {
            global::Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBox();
            this.ddlCustom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlCustom";
            // Changing the selection does not post back. Typed text that matches no item is kept,
            // and the list is narrowed to items containing the typed text.
            @__ctrl.AutoPostBack = false;
            @__ctrl.AllowCustomText = true;
            @__ctrl.Filter = global::Telerik.Web.UI.RadComboBoxFilter.Contains;
            @__ctrl.DropDownAutoWidth = global::Telerik.Web.UI.RadComboBoxDropDownAutoWidth.Enabled;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.usercontrol_customusercontrol_ascx __ctrl) {
            global::System.Web.UI.WebControls.TextBox @__ctrl1;
            @__ctrl1 = this.__BuildControltxtCustom();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // Children are added in rendering order: the text box, then the "\r\n" literal, then
            // the combo box.
            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            global::Telerik.Web.UI.RadComboBox @__ctrl2;
            @__ctrl2 = this.__BuildControlddlCustom();
            @__parser.AddParsedSubObject(@__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}


namespace __ASP {
    internal class FastObjectFactory_app_web_customusercontrol_ascx_6be62623 {

        private FastObjectFactory_app_web_customusercontrol_ascx_6be62623() {
        }

        /// <summary>
        /// Each call returns a new instance. The private constructor means the factory class itself
        /// is never instantiated.
        /// </summary>
        private static object Create_ASP_usercontrol_customusercontrol_ascx() {
            return new ASP.usercontrol_customusercontrol_ascx();
        }
    }
}
