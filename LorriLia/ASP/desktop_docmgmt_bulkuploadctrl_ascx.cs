/*
 * Builds the fixed content of a bulk-upload user control: a notification control, then a one-row
 * HTML table with a "Local Path" label and note, a path text box and a hint. FrameworkInitialize
 * runs the tree builder, which calls each builder method and adds its control, or a literal piece
 * of markup, to this control, so the rendered order follows the order of the AddParsedSubObject
 * calls. Each builder creates a control and stores it in a field, so other code can reach the
 * child controls after initialization. A factory class at the end creates new instances through a
 * static method.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Diagnostics;
    
    
    /// <summary>
    /// Inherits LorriLia.Desktop.DocMgmt.BulkUploadCtrl; notifyMsg, loc1, loc3 and txtLocation are
    /// assigned below but not declared here, so they come from that base type.
    /// </summary>
    public class desktop_docmgmt_bulkuploadctrl_ascx : LorriLia.Desktop.DocMgmt.BulkUploadCtrl {
        protected global::System.Web.UI.WebControls.Localize loc2;
        
        /// <summary>
        /// Static, so one value is shared by every instance; the first constructor call sets it
        /// true and nothing resets it.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public desktop_docmgmt_bulkuploadctrl_ascx() {
            // Set per instance in the constructor, before any child control is built, so the
            // control carries its app-relative location from the start.
            base.AppRelativeVirtualPath = "~/Desktop/DocMgmt/bulkUploadCtrl.ascx";
            if ((global::ASP.desktop_docmgmt_bulkuploadctrl_ascx.@__initialized == false)) {
                global::ASP.desktop_docmgmt_bulkuploadctrl_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// A plain cast, so an InvalidCastException is thrown if the current profile is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// False means handlers such as Page_Load are not wired up by method name for this control.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// A plain cast of the running application object to global_asax; another application type
        /// would throw InvalidCastException.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            System.Web.UI.UserControl @__parser = ((System.Web.UI.UserControl)(@__ctrl));
            // Attaches the nested user control to this control's page before its ID is set and
            // before it joins the tree.
            @__parser.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            global::System.Web.UI.WebControls.Localize @__ctrl1 = @__ctrl;
            @__ctrl.ID = "loc1";
            // The text keeps its line breaks, tabs and a <br />, so "Local Path:" renders with a
            // line break after it.
            @__ctrl1.Text = "\r\n\t\t\t  Local Path:<br />\r\n\t\t\t ";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            global::System.Web.UI.WebControls.Localize @__ctrl1 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl1.Text = "(Normal folder access privledges apply)";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtLocation() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtLocation = @__ctrl;
            System.Web.UI.WebControls.TextBox @__ctrl1 = @__ctrl;
            // The page's skin is applied first, so the Columns value set afterwards overrides any
            // Columns value from the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Visible width of the box, in characters.
            @__ctrl1.Columns = 45;
            @__ctrl.ID = "txtLocation";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            global::System.Web.UI.WebControls.Localize @__ctrl1 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl1.Text = "Type the path of the directory you need to upload";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.desktop_docmgmt_bulkuploadctrl_ascx @__ctrl) {
            // The notification control is added first, so it renders above the table.
            global::ASP.usercontrol_notify_ascx @__ctrl1 = this.@__BuildControlnotifyMsg();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Opens the table, its only row and the first cell; the later literals close them.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<table border=\"0\" cellpadding=\"2\" cellspacing=\"2\" style=\"width:100%\">\r\n\t<tr>\r\n\t\t<td nowrap=\"nowrap\" class=\"gray11\">\r\n\t\t\t"));
            global::System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t<span class=\"clear-s1\">("));
            global::System.Web.UI.WebControls.Localize @__ctrl3 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(")</span> \r\n\t\t</td>\r\n\t\t<td class=\"light1-m1\">\r\n\t\t\t"));
            global::System.Web.UI.WebControls.TextBox @__ctrl4 = this.@__BuildControltxtLocation();
            @__parser.AddParsedSubObject(@__ctrl4);
            // With the literal that follows loc3, this wraps the hint text in parentheses inside a
            // span under the text box.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("<br />\r\n\t\t\t<span class=\"clear-s1\">("));
            global::System.Web.UI.WebControls.Localize @__ctrl5 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Closes the second cell, the row and the table opened earlier.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(")</span>\r\n\t\t</td>\r\n\t</tr>\r\n</table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the child controls are built, so they exist before
            // the later page-lifecycle stages reach this control.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Diagnostics;
    
    
    /// <summary>
    /// The constructor is private, so the class is never instantiated; only its static method is
    /// used.
    /// </summary>
    internal class FastObjectFactory_app_web_bulkuploadctrl_ascx_5a06ee80 {
        
        private FastObjectFactory_app_web_bulkuploadctrl_ascx_5a06ee80() {
        }

		/// <summary>
		/// Each call returns a new control through the parameterless constructor, which sets the
		/// virtual path.
		/// </summary>
		static object Create_ASP_desktop_docmgmt_bulkuploadctrl_ascx() {
            return new global::ASP.desktop_docmgmt_bulkuploadctrl_ascx();
        }
    }
}
