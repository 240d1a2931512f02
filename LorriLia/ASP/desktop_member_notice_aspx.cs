/*
 * Builds and renders the page for setting a temporary notice: a multiline notice text box with a
 * spell checker and two server-side validators, "from" and "to" date pickers, and Save, Update,
 * Remove, Ok and Cancel buttons, all inside one form. When ASP.NET calls FrameworkInitialize, the
 * control tree is built top-down through __BuildControlTree, __BuildControlBody and
 * __BuildControlocform. Each small builder creates one control, stores it in its field, sets its
 * properties and returns it to be added to its parent. The form is not rendered child by child:
 * __Renderocform writes table markup, string-resource slices and the running value of maxDescLen
 * between its children, which it picks by index. The order in which __BuildControlocform adds
 * children must therefore stay in step with those indices. The dependency list is built once, by
 * the first instance's constructor, and kept in static fields shared by every later instance.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// notice class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_member_notice_aspx : global::LorriLia.Desktop.Member.Notice, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        /// <summary>
        /// Holds the instructions text; it is set when __BuildControlloc2 runs during tree building
        /// and is null before then.
        /// </summary>
        protected global::System.Web.UI.WebControls.Localize loc2;
        /// <summary>
        /// Holds the spell checker attached to the notice text box; it is assigned in
        /// __BuildControlspeller.
        /// </summary>
        protected global::LorriLia.Component.Web.UI.OCSpell speller;
        
        /// <summary>
        /// Static, so it is shared by all instances of the page; once it turns true, no constructor
        /// rebuilds the dependency list.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize; WriteUTF8ResourceString in
        /// the form renderer reads its markup slices from this resource by offset and length.
        /// </summary>
        private static object @__stringResource;

        /// <summary>
        /// Wrapped list of the five file paths; the constructor fills it once and
        /// FrameworkInitialize registers it on every instance.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_member_notice_aspx() {
            string[] dependencies;
            // This path must match the first dependency entry below, since both name the same
            // markup file the page serves.
            this.AppRelativeVirtualPath = "~/Desktop/Member/notice.aspx";
            if ((global::ASP.desktop_member_notice_aspx.@__initialized == false)) {
                // Five entries: the page markup first, then four user-control files it depends on.
                dependencies = new string[5];
                dependencies[0] = "~/Desktop/Member/notice.aspx";
                dependencies[1] = "~/UserControl/datetimeui.ascx";
                dependencies[2] = "~/desktop/member/Menus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                // GetWrappedFileDependencies turns the path array into the object form that
                // AddWrappedFileDependencies takes later, so the work is done once rather than on
                // each request.
                global::ASP.desktop_member_notice_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the static field is filled, so a later instance
                // finding it true also finds the dependency list in place.
                global::ASP.desktop_member_notice_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives page code the current profile typed as DefaultProfile; the explicit cast throws
        /// InvalidCastException if Context.Profile is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// With false, lifecycle handlers such as Page_Load are not hooked up by name; any handler
        /// must be attached explicitly, as the validator and date-picker builders below do.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Exposes the running HttpApplication typed as the site's global_asax class, so page code
        /// can reach its members without casting each time.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The "head" argument is the tag name rendered; the ID set two lines below is the
            // server-side identifier.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            // Storing the control in the field before its children are added lets page code reach
            // the head as soon as the tree exists.
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding through IParserAccessor puts the title into the head's Controls collection,
            // just as markup parsing would.
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            // Becomes Controls[0] of the form, and the renderer writes it first, ahead of the
            // menu.
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.desktop_member_menus_ascx @__BuildControlmenuup() {
            global::ASP.desktop_member_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.desktop_member_menus_ascx();
            this.menuup = @__ctrl;
            // A user control created with new has to be tied to its page this way; without it, the
            // control's own child tree is not set up before the control joins the form.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            // Localize passes its Text through without HTML encoding, so the <B>, <br /> and
            // &nbsp; pieces in it reach the browser as markup.
            @__ctrl.Text = "Use Notice to post a temporary message (where to locate you, vacation notice, etc." +
                ".) to other users of your Group(s). Type your notice, select its start <B>(Fro" +
                "m)</B> and end <B>(To)</B> dates, then choose <B>Set Notice</B>. On the Start d" +
                "ate, a \'sticky note\' will appear next to your name in the Group user list alert" +
                "ing others to your notice. Users may click the note to see your notice. (The no" +
                "tice is not transmitted to users.) To abort, choose <B>Cancel</B> <br /> &nbsp;A" +
                "ll Fields marked * are required";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            // Same page binding as the menu control; the renderer puts this notify control at
            // Controls[3], directly under the instructions.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            // The leading asterisk is the required-field mark that the instructions text
            // describes.
            @__ctrl.Text = "*Notice";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            // The renderer writes this label, then the value of maxDescLen, then the "Characters"
            // label, so together they read as "(up to N Characters)".
            @__ctrl.Text = "up to";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "Characters";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCSpell @__BuildControlspeller() {
            global::LorriLia.Component.Web.UI.OCSpell @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCSpell();
            this.speller = @__ctrl;
            // Skin properties are applied before the explicit settings below, so those settings
            // win over any skin value for the same property.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "speller";
            // Refers to the text box by its ID string; renaming txtNoticeDesc without changing
            // this breaks the link between checker and text box.
            @__ctrl.ControlToCheck = "txtNoticeDesc";
            @__ctrl.ButtonType = Telerik.Web.UI.ButtonType.ImageButton;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtNoticeDesc() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtNoticeDesc = @__ctrl;
            // Skin first, then explicit values, as with the spell checker, so Columns, Rows and
            // TextMode here override the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtNoticeDesc";
            @__ctrl.Columns = 43;
            @__ctrl.Wrap = true;
            @__ctrl.Rows = 3;
            // In MultiLine mode the box renders as a textarea, and Columns 43 and Rows 3 set its
            // visible size in characters and lines.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalNoticeDescReq() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.valNoticeDescReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valNoticeDescReq";
            // The message holds a <br />, so the asterisk and the explanation appear on separate
            // lines when the field is empty.
            @__ctrl.ErrorMessage = "*<br />(Message cannot be empty!)";
            @__ctrl.ControlToValidate = "txtNoticeDesc";
            // Dynamic display reserves no space while the validator is valid; the message takes up
            // room only after a failed check.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // With client script off, an empty box is caught only after the form posts back, when
            // the page validates on the server.
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlvalNoticeDescCustom() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.valNoticeDescCustom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valNoticeDescCustom";
            @__ctrl.ErrorMessage = "*<br />(Message is too long! Maximum allowed is 255 characters)";
            // Both validators watch the same text box: one rejects empty input and this one leaves
            // the decision to the sLenDescription handler.
            @__ctrl.ControlToValidate = "txtNoticeDesc";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            // Removing the handler before adding it keeps exactly one subscription even if this
            // builder runs more than once on the same control.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            // sLenDescription receives ServerValidateEventArgs for the box's text and sets
            // IsValid; it runs only during server-side validation.
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc6() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc6 = @__ctrl;
            @__ctrl.ID = "loc6";
            @__ctrl.Text = "From Date:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCDateTimePicker @__BuildControlfromDate() {
            global::LorriLia.Component.Web.UI.OCDateTimePicker @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCDateTimePicker();
            this.fromDate = @__ctrl;
            // The handler runs only when DataBind is called on this picker or on a control above
            // it; on a request without DataBind, the picker keeps whatever date it already holds.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingfromDate);
            @__ctrl.ID = "fromDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Copies fDate into the "from" picker at binding time, reading the value as it stands at
        /// the moment DataBind is called.
        /// </summary>
        public void @__DataBindingfromDate(object sender, System.EventArgs e) {
            global::LorriLia.Component.Web.UI.OCDateTimePicker @__ctrl;
            @__ctrl = ((global::LorriLia.Component.Web.UI.OCDateTimePicker)(sender));
            global::LorriLia.Desktop.Member.Notice Container;
            Container = ((global::LorriLia.Desktop.Member.Notice)(@__ctrl.BindingContainer));
            @__ctrl.SelectedDate = fDate;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc7() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.ID = "loc7";
            @__ctrl.Text = "To Date:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCDateTimePicker @__BuildControltoDate() {
            global::LorriLia.Component.Web.UI.OCDateTimePicker @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCDateTimePicker();
            this.toDate = @__ctrl;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBindingtoDate);
            @__ctrl.ID = "toDate";
            return @__ctrl;
        }
        
        /// <summary>
        /// Same as the "from" binding, but loads tDate into the "to" picker.
        /// </summary>
        public void @__DataBindingtoDate(object sender, System.EventArgs e) {
            global::LorriLia.Component.Web.UI.OCDateTimePicker @__ctrl;
            @__ctrl = ((global::LorriLia.Component.Web.UI.OCDateTimePicker)(sender));
            global::LorriLia.Desktop.Member.Notice Container;
            Container = ((global::LorriLia.Desktop.Member.Notice)(@__ctrl.BindingContainer));
            @__ctrl.SelectedDate = tDate;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnAdd() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnAdd = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAdd";
            // The form's postback carries this CommandName, letting the page's command handling
            // tell Add from Update and Remove.
            @__ctrl.CommandName = "Add";
            // With view state off, a change to this button's Visible or Text made in code is not
            // kept across postbacks and has to be applied again on every request.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/save.gif";
            @__ctrl.Text = "Save";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Save New Notice");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnUpdate() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnUpdate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnUpdate";
            @__ctrl.CommandName = "Update";
            // Starts hidden; because view state is off, it stays hidden on each request unless
            // page code shows it again on that request.
            @__ctrl.Visible = false;
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Update.gif";
            @__ctrl.Text = "Update";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Update Notice");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnRemove() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnRemove = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemove";
            @__ctrl.CommandName = "Remove";
            // Hidden by default like Update; code that shows one of them has to do so again on
            // each request.
            @__ctrl.Visible = false;
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/delete.gif";
            @__ctrl.Text = "Remove";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Remove Notice");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypOk() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.hypOk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypOk";
            // Hidden at first, unlike Cancel, which is visible by default; both hand their click
            // to the same client function, transferWindow.
            @__ctrl.Visible = false;
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Ok.gif";
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Ok";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            @__ctrl.AutoPostBack = false;
            // Cancel calls the same client function as Ok, so any change to transferWindow affects
            // both buttons.
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            // The form's children are added below in a fixed order, and __Renderocform looks each
            // one up by its index, from Controls[0] (ScriptManager1) through Controls[19]
            // (hypCancel).
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            // No literal whitespace controls are added to the form, so the indices run 0 to 19
            // with no gaps; inserting a control anywhere shifts every index after it.
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::ASP.desktop_member_menus_ascx @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.Localize @__ctrl3 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::ASP.usercontrol_notify_ascx @__ctrl4 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.Localize @__ctrl5 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.Localize @__ctrl6 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.Localize @__ctrl7 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::LorriLia.Component.Web.UI.OCSpell @__ctrl8 = this.@__BuildControlspeller();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.TextBox @__ctrl9 = this.@__BuildControltxtNoticeDesc();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl10 = this.@__BuildControlvalNoticeDescReq();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.CustomValidator @__ctrl11 = this.@__BuildControlvalNoticeDescCustom();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.WebControls.Localize @__ctrl12 = this.@__BuildControlloc6();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::LorriLia.Component.Web.UI.OCDateTimePicker @__ctrl13 = this.@__BuildControlfromDate();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.WebControls.Localize @__ctrl14 = this.@__BuildControlloc7();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::LorriLia.Component.Web.UI.OCDateTimePicker @__ctrl15 = this.@__BuildControltoDate();
            @__parser.AddParsedSubObject(@__ctrl15);
            // Buttons are added in the order Save, Update, Remove, Ok, Cancel, so they take
            // indices 15 through 19.
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl16 = this.@__BuildControlbtnAdd();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl17 = this.@__BuildControlbtnUpdate();
            @__parser.AddParsedSubObject(@__ctrl17);
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl18 = this.@__BuildControlbtnRemove();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl19 = this.@__BuildControlhypOk();
            @__parser.AddParsedSubObject(@__ctrl19);
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl20 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl20);
            // With a render delegate set, the form calls __Renderocform in place of its default
            // child-by-child rendering, which lets table markup wrap the children.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderocform));
            return @__ctrl;
        }
        
        /// <summary>
        /// parameterContainer is the form, so Controls[n] means the n-th child added in
        /// __BuildControlocform; any output outside the table comes from this method.
        /// </summary>
        private void @__Renderocform(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    ");
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[1].RenderControl(@__w);
            // Opens the outer table; the instructions label, Controls[2], sits in its first cell.
            @__w.Write("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td class=\"clear-s1\">" +
                    "\r\n                ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n        " +
                    "        ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n      " +
                    "          <table border=\"0\" cellspacing=\"1\" cellpadding=\"1\" class=\"boxBorder\">" +
                    "\r\n                    <tr>\r\n                        <td class=\"gray11\">\r\n    " +
                    "                        ");
            parameterContainer.Controls[4].RenderControl(@__w);
            // Opens a span around the length hint that follows the "*Notice" label.
            @__w.Write(": <span class=\"clear-s3\">\r\n                                <br />\r\n       " +
                    "                         (");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n                                ");
            // Writes the page's maxDescLen as plain text between the "up to" and "Characters"
            // labels; the value is read at render time, not when the tree is built.
            @__w.Write(this.maxDescLen);
            @__w.Write("\r\n                                ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n                                )</span>\r\n                            <br />\r\n " +
                    "                           ");
            parameterContainer.Controls[7].RenderControl(@__w);
            // Writes bytes 0 to 324 of the page's string resource between the spell checker and
            // the text box.
            this.WriteUTF8ResourceString(@__w, 0, 325, true);
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n                                        ");
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write("\r\n                                        ");
            parameterContainer.Controls[10].RenderControl(@__w);
            // Writes the next slice, starting at offset 325 with length 279 and ending at 603,
            // between the length validator and the "From Date:" label.
            this.WriteUTF8ResourceString(@__w, 325, 279, true);
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1\">" +
                    "\r\n                            ");
            parameterContainer.Controls[12].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    " +
                    "<tr>\r\n                        <td class=\"gray11\">\r\n                            ");
            parameterContainer.Controls[13].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1\">" +
                    "\r\n                            ");
            parameterContainer.Controls[14].RenderControl(@__w);
            // Third slice, starting at offset 604 with length 280; the three slices run back to
            // back, covering offsets 0 through 883 with no gap.
            this.WriteUTF8ResourceString(@__w, 604, 280, true);
            parameterContainer.Controls[15].RenderControl(@__w);
            @__w.Write("\r\n                ");
            parameterContainer.Controls[16].RenderControl(@__w);
            @__w.Write("\r\n                ");
            parameterContainer.Controls[17].RenderControl(@__w);
            @__w.Write("\r\n                ");
            parameterContainer.Controls[18].RenderControl(@__w);
            @__w.Write("\r\n                ");
            parameterContainer.Controls[19].RenderControl(@__w);
            // Closes the outer table after the last button, Controls[19], so every one of the
            // form's twenty children is rendered exactly once.
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Creates a generic element rendered as a body tag; its ID lets code reach it through
            // the Body field.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The whitespace literals around the form make the body's children [literal, form,
            // literal], so the form is not Controls[0] of the body.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.desktop_member_notice_aspx @__ctrl) {
            // Culture is set before any control is created, so property values and resources that
            // depend on culture see the right settings.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and opening html tag are plain literal text; the head and body built
            // next are the only server controls at the top level.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11" +
                    "/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, before the resource pointer is set and the tree is built
            // on top of it.
            base.FrameworkInitialize();
            // The pointer has to be set before rendering, because the three
            // WriteUTF8ResourceString calls in __Renderocform read from it.
            base.SetStringResourcePointer(global::ASP.desktop_member_notice_aspx.@__stringResource, 0);
            // The whole control tree exists once this returns, so later lifecycle stages can reach
            // every field set by the builders.
            this.@__BuildControlTree(this);
            // Registers the five paths gathered in the constructor, so a change to any of those
            // files is tracked for this page.
            this.AddWrappedFileDependencies(global::ASP.desktop_member_notice_aspx.@__fileDependencies);
            // Turns on request validation: later reads of form, query string or cookie values
            // throw HttpRequestValidationException if they contain markup that ASP.NET treats as
            // potentially dangerous.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed number for this page type; ASP.NET folds it into view state checks,
            // so it has to stay the same from one request to the next.
            return -676429299;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // The base call runs the whole page lifecycle, including FrameworkInitialize, building
            // the tree and rendering.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    /// <summary>
    /// FastObjectFactory class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_notice_aspx_f0f4654 {
        
        /// <summary>
        /// Private and empty, so no instance can be made; the class only holds its static factory.
        /// </summary>
        private FastObjectFactory_app_web_notice_aspx_f0f4654() {
        }
        
        /// <summary>
        /// Returns a new page object on every call, running the constructor above; only the first
        /// such call builds the dependency list.
        /// </summary>
        private static object Create_ASP_desktop_member_notice_aspx() {
            return new global::ASP.desktop_member_notice_aspx();
        }
    }
}
