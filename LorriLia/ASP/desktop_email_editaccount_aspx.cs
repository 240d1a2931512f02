/*
 * Builds in code the whole control tree of a page that edits one mail account's POP and SMTP
 * settings, then writes the form through a render delegate. FrameworkInitialize sets the shared
 * string-resource pointer, calls __BuildControlTree to build the head and the body, and then
 * attaches the file list that the constructor gathered once into static fields. Each builder
 * method creates one control, stores it in a page field and returns it to the builder above it.
 * __Renderocform writes the form's 45 children by index, from 0 to 44, between fixed markup and
 * two inline script blocks.
 */
namespace ASP {
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Design;
    using System.Diagnostics;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Mobile;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Util;
    using LorriLia.General;
    using LorriLia.UserControl;
    using LorriLia.CustomControl;
    using LorriLia.Component.Web.UI;
    using LorriLia.Desktop.Email;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Page class for editing one mail account. Its controls are built in code and written out by a
    /// render method that picks them by position, so the build order and the render order must
    /// always change together.
    /// </summary>
    public class desktop_email_editaccount_aspx : LorriLia.Desktop.Email.EditAccount, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances of the page. Once set, later constructions skip reading the
        /// string resource and the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Filled once and then shared by every instance. It holds the static markup that the
        /// render method writes by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// List of files whose change invalidates this page. It is filled once and attached to each
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// A new page instance is created for each request, so this runs on every request. It
        /// records the page's app-relative location. It then fills the static dependency list only
        /// while __initialized is false, so after the first construction that completes, the block
        /// is skipped and all later instances share the same list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public desktop_email_editaccount_aspx() {
            // Keep this path equal to dependencies[0] below, which names the same page file. If
            // the file moves, both strings have to change together.
            this.AppRelativeVirtualPath = "~/Desktop/Email/editAccount.aspx";
            // The flag is set only after both statics are filled. If reading the resource or the
            // dependencies throws, the flag stays false and the next construction tries again.
            if ((global::ASP.desktop_email_editaccount_aspx.@__initialized == false)) {
                // The raw array is only the input to the wrap call below. Later code reaches the
                // list through the static field, not through this local.
                string[] dependencies;
                // Five entries: the page itself and the four user controls it embeds. Changing any
                // of them rebuilds the page.
                dependencies = new string[5];
                dependencies[0] = "~/Desktop/Email/editAccount.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/desktop/email/Menus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[4] = "~/UserControl/ToolTip.ascx";
                // GetWrappedFileDependencies turns the path list into the object form that
                // AddWrappedFileDependencies takes in FrameworkInitialize. The two calls work as a
                // pair through this one static field, so they must keep using the same field.
                global::ASP.desktop_email_editaccount_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.desktop_email_editaccount_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast assumes the profile object is a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast runs on every read, not once per page. A profile of another type throws
                // InvalidCastException at the line that reads Profile, not when the page starts. A
                // null Context.Profile casts to null without error.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not wired up by method name. Every
        /// event handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// The cast assumes the application instance is global_asax. Any other type makes this
        /// getter throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                // Read from the current Context on each access. As with Profile, a null
                // application instance passes the cast and comes back as null.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds an empty title element. No text is set here, so the rendered title stays empty
        /// until code assigns Page.Title, which writes into this element through the head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side header with the title as its only child. It is built before the
        /// body, in the same order as the markup: head first, then body.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The ID "head" lets the page reach the header as a server control, for example to set
            // the title.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            // As in every builder here, the page field is assigned before any property, so the
            // field refers to the control even if a later setter throws.
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl2;
            __ctrl2 = this.@__BuildControl__control2();
            // Adding through IParserAccessor attaches the child the way a markup parser would.
            // HtmlHead therefore treats the title as parsed content and renders it between its own
            // tags.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the control that becomes Controls[0] of the form. __Renderocform writes it first,
        /// ahead of the script manager and the inline scripts. The builder sets only its ID and one
        /// flag, so everything else comes from the control's own defaults.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // Theme skins are applied before the properties below are set, so values set here
            // override the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            // Asks the resource control to emit only its basic script set.
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[1] of the form. It gets no skin call and no property beyond its ID,
        /// unlike the web controls below, which call ApplyStyleSheetSkin first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[2], which __Renderocform writes after both script blocks and just before
        /// the main table. It gets no skin call, and only its ID is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private desktop_email_menus_ascx @__BuildControlmenuup() {
            desktop_email_menus_ascx @__ctrl;
            @__ctrl = new desktop_email_menus_ascx();
            this.menuup = @__ctrl;
            // A user control built in code has to be attached to the page before use, or its own
            // initialisation does not run.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[3], the required-fields notice at the top of the first table cell.
        /// Localize writes its Text as markup rather than HTML-encoding it, so any tags placed in
        /// this text would be rendered as tags.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "All Fields marked * are required";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[4]. RenderControl writes nothing for an invisible control, so the notice
        /// takes no space under the required-fields line until Visible is set to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            // Hidden on first render. It shows only when code turns it on, for example after a
            // save or a test.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[5], the caption in the first label cell. The colon after it is written
        /// by the render method and is not part of this text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Account Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[6], the account name box. valAccountNameReq finds it through the ID
        /// string "txtAccountName", so renaming this ID means changing that ControlToValidate to
        /// match. The same holds for every validator on this page and its target box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtAccountName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAccountName = @__ctrl;
            // The skin is applied first, so the sizes below take precedence over any skin value.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtAccountName";
            // Columns sets only the visible width in characters. The length limit comes from
            // MaxLength on the next line.
            @__ctrl.Columns = 50;
            // The browser stops input at 100 characters. Posted data is not bound by this limit.
            @__ctrl.MaxLength = 100;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[7]. The validator looks up its target by ID in its naming container at
        /// validation time, so the box and the validator must stay in the same naming container.
        /// Both are direct children of the form here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalAccountNameReq() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.valAccountNameReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valAccountNameReq";
            // The "<br/>" in the message is emitted as markup, so the message appears on its own
            // line under the box.
            @__ctrl.Text = "<br/>Account name is required";
            @__ctrl.ControlToValidate = "txtAccountName";
            // Dynamic display takes no space until the validator fails, so the layout does not
            // shift while the field is valid.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // This check runs only on the server. An empty name is caught only after a postback,
            // during page validation.
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[8], placed after the validator in the account name cell. A LinkButton
        /// posts the form back through script. Its CausesValidation default of true means every
        /// enabled server-side check on the page runs on that postback, not only the account name
        /// check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlbtnTestAccount() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnTestAccount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnTestAccount";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[9], the caption of the mode row. The render method writes it in a static
        /// label cell, followed by a colon.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "Mode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[10]. None of the three mode buttons sets Checked, so a new page shows no
        /// mode selected until code picks one. The button has no Text of its own. Its caption is
        /// the separate Controls[11], so clicking the caption text does not select the button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradReceive() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radReceive = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radReceive";
            // AutoPostBack makes each mode change post back at once. This lets the server adjust
            // the POP and SMTP rows before Save is pressed.
            @__ctrl.AutoPostBack = true;
            // All three mode buttons share the group "Mode", so exactly one of them can be checked
            // in the browser.
            @__ctrl.GroupName = "Mode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[11], the caption written right after radReceive on the first mode line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "Receive Only (POP)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[12], written after the receive caption and before the line break that
        /// ends the first mode line. Only its ID is set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_tooltip_ascx @__BuildControlreceiveToolTip() {
            usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new usercontrol_tooltip_ascx();
            this.receiveToolTip = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "receiveToolTip";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[13], which starts the second mode line. On postback the group "Mode"
        /// posts one value, and each button in the group compares that value with its own to decide
        /// whether it is checked. For example, picking send-only posts radSend's value, so
        /// radReceive and radSendReceive load as unchecked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradSend() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radSend = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radSend";
            // Same group as radReceive. Picking send-only clears the other two.
            @__ctrl.AutoPostBack = true;
            @__ctrl.GroupName = "Mode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[14], the caption for send-only, written after radSend.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc6() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc6 = @__ctrl;
            @__ctrl.ID = "loc6";
            @__ctrl.Text = "Send Only (SMTP)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[15], the tooltip that ends the second mode line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_tooltip_ascx @__BuildControlsendToolTip() {
            usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new usercontrol_tooltip_ascx();
            this.sendToolTip = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "sendToolTip";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[16], the third mode choice. Because all three buttons post back on
        /// change, picking any mode causes a round trip. Event wiring by name is off, so any
        /// CheckedChanged handler must be attached in code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradSendReceive() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radSendReceive = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radSendReceive";
            // Same group and postback behaviour as the other two mode buttons.
            @__ctrl.AutoPostBack = true;
            @__ctrl.GroupName = "Mode";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[17], the caption for send and receive. It is the last control in the
        /// mode cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc7() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.ID = "loc7";
            @__ctrl.Text = "Send and Receive (POP/SMTP)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[18]. The render method writes a literal "*" just before it, so the
        /// timeout row is marked required in the same way as the POP fields.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc13() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc13 = @__ctrl;
            @__ctrl.ID = "loc13";
            @__ctrl.Text = "Server Timeout (POP/SMTP)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[19]. Nothing here limits input to digits. A text such as "abc" fits
        /// within the three-character limit, and only the validators that target txtServerTimeout
        /// can reject it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtServerTimeout() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtServerTimeout = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtServerTimeout";
            @__ctrl.Columns = 5;
            // Three digits caps the typed timeout at 999 seconds.
            @__ctrl.MaxLength = 3;
            // The default of 30 applies only until a saved value is loaded over it.
            @__ctrl.Text = "30";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[20]. Its message has no leading "&lt;br/&gt;", so when the check fails
        /// the message appears on the same line, right after the box and before "(Seconds)".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalServerTimeoutReq() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.valServerTimeoutReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valServerTimeoutReq";
            // Like the other required checks here, this runs on the server only.
            @__ctrl.Text = "Server timeout has to be specified";
            @__ctrl.ControlToValidate = "txtServerTimeout";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[21]. It sits between the two timeout validators, and both use dynamic
        /// display. An empty box therefore shows the box, the required message and then
        /// "(Seconds)", while a failing regex check shows the box, "(Seconds)" and then the regex
        /// message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblServerTimeoutDesc() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblServerTimeoutDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblServerTimeoutDesc";
            @__ctrl.Text = "(Seconds)";
            // The "(Seconds)" text comes from markup on every request, so it needs no view state.
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// No pattern is set in this method. The validator's expression must come from elsewhere,
        /// or the check has nothing to match against.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalServerTimeoutRegex() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.valServerTimeoutRegex = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Builds Controls[22], the last control in the timeout cell. It targets the same box
            // as valServerTimeoutReq.
            @__ctrl.ID = "valServerTimeoutRegex";
            @__ctrl.Text = "Invalid server timeout value";
            @__ctrl.ControlToValidate = "txtServerTimeout";
            // Red is forced here instead of coming from the skin, because it is set after
            // ApplyStyleSheetSkin.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // Server-only check, like the required check on the same box.
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Text of the POP heading. Apart from whitespace, it is the only child of the heading
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc101() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc101 = @__ctrl;
            @__ctrl.ID = "loc101";
            @__ctrl.Text = "POP Settings";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single cell of the POP heading row. The cell has three children, added in
        /// markup order: whitespace, the heading text and whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Spans both columns so the "POP Settings" heading sits across the label and value
            // columns.
            @__ctrl.ColSpan = 2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-weight: bold; padding-top: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.@__BuildControlloc101();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the heading cell to the row's Cells. The row's cell collection stores cells as the
        /// row's child controls, so the row renders them inside its own &lt;tr&gt;.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds Controls[23], the first of twelve whole rows that __Renderocform writes between
        /// the timeout row and the spam-throttling row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowPOPBoundary() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The POP heading row is a server control with an ID, so the server can show or hide
            // it as a unit.
            this.rowPOPBoundary = @__ctrl;
            @__ctrl.ID = "rowPOPBoundary";
            this.@__BuildControl__control3(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the POP server row. It is placed between the "*" literal and the colon
        /// literal in the label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc8() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc8 = @__ctrl;
            @__ctrl.ID = "loc8";
            @__ctrl.Text = "Incoming Mail Server (POP)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the POP server row. The class gray11 marks the left column of the
        /// two-column rows, and the value cells use light1-m1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The literal "*" marks the field as required. It is part of the cell text, not of the
            // localized label.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            *"));
            System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.@__BuildControlloc8();
            @__parser.AddParsedSubObject(__ctrl2);
            // The colon is a separate literal after the localized caption, so a translated caption
            // keeps the same punctuation.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Value box of the POP server row. It uses the same 50-column width and 100-character
        /// limit as the account name box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtServerName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtServerName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtServerName";
            @__ctrl.Columns = 50;
            @__ctrl.MaxLength = 100;
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the POP server row. Its children are whitespace, txtServerName and
        /// whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.@__BuildControltxtServerName();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// The label cell is added first and the value cell second. This Add order is the
        /// left-to-right column order of the rendered row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(__ctrl2);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowPopServer() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // The row is a server control, so the whole POP server line can be hidden as one piece
            // when receiving is off.
            this.rowPopServer = @__ctrl;
            @__ctrl.ID = "rowPopServer";
            this.@__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the POP user name row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc10() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc10 = @__ctrl;
            @__ctrl.ID = "loc10";
            @__ctrl.Text = "POP Login User Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the POP user name row. It carries the same "*" prefix as the POP server
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            *"));
            System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.@__BuildControlloc10();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// User name box in the POP user name row. valEmailUserReq finds it through the ID string
        /// "txtEmailUser".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEmailUser() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmailUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtEmailUser";
            @__ctrl.Columns = 50;
            @__ctrl.MaxLength = 100;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the required check for the POP user name. A validator that is not visible,
        /// including one inside a hidden row, counts as valid. Hiding rowEmailUser therefore also
        /// switches this check off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalEmailUserReq() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.valEmailUserReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valEmailUserReq";
            // No Text or ErrorMessage is set here, so a failure shows no message unless one is
            // supplied elsewhere. It still blocks Page.IsValid.
            @__ctrl.ControlToValidate = "txtEmailUser";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the user name row. The validator comes right after the box, so its
        /// message, when shown, appears directly after the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.@__BuildControltxtEmailUser();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl3;
            __ctrl3 = this.@__BuildControlvalEmailUserReq();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell first, then value cell, as in every two-cell row built here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control9();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.@__BuildControl__control10();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds Controls[25]. Hiding this row hides both the box and its validator, because both
        /// are inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowEmailUser() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowEmailUser = @__ctrl;
            @__ctrl.ID = "rowEmailUser";
            this.@__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the POP password row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc11() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc11 = @__ctrl;
            @__ctrl.ID = "loc11";
            @__ctrl.Text = "POP Login Password";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the password row, with the "*" prefix marking the field as required.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            *"));
            System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.@__BuildControlloc11();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEmailPassword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtEmailPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtEmailPassword";
            @__ctrl.Columns = 50;
            // The password box allows 50 characters, while the user-name box allows 100.
            @__ctrl.MaxLength = 50;
            // In password mode the browser masks input, and the box does not echo its value back
            // on postback. A saved password is not redisplayed.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the required check on the POP password. The password box comes back empty after
        /// every postback, including those fired by the mode buttons. A later Save therefore fails
        /// this check unless the password is typed again, or unless this validator or its row is
        /// not visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalEmailPasswordReq() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.valEmailPasswordReq = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valEmailPasswordReq";
            @__ctrl.ControlToValidate = "txtEmailPassword";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the password row. Its order is box, then validator, the same as in the
        /// user name cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.@__BuildControltxtEmailPassword();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl3;
            __ctrl3 = this.@__BuildControlvalEmailPasswordReq();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.@__BuildControl__control13();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds Controls[26], the POP password row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowEmailPassword() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowEmailPassword = @__ctrl;
            @__ctrl.ID = "rowEmailPassword";
            this.@__BuildControl__control11(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the POP security row. Its label cell has no "*" prefix, unlike the server and
        /// login rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc103() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc103 = @__ctrl;
            @__ctrl.ID = "loc103";
            @__ctrl.Text = "POP Security";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.@__BuildControlloc103();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the POP SSL checkbox. No onclick is attached, unlike the size and authentication
        /// checkboxes, so ticking it changes nothing in the browser and the port box keeps its
        /// value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkPopSSL() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkPopSSL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkPopSSL";
            // The checkbox text is fixed to "SSL". Only the label cell beside it is localized.
            @__ctrl.Text = "SSL";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control16() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.@__BuildControlchkPopSSL();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.@__BuildControl__control16();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds Controls[27], the POP security row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowPopSecurity() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowPopSecurity = @__ctrl;
            @__ctrl.ID = "rowPopSecurity";
            this.@__BuildControl__control14(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the POP port row, marked required by the "*" in its label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc14() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc14 = @__ctrl;
            @__ctrl.ID = "loc14";
            @__ctrl.Text = "POP Port Number";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            *"));
            System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.@__BuildControlloc14();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPortNumber() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtPortNumber = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtPortNumber";
            @__ctrl.Columns = 5;
            // Four digits matches the range validator's upper bound of 9999.
            @__ctrl.MaxLength = 4;
            // Default is the plain POP port 110. Users switching to SSL have to change it, as the
            // hint beside the box says.
            @__ctrl.Text = "110";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the required check on the POP port. Range checks pass on empty input, so this is
        /// the only check that rejects a blank port.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator2() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator2";
            // The message starts with "<br/>", so it is rendered as markup and drops onto a new
            // line.
            @__ctrl.Text = "<br/>POP Port Number is required";
            @__ctrl.ControlToValidate = "txtPortNumber";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the range check on the POP port. Text is left empty, so the validator displays
        /// its ErrorMessage when it fails. For example, "995" passes, "-1" converts to an integer
        /// but is below 0 and fails, and "" passes this check and is left to
        /// RequiredFieldValidator2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RangeValidator @__BuildControlRangeValidator2() {
            System.Web.UI.WebControls.RangeValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            this.RangeValidator2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ControlToValidate = "txtPortNumber";
            // Range is 0 to 9999, compared as integers. A value such as "1a" fails because it does
            // not convert to an integer.
            @__ctrl.MinimumValue = "0";
            @__ctrl.MaximumValue = "9999";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ID = "RangeValidator2";
            @__ctrl.ErrorMessage = "Enter a numeric value";
            // This range check also runs in the browser, unlike the required check on the same
            // box. A bad number is caught before posting.
            @__ctrl.EnableClientScript = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hint text written after both port validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControllit105() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.lit105 = @__ctrl;
            @__ctrl.ID = "lit105";
            @__ctrl.Text = "(Standard Port is 110 for non-SSL and 995 for SSL)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the last control in the port cell. No text is set here, so it renders as an empty
        /// span until code fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblPortNumberDesc() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblPortNumberDesc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPortNumberDesc";
            // Not kept in view state, so any text set from code lasts for the current response
            // only.
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the POP port row. Its children are the box, the required check, the range
        /// check, the hint and the label, with whitespace between each. With dynamic display, a
        /// failing check pushes the hint to the right.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.@__BuildControltxtPortNumber();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl3;
            __ctrl3 = this.@__BuildControlRequiredFieldValidator2();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RangeValidator __ctrl4;
            __ctrl4 = this.@__BuildControlRangeValidator2();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Literal __ctrl5;
            __ctrl5 = this.@__BuildControllit105();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Label __ctrl6;
            __ctrl6 = this.@__BuildControllblPortNumberDesc();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control17(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control18();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.@__BuildControl__control19();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds Controls[28], the POP port row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowPortNumber() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowPortNumber = @__ctrl;
            @__ctrl.ID = "rowPortNumber";
            this.@__BuildControl__control17(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the POP options row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc15() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc15 = @__ctrl;
            @__ctrl.ID = "loc15";
            @__ctrl.Text = "POP Server Option";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the options row. The value cell is several lines tall, so the top
        /// alignment and padding keep the caption level with the first option.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: top; padding-top: 10px");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.@__BuildControlloc15();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First option in the options cell. Checked is not set, so it starts unchecked for a new
        /// account.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkLeaveCopyOnServer() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkLeaveCopyOnServer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkLeaveCopyOnServer";
            @__ctrl.Text = "Leave a copy of the message on server";
            return @__ctrl;
        }
        
        /// <summary>
        /// Starts unchecked. The escaped quotes are plain apostrophes in a C# string, so the
        /// caption shows the folder name in single quotes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkDeleteFromServer() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkDeleteFromServer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkDeleteFromServer";
            @__ctrl.Text = "Delete Message from Server when deleted from \'Deleted\' Folder";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkDownloadHeaders() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkDownloadHeaders = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkDownloadHeaders";
            @__ctrl.Text = "Download Message Headers Initially";
            // Header-only download starts checked for a new account.
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// The onclick passes the checkbox itself as this, and downloadSizeClick reads its checked
        /// property. For example, checked gives '' and enables ddlSizeLimit, while unchecked gives
        /// 'disabled' and disables it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkSizeLimit() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSizeLimit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSizeLimit";
            @__ctrl.Text = "Do not download messages more than:";
            // Starts checked, and the size list below starts enabled. This matches what
            // downloadSizeClick would set for a checked box.
            @__ctrl.Checked = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "javascript:downloadSizeClick(this);");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control24() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            // Values are plain numbers with "MB" only in the display text. Code that reads
            // SelectedValue gets "1", "10" or "100".
            @__ctrl.Value = "1";
            @__ctrl.Text = "1MB";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control25() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "10";
            // 10 MB is the default limit for a new account.
            @__ctrl.Selected = true;
            @__ctrl.Text = "10MB";
            return @__ctrl;
        }
        
        /// <summary>
        /// Largest size choice. The three items grow by a factor of ten: 1, 10 and 100.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control26() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Value = "100";
            @__ctrl.Text = "100MB";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the sizes in rising order. Only the 10MB item is marked Selected. A DropDownList
        /// with two selected items throws when it renders, so changing the default means clearing
        /// Selected on the old item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control23(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.@__BuildControl__control24();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.@__BuildControl__control25();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.@__BuildControl__control26();
            @__ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Builds the size list. AutoPostBack is not set, so the choice is read only when the form
        /// is posted. The browser disables the list through downloadSizeClick, but Enabled keeps
        /// its default here, so after a postback the list renders enabled again unless server code
        /// changes it. A disabled select is also left out of the posted form data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlSizeLimit() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSizeLimit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSizeLimit";
            this.@__BuildControl__control23(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bold caption of the colour part of the options cell. The &lt;b&gt; tags come from the
        /// literals around it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc112() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc112 = @__ctrl;
            @__ctrl.ID = "loc112";
            @__ctrl.Text = "Email Color Scheme";
            return @__ctrl;
        }
        
        /// <summary>
        /// Hint written after the colour caption and before the line break that precedes the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize2 = @__ctrl;
            @__ctrl.ID = "Localize2";
            @__ctrl.Text = "(Emails background shows in this color)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the colour list as an HTML server control with no skin call, so its look comes
        /// from the clear-m1 class. Without a multiple attribute, only one entry can be chosen at a
        /// time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlSelect @__BuildControllstColor() {
            System.Web.UI.HtmlControls.HtmlSelect @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlSelect();
            this.lstColor = @__ctrl;
            @__ctrl.ID = "lstColor";
            // Shows seven entries at once as a list box. No options are defined in this markup.
            @__ctrl.Size = 7;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clear-m1");
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the options row. It holds four checkboxes, each after an &lt;hr /&gt;,
        /// with the size list right after chkSizeLimit, and then the bold colour caption, its hint,
        /// a line break, lstColor and a closing &lt;hr /&gt;. The rules and tags come from the
        /// literal controls between them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <hr />\r\n                            "));
            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.@__BuildControlchkLeaveCopyOnServer();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <hr />\r\n                            "));
            System.Web.UI.WebControls.CheckBox __ctrl3;
            __ctrl3 = this.@__BuildControlchkDeleteFromServer();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <hr />\r\n                            "));
            System.Web.UI.WebControls.CheckBox __ctrl4;
            __ctrl4 = this.@__BuildControlchkDownloadHeaders();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <hr />\r\n                            "));
            System.Web.UI.WebControls.CheckBox __ctrl5;
            __ctrl5 = this.@__BuildControlchkSizeLimit();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.DropDownList __ctrl6;
            __ctrl6 = this.@__BuildControlddlSizeLimit();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <hr />\r\n                            <b>\r\n                                "));
            System.Web.UI.WebControls.Localize __ctrl7;
            __ctrl7 = this.@__BuildControlloc112();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":</b>\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl8;
            __ctrl8 = this.@__BuildControlLocalize2();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            "));
            System.Web.UI.HtmlControls.HtmlSelect __ctrl9;
            __ctrl9 = this.@__BuildControllstColor();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <hr />\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control20(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control21();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.@__BuildControl__control22();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds Controls[29], the last POP row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowServerOption() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowServerOption = @__ctrl;
            @__ctrl.ID = "rowServerOption";
            this.@__BuildControl__control20(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Text of the SMTP heading.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc102() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc102 = @__ctrl;
            @__ctrl.ID = "loc102";
            @__ctrl.Text = "SMTP Settings";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control28() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // Spans both columns, like the POP heading.
            @__ctrl.ColSpan = 2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "font-weight: bold; padding-top: 10px;");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.@__BuildControlloc102();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single heading cell to the SMTP heading row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control27(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control28();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds Controls[30]. Like rowPOPBoundary, it has an ID and a page field, so code can
        /// hide the SMTP heading along with the SMTP rows that follow it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowSMTPBoundary() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowSMTPBoundary = @__ctrl;
            @__ctrl.ID = "rowSMTPBoundary";
            this.@__BuildControl__control27(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the outgoing server row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc9() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc9 = @__ctrl;
            @__ctrl.ID = "loc9";
            @__ctrl.Text = "Outgoing Mail Server (SMTP)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the outgoing server row, with the "*" prefix marking it as required.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control30() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            *"));
            System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.@__BuildControlloc9();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Outgoing server box, sized like the incoming server box: 50 columns and 100 characters.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtOutgoingServerName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtOutgoingServerName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtOutgoingServerName";
            @__ctrl.Columns = 50;
            @__ctrl.MaxLength = 100;
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the outgoing server row. It holds only the box, between whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control31() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.@__BuildControltxtOutgoingServerName();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control29(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control30();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.@__BuildControl__control31();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds Controls[31], the outgoing server row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowSmtpServer() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowSmtpServer = @__ctrl;
            @__ctrl.ID = "rowSmtpServer";
            this.@__BuildControl__control29(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the reply address row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc12() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc12 = @__ctrl;
            @__ctrl.ID = "loc12";
            @__ctrl.Text = "Reply Email Address";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the reply row. It has no "*" prefix, and the row has no required check, so
        /// an empty reply address is accepted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control33() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.@__BuildControlloc12();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtAccountEmailAddress() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtAccountEmailAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtAccountEmailAddress";
            @__ctrl.Columns = 50;
            // Allows 250 characters, more than the other text boxes, to fit a full address.
            @__ctrl.MaxLength = 250;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the check on the reply address. ValidateEmptyText stays false, so ServerValidate
        /// is not raised for an empty box and ValidateEmail only ever sees non-empty text. Display
        /// stays at its default of Static, unlike the Dynamic checks elsewhere, so this validator
        /// keeps its space even when the value is valid. No client function is set, so the check
        /// runs only on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlreplyVdr() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            this.replyVdr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "replyVdr";
            @__ctrl.ControlToValidate = "txtAccountEmailAddress";
            @__ctrl.ErrorMessage = "Reply Email Address is invalid";
            // Red is set after the skin, so it overrides any skin colour.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // Removing the handler before adding it keeps exactly one ValidateEmail subscription,
            // even if this method runs again on the same control.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.ValidateEmail);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.ValidateEmail);
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the reply row. It holds the box, followed by its custom check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control34() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.@__BuildControltxtAccountEmailAddress();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.CustomValidator __ctrl3;
            __ctrl3 = this.@__BuildControlreplyVdr();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control32(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control33();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.@__BuildControl__control34();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds Controls[32], the reply address row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowEmailAddress() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowEmailAddress = @__ctrl;
            @__ctrl.ID = "rowEmailAddress";
            this.@__BuildControl__control32(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the SMTP security row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "SMTP Security";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control36() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.@__BuildControlLocalize1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradSMTPNone() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radSMTPNone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radSMTPNone";
            @__ctrl.Text = "None";
            // The three security buttons share "SMTPSecurity", so only one can be checked.
            @__ctrl.GroupName = "SMTPSecurity";
            // No transport security is the default for a new account.
            @__ctrl.Checked = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// SSL choice in the security group. Unlike the mode buttons, these three do not post back
        /// on change, so the choice is read only when the form is submitted.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradSMTPSSL() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radSMTPSSL = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radSMTPSSL";
            @__ctrl.Text = "SSL";
            @__ctrl.GroupName = "SMTPSecurity";
            return @__ctrl;
        }
        
        /// <summary>
        /// StartTLS choice, the last button in the security group.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradSMTPStartTLS() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radSMTPStartTLS = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radSMTPStartTLS";
            @__ctrl.Text = "StartTLS";
            @__ctrl.GroupName = "SMTPSecurity";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the security row. Each of the three buttons has its own Text caption, so
        /// clicking a caption selects its button. Two non-breaking spaces separate the buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control37() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RadioButton __ctrl2;
            __ctrl2 = this.@__BuildControlradSMTPNone();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            &nbsp;&nbsp;\r\n                            "));
            System.Web.UI.WebControls.RadioButton __ctrl3;
            __ctrl3 = this.@__BuildControlradSMTPSSL();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            &nbsp;&nbsp;\r\n                            "));
            System.Web.UI.WebControls.RadioButton __ctrl4;
            __ctrl4 = this.@__BuildControlradSMTPStartTLS();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control35(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control36();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.@__BuildControl__control37();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds Controls[33], the SMTP security row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowSMTPSecurity() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowSMTPSecurity = @__ctrl;
            @__ctrl.ID = "rowSMTPSecurity";
            this.@__BuildControl__control35(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the SMTP port row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControllit109() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.lit109 = @__ctrl;
            @__ctrl.ID = "lit109";
            @__ctrl.Text = "SMTP Port Number";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell of the SMTP port row, with the "*" prefix marking it as required.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control39() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            *"));
            System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.@__BuildControllit109();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSMTPPort() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSMTPPort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSMTPPort";
            @__ctrl.Columns = 5;
            // Four digits matches the 0 to 9999 range check.
            @__ctrl.MaxLength = 4;
            // Default is port 25. The hint below gives 587 and 465 as the other standard ports.
            @__ctrl.Text = "25";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the required check on the SMTP port. Like the POP port check, its text starts
        /// with "&lt;br/&gt;", so the message drops below the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlRequiredFieldValidator1() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.RequiredFieldValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RequiredFieldValidator1";
            @__ctrl.Text = "<br/>SMTP Port Number is required";
            @__ctrl.ControlToValidate = "txtSMTPPort";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the range check on the SMTP port. For example, "587" passes, "-25" is below 0 and
        /// fails, and an empty box passes this check and is caught by RequiredFieldValidator1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RangeValidator @__BuildControlRangeValidator1() {
            System.Web.UI.WebControls.RangeValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RangeValidator();
            this.RangeValidator1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ControlToValidate = "txtSMTPPort";
            // Same integer range and browser-side check as the POP port.
            @__ctrl.MinimumValue = "0";
            @__ctrl.MaximumValue = "9999";
            @__ctrl.Type = System.Web.UI.WebControls.ValidationDataType.Integer;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ID = "RangeValidator1";
            @__ctrl.ErrorMessage = "Enter a numeric value";
            @__ctrl.EnableClientScript = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Hint listing the standard SMTP ports, written after both validators.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControllit101() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.lit101 = @__ctrl;
            @__ctrl.ID = "lit101";
            @__ctrl.Text = "(Standard Port is 25 or 587 for non-SSL and 465 for SSL)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the SMTP port row. It holds the box, the required check, the range check
        /// and the hint, in the same order as the POP port cell but without a trailing label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control40() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.@__BuildControltxtSMTPPort();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl3;
            __ctrl3 = this.@__BuildControlRequiredFieldValidator1();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.RangeValidator __ctrl4;
            __ctrl4 = this.@__BuildControlRangeValidator1();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Literal __ctrl5;
            __ctrl5 = this.@__BuildControllit101();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control38(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control39();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.@__BuildControl__control40();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds Controls[34], the last of the twelve rows written as one block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowSMTPPortNumber() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowSMTPPortNumber = @__ctrl;
            @__ctrl.ID = "rowSMTPPortNumber";
            this.@__BuildControl__control38(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[35], the spam-throttling caption. It sits in a plain markup row written
        /// by the render method, not in a server row, so there is no row control that can hide it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize3 = @__ctrl;
            @__ctrl.ID = "Localize3";
            @__ctrl.Text = "Spam Throttling";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[36], written after the caption's colon in the same label cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_tooltip_ascx @__BuildControlthrottleToolTip() {
            usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new usercontrol_tooltip_ascx();
            this.throttleToolTip = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "throttleToolTip";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control42() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "50";
            // Each value is a count of recipients per hour, matching the hint "(Number of
            // recipients in an hour)".
            @__ctrl.Value = "50";
            return @__ctrl;
        }
        
        /// <summary>
        /// These items are plain counts with Text equal to Value. Only the last item differs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control43() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "100";
            @__ctrl.Value = "100";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control44() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "200";
            @__ctrl.Value = "200";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control45() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "500";
            @__ctrl.Value = "500";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control46() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "1000";
            @__ctrl.Value = "1000";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ListItem @__BuildControl__control47() {
            System.Web.UI.WebControls.ListItem @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.ListItem();
            @__ctrl.Text = "Unlimited";
            // "Unlimited" is stored as 0. Code reading this list must treat 0 as no limit, not as
            // zero allowed sends.
            @__ctrl.Value = "0";
            // No hourly limit is the default.
            @__ctrl.Selected = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the five counts in rising order, with Unlimited last. Only Unlimited is marked
        /// Selected. A second Selected item would make the DropDownList throw when it renders.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control41(System.Web.UI.WebControls.ListItemCollection @__ctrl) {
            System.Web.UI.WebControls.ListItem __ctrl1;
            __ctrl1 = this.@__BuildControl__control42();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.WebControls.ListItem __ctrl2;
            __ctrl2 = this.@__BuildControl__control43();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.WebControls.ListItem __ctrl3;
            __ctrl3 = this.@__BuildControl__control44();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.WebControls.ListItem __ctrl4;
            __ctrl4 = this.@__BuildControl__control45();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.WebControls.ListItem __ctrl5;
            __ctrl5 = this.@__BuildControl__control46();
            @__ctrl.Add(__ctrl5);
            System.Web.UI.WebControls.ListItem __ctrl6;
            __ctrl6 = this.@__BuildControl__control47();
            @__ctrl.Add(__ctrl6);
        }
        
        /// <summary>
        /// Builds Controls[37]. Code that reads SelectedValue gets a count as text. For example,
        /// "500" means 500 recipients per hour, and "0" means no limit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlSpamThrottling() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSpamThrottling = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSpamThrottling";
            this.@__BuildControl__control41(@__ctrl.Items);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[38], the hint written after the throttling list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal @__BuildControllitSpamThrottling() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litSpamThrottling = @__ctrl;
            @__ctrl.ID = "litSpamThrottling";
            @__ctrl.Text = "(Number of recipients in an hour)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the authentication checkbox. Unticking it gives false &amp;&amp; anything, which
        /// is false, so both credential boxes stay disabled whatever the "same settings" box shows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkOutgoingServerNeedsAuthentication() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkOutgoingServerNeedsAuthentication = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkOutgoingServerNeedsAuthentication";
            @__ctrl.Text = "Outgoing Mail Server(SMTP) needs Authentication";
            // Authentication and "same settings" both start checked. With both checked,
            // enableTextBoxes(true && !true) is false, which matches the two text boxes below
            // starting disabled.
            @__ctrl.Checked = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "javascript:chkOutServerClick(this);");
            return @__ctrl;
        }
        
        /// <summary>
        /// The cell spans both columns, so the checkbox sits across the label and value columns
        /// with no separate caption cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control49() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.@__BuildControlchkOutgoingServerNeedsAuthentication();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control48(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control49();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds Controls[39], the authentication row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowOutgoingServerNeedsAuthentication() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowOutgoingServerNeedsAuthentication = @__ctrl;
            @__ctrl.ID = "rowOutgoingServerNeedsAuthentication";
            this.@__BuildControl__control48(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "same settings" checkbox. Unticking it while authentication stays ticked
        /// gives true &amp;&amp; !false, which is true, so both credential boxes become enabled in
        /// the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox @__BuildControlchkSameOutgoingServer() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkSameOutgoingServer = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSameOutgoingServer";
            @__ctrl.Text = "Use same settings as Incoming Mail Server (POP)";
            @__ctrl.Checked = true;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "javascript:chkSameSettingsClick(this);");
            return @__ctrl;
        }
        
        /// <summary>
        /// This cell also spans both columns, like the authentication cell above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control51() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.CheckBox __ctrl2;
            __ctrl2 = this.@__BuildControlchkSameOutgoingServer();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control50(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control51();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds Controls[40], the "same settings" row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowSameOutgoingServer() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowSameOutgoingServer = @__ctrl;
            @__ctrl.ID = "rowSameOutgoingServer";
            this.@__BuildControl__control50(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the outgoing user name row. It has no "*" prefix.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc17() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc17 = @__ctrl;
            @__ctrl.ID = "loc17";
            @__ctrl.Text = "Outgoing Server User Name";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control53() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.@__BuildControlloc17();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Outgoing user name box. Its MaxLength is 50, half of the POP user name box's 100.
        /// Enabled false is kept in view state, so after any postback, such as one from a mode
        /// button, the box renders disabled again whatever the checkboxes show, unless server code
        /// changes Enabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtOutgoingServerUserName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtOutgoingServerUserName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtOutgoingServerUserName";
            @__ctrl.Columns = 50;
            @__ctrl.MaxLength = 50;
            // Disabled at first so it matches the default checkbox state. Browsers do not post
            // disabled fields, so this box sends no value while disabled.
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the outgoing user name row. It holds only the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control54() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.@__BuildControltxtOutgoingServerUserName();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control52(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control53();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.@__BuildControl__control54();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds Controls[41]. Hiding this row removes the box from the page, and the browser
        /// script then finds no element for its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowOutgoingUserName() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowOutgoingUserName = @__ctrl;
            @__ctrl.ID = "rowOutgoingUserName";
            this.@__BuildControl__control52(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption of the outgoing password row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc18() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc18 = @__ctrl;
            @__ctrl.ID = "loc18";
            @__ctrl.Text = "Outgoing Server User Password";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control56() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.@__BuildControlloc18();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Outgoing password box, masked and sized like the outgoing user name box, and reset to
        /// disabled after every postback in the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtOutgoingServerUserPassword() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtOutgoingServerUserPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtOutgoingServerUserPassword";
            @__ctrl.Columns = 50;
            @__ctrl.MaxLength = 50;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            // Starts disabled for the same reason as the outgoing user name. A password mode box
            // also never echoes a saved value.
            @__ctrl.Enabled = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Value cell of the outgoing password row. It holds only the box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control57() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            System.Web.UI.WebControls.TextBox __ctrl2;
            __ctrl2 = this.@__BuildControltxtOutgoingServerUserPassword();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control55(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control56();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.@__BuildControl__control57();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds Controls[42], the last settings row before the buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowOutgoingPassword() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowOutgoingPassword = @__ctrl;
            @__ctrl.ID = "rowOutgoingPassword";
            this.@__BuildControl__control55(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[43]. The icon and text are set after the skin call, so they override any
        /// skin values for those properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSave() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            // Not kept in view state, so the label and icon come from markup on every request.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Save.gif";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds Controls[44]. The client function is named only by this string, so renaming the
        /// script function means changing this string as well.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            // Cancel does not post back. Clicking it runs the client function transferWindow, so
            // no server code runs and nothing is saved.
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// The form gets no literal children of its own. All markup and whitespace between its
        /// children is written by __Renderocform, so the form's Controls holds exactly the 45
        /// server controls added below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            // Children are added in a fixed order. Each one's position becomes its index in
            // Controls, which __Renderocform uses to place it.
            LorriLia.CustomControl.ZenreNoResource __ctrl1;
            __ctrl1 = this.@__BuildControlZenreNoResource1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            LorriLia.Component.Web.UI.OCScriptManager __ctrl2;
            __ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl2);
            desktop_email_menus_ascx __ctrl3;
            __ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.Localize __ctrl4;
            __ctrl4 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(__ctrl4);
            usercontrol_notify_ascx __ctrl5;
            __ctrl5 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.Localize __ctrl6;
            __ctrl6 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(__ctrl6);
            System.Web.UI.WebControls.TextBox __ctrl7;
            __ctrl7 = this.@__BuildControltxtAccountName();
            @__parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl8;
            __ctrl8 = this.@__BuildControlvalAccountNameReq();
            @__parser.AddParsedSubObject(__ctrl8);
            System.Web.UI.WebControls.LinkButton __ctrl9;
            __ctrl9 = this.@__BuildControlbtnTestAccount();
            @__parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.WebControls.Localize __ctrl10;
            __ctrl10 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(__ctrl10);
            System.Web.UI.WebControls.RadioButton __ctrl11;
            __ctrl11 = this.@__BuildControlradReceive();
            @__parser.AddParsedSubObject(__ctrl11);
            System.Web.UI.WebControls.Localize __ctrl12;
            __ctrl12 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(__ctrl12);
            usercontrol_tooltip_ascx __ctrl13;
            __ctrl13 = this.@__BuildControlreceiveToolTip();
            @__parser.AddParsedSubObject(__ctrl13);
            System.Web.UI.WebControls.RadioButton __ctrl14;
            __ctrl14 = this.@__BuildControlradSend();
            @__parser.AddParsedSubObject(__ctrl14);
            System.Web.UI.WebControls.Localize __ctrl15;
            __ctrl15 = this.@__BuildControlloc6();
            @__parser.AddParsedSubObject(__ctrl15);
            usercontrol_tooltip_ascx __ctrl16;
            __ctrl16 = this.@__BuildControlsendToolTip();
            @__parser.AddParsedSubObject(__ctrl16);
            System.Web.UI.WebControls.RadioButton __ctrl17;
            __ctrl17 = this.@__BuildControlradSendReceive();
            @__parser.AddParsedSubObject(__ctrl17);
            System.Web.UI.WebControls.Localize __ctrl18;
            __ctrl18 = this.@__BuildControlloc7();
            @__parser.AddParsedSubObject(__ctrl18);
            System.Web.UI.WebControls.Localize __ctrl19;
            __ctrl19 = this.@__BuildControlloc13();
            @__parser.AddParsedSubObject(__ctrl19);
            System.Web.UI.WebControls.TextBox __ctrl20;
            __ctrl20 = this.@__BuildControltxtServerTimeout();
            @__parser.AddParsedSubObject(__ctrl20);
            System.Web.UI.WebControls.RequiredFieldValidator __ctrl21;
            __ctrl21 = this.@__BuildControlvalServerTimeoutReq();
            @__parser.AddParsedSubObject(__ctrl21);
            System.Web.UI.WebControls.Label __ctrl22;
            __ctrl22 = this.@__BuildControllblServerTimeoutDesc();
            @__parser.AddParsedSubObject(__ctrl22);
            System.Web.UI.WebControls.RegularExpressionValidator __ctrl23;
            __ctrl23 = this.@__BuildControlvalServerTimeoutRegex();
            @__parser.AddParsedSubObject(__ctrl23);
            // Each POP and SMTP row is added as a whole server row. The render method places them
            // one after another between the static table markup.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl24;
            __ctrl24 = this.@__BuildControlrowPOPBoundary();
            @__parser.AddParsedSubObject(__ctrl24);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl25;
            __ctrl25 = this.@__BuildControlrowPopServer();
            @__parser.AddParsedSubObject(__ctrl25);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl26;
            __ctrl26 = this.@__BuildControlrowEmailUser();
            @__parser.AddParsedSubObject(__ctrl26);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl27;
            __ctrl27 = this.@__BuildControlrowEmailPassword();
            @__parser.AddParsedSubObject(__ctrl27);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl28;
            __ctrl28 = this.@__BuildControlrowPopSecurity();
            @__parser.AddParsedSubObject(__ctrl28);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl29;
            __ctrl29 = this.@__BuildControlrowPortNumber();
            @__parser.AddParsedSubObject(__ctrl29);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl30;
            __ctrl30 = this.@__BuildControlrowServerOption();
            @__parser.AddParsedSubObject(__ctrl30);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl31;
            __ctrl31 = this.@__BuildControlrowSMTPBoundary();
            @__parser.AddParsedSubObject(__ctrl31);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl32;
            __ctrl32 = this.@__BuildControlrowSmtpServer();
            @__parser.AddParsedSubObject(__ctrl32);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl33;
            __ctrl33 = this.@__BuildControlrowEmailAddress();
            @__parser.AddParsedSubObject(__ctrl33);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl34;
            __ctrl34 = this.@__BuildControlrowSMTPSecurity();
            @__parser.AddParsedSubObject(__ctrl34);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl35;
            __ctrl35 = this.@__BuildControlrowSMTPPortNumber();
            @__parser.AddParsedSubObject(__ctrl35);
            // Indexes 35 to 38 are single controls, not rows. The render method places them inside
            // a <tr> that it writes as static markup.
            System.Web.UI.WebControls.Localize __ctrl36;
            __ctrl36 = this.@__BuildControlLocalize3();
            @__parser.AddParsedSubObject(__ctrl36);
            usercontrol_tooltip_ascx __ctrl37;
            __ctrl37 = this.@__BuildControlthrottleToolTip();
            @__parser.AddParsedSubObject(__ctrl37);
            System.Web.UI.WebControls.DropDownList __ctrl38;
            __ctrl38 = this.@__BuildControlddlSpamThrottling();
            @__parser.AddParsedSubObject(__ctrl38);
            System.Web.UI.WebControls.Literal __ctrl39;
            __ctrl39 = this.@__BuildControllitSpamThrottling();
            @__parser.AddParsedSubObject(__ctrl39);
            // Indexes 39 to 42 are server rows again, each of which writes its own <tr>.
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl40;
            __ctrl40 = this.@__BuildControlrowOutgoingServerNeedsAuthentication();
            @__parser.AddParsedSubObject(__ctrl40);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl41;
            __ctrl41 = this.@__BuildControlrowSameOutgoingServer();
            @__parser.AddParsedSubObject(__ctrl41);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl42;
            __ctrl42 = this.@__BuildControlrowOutgoingUserName();
            @__parser.AddParsedSubObject(__ctrl42);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl43;
            __ctrl43 = this.@__BuildControlrowOutgoingPassword();
            @__parser.AddParsedSubObject(__ctrl43);
            // The two buttons are added last, matching their place in the last row of the outer
            // table.
            LorriLia.Component.Web.UI.OcSmallButton __ctrl44;
            __ctrl44 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(__ctrl44);
            LorriLia.Component.Web.UI.OcSmallButton __ctrl45;
            __ctrl45 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(__ctrl45);
            // A render delegate replaces normal child rendering. Only the controls the delegate
            // calls are written, with its static markup between them.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Renderocform));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form body. Controls[0] to Controls[44] must match the order of
        /// AddParsedSubObject calls in __BuildControlocform. Adding a control there without
        /// updating these indexes renders the wrong control in each slot.
        /// </summary>
        private void @__Renderocform(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The <form> tag and its hidden fields are written by the form itself around this
            // method's output. This method writes only the content between them.
            @__w.Write("\r\n ");
            // Index 0 is ZenreNoResource1 and index 1 is ScriptManager1, so their output comes
            // before the inline scripts.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[1].RenderControl(@__w);
            // First script block. Its functions are called from onclick attributes that the
            // checkbox builders set, and they look up the other elements by the ClientID values
            // written into the script.
            @__w.Write("\r\n\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n        function downloadSizeClick(chkDownload) {\r\n            var ddlSize = document.getElementById(\"");
            // The ClientID is written into the script so getElementById finds the rendered list
            // even when naming containers prefix the ID.
            @__w.Write(this.ddlSizeLimit.ClientID);
            // The script expects each written ClientID to be an element on the page. If a
            // referenced control is set to Visible false, it is not rendered, getElementById
            // returns null, and the handler fails in the browser.
            @__w.Write("\");\r\n            ddlSize.disabled = chkDownload.checked ? \'\' : \'disabled\';\r\n        }\r\n        function chkOutServerClick(chkOutServer) {\r\n            var chkSameSettings = document.getElementById(\"");
            @__w.Write(this.chkSameOutgoingServer.ClientID);
            // chkOutServerClick reads the "same settings" box, so either checkbox alone decides
            // the credential boxes from the state of both.
            @__w.Write("\")\r\n            enableTextBoxes(chkOutServer.checked && !chkSameSettings.checked)\r\n        }\r\n        function chkSameSettingsClick(chkSameSettings) {\r\n            var chkOutServer = document.getElementById(\"");
            @__w.Write(this.chkOutgoingServerNeedsAuthentication.ClientID);
            // enableTextBoxes sets both outgoing credential boxes at once. An empty string clears
            // "disabled" and the word "disabled" sets it.
            @__w.Write("\")\r\n            enableTextBoxes(chkOutServer.checked && !chkSameSettings.checked)\r\n        }\r\n        function enableTextBoxes(enable) {\r\n            document.getElementById(\"");
            // Each ClientID is read during rendering, after the tree is complete, so it matches
            // the id that the control writes for itself.
            @__w.Write(this.txtOutgoingServerUserName.ClientID);
            @__w.Write("\").disabled = enable ? \'\' : \'disabled\';\r\n            document.getElementById(\"");
            @__w.Write(this.txtOutgoingServerUserPassword.ClientID);
            @__w.Write("\").disabled = enable ? \'\' : \'disabled\';\r\n        }\r\n    </script>\r\n\r\n    <script language=\"javascript\" type=\"text/javascript\">\r\n        function downloadSizeClick(chkDownload) {\r\n            var ddlSize = document.getElementById(\"");
            @__w.Write(this.ddlSizeLimit.ClientID);
            @__w.Write("\");\r\n            ddlSize.disabled = chkDownload.checked ? \'\' : \'disabled\';\r\n        }\r\n        function chkOutServerClick(chkOutServer) {\r\n            var chkSameSettings = document.getElementById(\"");
            @__w.Write(this.chkSameOutgoingServer.ClientID);
            @__w.Write("\")\r\n            enableTextBoxes(chkOutServer.checked && !chkSameSettings.checked)\r\n        }\r\n        function chkSameSettingsClick(chkSameSettings) {\r\n            var chkOutServer = document.getElementById(\"");
            @__w.Write(this.chkOutgoingServerNeedsAuthentication.ClientID);
            @__w.Write("\")\r\n            enableTextBoxes(chkOutServer.checked && !chkSameSettings.checked)\r\n        }\r\n        function enableTextBoxes(enable) {\r\n            document.getElementById(\"");
            @__w.Write(this.txtOutgoingServerUserName.ClientID);
            @__w.Write("\").disabled = enable ? \'\' : \'disabled\';\r\n            document.getElementById(\"");
            @__w.Write(this.txtOutgoingServerUserPassword.ClientID);
            @__w.Write("\").disabled = enable ? \'\' : \'disabled\';\r\n        }\r\n    </script>\r\n\r\n    ");
            // Index 2 is the menu control. It is rendered after the scripts and before the main
            // table.
            parameterContainer.Controls[2].RenderControl(@__w);
            // Opens the outer layout table. The first cell starts with a non-breaking space before
            // the notice text.
            @__w.Write("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                &nbsp;");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n                <br />\r\n                ");
            // Index 4 is notifyMsg. While it is invisible, RenderControl writes nothing, so the
            // resource markup that follows comes directly after the line break.
            parameterContainer.Controls[4].RenderControl(@__w);
            // Writes 299 bytes of the shared string resource, starting at offset 0, as UTF-8. This
            // requires SetStringResourcePointer to have run in FrameworkInitialize.
            this.WriteUTF8ResourceString(@__w, 0, 299, true);
            // Index 5 is loc3, the account-name label.
            parameterContainer.Controls[5].RenderControl(@__w);
            // The colon and the boundary between the caption cell and the value cell are static
            // markup here, not parts of loc3.
            @__w.Write(":\r\n                        </td>\r\n                        <td class=\"light1-m1\" nowrap=\"nowrap\">\r\n                            ");
            // Indexes 6 to 8 are the account-name box, its required validator and the test link,
            // in that order.
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n                            ");
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n                            ");
            parameterContainer.Controls[8].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"gray11\">\r\n                            ");
            // Index 9 is loc4, the mode caption, followed by a static colon and the start of the
            // value cell.
            parameterContainer.Controls[9].RenderControl(@__w);
            @__w.Write(":\r\n                        </td>\r\n                        <td class=\"light1-m1\">\r\n                            ");
            // Indexes 10 to 17 are the three mode radio buttons, each followed by its label, with
            // tooltips after receive and send.
            parameterContainer.Controls[10].RenderControl(@__w);
            @__w.Write("\r\n                            ");
            parameterContainer.Controls[11].RenderControl(@__w);
            @__w.Write("\r\n                            ");
            parameterContainer.Controls[12].RenderControl(@__w);
            @__w.Write("\r\n                            <br />\r\n                            ");
            parameterContainer.Controls[13].RenderControl(@__w);
            @__w.Write("\r\n                            ");
            parameterContainer.Controls[14].RenderControl(@__w);
            @__w.Write("\r\n                            ");
            parameterContainer.Controls[15].RenderControl(@__w);
            @__w.Write("\r\n                            <br />\r\n                            ");
            parameterContainer.Controls[16].RenderControl(@__w);
            @__w.Write("\r\n                            ");
            parameterContainer.Controls[17].RenderControl(@__w);
            // The "*" for the timeout row is static markup here, while the POP rows carry their
            // "*" inside their own cells.
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                        <td class=\"gray11\">\r\n                            *");
            parameterContainer.Controls[18].RenderControl(@__w);
            @__w.Write(":\r\n                        </td>\r\n                        <td class=\"light1-m1\">\r\n                            ");
            // Indexes 19 to 22 are the timeout box, its required check, the "(Seconds)" label and
            // the regex check.
            parameterContainer.Controls[19].RenderControl(@__w);
            @__w.Write("\r\n                            ");
            parameterContainer.Controls[20].RenderControl(@__w);
            @__w.Write("\r\n                            ");
            parameterContainer.Controls[21].RenderControl(@__w);
            @__w.Write("\r\n                            ");
            parameterContainer.Controls[22].RenderControl(@__w);
            // Closes the timeout row. The server rows that follow each write their own <tr>.
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    ");
            // Indexes 23 to 34 are the whole POP and SMTP rows, from rowPOPBoundary to
            // rowSMTPPortNumber.
            parameterContainer.Controls[23].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            // A row with Visible false writes nothing, so hiding one of these rows removes its
            // whole <tr>. The indexes stay the same, because the hidden control is still in
            // Controls.
            parameterContainer.Controls[24].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[25].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[26].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[27].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[28].RenderControl(@__w);
            // The blank line in this literal is only source whitespace between the POP group and
            // the SMTP group.
            @__w.Write("\r\n                    \r\n                    ");
            parameterContainer.Controls[29].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[30].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[31].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[32].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[33].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[34].RenderControl(@__w);
            // Opens the static row that holds the spam-throttling controls at indexes 35 to 38.
            @__w.Write("\r\n                    <tr>\r\n                        <td class=\"gray11\">\r\n                            ");
            // Indexes 35 to 38 are the spam-throttling label, its tooltip, the list and the hint.
            parameterContainer.Controls[35].RenderControl(@__w);
            @__w.Write(":\r\n                            ");
            parameterContainer.Controls[36].RenderControl(@__w);
            @__w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1\">\r\n                            ");
            parameterContainer.Controls[37].RenderControl(@__w);
            @__w.Write("\r\n                            ");
            parameterContainer.Controls[38].RenderControl(@__w);
            // Closes the static spam row. The authentication and credential server rows follow.
            @__w.Write("\r\n                        </td>\r\n                    </tr>\r\n                    \r\n                    ");
            // Indexes 39 to 42 are the authentication and "same settings" rows and the two
            // outgoing credential rows.
            parameterContainer.Controls[39].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[40].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[41].RenderControl(@__w);
            @__w.Write("\r\n                    ");
            parameterContainer.Controls[42].RenderControl(@__w);
            // Closes the inner settings table and opens the button row of the outer table.
            @__w.Write("\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            // Indexes 43 and 44 are Save and Cancel, the last children of the form.
            parameterContainer.Controls[43].RenderControl(@__w);
            @__w.Write("\r\n                ");
            parameterContainer.Controls[44].RenderControl(@__w);
            // Closes the outer table. The closing form tag comes from the form's own rendering
            // after this method returns.
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
        }
        
        /// <summary>
        /// Builds the body element as a server control with an ID. It holds the form between two
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the page's top level in order: doctype literal, head, newline literal, body
        /// and closing literal. The page's own Controls therefore holds five children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.desktop_email_editaccount_aspx @__ctrl) {
            // Culture is set before any control is built, so culture-sensitive values in the tree
            // use the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and html opening are plain literals outside any server control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Called once per instance by the framework, before the lifecycle events.
        /// base.FrameworkInitialize runs first, and the three steps after it depend on each other's
        /// order as the inner comments state.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer is set before the tree is built and rendered, because rendering
            // writes slices of this resource.
            this.SetStringResourcePointer(global::ASP.desktop_email_editaccount_aspx.@__stringResource, 0);
            // Builds every control and assigns the page fields. Code in the base class can use
            // those fields only after this call.
            this.@__BuildControlTree(this);
            // Ties this instance to the file list gathered in the constructor, so an edit to any
            // of those files invalidates the page.
            this.AddWrappedFileDependencies(global::ASP.desktop_email_editaccount_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // A fixed value tied to this control tree layout. It must stay the same across
            // requests for posted view state to be accepted.
            return -2079896126;
        }
        
        /// <summary>
        /// Adds nothing to the base call. The whole lifecycle, including FrameworkInitialize and
        /// __Renderocform, runs inside base.ProcessRequest.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
