/*
 * Renders a one-row bordered table that reports disk space available, the maximum, the amount used
 * and the usage percentage, writing the HTML straight to the output. The labels are looked up by
 * key in ocr, and the numbers come from fields of the DiskSpaceBar base class. During
 * initialization a render delegate is registered, so this control renders through that method
 * instead of through child controls. A separate factory class creates instances through a private
 * static method.
 */
namespace ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    public class general_diskspacebar_ascx : LorriLia.General.DiskSpaceBar {
        
        /// <summary>
        /// Shared by every instance; the first constructor call sets it to true, and it stays true
        /// after that.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_diskspacebar_ascx() {
            // Records the app-relative path of the markup file this control class stands for.
            this.AppRelativeVirtualPath = "~/general/diskSpaceBar.ascx";
            if ((general_diskspacebar_ascx.@__initialized == false)) {
                general_diskspacebar_ascx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not wired up automatically by their
        /// names.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(general_diskspacebar_ascx @__ctrl) {
            // With this delegate set, the control's output is produced by __Render__control1
            // alone.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<table cellpadding=\"2\" cellspacing=\"2\" class=\"boxBorder\" style=\"margin-top:5px; width:" +
                    "100%\">\r\n    <tr>\r\n        <td class=\"gray11\" nowrap=\"nowrap\">\r\n            ");
            
@__w.Write(ocr["Disk space available"]);
            
            @__w.Write(":\r\n        </td>\r\n        <td class=\"light1-m1\" nowrap=\"nowrap\">\r\n            ");
            
// The available space is not formatted here; it is written exactly as IsNegative returns it.
@__w.Write(this.IsNegative(availableSpace));
            
            @__w.Write("&nbsp;\r\n        </td>\r\n        <td class=\"gray11\">\r\n            ");
            
@__w.Write(ocr["Maximum"]);
            
            @__w.Write(":\r\n        </td>\r\n        <td class=\"light1-m1\" nowrap=\"nowrap\">\r\n            ");
            
// N0 adds group separators and no decimals, so 1234567 renders as 1,234,567 in an English culture.
@__w.Write(permittedSpace.ToString("N0"));
            
            @__w.Write("&nbsp;KB\r\n        </td>\r\n        <td class=\"gray11\">\r\n            ");
            
@__w.Write(ocr["Used"]);
            
            @__w.Write(":\r\n        </td>\r\n        <td class=\"light1-m1\" nowrap=\"nowrap\" width=\"95%\">\r\n      " +
                    "      ");
            
@__w.Write(usedSpace.ToString("N0"));
            
            @__w.Write("&nbsp;KB (<font color=\"red\"><b>");
            
// The p format multiplies by 100 and keeps two decimals, so 0.256 renders as 25.60 with a
// culture-specific percent sign.
@__w.Write(percentage.ToString("p"));
            
            @__w.Write("</b></font>)\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The base initialization must run before the render delegate is attached.
            @__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// The constructor is private, so this class is never instantiated; its static method returns a
    /// new control directly.
    /// </summary>
    internal class FastObjectFactory_app_web_diskspacebar_ascx_2ec53b15 {
        private FastObjectFactory_app_web_diskspacebar_ascx_2ec53b15() {
        }
        private static object Create_ASP_general_diskspacebar_ascx() {
            return new ASP.general_diskspacebar_ascx();
        }
    }
}
