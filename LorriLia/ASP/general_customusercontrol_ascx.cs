#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// general_customusercontrol_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class general_customusercontrol_ascx : LorriLia.General.customUserControl {
        
        /// <summary>
        /// This static flag is shared by every instance and is set by the first construction;
        /// nothing shown reads it afterwards.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// general_customusercontrol_ascx constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public general_customusercontrol_ascx() {
            this.AppRelativeVirtualPath = "~/General/customUserControl.ascx";
            if ((global::ASP.general_customusercontrol_ascx.__initialized == false)) {
                global::ASP.general_customusercontrol_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// The explicit cast throws InvalidCastException if the context's profile is not a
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
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadTextBox __BuildControltxtCustom() {
            Telerik.Web.UI.RadTextBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadTextBox();
            this.txtCustom = @__ctrl;
            // The page's stylesheet skin is applied before the ID and width are set, so these
            // explicit values override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCustom";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadComboBox __BuildControlcmbCustom() {
            Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadComboBox();
            this.cmbCustom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbCustom";
            @__ctrl.AutoPostBack = false;
            // With custom text allowed and the Contains filter, the user may type a value that is
            // not in the list, and the list narrows to items containing the typed text anywhere,
            // so typing "ar" keeps "Bar".
            @__ctrl.AllowCustomText = true;
            @__ctrl.Filter = Telerik.Web.UI.RadComboBoxFilter.Contains;
            @__ctrl.DropDownAutoWidth = Telerik.Web.UI.RadComboBoxDropDownAutoWidth.Enabled;
            // View state keeps the combo box's items and state across postbacks, since changing
            // the selection does not post back.
            @__ctrl.EnableViewState = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.general_customusercontrol_ascx __ctrl) {
            Telerik.Web.UI.RadTextBox @__ctrl1;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            @__ctrl1 = this.__BuildControltxtCustom();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Controls render in the order they are added.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            Telerik.Web.UI.RadComboBox @__ctrl2;
            @__ctrl2 = this.__BuildControlcmbCustom();
            @__parser.AddParsedSubObject(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.Routing;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    /// <summary>
    /// FastObjectFactory_app_web_customusercontrol_ascx_2ec53b15 class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_customusercontrol_ascx_2ec53b15 {
        
        /// <summary>
        /// The private constructor stops instances of the factory itself from being created.
        /// </summary>
        private FastObjectFactory_app_web_customusercontrol_ascx_2ec53b15() {
        }
        
        /// <summary>
        /// Returns a new control on every call, with no caching.
        /// </summary>
        private static object Create_ASP_general_customusercontrol_ascx() {
            return new ASP.general_customusercontrol_ascx();
        }
    }
}
#pragma warning restore 1591
