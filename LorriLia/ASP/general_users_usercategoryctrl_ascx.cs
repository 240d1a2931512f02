/*
 * Builds the fixed child-control tree for a user-category selector: a bordered box holding a
 * "Users" label, a tooltip control, and two radio-style toggle buttons, "Registered Users" and
 * "Extranet Users". FrameworkInitialize calls __BuildControlTree, which calls one builder per
 * child in markup order and interleaves literal HTML through IParserAccessor.AddParsedSubObject.
 * Each builder stores its new control in an inherited field before configuring it, so code in
 * UserCategoryCtrl can read the selected button. A separate factory class returns new instances
 * through the parameterless constructor.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.Component.Web.UI;
    using LorriLia.General.Users;
    
    
    /// <summary>
    /// general_users_usercategoryctrl_ascx 的类。
    /// </summary>
    /// <remarks>
    /// 自动生成的类。
    /// </remarks>
    public class general_users_usercategoryctrl_ascx : LorriLia.General.Users.UserCategoryCtrl {
        
        /// <summary>
        /// __initialized 的自动生成的字段。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// </remarks>
        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_users_usercategoryctrl_ascx() {
            // Ties the instance to its markup file's app-relative path, which the runtime uses to
            // resolve relative references made inside this control.
            this.AppRelativeVirtualPath = "~/General/Users/UserCategoryCtrl.ascx";
            // The static flag is set by the first construction, and the branch does nothing else.
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        /// <summary>
        /// Profile 的属性代理。
        /// </summary>
        /// <remarks>
        /// 自动生成的属性代理。
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast, so it throws InvalidCastException if the context's profile is not
                // a DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance 的属性代理。
        /// </summary>
        /// <remarks>
        /// 自动生成的属性代理。
        /// </remarks>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // A direct cast as well, so it throws if the running application instance is not
                // global_asax.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The field is filled before configuration, so the base class sees this exact
            // instance.
            this.Label1 = @__ctrl;
            // The skin is applied before the explicit settings below, so the ID, text and font
            // size set here win over any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Label1";
            @__ctrl.Text = "Users";
            // A 14-pixel font, the same size set on both buttons.
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(14, System.Web.UI.WebControls.UnitType.Pixel));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_tooltip_ascx __BuildControltoolTipUsers() {
            usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new usercontrol_tooltip_ascx();
            this.toolTipUsers = @__ctrl;
            // The nested user control is created in code, so it is initialized against the hosting
            // page before it joins the tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "toolTipUsers";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCRadButton __BuildControlradRegisteredUsers() {
            LorriLia.Component.Web.UI.OCRadButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCRadButton();
            this.radRegisteredUsers = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radRegisteredUsers";
            // ToggleButton with Radio toggling and the shared GroupName "Users" makes this button
            // and radExtranetUsers mutually exclusive.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.ToggleButton;
            @__ctrl.ToggleType = Telerik.Web.UI.ButtonToggleType.Radio;
            @__ctrl.GroupName = "Users";
            @__ctrl.Text = "Registered Users";
            // Registered users is the initial selection. Only this button sets Checked.
            @__ctrl.Checked = true;
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(14, System.Web.UI.WebControls.UnitType.Pixel));
            // View state keeps the chosen button across postbacks.
            @__ctrl.EnableViewState = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCRadButton __BuildControlradExtranetUsers() {
            LorriLia.Component.Web.UI.OCRadButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCRadButton();
            this.radExtranetUsers = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radExtranetUsers";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.ToggleButton;
            @__ctrl.ToggleType = Telerik.Web.UI.ButtonToggleType.Radio;
            // The same group name pairs this button with radRegisteredUsers. Checked is not set,
            // so it starts unselected.
            @__ctrl.GroupName = "Users";
            @__ctrl.Text = "Extranet Users";
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(14, System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.EnableViewState = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.general_users_usercategoryctrl_ascx __ctrl) {
            // AddParsedSubObject appends children in call order, so the order of the calls below
            // is the render order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            // Opens the 350-pixel bordered div, which the last literal closes.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<div style=\"padding: 5px; margin-bottom: 5px; border: 1px solid #CCCCCC;" +
                        " width: 350px;\">\r\n    "));
            
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlLabel1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            global::ASP.usercontrol_tooltip_ascx __ctrl2 = this.__BuildControltoolTipUsers();
            __parser.AddParsedSubObject(__ctrl2);
            // Renders a colon between the label-and-tooltip pair and the buttons.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    :\r\n    "));
            
            global::LorriLia.Component.Web.UI.OCRadButton __ctrl3 = this.__BuildControlradRegisteredUsers();
            __parser.AddParsedSubObject(__ctrl3);
            // A non-breaking space separates the two buttons.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    &nbsp;\r\n    "));
            
            global::LorriLia.Component.Web.UI.OCRadButton __ctrl4 = this.__BuildControlradExtranetUsers();
            __parser.AddParsedSubObject(__ctrl4);
            // Closes the div opened by the first literal.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</div>\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize 方法。
        /// </summary>
        /// <remarks>
        /// 自动生成的方法。
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, and only then is the child tree built, so later
            // page lifecycle stages find the controls and fields in place.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory_app_web_usercategoryctrl_ascx_80a287c4 类。
    /// </summary>
    /// <remarks>
    /// 自动生成的类。
    /// </remarks>
    internal class FastObjectFactory_app_web_usercategoryctrl_ascx_80a287c4 {
        
        /// <summary>
        /// The private constructor prevents instances; the class is used only through its static
        /// member.
        /// </summary>
        private FastObjectFactory_app_web_usercategoryctrl_ascx_80a287c4() {
        }

        /// <summary>
        /// Returns a new control typed as object; the constructor sets its virtual path.
        /// </summary>
        private static object Create_ASP_general_users_usercategoryctrl_ascx() {
            ASP.general_users_usercategoryctrl_ascx ctrl = new ASP.general_users_usercategoryctrl_ascx();
            
            return ctrl;
        }
    }
}
