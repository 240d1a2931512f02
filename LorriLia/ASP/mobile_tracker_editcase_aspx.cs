/*
 * Builds the server-side control tree for the mobile case-editing page and serves it as an HTTP
 * handler. The constructor sets the page's app-relative path and, on the first instance only,
 * turns the page and its four user-control files into a shared dependency object held in static
 * fields. FrameworkInitialize then calls __BuildControlTree. That method emits the doctype and
 * header, then the form; the form builder adds headPart, the content div, logout and footer. Each
 * __BuildControl helper creates one control, sets its ID and attributes, and usually stores it in
 * an inherited field, so parents add controls in exactly the order they render. A separate
 * internal factory exposes a static method that returns a new page instance.
 */
using System.Web;
using System.Web.Caching;
using System.Web.Compilation;
using System.Web.Security;
using System.Web.Profile;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;

namespace ASP {
    /// <summary>
    /// Combines the EditCase base page with IRequiresSessionState, which gives each request
    /// read-write session access, and IHttpHandler, so the runtime can hand requests straight to
    /// this class through ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_tracker_editcase_aspx : LorriLia.Mobile.Tracker.EditCase, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        
        #line hidden
        
        /// <summary>
        /// Starts false and is set true by the first constructor to run, after the dependency list
        /// has been built; later instances see true and skip straight to the timeout setting.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Holds the wrapped result of GetWrappedFileDependencies, computed once and shared by
        /// every instance; FrameworkInitialize passes it back through AddWrappedFileDependencies
        /// for each page object, so its type stays opaque here.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mobile_tracker_editcase_aspx() {
            string[] dependencies;
            // Set before anything else in the constructor because the page resolves app-relative
            // URLs against this path, and the first dependency entry below is the same path.
            this.AppRelativeVirtualPath = "~/Mobile/Tracker/EditCase.aspx";
            if ((ASP.mobile_tracker_editcase_aspx.__initialized == false)) {
                // Five entries: the page file itself plus the four user controls it embeds
                // (footer, header, logout, headpart); embedding another user control means growing
                // this array and adding its path, or edits to that file are not tracked with the
                // page.
                dependencies = new string[5];
                dependencies[0] = "~/Mobile/Tracker/EditCase.aspx";
                dependencies[1] = "~/Mobile/footer.ascx";
                dependencies[2] = "~/Mobile/header.ascx";
                dependencies[3] = "~/Mobile/logout.ascx";
                dependencies[4] = "~/Mobile/headpart.ascx";
                ASP.mobile_tracker_editcase_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.mobile_tracker_editcase_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 allows about 347 days (30000000 / 86400 ≈
            // 347.2) before the request is timed out; it is set on every construction, not only
            // the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts Context.Profile to DefaultProfile on each read; if the configured profile object
        /// is of another type the cast throws InvalidCastException rather than returning null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means methods such as Page_Load are not bound to page events by their
        /// names; any handler the page relies on has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gives typed access to the global_asax application object by casting
        /// Context.ApplicationInstance; a different application type would make this cast throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the header user control with no ID and no field, so it can only be reached
        /// through the page's Controls collection; InitializeAsUserControl ties it to this page
        /// before it is added to the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.mobile_header_ascx __BuildControl__control2() {
            ASP.mobile_header_ascx __ctrl;
            __ctrl = new ASP.mobile_header_ascx();
            __ctrl.InitializeAsUserControl(this.Page);
            return __ctrl;
        }
        
        /// <summary>
        /// Unlike the header, headPart is stored in the inherited headPart field and given the ID
        /// "headPart", so code on the base page can reach it directly; the ID is assigned only
        /// after the control is initialized against the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.mobile_headpart_ascx __BuildControlheadPart() {
            ASP.mobile_headpart_ascx __ctrl;
            __ctrl = new ASP.mobile_headpart_ascx();
            this.headPart = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "headPart";
            return __ctrl;
        }
        
        /// <summary>
        /// Label shown in the bold span at the top of the content div; ApplyStyleSheetSkin applies
        /// any theme skin for Label before the ID is set, and the text is left empty here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlbinName() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.binName = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "binName";
            return __ctrl;
        }
        
        /// <summary>
        /// Top Save button as a plain HTML input: type="button" keeps a click from submitting the
        /// form on its own, and the data-* attributes go through IAttributeAccessor into the tag's
        /// attribute list untouched, since the server does not read them. Value sets the caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputButton __BuildControlbtnSave() {
            System.Web.UI.HtmlControls.HtmlInputButton __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.btnSave = __ctrl;
            __ctrl.ID = "btnSave";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "button");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-inline", "true");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-icon", "check");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-mini", "true");
            __ctrl.Value = "Save";
            return __ctrl;
        }
        
        /// <summary>
        /// Top Cancel button with the same pattern as btnSave but a back icon; it has its own ID
        /// and field, so changes to btnSave do not carry over to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputButton __BuildControlbtnCancel() {
            System.Web.UI.HtmlControls.HtmlInputButton __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.btnCancel = __ctrl;
            __ctrl.ID = "btnCancel";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "button");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-inline", "true");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-mini", "true");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-icon", "back");
            __ctrl.Value = "Cancel";
            return __ctrl;
        }
        
        /// <summary>
        /// Despite its prefix this is a Label, not a Literal; with Visible false it renders no
        /// markup at all until code sets Visible to true, and then it shows its text in red.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllitError() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.litError = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "litError";
            __ctrl.Visible = false;
            __ctrl.ForeColor = System.Drawing.Color.Red;
            return __ctrl;
        }
        
        /// <summary>
        /// Caption half of the case-id row; a literal colon follows it in the markup, and
        /// ldlCaseIdVal in the next span shows the value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlldlCaseId() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.ldlCaseId = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ldlCaseId";
            return __ctrl;
        }
        
        /// <summary>
        /// Value half of the case-id row; it is a Label, not an input, so the id is shown but
        /// cannot be edited through this form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControlldlCaseIdVal() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.ldlCaseIdVal = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ldlCaseIdVal";
            return __ctrl;
        }
        
        /// <summary>
        /// Literal caption for the title row; a Literal writes out only its Text with no wrapping
        /// tag, so the surrounding span supplies the styling.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllblTitle() {
            System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new System.Web.UI.WebControls.Literal();
            this.lblTitle = __ctrl;
            __ctrl.ID = "lblTitle";
            return __ctrl;
        }
        
        /// <summary>
        /// Title input; with no TextMode set it renders as a single-line input, unlike the three
        /// multi-line boxes below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTitle() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtTitle = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtTitle";
            return __ctrl;
        }
        
        /// <summary>
        /// Literal caption for the description row; it and txtDesc share one span, with no separate
        /// value span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllblDesc() {
            System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new System.Web.UI.WebControls.Literal();
            this.lblDesc = __ctrl;
            __ctrl.ID = "lblDesc";
            return __ctrl;
        }
        
        /// <summary>
        /// MultiLine makes this a textarea; Rows 3 and Columns 22 become its rows and cols, and the
        /// font size is a fixed 16-pixel unit rather than a relative size.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtDesc() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtDesc = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtDesc";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.Rows = 3;
            __ctrl.Columns = 22;
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel));
            return __ctrl;
        }
        
        /// <summary>
        /// Caption label for the category row; this row and the four that follow it are each a
        /// caption label paired with a drop-down list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCategory() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblCategory";
            return __ctrl;
        }
        
        /// <summary>
        /// Created with no items; like the other four drop-downs here, it renders an empty select
        /// unless items are added before the page renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlCategory() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlCategory = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlCategory";
            return __ctrl;
        }
        
        /// <summary>
        /// Caption label for the status row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblStatus() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblStatus = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblStatus";
            return __ctrl;
        }
        
        /// <summary>
        /// Status drop-down, created empty with only an ID and any theme skin applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlStatus() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlStatus = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlStatus";
            return __ctrl;
        }
        
        /// <summary>
        /// Caption label for the criticality row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCriticality() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblCriticality = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblCriticality";
            return __ctrl;
        }
        
        /// <summary>
        /// Criticality drop-down, created empty like the others.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlCriticality() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlCriticality = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlCriticality";
            return __ctrl;
        }
        
        /// <summary>
        /// Caption label for the kind row; in the markup this row closes the name span before the
        /// drop-down and wraps the list in no value span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblKind() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblKind = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblKind";
            return __ctrl;
        }
        
        /// <summary>
        /// Kind drop-down, placed straight inside the list item rather than in a span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlKind() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlKind = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlKind";
            return __ctrl;
        }
        
        /// <summary>
        /// Caption label for the assigned row, which has the same span layout as the kind row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAssigned() {
            System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new System.Web.UI.WebControls.Label();
            this.lblAssigned = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblAssigned";
            return __ctrl;
        }
        
        /// <summary>
        /// Assigned drop-down, created empty and placed directly in its list item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlAssigned() {
            System.Web.UI.WebControls.DropDownList __ctrl;
            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAssigned = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlAssigned";
            return __ctrl;
        }
        
        /// <summary>
        /// Literal caption for the resolution row, sharing one span with txtResolution.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllblResInner() {
            System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new System.Web.UI.WebControls.Literal();
            this.lblResInner = __ctrl;
            __ctrl.ID = "lblResInner";
            return __ctrl;
        }
        
        /// <summary>
        /// Resolution textarea with the same 3 rows, 22 columns and 16-pixel font as txtDesc.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtResolution() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtResolution = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtResolution";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.Rows = 3;
            __ctrl.Columns = 22;
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel));
            return __ctrl;
        }
        
        /// <summary>
        /// Literal caption for the comments row, sharing one span with txtComments.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllblCommentsInner() {
            System.Web.UI.WebControls.Literal __ctrl;
            __ctrl = new System.Web.UI.WebControls.Literal();
            this.lblCommentsInner = __ctrl;
            __ctrl.ID = "lblCommentsInner";
            return __ctrl;
        }
        
        /// <summary>
        /// Comments textarea, sized the same way as the other two multi-line boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtComments() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtComments = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtComments";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.Rows = 3;
            __ctrl.Columns = 22;
            __ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(16, System.Web.UI.WebControls.UnitType.Pixel));
            return __ctrl;
        }
        
        /// <summary>
        /// Bottom Save button that mirrors btnSave in caption and icon but has its own ID and
        /// field; the two are separate controls, so each needs its own wiring.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputButton __BuildControlbtnBtmSave() {
            System.Web.UI.HtmlControls.HtmlInputButton __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.btnBtmSave = __ctrl;
            __ctrl.ID = "btnBtmSave";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "button");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-inline", "true");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-mini", "true");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-icon", "check");
            __ctrl.Value = "Save";
            return __ctrl;
        }
        
        /// <summary>
        /// Bottom Cancel button that mirrors btnCancel; like btnBtmSave, it is a separate object
        /// from its top twin.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputButton __BuildControlbtnBtmCancel() {
            System.Web.UI.HtmlControls.HtmlInputButton __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlInputButton();
            this.btnBtmCancel = __ctrl;
            __ctrl.ID = "btnBtmCancel";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "button");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-inline", "true");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-mini", "true");
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("data-icon", "back");
            __ctrl.Value = "Cancel";
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the server-side content div. Every control and HTML fragment inside it is added
        /// through IParserAccessor.AddParsedSubObject, and the order of these calls is the order
        /// they render in, so moving a call moves that markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlcontent() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.content = __ctrl;
            __ctrl.ID = "content";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Opens the bold header span that wraps binName; the closing tag arrives in the next
            // literal, so the two literals must stay around the label.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <span style=\"font-weight: bold; padding-left: 10px; line-height: 2em;\">\r\n" +
                        "                    "));
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControlbinName();
            __parser.AddParsedSubObject(__ctrl1);
            // Closes the header span and opens the content area and the centered div that holds
            // the top Save and Cancel buttons.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n                <div data-role=\"content\">\r\n                    <div class" +
                        "=\"center\">\r\n                        "));
            System.Web.UI.HtmlControls.HtmlInputButton __ctrl2 = this.__BuildControlbtnSave();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlInputButton __ctrl3 = this.__BuildControlbtnCancel();
            __parser.AddParsedSubObject(__ctrl3);
            // The error label sits alone in its own div between the top buttons and the field
            // list, so it shows above all the inputs when made visible.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div>\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl4 = this.__BuildControllitError();
            __parser.AddParsedSubObject(__ctrl4);
            // Opens the inset list; each following list item holds a name span with a caption and
            // then the field's control.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <ul data-role=\"listview\" data-" +
                        "inset=\"true\">\r\n                        <li data-mini=\"true\" class=\"margin\"><span " +
                        "class=\"name\">\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControlldlCaseId();
            __parser.AddParsedSubObject(__ctrl5);
            // Writes the colon after the case-id caption and opens the value span for
            // ldlCaseIdVal.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                        </span><span class=\"value\">\r\n              " +
                        "              "));
            System.Web.UI.WebControls.Label __ctrl6 = this.__BuildControlldlCaseIdVal();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span></li>\r\n                        <li data-mini=" +
                        "\"true\" class=\"margin\"><span class=\"name\">\r\n                            "));
            System.Web.UI.WebControls.Literal __ctrl7 = this.__BuildControllblTitle();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span><span>\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl8 = this.__BuildControltxtTitle();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span></li>\r\n                        <li data-mini=" +
                        "\"true\" class=\"margin\"><span class=\"name\">\r\n                            "));
            System.Web.UI.WebControls.Literal __ctrl9 = this.__BuildControllblDesc();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl10 = this.__BuildControltxtDesc();
            __parser.AddParsedSubObject(__ctrl10);
            // From here the drop-down rows carry data-role="fieldcontain" on their list items,
            // unlike the text rows above.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span></li>\r\n\r\n                        <li data-ro" +
                        "le=\"fieldcontain\" data-mini=\"true\" class=\"margin\"><span class=\"name\">\r\n                  " +
                        "          "));
            System.Web.UI.WebControls.Label __ctrl11 = this.__BuildControllblCategory();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span><span>\r\n                            "));
            System.Web.UI.WebControls.DropDownList __ctrl12 = this.__BuildControlddlCategory();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span></li>\r\n                        <li data-rol" +
                        "e=\"fieldcontain\" data-mini=\"true\" class=\"margin\"><span class=\"name\">\r\n                  " +
                        "          "));
            System.Web.UI.WebControls.Label __ctrl13 = this.__BuildControllblStatus();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span><span>\r\n                            "));
            System.Web.UI.WebControls.DropDownList __ctrl14 = this.__BuildControlddlStatus();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span></li>\r\n                        <li data-rol" +
                        "e=\"fieldcontain\" data-mini=\"true\" class=\"margin\"><span class=\"name\">\r\n                  " +
                        "          "));
            System.Web.UI.WebControls.Label __ctrl15 = this.__BuildControllblCriticality();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span><span>\r\n                            "));
            System.Web.UI.WebControls.DropDownList __ctrl16 = this.__BuildControlddlCriticality();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span></li>\r\n                        <li data-rol" +
                        "e=\"fieldcontain\" data-mini=\"true\" class=\"margin\"><span class=\"name\">\r\n                  " +
                        "          "));
            System.Web.UI.WebControls.Label __ctrl17 = this.__BuildControllblKind();
            __parser.AddParsedSubObject(__ctrl17);
            // For the kind row the literal closes the name span and places the drop-down directly
            // in the list item, which closes right after it.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span>\r\n                            "));
            System.Web.UI.WebControls.DropDownList __ctrl18 = this.__BuildControlddlKind();
            __parser.AddParsedSubObject(__ctrl18);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </li>\r\n                        <li data-rol" +
                        "e=\"fieldcontain\" data-mini=\"true\" class=\"margin\"><span class=\"name\">\r\n                  " +
                        "          "));
            System.Web.UI.WebControls.Label __ctrl19 = this.__BuildControllblAssigned();
            __parser.AddParsedSubObject(__ctrl19);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span>\r\n                            "));
            System.Web.UI.WebControls.DropDownList __ctrl20 = this.__BuildControlddlAssigned();
            __parser.AddParsedSubObject(__ctrl20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </li>\r\n\r\n                        <li data-mini=" +
                        "\"true\" class=\"margin\"><span class=\"name\">\r\n                            "));
            System.Web.UI.WebControls.Literal __ctrl21 = this.__BuildControllblResInner();
            __parser.AddParsedSubObject(__ctrl21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl22 = this.__BuildControltxtResolution();
            __parser.AddParsedSubObject(__ctrl22);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span></li>\r\n                        <li data-mini=" +
                        "\"true\" class=\"margin\"><span class=\"name\">\r\n                            "));
            System.Web.UI.WebControls.Literal __ctrl23 = this.__BuildControllblCommentsInner();
            __parser.AddParsedSubObject(__ctrl23);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl24 = this.__BuildControltxtComments();
            __parser.AddParsedSubObject(__ctrl24);
            // Closes the list and the content area, then opens a second centered div for the
            // bottom Save and Cancel buttons.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span></li>\r\n\r\n                    </ul>\r\n\r\n        " +
                        "        </div>\r\n                <div class=\"center\">\r\n                    "));
            System.Web.UI.HtmlControls.HtmlInputButton __ctrl25 = this.__BuildControlbtnBtmSave();
            __parser.AddParsedSubObject(__ctrl25);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.HtmlControls.HtmlInputButton __ctrl26 = this.__BuildControlbtnBtmCancel();
            __parser.AddParsedSubObject(__ctrl26);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n\r\n            "));
            // Returns the filled div so __BuildControlform1 can add it after headPart.
            return __ctrl;
        }
        
        /// <summary>
        /// Logout user control with no ID or field; it is added inside the form after the content
        /// div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.mobile_logout_ascx __BuildControl__control3() {
            ASP.mobile_logout_ascx __ctrl;
            __ctrl = new ASP.mobile_logout_ascx();
            __ctrl.InitializeAsUserControl(this.Page);
            return __ctrl;
        }
        
        /// <summary>
        /// Footer user control with no ID or field; it is the last control inside the page div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.mobile_footer_ascx __BuildControl__control4() {
            ASP.mobile_footer_ascx __ctrl;
            __ctrl = new ASP.mobile_footer_ascx();
            __ctrl.InitializeAsUserControl(this.Page);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the server form that wraps the whole page div; server input controls such as the
        /// TextBoxes and DropDownLists need an enclosing server form to render, so they all sit
        /// inside this one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = __ctrl;
            __ctrl.ID = "form1";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Opens the div marked data-role="page"; headPart, content, logout and footer are all
            // nested inside it before it closes in the final literal.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div data-role=\"page\">\r\n            "));
            ASP.mobile_headpart_ascx __ctrl1 = this.__BuildControlheadPart();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlcontent();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            ASP.mobile_logout_ascx __ctrl3 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            ASP.mobile_footer_ascx __ctrl4 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n\r\n    "));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the root of the tree on the page itself. EnableViewStateMac is set true, and
        /// InitializeCulture runs before any child control is created, so culture settings are in
        /// place while controls are being built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.mobile_tracker_editcase_aspx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __ctrl.EnableViewStateMac = true;
            this.InitializeCulture();
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xht" +
                    "ml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            // The header control is added between the opening html tag and the body tag, so
            // whatever it renders appears before the body.
            ASP.mobile_header_ascx __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            // The form, and with it every field control, is built here; once this returns, the
            // inherited control fields are filled in.
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The base initialization runs first, then the control tree is built, so fields such as
        /// txtTitle are set before later page stages run; finally this instance registers the
        /// shared file dependencies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.mobile_tracker_editcase_aspx.__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant, so every instance of this page reports the same type hash; the
        /// framework uses this value, for example with view state, to tell page types apart.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1960469975;
        }
        
        /// <summary>
        /// IHttpHandler entry point that passes the request straight to the base page's processing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// The private constructor means this class is never instantiated; its only other member is a
    /// static method that creates the page.
    /// </summary>
    internal class FastObjectFactory_app_web_editcase_aspx_6257f2eb {
        
        private FastObjectFactory_app_web_editcase_aspx_6257f2eb() {
        }
        
        /// <summary>
        /// Returns a new page instance, running the constructor above each time; the first call
        /// also builds the shared dependency list.
        /// </summary>
        private static object Create_ASP_mobile_tracker_editcase_aspx() {
            return new ASP.mobile_tracker_editcase_aspx();
        }
    }
}
