/*
 * Builds the control tree for the document-management view page on top of its View base class, and
 * serves the page as an HTTP handler that needs session state. When the page framework calls
 * FrameworkInitialize, the tree builder creates the head, then the body and its form. The form
 * builder calls a chain of small builder methods; each one creates one control, stores it in the
 * matching field inherited from the base class, sets its properties and attaches it to its parent
 * in source order. The document grid is put together the same way, column by column, and each
 * column has a per-row template whose DataBinding handlers read row fields through Eval and pass
 * them to helper methods of the base class. A static flag and a static dependency object, filled
 * by the first constructor call, are shared by every instance.
 */
namespace ASP {
    using System;
    
    
    /// <summary>
    ///desktop_docmgmt_view_aspx class.
    ///</summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_docmgmt_view_aspx : LorriLia.Desktop.DocMgmt.View, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so one copy serves every instance in the application domain. It starts false,
        /// the first constructor sets it to true, and from then on later constructors skip
        /// rebuilding the dependency list.
        /// </summary>
        static bool @__initialized;
        
        /// <summary>
        /// Holds the value that GetWrappedFileDependencies returns for the eight virtual paths
        /// listed in the constructor. It is kept statically so FrameworkInitialize can add the same
        /// dependencies on every request without building them again. It stays null until the first
        /// constructor has run.
        /// </summary>
        static object @__fileDependencies;
        
        /// <summary>
        /// Sets the page's app-relative path on every instance. For the first instance only, it
        /// lists the page's markup file and the seven user-control files it embeds, and wraps them
        /// into the shared dependency object. The path is assigned before anything else because the
        /// page framework resolves ~-relative URLs, including the user-control paths, against it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_docmgmt_view_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Desktop/DocMgmt/view.aspx";
            if ((global::ASP.desktop_docmgmt_view_aspx.@__initialized == false)) {
                // The array length has to match the eight assignments below. To embed another user
                // control, grow the array and add its path; otherwise the page records no
                // dependency on that file.
                dependencies = new string[8];
                dependencies[0] = "~/Desktop/DocMgmt/view.aspx";
                dependencies[1] = "~/Desktop/DocMgmt/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/Desktop/DocMgmt/diskSpaceBar.ascx";
                dependencies[4] = "~/Desktop/DocMgmt/RevisionBar.ascx";
                dependencies[5] = "~/Desktop/DocMgmt/AddressLink.ascx";
                dependencies[6] = "~/general/ActivitiesStream.ascx";
                dependencies[7] = "~/UserControl/Notify.ascx";
                // Both statics are written only inside this branch. The flag is set after the
                // dependency object, so a constructor that later finds the flag true also finds
                // the object assigned.
                global::ASP.desktop_docmgmt_view_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.desktop_docmgmt_view_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Exposes the request's profile typed as DefaultProfile. The cast returns null when
        /// Context.Profile is null, and throws InvalidCastException when the configured profile is
        /// an object of some other type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of methods named like Page_Load, so such
        /// methods run only if something subscribes them explicitly. For the same reason, every
        /// control event handler in this class is attached with an explicit += below.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gives typed access to the application object; the cast to global_asax throws if the
        /// running application instance is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the title element that goes inside the head. No text is assigned here, so the
        /// title renders empty unless its Text is set at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the server-side head with ID head and records it in the head field. It then adds
        /// the title and, after it, one literal that holds a style block and a script. Children
        /// added through IParserAccessor keep their order, so the title renders before the styles
        /// and the script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // displayEmailPopup fixes the width at 620 and the position at 200,200, and appends
            // the caller's height. For height 400 the feature string becomes
            // toolbar=0,location=0,scrollbars=0,height=400,width=620,left=200,top=200,resizable=yes.
            // The window is opened under the name simpleEmail and then focused. The style rules
            // force 100% width on rfdTextInput inputs and on textareas inside rfdTextarea, and
            // nudge the rbPrimaryIcon and rbRefresh icons down by 3 pixels.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        .rbPrimaryIcon, .rbRefresh {\r\n            top: 3p" +
                    "x !important;\r\n        }\r\n        .rfdTextInput, .rfdTextarea textarea{\r\n            wi" +
                    "dth: 100% !important;\r\n        }\r\n    </style>\r\n    <script>\r\n        function disp" +
                    "layEmailPopup(url, height) {\r\n            prop = \'toolbar=0,location=0,scrollbars=0,h" +
                    "eight=\' + height;\r\n            prop += \',width=620,left=200,top=200,resizable=yes" +
                    "\';\r\n            windowOpen(url, \'simpleEmail\', prop).focus();\r\n        }\r\n    </scr" +
                    "ipt>\r\n\r\n    \r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the first control inside the form and stores it in ZenreNoResource1.
        /// ApplyStyleSheetSkin runs before ID and IsBasicFunctions are set, so a value that a
        /// style-sheet skin supplies for either property is overwritten by the explicit one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // The skin goes on first in every builder that calls ApplyStyleSheetSkin. This
            // ordering is what lets the values written afterwards win over the theme's values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Names a script by assembly and resource name instead of a file path, so the script
        /// manager serves it out of the Telerik.Web.UI assembly. This reference is the common core
        /// script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptReference @__BuildControl__control4() {
            global::System.Web.UI.ScriptReference @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptReference();
            @__ctrl.Assembly = "Telerik.Web.UI";
            @__ctrl.Name = "Telerik.Web.UI.Common.Core.js";
            return @__ctrl;
        }
        
        /// <summary>
        /// References Telerik's bundled jQuery. The code block placed in the form right after the
        /// script manager relies on it when it assigns $telerik.$ to $.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.ScriptReference @__BuildControl__control5() {
            global::System.Web.UI.ScriptReference @__ctrl;
            @__ctrl = new global::System.Web.UI.ScriptReference();
            @__ctrl.Assembly = "Telerik.Web.UI";
            @__ctrl.Name = "Telerik.Web.UI.Common.jQuery.js";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the core script first and the jQuery script second to the manager's Scripts
        /// collection. The manager lists references in the order they are added, so swapping these
        /// calls changes which script it emits first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.ScriptReferenceCollection @__ctrl) {
            global::System.Web.UI.ScriptReference @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.ScriptReference @__ctrl2 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the page's script manager, stores it in ScriptManager1, and fills its Scripts
        /// collection before returning. The manager is the second control in the form, ahead of
        /// every script block that uses the Telerik client objects.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            this.@__BuildControl__control3(@__ctrl.Scripts);
            return @__ctrl;
        }
        
        /// <summary>
        /// Holds an inline script that replaces the global $ with the jQuery instance exposed as
        /// $telerik.$. Once the document is ready, the script sets a placeholder prompt on every
        /// element with class rfdTextInput. It sits in the form directly after the script manager,
        /// so the referenced Telerik scripts come first in the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control6() {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <script type=\"text/javascript\">\r\n            $ = $telerik.$;\r\n            $(do" +
                    "cument).ready(function (e) {\r\n                $(\'.rfdTextInput\').attr(\'placehol" +
                    "der\', \'Type part of name and press enter key\');\r\n            });\r\n        </script>" +
                    "\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Instantiates the menu user control and stores it in menuup. InitializeAsUserControl ties
        /// the control to this page so it builds its own child tree; the ID is set after that call.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.desktop_docmgmt_menus_ascx @__BuildControlmenuup() {
            global::ASP.desktop_docmgmt_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.desktop_docmgmt_menus_ascx();
            this.menuup = @__ctrl;
            // Every embedded user control in this class is initialized against the page before its
            // ID is assigned, and the ID is what the page uses to address it.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the notification user control, stores it in notifyMsg and ties it to the page.
        /// The form builder places it alone in the first row of the main table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// The text "Path" is followed by a literal colon in the form builder, so the header
        /// renders as "Path:" and then the address-link control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Path";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the address-link user control, stores it in addressLink and ties it to the page.
        /// It sits in the same subheader div as the "Path:" label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.desktop_docmgmt_addresslink_ascx @__BuildControladdressLink() {
            global::ASP.desktop_docmgmt_addresslink_ascx @__ctrl;
            @__ctrl = new global::ASP.desktop_docmgmt_addresslink_ascx();
            this.addressLink = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "addressLink";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for the refresh button. It renders only the refresh icon element, with
        /// no text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <i class=\"icon-oc-refresh\"></i>\r\n                     " +
                        "               "));
        }
        
        /// <summary>
        /// Refresh button whose content is only an icon, so its ToolTip is the only text that
        /// describes it. Unlike the copy, move, delete and share buttons, it sets no CommandName,
        /// and no handler is attached to it in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnRefresh() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnRefresh = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The template is a delegate to the method above, so the icon markup is created
            // whenever the button instantiates its content, not once when the page is built.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.ID = "btnRefresh";
            @__ctrl.CssClass = "m-t-0";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            @__ctrl.ToolTip = "Sync folders and files with the database";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the revision-bar user control, stores it in revBar and ties it to the page. It
        /// sits in the header row between the refresh button and the scope combo box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.desktop_docmgmt_revisionbar_ascx @__BuildControlrevBar() {
            global::ASP.desktop_docmgmt_revisionbar_ascx @__ctrl;
            @__ctrl = new global::ASP.desktop_docmgmt_revisionbar_ascx();
            this.revBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "revBar";
            return @__ctrl;
        }
        
        /// <summary>
        /// First item of the scope combo box: it displays "This Organization" and carries the
        /// string value "False". The values are the literal strings "False" and "True", so code
        /// that reads the selected value gets text and must convert it before using it as a
        /// boolean.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control9() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Value = "False";
            @__ctrl.Text = "This Organization";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second item: it displays "Private" and carries the string value "True".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCComboBoxItem @__BuildControl__control10() {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Value = "True";
            @__ctrl.Text = "Private";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two items in this order, so "This Organization" ("False") is at index 0 and
        /// "Private" ("True") at index 1. Code that picks an item by index depends on this order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Scope combo box stored in occombogrporpvt, fixed at 175 pixels wide. AutoPostBack means
        /// a change of selection posts the form back at once instead of waiting for a button. No
        /// handler for that change is attached in this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCombobox @__BuildControloccombogrporpvt() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.occombogrporpvt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "occombogrporpvt";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(175D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.AutoPostBack = true;
            this.@__BuildControl__control8(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the activities-stream user control and stores it in activityStream. The form
        /// places it in the right-floated rightButtons div at the end of the header row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_activitiesstream_ascx @__BuildControlactivityStream() {
            global::ASP.general_activitiesstream_ascx @__ctrl;
            @__ctrl = new global::ASP.general_activitiesstream_ascx();
            this.activityStream = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "activityStream";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for the top Copy button: an icon, then the word Copy and a non-breaking
        /// space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control13(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-copy buttonIcon\"></i>Copy&nbsp;\r\n "+
                        "                       "));
        }
        
        /// <summary>
        /// Top Copy button. Its CommandName, Copy, is shared with btnCopyDown, so a handler that
        /// branches on the command name sees the same value from either button. EnableViewState
        /// false means changes made on the server in one request, such as Enabled or Visible, are
        /// not carried into the next postback and must be applied again each time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnCopyUp() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnCopyUp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
            @__ctrl.ID = "btnCopyUp";
            // SingleClickText is the caption the button is given for the time after it has been
            // clicked.
            @__ctrl.SingleClickText = "Please wait...";
            @__ctrl.CommandName = "Copy";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for the top Move button: an icon followed by Move.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-move buttonIcon\"></i>Move&nbsp;\r\n   " +
                        "                     "));
        }
        
        /// <summary>
        /// Top Move button with CommandName Move, matching btnMoveDown. View state is off, like the
        /// other action buttons.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnMoveUp() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnMoveUp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control14));
            @__ctrl.ID = "btnMoveUp";
            @__ctrl.SingleClickText = "Please wait...";
            @__ctrl.CommandName = "Move";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for the top Delete button: an icon followed by Delete.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-delete buttonIcon\"></i>Delete&nbsp;" +
                        "\r\n                        "));
        }
        
        /// <summary>
        /// Top Delete button with CommandName Delete, matching btnDeleteDown, and view state off.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnDeleteUp() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnDeleteUp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15));
            @__ctrl.ID = "btnDeleteUp";
            @__ctrl.SingleClickText = "Please wait...";
            @__ctrl.CommandName = "Delete";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for the top Share button: an icon followed by Share.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-share buttonIcon\"></i>Share&nbsp;\r" +
                        "\n                        "));
        }
        
        /// <summary>
        /// Top Share button with CommandName Share, matching btnQuickShareDown. It is the only
        /// button in this class that sets Primary to true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnQuickShareUp() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnQuickShareUp = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control16));
            @__ctrl.ID = "btnQuickShareUp";
            @__ctrl.SingleClickText = "Please wait...";
            @__ctrl.Primary = true;
            @__ctrl.CommandName = "Share";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// A single vertically centred cell that holds the four top buttons in the order Copy,
        /// Move, Delete, Share. Whitespace literals between them keep a space between the buttons
        /// in the rendered markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.VAlign = "middle";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl1 = this.@__BuildControlbtnCopyUp();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl2 = this.@__BuildControlbtnMoveUp();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl3 = this.@__BuildControlbtnDeleteUp();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl4 = this.@__BuildControlbtnQuickShareUp();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The top-button row has exactly this one cell, which spans the row's content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Server-side row stored in trTopButtons. It starts with Visible false, so neither the row
        /// nor its four buttons render until some code sets Visible to true. The bottom buttons,
        /// further down, sit outside this row and are not affected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrTopButtons() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trTopButtons = @__ctrl;
            @__ctrl.ID = "trTopButtons";
            @__ctrl.Visible = false;
            this.@__BuildControl__control11(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Makes the grid's filter comparisons ignore letter case, so typing abc in the name filter
        /// also matches rows named ABC.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(Telerik.Web.UI.GridGroupingSettings @__ctrl) {
            @__ctrl.CaseSensitive = false;
        }
        
        /// <summary>
        /// Literal with ID folderDocIds inside the hidden first column. It binds through the
        /// handler below, and each grid row gets its own instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control22() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "folderDocIds";
            // Attached per instance, so the handler runs for every row the grid binds, with that
            // row's data item current.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control22);
            return @__ctrl;
        }
        
        /// <summary>
        /// Eval reads folderId and documentId from the current row's data item and GetIds combines
        /// them. Convert.ToString turns the result into the literal's text, giving an empty string
        /// when GetIds returns null. Container is the grid row that holds the literal.
        /// </summary>
        public void @__DataBinding__control22(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Literal)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = global::System.Convert.ToString(this.GetIds(this.Eval("folderId"), this.Eval("documentId")), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Item template for the hidden column: whitespace, the folderDocIds literal, whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControl__control22();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// First grid column. It is not visible, so the folderDocIds literal exists in every row
        /// without a column showing on screen. Filtering is off, so the column has no filter box.
        /// The template builder gets a null extractor, so no values are read back out of the
        /// template on postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control20() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control21), null);
            @__ctrl.Visible = false;
            @__ctrl.AllowFiltering = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox with ID chkAlert, created once per row. Its enabled state is set when the row
        /// binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox @__BuildControl__control25() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAlert";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control25);
            return @__ctrl;
        }
        
        /// <summary>
        /// Every row gets the checkbox, but it is enabled only when CheckBoxIsVisible returns true
        /// for the row's folder id, document id, creator id and read flag, passed in that order. A
        /// disabled checkbox still renders, greyed out and not clickable.
        /// </summary>
        public void @__DataBinding__control25(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.CheckBox)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Enabled = this.CheckBoxIsVisible(this.Eval("folderId"), this.Eval("documentId"), this.Eval("createdByUserId"), this.Eval("read"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control25();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
        }
        
        /// <summary>
        /// Second column, holding the row checkbox, with no filter box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control23() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control24), null);
            @__ctrl.AllowFiltering = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal with two static strings and one data-bound slot. It renders static part 0, then
        /// the bound text, then static part 1, so the markup from GetNameIcon appears between the
        /// two whitespace runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control28() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control28);
            return @__ctrl;
        }
        
        /// <summary>
        /// Passes documentId, folderId, name and type to GetNameIcon in that order.
        /// GetCommandNameString and GetCommandArgumentString below also take the document id first,
        /// the reverse of GetIds and CheckBoxIsVisible. Keep the order in mind when editing any of
        /// these calls.
        /// </summary>
        public void @__DataBind__control28(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, global::System.Convert.ToString(this.GetNameIcon(this.Eval("documentId"), this.Eval("folderId"), this.Eval("name"), this.Eval("type")), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// The clickable name link with ID lnkDL. View state stays on so its bound CommandName and
        /// CommandArgument survive to the postback, where the Command event hands them to
        /// LinkButton_Command. Removing the handler before adding it leaves exactly one
        /// subscription, so a click runs LinkButton_Command once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control29() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkDL";
            @__ctrl.EnableViewState = true;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control29);
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.LinkButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.LinkButton_Command);
            return @__ctrl;
        }
        
        public void @__DataBinding__control29(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.LinkButton)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            // The name is HTML-encoded before it becomes the link text, so markup characters in a
            // file name appear literally; a name such as <b>x is written as &lt;b&gt;x.
            @__ctrl.Text = global::System.Web.HttpUtility.HtmlEncode(global::System.Convert.ToString(this.Eval("name"), global::System.Globalization.CultureInfo.CurrentCulture));
            // The link is enabled only when read is true. The unboxing cast needs read to hold a
            // boolean; a null or DBNull value makes it throw during binding.
            @__ctrl.Enabled = ((bool)(this.Eval("read")));
            // The command name and argument come from base-class helpers given the document id and
            // then the folder id. They decide what LinkButton_Command receives when this link
            // posts back.
            @__ctrl.CommandName = global::System.Convert.ToString(this.GetCommandNameString(this.Eval("documentId"), this.Eval("folderId")), global::System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.CommandArgument = global::System.Convert.ToString(this.GetCommandArgumentString(this.Eval("documentId"), this.Eval("folderId")), global::System.Globalization.CultureInfo.CurrentCulture);
            // Builds the client-side call; for document 42 named report.pdf the result is return
            // ShowImageWindow(42, "report.pdf", this );. The name passes through
            // JavaScriptStringEncode, so a double quote in it becomes \" and cannot end the string
            // literal early. The id is written unquoted and is read by the script as a number. The
            // call's result decides the click: false cancels the postback, true lets the link post
            // back.
            @__ctrl.OnClientClick = global::System.Convert.ToString(((("return ShowImageWindow(" + this.Eval("documentId")) 
                            + (", \"" 
                            + (global::System.Web.HttpUtility.JavaScriptStringEncode(global::System.Convert.ToString(this.Eval("name"), global::System.Globalization.CultureInfo.CurrentCulture)) + "\", this );")))), global::System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Second bound literal in the name cell. Its first static part holds a blank line, so the
        /// isNew text starts after the link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control30() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\r\n                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control30);
            return @__ctrl;
        }
        
        /// <summary>
        /// GetIsNewString receives the row's isNew value, and its text is rendered right after the
        /// name link in the same cell.
        /// </summary>
        public void @__DataBind__control30(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, global::System.Convert.ToString(this.GetIsNewString(this.Eval("isNew")), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Fills the name cell in order: the icon literal, the name link, then the isNew literal.
        /// Each child's DataBinding handler runs when the grid binds the row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control27(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control28();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControl__control29();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.DataBoundLiteralControl @__ctrl3 = this.@__BuildControl__control30();
            @__parser.AddParsedSubObject(@__ctrl3);
        }
        
        /// <summary>
        /// Fixes the cells of the name column at 300 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control31(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Name column. Filtering is on with the Contains function, no filter icon and
        /// AutoPostBackOnFilter, so typing in the filter box and pressing enter or leaving the box
        /// posts back. Rows are then kept if their name contains the text, ignoring case as set
        /// above. DataField name is the field the filter applies to, and UniqueName name is the key
        /// for looking this column up.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control26() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control27), null);
            @__ctrl.SortExpression = "name";
            @__ctrl.DataField = "name";
            @__ctrl.UniqueName = "name";
            @__ctrl.AllowFiltering = true;
            @__ctrl.AutoPostBackOnFilter = true;
            @__ctrl.CurrentFilterFunction = Telerik.Web.UI.GridKnownFunction.Contains;
            @__ctrl.ShowFilterIcon = false;
            this.@__BuildControl__control31(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound literal for the revision cell, with whitespace on both sides of the value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control34() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control34);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's rev value, formatted with the current culture. A null or DBNull rev
        /// gives an empty cell, because Convert.ToString returns an empty string for both.
        /// </summary>
        public void @__DataBind__control34(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, global::System.Convert.ToString(this.Eval("rev"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template of the revision column: the rev literal alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control33(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control34();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Content of the Clear button: a cancel icon followed by Clear.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control37(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <i class=\"icon-oc-cancel\"></i>Clear&nbsp;\r\n" +
                        "                                            "));
        }
        
        /// <summary>
        /// Button with ID btnShowAll, placed in the revision column's filter cell. A click posts
        /// back and runs btnShowAll_Click, attached once by the -= and += pair. TemplateControl is
        /// this page, so the handler resolves to this page's method even though the button lives
        /// inside a grid template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadButton @__BuildControl__control36() {
            global::Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control37));
            @__ctrl.ID = "btnShowAll";
            @__ctrl.Click -= new System.EventHandler(this.btnShowAll_Click);
            @__ctrl.Click += new System.EventHandler(this.btnShowAll_Click);
            return @__ctrl;
        }
        
        /// <summary>
        /// Filter template of the revision column: the Clear button inside a full-width div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control35(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <div style=\"width: 100%;\">\r\n" +
                        "\r\n                                        "));
            global::Telerik.Web.UI.RadButton @__ctrl1 = this.@__BuildControl__control36();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </div>\r\n                               " +
                        "     "));
        }
        
        /// <summary>
        /// Fixes the cells of the revision column at 80 pixels.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control38(System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(80D, System.Web.UI.WebControls.UnitType.Pixel);
        }
        
        /// <summary>
        /// Revision column. AllowFiltering is true and a FilterTemplate is set, so the filter cell
        /// shows the Clear button instead of a text box, and the column offers no typed filter of
        /// its own.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control32() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control33), null);
            @__ctrl.FilterTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control35), null);
            @__ctrl.AllowFiltering = true;
            @__ctrl.SortExpression = "rev";
            this.@__BuildControl__control38(@__ctrl.ItemStyle);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound literal for the size cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control41() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control41);
            return @__ctrl;
        }
        
        /// <summary>
        /// GetSize receives the raw size value from the row, and its result is converted to text
        /// with the current culture.
        /// </summary>
        public void @__DataBind__control41(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, global::System.Convert.ToString(this.GetSize(this.Eval("size")), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template of the size column: the size literal alone.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control40(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control41();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Size column with no filter box. Only the header is centred; the cells keep the grid's
        /// default alignment.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control39() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control40), null);
            @__ctrl.AllowFiltering = false;
            @__ctrl.SortExpression = "size";
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound literal for the created-by cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control44() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control44);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes createdByUserName directly, with no helper; a null value gives an empty cell.
        /// </summary>
        public void @__DataBind__control44(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, global::System.Convert.ToString(this.Eval("createdByUserName"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template of the created-by column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control43(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control44();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Created-by column, no filter box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control42() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control43), null);
            @__ctrl.AllowFiltering = false;
            @__ctrl.SortExpression = "createdByUserName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound literal for the created-date cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control47() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control47);
            return @__ctrl;
        }
        
        /// <summary>
        /// CheckCreatedDateValue receives the raw createdDate, and its result is formatted with the
        /// current culture.
        /// </summary>
        public void @__DataBind__control47(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, global::System.Convert.ToString(this.CheckCreatedDateValue(this.Eval("createdDate")), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template of the created-date column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control46(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control47();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Created-date column, no filter box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control45() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control46), null);
            @__ctrl.AllowFiltering = false;
            @__ctrl.SortExpression = "createdDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound literal for the modified-by cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control50() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control50);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes modifiedByUserName directly; a null value gives an empty cell.
        /// </summary>
        public void @__DataBind__control50(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, global::System.Convert.ToString(this.Eval("modifiedByUserName"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template of the modified-by column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control49(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control50();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Modified-by column, no filter box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control48() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control49), null);
            @__ctrl.AllowFiltering = false;
            @__ctrl.SortExpression = "modifiedByUserName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound literal for the modified-date cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control53() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control53);
            return @__ctrl;
        }
        
        /// <summary>
        /// CheckModifiedDateValue receives the raw modifiedDate. It mirrors the created-date cell,
        /// which uses its own helper.
        /// </summary>
        public void @__DataBind__control53(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, global::System.Convert.ToString(this.CheckModifiedDateValue(this.Eval("modifiedDate")), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template of the modified-date column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control52(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control53();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Modified-date column, no filter box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control51() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control52), null);
            @__ctrl.AllowFiltering = false;
            @__ctrl.SortExpression = "modifiedDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bound literal for the attributes cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl @__BuildControl__control56() {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new global::System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                        ");
            @__ctrl.SetStaticString(1, "\r\n                                    ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control56);
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the row's attributes value as text with the current culture.
        /// </summary>
        public void @__DataBind__control56(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, global::System.Convert.ToString(this.Eval("attributes"), global::System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Item template of the attributes column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control55(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control56();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        /// <summary>
        /// Attributes column, no filter box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control54() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control55), null);
            @__ctrl.AllowFiltering = false;
            @__ctrl.SortExpression = "attributes";
            return @__ctrl;
        }
        
        /// <summary>
        /// Folder download link, hidden when created; while Visible is false it renders nothing.
        /// Its CommandName, downloadfolder, is fixed here rather than bound, so LinkButton_Command
        /// can tell this link from the others by name. This builder sets no CommandArgument for it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control59() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "folderDownload";
            @__ctrl.EnableViewState = true;
            @__ctrl.Visible = false;
            @__ctrl.CommandName = "downloadfolder";
            @__ctrl.ToolTip = "Click to download";
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.LinkButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.LinkButton_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// Document download link with the fixed CommandName document. It shares LinkButton_Command
        /// with the other row links and starts hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control60() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DnLoad";
            @__ctrl.EnableViewState = true;
            @__ctrl.Visible = false;
            @__ctrl.CommandName = "document";
            @__ctrl.ToolTip = "Click to download";
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.LinkButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.LinkButton_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// Div with ID imgDnLoadGray, hidden when created. It shares a cell with the
        /// lock-and-download link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control61() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "imgDnLoadGray";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Link with ID DnLoadLock and CommandName documentLD. It is handled by LinkButton_Command
        /// and starts hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control62() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DnLoadLock";
            @__ctrl.EnableViewState = true;
            @__ctrl.Visible = false;
            @__ctrl.CommandName = "documentLD";
            @__ctrl.ToolTip = "Lock & Download";
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.LinkButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.LinkButton_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// Div with ID grayLock, hidden when created. It shares a cell with the lock and unlock
        /// links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control63() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "grayLock";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Link with ID Lock and CommandName documentL, handled by LinkButton_Command and hidden
        /// when created.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control64() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Lock";
            @__ctrl.EnableViewState = true;
            @__ctrl.Visible = false;
            @__ctrl.CommandName = "documentL";
            @__ctrl.ToolTip = "Lock Document";
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.LinkButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.LinkButton_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// Link with ID Unlock and CommandName documentUL, handled by LinkButton_Command and hidden
        /// when created. It sits in the same cell as Lock.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControl__control65() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Unlock";
            @__ctrl.EnableViewState = true;
            @__ctrl.Visible = false;
            @__ctrl.CommandName = "documentUL";
            @__ctrl.ToolTip = "Unlock Document";
            @__ctrl.Command -= new System.Web.UI.WebControls.CommandEventHandler(this.LinkButton_Command);
            @__ctrl.Command += new System.Web.UI.WebControls.CommandEventHandler(this.LinkButton_Command);
            return @__ctrl;
        }
        
        /// <summary>
        /// Div with ID imgGrayRename, hidden when created. It shares a cell with the rename link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control66() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "imgGrayRename";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// A HyperLink, not a LinkButton, so clicking it raises no server event. No NavigateUrl is
        /// set here, and with view state off a URL assigned in one request is not kept for the
        /// next.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control67() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "docRename";
            @__ctrl.EnableViewState = false;
            @__ctrl.ToolTip = "Rename";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Properties hyperlink. Like the rename link, it has no server event, no URL set here and
        /// view state off, and it starts hidden.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control68() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "docProperties";
            @__ctrl.EnableViewState = false;
            @__ctrl.ToolTip = "Properties";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Lays out the action controls in a one-row, five-cell table. Cell 1 holds the folder and
        /// document download links; cell 2 the grey download div and the lock-and-download link;
        /// cell 3 the grey lock div with the lock and unlock links; cell 4 the grey rename div and
        /// the rename link; cell 5 the properties link. All ten start hidden, so a row shows only
        /// the controls switched on for it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control58(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <table cellpadding=\"0\" cellspacing=\"0\" border=\"0\">\r\n" +
                        "                                            <tr>\r\n" +
                        "                                                <td class=\"p-r-2\">\r\n" +
                        "                                                    "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl1 = this.@__BuildControl__control59();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControl__control60();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n" +
                        "                                                <td class=\"p-r-2 p-l-2\">\r\n" +
                        "                                                    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControl__control61();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl4 = this.@__BuildControl__control62();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n" +
                        "                                                <td class=\"p-r-2 p-l-2\">\r\n" +
                        "                                                    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5 = this.@__BuildControl__control63();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl6 = this.@__BuildControl__control64();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl7 = this.@__BuildControl__control65();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n" +
                        "                                                <td class=\"p-r-2 p-l-2\">\r\n" +
                        "                                                    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8 = this.@__BuildControl__control66();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl9 = this.@__BuildControl__control67();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n" +
                        "                                                <td class=\"p-l-16\">\r\n" +
                        "                                                    "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl10 = this.@__BuildControl__control68();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n" +
                        "                                            </tr>\r\n" +
                        "                                        </table>\r\n" +
                        "                                    "));
        }
        
        /// <summary>
        /// Last column, holding the per-row actions, with no filter box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn @__BuildControl__control57() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new global::System.Web.UI.CompiledBindableTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control58), null);
            @__ctrl.AllowFiltering = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the eleven columns in display order: hidden ids, checkbox, name, revision, size,
        /// created by, created date, modified by, modified date, attributes and actions. Code that
        /// reaches a column by index depends on this order, and inserting a column shifts every
        /// later index.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl1 = this.@__BuildControl__control20();
            @__ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl2 = this.@__BuildControl__control23();
            @__ctrl.Add(@__ctrl2);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl3 = this.@__BuildControl__control26();
            @__ctrl.Add(@__ctrl3);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl4 = this.@__BuildControl__control32();
            @__ctrl.Add(@__ctrl4);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl5 = this.@__BuildControl__control39();
            @__ctrl.Add(@__ctrl5);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl6 = this.@__BuildControl__control42();
            @__ctrl.Add(@__ctrl6);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl7 = this.@__BuildControl__control45();
            @__ctrl.Add(@__ctrl7);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl8 = this.@__BuildControl__control48();
            @__ctrl.Add(@__ctrl8);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl9 = this.@__BuildControl__control51();
            @__ctrl.Add(@__ctrl9);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl10 = this.@__BuildControl__control54();
            @__ctrl.Add(@__ctrl10);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl11 = this.@__BuildControl__control57();
            @__ctrl.Add(@__ctrl11);
        }
        
        /// <summary>
        /// The columns go to the master table view, so they apply to the grid's top-level rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(Telerik.Web.UI.GridTableView @__ctrl) {
            this.@__BuildControl__control19(@__ctrl.Columns);
        }
        
        /// <summary>
        /// Document grid stored in grdDocument, with paging on, sorting off and filtering by column
        /// on. Grouping settings are applied first and the master table's columns second. With
        /// sorting off, the headers offer no click-to-sort.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdDocument() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdDocument = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdDocument";
            @__ctrl.AllowPaging = true;
            @__ctrl.AllowSorting = false;
            @__ctrl.CssClass = "ocGrid";
            @__ctrl.AllowFilteringByColumn = true;
            this.@__BuildControl__control17(@__ctrl.GroupingSettings);
            this.@__BuildControl__control18(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the disk-space user control and stores it in dsBar. The form places it
        /// right-aligned under the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.desktop_docmgmt_diskspacebar_ascx @__BuildControldsBar() {
            global::ASP.desktop_docmgmt_diskspacebar_ascx @__ctrl;
            @__ctrl = new global::ASP.desktop_docmgmt_diskspacebar_ascx();
            this.dsBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "dsBar";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for the bottom Copy button, the same markup as the top one.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control69(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-copy buttonIcon\"></i>Copy&nbsp;\r\n "+
                        "                       "));
        }
        
        /// <summary>
        /// Bottom Copy button. Its CommandName, Copy, is the same as btnCopyUp's, and unlike the
        /// top buttons it is not inside the hideable top row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnCopyDown() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnCopyDown = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control69));
            @__ctrl.ID = "btnCopyDown";
            @__ctrl.SingleClickText = "Please wait...";
            @__ctrl.CommandName = "Copy";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for the bottom Move button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control70(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-move buttonIcon\"></i>Move&nbsp;\r\n   " +
                        "                     "));
        }
        
        /// <summary>
        /// Bottom Move button with CommandName Move and view state off. This builder sets no
        /// SingleClickText on it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnMoveDown() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnMoveDown = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control70));
            @__ctrl.ID = "btnMoveDown";
            @__ctrl.CommandName = "Move";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for the bottom Delete button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control71(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-delete buttonIcon\"></i>Delete&nbsp;" +
                        "\r\n                        "));
        }
        
        /// <summary>
        /// Bottom Delete button with CommandName Delete, matching btnDeleteUp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnDeleteDown() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnDeleteDown = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control71));
            @__ctrl.ID = "btnDeleteDown";
            @__ctrl.SingleClickText = "Please wait...";
            @__ctrl.CommandName = "Delete";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for the bottom Share button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control72(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-share buttonIcon\"></i>Share&nbsp;\r" +
                        "\n                        "));
        }
        
        /// <summary>
        /// Bottom Share button with CommandName Share, matching btnQuickShareUp.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnQuickShareDown() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnQuickShareDown = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control72));
            @__ctrl.ID = "btnQuickShareDown";
            @__ctrl.SingleClickText = "Please wait...";
            @__ctrl.CommandName = "Share";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// The one window the manager owns, with ID radWindow; the page script opens it by that
        /// name. It is 753 by 500 pixels at 10,10, modal, kept inside the screen, and limited to
        /// the close, move and reload behaviours. ShowContentDuringLoad false keeps the content
        /// hidden until it has loaded. OnClientPageLoad names the script function that clears the
        /// status text after the inner page loads.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCWindow @__BuildControlradWindow() {
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindow();
            this.radWindow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radWindow";
            @__ctrl.ShowContentDuringLoad = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(753D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Left = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Top = new System.Web.UI.WebControls.Unit(10D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Title = "View Document";
            @__ctrl.Modal = true;
            @__ctrl.KeepInScreenBounds = true;
            @__ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move | Telerik.Web.UI.WindowBehaviors.Reload;
            @__ctrl.OnClientPageLoad = "OnClientPageLoad";
            @__ctrl.VisibleStatusbar = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// The manager's Windows collection gets this single window.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control73(Telerik.Web.UI.WindowCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl1 = this.@__BuildControlradWindow();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Window manager stored in radWindowManager, with shadows on. It is added to the form
        /// after the main table, so the viewer window exists before the script below calls radopen.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCWindowManager @__BuildControlradWindowManager() {
            global::LorriLia.Component.Web.UI.OCWindowManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindowManager();
            this.radWindowManager = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radWindowManager";
            @__ctrl.EnableShadow = true;
            this.@__BuildControl__control73(@__ctrl.Windows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Its script is produced by a render delegate instead of child controls. The documentLink
        /// value is therefore read when the page renders, after the page's events have run, and the
        /// value set by then is the one written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadCodeBlock @__BuildControlRadCodeBlock1() {
            global::Telerik.Web.UI.RadCodeBlock @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadCodeBlock();
            this.RadCodeBlock1 = @__ctrl;
            @__ctrl.ID = "RadCodeBlock1";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderRadCodeBlock1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the viewer script in three pieces: fixed text, the documentLink value, fixed
        /// text. It uses the writer passed in at render time.
        /// </summary>
        private void @__RenderRadCodeBlock1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // ShowImageWindow returns false when the clicked element has no href attribute, which
            // cancels the click. For document id -1 it returns true, so the link's own postback
            // goes ahead. For any other id it opens the viewer window and returns false, so no
            // postback happens. OnClientPageLoad clears the window's status text after a 20 ms
            // delay. openRadWin opens the window named radWindow and sets its title to "View
            // Document: " followed by the name.
            @__w.Write("\r\n            <script type=\"text/javascript\">\r\n                function OnClientPageLoad(" +
                    "sender, args) {\r\n                    setTimeout(function () {\r\n                        " +
                    "sender.set_status(\"\");\r\n                    }, 20);\r\n                }\r\n              " +
                    "  function endsWith(str, suffix) {\r\n                    return str.indexOf(suffix, " +
                    "str.length - suffix.length) !== -1;\r\n                }\r\n\r\n\r\n                function " +
                    "ShowImageWindow(documentId, documentName, ctrl) {\r\n                    if (ctrl.ge" +
                    "tAttribute(\"href\") === null) {\r\n                        return false;\r\n            " +
                    "        }\r\n                    var docName = documentName.toUpperCase();\r\n           " +
                    "         if (documentId === -1) {\r\n                        return true;\r\n           " +
                    "         }\r\n                    openRadWin(documentId, documentName);\r\n              " +
                    "      return false;\r\n                }\r\n                function openRadWin(id, nam" +
                    "e) {\r\n                    var oWindow = radopen(\"");
            // Inserts documentLink between the two fixed parts, so the client URL is that value
            // followed directly by the document id. If documentLink were view.aspx?id= and the id
            // 42, radopen would load view.aspx?id=42. Because the value lands inside a
            // double-quoted script string, it must contain no double quote or line break.
            @__w.Write(this.documentLink);
            @__w.Write("\" + id, \"radWindow\", null)\r\n                    oWindow.set_title(\"View Document: \"" +
                    " + name);\r\n                }\r\n            </script>\r\n        ");
        }
        
        /// <summary>
        /// Builds the page form, stored in ocform. Its children, in order, are the ZenreNoResource
        /// control, the script manager, the jQuery code block, the popup helper script, the menu,
        /// and the main table. The main table holds the notification, the path and header controls,
        /// the hideable top buttons, the grid, the disk-space bar and the bottom buttons. The
        /// window manager and the viewer script follow the table.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl3 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl3);
            // docop and shortcut open 600 by 600 scrolling popups under the window name doc.
            // folderop opens a popup of the same size under fld, and rename opens a 400 by 260
            // popup, also under fld. Each feature string is built in two parts; for rename,
            // toolbar=0,location=0,scrollbars=1,height=260 is followed by
            // ,width=400,left=0,top=0,resizable=yes.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        <script language=\"JavaScript\" type=\"text/javascript\">\r\n            " +
                        "function docop(str) {\r\n                prop = \'toolbar=0,location=0,scrollbars=" +
                        "1,height=600\';\r\n                prop += \',width=600,left=0,top=0,resizable=yes\'" +
                        ";\r\n                windowOpen(str, \'doc\', prop).focus();\r\n            }\r\n       " +
                        "     function folderop(str) {\r\n                prop = \'toolbar=0,location=0,scro" +
                        "llbars=1,height=600\';\r\n                prop += \',width=600,left=0,top=0,resizab" +
                        "le=yes\';\r\n                windowOpen(str, \'fld\', prop).focus();\r\n            }\r" +
                        "\n            function rename(str) {\r\n                prop = \'toolbar=0,location=" +
                        "0,scrollbars=1,height=260\';\r\n                prop += \',width=400,left=0,top=0,r" +
                        "esizable=yes\';\r\n                windowOpen(str, \'fld\', prop).focus();\r\n           " +
                        " }\r\n            function shortcut(str) {\r\n                prop = \'toolbar=0,locati" +
                        "on=0,scrollbars=1,height=600\';\r\n                prop += \',width=600,left=0,top=0" +
                        ",resizable=yes\';\r\n                windowOpen(str, \'doc\', prop).focus();\r\n      " +
                        "      }\r\n        </script>\r\n        "));
            // The menu sits above the main table, so it renders before the notification and the
            // path header.
            global::ASP.desktop_docmgmt_menus_ascx @__ctrl4 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table class=\"topgap\">\r\n" +
                        "            <tr>\r\n" +
                        "                <td>\r\n" +
                        "                    "));
            // The notification control fills the first row of the main table, by itself.
            global::ASP.usercontrol_notify_ascx @__ctrl5 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The second row holds a nested header table whose first cell takes 58% of the width
            // for the path label and address link. The cells after it hold the refresh button, the
            // revision bar, the scope combo box and the activities stream.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n" +
                        "            </tr>\r\n" +
                        "            <tr>\r\n" +
                        "                <td>\r\n" +
                        "                    <table>\r\n" +
                        "                        <tr>\r\n" +
                        "                            <td style=\"width: 58%;\">\r\n" +
                        "                                <div class=\"oc-subheader\">\r\n" +
                        "                                    "));
            global::System.Web.UI.WebControls.Localize @__ctrl6 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                                    "));
            global::ASP.desktop_docmgmt_addresslink_ascx @__ctrl7 = this.@__BuildControladdressLink();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n" +
                        "                            </td>\r\n" +
                        "                            <td>\r\n" +
                        "                                "));
            // The refresh button gets its own header cell, directly after the path cell.
            global::LorriLia.Component.Web.UI.OcButton @__ctrl8 = this.@__BuildControlbtnRefresh();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n" +
                        "                            <td>\r\n" +
                        "                                "));
            global::ASP.desktop_docmgmt_revisionbar_ascx @__ctrl9 = this.@__BuildControlrevBar();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n" +
                        "                            <td>\r\n" +
                        "                                "));
            // The scope combo box sits between the revision bar and the activities stream.
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl10 = this.@__BuildControloccombogrporpvt();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n" +
                        "                            <td>\r\n" +
                        "                                <div id=\"rightButtons\" class=\"f-right\">\r\n" +
                        "                                    "));
            global::ASP.general_activitiesstream_ascx @__ctrl11 = this.@__BuildControlactivityStream();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n" +
                        "                            </td>\r\n" +
                        "                        </tr>\r\n" +
                        "                    </table>\r\n" +
                        "                </td>\r\n" +
                        "            </tr>\r\n" +
                        "            "));
            // The hideable top-button row comes between the header row and the grid row. While
            // trTopButtons stays invisible, the grid follows the header directly.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl12 = this.@__BuildControltrTopButtons();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <tr>\r\n" +
                        "                <td class=\"p-t-12\">\r\n" +
                        "                    "));
            // The grid sits in its own padded row, so the top and bottom buttons frame it.
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl13 = this.@__BuildControlgrdDocument();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n" +
                        "            </tr>\r\n" +
                        "            <tr>\r\n" +
                        "                <td class=\"nowrap t-right\">\r\n" +
                        "                    <div class=\"f-right\">\r\n" +
                        "                        "));
            // The disk-space bar sits in a right-floated div in a non-wrapping, right-aligned cell
            // below the grid.
            global::ASP.desktop_docmgmt_diskspacebar_ascx @__ctrl14 = this.@__BuildControldsBar();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n" +
                        "                </td>\r\n" +
                        "            </tr>\r\n" +
                        "            <tr>\r\n" +
                        "                <td>\r\n" +
                        "                    "));
            // The four bottom buttons share one plain cell in the last row. They are always part
            // of the tree, whatever the visibility of the top row.
            global::LorriLia.Component.Web.UI.OcButton @__ctrl15 = this.@__BuildControlbtnCopyDown();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl16 = this.@__BuildControlbtnMoveDown();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl17 = this.@__BuildControlbtnDeleteDown();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl18 = this.@__BuildControlbtnQuickShareDown();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        "));
            // The window manager comes after the main table, still inside the form.
            global::LorriLia.Component.Web.UI.OCWindowManager @__ctrl19 = this.@__BuildControlradWindowManager();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            // The viewer script block is the last child of the form, so ShowImageWindow and
            // openRadWin are defined once the page has parsed it, before any user click can call
            // them.
            global::Telerik.Web.UI.RadCodeBlock @__ctrl20 = this.@__BuildControlRadCodeBlock1();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the body element with ID Body, stores it in the Body field, and gives it the
        /// form as its only control child, surrounded by whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Calls InitializeCulture before any control is created, so the request's culture is in
        /// place for the rest of the page, including the CurrentCulture conversions in the binding
        /// handlers. It then adds the doctype and opening html tag, the head, the body, and the
        /// closing tag, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.desktop_docmgmt_view_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Base initialization runs first, then the control tree is built, then the shared
        /// dependency object is added for this request. This depends on the constructor having
        /// already filled the static object, which holds because an instance is always constructed
        /// before the framework initializes it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.desktop_docmgmt_view_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant, so every instance of this page type reports the same value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 2046613146;
        }
        
        /// <summary>
        /// Entry point as an IHttpHandler. It passes the request straight to the base page
        /// pipeline, which initializes the page, runs its life cycle and renders the tree built
        /// above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
