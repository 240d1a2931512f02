/*
 * Builds the server-side control tree for a mobile note-editing page, whose behaviour comes from
 * LorriLia.Mobile.Notes.EditNote. FrameworkInitialize calls __BuildControlTree. That method adds
 * the document literal, the header user control and form1, and the form builder calls each field
 * builder in the order its markup renders. Each builder creates one control, usually stores it in
 * a page member such as btnSave or txtNote, and sets its ID and attributes. The first constructor
 * call computes the file-dependency list into static state, and every later instance reuses it
 * when FrameworkInitialize attaches it.
 */
namespace ASP {
    
    
    /// <summary>
    /// mobile_notes_editnote_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_notes_editnote_aspx : LorriLia.Mobile.Notes.EditNote, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of the page. It becomes true only after __fileDependencies has
        /// been filled, so the dependency work runs on the first construction and is skipped
        /// afterwards.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency object from GetWrappedFileDependencies. FrameworkInitialize
        /// reads it for every instance, so it must be set before the first tree is built, which the
        /// constructor guarantees.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="mobile_notes_editnote_aspx"/> class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mobile_notes_editnote_aspx() {
            // Only filled on the first construction, then discarded once wrapped into the static
            // field.
            string[] dependencies;
            // Set on every instance, outside the one-time block, because each page object needs
            // its own virtual path.
            this.AppRelativeVirtualPath = "~/Mobile/Notes/EditNote.aspx";
            if ((global::ASP.mobile_notes_editnote_aspx.@__initialized == false)) {
                // Ten entries: the page's own .aspx plus each user control it embeds. Adding
                // another embedded .ascx means raising this size and adding an index, or the array
                // write throws IndexOutOfRangeException.
                dependencies = new string[10];
                dependencies[0] = "~/UserControl/Notify.ascx";
                dependencies[1] = "~/Mobile/Notes/Attachments.ascx";
                dependencies[2] = "~/Mobile/photoattach.ascx";
                dependencies[3] = "~/Mobile/headpart.ascx";
                dependencies[4] = "~/Mobile/footer.ascx";
                // The page file itself is listed alongside its controls, so all eleven dependency
                // roles are covered by these ten paths plus the page.
                dependencies[5] = "~/Mobile/Notes/EditNote.aspx";
                dependencies[6] = "~/Mobile/control/leftPanel.ascx";
                dependencies[7] = "~/Mobile/logout.ascx";
                dependencies[8] = "~/UserControl/GuardWarning.ascx";
                dependencies[9] = "~/Mobile/header.ascx";
                // Wrapping happens before the flag is set. If GetWrappedFileDependencies throws,
                // __initialized stays false and the next construction tries again.
                global::ASP.mobile_notes_editnote_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.mobile_notes_editnote_aspx.@__initialized = true;
            }
            // Assigned on every construction, not only the first one, so each request's server
            // object gets this timeout value.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Gets the System.Web.Profile.DefaultProfile object for the requested user.
        /// </summary>
        /// <returns>
        /// The DefaultProfile object that contains the profile information for the current user.
        /// </returns>
        protected global::System.Web.Profile.DefaultProfile Profile {
            // The explicit cast throws InvalidCastException if Context.Profile is some other
            // profile type.
            get {
                // Reads the current request's context each time, so the value always belongs to
                // the request being processed.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Gets a value indicating whether the page should automatically have its many event
        /// handlers wired up to events of the same name in the page.
        /// </summary>
        protected override bool SupportAutoEvents {
            // Returning false turns off automatic wiring of methods such as Page_Load by name. Any
            // handlers for this page must be attached explicitly.
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gets the Application instance of the current application.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            // Casts the running HttpApplication to global_asax; a different application type would
            // make the cast throw.
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Build control control2 and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.mobile_header_ascx @__BuildControl__control2() {
            // Builds the header user control that sits between the html literal and the body. It
            // is given no ID and no page member, so it is reachable only through the control tree.
            global::ASP.mobile_header_ascx @__ctrl;
            // InitializeAsUserControl binds the control to this page so its own markup and
            // lifecycle run as part of it.
            @__ctrl = new global::ASP.mobile_header_ascx();
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build control control3 and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControl__control3() {
            // Creates the script manager with no ID or properties set. Its only placement is as
            // the first child inside form1.
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            return @__ctrl;
        }
        
        /// <summary>
        /// Build control headPart and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.mobile_headpart_ascx @__BuildControlheadPart() {
            // Unlike the header, the head part is stored in the headPart member and given a fixed
            // ID, so page code can find it directly.
            global::ASP.mobile_headpart_ascx @__ctrl;
            @__ctrl = new global::ASP.mobile_headpart_ascx();
            // The member is assigned before initialization and before the ID is set, so it refers
            // to the same object that ends up in the tree.
            this.headPart = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "headPart";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build control btnSave and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlButton @__BuildControlbtnSave() {
            // Builds the Save button. HtmlButton renders a real button element inside form1, so
            // clicking it posts the form back.
            global::System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlButton();
            this.btnSave = @__ctrl;
            @__ctrl.ID = "btnSave";
            // Attributes added this way are written out unchanged in the rendered tag. The class
            // and data- values are for client-side styling and are not read on the server here.
            @__ctrl.Attributes.Add("class", "ui-btn ui-btn-raised margin-right");
            @__ctrl.Attributes.Add("data-inline", "true");
            @__ctrl.Attributes.Add("data-mini", "true");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // HtmlButton renders its parsed children as the button's inner HTML. The icon element
            // and the Save caption therefore appear inside the button tag.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <i class=\"zmdi zmdi-check-circle\"></i>&nbsp;Save"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build control btnCancel and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlButton @__BuildControlbtnCancel() {
            // Builds the Cancel button the same way as Save, except that it has no data-inline or
            // data-mini attributes.
            global::System.Web.UI.HtmlControls.HtmlButton @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlButton();
            this.btnCancel = @__ctrl;
            @__ctrl.Attributes.Add("class", "ui-btn ui-btn-raised");
            @__ctrl.ID = "btnCancel";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        <i class=\"zmdi zmdi-close-circle\"></i>&nbsp; Cancel"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build control litError and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllitError() {
            // Builds the error label. Its ID literally says lit, but it is a Label, so it renders
            // as a span.
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.litError = @__ctrl;
            // The page's stylesheet skin is applied first. The explicit ID, Visible and ForeColor
            // set next therefore override any skin values for those properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "litError";
            // Visible false means the label is not rendered at all. Page code must set Visible to
            // true, not just set Text, for an error to show.
            @__ctrl.Visible = false;
            @__ctrl.ForeColor = global::System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// Build control ddlNoteBook and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlNoteBook() {
            // Builds the notebook drop-down without any items. Its choices must be added by page
            // code before the list can offer a selection.
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlNoteBook = @__ctrl;
            // The skin is applied before the data- attributes are added, so those attributes are
            // kept whatever the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlNoteBook";
            @__ctrl.Attributes.Add("data-inline", "true");
            @__ctrl.Attributes.Add("data-mini", "true");
            return @__ctrl;
        }
        
        /// <summary>
        /// Build control liNoteBook and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlliNoteBook() {
            // An "li" tag name makes HtmlGenericControl render a list item. Storing it in
            // liNoteBook lets page code hide the label text and the drop-down together.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.liNoteBook = @__ctrl;
            @__ctrl.ID = "liNoteBook";
            @__ctrl.Attributes.Add("data-role", "fieldcontain");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <span class=\"name\">NoteBook</span>\r\n                                <br />\r\n                                "));
            // The drop-down is built inside the item and added between two literals. The
            // "NoteBook" caption therefore renders before it in the same li.
            global::System.Web.UI.WebControls.DropDownList @__ctrl1 = this.@__BuildControlddlNoteBook();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build control control5 and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control5() {
            // Value and Text differ, so SelectedValue on ddlPrivate yields "Y" while the user sees
            // "Yes".
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "Y";
            @__ctrl.Text = "Yes";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build control control6 and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ListItem @__BuildControl__control6() {
            // The counterpart item: SelectedValue "N", shown as "No".
            global::System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "N";
            @__ctrl.Text = "No";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build control control4 and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            // Yes is added before No. With no explicit selection, index 0 is selected, so a new
            // form posts "Y" unless page code or the user changes it.
            global::System.Web.UI.WebControls.ListItem @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
            global::System.Web.UI.WebControls.ListItem @__ctrl2 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Build control ddlPrivate and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlPrivate() {
            // Builds the Private drop-down, which, unlike ddlNoteBook, gets its two items right
            // here.
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlPrivate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlPrivate";
            @__ctrl.Attributes.Add("data-mini", "true");
            // Passes the list's own Items collection to be filled, so Yes and No exist as soon as
            // the control is created.
            this.@__BuildControl__control4(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build control liPrivate and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlliPrivate() {
            // Same structure as liNoteBook, but with the drop-down wrapped in a span and the
            // bottom padding set to zero inline.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.liPrivate = @__ctrl;
            @__ctrl.ID = "liPrivate";
            @__ctrl.Attributes.Add("data-role", "fieldcontain");
            @__ctrl.Attributes.Add("style", "padding-bottom: 0px;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <span class=\"name\">Private</span>\r\n                                <span>\r\n                                    "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl1 = this.@__BuildControlddlPrivate();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </span>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build control txtTitle and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputText @__BuildControltxtTitle() {
            // HtmlInputText renders an input element; its posted text is read back through the
            // txtTitle member.
            global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputText();
            this.txtTitle = @__ctrl;
            @__ctrl.ID = "txtTitle";
            // The type attribute is added explicitly to the tag's attribute collection, so it
            // appears in the rendered input as "text".
            @__ctrl.Attributes.Add("type", "text");
            return @__ctrl;
        }
        
        /// <summary>
        /// Build control txtNote and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtNote() {
            // Builds the note body field, the one field whose caption literal is marked with an
            // asterisk and the "red" class.
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtNote = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtNote";
            // MultiLine makes the TextBox render a textarea. Rows 3 and Columns 30 become its rows
            // and cols attributes, giving an initial box of 3 lines by 30 characters.
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 3;
            @__ctrl.Columns = 30;
            return @__ctrl;
        }
        
        /// <summary>
        /// Build control attachmentUploadr and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputFile @__BuildControlattachmentUploadr() {
            // Builds the file picker. An uploaded file is available through the attachmentUploadr
            // member's PostedFile after a post back.
            global::System.Web.UI.HtmlControls.HtmlInputFile @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputFile();
            this.attachmentUploadr = @__ctrl;
            @__ctrl.ID = "attachmentUploadr";
            @__ctrl.Attributes.Add("type", "file");
            // Sets data-role to none in the rendered input; the server does not read this value.
            @__ctrl.Attributes.Add("data-role", "none");
            return @__ctrl;
        }
        
        /// <summary>
        /// Build control attachments and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.mobile_notes_attachments_ascx @__BuildControlattachments() {
            // Builds the attachments user control and exposes it through the attachments member so
            // page code can work with it.
            global::ASP.mobile_notes_attachments_ascx @__ctrl;
            @__ctrl = new global::ASP.mobile_notes_attachments_ascx();
            this.attachments = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "attachments";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build control litCreatedBy and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitCreatedBy() {
            // Starts empty; the creator text written into it by page code is rendered as is, since
            // a Literal adds no wrapping tag.
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litCreatedBy = @__ctrl;
            @__ctrl.ID = "litCreatedBy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build control litCreatedDate and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitCreatedDate() {
            // Starts empty, like litCreatedBy; it supplies the date text after the "on:" label.
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litCreatedDate = @__ctrl;
            @__ctrl.ID = "litCreatedDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build control divHideForNew and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivHideForNew() {
            // Despite its ID, this builds an li element. Hiding it removes the whole "Created By
            // ... on ..." footer, including both literals nested inside it.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("li");
            this.divHideForNew = @__ctrl;
            @__ctrl.ID = "divHideForNew";
            @__ctrl.Attributes.Add("style", "padding-top: 0px;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <div class=\"small-footer\">\r\n                                    <b>Created By:</b>\r\n                                    "));
            // The two literals are parsed in as children of this li, so their visibility follows
            // the li's visibility.
            global::System.Web.UI.WebControls.Literal @__ctrl1 = this.@__BuildControllitCreatedBy();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    <b>on:</b>\r\n                                    "));
            global::System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControllitCreatedDate();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build control control7 and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.mobile_logout_ascx @__BuildControl__control7() {
            // Builds the logout user control. Like the header and footer, it has no ID or member,
            // so it cannot be reached by name.
            global::ASP.mobile_logout_ascx @__ctrl;
            @__ctrl = new global::ASP.mobile_logout_ascx();
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build control control8 and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.mobile_footer_ascx @__BuildControl__control8() {
            // Builds the footer user control, which is the last control inside the page div.
            global::ASP.mobile_footer_ascx @__ctrl;
            @__ctrl = new global::ASP.mobile_footer_ascx();
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build control form form1 and any children
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            // Builds form1. Every input on the page lives under this form, so all of them are
            // posted back together.
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            // The order of the AddParsedSubObject calls below is the render order. That order is
            // script manager, page div, head part, the Save and Cancel row, the error label, the
            // card list, logout, then footer.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            // Added first inside the form, before every other control that is built next.
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <div data-role=\"page\">\r\n            "));
            global::ASP.mobile_headpart_ascx @__ctrl2 = this.@__BuildControlheadPart();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            <div id=\"content\" data-role=\"content\">\r\n                <div class=\"ui-grid-b center buttonHeight\" data-role=\"controlgroup\" data-type=\"horizontal\">\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlButton @__ctrl3 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n                    "));
            global::System.Web.UI.HtmlControls.HtmlButton @__ctrl4 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </div>\r\n\r\n                <div>\r\n                    "));
            // The error label sits above the card, so a message shows above the fields once it is
            // made visible.
            global::System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllitError();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The literal opens the div and ul that hold the field items; the literal added after
            // divHideForNew closes them.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </div>\r\n                <div class=\"nd2-card\">\r\n                    <div class=\"ocform\">\r\n                        <ul data-role=\"listview\" data-inset=\"true\" class=\"margin\">\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6 = this.@__BuildControlliNoteBook();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl7 = this.@__BuildControlliPrivate();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The Title caption and its li tags are plain markup here, not server controls, so
            // only the input inside can be reached by code.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <li data-role=\"fieldcontain\">\r\n                                <span class=\"name\">Title:</span>\r\n                                "));
            global::System.Web.UI.HtmlControls.HtmlInputText @__ctrl8 = this.@__BuildControltxtTitle();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li data-role=\"fieldcontain\" style=\"padding-bottom: 0px;\">\r\n                                <span class=\"name red\">*Note:</span>\r\n                                "));
            global::System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControltxtNote();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </li>\r\n                            <li data-role=\"fieldcontain\" style=\"padding-bottom: 10px !important\">\r\n                                <div class=\"name\" style=\"margin-bottom: 10px\">\r\n                                    Attachment:\r\n                                </div>\r\n                                <div style=\"background-color: transparent !important\">\r\n                                    "));
            global::System.Web.UI.HtmlControls.HtmlInputFile @__ctrl10 = this.@__BuildControlattachmentUploadr();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </li>\r\n                            <li data-role=\"fieldcontain\" id=\"lifortextAttachment\">\r\n                                <span class=\"name\" id=\"textAttachment\">Attachments:</span>\r\n                                <br />\r\n                                "));
            global::ASP.mobile_notes_attachments_ascx @__ctrl11 = this.@__BuildControlattachments();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            </li>\r\n\r\n                            "));
            // Added as the last item of the list, so the creator line renders below the
            // attachments.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl12 = this.@__BuildControldivHideForNew();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </ul>\r\n\r\n                    </div>\r\n                </div>\r\n            </div>\r\n\r\n            "));
            global::ASP.mobile_logout_ascx @__ctrl13 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            "));
            global::ASP.mobile_footer_ascx @__ctrl14 = this.@__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree rooted at this control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.mobile_notes_editnote_aspx @__ctrl) {
            // The page object itself is the root of the tree. With the view-state MAC enabled,
            // view state posted back is checked against a message authentication code before it is
            // used.
            @__ctrl.EnableViewStateMac = true;
            // Runs before any child control is built, so culture settings chosen there are already
            // in effect while the controls are created.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and the opening html tag come first. The header control adds the next
            // part, then the body wraps form1.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\" id=\"no-fouc\">\r\n"));
            global::ASP.mobile_header_ascx @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closes the body and html tags, so the form must stay the last control added before
            // this literal.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n</body>\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Initialize the Page framework.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the tree is built, and only then are the file
            // dependencies attached.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Uses the static list that the constructor has already filled, because an instance is
            // always constructed before this runs.
            this.AddWrappedFileDependencies(global::ASP.mobile_notes_editnote_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Gets the type hash code for this instance.
        /// </summary>
        /// <returns>
        /// Hash code of the current instance.
        /// </returns>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns the same constant for every instance and request.
            return 2107261177;
        }
        
        /// <summary>
        /// Semantically processes the current HTTP request and responds to the request.
        /// </summary>
        /// <param name="context">
        /// Encapsulates all HTTP-specific information about an individual HTTP request.
        /// </param>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Adds nothing to the base handling, which runs the full page lifecycle:
            // FrameworkInitialize, events and rendering.
            base.ProcessRequest(context);
        }
    }
}
