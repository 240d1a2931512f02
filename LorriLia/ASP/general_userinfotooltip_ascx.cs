/*
 * Builds the child control tree of the user-info tooltip on top of the
 * LorriLia.General.UserInfoTooltip base class. The tree holds a script and style block, a
 * click-opened tooltip and a modal skin-chooser window. FrameworkInitialize calls
 * __BuildControlTree, which calls each __BuildControl method in page order. Each of those methods
 * stores its control in a field of the base class, such as litUserName or btnLogOff, so base-class
 * code can fill or show them later. The script block reads skinPopup.ClientID only when it
 * renders, so it depends on __BuildControlTree having already assigned skinPopup.
 */
namespace ASP {
    public class general_userinfotooltip_ascx : LorriLia.General.UserInfoTooltip {
        
        /// <summary>
        /// Set to true by the first constructor call and never reset, so later constructions leave
        /// it unchanged.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_userinfotooltip_ascx() {
            // Records the app-relative path of the .ascx markup this control tree comes from,
            // which ASP.NET uses as the base for resolving relative URLs inside the control.
            this.AppRelativeVirtualPath = "~/general/UserInfoTooltip.ascx";
            if ((global::ASP.general_userinfotooltip_ascx.__initialized == false)) {
                global::ASP.general_userinfotooltip_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. A profile of any other runtime type
        /// throws InvalidCastException here, while a null profile passes through as null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to the site's global_asax type, so the same
        /// InvalidCastException rule applies if the application object is of another type.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock __BuildControl__control2() {
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCodeBlock();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control2));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the client script and the CSS overrides as raw text. OpenSkinChooser finds the
        /// RadWindow by its client ID, points it at SkinChooser.aspx relative to the current page,
        /// shows it, and returns false so the link's default navigation is cancelled. The script
        /// also assigns Telerik's bundled jQuery to the global $. The .rtRoundedCorner rules use
        /// !important to override the tooltip's own styling, and a.disabledFont turns off pointer
        /// events so a link with that class can't be clicked.
        /// </summary>
        private void __Render__control2(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n" +
                      "        function OpenSkinChooser() {\r\n" +
                      "            var oWnd = $find('");
            // Uses the server-computed ClientID rather than the ID "skinPopup", because naming
            // containers can prefix the rendered ID. skinPopup is set during FrameworkInitialize,
            // well before render, so it is not null at this point.
            __w.Write(skinPopup.ClientID);
            __w.Write("');\r\n" +
                      "            var url = \"SkinChooser.aspx\";\r\n" +
                      "            oWnd.setUrl(url);\r\n" +
                      "            oWnd.show();\r\n" +
                      "            return false;\r\n" +
                      "        }\r\n" +
                      "        var $ = $telerik.$;\r\n" +
                      "    </script>\r\n" +
                      "    <style type=\"text/css\"> \r\n" +
                      "        .rtRoundedCorner \r\n" +
                      "        { \r\n" +
                      "             width: auto !important;\r\n" +
                      "             /*float:right !important;\r\n" +
                      "             left: 72% !important;*/\r\n" +
                      "             margin-top: 100px !important;\r\n" +
                      "             font-size: unset !important;\r\n" +
                      "        } \r\n" +
                      "\r\n" +
                      "        .icon-oc-logoff-1::before {\r\n" +
                      "            vertical-align: middle;\r\n" +
                      "        }\r\n" +
                      "\r\n" +
                      "        .icon-oc-mobile::before {\r\n" +
                      "            opacity: unset !important;\r\n" +
                      "        }\r\n" +
                      "        .btn-group {\r\n" +
                      "            position: relative;\r\n" +
                      "            display: inline-block;\r\n" +
                      "            vertical-align: middle;\r\n" +
                      "        }\r\n" +
                      "\r\n" +
                      "        a.btn {\r\n" +
                      "                background: rgb(40, 163, 245);\r\n" +
                      "                color: #fff;\r\n" +
                      "                padding: 1px 8px !important;\r\n" +
                      "                font-weight: 600;\r\n" +
                      "                font-size: 14px;\r\n" +
                      "                text-decoration: none !important;\r\n" +
                      "        }\r\n" +
                      "        a.disabledFont {\r\n" +
                      "                pointer-events:none;\r\n" +
                      "                cursor: not-allowed;\r\n" +
                      "                box-shadow:none;\r\n" +
                      "                opacity: .65\r\n" +
                      "        }\r\n" +
                      "\r\n" +
                      "        .btn-group-vertical>.btn, .btn-group>.btn {\r\n" +
                      "            position: relative;\r\n" +
                      "            float: left;\r\n" +
                      "        }\r\n" +
                      "    </style>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal __BuildControllitUserName() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litUserName = @__ctrl;
            @__ctrl.ID = "litUserName";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_photoattach_ascx __BuildControlphotoAttachment() {
            ASP.general_photoattach_ascx @__ctrl;
            @__ctrl = new ASP.general_photoattach_ascx();
            this.photoAttachment = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "photoAttachment";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllitEmail() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.litEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "litEmail";
            @__ctrl.CssClass = "o-70";
            @__ctrl.Font.Italic = true;
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhlChangePassword() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hlChangePassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlChangePassword";
            @__ctrl.Target = "aframe";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal becomes the link's inner content: an arrow icon followed by the caption.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <div style=\"display: inline-block;\">\r\n                " +
                            "                            <i class=\"icon-oc-right imgIcon\"></i>\r\n                          " +
                            "              </div>\r\n                                        Change Passwor" +
                            "d\r\n                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhlMyProfile() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hlMyProfile = @__ctrl;
            // Built the same way as hlChangePassword. Only the caption and the ID differ.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlMyProfile";
            @__ctrl.Target = "aframe";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                       <div style=\"display: inline-block;" +
                            "\">\r\n                                            <i class=\"icon-oc-right imgIcon\"" +
                            "></i>\r\n                                        </div>\r\n                        " +
                            "                 My Profile\r\n                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypSelectSkin() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypSelectSkin = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypSelectSkin";
            @__ctrl.Target = "aframe";
            // The href does nothing, and the click runs OpenSkinChooser from the script block,
            // which opens skinPopup in place of navigating.
            @__ctrl.Attributes.Add("href", "javascript:void(0);");
            @__ctrl.Attributes.Add("onclick", "OpenSkinChooser()");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <div style=\"display: inline-block;\">" +
                            "\r\n                                            <i class=\"icon-oc-right imgIc" +
                            "on\"></i>\r\n                                        </div>\r\n                  " +
                            "                       Select Skin\r\n                            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControllnkFontSmall() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkFontSmall = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkFontSmall";
            @__ctrl.CssClass = "btn";
            @__ctrl.Attributes.Add("style", "border-radius: 4px 0 0 4px;");
            @__ctrl.CommandName = "small";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("A-"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControllnkFontMedium() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkFontMedium = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkFontMedium";
            @__ctrl.CssClass = "btn";
            @__ctrl.CommandName = "medium";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("A"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControllnkFontLarge() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkFontLarge = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkFontLarge";
            @__ctrl.CssClass = "btn";
            @__ctrl.Attributes.Add("style", "border-radius: 0 4px 4px 0;");
            @__ctrl.CommandName = "large";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("A+"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                           <i class=\"icon-oc-mobile buttonIcon\"></i>Mobile&n" +
                        "bsp;\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnMobile() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnMobile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.ID = "btnMobile";
            @__ctrl.Text = "";
            @__ctrl.EnableViewState = false;
            @__ctrl.Visible = false;
            @__ctrl.AutoPostBack = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                           <i class=\"icon-oc-logoff-1 buttonIcon\"></i>Log Off" +
                        "&nbsp;\r\n                    "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnLogOff() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnLogOff = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            @__ctrl.ID = "btnLogOff";
            @__ctrl.EnableViewState = false;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCToolTip __BuildControlocttUserControls() {
            LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCToolTip();
            this.octtUserControls = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "octtUserControls";
            @__ctrl.IsClientID = false;
            @__ctrl.ShowDelay = 0;
            @__ctrl.RelativeTo = Telerik.Web.UI.ToolTipRelativeDisplay.Element;
            @__ctrl.ShowEvent = Telerik.Web.UI.ToolTipShowEvent.OnClick;
            @__ctrl.EnableShadow = true;
            @__ctrl.Position = Telerik.Web.UI.ToolTipPosition.TopRight;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Opens the outer table. The left cell holds the user name and photo, and the right
            // cell holds a nested table with email, links and font buttons.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\" boxBorder\">\r\n        <tr>\r\n            <td>\r\n               " +
                            " <span class=\"fw-bold nowrap f-medium m-l-8\">\r\n                    "));
            System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.__BuildControllitUserName();
            // __parser and @__parser are the same variable, because the @ prefix only marks the
            // identifier as verbatim.
            __parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </span>\r\n                <div class=\"t-center\">"));
            ASP.general_photoattach_ascx @__ctrl2;
            @__ctrl2 = this.__BuildControlphotoAttachment();
            __parser.AddParsedSubObject(@__ctrl2);
            // Closes the photo cell and opens the right-hand cell with its nested table. The email
            // goes in the first row, centred.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n            </td>\r\n            <td style=\"vertical-align: top;" +
                            "\">\r\n                <table>\r\n                    <tr>\r\n           " +
                            "             <td class=\"t-center\">\r\n                            "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControllitEmail();
            __parser.AddParsedSubObject(@__ctrl3);
            // Each link row uses the same 15px top and 10px left padding, and nowrap keeps the
            // icon and caption on one line.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n" +
                            "                    <tr>\r\n                        <td style=\"padding: 15px 0 0 10px; white-space: nowrap;\">\r\n" +
                            "\r\n                            "));
            System.Web.UI.WebControls.HyperLink @__ctrl4;
            @__ctrl4 = this.__BuildControlhlChangePassword();
            __parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n" +
                            "                    <tr>\r\n                        <td style=\"padding: 15px 0 0 10px; white-space: nowrap;\">\r\n" +
                            "\r\n                            "));
            System.Web.UI.WebControls.HyperLink @__ctrl5;
            @__ctrl5 = this.__BuildControlhlMyProfile();
            __parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n" +
                            "                    <tr>\r\n                        <td style=\"padding: 15px 0 0 10px; white-space: nowrap;\">\r\n" +
                            "\r\n                            "));
            System.Web.UI.WebControls.HyperLink @__ctrl6;
            @__ctrl6 = this.__BuildControlhypSelectSkin();
            __parser.AddParsedSubObject(@__ctrl6);
            // This row adds the "Font Size:" label and opens the btn-group div that the three link
            // buttons below sit inside.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n           " +
                            "         <tr>\r\n                        <td style=\"padding: 15px 0 0 10" +
                            "px; white-space: nowrap;\">\r\n                            Font Size:&nbsp;\r\n" +
                            "                            <div class=\"btn-group\">\r\n                     " +
                            "           "));
            System.Web.UI.WebControls.LinkButton @__ctrl7;
            @__ctrl7 = this.__BuildControllnkFontSmall();
            __parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.LinkButton @__ctrl8;
            @__ctrl8 = this.__BuildControllnkFontMedium();
            __parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.LinkButton @__ctrl9;
            @__ctrl9 = this.__BuildControllnkFontLarge();
            __parser.AddParsedSubObject(@__ctrl9);
            // Closes the btn-group, the nested table and the outer table, then opens a full-width
            // second table for the button bar.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        </td>\r\n" +
                            "                    </tr>\r\n                </table>\r\n            </td>\r\n" +
                            "        </tr>\r\n    </table>\r\n    <table style=\"width: 100%; padding:5px\">\r\n" +
                            "        <tr>\r\n            <td>\r\n                "));
            LorriLia.Component.Web.UI.OcButton @__ctrl10;
            @__ctrl10 = this.__BuildControlbtnMobile();
            __parser.AddParsedSubObject(@__ctrl10);
            // btnLogOff goes in a right-floated cell, so it sits opposite btnMobile whenever both
            // are shown.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n            <td style=\"float: right;\">\r\n             " +
                            "   "));
            LorriLia.Component.Web.UI.OcButton @__ctrl11;
            @__ctrl11 = this.__BuildControlbtnLogOff();
            __parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadWindow __BuildControlskinPopup() {
            Telerik.Web.UI.RadWindow @__ctrl;
            // Modal 800×600 pixel window, centred while modal, with no status bar and a fixed
            // title.
            @__ctrl = new Telerik.Web.UI.RadWindow();
            this.skinPopup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "skinPopup";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(800D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(600D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.CenterIfModal = true;
            @__ctrl.VisibleStatusbar = false;
            @__ctrl.Title = "Select A Skin";
            // Flags are combined with bitwise OR, so the user can only close and move the window.
            // Resize, minimize, maximize and pin are left out.
            @__ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.general_userinfotooltip_ascx @__ctrl) {
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            LorriLia.Component.Web.UI.OCToolTip @__ctrl2;
            @__ctrl2 = this.__BuildControlocttUserControls();
            __parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            Telerik.Web.UI.RadWindow @__ctrl3;
            @__ctrl3 = this.__BuildControlskinPopup();
            __parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class FastObjectFactory_app_web_userinfotooltip_ascx_2ec53b15 {
        
        private FastObjectFactory_app_web_userinfotooltip_ascx_2ec53b15() {
        }
        
        /// <summary>
        /// Returns a new control instance on every call, with no caching. The private constructor
        /// above keeps the factory class itself from being created.
        /// </summary>
        private static object Create_ASP_general_userinfotooltip_ascx() {
            return new global::ASP.general_userinfotooltip_ascx();
        }
    }
}
