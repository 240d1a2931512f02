/*
 * Builds and renders the new-email form user control: sender account picker, To/Cc/Bcc recipient
 * boxes, subject, rich or plain message body, attachments and two rows of send, save and cancel
 * buttons. FrameworkInitialize sets the shared string resource, then __BuildControlTree calls one
 * builder per control in markup order and adds each result to this control's Controls collection.
 * Each builder creates its control, stores it in a field, applies the page's stylesheet skin and
 * sets the control's markup properties. __Render__control1 then writes static HTML and script
 * around those children, picking each child by its position in Controls, so the order of adds and
 * the render indices must stay in step. The three recipient boxes get compiled dropdown item
 * templates whose data-binding handlers read EmailAddress, UserName and Type from each item's
 * data.
 */
using System.Web;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Globalization;
using System.Resources;

namespace ASP {
    /// <summary>
    /// Markup class for the control, deriving from LorriLia.General.Email.NewEmail. Fields that the
    /// builders assign but this class does not declare, such as notifyMsg, ddlToEmails, trCc and
    /// trBcc, must come from that base chain, because the language would reject the assignments
    /// otherwise.
    /// </summary>
    public class general_email_newemail_ascx : LorriLia.General.Email.NewEmail {
        
        /// <summary>
        /// These fields are declared in this class and, like the inherited ones, each is assigned
        /// once per instance by its builder while __BuildControlTree runs, so they are null before
        /// FrameworkInitialize.
        /// </summary>
        protected System.Web.UI.WebControls.Localize loc1;
        protected LorriLia.Component.Web.UI.OcSmallButton btnTopSend;
        protected LorriLia.Component.Web.UI.OcSmallButton btnTopSaveDraft;
        protected LorriLia.Component.Web.UI.OcSmallButton hypTopCancel;
        protected System.Web.UI.WebControls.Label lblAttachedHtml;
        protected System.Web.UI.WebControls.LinkButton btnMessageHtml;
        protected System.Web.UI.WebControls.CheckBox chkCopyMessage;

        /// <summary>
        /// Static, so one flag is shared by every instance in the app domain; the constructor sets
        /// it on the first construction and nothing else here reads it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Static resource handle handed to SetStringResourcePointer in FrameworkInitialize; every
        /// WriteUTF8ResourceString call in __Render__control1 reads its slice of markup from it.
        /// </summary>
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_email_newemail_ascx() {
            // Records the markup path of this control; the framework derives
            // TemplateSourceDirectory from it and uses that when resolving relative URLs for this
            // control.
            this.AppRelativeVirtualPath = "~/general/email/NewEmail.ascx";
            if ((@__initialized == false)) {
                @__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast throws InvalidCastException if
        /// Context.Profile is some other profile type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based auto wiring, so methods such as Page_Load are not
        /// hooked up by naming alone and any handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Typed view of the running application object; the cast fails if the application instance
        /// is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Every builder below follows the same order: create the control, store it in its field,
        /// apply the page's stylesheet-theme skin, then set ID and the markup properties. Because
        /// the skin is applied first, the explicit values here override skin values. This one
        /// builds ZenreNoResource1 with IsBasicFunctions switched on.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx __BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            @__ctrl.Text = "Error: Please see below for description";
            // Starts hidden; an invisible control renders nothing, so the message appears only
            // after server code sets Visible to true for a request.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Top send button. The bottom btnSend repeats its settings, so both rows act the same
        /// wherever a handler checks the command argument.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnTopSend() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnTopSend = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnTopSend";
            // CommandArgument "0" is shared with btnSend, while the save buttons use "1", so one
            // command handler could tell send from save by this value alone.
            @__ctrl.CommandArgument = "0";
            // With view state off, the values set here are not saved between postbacks; they are
            // applied again from this builder on every request.
            @__ctrl.EnableViewState = false;
            @__ctrl.CssClass = "buttonGap";
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Send.png";
            @__ctrl.Text = "Send";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Send Email");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnTopSaveDraft() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnTopSaveDraft = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnTopSaveDraft";
            // CommandArgument "1" pairs this button with btnSaveDraft and sets it apart from the
            // "0" used by the send buttons.
            @__ctrl.CommandArgument = "1";
            @__ctrl.EnableViewState = false;
            @__ctrl.CssClass = "buttonGap";
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Save.png";
            @__ctrl.Text = "Save";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Save Draft");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlhypTopCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypTopCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypTopCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.png";
            @__ctrl.CssClass = "buttonGap";
            // With AutoPostBack off, a click does not post back to the server; it only runs the
            // client function named in OnClientClicking.
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            // Caption for the sender account picker; rendered at index 6 just before
            // ddlAccountList.
            @__ctrl.Text = "Send Using";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControlddlAccountList() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlAccountList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAccountList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Link rendered next to the account picker at index 8; only its Text and CssClass are set
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypNewAccount() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypNewAccount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypNewAccount";
            @__ctrl.Text = "New Account";
            @__ctrl.CssClass = "rfdLoginControl";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTo() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTo";
            @__ctrl.Text = "To";
            return @__ctrl;
        }
        
        /// <summary>
        /// Help tooltip next to the To caption; like the other user controls it is bound with
        /// InitializeAsUserControl, and hideevent ManualClose is passed as a raw attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_tooltip_ascx __BuildControlTotoolTipTag() {
            usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new usercontrol_tooltip_ascx();
            this.TotoolTipTag = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "TotoolTipTag";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("hideevent", "ManualClose");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the literal for one To dropdown item. DataBoundLiteralControl(4, 3) holds four
        /// static strings and three bound strings, written alternately starting with static 0. With
        /// EmailAddress "e", UserName "u" and Type "t", the item renders a left-floated div holding
        /// e and a right-floated div holding u&amp;nbsp;(t).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control3() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(4, 3);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                <div style=\"float: left\">\r\n                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                </div>\r\n                                <div style=\"float: right\">\r\n                                    ");
            @__ctrl.SetStaticString(2, "&nbsp;\r\n                                    (");
            @__ctrl.SetStaticString(3, ")\r\n                                </div>\r\n                            ");
            // Filling happens in the DataBinding event, so the bound strings stay empty until
            // DataBind runs on the dropdown item holding this literal.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the three bound slots of a To dropdown literal from the item's data; slot order
        /// must match the static strings set in __BuildControl__control3.
        /// </summary>
        public void __DataBind__control3(object sender, System.EventArgs e) {
            Telerik.Web.UI.AutoCompleteBox.DropDownItem Container;
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // The binding container must be a RadAutoCompleteBox DropDownItem; reusing this
            // template anywhere else would make this cast throw.
            Container = ((Telerik.Web.UI.AutoCompleteBox.DropDownItem)(target.BindingContainer));
            // DataBinder.Eval looks up the property by name at run time and throws if the data
            // item has no such property; Convert.ToString turns a null value into an empty string,
            // so a missing value renders as blank.
            target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "EmailAddress"), System.Globalization.CultureInfo.CurrentCulture));
            target.SetDataBoundString(1, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "UserName"), System.Globalization.CultureInfo.CurrentCulture));
            target.SetDataBoundString(2, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "Type"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Template method for the To dropdown. CompiledTemplateBuilder calls it for each dropdown
        /// item, so every item gets its own new literal added to the item container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(@__ctrl1);

        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadAutoCompleteBox __BuildControlddlToEmails() {
            Telerik.Web.UI.RadAutoCompleteBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadAutoCompleteBox();
            this.ddlToEmails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The item template is assigned before ID and sizing, and each rendered suggestion
            // uses the layout built by __BuildControl__control2.
            @__ctrl.DropDownItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2));
            @__ctrl.ID = "ddlToEmails";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: inline-block;");
            // Box and dropdown are both 510 pixels wide, so the dropdown lines up under the input;
            // the dropdown's height is capped at 300 pixels.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(510D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownWidth = new System.Web.UI.WebControls.Unit(510D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownHeight = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            // Token input mode shows each chosen address as a separate token, so several
            // recipients can be entered in one box.
            @__ctrl.InputType = Telerik.Web.UI.RadAutoCompleteInputType.Token;
            return @__ctrl;
        }
        
        /// <summary>
        /// The Cc link runs the client function ShowHideCc, which the render method writes out and
        /// which toggles the trCc row between shown and hidden without a postback; the cursor style
        /// makes the link look clickable.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControllnkCc() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnkCc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkCc";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hideLink");
            @__ctrl.Text = "Cc";
            @__ctrl.CssClass = "rfdLoginControl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: pointer; padding-left: 5px; vertical-align: 7px;text-decoration: underline;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "javascript:ShowHideCc();");
            return @__ctrl;
        }
        
        /// <summary>
        /// Same as the Cc link, but its onclick calls ShowHideBcc, which toggles the trBcc row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControllnkBcc() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnkBcc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkBcc";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "hideLink");
            @__ctrl.Text = "Bcc";
            @__ctrl.CssClass = "rfdLoginControl";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: pointer; padding-left: 5px; vertical-align: 7px;text-decoration: underline;");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "javascript:ShowHideBcc();");
            return @__ctrl;
        }
        
        /// <summary>
        /// Red, bold and hidden when built; it sits under the recipient links at render index 14
        /// and shows only when server code makes it visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEmailErrorMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblEmailErrorMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEmailErrorMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblCc() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblCc";
            // The trailing space in "Cc " comes before the colon literal added by
            // __BuildControl__control5, so the cell reads "Cc :".
            @__ctrl.Text = "Cc ";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_tooltip_ascx __BuildControlCCtoolTipTag() {
            usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new usercontrol_tooltip_ascx();
            this.CCtoolTipTag = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "CCtoolTipTag";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("hideevent", "ManualClose");
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the caption cell of the Cc row: a td with class margin and 10% width holding
        /// whitespace, lblCc, a colon and the Cc tooltip, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "margin");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 10%");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            // The LiteralControl children carry the markup's whitespace and text between server
            // controls, so the cell's contents keep the same layout as the markup.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControllblCc();

            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                        "));

            usercontrol_tooltip_ascx @__ctrl2 = this.__BuildControlCCtoolTipTag();

            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            return @__ctrl;

        }
        
        /// <summary>
        /// Cc dropdown item literal with three static and two bound strings. With UserName "u" and
        /// EmailAddress "e" it renders u followed by (e), with line breaks around them; the order
        /// is name then address, unlike the To item, which puts the address first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control8() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\r\n                                ");
            @__ctrl.SetStaticString(1, "(\r\n               \r\n                 ");
            @__ctrl.SetStaticString(2, ")\r\n               \r\n                            ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Cc literal's two slots, slot 0 with UserName and slot 1 with EmailAddress; the
        /// same container cast and Eval rules as the To handler apply.
        /// </summary>
        public void __DataBind__control8(object sender, System.EventArgs e) {
            Telerik.Web.UI.AutoCompleteBox.DropDownItem Container;
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((Telerik.Web.UI.AutoCompleteBox.DropDownItem)(target.BindingContainer));
            target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "UserName"), System.Globalization.CultureInfo.CurrentCulture));
            target.SetDataBoundString(1, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "EmailAddress"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Template method for the Cc dropdown; called for each item to add a new
        /// __BuildControl__control8 literal to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control7(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control8();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(@__ctrl1);

        }
        
        /// <summary>
        /// Cc recipient box with the same size and token mode as the To box, but with the
        /// name-then-address item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadAutoCompleteBox __BuildControlddlCcEmails() {
            Telerik.Web.UI.RadAutoCompleteBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadAutoCompleteBox();
            this.ddlCcEmails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.DropDownItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control7));
            @__ctrl.ID = "ddlCcEmails";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: inline-block;");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(510D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownWidth = new System.Web.UI.WebControls.Unit(510D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownHeight = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.InputType = Telerik.Web.UI.RadAutoCompleteInputType.Token;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the Cc row, holding only ddlCcEmails between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            Telerik.Web.UI.RadAutoCompleteBox @__ctrl1 = this.__BuildControlddlCcEmails();

            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            return @__ctrl;

        }
        
        /// <summary>
        /// Fills the Cc row's cells collection in column order, the caption cell first and the box
        /// cell second; swapping the two Add calls would swap the columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;


            @__ctrl1 = this.__BuildControl__control5();

            __ctrl.Add(@__ctrl1);


            @__ctrl1 = this.__BuildControl__control6();

            __ctrl.Add(@__ctrl1);

        }
        
        /// <summary>
        /// The Cc row is a server-side row with an ID so that the render method can write
        /// trCc.ClientID into the toggle script before the row itself is rendered at index 15.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrCc() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trCc = @__ctrl;
            @__ctrl.ID = "trCc";
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblBcc() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblBcc = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblBcc";
            @__ctrl.Text = "Bcc";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_tooltip_ascx __BuildControlBcctoolTipTag() {
            usercontrol_tooltip_ascx @__ctrl;
            @__ctrl = new usercontrol_tooltip_ascx();
            this.BcctoolTipTag = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "BcctoolTipTag";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("hideevent", "ManualClose");
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption cell of the Bcc row, built like the Cc caption cell but with lblBcc and
        /// BcctoolTipTag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "margin");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 10%");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControllblBcc();

            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                        "));

            usercontrol_tooltip_ascx @__ctrl2 = this.__BuildControlBcctoolTipTag();

            __parser.AddParsedSubObject(@__ctrl2);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            return @__ctrl;

        }
        
        /// <summary>
        /// Bcc dropdown item literal, laid out like the Cc one: UserName, then EmailAddress in
        /// parentheses, with less surrounding whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control13() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                ");
            @__ctrl.SetStaticString(1, "(\r\n               \r\n                 ");
            @__ctrl.SetStaticString(2, ")\r\n                            ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Bcc literal's two slots from the item's UserName and EmailAddress, under the
        /// same container cast and Eval rules as the other handlers.
        /// </summary>
        public void __DataBind__control13(object sender, System.EventArgs e) {
            Telerik.Web.UI.AutoCompleteBox.DropDownItem Container;
            System.Web.UI.DataBoundLiteralControl target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Container = ((Telerik.Web.UI.AutoCompleteBox.DropDownItem)(target.BindingContainer));
            target.SetDataBoundString(0, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "UserName"), System.Globalization.CultureInfo.CurrentCulture));
            target.SetDataBoundString(1, System.Convert.ToString(System.Web.UI.DataBinder.Eval(Container.DataItem, "EmailAddress"), System.Globalization.CultureInfo.CurrentCulture));
        }

        /// <summary>
        /// Template method for the Bcc dropdown; each item gets its own new
        /// __BuildControl__control13 literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.__BuildControl__control13();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(@__ctrl1);

        }
        
        /// <summary>
        /// Bcc recipient box, matching the To and Cc boxes in width, dropdown size and token mode.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadAutoCompleteBox __BuildControlddlBccEmails() {
            Telerik.Web.UI.RadAutoCompleteBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadAutoCompleteBox();
            this.ddlBccEmails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.DropDownItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12));
            @__ctrl.ID = "ddlBccEmails";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "display: inline-block;");
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(510D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownWidth = new System.Web.UI.WebControls.Unit(510D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DropDownHeight = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.InputType = Telerik.Web.UI.RadAutoCompleteInputType.Token;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));

            Telerik.Web.UI.RadAutoCompleteBox @__ctrl1 = this.__BuildControlddlBccEmails();

            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));

            return @__ctrl;

        }
        
        /// <summary>
        /// Fills the Bcc row's cells, caption cell first and box cell second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;


            @__ctrl1 = this.__BuildControl__control10();

            __ctrl.Add(@__ctrl1);


            @__ctrl1 = this.__BuildControl__control11();

            __ctrl.Add(@__ctrl1);

        }
        
        /// <summary>
        /// The Bcc row has an ID so that trBcc.ClientID can be written into ShowHideBcc; the row
        /// renders at index 16, right after the Cc row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrBcc() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trBcc = @__ctrl;
            @__ctrl.ID = "trBcc";
            this.__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Subject input: 90% wide, borderless, 18-pixel font and 30 pixels high; EmptyMessage is
        /// the hint shown while the box is empty.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadTextBox __BuildControltxtSubject() {
            Telerik.Web.UI.RadTextBox @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadTextBox();
            this.txtSubject = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSubject";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(90D, System.Web.UI.WebControls.UnitType.Percentage);
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(0D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.EmptyMessage = "Type subject here";
            @__ctrl.Font.Size = new System.Web.UI.WebControls.FontUnit(new System.Web.UI.WebControls.Unit(18, System.Web.UI.WebControls.UnitType.Pixel));
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(30D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// With AutoPostBack on, ticking or clearing this box posts the form back at once instead
        /// of waiting for a button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkRichTextEdit() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkRichTextEdit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkRichTextEdit";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Text = "HTML";
            return @__ctrl;
        }
        
        /// <summary>
        /// Caption for an attached HTML message; it starts hidden and renders at index 19 next to
        /// btnMessageHtml.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblAttachedHtml() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAttachedHtml = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAttachedHtml";
            @__ctrl.Text = "  Original HTML message: ";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Link button that starts hidden with no Text set here; it renders at index 20 beside
        /// lblAttachedHtml.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnMessageHtml() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnMessageHtml = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnMessageHtml";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Rich-text body editor, 850 by 500 pixels, which starts visible; it shares a table cell
        /// with plainTextContent, which starts hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCEditor __BuildControltxtRichTextMessage() {
            LorriLia.Component.Web.UI.OCEditor @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCEditor();
            this.txtRichTextMessage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtRichTextMessage";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(850D, System.Web.UI.WebControls.UnitType.Pixel);
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "margin-bottom: 10px;");
            // The content filter set is given as one combined flags value converted to
            // EditorFilters with Enum.ToObject.
            @__ctrl.ContentFilters = ((Telerik.Web.UI.EditorFilters)(System.Enum.ToObject(typeof(Telerik.Web.UI.EditorFilters), 184311)));
            // Names the client function the editor calls after each editor command runs.
            @__ctrl.OnClientCommandExecuted = "editorCommandExecuted";
            return @__ctrl;
        }
        
        /// <summary>
        /// Plain-text body: a multi-line textarea with 137 columns and 27 rows, hidden when built
        /// and rendered at index 22 right after the rich editor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlplainTextContent() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.plainTextContent = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "plainTextContent";
            @__ctrl.Visible = false;
            @__ctrl.Columns = 137;
            @__ctrl.Rows = 27;
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc5() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            // Caption for the attachments row, rendered at index 23 before a colon.
            @__ctrl.Text = "Attachments";
            return @__ctrl;
        }
        
        /// <summary>
        /// Attachment picker user control; bound to the page with InitializeAsUserControl so its
        /// own child tree is built, then rendered at index 24.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private general_document_documentattach_ascx __BuildControldocumentAttachment() {
            general_document_documentattach_ascx @__ctrl;
            @__ctrl = new general_document_documentattach_ascx();
            this.documentAttachment = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "documentAttachment";
            return @__ctrl;
        }
        
        /// <summary>
        /// No AutoPostBack here, so the checked state reaches the server only with the next
        /// postback, such as a send or save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControlchkCopyMessage() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            this.chkCopyMessage = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkCopyMessage";
            @__ctrl.Text = "Copy Message to Sent Folder";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom send button; same settings and CommandArgument "0" as btnTopSend.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnSend() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSend = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSend";
            @__ctrl.CommandArgument = "0";
            @__ctrl.EnableViewState = false;
            @__ctrl.CssClass = "buttonGap";
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Send.png";
            @__ctrl.Text = "Send";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Send Email");
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom save button; same settings and CommandArgument "1" as btnTopSaveDraft.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnSaveDraft() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSaveDraft = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSaveDraft";
            @__ctrl.CommandArgument = "1";
            @__ctrl.EnableViewState = false;
            @__ctrl.CssClass = "buttonGap";
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Save.png";
            @__ctrl.Text = "Save";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Save Draft");
            return @__ctrl;
        }
        
        /// <summary>
        /// Bottom cancel button; like hypTopCancel it never posts back and runs transferWindow on
        /// the client.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlhypCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.png";
            @__ctrl.CssClass = "buttonGap";
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the control's children in markup order. Each AddParsedSubObject call appends the
        /// built control to Controls, so the sequence here fixes the indices 0 to 28 that
        /// __Render__control1 uses; adding or moving a control means shifting every later index
        /// there.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_email_newemail_ascx __ctrl) {
            LorriLia.CustomControl.ZenreNoResource @__ctrl1;
            System.Web.UI.WebControls.Localize @__ctrl2;
            usercontrol_notify_ascx @__ctrl3;
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl4;
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl5;
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl6;
            System.Web.UI.WebControls.Localize @__ctrl7;
            LorriLia.Component.Web.UI.OCCombobox @__ctrl8;
            System.Web.UI.WebControls.HyperLink @__ctrl9;
            System.Web.UI.WebControls.Label @__ctrl10;
            usercontrol_tooltip_ascx @__ctrl11;
            Telerik.Web.UI.RadAutoCompleteBox @__ctrl12;
            System.Web.UI.WebControls.HyperLink @__ctrl13;
            System.Web.UI.WebControls.HyperLink @__ctrl14;
            System.Web.UI.WebControls.Label @__ctrl15;
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl16;
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl17;
            Telerik.Web.UI.RadTextBox @__ctrl18;
            System.Web.UI.WebControls.CheckBox @__ctrl19;
            System.Web.UI.WebControls.Label @__ctrl20;
            System.Web.UI.WebControls.LinkButton @__ctrl21;
            LorriLia.Component.Web.UI.OCEditor @__ctrl22;
            System.Web.UI.WebControls.TextBox @__ctrl23;
            System.Web.UI.WebControls.Localize @__ctrl24;
            general_document_documentattach_ascx @__ctrl25;
            System.Web.UI.WebControls.CheckBox @__ctrl26;
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl27;
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl28;
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl29;
            @__ctrl1 = this.__BuildControlZenreNoResource1();

            // Children are added through IParserAccessor, the same path the markup parser uses,
            // rather than straight into Controls.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            __parser.AddParsedSubObject(@__ctrl1);

            @__ctrl2 = this.__BuildControlloc1();

            __parser.AddParsedSubObject(@__ctrl2);

            @__ctrl3 = this.__BuildControlnotifyMsg();

            __parser.AddParsedSubObject(@__ctrl3);

            @__ctrl4 = this.__BuildControlbtnTopSend();

            __parser.AddParsedSubObject(@__ctrl4);

            @__ctrl5 = this.__BuildControlbtnTopSaveDraft();

            __parser.AddParsedSubObject(@__ctrl5);

            @__ctrl6 = this.__BuildControlhypTopCancel();

            __parser.AddParsedSubObject(@__ctrl6);

            @__ctrl7 = this.__BuildControlloc2();

            __parser.AddParsedSubObject(@__ctrl7);

            @__ctrl8 = this.__BuildControlddlAccountList();

            __parser.AddParsedSubObject(@__ctrl8);

            @__ctrl9 = this.__BuildControlhypNewAccount();

            __parser.AddParsedSubObject(@__ctrl9);

            @__ctrl10 = this.__BuildControllblTo();

            __parser.AddParsedSubObject(@__ctrl10);

            @__ctrl11 = this.__BuildControlTotoolTipTag();

            __parser.AddParsedSubObject(@__ctrl11);

            @__ctrl12 = this.__BuildControlddlToEmails();

            __parser.AddParsedSubObject(@__ctrl12);

            @__ctrl13 = this.__BuildControllnkCc();

            __parser.AddParsedSubObject(@__ctrl13);

            @__ctrl14 = this.__BuildControllnkBcc();

            __parser.AddParsedSubObject(@__ctrl14);

            @__ctrl15 = this.__BuildControllblEmailErrorMsg();

            __parser.AddParsedSubObject(@__ctrl15);

            // The Cc and Bcc rows are added as whole rows, with their cells and recipient boxes
            // already built inside them.
            @__ctrl16 = this.__BuildControltrCc();

            __parser.AddParsedSubObject(@__ctrl16);

            @__ctrl17 = this.__BuildControltrBcc();

            __parser.AddParsedSubObject(@__ctrl17);

            @__ctrl18 = this.__BuildControltxtSubject();

            __parser.AddParsedSubObject(@__ctrl18);

            @__ctrl19 = this.__BuildControlchkRichTextEdit();

            __parser.AddParsedSubObject(@__ctrl19);

            @__ctrl20 = this.__BuildControllblAttachedHtml();

            __parser.AddParsedSubObject(@__ctrl20);

            @__ctrl21 = this.__BuildControlbtnMessageHtml();

            __parser.AddParsedSubObject(@__ctrl21);

            @__ctrl22 = this.__BuildControltxtRichTextMessage();

            __parser.AddParsedSubObject(@__ctrl22);

            @__ctrl23 = this.__BuildControlplainTextContent();

            __parser.AddParsedSubObject(@__ctrl23);

            @__ctrl24 = this.__BuildControlloc5();

            __parser.AddParsedSubObject(@__ctrl24);

            @__ctrl25 = this.__BuildControldocumentAttachment();

            __parser.AddParsedSubObject(@__ctrl25);

            @__ctrl26 = this.__BuildControlchkCopyMessage();

            __parser.AddParsedSubObject(@__ctrl26);

            @__ctrl27 = this.__BuildControlbtnSend();

            __parser.AddParsedSubObject(@__ctrl27);

            @__ctrl28 = this.__BuildControlbtnSaveDraft();

            __parser.AddParsedSubObject(@__ctrl28);

            @__ctrl29 = this.__BuildControlhypCancel();

            __parser.AddParsedSubObject(@__ctrl29);

            // Installing a render delegate makes rendering go through __Render__control1, which
            // writes static HTML between the children, instead of rendering the children one after
            // another.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Index 0 is the ZenreNoResource1 control, so it is written before any of the shared
            // string resource.
            parameterContainer.Controls[0].RenderControl(__w);
            // Static markup and script are written in a fixed order around the children; changing
            // this text changes the HTML structure that the later literals close.
            __w.Write("\r\n");
            // WriteUTF8ResourceString writes the slice of the shared resource that starts at the
            // given offset and runs for the given length. This slice starts at 0 and runs 1215
            // long.
            this.WriteUTF8ResourceString(__w, 0, 1215, true);
            // The Cc row's client ID is written into the script, and the next literal closes the
            // quoted getElementById argument, so ShowHideCc finds the row. The ID has to be known
            // here even though the row itself is rendered later.
            __w.Write(this.trCc.ClientID);
            // ShowHideCc flips the row's display between table-row and none, so each click of the
            // Cc link shows or hides the row; the literal then opens ShowHideBcc.
            __w.Write("\");\r\n        CcRow.style.display = (CcRow.style.display == \"none\") ? \"table-row\" : \"none\";\r\n    }\r\n    function ShowHideBcc() {\r\n        var BccRow = document.getElementById(\"");
            __w.Write(this.trBcc.ClientID);
            // The next slice starts at 1215, which is 0 + 1215, right where the first slice ended,
            // and runs 934 long.
            this.WriteUTF8ResourceString(__w, 1215, 934, true);
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n            <br />\r\n            ");
            // notifyMsg is built hidden, and an invisible control writes nothing, so this spot is
            // empty unless server code shows the notice.
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n            <br />\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            ");
            // Indices 3 to 5 are the top send, save and cancel buttons, written with whitespace
            // between them.
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n            ");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n            ");
            parameterContainer.Controls[5].RenderControl(__w);
            // The third slice starts at 2149, which is 1215 + 934, again right after the previous
            // slice, and runs 283 long; loc2 follows it.
            this.WriteUTF8ResourceString(__w, 2149, 283, true);
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write(":\r\n                    </td>\r\n                    <td>\r\n                        ");
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write("\r\n                        &nbsp;");
            parameterContainer.Controls[8].RenderControl(__w);
            // The asterisk marks To as the one required recipient field; lblTo and its tooltip
            // follow at indices 9 and 10.
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td class=\"margin\" style=\"width: 10%\">\r\n                        <span class=\"required\">*</span>");
            parameterContainer.Controls[9].RenderControl(__w);
            __w.Write(":\r\n                        ");
            parameterContainer.Controls[10].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                    <td>\r\n                        ");
            // Indices 11 to 14 fill the To cell: the To box, the Cc and Bcc links, then the error
            // label after a line break.
            parameterContainer.Controls[11].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[12].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[13].RenderControl(__w);
            __w.Write("\r\n                        <br/>\r\n                        ");
            parameterContainer.Controls[14].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                ");
            // trCc and trBcc are written as complete rows at indices 15 and 16, between the To row
            // and the subject row.
            parameterContainer.Controls[15].RenderControl(__w);
            __w.Write("\r\n                ");
            parameterContainer.Controls[16].RenderControl(__w);
            __w.Write("\r\n                <tr>\r\n                    <td colspan=\"2\">\r\n                        ");
            // The subject box and the HTML checkbox share one full-width cell.
            parameterContainer.Controls[17].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[18].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td colspan=\"2\">\r\n                        ");
            parameterContainer.Controls[19].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[20].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td colspan=\"2\">\r\n                        ");
            // The rich editor and the plain textarea share one cell, with the textarea starting
            // hidden.
            parameterContainer.Controls[21].RenderControl(__w);
            __w.Write("\r\n                        ");
            parameterContainer.Controls[22].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td class=\"margin\" style=\"width: 10%\">\r\n                        ");
            parameterContainer.Controls[23].RenderControl(__w);
            __w.Write("\r\n                        :\r\n                    </td>\r\n                    <td>\r\n                        ");
            parameterContainer.Controls[24].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>&nbsp;\r\n                    </td>\r\n                    <td>\r\n                        ");
            // The copy-to-Sent checkbox sits in the second column, under an empty first cell.
            parameterContainer.Controls[25].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            <br />\r\n            ");
            // Indices 26 to 28 are the bottom send, save and cancel buttons, after which the
            // literal closes the outer table.
            parameterContainer.Controls[26].RenderControl(__w);
            __w.Write("\r\n            ");
            parameterContainer.Controls[27].RenderControl(__w);
            __w.Write("\r\n            ");
            parameterContainer.Controls[28].RenderControl(__w);
            __w.Write("\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
        }
        
        /// <summary>
        /// Runs when the framework initializes the control: the base class first, then the string
        /// resource, and last the control tree, which also installs the render delegate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The resource pointer has to be set before any rendering, because every
            // WriteUTF8ResourceString call in __Render__control1 reads from it.
            base.SetStringResourcePointer(@__stringResource, 0);
            // Builds the tree into this instance, which assigns every control field, so code that
            // runs later in the control's life can use those fields.
            this.__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591
