/*
 * Builds the content of the user control served at ~/Desktop/DocMgmt/updateKeyword.ascx: a
 * keywords row and a description row, each with a label, a text box and an Update link button,
 * then a row holding a notify control. FrameworkInitialize calls __BuildControlTree, which calls
 * each __BuildControl method in display order and places literal HTML between the controls. Each
 * builder stores its control in a member declared in the base type updateKeyword, so code there
 * can read the text boxes and handle the buttons. The two buttons are told apart only by
 * CommandName. A separate static factory method creates new instances of the control.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.Desktop.DocMgmt;
    using System.Web.Profile;
    
    
    public class desktop_docmgmt_updatekeyword_ascx : updateKeyword {
        
        /// <summary>
        /// Shared by every instance: the first constructor call sets it to true, and later calls
        /// leave it unchanged.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_docmgmt_updatekeyword_ascx() {
            // Gives the control its app-relative path, which ASP.NET uses to resolve relative URLs
            // inside the control.
            this.AppRelativeVirtualPath = "~/Desktop/DocMgmt/updateKeyword.ascx";
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the current profile is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not hooked up by their method
        /// names, so events must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// A direct cast, so it throws if the running application object is not global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Keywords";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtKeywords() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtKeywords = @__ctrl;
            // Applies the page's stylesheet theme skin first, so the property values set below
            // take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtKeywords";
            // The keywords box is one column wider than the description box (46 against 45).
            @__ctrl.Columns = 46;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnupdateKeyword() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnupdateKeyword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnupdateKeyword";
            // A shared command handler can read CommandName ("Keyword" here, "Description" on the
            // other button) to tell which field to update.
            @__ctrl.CommandName = "Keyword";
            @__ctrl.Text = "Update";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Description";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDesc() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDesc";
            @__ctrl.Columns = 45;
            @__ctrl.Rows = 5;
            // With MultiLine mode, Rows and Columns size the box at 5 lines by 45 characters.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnupdateDescription() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnupdateDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnupdateDescription";
            @__ctrl.CommandName = "Description";
            @__ctrl.Text = "Update";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx __BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(desktop_docmgmt_updatekeyword_ascx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The literals hold only <tr> and <td> markup, so the host page must place this
            // control inside a <table>.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<tr>\r\n\t<td class=\"gray11\">\r\n\t\t"));
            System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n\t</td>\r\n\t<td class=\"light1-m1\">\r\n\t\t"));
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControltxtKeywords();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            System.Web.UI.WebControls.LinkButton __ctrl3 = this.__BuildControlbtnupdateKeyword();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</td>\r\n</tr>\r\n<tr>\r\n\t<td class=\"gray11\">\r\n\t\t"));
            System.Web.UI.WebControls.Localize __ctrl4 = this.__BuildControlloc2();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n\t</td>\r\n\t<td class=\"light1-m1\">\r\n\t\t"));
            System.Web.UI.WebControls.TextBox __ctrl5 = this.__BuildControltxtDesc();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));
            System.Web.UI.WebControls.LinkButton __ctrl6 = this.__BuildControlbtnupdateDescription();
            __parser.AddParsedSubObject(__ctrl6);
            // The notify row uses colspan 2 so that it spans both the label column and the input
            // column.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</td>\r\n</tr>\r\n<tr>\r\n\t<td colspan=\"2\">\r\n\t\t"));
            usercontrol_notify_ascx __ctrl7 = this.__BuildControlnotifyMsg();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</td>\r\n</tr>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, and then the child controls are added, so they
            // exist before later page lifecycle events fire.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    /// <summary>
    /// The private constructor means this class is never instantiated, and it serves only through
    /// its static creation method.
    /// </summary>
    internal class FastObjectFactory_app_web_updatekeyword_ascx_5a06ee80 {
        
        private FastObjectFactory_app_web_updatekeyword_ascx_5a06ee80() {
        }
        
        /// <summary>
        /// Returns a new, fully built control on each call, because the constructor triggers
        /// FrameworkInitialize and, through it, the control tree.
        /// </summary>
        private static object Create_ASP_desktop_docmgmt_updatekeyword_ascx() {
            return new ASP.desktop_docmgmt_updatekeyword_ascx();
        }
    }
}
