/*
 * Builds the server-side control tree for a document upload page and hands it to the page
 * framework, whose code-behind base class `Upload` owns the fields that each named control is
 * stored in. The constructor records the page's virtual path and, once per type, wraps the list of
 * markup files the page depends on into a shared static value. FrameworkInitialize calls
 * `__BuildControlTree`, which nests head, body and form; the form builder appends controls and
 * literal markup in the order they render. Most builder methods also assign their control to a
 * base-class field, which is how the code-behind reaches them. An inline script in the form
 * switches the browser view between a multi-file panel and a single zip-file panel without a
 * postback.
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
    
    
    /// <summary>
    ///upload 的 ASP.desktop_docmgmt_upload_aspx 衍生類別
    ///</summary>
    public class desktop_docmgmt_upload_aspx : LorriLia.Desktop.DocMgmt.Upload, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of this page type; it starts false and is set
        /// true by the first constructor, after which later constructors skip rebuilding the
        /// dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list produced once in the constructor and reused by
        /// FrameworkInitialize on every request; typed as object because it only goes back into
        /// AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for every request, because the framework creates a fresh page instance each time;
        /// only the first run does the dependency work guarded by `__initialized`.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_docmgmt_upload_aspx() {
            string[] dependencies;
            // Set unconditionally because it is an instance property; the framework resolves "~/"
            // paths and relative URLs for this instance against it.
            this.AppRelativeVirtualPath = "~/Desktop/DocMgmt/upload.aspx";
            // True only for the first instance of this type; later instances reuse the static
            // `__fileDependencies`.
            if ((global::ASP.desktop_docmgmt_upload_aspx.@__initialized == false)) {
                // Seven entries: the page's own markup followed by six user control files; the
                // array length must match the highest index written below, or the assignments
                // throw `IndexOutOfRangeException`.
                dependencies = new string[7];
                dependencies[0] = "~/Desktop/DocMgmt/upload.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/Desktop/DocMgmt/Menus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[4] = "~/Desktop/DocMgmt/diskSpaceBar.ascx";
                dependencies[5] = "~/general/Document/UploadAttachment.ascx";
                dependencies[6] = "~/UserControl/GuardWarning.ascx";
                // Converts the virtual paths into the wrapped form that AddWrappedFileDependencies
                // accepts, so the conversion is paid once rather than on each request.
                global::ASP.desktop_docmgmt_upload_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the list is stored, so in a single thread a true flag always
                // means `__fileDependencies` already holds a value.
                global::ASP.desktop_docmgmt_upload_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed shortcut to the profile of the current request; the cast throws
        /// `InvalidCastException` if the configured profile object is not a `DefaultProfile`.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means the framework does not hook up handlers such as Page_Load by
        /// method name, so the base class must subscribe to or override page events itself for them
        /// to run.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gives typed access to the application object defined in Global.asax; the cast fails if
        /// the running application instance is of another type.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates an empty title element with no ID, no text and no field, so code elsewhere can
        /// reach it only through the head's control collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// The head is stored in the `head` field before its ID and child are set; its only child
        /// is the title from `__BuildControl__control2`.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The string passed here is the HTML tag name to render, not the control ID, which is
            // set separately below.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding through IParserAccessor appends the title as a child in the same way as
            // markup nesting, so it renders inside the head.
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// ApplyStyleSheetSkin runs before the properties are set, so the explicit values below
        /// override anything a style sheet theme supplies for this control type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            // Explicit value for this control's `IsBasicFunctions` property; it is applied after
            // the skin, so it wins over any themed value.
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Script manager for the page; it sits near the start of the form, ahead of the inline
        /// script and the other controls, in the tree order built by `__BuildControlocform`.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden input whose value round-trips through each postback; no value is set here, so any
        /// value comes from the code-behind or from client script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlhdnId() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnId = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnId";
            return @__ctrl;
        }
        
        /// <summary>
        /// Controls created in code have to be initialized as user controls (next step) so that
        /// their own markup tree is built and they are tied to this page before use.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.desktop_docmgmt_menus_ascx @__BuildControlmenuup() {
            global::ASP.desktop_docmgmt_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.desktop_docmgmt_menus_ascx();
            this.menuup = @__ctrl;
            // Must come before the control is added to the tree; without it the user control's
            // child controls are never built.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Template callback for the back button's content; the button calls it with its template
        /// container each time it instantiates the template, and it adds only the arrow icon
        /// markup.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-arrow-back\"></i>\r\n                    "));
        }
        
        /// <summary>
        /// Back button whose visible content comes from the template above; it sets no CommandName,
        /// so the code-behind must recognize its clicks by the control itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnBack() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Wrapping the method in a CompiledTemplateBuilder defers building the icon until the
            // button instantiates its template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control3);
            @__ctrl.ID = "btnBack";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            @__ctrl.ToolTip = "Back to List";
            @__ctrl.CssClass = "ocTransparentButton";
            return @__ctrl;
        }
        
        /// <summary>
        /// Notification area shown at the top of the content table; it is kept in `notifyMsg` so
        /// the code-behind can post messages into it.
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
        /// Guard-warning user control kept in the field `free`.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_guardwarning_ascx @__BuildControlfree() {
            global::ASP.usercontrol_guardwarning_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_guardwarning_ascx();
            this.free = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "free";
            // Starts hidden: it stays in the tree with its ID and state but renders nothing until
            // the code-behind sets Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty literal inside the "Address:" span; whatever text the code-behind assigns is
        /// written straight into that span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitLocation() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litLocation = @__ctrl;
            @__ctrl.ID = "litLocation";
            return @__ctrl;
        }
        
        /// <summary>
        /// Localize controls carry the step headings; the Text here is the default wording, and
        /// "Step 1:" pairs with the caption from `loc3` in the same heading div.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Step 1:";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the first step, placed in the span after the "Step 1:" label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Select Document to Upload";
            return @__ctrl;
        }
        
        /// <summary>
        /// First option, value "Files", preselected; that choice matches the document-ready script,
        /// which shows the files panel and hides the zip panel when the page loads.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Upload single or multiple files";
            @__ctrl.Value = "Files";
            @__ctrl.Selected = true;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "UploadFiles();");
            return @__ctrl;
        }
        
        /// <summary>
        /// Second option, value "Zip", not preselected; choosing it runs UploadZip(), which hides
        /// the files panel, shows the single file input and disables both option checkboxes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Bulk Upload a single zip file (the destination folder should be empty)";
            @__ctrl.Value = "Zip";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "UploadZip();");
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the options in display order, so index 0 is "Files" and index 1 is "Zip".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Mode selector; AutoPostBack is not set, so a change reaches the server only with the
        /// next postback, where the selected value reads "Files" or "Zip".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RadioButtonList @__BuildControlradDocumentUpload() {
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButtonList();
            this.radDocumentUpload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radDocumentUpload";
            // Items are filled through the list's own Items collection, not through
            // AddParsedSubObject, because ListItem objects are not controls.
            this.@__BuildControl__control4(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Attachment-upload user control that appears in "Files" mode; it is kept in
        /// `documentAttachment` so the code-behind can read the files it receives.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_document_uploadattachment_ascx @__BuildControldocumentAttachment() {
            global::ASP.general_document_uploadattachment_ascx @__ctrl;
            @__ctrl = new global::ASP.general_document_uploadattachment_ascx();
            this.documentAttachment = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "documentAttachment";
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel for the "Files" mode; the script finds it with getElementById("uploadFiles").
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControluploadFiles() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.uploadFiles = @__ctrl;
            // The script depends on this ID reaching the browser unchanged; that holds while no
            // naming container sits between the page and this div, because the HtmlForm is not
            // one.
            @__ctrl.ID = "uploadFiles";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            global::ASP.general_document_uploadattachment_ascx @__ctrl1 = this.@__BuildControldocumentAttachment();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Standard file input used in "Zip" mode; it accepts one file, and the code-behind reads
        /// it through `FileUpload1`.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.FileUpload @__BuildControlFileUpload1() {
            global::System.Web.UI.WebControls.FileUpload @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.FileUpload();
            this.FileUpload1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "FileUpload1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Panel for the "Zip" mode; its display is not set on the server, and the ready handler
        /// hides it on page load.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControluploadZip() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.uploadZip = @__ctrl;
            @__ctrl.ID = "uploadZip";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    "));
            global::System.Web.UI.WebControls.FileUpload @__ctrl1 = this.@__BuildControlFileUpload1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading label for the second step, paired with the caption from `loc5`.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "Step 2:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "Select destination folder";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label above the destination link in the left column of the destination row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc6() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc6 = @__ctrl;
            @__ctrl.ID = "loc6";
            @__ctrl.Text = "Destination Folder";
            return @__ctrl;
        }
        
        /// <summary>
        /// Destination link with no text or URL set here; the code-behind fills them in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypDestination() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypDestination = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypDestination";
            return @__ctrl;
        }
        
        /// <summary>
        /// Read-only box that shows the chosen destination: two rows, with the 100% width
        /// overriding the 40-column size in rendered style.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtDestination() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtDestination = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtDestination";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 2;
            @__ctrl.Columns = 40;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(100, System.Web.UI.WebControls.UnitType.Percentage);
            // With the ASP.NET TextBox, a read-only box ignores the posted value on postback, so
            // text changed by client script does not reach the server-side Text; Text keeps the
            // value restored from view state.
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Link labelled "..." in the right column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypImageDest() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypImageDest = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypImageDest";
            // View state is off, so any NavigateUrl or attribute the code-behind sets must be set
            // again on every request, postbacks included, or it is lost.
            @__ctrl.EnableViewState = false;
            @__ctrl.Text = "...";
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading label for the third step, paired with the caption from `loc8`.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc7() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.ID = "loc7";
            @__ctrl.Text = "Step 3:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc8() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc8 = @__ctrl;
            @__ctrl.ID = "loc8";
            @__ctrl.Text = "Upload Options";
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts unchecked and does not post back when toggled; its state is read only when the
        /// form is submitted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCheckBox @__BuildControlradWarn() {
            global::LorriLia.Component.Web.UI.OCCheckBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCheckBox();
            this.radWarn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radWarn";
            // Explicitly unchecked on first render; after that, posted data and view state decide
            // the value.
            @__ctrl.Checked = false;
            @__ctrl.Text = "Warn if the document is already present in the folder.";
            @__ctrl.AutoPostBack = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Same wiring as `radWarn` but with no initial Checked value, so it takes the control's
        /// default.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCheckBox @__BuildControlradNewVersion() {
            global::LorriLia.Component.Web.UI.OCCheckBox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCheckBox();
            this.radNewVersion = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radNewVersion";
            @__ctrl.Text = "If document is not locked by me, create a new version.";
            @__ctrl.AutoPostBack = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Single cell holding the options table; it has no ID or field, so the code-behind reaches
        /// it only through `trUploadOptions`.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "section-heading p-b-24");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Literal markup opens the nested tables; it must stay balanced with the closing tags
            // in the last literal of this method, or the rendered HTML nests incorrectly.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                <table>\r\n                                                    <tr>\r\n                                                        <td class=\"p-b-8\">\r\n                                                            <div>\r\n                                                                "));
            global::System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlloc7();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                <span>\r\n                                                                    "));
            global::System.Web.UI.WebControls.Localize @__ctrl2 = this.@__BuildControlloc8();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</span>\r\n                                                            </div>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                    <tr>\r\n                                                        <td>\r\n                                                            <table class=\"boxBorder\">\r\n                                                                <tr>\r\n                                                                    <td>\r\n                                                                        "));
            // The two checkboxes sit in the same inner cell, separated by a line break, in the
            // order warn then new version.
            global::LorriLia.Component.Web.UI.OCCheckBox @__ctrl3 = this.@__BuildControlradWarn();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                        <br />\r\n                                                                        "));
            global::LorriLia.Component.Web.UI.OCCheckBox @__ctrl4 = this.@__BuildControlradNewVersion();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                    </td>\r\n                                                                </tr>\r\n                                                            </table>\r\n                                                        </td>\r\n                                                    </tr>\r\n                                                </table>\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's Cells collection with its only cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Server-side table row that wraps all upload options, so the code-behind can hide the
        /// whole third step at once through `trUploadOptions`.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrUploadOptions() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trUploadOptions = @__ctrl;
            @__ctrl.ID = "trUploadOptions";
            this.@__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Template content for the upload button: an upload icon followed by the word "Upload" and
        /// a non-breaking space.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    <i class=\"icon-oc-upload buttonIcon\"></i>Upload&nbsp;\r\n                                                "));
        }
        
        /// <summary>
        /// Primary action button; its CommandName "Upload" is what a command handler in the
        /// code-behind can test to tell this click apart.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnUpload() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnUpload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control9);
            @__ctrl.ID = "btnUpload";
            @__ctrl.CommandName = "Upload";
            // View state is off, so property changes the code-behind makes to this button do not
            // carry over to the next request; the click postback itself still reaches the server.
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Link-styled cancel action with CommandName "Cancel"; it renders as a link that posts the
        /// form back rather than submitting it through a real button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.CommandName = "Cancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Disk-space bar user control shown below the action buttons, kept in `dsBar`.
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
        /// Label element with the "Note:" prefix and its own CSS classes; it is a server control
        /// only so that it has an ID and field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlloc11() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.loc11 = @__ctrl;
            @__ctrl.ID = "loc11";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "oc-subheader p-r-4");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Note:"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Note text about locked documents, paired with the "Note:" label from `loc11`.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlloc12() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.loc12 = @__ctrl;
            @__ctrl.ID = "loc12";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                If you are uploading a document that you have locked, Upload will unlock the document.\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and everything inside it; children are appended in rendering order, so
        /// moving a builder call moves that control in the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The inline script takes `$` from `$telerik.$`, so it relies on the Telerik client
            // library being loaded before it runs; the ready handler uses the bare names
            // uploadFiles and uploadZip, which resolve because browsers expose elements with an id
            // as globals.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n        <script language=\"JavaScript\" type=\"text/javascript\">\r\n            $ = $telerik.$;\r\n\r\n            $(document).ready(\r\n                function () {\r\n                    uploadFiles.style.display = \"block\";\r\n                    uploadZip.style.display = \"none\";\r\n                });\r\n\r\n            function fileDestination(str) {\r\n                prop = \'toolbar=0,location=0,scrollbars=1,height=600\';\r\n                prop += \',width=600,left=0,top=0,resizable=yes\';\r\n                windowOpen(str, \'doc\', prop).focus();\r\n            }\r\n\r\n            function UploadFiles() {\r\n                var uploadFiles = document.getElementById(\"uploadFiles\");\r\n                var uploadZip = document.getElementById(\"uploadZip\");\r\n                var radNewVersion = document.getElementById(\"radNewVersion\");\r\n                var radWarn = document.getElementById(\"radWarn\");\r\n                uploadFiles.style.display = \"block\";\r\n                uploadZip.style.display = \"none\";\r\n                radWarn.disabled = false;\r\n                radNewVersion.disabled = false;\r\n            }\r\n\r\n            function UploadZip() {\r\n                var uploadFiles = document.getElementById(\"uploadFiles\");\r\n                var uploadZip = document.getElementById(\"uploadZip\");\r\n                var radNewVersion = document.getElementById(\"radNewVersion\");\r\n                var radWarn = document.getElementById(\"radWarn\");\r\n                uploadFiles.style.display = \"none\";\r\n                uploadZip.style.display = \"block\";\r\n                radWarn.disabled = true;\r\n                radNewVersion.disabled = true;\r\n            }\r\n        </script>\r\n\r\n        "));
            // The hidden input is placed after the script and before the menu; its position does
            // not change what is posted, only where it appears in the markup.
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl3 = this.@__BuildControlhdnId();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.desktop_docmgmt_menus_ascx @__ctrl4 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl4);
            // The sticky bar literal opens a fieldset and div that the literal after `btnBack`
            // closes, so the back button renders inside the bar.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <fieldset class=\"stickyBar\">\r\n            <div class=\"d-inline-block\">\r\n                "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl5 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                <div class=\"d-inline-block oc-header p-t-2\">\r\n                    Upload\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n        <table class=\"topgap\">\r\n            <tr>\r\n                <td>\r\n                    "));
            global::ASP.usercontrol_notify_ascx @__ctrl6 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n\r\n            <tr>\r\n                <td>\r\n                    "));
            global::ASP.usercontrol_guardwarning_ascx @__ctrl7 = this.@__BuildControlfree();
            @__parser.AddParsedSubObject(@__ctrl7);
            // This literal ends with the open "Address:" span; the literal after `litLocation`
            // closes it, so the location text must stay between them.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                                <div>\r\n                                    Address:&nbsp\r\n                                    <span class=\"oc-header\">\r\n                                        "));
            global::System.Web.UI.WebControls.Literal @__ctrl8 = this.@__BuildControllitLocation();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</span>\r\n                                </div>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                <fieldset class=\"oneColumnForm\">\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td class=\"section-heading p-b-8\">\r\n                                                <div>\r\n                                                    "));
            global::System.Web.UI.WebControls.Localize @__ctrl9 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    <span>\r\n                                                        "));
            global::System.Web.UI.WebControls.Localize @__ctrl10 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</span>\r\n                                                </div>\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td>\r\n                                                "));
            // In UploadZip, disabling the two checkboxes means browsers leave them out of the
            // posted form, so in "Zip" mode the server reads both as unchecked.
            global::System.Web.UI.WebControls.RadioButtonList @__ctrl11 = this.@__BuildControlradDocumentUpload();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td class=\"p-t-12 p-b-16\">\r\n                                                "));
            // Both panels are always rendered; only the script decides which one is visible, and
            // the ready handler shows the files panel again after every page load.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl12 = this.@__BuildControluploadFiles();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl13 = this.@__BuildControluploadZip();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td class=\"section-heading p-b-8\">\r\n                                                <div>\r\n                                                    "));
            global::System.Web.UI.WebControls.Localize @__ctrl14 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                    <span>\r\n                                                        "));
            global::System.Web.UI.WebControls.Localize @__ctrl15 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</span>\r\n                                                </div>\r\n                                            </td>\r\n                                        </tr>\r\n                                        <tr>\r\n                                            <td class=\"p-b-16\">\r\n                                                <fieldset class=\"inputForm\">\r\n                                                    <table>\r\n                                                        <tr>\r\n                                                            <td>\r\n                                                                "));
            global::System.Web.UI.WebControls.Localize @__ctrl16 = this.@__BuildControlloc6();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                                <br />\r\n                                                                "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl17 = this.@__BuildControlhypDestination();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl18 = this.@__BuildControltxtDestination();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                            <td>\r\n                                                                "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl19 = this.@__BuildControlhypImageDest();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                            </td>\r\n                                                        </tr>\r\n                                                    </table>\r\n                                                </fieldset>\r\n                                            </td>\r\n                                        </tr>\r\n                                        "));
            // The options row is added straight into the literal table markup; since it is an
            // HtmlTableRow, it renders its own tr tags.
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl20 = this.@__BuildControltrUploadOptions();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    </table>\r\n                                </fieldset>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                <table>\r\n                                    <tr>\r\n                                        <td class=\"p-b-16\">\r\n                                            "));
            // Upload and Cancel share one cell, with Cancel following the primary button.
            global::LorriLia.Component.Web.UI.OcButton @__ctrl21 = this.@__BuildControlbtnUpload();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                                            "));
            global::System.Web.UI.WebControls.LinkButton @__ctrl22 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));
            global::ASP.desktop_docmgmt_diskspacebar_ascx @__ctrl23 = this.@__BuildControldsBar();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td class=\"p-t-16\">\r\n                                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl24 = this.@__BuildControlloc11();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl25 = this.@__BuildControlloc12();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Body element kept in the `Body` field; its only server child is the form, between
        /// whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.desktop_docmgmt_upload_aspx @__ctrl) {
            // Runs first so that any culture the page sets in an InitializeCulture override is in
            // effect before any control in the tree is created.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Called by the framework as a request starts processing; base initialization runs first,
        /// then the tree is built from scratch for this instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The tree is built before the dependencies are added, before any page event runs.
            this.@__BuildControlTree(this);
            // Registers the seven files stored by the constructor with this response, so a cached
            // response for the page can depend on them.
            this.AddWrappedFileDependencies(global::ASP.desktop_docmgmt_upload_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns the same constant for every instance; the page framework uses the type hash code
        /// when it handles view state, so changing it can cause view state posted from pages
        /// rendered with the old value to be rejected.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 852164824;
        }
        
        /// <summary>
        /// Entry point for handling a request; the base implementation runs FrameworkInitialize and
        /// then the page lifecycle events against the instance the constructor prepared.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
