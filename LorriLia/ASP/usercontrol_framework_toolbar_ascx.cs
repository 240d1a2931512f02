/*
 * Builds a toolbar user control's child controls on initialization and renders a client script
 * that drives its panel bar and heading label. FrameworkInitialize points the control at its
 * string resource, then calls the tree builder, which calls each build method in turn. Each
 * builder stores its new control in a field before returning it. The script block's render
 * delegate reads the ClientID of the ptbar and lblHeading fields between resource slices, so the
 * whole tree must be built before rendering. A nested factory class creates the control through a
 * direct constructor call.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// UserControl_Framework_Toolbar
    /// </summary>
    public class usercontrol_framework_toolbar_ascx : LorriLia.UserControl.Framework.Toolbar {
        
        private static bool @__initialized;
        
        private static object @__stringResource;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrol_framework_toolbar_ascx() {
            // Ties the instance to its .ascx virtual path, which ASP.NET uses to resolve
            // app-relative URLs for this control.
            this.AppRelativeVirtualPath = "~/UserControl/Framework/Toolbar.ascx";
            if ((global::ASP.usercontrol_framework_toolbar_ascx.@__initialized == false)) {
                global::ASP.usercontrol_framework_toolbar_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast, so reading this throws InvalidCastException if the configured profile is
        /// not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic binding of Page_Load-style handlers by method name,
        /// so any handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // The page's theme skin is applied first, so the ID and IsBasicFunctions assignments
            // that follow take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptBlock @__BuildControlscriptBlock1() {
            global::LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptBlock();
            this.scriptBlock1 = @__ctrl;
            @__ctrl.ID = "scriptBlock1";
            // With a render delegate set, the block's output is whatever __RenderscriptBlock1
            // writes.
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__RenderscriptBlock1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Emits a script that sets titleStr and defines functions such as collapseAll, which
        /// locate the panel bar via $find and its ClientID. The resource slices are contiguous:
        /// 0+296=296, 296+330=626, 626+341=967, 967+443=1410, so together they write resource
        /// offsets 0 to 1410 in order, with a ClientID placed between each pair.
        /// </summary>
        private void @__RenderscriptBlock1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n     <script type=\"text/javascript\">\r\n         var titleStr = \'");
            // TitleString is written as-is between single quotes in the script.
            @__w.Write(global::LorriLia.BusinessLayer.BusinessConstants.TitleString);
            @__w.Write("\';\r\n         function collapseAll() {\r\n             var panelBar = $find(\"");
            @__w.Write(this.ptbar.ClientID);
            this.WriteUTF8ResourceString(@__w, 0, 296, true);
            @__w.Write(this.ptbar.ClientID);
            this.WriteUTF8ResourceString(@__w, 296, 330, true);
            @__w.Write(this.lblHeading.ClientID);
            this.WriteUTF8ResourceString(@__w, 626, 341, true);
            @__w.Write(this.ptbar.ClientID);
            this.WriteUTF8ResourceString(@__w, 967, 443, true);
            @__w.Write(this.ptbar.ClientID);
            // The closing segment deselects every panel bar item by calling set_selected(false) on
            // each entry of get_allItems().
            @__w.Write("\");\r\n             for (var i = 0; i < panelBar.get_allItems().length; i++) {\r\n                 panelBar.get_allItems()[i].set_selected(false);\r\n             }\r\n         }\r\n     </script>\r\n");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHeading() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHeading = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblHeading";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "color:#000080; font-weight:bold; font-size:16px; padding-left:10px");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivName() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divName = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "leftbarItemSelected");
            @__ctrl.ID = "divName";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "display:none");
            // Children render in the order they are added here: whitespace literal, lblHeading,
            // whitespace literal.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.WebControls.Label @__ctrl1;
            @__ctrl1 = this.@__BuildControllblHeading();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCPanelBar @__BuildControlptbar() {
            global::LorriLia.Component.Web.UI.OCPanelBar @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCPanelBar();
            this.ptbar = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ptbar";
            // Uses Telerik's FullExpandedItem mode for how panel bar items expand.
            @__ctrl.ExpandMode = Telerik.Web.UI.PanelBarExpandMode.FullExpandedItem;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.usercontrol_framework_toolbar_ascx @__ctrl) {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1;
            @__ctrl1 = this.@__BuildControlZenreNoResource1();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::LorriLia.Component.Web.UI.OCScriptBlock @__ctrl2;
            @__ctrl2 = this.@__BuildControlscriptBlock1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControldivName();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::LorriLia.Component.Web.UI.OCPanelBar @__ctrl4;
            @__ctrl4 = this.@__BuildControlptbar();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must run before any rendering, because WriteUTF8ResourceString reads its slices from
            // the resource set here, starting at offset 0.
            this.SetStringResourcePointer(global::ASP.usercontrol_framework_toolbar_ascx.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory_app_web_toolbar_ascx_8779c6a8 class.  This class is used to
    /// create instances of the class used in ~/UserControl/Framework/Toolbar.ascx
    /// quickly without using reflection.
    /// </summary>
    internal class FastObjectFactory_app_web_toolbar_ascx_8779c6a8 {
        
        /// <summary>
        /// The private constructor prevents instances; the class only exposes its static creation
        /// method.
        /// </summary>
        private FastObjectFactory_app_web_toolbar_ascx_8779c6a8() {
        }
        
        /// <summary>
        /// Returns a new control on every call; its constructor sets the virtual path.
        /// </summary>
        private static object Create_ASP_usercontrol_framework_toolbar_ascx() {
            return new ASP.usercontrol_framework_toolbar_ascx();
        }
    }
}
#pragma warning restore 1591
