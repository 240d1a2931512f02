/*
 * Builds a user filter control. When the framework initializes it, the control creates a checkbox
 * tree of users, adds the tree as a child and installs a custom render method. That render method
 * writes client script, then the tree wrapped in a fixed-width table. The script's collapse and
 * expand functions resize the tree's element between 20px and full height. A separate factory
 * class has a static method that constructs a fresh instance.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.General;
    using Telerik.Web.UI;
    
    
    /// <summary>
    ///UserFilter 的ASP.general_reports_controls_filters_userfilter_ascx 控件
    ///</summary>
    public class general_reports_controls_filters_userfilter_ascx : LorriLia.General.Reports.Controls.Filters.UserFilter {
        
        /// <summary>
        ///Profile 属性。
        ///</summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws if the current context's profile is not a DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///SupportAutoEvents 属性。
        ///</summary>
        protected override bool SupportAutoEvents {
            get {
                // Returning false means page-style event handlers are not wired automatically for
                // this control.
                return false;
            }
        }
        
        /// <summary>
        ///ApplicationInstance 属性。
        ///</summary>
        protected global_asax ApplicationInstance {
            get {
                // The cast throws if the running application object is not a global_asax instance.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// This static flag is shared by every instance, and the constructor sets it on the first
        /// construction.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        ///general_reports_controls_filters_userfilter_ascx 构造函数。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode]
        public general_reports_controls_filters_userfilter_ascx() {
            // Sets the app-relative path of the markup this control belongs to, before any
            // initialization runs.
            this.AppRelativeVirtualPath = "~/General/Reports/Controls/Filters/UserFilter.ascx";
            if ((__initialized == false)) {
                __initialized = true;
            }
        }

        /// <summary>
        ///__BuildControlUsersTreeView 方法。
        ///</summary>
        ///<returns>
        ///生成的控件。
        ///</returns>
        [System.Diagnostics.DebuggerNonUserCode]
        private Telerik.Web.UI.RadTreeView __BuildControlUsersTreeView() {
            Telerik.Web.UI.RadTreeView @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadTreeView();
            // The field is assigned first so the render method can later read
            // UsersTreeView.ClientID for its script.
            this.UsersTreeView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UsersTreeView";
            @__ctrl.CheckBoxes = true;
            // With tri-state boxes and CheckChildNodes, checking a parent checks all its children,
            // and a partly checked branch shows an indeterminate state.
            @__ctrl.TriStateCheckBoxes = true;
            @__ctrl.CheckChildNodes = true;
            @__ctrl.Skin = "Vista";
            // These handler names must match the JavaScript functions written in
            // __Render__control1, or the client events fail.
            @__ctrl.OnClientNodeCollapsing = "ClientUserNodeCollapsing";
            @__ctrl.OnClientNodeExpanding = "ClientUserNodeExpanding";
            // The tree starts 20px tall, the same height the collapsing handler restores;
            // expanding sets it to 100%.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlTree 方法。
        ///</summary>
        ///<param name="__ctrl">
        ///对象。
        ///</param>
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(general_reports_controls_filters_userfilter_ascx @__ctrl) {
            Telerik.Web.UI.RadTreeView @__ctrl1;
            @__ctrl1 = this.__BuildControlUsersTreeView();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding the tree as a parsed sub-object puts it in Controls, where the render method
            // reaches it as Controls[0].
            @__parser.AddParsedSubObject(@__ctrl1);
            // Replaces default child rendering, so the tree appears only where __Render__control1
            // renders it.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        ///__Render__control1 方法。
        ///</summary>
        ///<param name="__w">
        ///__w
        ///</param>
        ///<param name="parameterContainer">
        ///parameterContainer
        ///</param>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(@"
<script type=""text/javascript"" language=""javascript"">
    function ClientUserNodeCollapsing(sender, eventArgs) {
        var treeDiv = document.getElementById(""");
            // Writes the tree's client ID into the script so getElementById finds the rendered
            // tree element.
            __w.Write(this.UsersTreeView.ClientID);
            __w.Write(@""");
        treeDiv.style.height = ""20px"";
    }

    function ClientUserNodeExpanding(sender, eventArgs) {
        var treeDiv = document.getElementById(""");
            __w.Write(this.UsersTreeView.ClientID);
            __w.Write(@""");
        treeDiv.style.height = ""100%"";
    }
</script>
<table style=""width:363px;"">
<tr>
<td>


");
          // Renders the first child, which is the tree only if nothing else was added to Controls
          // before it.
          parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n</td>\r\n</tr>\r\n</table>");
        }
        
        /// <summary>
        ///FrameworkInitialize 方法。
        ///</summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Runs after base initialization so the tree and render method exist before later
            // lifecycle stages use them.
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_userfilter_ascx_2ca3b55e 类。
    ///</summary>
    internal class FastObjectFactory_app_web_userfilter_ascx_2ca3b55e {
        
        private FastObjectFactory_app_web_userfilter_ascx_2ca3b55e() {
        }
        
        /// <summary>
        ///Create_ASP_general_reports_controls_filters_userfilter_ascx 方法。
        ///</summary>
        private static object Create_ASP_general_reports_controls_filters_userfilter_ascx() {
            // Each call returns a new instance whose constructor sets the virtual path.
            return new ASP.general_reports_controls_filters_userfilter_ascx();
        }
    }
}
