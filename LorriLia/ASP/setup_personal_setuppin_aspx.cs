namespace ASP {
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;


    /// <summary>
    ///setup_personal_setuppin_aspx is a derived Page class.
    ///</summary>
    public partial class setup_personal_setuppin_aspx : LorriLia.Setup.Personal.SetupPin, 
        global::System.Web.SessionState.IRequiresSessionState {
        
        private static bool @__initialized = false;

        private static object @__fileDependencies;

        /// <summary>
        ///setup_personal_setuppin_aspx Constructor
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public setup_personal_setuppin_aspx() {
            global::System.Collections.Generic.List<string> dependencies;
            string[] dependenciesArray;
            this.AppRelativeVirtualPath = "~/Setup/Personal/setupPin.aspx";
            if ((global::ASP.setup_personal_setuppin_aspx.@__initialized == false)) {
                dependencies = new global::System.Collections.Generic.List<string>();
                dependencies.Add("~/Setup/Personal/setupPin.aspx");
                dependencies.Add("~/Setup/Settings/menus.ascx");
                dependencies.Add("~/Setup/setup.master");
                dependencies.Add("~/UserControl/FloMenu.ascx");
                dependencies.Add("~/UserControl/Framework/Buttonbar.ascx");
                dependencies.Add("~/UserControl/Notify.ascx");
                dependenciesArray = new string[dependencies.Count];
                dependencies.CopyTo(dependenciesArray);
                global::ASP.setup_personal_setuppin_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependenciesArray);
                global::ASP.setup_personal_setuppin_aspx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        ///ApplicationInstance property.
        ///</summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        ///BuildControlloc1 builder method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "In the interest of security we strongly recommend that you";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlloc7 builder method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc7() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc7";
            @__ctrl.Text = "Do not share your password with anyone. Change your password at regular inte" +
                "rvals.";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlnotifyMsg builder method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlloc3 builder method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Mobile Access Url:";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControllblMobileDeviceUrl builder method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMobileDeviceUrl() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMobileDeviceUrl = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMobileDeviceUrl";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlloc4 builder method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "Your email:";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControllblEmailAddress builder method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblEmailAddress() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEmailAddress = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmailAddress";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlloc5 builder method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "Enter Pin:";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlinpPin builder method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputPassword @__BuildControlinpPin() {
            global::System.Web.UI.HtmlControls.HtmlInputPassword @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputPassword();
            this.inpPin = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.Add("type", "password");
            @__ctrl.ID = "inpPin";
            @__ctrl.MaxLength = 10;
            @__ctrl.Name = "inpPin";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlvalInpPinReq builder method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalInpPinReq() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.valInpPinReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valInpPinReq";
            @__ctrl.ErrorMessage = "*<br />New password cannot be empty!";
            @__ctrl.ControlToValidate = "inpPin";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlvalInpPinCust builder method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlvalInpPinCust() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.valInpPinCust = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valInpPinCust";
            @__ctrl.ErrorMessage = "*<br />Pin must be atleast 4 digits long";
            @__ctrl.ControlToValidate = "inpReEnPin";
            @__ctrl.ValidateEmptyText = true;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.sCompareLength);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.sCompareLength);
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlloc6 builder method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc6() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc6 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc6";
            @__ctrl.Text = "Re-enter Pin:";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlinpReEnPin builder method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputPassword @__BuildControlinpReEnPin() {
            global::System.Web.UI.HtmlControls.HtmlInputPassword @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputPassword();
            this.inpReEnPin = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.Add("type", "password");
            @__ctrl.ID = "inpReEnPin";
            @__ctrl.MaxLength = 10;
            @__ctrl.Name = "inpReEnPin";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlvalInpReEnPinCust builder method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlvalInpReEnPinCust() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.valInpReEnPinCust = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valInpReEnPinCust";
            @__ctrl.ErrorMessage = "*<br />The new password and reentered password should match";
            @__ctrl.ControlToValidate = "inpReEnPin";
            @__ctrl.ValidateEmptyText = true;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.sComparePassword);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.sComparePassword);
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlbtnSubmit builder method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSubmit() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSubmit = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSubmit";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Save password");
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Submit.png";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlhypCancel builder method.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.png";
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcont(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"

    <table style=""width: 100%"" cellspacing=""0"" cellpadding=""2"" border=""0"" class=""topgap"">
        <tr>
            <td>
                "));
            
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlloc1();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>
                "));
            
            global::System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControlloc7();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>
                "));
            
            global::ASP.usercontrol_notify_ascx @__ctrl3 = this.@__BuildControlnotifyMsg();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
            </td>
        </tr>
        <tr>
            <td>
                <table border=""0"" cellpadding=""4"" cellspacing=""2"">
                    <tr>
                        <td nowrap=""nowrap"" >
                            "));
            
            global::System.Web.UI.WebControls.Localize @__ctrl4 = this.@__BuildControlloc3();
            
            @__parser.AddParsedSubObject(@__ctrl4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td nowrap=""nowrap"" >
                            <b>
                                "));
            
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblMobileDeviceUrl();
            
            @__parser.AddParsedSubObject(@__ctrl5);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </b>
                        </td>
                    </tr>
                    <tr>
                        <td nowrap=""nowrap"" >
                            "));
            
            global::System.Web.UI.WebControls.Localize @__ctrl6 = this.@__BuildControlloc4();
            
            @__parser.AddParsedSubObject(@__ctrl6);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td nowrap=""nowrap"" >
                            <b>
                                "));
            
            global::System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllblEmailAddress();
            
            @__parser.AddParsedSubObject(@__ctrl7);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            </b>
                        </td>
                    </tr>
                    <tr>
                        <td nowrap=""nowrap"" >
                            "));
            
            global::System.Web.UI.WebControls.Localize @__ctrl8 = this.@__BuildControlloc5();
            
            @__parser.AddParsedSubObject(@__ctrl8);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td nowrap=""nowrap"" >
                            "));
            
            global::System.Web.UI.HtmlControls.HtmlInputPassword @__ctrl9 = this.@__BuildControlinpPin();
            
            @__parser.AddParsedSubObject(@__ctrl9);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl10 = this.@__BuildControlvalInpPinReq();
            
            @__parser.AddParsedSubObject(@__ctrl10);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            
            global::System.Web.UI.WebControls.CustomValidator @__ctrl11 = this.@__BuildControlvalInpPinCust();
            
            @__parser.AddParsedSubObject(@__ctrl11);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td nowrap=""nowrap"" >
                            "));
            
            global::System.Web.UI.WebControls.Localize @__ctrl12 = this.@__BuildControlloc6();
            
            @__parser.AddParsedSubObject(@__ctrl12);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td nowrap=""nowrap"" >
                            "));
            
            global::System.Web.UI.HtmlControls.HtmlInputPassword @__ctrl13 = this.@__BuildControlinpReEnPin();
            
            @__parser.AddParsedSubObject(@__ctrl13);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            
            global::System.Web.UI.WebControls.CustomValidator @__ctrl14 = this.@__BuildControlvalInpReEnPinCust();
            
            @__parser.AddParsedSubObject(@__ctrl14);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td colspan=""2"">
                            "));
            
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl15 = this.@__BuildControlbtnSubmit();
            
            @__parser.AddParsedSubObject(@__ctrl15);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                            "));
            
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl16 = this.@__BuildControlhypCancel();
            
            @__parser.AddParsedSubObject(@__ctrl16);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.setup_personal_setuppin_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/Setup/setup.master";
            this.InitializeCulture();
            this.AddContentTemplate("detailContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlcont)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.setup_personal_setuppin_aspx.@__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1401849275;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.SessionState;
    
    
    /// <summary>
    ///setup_personal_setuppin_aspx Class Factory.
    ///</summary>
    internal class FastObjectFactory_app_web_setuppin_aspx_2f0ac1d2 {
        
        private FastObjectFactory_app_web_setuppin_aspx_2f0ac1d2() {
        }
        
        /// <summary>
        ///Create_ASP_setup_personal_setuppin_aspx Method.
        ///</summary>
        private static object Create_ASP_setup_personal_setuppin_aspx() {
            object @__obj;
            @__obj = new global::ASP.setup_personal_setuppin_aspx();
            return @__obj;
        }
    }
}
