/*
 * Builds the server-side control tree for a page where the user edits an email signature, and
 * serves that page as an HTTP handler with session access. FrameworkInitialize drives the build:
 * it points the page at its string resource, calls __BuildControlTree, and records the file
 * dependencies that the first constructor call stored in a static field. __BuildControlTree nests
 * head and body, body nests the form, and the form adds the page's controls one by one through the
 * __BuildControl methods. Each of those methods creates one control, stores it in the page member
 * of the same name, and sets its properties.
 */
namespace ASP {
    /// <summary>
    /// The page inherits its behavior from Signature. IRequiresSessionState gives it read-write
    /// session state.
    /// </summary>
    public class desktop_email_options_signature_aspx : LorriLia.Desktop.Email.Options.Signature, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Shared by all instances, so the dependency array is built only while this is still
        /// false.
        /// </summary>
        private static bool __initialized;
        private static object __stringResource;
        private static object __fileDependencies;
        [System.Diagnostics.DebuggerNonUserCode]
        public desktop_email_options_signature_aspx() {
            // Set on every instance, before the static setup below, because that setup runs only
            // for the first instance.
            this.AppRelativeVirtualPath = "~/Desktop/Email/Options/signature.aspx";
            if ((desktop_email_options_signature_aspx.__initialized == false)) {
                string[] dependencies;
                dependencies = new string[4];
                dependencies[0] = "~/Desktop/Email/Options/signature.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/desktop/email/Menus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                // Wrapped once and kept in the static field, so each later FrameworkInitialize
                // call reuses the same object.
                desktop_email_options_signature_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                desktop_email_options_signature_aspx.__initialized = true;
            }
        }
        /// <summary>
        /// Returns the request's profile cast to DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        /// <summary>
        /// Returning false turns off automatic wiring of handlers such as Page_Load, so the page's
        /// handlers run only if they are attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        /// <summary>
        /// Returns the current application object cast to global_asax, so its members can be used
        /// without a cast at each call site.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            // Children added through IParserAccessor render in the order they are added, so the
            // title comes before the style block.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        .reTool_text .Images\r\n        {\r\n            background-position: -366px center;\r\n        }\r\n    </style>\r\n"));
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // The theme skin is applied before ID and the other properties, so values set here
            // override values from the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            // Set after the skin, so this value wins over any skin setting.
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private desktop_email_menus_ascx @__BuildControlmenuup() {
            desktop_email_menus_ascx @__ctrl;
            @__ctrl = new desktop_email_menus_ascx();
            this.menuup = @__ctrl;
            // InitializeAsUserControl ties the user control to this page before it takes its ID,
            // so its own child controls are set up in the page's context.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlloc1() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("The signature below will be added to each outgoing message."));
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            // Starts hidden. The notice renders only if something later sets Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            // Localize renders this text as-is, with no wrapping element.
            @__ctrl.Text = "Signature";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCEditor @__BuildControltxtRichTextSignature() {
            LorriLia.Component.Web.UI.OCEditor @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCEditor();
            this.txtRichTextSignature = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtRichTextSignature";
            // Fixed size of 500 by 850 pixels. The Unit values are built explicitly with
            // UnitType.Pixel.
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(850D, System.Web.UI.WebControls.UnitType.Pixel);
            // The integer is turned into a combined EditorFilters flags value through
            // Enum.ToObject, so it can hold any mix of flags in one assignment.
            @__ctrl.ContentFilters = ((Telerik.Web.UI.EditorFilters)(System.Enum.ToObject(typeof(Telerik.Web.UI.EditorFilters), 184311)));
            // Names a client-side script function that runs after each editor command. The editor
            // stores only the name, so a function with that name has to exist in the page's
            // script.
            @__ctrl.OnClientCommandExecuted = "editorCommandExecuted";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControlplainTextContent() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.plainTextContent = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "plainTextContent";
            // The multi-line text box of 82 columns by 27 rows starts hidden, so on first render
            // the rich editor is the visible signature field.
            @__ctrl.Visible = false;
            @__ctrl.Columns = 82;
            @__ctrl.Rows = 27;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkRichTextEdit() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkRichTextEdit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkRichTextEdit";
            @__ctrl.Text = "Use Html Signature";
            // Checking or clearing the box posts the page back at once, so the server can react
            // without a Save click.
            @__ctrl.AutoPostBack = true;
            System.Web.UI.IAttributeAccessor @__parser = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            // Set through IAttributeAccessor because unselectable is not a CheckBox property. It
            // is written as a raw attribute on the rendered element.
            @__parser.SetAttribute("unselectable", "off");
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSave() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            // View state is off for both buttons, so their properties come from these build
            // methods on every request and are not carried across postbacks.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Save.png";
            @__ctrl.Text = "Save";
            System.Web.UI.IAttributeAccessor @__parser = ((System.Web.UI.IAttributeAccessor)(@__ctrl));
            // AlternateText is set as a raw attribute through IAttributeAccessor, not as a button
            // property.
            @__parser.SetAttribute("AlternateText", "Save Signature");
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.png";
            // transferWindow is the client-side handler run when Cancel is clicked. Only its name
            // is set here.
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Adds 849 characters of markup read from the page's string resource, starting at
            // offset 0. This depends on SetStringResourcePointer having run first.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 849, true));
            LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            desktop_email_menus_ascx @__ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The literal strings between controls supply the table markup, so the order of these
            // calls fixes the page layout.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                &nbsp;\r\n                "));
            usercontrol_notify_ascx @__ctrl5 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl5);
            // A second block of resource markup starts at offset 849, right where the first
            // 849-character block ends, and runs for 268 characters.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(849, 268, true));
            System.Web.UI.WebControls.Localize @__ctrl6 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                        </td>\r\n                        <td >\r\n                            "));
            LorriLia.Component.Web.UI.OCEditor @__ctrl7 = this.@__BuildControltxtRichTextSignature();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            // The rich editor and the plain text box share one table cell, and the plain box is
            // added directly after the editor.
            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControlplainTextContent();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            "));
            System.Web.UI.WebControls.CheckBox @__ctrl9 = this.@__BuildControlchkRichTextEdit();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl10 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl11 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(desktop_email_options_signature_aspx @__ctrl) {
            // Culture is set before any control is created, so controls that read
            // culture-dependent values see the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and opening html tag are plain literal text. Only head and body are
            // server controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must run before __BuildControlTree, because the form's resource-based literals read
            // from this resource at offsets 0 and 849.
            this.SetStringResourcePointer(desktop_email_options_signature_aspx.__stringResource, 0);
            this.@__BuildControlTree(this);
            // Registers the four files listed in the constructor as dependencies of this page.
            this.AddWrappedFileDependencies(desktop_email_options_signature_aspx.__fileDependencies);
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Fixed value, so every instance of this page type reports the same hash.
            return -2059543892;
        }
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Defers wholly to Page's request handling. The override only restates the
            // IHttpHandler entry point.
            base.ProcessRequest(context);
        }
    }
}
