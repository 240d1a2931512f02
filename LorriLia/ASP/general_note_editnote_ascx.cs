/*
 * Builds the control tree of a note-editing user control: a notebook picker, a regarding section,
 * title boxes, a rich-text editor, an attachment area, privacy radio buttons, a save split button
 * with a menu, delete and cancel buttons, and two modal windows (one saves editor content as a
 * template file, one adds or renames a notebook). FrameworkInitialize calls __BuildControlTree,
 * which calls one builder per control in render order; each builder creates the control, stores it
 * in a field and sets its ID and properties. Controls inside the two windows are built only when a
 * window instantiates its content template, so their fields stay null until then. Two script
 * blocks write client functions that find controls by their ClientID; the split button, its menu
 * and the windows drive saving on the client until a postback names btnSave.
 */
namespace ASP {
    using LorriLia.General;
    using LorriLia.General.Note;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Adds the full control tree to EditNote. Every control field the builders assign that is not
    /// declared in this class belongs to EditNote or its base classes, so renaming one means
    /// changing it there as well as here.
    /// </summary>
    public class general_note_editnote_ascx : EditNote {
        private static bool __initialized;

        // Controls of the markup that the code-behind does not declare.
        protected global::System.Web.UI.HtmlControls.HtmlTableRow rowPrivate;
        /// <summary>
        /// Container whose render delegate, __RenderRadCodeBlock1, writes the save, delete and menu
        /// scripts; it has no child controls of its own.
        /// </summary>
        protected global::Telerik.Web.UI.RadCodeBlock RadCodeBlock1;
        /// <summary>
        /// First row of the notebook window's table, holding both notebook-name validators; like
        /// every control in that window, it is assigned only when radWindowAddNoteBook instantiates
        /// its content template.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlTableRow trError;
        /// <summary>
        /// Caption shown beside txtNoteBookName inside the notebook window; it is null until that
        /// window builds its content.
        /// </summary>
        protected global::System.Web.UI.WebControls.Label lblNoteBookName;
        /// <summary>
        /// Cancel link of the notebook window; its only behaviour comes from the OnClick attribute
        /// that calls HideNoteBookWindow.
        /// </summary>
        protected global::System.Web.UI.WebControls.HyperLink hypCancel;
        
        /// <summary>
        /// Sets the app-relative path that links this instance to its markup file; URLs that the
        /// control resolves relative to itself use that file's directory, ~/general/note, as their
        /// base.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_note_editnote_ascx() {
            this.AppRelativeVirtualPath = "~/general/note/EditNote.ascx";
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; a profile of another type makes the cast
        /// throw InvalidCastException, while a null profile comes back as null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off binding of Page_Load-style methods by their names, so
        /// lifecycle handlers run only if they are attached explicitly as event handlers.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Same casting rule as Profile, applied to the application object of the current request;
        /// a different application type throws InvalidCastException.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the script block that carries the editor and notebook-window functions. It gets
        /// no child controls; its whole output comes from __RenderradScriptBlock1, set as the
        /// render delegate, so that method runs each time the block renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadScriptBlock __BuildControlradScriptBlock1() {
            global::Telerik.Web.UI.RadScriptBlock @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadScriptBlock();
            this.radScriptBlock1 = @__ctrl;
            @__ctrl.ID = "radScriptBlock1";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderradScriptBlock1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the client script and splices in the ClientID values of RadNew,
        /// radWindowAddNoteBook, duplicateValidator, RequiredFieldValidator and
        /// cmbNotebooksForWindow. The last three are assigned only when the notebook window builds
        /// its content, so that must have happened before render, or these reads throw
        /// NullReferenceException.
        /// </summary>
        private void __RenderradScriptBlock1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // OnClientLoad keeps the editor in a page-global variable and gives it a minimum
            // height of 345px, just under the 350px height set on htmlEditor, then repaints it.
            // The Templates and Images overrides make those two toolbar commands open the template
            // manager and image manager dialogs.
            __w.Write("\r\n<script type=\"text/javascript\">\r\n    var editor;\r\n    function OnClientLoad(RadEditor, args) {\r\n " +
                    "       editor = RadEditor;\r\n        editor.get_element().style.minHeight = \'345px\';\r\n  " +
                    "      editor.repaint();\r\n    }\r\n\r\n    Telerik.Web.UI.Editor.CommandList[\"Templates\"] = fu" +
                    "nction (commandName, editor, args) {\r\n        editor.fire(\"TemplateManager\");\r\n    };\r\n\r" +
                    "\n    Telerik.Web.UI.Editor.CommandList[\"Images\"] = function (commandName, editor, args" +
                    ") {\r\n        editor.fire(\"ImageManager\");\r\n    };\r\n\r\n    function openRadWindow(sender, a" +
                    "rgs) {\r\n        var oWnd = $find(\'");
            // openRadWindow looks up RadNew by this id, sets the title to Save as template and
            // shows it; closeRadWindow, used by btnCancelTemplate, looks up the same window to
            // close it.
            __w.Write(this.RadNew.ClientID);
            __w.Write("\');\r\n        oWnd.SetTitle(\'Save as template\');\r\n        oWnd.show();\r\n    }\r\n\r\n    fun" +
                    "ction closeRadWindow() {\r\n        var oWnd = $find(\'");
            __w.Write(this.RadNew.ClientID);
            // editorCommandExecuted does nothing outside Chrome. In Chrome it takes the dialog
            // container opened by the executed command, if there is one, and once its frame loads
            // it clears the content cell's inline style and resizes the dialog to fit its content.
            __w.Write("\');\r\n        oWnd.Close();\r\n    }\r\n\r\n    function editorCommandExecuted(editor, args" +
                    ") {\r\n        if (!$telerik.isChrome)\r\n            return;\r\n        var dialogName = ar" +
                    "gs.get_commandName();\r\n        var dialogWin = editor.get_dialogOpener()._dialogContai" +
                    "ners[dialogName];\r\n        if (dialogWin) {\r\n            var cellEl = dialogWin.get_cont" +
                    "entElement() || dialogWin.ui.contentCell || dialogWin.ui.content,\r\n                frame" +
                    " = dialogWin.get_contentFrame();\r\n            frame.onload = function () {\r\n             " +
                    "   cellEl.style.cssText = \"\";\r\n                dialogWin.autoSize();\r\n            };\r\n      " +
                    "  }\r\n    }\r\n\r\n    function openWidgetsWindow(noteBookId, noteBookName) {\r\n        var wi" +
                    "ndow = $find(\'");
            // openWidgetsWindow finds its save button, name box and hidden id field by fixed
            // element ids instead of ClientID. Those lookups match only while the rendered ids of
            // the window's children equal the literal strings, so renaming this control, the
            // window or those children makes them return null.
            __w.Write(this.radWindowAddNoteBook.ClientID);
            __w.Write("\');\r\n        var btnSave = document.getElementById(\'noteCtrl_radWindowAddNoteBook_C_b" +
                    "tnNotebookSave\');\r\n        var txtNoteBookName = document.getElementById(\'noteCtrl_radW" +
                    "indowAddNoteBook_C_txtNoteBookName\');\r\n        var hdnNoteBookId = document.getElementB" +
                    "yId(\'noteCtrl_radWindowAddNoteBook_C_hdnNoteBookId\');\r\n        txtNoteBookName.value = " +
                    "noteBookName;\r\n        hdnNoteBookId.value = noteBookId;\r\n        document.getElementBy" +
                    "Id(\'");
            // Both validator messages are hidden every time the window opens, so an error left
            // over from the previous use does not appear on a fresh form.
            __w.Write(this.duplicateValidator.ClientID);
            __w.Write("\').style.display = \'none\';\r\n        document.getElementById(\'");
            __w.Write(this.RequiredFieldValidator.ClientID);
            // The button label follows the name argument: openWidgetsWindow(5, 'Work') shows
            // Update, and openWidgetsWindow('', '') shows Save. The function returns false, which
            // stops the default action when it is used as a click handler.
            __w.Write("\').style.display = \'none\';\r\n        if (noteBookName != \"\") {\r\n            btnSave.v" +
                    "alue = \"Update\";\r\n        } else {\r\n            btnSave.value = \"Save\";\r\n        }" +
                    "\r\n        window.SetTitle(\'NoteBook\');\r\n        window.show();\r\n        return false;\r" +
                    "\n    }\r\n\r\n    function HideNoteBookWindow() {\r\n        //debugger;\r\n        var ocw = $" +
                    "find(\'");
            // HideNoteBookWindow hides the notebook window and sets it back to modal; hypCancel
            // calls it through its OnClick attribute.
            __w.Write(this.radWindowAddNoteBook.ClientID);
            __w.Write("\');\r\n        ocw.hide();\r\n        ocw.set_modal(true);\r\n    }\r\n\r\n    function cli" +
                    "entValidate1(sender, args) {\r\n        var combo = $find(\'");
            // clientValidate1 is the client check of duplicateValidator. It searches the hidden
            // cmbNotebooksForWindow for an item whose text equals the typed name. If the list
            // holds Work and the user types Work, the item is found, its text length of 4 is above
            // zero, and the name is rejected. If no item matches, args.IsValid stays as it
            // arrived.
            __w.Write(this.cmbNotebooksForWindow.ClientID);
            __w.Write("\');\r\n        var item = combo.findItemByText(args.Value);\r\n        if (item != null" +
                    ") { \r\n            if (item.get_text().length > 0) {\r\n                args.IsValid = fal" +
                    "se;\r\n            }\r\n            else {\r\n                args.IsValid = true;\r\n       " +
                    "     }\r\n        }\r\n    }\r\n</script>\r\n");
        }
        
        /// <summary>
        /// Names cmbNotebooks as a control the ajax setting refreshes, with RadAjaxLoadingPanel1
        /// named as the panel shown while the update runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl __BuildControl__control5() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "cmbNotebooks";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Names radWindowAddNoteBook as the second refreshed control, so the window's content,
        /// including its validators and hidden combo, is redrawn from the response.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl __BuildControl__control6() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            @__ctrl.ControlID = "radWindowAddNoteBook";
            @__ctrl.LoadingPanelID = "RadAjaxLoadingPanel1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two updated-control entries to the collection it is given: cmbNotebooks first,
        /// then the window.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(global::Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl2;
            __ctrl2 = this.__BuildControl__control5();
            @__ctrl.Add(__ctrl2);
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl3;
            __ctrl3 = this.__BuildControl__control6();
            @__ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Ties the ajax behaviour to the control with ID btnNotebookSave. A request from that
        /// button updates the two listed controls rather than the whole page, so both IDs must stay
        /// in step with the builders that set them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting __BuildControl__control3() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            @__ctrl.AjaxControlID = "btnNotebookSave";
            this.__BuildControl__control4(@__ctrl.UpdatedControls);
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the single ajax setting into the manager's AjaxSettings collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(global::Telerik.Web.UI.AjaxSettingsCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCAjaxSetting __ctrl2;
            __ctrl2 = this.__BuildControl__control3();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Creates the ajax manager. The stylesheet skin is applied before the ID and settings are
        /// set, so values assigned afterwards take precedence over skin values; every builder that
        /// calls ApplyStyleSheetSkin follows this same order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCAjaxManager __BuildControlRadAjaxManager1() {
            global::LorriLia.Component.Web.UI.OCAjaxManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxManager();
            this.RadAjaxManager1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadAjaxManager1";
            this.__BuildControl__control2(@__ctrl.AjaxSettings);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the guard-warning user control with ID free, hidden at start.
        /// InitializeAsUserControl attaches it to the page before it is added to the tree, so it is
        /// set up before the page uses it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_guardwarning_ascx __BuildControlfree() {
            global::ASP.usercontrol_guardwarning_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_guardwarning_ascx();
            this.free = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "free";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Notification control near the top of the form; it is created hidden, so any message
        /// shown through it must also be made visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label element whose only child is the literal marking the notebook choice as required;
        /// the label has no for attribute, so it is only a caption.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblMoveNoteToNotebook() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.lblMoveNoteToNotebook = @__ctrl;
            @__ctrl.ID = "lblMoveNoteToNotebook";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <span class=\"required\">*NoteBook</span>\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the notebook picker, 30 percent as wide as its container. Its ID matches the
        /// ControlID in the ajax setting, so it is redrawn after a request from btnNotebookSave.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlcmbNotebooks() {
            global::LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.cmbNotebooks = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbNotebooks";
            @__ctrl.CssClass = "p-l-4";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(30);
            return @__ctrl;
        }
        
        /// <summary>
        /// Icon link with the tooltip New Notebook. Its Text is icon markup rather than words, and
        /// no URL or click script is set on it here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypNew() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypNew = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypNew";
            @__ctrl.Text = "<i class=\'icon-oc-add HyperLinkIcon icon-larger\'></i>";
            @__ctrl.ToolTip = "New Notebook";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Groups the required label, the picker and the add link. The picker and link share a
        /// nowrap div, so the icon stays on the same line as the picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldvNoteBook() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.dvNoteBook = @__ctrl;
            @__ctrl.ID = "dvNoteBook";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControllblMoveNoteToNotebook();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"nowrap\">\r\n                    "));
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl2;
            __ctrl2 = this.__BuildControlcmbNotebooks();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.HyperLink __ctrl3;
            __ctrl3 = this.__BuildControlhypNew();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the regarding user control and attaches it to the page before it is added inside
        /// divRegarding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_relation_ocregarding_ascx __BuildControlregarding() {
            global::ASP.general_relation_ocregarding_ascx @__ctrl;
            @__ctrl = new global::ASP.general_relation_ocregarding_ascx();
            this.regarding = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "regarding";
            return @__ctrl;
        }
        
        /// <summary>
        /// Wraps the regarding control in its own div, so the section can be shown or hidden as one
        /// element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivRegarding() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divRegarding = @__ctrl;
            @__ctrl.ID = "divRegarding";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::ASP.general_relation_ocregarding_ascx __ctrl1;
            __ctrl1 = this.__BuildControlregarding();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain title box, created hidden; radTitle renders in the same cell and is the title box
        /// visible by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtTitle() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtTitle";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(99.5);
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fixed 550 by 30 pixel title box whose placeholder marks the title as optional; none of
        /// the client scripts check it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTextBox __BuildControlradTitle() {
            global::Telerik.Web.UI.RadTextBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTextBox();
            this.radTitle = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radTitle";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(30);
            @__ctrl.CssClass = "radTitle";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(550);
            @__ctrl.EmptyMessage = "Enter title here (optional)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Small-text label inside rowPrivate; no text is assigned to it here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblUserTime() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblUserTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblUserTime";
            @__ctrl.CssClass = "f-x-small";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single td of rowPrivate, holding lblUserTime between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblUserTime();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds that one cell to the row's Cells collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control8();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the row and fills its cells. __BuildControlTree places it between literal table
        /// tags beside the title cell, so it renders as a row of that nested table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControlrowPrivate() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowPrivate = @__ctrl;
            @__ctrl.ID = "rowPrivate";
            this.__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the note editor. OnClientLoad and OnClientCommandExecuted name functions written
        /// by __RenderradScriptBlock1, so renaming either side breaks the link. Only Design mode is
        /// enabled, Enter inserts div elements, and ContentFilters is a flag set passed as one
        /// integer. OnClientClicked reads the editor's HTML through its ClientID to reject empty
        /// notes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadEditor __BuildControlhtmlEditor() {
            global::Telerik.Web.UI.RadEditor @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadEditor();
            this.htmlEditor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "htmlEditor";
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(350);
            @__ctrl.OnClientLoad = "OnClientLoad";
            @__ctrl.CssClass = "m-b-12";
            // The filter flags are given as a single integer cast to EditorFilters; changing the
            // set means changing this number.
            @__ctrl.ContentFilters = ((Telerik.Web.UI.EditorFilters)(System.Enum.ToObject(typeof(Telerik.Web.UI.EditorFilters), 184311)));
            @__ctrl.NewLineMode = Telerik.Web.UI.EditorNewLineModes.Div;
            @__ctrl.OnClientCommandExecuted = "editorCommandExecuted";
            @__ctrl.EditModes = Telerik.Web.UI.EditModes.Design;
            @__ctrl.EmptyMessage = "Enter your note";
            return @__ctrl;
        }
        
        /// <summary>
        /// Attachment user control, attached to the page and placed in its own row under the
        /// editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_document_documentattach_ascx __BuildControldocumentAttachment() {
            global::ASP.general_document_documentattach_ascx @__ctrl;
            @__ctrl = new global::ASP.general_document_documentattach_ascx();
            this.documentAttachment = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "documentAttachment";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label whose literal marks privacy as required; the check itself is the first step of
        /// OnClientClicked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblPvtorPbl() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.lblPvtorPbl = @__ctrl;
            @__ctrl.ID = "lblPvtorPbl";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <span class=\"required\">*Privacy:</span>\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Shares GroupName PublicOrPrivate with radioButtonPrivate, so the browser allows at most
        /// one of them to be checked. Neither is checked here, which is why the Privacy should be
        /// selected alert can be reached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlradiobuttonPublic() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.radiobuttonPublic = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radiobuttonPublic";
            @__ctrl.GroupName = "PublicOrPrivate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty label element with description classes; no text or for attribute is set on it
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblRadioPublic() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.lblRadioPublic = @__ctrl;
            @__ctrl.ID = "lblRadioPublic";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "screen-description o-50");
            return @__ctrl;
        }
        
        /// <summary>
        /// Second member of the PublicOrPrivate group. OnClientClicked checks its checked state
        /// together with radiobuttonPublic.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton __BuildControlradioButtonPrivate() {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.radioButtonPrivate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radioButtonPrivate";
            @__ctrl.GroupName = "PublicOrPrivate";
            @__ctrl.CssClass = "m-l-16";
            return @__ctrl;
        }
        
        /// <summary>
        /// Empty label for the private option, styled the same as lblRadioPublic.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControllblRadioPrivate() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.lblRadioPrivate = @__ctrl;
            @__ctrl.ID = "lblRadioPrivate";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "screen-description o-50");
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of btnSave: a save icon followed by the word Save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                "));
        }
        
        /// <summary>
        /// Builds the server save button hidden and without view state. Users reach it only through
        /// the split button, whose scripts call __doPostBack with this button's UniqueID, so
        /// renaming or moving it changes the target those scripts post.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnSave() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control9));
            @__ctrl.ID = "btnSave";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Save");
            @__ctrl.EnableViewState = false;
            @__ctrl.Visible = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Notification control inside the template-save window, hidden at start and assigned only
        /// when RadNew instantiates its content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyFileExists() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyFileExists = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyFileExists";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Folder picker of the template-save window. It is created while RadNew instantiates its
        /// template, and TemplateControl = this makes this user control its template owner, as is
        /// done for every control built inside that template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadComboBox __BuildControlcmbFolders() {
            global::Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBox();
            this.cmbFolders = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbFolders";
            @__ctrl.EnableViewState = true;
            @__ctrl.Label = "Select Folder :";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("LabelWidth", "75px");
            return @__ctrl;
        }
        
        /// <summary>
        /// File-name box for the template, with the label fixed at 91 pixels and the box at 275.
        /// The placeholder suggests a name such as Default.html, and the literal before it marks
        /// the box as required.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTextBox __BuildControlrtbTemplateFileName() {
            global::Telerik.Web.UI.RadTextBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTextBox();
            this.rtbTemplateFileName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rtbTemplateFileName";
            @__ctrl.EmptyMessage = "example Default.html";
            @__ctrl.Label = "File Name :";
            @__ctrl.LabelWidth = System.Web.UI.WebControls.Unit.Pixel(91);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(275);
            return @__ctrl;
        }
        
        /// <summary>
        /// Checkbox whose text offers to replace a file that has the same name; its state is not
        /// read by anything shown here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControlchkOverwrite() {
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            this.chkOverwrite = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkOverwrite";
            @__ctrl.Text = "Overwrite If file with same name exists";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of btnSaveTemplate: a save icon followed by the word Save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                                                            "));
        }
        
        /// <summary>
        /// Template save button. ValidationGroup TemplateName keeps it apart from the AccountsGroup
        /// validators of the notebook window, so an empty notebook name never blocks a template
        /// save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnSaveTemplate() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSaveTemplate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control12));
            @__ctrl.ID = "btnSaveTemplate";
            @__ctrl.Primary = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Save");
            @__ctrl.EnableViewState = false;
            @__ctrl.ValidationGroup = "TemplateName";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel link of the template window. Its onclick calls closeRadWindow, which closes
        /// RadNew on the client without sending a request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlbtnCancelTemplate() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.btnCancelTemplate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancelTemplate";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: bottom; cursor: pointer");
            @__ctrl.Text = "Cancel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "javascript:closeRadWindow();");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds RadNew's content: a table whose first row holds notifyFileExists and whose second
        /// row holds a fieldset with folder, file name, overwrite checkbox, then the save and
        /// cancel controls. These builders run only from this template, so their fields stay null
        /// until RadNew creates its content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <table class=\"topgap\">\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            global::ASP.usercontrol_notify_ascx __ctrl1;
            __ctrl1 = this.__BuildControlnotifyFileExists();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        <fieldset class=\"inputForm\">\r\n                                            <table>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        "));
            global::Telerik.Web.UI.RadComboBox __ctrl2;
            __ctrl2 = this.__BuildControlcmbFolders();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        <span class=\"required\">*</span>\r\n                                                        "));
            global::Telerik.Web.UI.RadTextBox __ctrl3;
            __ctrl3 = this.__BuildControlrtbTemplateFileName();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        "));
            global::System.Web.UI.WebControls.CheckBox __ctrl4;
            __ctrl4 = this.__BuildControlchkOverwrite();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                                <tr>\r\n                                                    <td style=\"text-align:left\">\r\n                                                        "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl5;
            __ctrl5 = this.__BuildControlbtnSaveTemplate();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        &nbsp;&nbsp;\r\n                                                        "));
            global::System.Web.UI.WebControls.HyperLink __ctrl6;
            __ctrl6 = this.__BuildControlbtnCancelTemplate();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            </table>\r\n                                        </fieldset>\r\n                                    </td>\r\n                                </tr>\r\n\r\n                            </table>\r\n                        "));
        }
        
        /// <summary>
        /// Modal template-save window of 435 by 310 pixels; its behaviour flags are given as one
        /// integer. openRadWindow finds it by ClientID and sets its title before showing it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCWindow __BuildControlRadNew() {
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindow();
            this.RadNew = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control11));
            @__ctrl.ID = "RadNew";
            @__ctrl.Modal = true;
            @__ctrl.Behaviors = ((Telerik.Web.UI.WindowBehaviors)(System.Enum.ToObject(typeof(Telerik.Web.UI.WindowBehaviors), 36)));
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(435);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(310);
            return @__ctrl;
        }
        
        /// <summary>
        /// Registers RadNew as the single window in ocwm1's Windows collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(global::Telerik.Web.UI.WindowCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCWindow __ctrl2;
            __ctrl2 = this.__BuildControlRadNew();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Window manager that holds RadNew, with the status bar hidden and RestrictionZoneID set
        /// to NavigateUrlZone, which limits where its windows can be moved.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCWindowManager __BuildControlocwm1() {
            global::LorriLia.Component.Web.UI.OCWindowManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindowManager();
            this.ocwm1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ocwm1";
            @__ctrl.VisibleStatusbar = false;
            @__ctrl.RestrictionZoneID = "NavigateUrlZone";
            this.__BuildControl__control10(@__ctrl.Windows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the visible save button. AutoPostBack false means a click sends nothing by
        /// itself; OnClientClicked decides whether to show RadContextMenu1, post back through
        /// btnSave, or open RadNew. CommandName starts as Save, so until a menu choice changes it,
        /// a click on the main part saves directly.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadButton __BuildControlSplitButton() {
            global::Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadButton();
            this.SplitButton = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "SplitButton";
            @__ctrl.Primary = true;
            @__ctrl.EnableSplitButton = true;
            @__ctrl.AutoPostBack = false;
            @__ctrl.CommandName = "Save";
            @__ctrl.Icon.PrimaryIconCssClass = "rbSave";
            @__ctrl.OnClientClicked = "OnClientClicked";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        /// <summary>
        /// Menu item Save. OnClientItemClicked compares the item text, lowercased, with save, so
        /// changing this text changes the branch taken.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadMenuItem __BuildControl__control14() {
            global::Telerik.Web.UI.RadMenuItem @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadMenuItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Save";
            @__ctrl.EnableImageSprite = true;
            @__ctrl.SpriteCssClass = "icon-oc-save topBarIcon";
            return @__ctrl;
        }
        
        /// <summary>
        /// Menu item Save as Template. Any item text other than save makes OnClientItemClicked
        /// switch the split button to SaveTemplate and open RadNew.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadMenuItem __BuildControl__control15() {
            global::Telerik.Web.UI.RadMenuItem @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadMenuItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Save as Template";
            @__ctrl.EnableImageSprite = true;
            @__ctrl.SpriteCssClass = "icon-oc-save topBarIcon";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the two menu items in display order, Save first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(global::Telerik.Web.UI.RadMenuItemCollection @__ctrl) {
            global::Telerik.Web.UI.RadMenuItem __ctrl1;
            __ctrl1 = this.__BuildControl__control14();
            @__ctrl.Add(__ctrl1);
            global::Telerik.Web.UI.RadMenuItem __ctrl2;
            __ctrl2 = this.__BuildControl__control15();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Context menu shown just under the split button. OnClientItemClicked names the handler
        /// written by __RenderRadCodeBlock1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadContextMenu __BuildControlRadContextMenu1() {
            global::Telerik.Web.UI.RadContextMenu @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadContextMenu();
            this.RadContextMenu1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadContextMenu1";
            @__ctrl.OnClientItemClicked = "OnClientItemClicked";
            this.__BuildControl__control13(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of btnDelete: a delete icon followed by the word Delete.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-delete buttonIcon\"></i>Delete&nbsp;\r\n               " +
                        " "));
        }
        
        /// <summary>
        /// Delete button that posts back, but only after OnDeleteClientClicked runs; if the user
        /// declines the confirm dialog, the script cancels the click and no request is sent.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnDelete() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnDelete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control16));
            @__ctrl.ID = "btnDelete";
            @__ctrl.AutoPostBack = true;
            @__ctrl.EnableViewState = false;
            @__ctrl.OnClientClicked = "OnDeleteClientClicked";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Link button styled as a cancel link; as a LinkButton, clicking it posts the form back
        /// through script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnCancel() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the container whose render delegate writes the save, delete and menu scripts;
        /// its output comes from __RenderRadCodeBlock1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadCodeBlock __BuildControlRadCodeBlock1() {
            global::Telerik.Web.UI.RadCodeBlock @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadCodeBlock();
            this.RadCodeBlock1 = @__ctrl;
            @__ctrl.ID = "RadCodeBlock1";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderRadCodeBlock1));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes OnDeleteClientClicked, OnClientClicked and OnClientItemClicked. It splices in the
        /// ClientID values of the radio buttons, the editor, the menu and the split button, and
        /// btnSave's UniqueID as the postback target.
        /// </summary>
        private void __RenderRadCodeBlock1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n                <script type=\"text/javascript\">\r\n                    function OnD" +
                    "eleteClientClicked(sender, args) {\r\n                        if (!confirm(\"Delete " +
                    "this Note?\")) {\r\n                            args.set_cancel(true);\r\n                  " +
                    "      }\r\n                    }\r\n\r\n                    function OnClientClicked(send" +
                    "er, args) {\r\n                        if ((!document.getElementById(\"");
            // OnClientClicked first requires one of the two privacy radio buttons to be checked.
            // With neither checked, it alerts and returns false before the editor is read.
            __w.Write(this.radiobuttonPublic.ClientID);
            __w.Write("\").checked) &&\r\n                            (!document.getElementById(\"");
            __w.Write(this.radioButtonPrivate.ClientID);
            __w.Write("\").checked)) {\r\n                            alert(\"Privacy should be selected\")" +
                    ";\r\n                            return false;\r\n                        }\r\n\r\n           " +
                    "             var editor = $find(\"");
            __w.Write(this.htmlEditor.ClientID);
            // The editor's HTML is lowercased and compared with four empty-looking forms: a note
            // whose HTML is <BR> becomes <br> and is rejected, while any other content passes.
            // Next, a click on the arrow part, or on a button without a command name, shows the
            // menu just below the button: a button at y 400 with height 30 shows it at y 430.
            __w.Write("\");\r\n                        var message1 = editor.get_html().toLowerCase();\r\n     " +
                    "                   if (message1 == \'\' || message1 == \'<br>\' || message1 == \'<p> <" +
                    "/p>\' || message1 == \'<p><br></p>\') {\r\n                            alert(\"Note canno" +
                    "t be empty.\");\r\n                            return false;\r\n                        }\r\n\r" +
                    "\n                        if (args.IsSplitButtonClick() || !sender.get_commandName()) " +
                    "{\r\n                            var currentLocation = $telerik.getBounds(sender.get_e" +
                    "lement());\r\n                            var contextMenu = $find(\"");
            __w.Write(this.RadContextMenu1.ClientID);
            __w.Write("\");\r\n                            contextMenu.showAt(currentLocation.x, currentLoc" +
                    "ation.y + currentLocation.height);\r\n                        } else if (sender.get_" +
                    "commandName() == \"Save\") {\r\n                            __doPostBack(\'");
            // With command Save, the page posts back with btnSave as the event target; any other
            // command name opens RadNew through openRadWindow.
            __w.Write(this.btnSave.UniqueID);
            __w.Write("\');\r\n                        }\r\n                        else {\r\n                  " +
                    "          openRadWindow(sender, args);\r\n                        }\r\n                " +
                    "    }\r\n\r\n                    function OnClientItemClicked(sender, args) {\r\n           " +
                    "             var itemText = args.get_item().get_text();\r\n                        var" +
                    " splitButton = $find(\"");
            // OnClientItemClicked sets the split button's text and command to the chosen item
            // before acting, so the main part repeats the last choice. After choosing Save as
            // Template, a later main click has command SaveTemplate and opens RadNew again instead
            // of saving.
            __w.Write(this.SplitButton.ClientID);
            __w.Write("\");\r\n                        if (itemText.toLowerCase() == \"save\") {\r\n           " +
                    "                 splitButton.set_text(\"Save\");\r\n                            splitBut" +
                    "ton.set_commandName(\"Save\");\r\n                            __doPostBack(\'");
            __w.Write(this.btnSave.UniqueID);
            __w.Write("\');\r\n                        }\r\n                        else {\r\n                  " +
                    "          splitButton.set_text(\"Save as Template\");\r\n                            spl" +
                    "itButton.set_commandName(\"SaveTemplate\");\r\n                            openRadWindo" +
                    "w(sender, args);\r\n                        }\r\n                    }\r\n              " +
                    "  </script>\r\n            ");
        }
        
        /// <summary>
        /// Client-side duplicate check on txtNoteBookName through clientValidate1, in group
        /// AccountsGroup, so only btnNotebookSave triggers it. A CustomValidator skips empty input
        /// by default, so an empty name is left to the required-field validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlduplicateValidator() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.duplicateValidator = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "duplicateValidator";
            @__ctrl.ValidationGroup = "AccountsGroup";
            @__ctrl.ClientValidationFunction = "clientValidate1";
            @__ctrl.CssClass = "error";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding: 0px;");
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ControlToValidate = "txtNoteBookName";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ErrorMessage = "**Field Name already exists.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Rejects an empty txtNoteBookName in the same AccountsGroup and covers the empty case
        /// that duplicateValidator skips. openWidgetsWindow hides its message each time the window
        /// opens.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator __BuildControlRequiredFieldValidator() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ValidationGroup = "AccountsGroup";
            @__ctrl.CssClass = "error";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "padding: 0px;");
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.ErrorMessage = "**Please enter notebook name.";
            @__ctrl.ControlToValidate = "txtNoteBookName";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("ValidateEmptyText", "true");
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell that holds both validators. With Dynamic display, each message takes up space only
        /// while it is shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.CustomValidator __ctrl1;
            __ctrl1 = this.__BuildControlduplicateValidator();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl2;
            __ctrl2 = this.__BuildControlRequiredFieldValidator();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control21();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds the error row, sets its classes, and then fills its single cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrError() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trError = @__ctrl;
            @__ctrl.ID = "trError";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "m-b-16 d-block");
            this.__BuildControl__control20(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Combo hidden by the HeaderDisplayNone class defined in the style block. It exists so
        /// clientValidate1 can search its item texts for duplicates; no items are added to it here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadComboBox __BuildControlcmbNotebooksForWindow() {
            global::Telerik.Web.UI.RadComboBox @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadComboBox();
            this.cmbNotebooksForWindow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cmbNotebooksForWindow";
            @__ctrl.CssClass = "HeaderDisplayNone";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hidden field that openWidgetsWindow fills with the notebook id; it is left empty when a
        /// new notebook is being added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HiddenField __BuildControlhdnNoteBookId() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HiddenField();
            this.hdnNoteBookId = @__ctrl;
            @__ctrl.ID = "hdnNoteBookId";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cell holding the hidden combo and the hidden field; the row renders nothing visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control24() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::Telerik.Web.UI.RadComboBox __ctrl1;
            __ctrl1 = this.__BuildControlcmbNotebooksForWindow();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.HiddenField __ctrl2;
            __ctrl2 = this.__BuildControlhdnNoteBookId();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control24();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Second row of the notebook window's table, built from that cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control22() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control23(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for the name box, with fixed text Notebook Name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblNoteBookName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblNoteBookName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNoteBookName";
            @__ctrl.CssClass = "p-r-4";
            @__ctrl.Text = "Notebook Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Notebook name box, 45 percent wide. Both validators point at it by the ID
        /// txtNoteBookName, and openWidgetsWindow fills it, so that ID must stay in step with them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtNoteBookName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtNoteBookName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtNoteBookName";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(45);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control27() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControllblNoteBookName();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.__BuildControltxtNoteBookName();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control27();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Third row of the window's table, holding the caption and the name box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control25() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control26(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of btnNotebookSave: a save icon followed by the word Save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control31(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbs" +
                        "p;\r\n                        "));
        }
        
        /// <summary>
        /// Notebook save button. It validates AccountsGroup, so both validators must pass first,
        /// and its ID is the AjaxControlID in the ajax setting, so its request refreshes
        /// cmbNotebooks and this window.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnNotebookSave() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnNotebookSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control31));
            @__ctrl.ID = "btnNotebookSave";
            @__ctrl.Primary = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Save");
            @__ctrl.EnableViewState = false;
            @__ctrl.ValidationGroup = "AccountsGroup";
            @__ctrl.CssClass = "Hover";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the cancel link. Its OnClick attribute calls HideNoteBookWindow, and no URL is
        /// set on it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "vertical-align: bottom; cursor: pointer;");
            @__ctrl.Text = "Cancel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("OnClick", "HideNoteBookWindow()");
            @__ctrl.CssClass = "Hover cancel-link";
            return @__ctrl;
        }
        
        /// <summary>
        /// Button cell with top padding, holding the save button followed by the cancel link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control30() {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "p-t-16");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl1;
            __ctrl1 = this.__BuildControlbtnNotebookSave();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.HyperLink __ctrl2;
            __ctrl2 = this.__BuildControlhypCancel();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control29(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control30();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Fourth and last row of the window's table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control28() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control29(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the window table's rows in display order: errors, hidden lookup data, name entry,
        /// buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(global::System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControltrError();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control22();
            @__ctrl.Add(__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control25();
            @__ctrl.Add(__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControl__control28();
            @__ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Builds that table with inline padding and full width; TemplateControl is set because the
        /// table is created while the window instantiates its template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 12px; width: 100%");
            this.__BuildControl__control19(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template of radWindowAddNoteBook. It runs only when the window creates its
        /// content, and only then are trError, the validators, the hidden combo and field, the name
        /// controls and both buttons assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl1;
            __ctrl1 = this.__BuildControl__control18();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
        }
        
        /// <summary>
        /// Modal 550 by 250 pixel window for adding or renaming a notebook, with the same behaviour
        /// flag value as RadNew and no status bar. openWidgetsWindow shows it, and
        /// HideNoteBookWindow hides it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadWindow __BuildControlradWindowAddNoteBook() {
            global::Telerik.Web.UI.RadWindow @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadWindow();
            this.radWindowAddNoteBook = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control17));
            @__ctrl.ID = "radWindowAddNoteBook";
            @__ctrl.Behaviors = ((Telerik.Web.UI.WindowBehaviors)(System.Enum.ToObject(typeof(Telerik.Web.UI.WindowBehaviors), 36)));
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(550);
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(250);
            @__ctrl.Modal = true;
            @__ctrl.VisibleStatusbar = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the top-level children in render order: a style block, radScriptBlock1, the ajax
        /// manager, a layout table with the notebook, regarding, title, editor, attachment, privacy
        /// and button rows, and finally radWindowAddNoteBook after the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.general_note_editnote_ascx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The style block sets editor toolbar icon offsets and widths, input padding and
            // horizontal scrolling on body. It hides HeaderDisplayNone elements, which is what
            // keeps cmbNotebooksForWindow out of view, and makes ajax panels inline.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<style type=\"text/css\">\r\n    .reTool_text .Templates {\r\n        background" +
                        "-position: -2765px center;\r\n    }\r\n\r\n    .reTool_text .Images {\r\n        backgro" +
                        "und-position: -366px center;\r\n    }\r\n\r\n    .reTool .AlighmentOptions1 {\r\n       " +
                        " background-position: -578px center;\r\n    }\r\n\r\n    .reTool .AlighmentOptions2 {" +
                        "\r\n        background-position: -426px center;\r\n    }\r\n\r\n    .reTool .PasteOptions" +
                        " {\r\n        background-position: -845px center;\r\n    }\r\n\r\n    .Default .reToolba" +
                        "r .reTool_text:hover {\r\n        border: 0 !important;\r\n    }\r\n\r\n    .reToolbar {\r\n   " +
                        "     width: 100% !important;\r\n    }\r\n\r\n    .reButton_text {\r\n        color: inheri" +
                        "t !important;\r\n    }\r\n\r\n    .RadForm label.rfdRadioUnchecked::before,\r\n    .RadFo" +
                        "rm label.rfdRadioChecked::before {\r\n        left: 3px;\r\n    }\r\n\r\n    .RadInput .riT" +
                        "extBox {\r\n        padding: 4px 2px;\r\n    }\r\n\r\n        .RadInput .riTextBox::-ms-clea" +
                        "r {\r\n            display: none;\r\n        }\r\n\r\n    body {\r\n        overflow-x: s" +
                        "croll;\r\n    }\r\n    .HeaderDisplayNone {\r\n                display: none;\r\n            " +
                        "}\r\n    .RadAjaxPanel{\r\n        display: inline !important;\r\n    }\r\n</style>\r\n"));
            // The script block renders before the controls it addresses; its functions look those
            // controls up only when called, so rendering it first is enough.
            global::Telerik.Web.UI.RadScriptBlock __ctrl1;
            __ctrl1 = this.__BuildControlradScriptBlock1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCAjaxManager __ctrl2;
            __ctrl2 = this.__BuildControlRadAjaxManager1();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        \r\n<table>\r\n    <tr>\r\n        <td>\r\n            "));
            global::ASP.usercontrol_guardwarning_ascx __ctrl3;
            __ctrl3 = this.__BuildControlfree();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::ASP.usercontrol_notify_ascx __ctrl4;
            __ctrl4 = this.__BuildControlnotifyMsg();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl5;
            __ctrl5 = this.__BuildControldvNoteBook();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div>\r\n                "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl6;
            __ctrl6 = this.__BuildControldivRegarding();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div style=\"clear: both\"/>\r\n            </div>\r\n        </td>\r\n  " +
                        "  </tr>\r\n    <tr>\r\n        <td>\r\n            <table class=\"m-t-16\">\r\n                " +
                        "<tr>\r\n                    <td class=\"p-b-12\">\r\n                        "));
            global::System.Web.UI.WebControls.TextBox __ctrl7;
            __ctrl7 = this.__BuildControltxtTitle();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            global::Telerik.Web.UI.RadTextBox __ctrl8;
            __ctrl8 = this.__BuildControlradTitle();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                    <td>\r\n                     " +
                        "   <table>\r\n                            "));
            // rowPrivate is added directly between literal table tags, so it becomes a row of the
            // nested table beside the title cell.
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl9;
            __ctrl9 = this.__BuildControlrowPrivate();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </table>\r\n                    </td>\r\n           " +
                        "     </tr>\r\n                <tr>\r\n                    <td colspan=\"2\">\r\n   " +
                        "                     "));
            global::Telerik.Web.UI.RadEditor __ctrl10;
            __ctrl10 = this.__BuildControlhtmlEditor();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>" +
                        "\r\n\r\n                <tr>\r\n                    <td colspan=\"2\" class=\"p-t-16\"" +
                        ">\r\n                        "));
            global::ASP.general_document_documentattach_ascx __ctrl11;
            __ctrl11 = this.__BuildControldocumentAttachment();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n                \r\n            </table>\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"p-t-16\">\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl12;
            __ctrl12 = this.__BuildControllblPvtorPbl();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.RadioButton __ctrl13;
            __ctrl13 = this.__BuildControlradiobuttonPublic();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl14;
            __ctrl14 = this.__BuildControllblRadioPublic();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.RadioButton __ctrl15;
            __ctrl15 = this.__BuildControlradioButtonPrivate();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n             "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl16;
            __ctrl16 = this.__BuildControllblRadioPrivate();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n       </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"p-t-24\">\r\n     " +
                        "       "));
            // btnSave is added to the tree even though it is hidden, so its UniqueID, which the
            // split button scripts post, names a control inside this user control.
            global::LorriLia.Component.Web.UI.OcButton __ctrl17;
            __ctrl17 = this.__BuildControlbtnSave();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            // ocwm1, which holds RadNew, sits among the buttons; its window opens only when
            // openRadWindow runs.
            global::LorriLia.Component.Web.UI.OCWindowManager __ctrl18;
            __ctrl18 = this.__BuildControlocwm1();
            __parser.AddParsedSubObject(__ctrl18);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            global::Telerik.Web.UI.RadButton __ctrl19;
            __ctrl19 = this.__BuildControlSplitButton();
            __parser.AddParsedSubObject(__ctrl19);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::Telerik.Web.UI.RadContextMenu __ctrl20;
            __ctrl20 = this.__BuildControlRadContextMenu1();
            __parser.AddParsedSubObject(__ctrl20);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl21;
            __ctrl21 = this.__BuildControlbtnDelete();
            __parser.AddParsedSubObject(__ctrl21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            global::System.Web.UI.WebControls.LinkButton __ctrl22;
            __ctrl22 = this.__BuildControlbtnCancel();
            __parser.AddParsedSubObject(__ctrl22);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            // RadCodeBlock1 comes after the buttons, so its script follows the controls whose ids
            // it writes.
            global::Telerik.Web.UI.RadCodeBlock __ctrl23;
            __ctrl23 = this.__BuildControlRadCodeBlock1();
            __parser.AddParsedSubObject(__ctrl23);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        </td>\r\n    </tr>\r\n</table>\r\n\r\n"));
            // The notebook window is added after the layout table closes, so it is not nested
            // inside the form's table cells.
            global::Telerik.Web.UI.RadWindow __ctrl24;
            __ctrl24 = this.__BuildControlradWindowAddNoteBook();
            __parser.AddParsedSubObject(__ctrl24);
        }
        
        /// <summary>
        /// Runs the base initialization, then builds the whole tree, so every field outside the two
        /// window templates is set before Init and the later lifecycle events.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
