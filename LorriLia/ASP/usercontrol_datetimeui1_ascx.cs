/*
 * Builds a date-and-time entry user control: a ZenreNoResource control, then a table row holding a
 * left calendar link, a date text box, a right calendar link and a time drop-down, and a second
 * row with a date label and two validators on the text box. FrameworkInitialize runs
 * __BuildControlTree, which calls one private factory per control in layout order. Each factory
 * creates its control and passes it to a protected virtual setup overload, which stores it in the
 * inherited field, applies the page's skin and sets the ID and properties. HTML literals are
 * appended between the controls, so the order of appends is the order of rendered output.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.DynamicData.ModelProviders;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.SessionState;
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// usercontrol_datetimeui1_ascx 的摘要描述
    /// </summary>
    public class usercontrol_datetimeui1_ascx : LorriLia.UserControl.Datetimeui1 {
        
        /// <summary>
        /// Static flag shared by every instance in the application domain; it turns true on the
        /// first construction and stays true after that.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public usercontrol_datetimeui1_ascx() {
            // Ties the instance to its .ascx location, so "~" and relative URLs resolve against
            // the UserControl folder.
            this.AppRelativeVirtualPath = "~/UserControl/datetimeui1.ascx";
            // Only the first construction enters this block; later constructions see true and skip
            // it.
            if ((global::ASP.usercontrol_datetimeui1_ascx.@__initialized == false)) {
                global::ASP.usercontrol_datetimeui1_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the current request's profile; the cast throws InvalidCastException if the
        /// configured profile is some other non-null type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Unlike the other setup overloads, this one stores no field and sets no ID, so the
        /// control is reachable only through Controls and gets an automatic ID. Every setup
        /// overload returns true, and the callers here ignore the result.
        /// </summary>
        protected virtual bool @__BuildControl__control2(global::LorriLia.CustomControl.ZenreNoResource __ctrl) {
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.IsBasicFunctions = true;
            return true;
        }
        
        protected virtual bool @__BuildControlhypCalendarLeft(global::System.Web.UI.WebControls.HyperLink __ctrl) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = __ctrl;
            this.hypCalendarLeft = @__ctrl1;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hypCalendarLeft";
            // A tab index of -1 renders tabindex="-1", which takes the link out of keyboard tab
            // order so Tab moves from field to field.
            __ctrl.TabIndex = ((short)(-1));
            return true;
        }
        
        /// <summary>
        /// The ID "txtDate" must stay in step with ControlToValidate on both validators, because
        /// they find the text box by this ID.
        /// </summary>
        protected virtual bool @__BuildControltxtDate(global::System.Web.UI.WebControls.TextBox __ctrl) {
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = __ctrl;
            this.txtDate = @__ctrl2;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.SingleLine;
            __ctrl.ID = "txtDate";
            // Columns sets the visible width to about 10 characters. It does not limit input
            // length, so longer text still reaches the validators.
            __ctrl.Columns = 10;
            return true;
        }
        
        protected virtual bool @__BuildControlhypCalendarRight(global::System.Web.UI.WebControls.HyperLink __ctrl) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl3;
            @__ctrl3 = __ctrl;
            this.hypCalendarRight = @__ctrl3;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "hypCalendarRight";
            __ctrl.TabIndex = ((short)(-1));
            return true;
        }
        
        /// <summary>
        /// No items are added here, so the list is empty right after the tree is built.
        /// </summary>
        protected virtual bool @__BuildControlddlTime(global::System.Web.UI.WebControls.DropDownList __ctrl) {
            global::System.Web.UI.WebControls.DropDownList @__ctrl4;
            @__ctrl4 = __ctrl;
            this.ddlTime = @__ctrl4;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "ddlTime";
            return true;
        }
        
        protected virtual bool @__BuildControllblDate(global::System.Web.UI.WebControls.Label __ctrl) {
            global::System.Web.UI.WebControls.Label @__ctrl5;
            @__ctrl5 = __ctrl;
            this.lblDate = @__ctrl5;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lblDate";
            // Same class as the table cell that holds the label, so the label and the cell share
            // styling.
            __ctrl.CssClass = "clear-s1";
            return true;
        }
        
        /// <summary>
        /// Server-only date check: with EnableClientScript false, sValidDate runs on postback only.
        /// With the default ValidateEmptyText, an empty box does not raise ServerValidate, so empty
        /// input is left to valReqDate.
        /// </summary>
        protected virtual bool @__BuildControlvalDate(global::System.Web.UI.WebControls.CustomValidator __ctrl) {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl6;
            @__ctrl6 = __ctrl;
            this.valDate = @__ctrl6;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "valDate";
            __ctrl.ControlToValidate = "txtDate";
            __ctrl.EnableClientScript = false;
            __ctrl.ErrorMessage = "* Invalid date";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // Removing before adding keeps exactly one sValidDate subscription even if this
            // virtual overload runs twice on the same control, for example when an override calls
            // base. Removing a handler that was never added does nothing.
            __ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.sValidDate);
            __ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.sValidDate);
            return true;
        }
        
        /// <summary>
        /// Catches an empty or whitespace-only date on the server. Dynamic display takes up space
        /// only while a message shows, so the two messages in one cell leave no blank gap.
        /// </summary>
        protected virtual bool @__BuildControlvalReqDate(global::System.Web.UI.WebControls.RequiredFieldValidator __ctrl) {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl7;
            @__ctrl7 = __ctrl;
            this.valReqDate = @__ctrl7;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "valReqDate";
            __ctrl.ControlToValidate = "txtDate";
            __ctrl.ErrorMessage = "* Date Required";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.EnableClientScript = false;
            return true;
        }
        
        /// <summary>
        /// Each private factory pairs with the protected virtual overload of the same name: it
        /// creates the control and hands it over for setup. A subclass can change setup by
        /// overriding the overload without changing how the control is created.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControl__control2() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.@__BuildControl__control2(@__ctrl);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCalendarLeft() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.@__BuildControlhypCalendarLeft(@__ctrl);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtDate() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.@__BuildControltxtDate(@__ctrl);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCalendarRight() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.@__BuildControlhypCalendarRight(@__ctrl);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlTime() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.@__BuildControlddlTime(@__ctrl);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblDate() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.@__BuildControllblDate(@__ctrl);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlvalDate() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.@__BuildControlvalDate(@__ctrl);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalReqDate() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.@__BuildControlvalReqDate(@__ctrl);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.usercontrol_datetimeui1_ascx @__ctrl) {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            // AddParsedSubObject on a plain control appends the object to its Controls collection.
            // Going through IParserAccessor lets literals and server controls be added the same
            // way.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl2;
            // Literals open tags that only later literals close: this one opens the table, row and
            // first cell, which close in the literals that follow. Moving or dropping a literal
            // leaves the table unbalanced.
            @__ctrl2 = new global::System.Web.UI.LiteralControl("\r\n<table cellspacing=\"0\" cellpadding=\"0\" border=\"0\">\r\n <tr>\r\n\t<td align=\"left\" valign=\"middle\">\r\n\t ");
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.HyperLink @__ctrl3;
            @__ctrl3 = this.@__BuildControlhypCalendarLeft();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = new global::System.Web.UI.LiteralControl("\r\n\t</td>\r\n\t<td style=\"width:2px\"></td>\r\n\t<td align=\"left\">\r\n\t ");
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.TextBox @__ctrl5;
            @__ctrl5 = this.@__BuildControltxtDate();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.LiteralControl @__ctrl6;
            @__ctrl6 = new global::System.Web.UI.LiteralControl("\r\n\t</td>\r\n\t<td style=\"width:2px\"></td>\r\n\t<td align=\"left\" valign=\"middle\">\r\n\t ");
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.HyperLink @__ctrl7;
            @__ctrl7 = this.@__BuildControlhypCalendarRight();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = new global::System.Web.UI.LiteralControl("\r\n\t</td>\r\n\t<td style=\"width:10px\"></td>\r\n\t<td align=\"left\" valign=\"bottom\">\r\n\t ");
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.DropDownList @__ctrl9;
            @__ctrl9 = this.@__BuildControlddlTime();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10;
            // colspan="7" spans every cell of the first row: link, 2px gap, text box, 2px gap,
            // link, 10px gap, drop-down gives 7 cells. Adding or removing a cell above means
            // changing this number.
            @__ctrl10 = new global::System.Web.UI.LiteralControl("\r\n\t</td>\r\n </tr>\r\n <tr>\r\n\t<td align=\"left\" class=\"clear-s1\" colspan=\"7\">\r\n\t ");
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.WebControls.Label @__ctrl11;
            @__ctrl11 = this.@__BuildControllblDate();
            @__parser.AddParsedSubObject(@__ctrl11);
            global::System.Web.UI.LiteralControl @__ctrl12;
            // The whitespace literals between the label and the validators only affect spacing in
            // the output; the controls render inline in one cell.
            @__ctrl12 = new global::System.Web.UI.LiteralControl("\r\n\t ");
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.WebControls.CustomValidator @__ctrl13;
            @__ctrl13 = this.@__BuildControlvalDate();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.LiteralControl @__ctrl14;
            @__ctrl14 = new global::System.Web.UI.LiteralControl("\r\n\t ");
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl15;
            @__ctrl15 = this.@__BuildControlvalReqDate();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.LiteralControl @__ctrl16;
            @__ctrl16 = new global::System.Web.UI.LiteralControl("\r\n\t</td>\r\n </tr>\r\n</table>\r\n");
            @__parser.AddParsedSubObject(@__ctrl16);
        }
        
        /// <summary>
        /// Runs the base setup first, then builds the children, so they exist before later
        /// lifecycle stages such as Init and view-state loading reach them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
        
        /// <summary>
        /// Returning false turns off name-based wiring of handlers such as Page_Load, so handlers
        /// must be attached by code, as ServerValidate is in the valDate setup.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the current application object; the cast throws if the running
        /// application instance is not a global_asax.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
    }
}

namespace __ASP {
    /// <summary>
    /// FastObjectFactory_app_web_datetimeui1_ascx_6be62623 類別提供以較迅速的方式來建立和初始化類型實例。
    /// </summary>
    internal class FastObjectFactory_app_web_datetimeui1_ascx_6be62623 {
        
        /// <summary>
        /// The private constructor blocks instances; the class is used only through its static
        /// creation method.
        /// </summary>
        private FastObjectFactory_app_web_datetimeui1_ascx_6be62623() {
        }
        
        /// <summary>
        /// 建立類型的執行個體，並在該執行個體上呼叫預設建構函式。
        /// </summary>
        private static object Create_ASP_usercontrol_datetimeui1_ascx() {
            // Creation goes through the parameterless constructor, which only sets the virtual
            // path and the static flag. The child controls are built later, when
            // FrameworkInitialize runs.
            return new global::ASP.usercontrol_datetimeui1_ascx();
        }
    }
}
