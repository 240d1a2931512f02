/*
 * Builds a small user control that shows a title beside two link buttons: one labelled "Private"
 * with the command name "privateGrp", and one with the command name "thisGrp". When the framework
 * initializes the control, the base setup runs first, then the two buttons are created and added
 * as children in a fixed order. A render delegate then writes a one-row HTML table: the base
 * class's title goes in the left cell, and the two buttons go in the right cell with a pipe
 * between them. The delegate finds the buttons by child index, so their add order and the render
 * order must stay in step. A separate factory class creates instances without reflection.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Profile;
    using System.Linq;
    using LorriLia.Desktop.DocMgmt;
    
    
    public class desktop_docmgmt_grouporprivatebar_ascx : LorriLia.Desktop.DocMgmt.groupOrPrivateBar {
        protected System.Web.UI.WebControls.LinkButton btnPrivateGroup;
        protected System.Web.UI.WebControls.LinkButton btnThisGroup;
        
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_docmgmt_grouporprivatebar_ascx() {
            // Links this instance to the markup path it was built from.
            this.AppRelativeVirtualPath = "~/Desktop/DocMgmt/groupOrPrivateBar.ascx";
            if ((ASP.desktop_docmgmt_grouporprivatebar_ascx.__initialized == false)) {
                ASP.desktop_docmgmt_grouporprivatebar_ascx.__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means page lifecycle events are not wired automatically to handler
        /// methods found by name on this control.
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
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnThisGroup() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
this.btnThisGroup = @__ctrl;
            
// The page's stylesheet skin is applied before the properties below, so the values set afterwards
// take precedence over the skin.
@__ctrl.ApplyStyleSheetSkin(this.Page);
            
// A command handler can tell which button was clicked by comparing this string with "privateGrp".
@__ctrl.CommandName = "thisGrp";
            
@__ctrl.ID = "btnThisGroup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnPrivateGroup() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
this.btnPrivateGroup = @__ctrl;
            
@__ctrl.ApplyStyleSheetSkin(this.Page);
            
@__ctrl.CommandName = "privateGrp";
            
@__ctrl.ID = "btnPrivateGroup";
            
@__ctrl.Text = "Private";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.desktop_docmgmt_grouporprivatebar_ascx __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.WebControls.LinkButton @__ctrl1 = this.__BuildControlbtnThisGroup();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Add order fixes the child indexes: btnThisGroup becomes Controls[0] and
            // btnPrivateGroup becomes Controls[1], which is what the render method relies on.
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.LinkButton @__ctrl2 = this.__BuildControlbtnPrivateGroup();
            @__parser.AddParsedSubObject(@__ctrl2);
            // After this call, children no longer render on their own; they appear only where
            // __Render__control1 places them in the markup.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // The title cell does not wrap. The button cell takes the remaining width.
            __w.Write("\r\n<table border=\"0\" cellpadding=\"2\" cellspacing=\"2\">\r\n\t<tr>\r\n\t\t<td class=" +
                    "\"gray11\" nowrap>\r\n\t\t\t");
            
 __w.Write(title); 
            __w.Write("\r\n\t\t</td>\r\n\t\t<td class=\"light1-m1\" style=\"width:100%\" nowrap>\r\n\t\t\t");
            
// Index 0 is btnThisGroup only because it was added first; adding any control ahead of it would
// shift which button renders here.
parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n\t\t\t|\r\n\t\t\t");
            
// Renders btnPrivateGroup after the separator, giving output such as "<title> ... | Private".
parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n\t\t</td>\r\n\t</tr>\r\n</table>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            
            // Base initialization finishes before the child buttons are built and attached.
            base.FrameworkInitialize();
            
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_grouporprivatebar_ascx_5a06ee80 class returns instances of the "ASP.desktop_docmgmt_grouporprivatebar_ascx" class.
    ///This class exists to avoid the cost of using reflection when calling the constructor for the class.
    ///This class is only intended to be used by the ASP.NET Framework - it is not intended for direct use from user code.
    ///</summary>
    internal class FastObjectFactory_app_web_grouporprivatebar_ascx_5a06ee80 {
        
        private FastObjectFactory_app_web_grouporprivatebar_ascx_5a06ee80() {
        }
        
        /// <summary>
        ///Method that creates instances of the "ASP.desktop_docmgmt_grouporprivatebar_ascx" class.
        ///This method exists to avoid the cost of using reflection to create instances of the class.
        ///</summary>
        private static object Create_ASP_desktop_docmgmt_grouporprivatebar_ascx() {
            // Each call returns a new, separate control instance built through the parameterless
            // constructor.
            return new ASP.desktop_docmgmt_grouporprivatebar_ascx();
        }
    }
}
