/*
 * Builds the server control tree for a form that reassigns ownership of a record. The tree has a
 * head with an empty title and a body whose form holds a script manager, a menu and a notify user
 * control, labels for entity, name and current owner, a combobox for the new owner, an e-mail
 * checkbox, and Save and Cancel buttons. FrameworkInitialize calls __BuildControlTree, which calls
 * the head and body builders; each builder creates one control, stores it in an inherited field so
 * the base class can reach it, sets its ID and properties, and adds any children in render order
 * between literal HTML. The constructor fills a static dependency object once, and
 * FrameworkInitialize attaches it to each instance. A second namespace holds a small factory that
 * returns a new page.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.WebControls;
    using System.Diagnostics;

    
    /// <summary>
    /// Page class for reassigning a record's owner. It builds the control tree on top of
    /// LorriLia.General.Metabase.Reassign, which holds the fields assigned below.
    /// IRequiresSessionState gives requests read/write session access.
    /// </summary>
    public class general_metabase_reassign_aspx : LorriLia.General.Metabase.Reassign, System.Web.SessionState.IRequiresSessionState, IHttpHandler {
        
        /// <summary>
        /// Static and shared by every instance, so only the first page constructed builds the
        /// dependency list; later constructors see true and skip that block.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the value returned by GetWrappedFileDependencies in the constructor;
        /// FrameworkInitialize passes this same object to AddWrappedFileDependencies for every
        /// instance, so the constructor must have filled it first.
        /// </summary>
        private static object __fileDependencies;
        
        [DebuggerNonUserCode()]
        public general_metabase_reassign_aspx() {
            // Set on every instance, unlike the dependency list below, because it belongs to each
            // page object rather than to the shared static state.
            this.AppRelativeVirtualPath = "~/General/Metabase/reassign.aspx";
            if ((global::ASP.general_metabase_reassign_aspx.__initialized == false)) {
                // Four entries: the page's own markup file and three user control files, all given
                // as application-relative paths.
                string[] dependencies = new string[4];
                dependencies[0] = "~/General/Metabase/reassign.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/General/Metabase/othermenus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                global::ASP.general_metabase_reassign_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.general_metabase_reassign_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Direct cast of Context.Profile, so reading this throws InvalidCastException if the
        /// configured profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers named by convention, such as Page_Load, are not bound
        /// automatically; any handler the page needs must be attached in code.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Direct cast of the context's application object to global_asax; it throws if the running
        /// application object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates a title with no text and keeps no field for it; it is reachable only as the
        /// head's child.
        /// </summary>
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The constructor argument is the HTML tag name, while the ID set below is the
            // server-side identifier.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            // Stored in the field before the ID and children are set, so the field and the tree
            // refer to the same object.
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Makes the empty title a child of the head, so it renders inside the head element.
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            // ID is set through the Control base type, in the same way for every control built
            // here.
            System.Web.UI.Control @__ctrl1 = ((System.Web.UI.Control)(@__ctrl));
            @__ctrl1.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private general_metabase_othermenus_ascx @__BuildControlmenuup() {
            general_metabase_othermenus_ascx @__ctrl;
            @__ctrl = new general_metabase_othermenus_ascx();
            this.menuup = @__ctrl;
            // The user control is created with new rather than loaded from its file, so this call
            // ties it to this page and lets it build its own content.
            @__ctrl.InitializeAsUserControl(this.Page);
            System.Web.UI.Control @__ctrl1 = ((System.Web.UI.Control)(@__ctrl));
            @__ctrl1.ID = "menuup";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private usercontrol_notify_ascx @__BuildControlnotify() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notify = @__ctrl;
            // Same setup as the menu control: the notify control is tied to the page before its ID
            // is set and it is returned to the form builder.
            @__ctrl.InitializeAsUserControl(this.Page);
            System.Web.UI.Control @__ctrl1 = ((System.Web.UI.Control)(@__ctrl));
            @__ctrl1.ID = "notify";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblEntity() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEntity = @__ctrl;
            // The skin is applied before any property is set here, so values set afterwards, such
            // as a CssClass, take the place of the skin's values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.Control @__ctrl1 = ((System.Web.UI.Control)(@__ctrl));
            @__ctrl1.ID = "lblEntity";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.Control @__ctrl1 = ((System.Web.UI.Control)(@__ctrl));
            @__ctrl1.ID = "lblName";
            // Set after ApplyStyleSheetSkin, so this class overrides any CssClass the skin
            // supplies.
            @__ctrl.CssClass = "oc-subheader p-l-4";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            System.Web.UI.Control @__ctrl1 = ((System.Web.UI.Control)(@__ctrl));
            @__ctrl1.ID = "loc1";
            // Fixed label text; the page keeps no other text source for it here.
            @__ctrl.Text = "Current Owner:";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblCurrentOwner() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCurrentOwner = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.Control @__ctrl1 = ((System.Web.UI.Control)(@__ctrl));
            @__ctrl1.ID = "lblCurrentOwner";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            System.Web.UI.Control @__ctrl1 = ((System.Web.UI.Control)(@__ctrl));
            @__ctrl1.ID = "loc2";
            @__ctrl.Text = "Assign Ownership to:";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlAssignTo() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            // ApplyStyleSheetSkin comes right after the field is stored, so the drop-down auto
            // width and the 400-pixel width set below take precedence over the skin.
            this.ddlAssignTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.Control @__ctrl1 = ((System.Web.UI.Control)(@__ctrl));
            @__ctrl1.ID = "ddlAssignTo";
            // Lets the drop-down list grow wider than the box when its items need more room; the
            // box itself stays at the width set next.
            @__ctrl.DropDownAutoWidth = (global::Telerik.Web.UI.RadComboBoxDropDownAutoWidth.Enabled);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            System.Web.UI.Control @__ctrl1 = ((System.Web.UI.Control)(@__ctrl));
            @__ctrl1.ID = "loc3";
            @__ctrl.Text = "Send Email Notification:";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkNotify() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkNotify = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.Control @__ctrl1 = ((System.Web.UI.Control)(@__ctrl));
            @__ctrl1.ID = "chkNotify";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template builder: each time the button instantiates its ContentTemplate it passes a
        /// fresh container, and this adds the icon element and the word Save to it as one literal.
        /// </summary>
        [DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbs"+
                        "p;\r\n                        "));
        }
        
        [DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSubmit() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnSubmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Wraps the builder method in a delegate, so the Save content is built when the button
            // uses its template, not here.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            System.Web.UI.Control @__ctrl1 = ((System.Web.UI.Control)(@__ctrl));
            @__ctrl1.ID = "btnSubmit";
            // Primary is set before view state is turned off; with view state off, changes made to
            // these properties in code during a request are not kept across postbacks.
            @__ctrl.Primary = true;
            // Only the submit button turns off view state; the other controls on the page keep the
            // default.
            @__ctrl1.EnableViewState = false;
            // Renders as a standard button rather than as another Telerik button type.
            @__ctrl.ButtonType = (global::Telerik.Web.UI.RadButtonType.StandardButton);
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.Control @__ctrl1 = ((System.Web.UI.Control)(@__ctrl));
            @__ctrl1.ID = "btnCancel";
            // The Cancel link gets its text and CSS class here rather than from a template like
            // the Save button.
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            general_metabase_othermenus_ascx @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Literal markup opens the outer table; the notify control goes in its first cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table class=\"topgap\">\r\n            <tr>\r\n                <td"+
                    ">\r\n                    "));
            usercontrol_notify_ascx @__ctrl3 = this.@__BuildControlnotify();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n        "+
                    "        <td>\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblEntity();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Puts a colon between the two labels, so entity text Account and name text Main
            // render as Account: Main.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblName();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Opens the fieldset and the inner table that hold the owner rows.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n    "+
                    "            <td class=\"p-t-4\">\r\n                    <fieldset class=\"inputFo"+
                    "rm\">\r\n                        <table>\r\n                            <tr>\r\n "+
                    "                               <td>\r\n                                    "));
            System.Web.UI.WebControls.Localize @__ctrl6 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n "+
                    "                                   "));
            System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControllblCurrentOwner();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n "+
                    "                           <tr>\r\n                                <td>\r\n                    "+
                    "                "));
            System.Web.UI.WebControls.Localize @__ctrl8 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r"+
                    "\n                                    "));
            LorriLia.Component.Web.UI.OCCombobox @__ctrl9 = this.@__BuildControlddlAssignTo();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n    "+
                    "                        <tr>\r\n                                <td>\r\n             "+
                    "                       "));
            System.Web.UI.WebControls.Localize @__ctrl10 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r"+
                    "\n                                    "));
            System.Web.UI.WebControls.CheckBox @__ctrl11 = this.@__BuildControlchkNotify();
            @__parser.AddParsedSubObject(@__ctrl11);
            // Closes the inner table and fieldset and opens the padded cell that holds the two
            // buttons.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n "+
                    "                       </table>\r\n                    </fieldset>\r\n\r\n        "+
                    "        </td>\r\n            </tr>\r\n            <tr>\r\n                <td class"+
                    "=\"p-t-24\">\r\n                    "));
            LorriLia.Component.Web.UI.OcButton @__ctrl12 = this.@__BuildControlbtnSubmit();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.LinkButton @__ctrl13 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl13);
            // Closes the outer table, so the whole layout ends inside the form.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The body element is a server control with an ID, so page code can read and change it
            // through the Body field.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The form is the only server control inside the body; everything else in the body is
            // literal whitespace.
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [DebuggerNonUserCode()]
        private void @__BuildControlTree(general_metabase_reassign_aspx @__ctrl) {
            // Called before any child control is created, so the culture settings are already in
            // place when the controls are built.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and opening html tag are plain literals; only the head and body are
            // server controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the tree is built with this page as its root.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Attaches the dependency object shared by all instances; it is null here only if the
            // constructor had not run.
            this.AddWrappedFileDependencies(global::ASP.general_metabase_reassign_aspx.__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a fixed value rather than computing one on each call.
            return 665655276;
        }
        
        [DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands the request to the base class, which runs the page lifecycle, including
            // FrameworkInitialize and the tree build.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Diagnostics;

    
    /// <summary>
    /// The constructor is private and the only method is static, so the class is never
    /// instantiated; it serves only to hold that method.
    /// </summary>
    internal class FastObjectFactory_app_web_reassign_aspx_7b26d7d1 {
        
        private FastObjectFactory_app_web_reassign_aspx_7b26d7d1() {
        }

        /// <summary>
        /// Returns a new page typed as object; the constructor runs each time, but the dependency
        /// list is built only on the first call.
        /// </summary>
        private static object Create_ASP_general_metabase_reassign_aspx() {
            return new ASP.general_metabase_reassign_aspx();
        }
    }
}
