/*
 * Builds the control tree and HTML output of the new-topic form page on top of its NewTopic base
 * class; warning 1591, about public members without XML comments, stays off until the restore at
 * the end. FrameworkInitialize calls __BuildControlTree, which adds literal markup, the head from
 * __BuildControlhead and the body from __BuildControlBody. The body holds the form from
 * __BuildControlocform, which gets each label, field, validator, checkbox and button from its own
 * builder method and stores it in the matching inherited field for the base class to use. The form
 * renders through __Renderocform, which reaches its children by position, so the order of
 * AddParsedSubObject calls and the indexes used in rendering must change together. A static
 * file-dependency list is built by the first constructor and shared by every later instance.
 */
#pragma warning disable 1591

namespace ASP {
    /// <summary>
    /// Page class for newTopic.aspx that builds the new-topic form over
    /// LorriLia.OfficePortal.BB.NewTopic. It implements IRequiresSessionState so the request gets
    /// read/write session access.
    /// </summary>
    public class officeportal_bb_newtopic_aspx : LorriLia.OfficePortal.BB.NewTopic, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        
        
        /// <summary>
        /// Resource handed to SetStringResourcePointer in FrameworkInitialize at offset 0.
        /// __Renderocform later copies a block of markup out of it with WriteUTF8ResourceString, so
        /// it has to be in place before the page renders.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the four dependency paths, built once in the constructor.
        /// FrameworkInitialize then adds it to each page instance, so every instance shares the
        /// same object.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Set to true after the first constructor has filled __fileDependencies, so later
        /// instances skip rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public officeportal_bb_newtopic_aspx() {
            // The framework resolves "~" paths against this virtual path, such as the icon URLs
            // set on the buttons below.
            this.AppRelativeVirtualPath = "~/OfficePortal/bb/newTopic.aspx";
            if ((global::ASP.officeportal_bb_newtopic_aspx.@__initialized == false)) {
                string[] dependencies = new string[4];
                dependencies[0] = "~/OfficePortal/bb/newTopic.aspx";
                dependencies[1] = "~/general/docattach.ascx";
                dependencies[2] = "~/officeportal/bb/Menus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                // The result is kept in a static field, so the wrapping happens once per type and
                // not once per request.
                global::ASP.officeportal_bb_newtopic_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.officeportal_bb_newtopic_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws InvalidCastException if
        /// Context.Profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops the framework from hooking up page event methods by their names.
        /// Every handler must therefore be attached in code, as ServerValidate is in
        /// __BuildControlvalTopicDescCustom.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed view of the running application object. The cast fails if the application instance
        /// is not a global_asax.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates the page title control with no ID and no text. Its only link to the page is as
        /// the single child of the head.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head element with ID "head" and stores it in the inherited head field before
        /// adding the title as its only child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            
            this.head = @__ctrl;
            
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            
            // Children go in through IParserAccessor.AddParsedSubObject, the same path that
            // markup-parsed children take, so they end up in the head's Controls collection.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Script manager for the form. It is the first child added, so it sits at Controls[0] and
        /// __Renderocform renders it first.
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
        /// Menus user control at form index 1, rendered just after the script manager.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.officeportal_bb_menus_ascx @__BuildControlmenuup() {
            global::ASP.officeportal_bb_menus_ascx @__ctrl;
            
            @__ctrl = new global::ASP.officeportal_bb_menus_ascx();
            
            this.menuup = @__ctrl;
            
            // InitializeAsUserControl ties the user control to this page before its ID is set and
            // before it joins the form's tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Localized note about required fields at form index 2, rendered inside the top table's
        /// span.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc21() {
            global::System.Web.UI.WebControls.Localize @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            this.loc21 = @__ctrl;
            
            @__ctrl.ID = "loc21";
            
            @__ctrl.Text = "All Fields marked * are required";
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label at form index 3, placed under the required-fields note. No text is set here,
        /// so the label starts empty and shows red text only once something assigns it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblErrorMsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Label();
            
            this.lblErrorMsg = @__ctrl;
            
            // The skin is applied before the explicit properties. That way, the values set
            // afterwards (here ForeColor) take the place of any the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "lblErrorMsg";
            
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            return @__ctrl;
        }
        
        /// <summary>
        /// "Forum" caption at form index 4, written in the first row of the box table followed by a
        /// colon.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc22() {
            global::System.Web.UI.WebControls.Localize @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            this.loc22 = @__ctrl;
            
            @__ctrl.ID = "loc22";
            
            @__ctrl.Text = "Forum";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold hyperlink at form index 5, in the forum row. Neither its text nor its NavigateUrl
        /// is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypForumName() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            
            this.hypForumName = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "hypForumName";
            
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// "Topic Name" caption at form index 6. The render method writes a literal "*" just before
        /// it to mark the field as required.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc23() {
            global::System.Web.UI.WebControls.Localize @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            this.loc23 = @__ctrl;
            
            @__ctrl.ID = "loc23";
            
            @__ctrl.Text = "Topic Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Topic name input at form index 7, 70 columns wide. MaxLength 100 becomes the maxlength
        /// attribute of the rendered input.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtTopicName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            this.txtTopicName = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "txtTopicName";
            
            @__ctrl.Columns = 70;
            
            @__ctrl.MaxLength = 100;
            return @__ctrl;
        }
        
        /// <summary>
        /// Required-field check on txtTopicName at form index 8, placed right after the box. With
        /// EnableClientScript false, the check runs only on the server during validation. Dynamic
        /// display takes up layout space only when it fails.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalTopicNameReq() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            
            this.valTopicNameReq = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "valTopicNameReq";
            
            @__ctrl.ControlToValidate = "txtTopicName";
            
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// "Description" caption at form index 9, also preceded by a "*" in the render method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc24() {
            global::System.Web.UI.WebControls.Localize @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            this.loc24 = @__ctrl;
            
            @__ctrl.ID = "loc24";
            
            @__ctrl.Text = "Description";
            return @__ctrl;
        }
        
        /// <summary>
        /// "up to" text at form index 10. Together with the literal 4000 and loc26, it forms the
        /// hint "(up to 4000 characters)" under the description caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc25() {
            global::System.Web.UI.WebControls.Localize @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            this.loc25 = @__ctrl;
            
            @__ctrl.ID = "loc25";
            
            @__ctrl.Text = "up to";
            return @__ctrl;
        }
        
        /// <summary>
        /// "characters" text at form index 11, which closes the length hint before the ")" literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc26() {
            global::System.Web.UI.WebControls.Localize @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            this.loc26 = @__ctrl;
            
            @__ctrl.ID = "loc26";
            
            @__ctrl.Text = "characters";
            return @__ctrl;
        }
        
        /// <summary>
        /// Spell-check control at form index 12. It points at the description box by its ID string,
        /// so renaming txtTopicDesc also means changing ControlToCheck. ButtonType picks a
        /// link-style trigger from the Telerik enum.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCSpell @__BuildControlspeller() {
            global::LorriLia.Component.Web.UI.OCSpell @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCSpell();
            
            this.speller = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "speller";
            
            @__ctrl.ControlToCheck = "txtTopicDesc";
            
            @__ctrl.ButtonType = Telerik.Web.UI.ButtonType.LinkButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Description box at form index 14: multi-line, 10 rows by 70 columns, with wrapping on.
        /// No length limit is set on this control, unlike the topic name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtTopicDesc() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            
            this.txtTopicDesc = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "txtTopicDesc";
            
            @__ctrl.Rows = 10;
            
            @__ctrl.Columns = 70;
            
            @__ctrl.Wrap = true;
            
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return @__ctrl;
        }
        
        /// <summary>
        /// Required-field check on the description at form index 14's neighbour, index 15 minus
        /// one, that is index 14 in the tree after the text box (Controls[14]). It is server-only
        /// and shows dynamically, like the topic-name check.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalTopicDescReq() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            
            this.valTopicDescReq = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "valTopicDescReq";
            
            @__ctrl.ControlToValidate = "txtTopicDesc";
            
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Custom check on the description at form index 15, run on the server by the base class's
        /// sLenDescription handler. A CustomValidator skips its ServerValidate event when the input
        /// is empty, unless ValidateEmptyText is set. Here it is not set, so an empty description
        /// is caught only by valTopicDescReq.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlvalTopicDescCustom() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            
            this.valTopicDescCustom = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "valTopicDescCustom";
            
            @__ctrl.ControlToValidate = "txtTopicDesc";
            
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            
            @__ctrl.EnableClientScript = false;
            
            // Removing the handler before adding it keeps exactly one subscription. On this
            // freshly created control the removal finds nothing and does nothing.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            return @__ctrl;
        }
        
        /// <summary>
        /// "Attachments" caption at form index 16, rendered before a colon in its own row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc27() {
            global::System.Web.UI.WebControls.Localize @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            this.loc27 = @__ctrl;
            
            @__ctrl.ID = "loc27";
            
            @__ctrl.Text = "Attachments";
            return @__ctrl;
        }
        
        /// <summary>
        /// Document attachment user control at form index 17, next to the Attachments caption. Like
        /// the menu, it is tied to the page before its ID is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.docattach @__BuildControldocumentAttachment() {
            global::ASP.docattach @__ctrl;
            
            @__ctrl = new global::ASP.docattach();
            
            this.documentAttachment = @__ctrl;
            
            @__ctrl.InitializeAsUserControl(this.Page);
            
            @__ctrl.ID = "documentAttachment";
            return @__ctrl;
        }
        
        /// <summary>
        /// "Notify" caption at form index 18. It sits in a cell with rowspan 2, so it labels both
        /// checkbox rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc28() {
            global::System.Web.UI.WebControls.Localize @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            this.loc28 = @__ctrl;
            
            @__ctrl.ID = "loc28";
            
            @__ctrl.Text = "Notify";
            return @__ctrl;
        }
        
        /// <summary>
        /// Reply-notification checkbox at form index 19. When ticked, the browser posts the value
        /// "1" under the name chkReplyNotify. Name and ID match, so the posted field lines up with
        /// the control.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputCheckBox @__BuildControlchkReplyNotify() {
            global::System.Web.UI.HtmlControls.HtmlInputCheckBox @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputCheckBox();
            
            this.chkReplyNotify = @__ctrl;
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "checkbox");
            
            @__ctrl.ID = "chkReplyNotify";
            
            @__ctrl.Value = "1";
            
            @__ctrl.Name = "chkReplyNotify";
            return @__ctrl;
        }
        
        /// <summary>
        /// Text at form index 20 that explains the reply-notification checkbox, rendered in the
        /// same cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc29() {
            global::System.Web.UI.WebControls.Localize @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            this.loc29 = @__ctrl;
            
            @__ctrl.ID = "loc29";
            
            @__ctrl.Text = "Notify me by Email if anybody replies to this topic";
            return @__ctrl;
        }
        
        /// <summary>
        /// Topic-notification checkbox at form index 21, built the same way as chkReplyNotify. It
        /// posts "1" under its own name when ticked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputCheckBox @__BuildControlchkTopicNotify() {
            global::System.Web.UI.HtmlControls.HtmlInputCheckBox @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputCheckBox();
            
            this.chkTopicNotify = @__ctrl;
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "checkbox");
            
            @__ctrl.ID = "chkTopicNotify";
            
            @__ctrl.Value = "1";
            
            @__ctrl.Name = "chkTopicNotify";
            return @__ctrl;
        }
        
        /// <summary>
        /// Text at form index 22 for the topic-notification checkbox, in the second row under the
        /// Notify caption.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc30() {
            global::System.Web.UI.WebControls.Localize @__ctrl;

            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            
            this.loc30 = @__ctrl;
            
            @__ctrl.ID = "loc30";
            
            @__ctrl.Text = "Inform organization members about this Topic.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Save button at form index 23 with an add icon. With view state off, its text and icon
        /// are not carried across postbacks; they are set again on every request by this builder.
        /// No click handler is attached here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnAdd() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            
            this.btnAdd = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "btnAdd";
            
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Add.gif";
            
            @__ctrl.Text = "Save";
            
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button at form index 24. AutoPostBack false keeps a click from posting the form,
        /// and OnClientClicking names the client function transferWindow to run instead. The
        /// AlternateText value goes to the control as a plain attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            
            this.hypCancel = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "hypCancel";
            
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            
            @__ctrl.AutoPostBack = false;
            
            @__ctrl.OnClientClicking = "transferWindow";
            
            @__ctrl.EnableViewState = false;
            
            @__ctrl.Text = "Cancel";
            
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Cancel");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and adds its 25 children in a fixed order, so each gets the Controls
        /// index that __Renderocform relies on. For example, the description box is added fifteenth
        /// and is read as Controls[14].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            
            // The form is stored in the inherited ocform field before its children are built, so
            // that field is already set while the children are being created.
            this.ocform = @__ctrl;
            
            @__ctrl.ID = "ocform";
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.officeportal_bb_menus_ascx @__ctrl2 = this.@__BuildControlmenuup();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Localize @__ctrl3 = this.@__BuildControlloc21();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblErrorMsg();
            
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Localize @__ctrl5 = this.@__BuildControlloc22();
            
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.HyperLink @__ctrl6 = this.@__BuildControlhypForumName();
            
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.Localize @__ctrl7 = this.@__BuildControlloc23();
            
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltxtTopicName();
            
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl9 = this.@__BuildControlvalTopicNameReq();
            
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.Localize @__ctrl10 = this.@__BuildControlloc24();
            
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.Localize @__ctrl11 = this.@__BuildControlloc25();
            
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.Localize @__ctrl12 = this.@__BuildControlloc26();
            
            @__parser.AddParsedSubObject(@__ctrl12);
            global::LorriLia.Component.Web.UI.OCSpell @__ctrl13 = this.@__BuildControlspeller();
            
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.TextBox @__ctrl14 = this.@__BuildControltxtTopicDesc();
            
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl15 = this.@__BuildControlvalTopicDescReq();
            
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.CustomValidator @__ctrl16 = this.@__BuildControlvalTopicDescCustom();
            
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.WebControls.Localize @__ctrl17 = this.@__BuildControlloc27();
            
            @__parser.AddParsedSubObject(@__ctrl17);
            global::ASP.docattach @__ctrl18 = this.@__BuildControldocumentAttachment();
            
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.WebControls.Localize @__ctrl19 = this.@__BuildControlloc28();
            
            @__parser.AddParsedSubObject(@__ctrl19);
            global::System.Web.UI.HtmlControls.HtmlInputCheckBox @__ctrl20 = this.@__BuildControlchkReplyNotify();
            
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.WebControls.Localize @__ctrl21 = this.@__BuildControlloc29();
            
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.HtmlControls.HtmlInputCheckBox @__ctrl22 = this.@__BuildControlchkTopicNotify();
            
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.WebControls.Localize @__ctrl23 = this.@__BuildControlloc30();
            
            @__parser.AddParsedSubObject(@__ctrl23);
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl24 = this.@__BuildControlbtnAdd();
            
            @__parser.AddParsedSubObject(@__ctrl24);
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl25 = this.@__BuildControlhypCancel();
            
            @__parser.AddParsedSubObject(@__ctrl25);
            // With a render delegate set, the form no longer renders its children in order on its
            // own. Only __Renderocform decides where each child appears, with literal HTML written
            // between them.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderocform));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form's inner HTML. parameterContainer is the form, and each child is picked
        /// by its position in Controls, from 0 to 24. Adding, removing or reordering a child in
        /// __BuildControlocform without updating these indexes would render the wrong control in
        /// each slot, or throw ArgumentOutOfRangeException past the end.
        /// </summary>
        private void @__Renderocform(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[1].RenderControl(@__w);
            // Opens the top table, which holds the required-fields note (index 2) and, under a
            // line break, the error label (index 3).
            @__w.Write("\r\n    <table cellspacing=\"0\" cellpadding=\"0\" border=\"0\" class=\"topgap\">\r\n        <tr>\r\n            <td style=\"padding-left: 5px; padding-top: 8px;\">\r\n                <span style=\"margin-top: 8px;\">\r\n                    ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                </span>\r\n                <br />\r\n                ");
            parameterContainer.Controls[3].RenderControl(@__w);
            // Closes the top table and opens the bordered box table. Each row has a gray caption
            // cell and a value cell, starting with the forum row.
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    <div class=\"topgap\">\r\n        <table cellspacing=\"2\" cellpadding=\"2\" class=\"mt8 boxBorder\">\r\n            <tr>\r\n                <td class=\"gray11\">\r\n                    ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n                    :\r\n                </td>\r\n                <td class=\"light1-m1\">\r\n                    ");
            parameterContainer.Controls[5].RenderControl(@__w);
            // The "*" written here, and again before the description caption, is the only visual
            // marker of a required field in this layout.
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"gray11\">\r\n                    *");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write(":\r\n                </td>\r\n                <td class=\"light1-m1\">\r\n                    ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"gray11\">\r\n                    *");
            parameterContainer.Controls[9].RenderControl(@__w);
            // Opens the small hint span under the description caption. The "(" is written here and
            // the ")" after loc26.
            @__w.Write(": <span class=\"clear-s3\">\r\n                        <br />\r\n                        (");
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("\r\n                        ");
            // The 4000 is written as a plain number into the hint. Nothing in this method ties it
            // to a check on the description's length.
            @__w.Write(4000);
            @__w.Write("\r\n                        ");
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("\r\n                        )</span><br />\r\n                    ");
            parameterContainer.Controls[12].RenderControl(@__w);
            // Copies 273 bytes of markup from offset 0 of the string resource registered in
            // FrameworkInitialize, placing them between the spell checker and the description box.
            // It depends on SetStringResourcePointer having run first.
            base.WriteUTF8ResourceString(
                @__w,
                0,
                273,
                true);
            parameterContainer.Controls[13].RenderControl(@__w);
            @__w.Write("\r\n                                ");
            parameterContainer.Controls[14].RenderControl(@__w);
            @__w.Write("\r\n                                ");
            parameterContainer.Controls[15].RenderControl(@__w);
            // Closes the inner table and the cells opened in the resource block and the
            // description row. Markup changed in either place has to keep these tags balanced.
            @__w.Write("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"gray11\">\r\n                    ");
            parameterContainer.Controls[16].RenderControl(@__w);
            @__w.Write("\r\n                    :\r\n                </td>\r\n                <td class=\"light1-m1\">\r\n                    ");
            parameterContainer.Controls[17].RenderControl(@__w);
            // The rowspan of 2 on this caption cell stretches it across this row and the next one,
            // which hold the two checkbox lines.
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"gray11\" rowspan=\"2\">\r\n                    ");
            parameterContainer.Controls[18].RenderControl(@__w);
            @__w.Write("\r\n                    :\r\n                </td>\r\n                <td class=\"light1-m1\" nowrap=\"nowrap\">\r\n                    ");
            parameterContainer.Controls[19].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[20].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td class=\"light1-m1\" nowrap=\"nowrap\">\r\n                    ");
            parameterContainer.Controls[21].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[22].RenderControl(@__w);
            // Closes the box table and centers the Save (index 23) and Cancel (index 24) buttons
            // below it.
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        <div align=\"center\">\r\n            <br />\r\n            ");
            parameterContainer.Controls[23].RenderControl(@__w);
            @__w.Write("\r\n            ");
            parameterContainer.Controls[24].RenderControl(@__w);
            // Ends the outer div opened after the top table. The form element's own tags are
            // written by the form itself around this content.
            @__w.Write("\r\n        </div>\r\n    </div>\r\n    ");
        }
        
        /// <summary>
        /// Builds the body element with ID "Body", stores it in the inherited Body field, and gives
        /// it three children: a whitespace literal, the form and a closing line break.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            
            this.Body = @__ctrl;
            
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlocform();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the page's own control collection in document order: doctype and opening html tag,
        /// head, a line break, body, and the closing html tag.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.officeportal_bb_newtopic_aspx @__ctrl) {
            // Turns off the framework's check that posted-back event arguments match controls
            // rendered by this page. This has to happen before any postback processing reads them.
            @__ctrl.EnableEventValidation = false;
            // Runs before any control is created, so culture settings made in InitializeCulture
            // are in effect while the controls and their text are built.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR" +
                    "/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
            
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.@__BuildControlhead();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl3);
            
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControlBody();
            
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n</html>\r\n");
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        /// <summary>
        /// Sets up the page in a fixed order: base initialization, registering the string resource
        /// that the render method reads, building the control tree, attaching the shared file
        /// dependencies, and turning on request validation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.officeportal_bb_newtopic_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.officeportal_bb_newtopic_aspx.@__fileDependencies);
            // ValidateInput marks the Form, QueryString and Cookies collections for validation.
            // Potentially dangerous markup is then rejected when those values are read, rather
            // than at this call.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed value, the same for every instance of this page type, for the page
        /// framework to use.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -240680238;
        }
        
        /// <summary>
        /// Passes the request straight to the base Page processing, which drives the lifecycle set
        /// up in FrameworkInitialize.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {

	/// <summary>
	/// Factory holder with a private constructor, so it is never instantiated. Its static method
	/// creates the page through the public constructor, which means each call goes through the
	/// one-time dependency setup check.
	/// </summary>
	internal class FastObjectFactory_app_web_newtopic_aspx_e6a18d28 {
	    private FastObjectFactory_app_web_newtopic_aspx_e6a18d28() {}
		private static object Create_ASP_officeportal_bb_newtopic_aspx() { return new ASP.officeportal_bb_newtopic_aspx();}
	}
}
#pragma warning restore 1591
