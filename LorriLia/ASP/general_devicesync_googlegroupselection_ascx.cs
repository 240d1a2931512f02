#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// general_devicesync_googlegroupselection_ascx class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_devicesync_googlegroupselection_ascx : LorriLia.General.DeviceSync.GoogleGroupSelection {
        
        #region Fields
        /// <summary>
        /// Shared by every instance of this control. The constructor sets it to true on the first
        /// construction, and later constructions find it already true.
        /// </summary>
        private static bool @__initialized;
        #endregion
        
        #region Properties
        /// <summary>
        /// Casts the request's profile to DefaultProfile. The cast throws if the context holds a
        /// profile of any other type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops ASP.NET from wiring handlers such as Page_Load by their method
        /// names, so any handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax. It throws if the application is of
        /// another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        #endregion
        
        #region Control Tree Construction
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            // Turning on EnablePageMethods is the only setting besides the ID. The manager is the
            // first child added, so it comes before all the markup.
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            @__ctrl.EnablePageMethods = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx __BuildControlnotifyMsg() {
            // InitializeAsUserControl(Page) is called before the ID is set so that the nested user
            // control builds its own child tree for this page.
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblGoogleAc() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            // ApplyStyleSheetSkin(Page) runs before any property assignment, so values set
            // afterwards override the theme's skin rather than being overwritten by it.
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblGoogleAc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "lblGoogleAc";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControlcmbContactFolder() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.cmbContactFolder = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "cmbContactFolder";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Calendar : "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControlcmbCalendarFolder() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.cmbCalendarFolder = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "cmbCalendarFolder";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            
            LorriLia.Component.Web.UI.OCCombobox @__ctrl1 = this.__BuildControlcmbCalendarFolder();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control3();
            
            @__ctrl.Add(@__ctrl1);
            
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2 = this.__BuildControl__control4();
            
            @__ctrl.Add(@__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrCalendar() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trCalendar = @__ctrl;
            @__ctrl.ID = "trCalendar";
            this.__BuildControl__control2(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnPrevious() {
            // Both buttons set Text and PrimaryIconUrl after the skin has been applied. The
            // relative icon path is sent to the browser exactly as written here.
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnPrevious = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "btnPrevious";
            @__ctrl.Text = "Previous";
            @__ctrl.Icon.PrimaryIconUrl = "../../images/icons/Small/Previous.png";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnNext() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnNext = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "btnNext";
            @__ctrl.Text = "Next";
            @__ctrl.Icon.PrimaryIconUrl = "../../images/icons/Small/Next.png";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_devicesync_googlegroupselection_ascx @__ctrl) {
            
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.__BuildControlScriptManager1();
            
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            
            // Opens the outer "topgap" table. Its rows and cells stay open across the next several
            // literals, which close them in turn.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                "));
            
            usercontrol_notify_ascx @__ctrl2 = this.__BuildControlnotifyMsg();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr style=\"height: 25px\">\r\n            <td class=\"metaHeading\">\r\n                Google Folder Selection\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                Google Account : "));
            
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.__BuildControllblGoogleAc();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            
            // Opens the inner boxBorder table and writes the contact label cell as plain text.
            // Only the combo box after it is a server control.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                <table class=\"boxBorder rfdTable\">\r\n                    <tr>\r\n                        <td >Contact : </td>\r\n                        <td>\r\n                            "));
            
            LorriLia.Component.Web.UI.OCCombobox @__ctrl4 = this.__BuildControlcmbContactFolder();
            
            @__parser.AddParsedSubObject(@__ctrl4);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    "));
            
            // The calendar row is placed inside the inner table directly after the contact row.
            // The literal that follows closes that table.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl5 = this.__BuildControltrCalendar();
            
            @__parser.AddParsedSubObject(@__ctrl5);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n            "));
            
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl6 = this.__BuildControlbtnPrevious();
            
            @__parser.AddParsedSubObject(@__ctrl6);
            
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                "));
            
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl7 = this.__BuildControlbtnNext();
            
            @__parser.AddParsedSubObject(@__ctrl7);
            
            // Closes the last row and the outer table. This literal must stay last so that the
            // HTML nesting remains valid.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>"));
        }
        #endregion
        
        #region Framework Initialization
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs before the tree is built, so the base class has finished its own
            // initialization before any child is added.
            base.FrameworkInitialize();
            __BuildControlTree(this);
        }
        #endregion
        
        #region Construction
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_devicesync_googlegroupselection_ascx() {
            // Records the control's location in the application, which ASP.NET uses to resolve
            // relative URLs for this control. The flag check afterwards changes only the shared
            // __initialized value.
            this.AppRelativeVirtualPath = "~/General/DeviceSync/GoogleGroupSelection.ascx";
            if ((global::ASP.general_devicesync_googlegroupselection_ascx.@__initialized == false)) {
                global::ASP.general_devicesync_googlegroupselection_ascx.@__initialized = true;
            }
        }
        #endregion
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory_app_web_googlegroupselection_ascx_b6da6fa2 class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_googlegroupselection_ascx_b6da6fa2 {
        
        #region Methods
        /// <summary>
        /// Returns a new instance on each call by invoking the parameterless constructor directly.
        /// </summary>
        private static object Create_ASP_general_devicesync_googlegroupselection_ascx() {
            return new ASP.general_devicesync_googlegroupselection_ascx();
        }
        #endregion
        
        #region Construction
        /// <summary>
        /// The private constructor means the class cannot be instantiated and only serves as a
        /// holder for its static creator.
        /// </summary>
        private FastObjectFactory_app_web_googlegroupselection_ascx_b6da6fa2() {
        }
        #endregion
    }
}
#pragma warning restore 1591
