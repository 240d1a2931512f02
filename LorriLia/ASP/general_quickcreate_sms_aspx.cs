/*
 * Builds the control tree for a popup page that sends an SMS, on top of the Sms base class whose
 * members receive each control. The constructor records the page's file dependencies once, in
 * static fields shared by all instances. FrameworkInitialize then sets the string resource, builds
 * the tree, attaches those dependencies and turns on request validation, in that order. The tree
 * sets a master page and registers one content template, "popupContent", whose builder adds a
 * script manager, a hidden notice and error control, and a five-row table. That table holds the
 * message box, the user picker, notes, and Send and Cancel buttons. Each builder creates one
 * control, stores it in the matching inherited member, and appends it to its parent, so the order
 * of the calls is the order the markup renders in.
 */
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using LorriLia.General.QuickCreate;
using LorriLia.General;

namespace ASP
{
    /// <summary>
    /// Serves requests itself through IHttpHandler and asks for session state through
    /// IRequiresSessionState. It inherits the page logic and every control member it assigns, such
    /// as txtNote and btnSubmit, from Sms.
    /// </summary>
    public class general_quickcreate_sms_aspx : LorriLia.General.QuickCreate.Sms, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Guards the one-time setup in the constructor. Because it is static, it stays true for
        /// every later instance in the same application domain.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Shared string resource handed to SetStringResourcePointer before the tree is built. The
        /// resource-based literal inside pNoSms reads its text from it.
        /// </summary>
        private static object __stringResource;
        /// <summary>
        /// Wrapped dependency list built on the first construction and reused by every later
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;

        /// <summary>
        /// Sets the page's app-relative path on every instance. The dependency list is built only
        /// on the first construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_quickcreate_sms_aspx() {
            this.AppRelativeVirtualPath = "~/General/QuickCreate/sms.aspx";
            // The five dependencies are the page itself, its master page, and three user controls.
            // A change to any of them is tracked against this page.
            if ((__initialized == false)) {
                string[] dependencies;
                dependencies = new string [5];
                dependencies[0] = "~/General/QuickCreate/sms.aspx";
                dependencies[1] = "~/general/popup.master";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                dependencies[4] = "~/general/chkSelectUsers.ascx";
                // Stores the wrapped form once, so later instances skip the array and the wrapping
                // step.
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }

        /// <summary>
        /// Typed access to the request's profile. The cast throws InvalidCastException if
        /// Context.Profile is some other profile type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false means handlers such as Page_Load are not bound by name. Any page event
        /// handling must be wired explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Typed access to the running application object. The cast fails if the application
        /// instance is not global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates the script manager and stores it in ScriptManager1. It is added first in the
        /// content template, ahead of every other control in that region.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        /// <summary>
        /// Creates a paragraph with a 5px left margin and stores it in pNoSms. Its text is a single
        /// resource-based literal, not an inline string.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlpNoSms() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("p");
            this.pNoSms = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "pNoSms";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "margin-left: 5px");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Reads 396 characters from offset 0 of the string resource set in
            // FrameworkInitialize. Changing that resource without matching these numbers would cut
            // or shift the text.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 396, true));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Notify user control as the error member. InitializeAsUserControl ties it to
        /// this page before its ID is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx __BuildControlerror() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.error = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "error";
            // Starts hidden and stays hidden unless something later sets Visible to true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Label for the message row. Its text is fixed here, with the asterisk shown to the user.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc23() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc23 = @__ctrl;
            @__ctrl.ID = "loc23";
            @__ctrl.Text = "*Message:";
            return @__ctrl;
        }

        /// <summary>
        /// Second line of the message label, placed under the first inside a span.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc23a() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc23a = @__ctrl;
            @__ctrl.ID = "loc23a";
            // This figure appears only as text. The text box built below sets Rows and Columns but
            // no MaxLength.
            @__ctrl.Text = "(Max. 160 characters)";
            return @__ctrl;
        }

        /// <summary>
        /// Left cell of the first row, gray11 class. It holds loc23, a span with a line break, and
        /// loc23a, so the limit text sits below "*Message:".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc23();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <span class=\"clear-s1\">\r\n                        <br />\r\n   " +
                        "                     "));
            System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.__BuildControlloc23a();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Multi-line text box stored in txtNote, sized to 5 rows by 35 columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtNote() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtNote = @__ctrl;
            // The skin is applied before ID and the size properties are set. Values set afterwards
            // therefore override any the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtNote";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 5;
            @__ctrl.Columns = 35;
            return @__ctrl;
        }

        /// <summary>
        /// Right cell of the first row, light1-m1 class, holding only txtNote between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.__BuildControltxtNote();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Fills the first row's cells in order: label cell, then text box cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control6();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control7();
            @__ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// First table row: the message label and text box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control5(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Warning text about SMS length limits, shown in its own row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Some SMS devices impose limit on the message length. If the message exceeds the" +
                " limit, it will be truncated.";
            return @__ctrl;
        }

        /// <summary>
        /// Single cell for the warning row. ColSpan 2 lets it cover both columns used by the
        /// two-cell rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clear-s1");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the one warning cell to the second row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control10();
            @__ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Second table row: the length warning across the full width.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Label for the recipient row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc5() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "Users:";
            return @__ctrl;
        }

        /// <summary>
        /// Left cell of the third row, gray11 class, with the "Users:" label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "gray11");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc5();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the ChkSelectUsers control as selUsers and ties it to this page before setting
        /// its properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ChkSelectUsers __BuildControlselUsers() {
            ChkSelectUsers @__ctrl;
            @__ctrl = new ChkSelectUsers();
            this.selUsers = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "selUsers";
            // The IsShowOnlySms flag is set here. The note row below tells the user that only
            // members with SMS set are listed.
            @__ctrl.IsShowOnlySms = true;
            return @__ctrl;
        }

        /// <summary>
        /// Right cell of the third row, light1-m1 class, holding selUsers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "light1-m1");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            ChkSelectUsers __ctrl1;
            __ctrl1 = this.__BuildControlselUsers();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Third row's cells in order: "Users:" label, then the picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control13();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control14();
            @__ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Third table row: the recipient picker.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control12(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Note under the picker, matching the IsShowOnlySms setting above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc41() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc41 = @__ctrl;
            @__ctrl.ID = "loc41";
            @__ctrl.Text = "Note: Only members that have SMS set is displayed.";
            return @__ctrl;
        }

        /// <summary>
        /// Full-width cell, ColSpan 2, class clear-s1, for the note, laid out like the warning row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clear-s1");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc41();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Adds the single note cell to the fourth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control17();
            @__ctrl.Add(__ctrl1);
        }

        /// <summary>
        /// Fourth table row: the SMS-only note.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control16(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Send button stored in btnSubmit, with a submit icon and "Send SMS" text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnSubmit() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSubmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSubmit";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Send the SMS");
            // View state is off for this button, so its properties are rebuilt from these settings
            // on every request.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Submit.gif";
            @__ctrl.Text = "Send SMS";
            return @__ctrl;
        }

        /// <summary>
        /// Cell around the Send button. Its onclick calls disableMe with the cell itself, since the
        /// attribute sits on the td and not on the button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control20() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "disableMe(this)");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            LorriLia.Component.Web.UI.OcSmallButton __ctrl1;
            __ctrl1 = this.__BuildControlbtnSubmit();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Cancel button stored in hypCancel, with view state off. It acts as a client-side link,
        /// not a form submit.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlhypCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Cancel and Close this Window");
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            // No postback, so clicking Cancel never reaches server-side handlers.
            @__ctrl.AutoPostBack = false;
            // Names a client function, transferWindow, to run when the button is clicked.
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            // The navigation target is script that closes the current browser window.
            @__ctrl.NavigateUrl = "javascript:{self.close();}";
            return @__ctrl;
        }

        /// <summary>
        /// Right cell of the button row, with no attributes, holding hypCancel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            LorriLia.Component.Web.UI.OcSmallButton __ctrl1;
            __ctrl1 = this.__BuildControlhypCancel();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }

        /// <summary>
        /// Button row cells in order: Send, then Cancel.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control20();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control21();
            @__ctrl.Add(__ctrl2);
        }

        /// <summary>
        /// Fifth table row: the two action buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control19(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the five rows in display order: message, warning, users, note, buttons. Reordering
        /// these calls reorders the rendered table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.__BuildControl__control8();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.__BuildControl__control11();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.__BuildControl__control15();
            @__ctrl.Add(__ctrl4);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl5;
            __ctrl5 = this.__BuildControl__control18();
            @__ctrl.Add(__ctrl5);
        }

        /// <summary>
        /// Table stored in tblSms, with padding and spacing of 1 and no border. Its rows come from
        /// __BuildControl__control3.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblSms() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblSms = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "tblSms";
            @__ctrl.CellPadding = 1;
            @__ctrl.CellSpacing = 1;
            @__ctrl.Border = 0;
            this.__BuildControl__control3(@__ctrl.Rows);
            return @__ctrl;
        }

        /// <summary>
        /// Builder for the "popupContent" template. It runs against the container it is given, not
        /// against the page, and adds the script manager, the inline disableMe script, pNoSms,
        /// error and the table inside a topgap div.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager __ctrl1;
            __ctrl1 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl1);
            // This script block holds disableMe, which sets the disabled property on whatever
            // element it receives. Here that is the Send button's cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <script language=\"javascript\">\r\n        function disableMe(obj) {\r\n  " +
                        "          obj.disabled = \'disabled\';\r\n            return true;\r\n        }\r\n " +
                        "   </script>\r\n\r\n    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlpNoSms();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            usercontrol_notify_ascx __ctrl3;
            __ctrl3 = this.__BuildControlerror();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"topgap\">\r\n        "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl4;
            __ctrl4 = this.__BuildControltblSms();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n"));
        }

        /// <summary>
        /// Sets up the page itself rather than its content: master page, culture, and the single
        /// content template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(general_quickcreate_sms_aspx @__ctrl) {
            // The master page path must match one of the dependencies recorded in the constructor.
            @__ctrl.MasterPageFile = "~/general/popup.master";
            // Culture is set up here, before any content controls are built.
            this.InitializeCulture();
            // The template is stored now and built later. __BuildControl__control2 runs only when
            // the master page instantiates "popupContent".
            this.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control2)));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The only direct child of the page is a newline literal. All visible content comes
            // through the template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Order matters here. The base runs first, then the string resource pointer is set before
        /// the tree that reads it is built, then the dependencies are attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
            // Turns on request validation. Reading form values that look like markup, such as the
            // message text, throws an HttpRequestValidationException.
            this.Request.ValidateInput();
        }

        /// <summary>
        /// Returns a fixed number, so every instance of this page reports the same type hash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 663945655;
        }

        /// <summary>
        /// Passes straight to the page's base request handling, which fulfils the IHttpHandler
        /// contract declared on the class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Provides a factory class to create instances of the target page, 
    ///     avoiding usage of the dynamic activation implemented by the Framework. 
    /// </summary>
    internal class FastObjectFactory_app_web_sms_aspx_fc0776ac {
        
        /// <summary>
        /// Private constructor, so the factory is never instantiated and only its static member is
        /// used.
        /// </summary>
        private FastObjectFactory_app_web_sms_aspx_fc0776ac() {
        }
        
        /// <summary>
        /// Provides direct creation of the class ASP.general_quickcreate_sms_aspx.
        /// </summary>
        /// <returns>
        /// Returns a strong typed instance of the class ASP.general_quickcreate_sms_aspx.
        /// </returns>
        private static object Create_ASP_general_quickcreate_sms_aspx() {
            // Runs the page constructor above. The first such call in an application domain also
            // builds the shared dependency list.
            ASP.general_quickcreate_sms_aspx result = new ASP.general_quickcreate_sms_aspx();
            return result;
        }
    }
}
