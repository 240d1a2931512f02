/*
 * Builds the e-mail grid's menu user control as a one-row table of actions. The actions are Select
 * ALL and Clear ALL links that run client script, four postback link buttons (Delete, Block, Mark
 * As Unread, Empty Folder), and two OCCombobox controls. FrameworkInitialize sets the string
 * resource and then calls __BuildControlTree. That method calls each __BuildControl method in page
 * order and interleaves literal markup between the controls. Each builder stores its new control
 * in the inherited field of the same name before the control is parented, so code in Emailgridmenu
 * can reach every control by field. The factory class at the end hands out new instances, and
 * warning CS1591 (missing XML comment) is suppressed until the last line.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///Desktop_Email_emailgridmenu_ascx 的相关类。
    ///</summary>
    /// <remarks>
    ///自动生成的类。
    ///</remarks>
    public class desktop_email_emailgridmenu_ascx : global::LorriLia.Desktop.Email.Emailgridmenu {
        
        /// <summary>
        /// Static flag shared by all instances: the first constructor call sets it to true and it
        /// stays true for the life of the application domain; nothing else shown reads it.
        /// </summary>
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_email_emailgridmenu_ascx() {
            // The app-relative path ties this instance to its .ascx markup, so relative URLs and
            // resources resolve from the ~/Desktop/Email/ folder.
            this.AppRelativeVirtualPath = "~/Desktop/Email/emailgridmenu.ascx";
            if (!desktop_email_emailgridmenu_ascx.@__initialized) {
                desktop_email_emailgridmenu_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        ///Profile 属性。
        ///</summary>
        /// <remarks>
        ///自动生成的属性。
        ///</remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Direct cast, so it throws InvalidCastException if the current context's profile
                // is not a DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        ///SupportAutoEvents 属性。
        ///</summary>
        /// <remarks>
        ///自动生成的属性。
        ///</remarks>
        protected override bool SupportAutoEvents {
            get {
                // With false, handlers such as Page_Load in the base class are not bound by name,
                // so any event handler must be attached explicitly.
                return false;
            }
        }
        
        /// <summary>
        ///ApplicationInstance 属性。
        ///</summary>
        /// <remarks>
        ///自动生成的属性。
        ///</remarks>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                // Direct cast of the running application object; it throws if the application is
                // not the global_asax type.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        ///__BuildControlhypSelectAll 方法。
        ///</summary>
        /// <remarks>
        ///自动生成的方法。
        ///</remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypSelectAll() {
            global::System.Web.UI.WebControls.HyperLink __ctrl;
            // The chained assignment sets the inherited field and the local together, so the field
            // is valid even before the control joins the tree.
            this.hypSelectAll = __ctrl = new global::System.Web.UI.WebControls.HyperLink();
            // The stylesheet skin is applied before the explicit ID, Text and CssClass, so these
            // later assignments win over skin values.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hypSelectAll";
            __ctrl.Text = "Select ALL";
            __ctrl.CssClass = "menu2";
            // A javascript: URL runs the client function checkall() in the browser with no
            // postback, unlike the LinkButtons below.
            __ctrl.NavigateUrl = "javascript:{checkall()}";
            return __ctrl;
        }
        
        /// <summary>
        ///__BuildControlhypClearAll 方法。
        ///</summary>
        /// <remarks>
        ///自动生成的方法。
        ///</remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypClearAll() {
            global::System.Web.UI.WebControls.HyperLink __ctrl;
            this.hypClearAll = __ctrl = new global::System.Web.UI.WebControls.HyperLink();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hypClearAll";
            __ctrl.Text = "Clear ALL";
            __ctrl.CssClass = "menu2";
            __ctrl.NavigateUrl = "javascript:{clearall()}";
            return __ctrl;
        }
        
        /// <summary>
        ///__BuildControlbtnDelete 方法。
        ///</summary>
        /// <remarks>
        ///自动生成的方法。
        ///</remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnDelete() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            // A LinkButton posts the form back when clicked; no Click handler is attached here, so
            // any handling must be bound through the btnDelete field.
            this.btnDelete = __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnDelete";
            __ctrl.Text = "Delete";
            __ctrl.CssClass = "menu2";
            return __ctrl;
        }
        
        /// <summary>
        ///__BuildControlbtnBlock 方法。
        ///</summary>
        /// <remarks>
        ///自动生成的方法。
        ///</remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnBlock() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            // Same pattern as btnDelete; only the ID and caption differ, and all the action
            // buttons share the menu2 CSS class.
            this.btnBlock = __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnBlock";
            __ctrl.Text = "Block";
            __ctrl.CssClass = "menu2";
            return __ctrl;
        }
        
        /// <summary>
        ///__BuildControlbtnMarkAsUnread 方法。
        ///</summary>
        /// <remarks>
        ///自动生成的方法。
        ///</remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnMarkAsUnread() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            // The caption has spaces, but the ID has none, so code must look it up as
            // btnMarkAsUnread.
            this.btnMarkAsUnread = __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnMarkAsUnread";
            __ctrl.Text = "Mark As Unread";
            __ctrl.CssClass = "menu2";
            return __ctrl;
        }
        
        /// <summary>
        ///__BuildControlbtnEmptyFolder 方法。
        ///</summary>
        /// <remarks>
        ///自动生成的方法。
        ///</remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnEmptyFolder() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            // Built only from __BuildControltdEmptyFolder, so this button always sits inside the
            // tdEmptyFolder cell rather than directly in the control tree.
            this.btnEmptyFolder = __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnEmptyFolder";
            __ctrl.Text = "Empty Folder";
            __ctrl.CssClass = "menu2";
            return __ctrl;
        }
        
        /// <summary>
        ///__BuildControltdEmptyFolder 方法。
        ///</summary>
        /// <remarks>
        ///自动生成的方法。
        ///</remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdEmptyFolder() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            // The cell is a server control, unlike the literal td cells, so setting
            // tdEmptyFolder.Visible to false drops the whole cell, including its padding and
            // button.
            this.tdEmptyFolder = __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "menu2");
            // NoWrap renders the nowrap attribute, matching the literal cells written as
            // nowrap="nowrap" in __BuildControlTree.
            __ctrl.NoWrap = true;
            __ctrl.ID = "tdEmptyFolder";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The literal, button, literal sequence reproduces the padding of the other menu
            // cells; changing the order would move the &nbsp; spacing around the button.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t &nbsp;"));
            global::System.Web.UI.WebControls.LinkButton __ctrl1 = this.__BuildControlbtnEmptyFolder();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;\r\n\t"));
            return __ctrl;
        }

        /// <summary>
        ///__BuildControlddlPutInFolder 方法。
        ///</summary>
        /// <remarks>
        ///自动生成的方法。
        ///</remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlPutInFolder() {
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl;
            // No items are added here, so the list stays empty unless other code fills
            // ddlPutInFolder before it renders.
            this.ddlPutInFolder = __ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlPutInFolder";
            // AutoPostBack is set before the control is parented, so it is already in place when
            // the control catches up with the page lifecycle.
            __ctrl.AutoPostBack = true;
            return __ctrl;
        }

        /// <summary>
        ///__BuildControlddlAccountList 方法。
        ///</summary>
        /// <remarks>
        ///自动生成的方法。
        ///</remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlAccountList() {
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl;
            // Same setup as ddlPutInFolder; it is wrapped in the tdAccountList server cell so the
            // whole account selector can be hidden as a unit.
            this.ddlAccountList = __ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlAccountList";
            __ctrl.AutoPostBack = true;
            return __ctrl;
        }
        
        /// <summary>
        ///__BuildControltdAccountList 方法。
        ///</summary>
        /// <remarks>
        ///自动生成的方法。
        ///</remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControltdAccountList() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            // The class attribute goes through IAttributeAccessor because HtmlTableCell has no
            // CssClass property; it renders as a plain class="menu2".
            this.tdAccountList = __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("class", "menu2");
            __ctrl.NoWrap = true;
            __ctrl.ID = "tdAccountList";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t &nbsp;"));
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl1 = this.__BuildControlddlAccountList();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;\r\n\t"));
            return __ctrl;
        }
        
        /// <summary>
        ///__BuildControlTree 方法。
        ///</summary>
        /// <remarks>
        ///自动生成的方法。
        ///</remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(desktop_email_emailgridmenu_ascx __ctrl) {
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // Arguments are offset 0, length 646 and an ASCII-only flag into the string resource
            // set in FrameworkInitialize. The literals after it close a td and end with
            // </tr></table>, so the markup before the Select ALL link comes from this resource.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 646, true));
            global::System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControlhypSelectAll();
            __parser.AddParsedSubObject(__ctrl1);
            // Each literal closes the previous cell and opens the next one, so the order of these
            // calls fixes both the column order and valid pairing of td tags.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;\r\n\t</td>\r\n\t<td class=\"menu2\" nowrap=\"nowrap\">\r\n\t &nbsp;"));
            global::System.Web.UI.WebControls.HyperLink __ctrl2 = this.__BuildControlhypClearAll();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;\r\n\t</td>\r\n\t<td class=\"menu2\" nowrap=\"nowrap\">\r\n\t &nbsp;"));
            global::System.Web.UI.WebControls.LinkButton __ctrl3 = this.__BuildControlbtnDelete();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;\r\n\t</td>\r\n\t<td class=\"menu2\" nowrap=\"nowrap\">\r\n\t &nbsp;"));
            global::System.Web.UI.WebControls.LinkButton __ctrl4 = this.__BuildControlbtnBlock();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;\r\n\t</td>\r\n\t<td class=\"menu2\" nowrap=\"nowrap\">\r\n\t &nbsp;"));
            global::System.Web.UI.WebControls.LinkButton __ctrl5 = this.__BuildControlbtnMarkAsUnread();
            __parser.AddParsedSubObject(__ctrl5);
            // This literal only closes the cell, because tdEmptyFolder supplies its own td tags as
            // a server control.
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;\r\n\t</td>\r\n\t"));
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl6 = this.__BuildControltdEmptyFolder();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t<td class=\"menu2\" nowrap=\"nowrap\">\r\n\t &nbsp;"));
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl7 = this.__BuildControlddlPutInFolder();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("&nbsp;\r\n\t</td>\r\n\t"));
            // The account cell is the last column; the literal after it closes the row and the
            // table that was opened in the resource text.
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl8 = this.__BuildControltdAccountList();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n </tr>\r\n</table>\r\n"));
        }

        /// <summary>
        ///FrameworkInitialize 方法。
        ///</summary>
        /// <remarks>
        ///自动生成的方法。
        ///</remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call runs first so the control's framework state is ready before the
            // resource pointer is set and children are added.
            base.FrameworkInitialize();
            // This must come before __BuildControlTree, because the first child literal is read
            // from this resource; reversing the two lines leaves that read without a resource.
            base.SetStringResourcePointer(desktop_email_emailgridmenu_ascx.@__stringResource, 0);
            // The tree is built during FrameworkInitialize, so every inherited control field is
            // set before any lifecycle event of this control runs.
            this.__BuildControlTree(this);
        }
    }

}

namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_emailgridmenu_ascx_e950fcf3 类。
    ///</summary>
    /// <remarks>
    ///自动生成的类。
    ///</remarks>
    internal class FastObjectFactory_app_web_emailgridmenu_ascx_e950fcf3 {

        /// <summary>
        /// The private constructor blocks instances, so the class only serves its static creation
        /// method.
        /// </summary>
        private FastObjectFactory_app_web_emailgridmenu_ascx_e950fcf3() {
        }

        /// <summary>
        ///Create_ASP_desktop_email_emailgridmenu_ascx 方法。
        ///</summary>
        /// <remarks>
        ///自动生成的方法。
        ///</remarks>
        private static object Create_ASP_desktop_email_emailgridmenu_ascx() {
            // A new control is created on each call, so every use of the menu gets its own
            // instances of all the child controls.
            global::ASP.desktop_email_emailgridmenu_ascx ctrl = new global::ASP.desktop_email_emailgridmenu_ascx();
            return ctrl;
        }
    }
}
#pragma warning restore 1591
