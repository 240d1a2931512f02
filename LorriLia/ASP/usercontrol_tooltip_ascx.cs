namespace ASP {
    
    
    public class usercontrol_tooltip_ascx : global::LorriLia.UserControl.ToolTip {
        
        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        public usercontrol_tooltip_ascx() {
            base.AppRelativeVirtualPath = "~/UserControl/ToolTip.ascx";
            if (!__initialized) {
                __initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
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
        /// ApplicationInstance property.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlImage __BuildControlinfoImg() {
            global::System.Web.UI.HtmlControls.HtmlImage image = new global::System.Web.UI.HtmlControls.HtmlImage();
            infoImg = image;
            image.ID = "infoImg";
            return image;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::LorriLia.Component.Web.UI.OCToolTip __BuildControlttInfo() {
            global::LorriLia.Component.Web.UI.OCToolTip toolTip = new global::LorriLia.Component.Web.UI.OCToolTip();
            ttInfo = toolTip;
            toolTip.ApplyStyleSheetSkin(this.Page);
            toolTip.ID = "ttInfo";
            toolTip.IsClientID = true;
            toolTip.ShowEvent = global::Telerik.Web.UI.ToolTipShowEvent.OnClick;
            toolTip.OnClientBeforeShow = "ShowToolTip";
            toolTip.EnableShadow = true;
            toolTip.ShowDelay = 0;
            global::System.Web.UI.IParserAccessor toolTipParser = toolTip;
            toolTipParser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n"));
            return toolTip;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(usercontrol_tooltip_ascx __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlImage image = __BuildControlinfoImg();
            global::System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(image);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::LorriLia.Component.Web.UI.OCToolTip toolTip = __BuildControlttInfo();
            parser.AddParsedSubObject(toolTip);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            __BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System;
    
    
    /// <summary>
    ///Class used for _ctor, DynamicMethod factory
    ///</summary>
    internal class FastObjectFactory_app_web_tooltip_ascx_6be62623 {
        private FastObjectFactory_app_web_tooltip_ascx_6be62623() {
        }

        // Fast Object Factory for ASP.usercontrol_tooltip_ascx

        private static object Create_ASP_usercontrol_tooltip_ascx() {
			return new ASP.usercontrol_tooltip_ascx();

        }

    }
}
