namespace ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    #line 1 "W:\www\lorrilia\General\Rules\WizardNotification.ascx"
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_rules_wizardnotification_ascx : LorriLia.General.Rules.WizardNotification {
        
        private static bool __initialized;
        
        private static object __stringResource;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_T4VS", "1.0.0.0")]
        public general_rules_wizardnotification_ascx() {
            this.AppRelativeVirtualPath = "~/General/Rules/WizardNotification.ascx";
            if ((general_rules_wizardnotification_ascx.__initialized == false)) {
                general_rules_wizardnotification_ascx.__initialized = true;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_T4VS", "1.0.0.0")]
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_T4VS", "1.0.0.0")]
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_T4VS", "1.0.0.0")]
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_T4VS", "1.0.0.0")]
        private global::System.Web.UI.WebControls.Literal __BuildControllitNotification() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            #line 8 "W:\www\lorrilia\General\Rules\WizardNotification.ascx"
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            #line default
            #line hidden
            
            #line 277 "W:\www\lorrilia\General\Rules\WizardNotification.ascx"
            this.litNotification = @__ctrl;
            #line default
            #line hidden
            
            #line 8 "W:\www\lorrilia\General\Rules\WizardNotification.ascx"
            @__ctrl.ID = "litNotification";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_T4VS", "1.0.0.0")]
        private global::System.Web.UI.WebControls.Literal __BuildControllitNotificationText() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            #line 13 "W:\www\lorrilia\General\Rules\WizardNotification.ascx"
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            #line default
            #line hidden
            
            #line 325 "W:\www\lorrilia\General\Rules\WizardNotification.ascx"
            this.litNotificationText = @__ctrl;
            #line default
            #line hidden
            
            #line 13 "W:\www\lorrilia\General\Rules\WizardNotification.ascx"
            @__ctrl.ID = "litNotificationText";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_T4VS", "1.0.0.0")]
        private global::System.Web.UI.WebControls.Literal __BuildControlLiteral8() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            #line 15 "W:\www\lorrilia\General\Rules\WizardNotification.ascx"
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            #line default
            #line hidden
            
            #line 15 "W:\www\lorrilia\General\Rules\WizardNotification.ascx"
            this.Literal8 = @__ctrl;
            #line default
            #line hidden
            
            #line 15 "W:\www\lorrilia\General\Rules\WizardNotification.ascx"
            @__ctrl.ID = "Literal8";
            #line default
            #line hidden
            
            #line 15 "W:\www\lorrilia\General\Rules\WizardNotification.ascx"
            @__ctrl.Text = "<b>Notifications:</b>";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_T4VS", "1.0.0.0")]
        private global::System.Web.UI.WebControls.PlaceHolder __BuildControlphNotifications() {
            global::System.Web.UI.WebControls.PlaceHolder @__ctrl;
            #line 18 "W:\www\lorrilia\General\Rules\WizardNotification.ascx"
            @__ctrl = new global::System.Web.UI.WebControls.PlaceHolder();
            #line default
            #line hidden
            
            #line 345 "W:\www\lorrilia\General\Rules\WizardNotification.ascx"
            this.phNotifications = @__ctrl;
            #line default
            #line hidden
            
            #line 18 "W:\www\lorrilia\General\Rules\WizardNotification.ascx"
            @__ctrl.ID = "phNotifications";
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_T4VS", "1.0.0.0")]
        private void __BuildControlTree(general_rules_wizardnotification_ascx __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 293 "W:\www\lorrilia\General\Rules\WizardNotification.ascx"
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 293, true));
            
            #line default
            #line hidden
            
            #line 293 "W:\www\lorrilia\General\Rules\WizardNotification.ascx"
            System.Web.UI.WebControls.Literal @__tmp_ctrl1;
            
            #line default
            #line hidden
            @__tmp_ctrl1 = this.__BuildControllitNotification();
            @__parser.AddParsedSubObject(@__tmp_ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("<br />\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n                <br />\r\n                "));
            System.Web.UI.WebControls.Literal @__tmp_ctrl2;
            @__tmp_ctrl2 = this.__BuildControllitNotificationText();
            @__parser.AddParsedSubObject(@__tmp_ctrl2);
            
            #line 337 "W:\www\lorrilia\General\Rules\WizardNotification.ascx"
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(293, 337, true));
            
            #line default
            #line hidden
            
            #line 337 "W:\www\lorrilia\General\Rules\WizardNotification.ascx"
            System.Web.UI.WebControls.Literal @__tmp_ctrl3;
            
            #line default
            #line hidden
            @__tmp_ctrl3 = this.__BuildControlLiteral8();
            @__parser.AddParsedSubObject(@__tmp_ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"<br />
                        </td>
                    </tr>
                </table>
                "));
            System.Web.UI.WebControls.PlaceHolder @__tmp_ctrl4;
            @__tmp_ctrl4 = this.__BuildControlphNotifications();
            @__parser.AddParsedSubObject(@__tmp_ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n</div>\r\n"));
        }
        
        #pragma warning disable 1998
        [System.Diagnostics.DebuggerNonUserCode()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_T4VS", "1.0.0.0")]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(general_rules_wizardnotification_ascx.__stringResource, 0);
            this.__BuildControlTree(this);
        }
        #pragma warning restore 1998
    }
    #line default
    #line hidden
}
namespace __ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("WebForm_T4VS", "1.0.0.0")]
    internal class FastObjectFactory_app_web_wizardnotification_ascx_990f7fc2 {
        
        private FastObjectFactory_app_web_wizardnotification_ascx_990f7fc2() {
        }
        
        private static object Create_ASP_general_rules_wizardnotification_ascx() {
            #line default
            #line hidden
            return new ASP.general_rules_wizardnotification_ascx();
        }
    }
}
#pragma warning restore 1591
