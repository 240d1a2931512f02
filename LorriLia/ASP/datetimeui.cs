/*
 * Builds the fixed set of child controls for a date-and-time picker user control tied to
 * "~/UserControl/datetimeui.ascx". When ASP.NET calls FrameworkInitialize, __BuildControlTree
 * calls one small builder method per control, and each builder creates its control, stores it in a
 * field inherited from Datetimeui, applies the page skin and sets its ID. Each result is then
 * added, in a fixed order, with literal markup between the controls. Two custom validators are
 * connected to the server-side handlers sLeapYearOK and sValidDate. A separate internal class
 * holds a static method that returns a new instance of this control.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Runtime.CompilerServices;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.Component.Web.UI;
    using LorriLia.CustomControl;
    using System.Web.UI.HtmlControls;
    using System.Web.SessionState;
    using System.Diagnostics;
    using LorriLia.UserControl;
    
    
    [CompilerGlobalScopeAttribute()]
    public class datetimeui : Datetimeui {
        
        /// <summary>
        /// Because this field is static, every instance in the application domain shares it. The
        /// first constructor call sets it to true, and later constructions leave it unchanged.
        /// </summary>
        private static bool __initialized;
        [DebuggerNonUserCodeAttribute()]
        public datetimeui() {
            // ASP.NET uses this path to resolve "~" and relative URLs for the control and its
            // children. The path is set before any other work so that it is always present.
            this.AppRelativeVirtualPath = "~/UserControl/datetimeui.ascx";
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        /// <summary>
        /// This is a direct cast, so it throws if the configured profile object is of some other
        /// type.
        /// </summary>
        protected DefaultProfile Profile {
            get {
                return ((DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops ASP.NET from wiring up handlers such as Page_Load by their method
        /// names. Any lifecycle handler must therefore be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// This is a direct cast to the application class, so it throws if the request's
        /// application instance is of a different type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Unlike the other builders, this one stores the control in no field. Other code can reach
        /// it only through the Controls collection.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private ZenreNoResource __BuildControl__control2() {
            ZenreNoResource @__ctrl;
            @__ctrl = new ZenreNoResource();
            // The skin is applied first, so IsBasicFunctions, set on the next line, overrides any
            // value the page's style sheet theme gives it.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private HyperLink __BuildControlcalHyperLink() {
            HyperLink @__ctrl;
            @__ctrl = new HyperLink();
            // The field is assigned before the ID and the skin, so the field refers to this exact
            // instance throughout the rest of the build.
            this.calHyperLink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "calHyperLink";
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private DropDownList __BuildControlddlMonth() {
            DropDownList @__ctrl;
            @__ctrl = new DropDownList();
            this.ddlMonth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMonth";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: auto; padding: 4px 13px 4px 10px;");
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private DropDownList __BuildControlddlDay() {
            DropDownList @__ctrl;
            @__ctrl = new DropDownList();
            this.ddlDay = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlDay";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: auto; padding: 4px 10px 4px 10px;");
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private DropDownList __BuildControlddlYear() {
            DropDownList @__ctrl;
            @__ctrl = new DropDownList();
            this.ddlYear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlYear";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: auto; padding: 4px 13px 4px 10px;");
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private Label __BuildControlvalSpace() {
            Label @__ctrl;
            @__ctrl = new Label();
            this.valSpace = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valSpace";
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private Panel __BuildControlsplitLines() {
            Panel @__ctrl;
            @__ctrl = new Panel();
            this.splitLines = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "splitLines";
            // The panel starts hidden and renders no markup until some other code sets Visible to
            // true.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private DropDownList __BuildControlddlHour() {
            DropDownList @__ctrl;
            @__ctrl = new DropDownList();
            this.ddlHour = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlHour";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: auto; padding: 4px 10px 4px 10px;");
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private DropDownList __BuildControlddlMinute() {
            DropDownList @__ctrl;
            @__ctrl = new DropDownList();
            this.ddlMinute = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMinute";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: auto; padding: 4px 10px 4px 10px;");
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private DropDownList __BuildControlddlAMPM() {
            DropDownList @__ctrl;
            @__ctrl = new DropDownList();
            this.ddlAMPM = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAMPM";
            ((IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: auto; padding: 4px 10px 4px 10px;");
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private CustomValidator __BuildControlvalLeapYearOnYearCustom() {
            CustomValidator @__ctrl;
            @__ctrl = new CustomValidator();
            this.valLeapYearOnYearCustom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valLeapYearOnYearCustom";
            // "ddlYear" is resolved by ID within this control's naming container, so renaming that
            // drop-down's ID breaks this validator.
            @__ctrl.ControlToValidate = "ddlYear";
            // With client script off, this check runs only on the server during page validation.
            // Dynamic display takes up no layout space while the check is valid.
            @__ctrl.EnableClientScript = false;
            @__ctrl.Display = ValidatorDisplay.Dynamic;
            // On a newly created validator the removal does nothing, and the pair leaves exactly
            // one subscription to sLeapYearOK.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLeapYearOK);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLeapYearOK);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private CustomValidator __BuildControlvalValidateDateCustom() {
            CustomValidator @__ctrl;
            @__ctrl = new CustomValidator();
            this.valValidateDateCustom = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valValidateDateCustom";
            // This validator is attached to the day list rather than the year list, and it reports
            // through sValidDate on the server only.
            @__ctrl.ControlToValidate = "ddlDay";
            @__ctrl.EnableClientScript = false;
            @__ctrl.Display = ValidatorDisplay.Dynamic;
            // Removing the handler before adding it guarantees a single subscription to
            // sValidDate.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.sValidDate);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.sValidDate);
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private OCDateTimePicker __BuildControlocdpDate() {
            OCDateTimePicker @__ctrl;
            @__ctrl = new OCDateTimePicker();
            this.ocdpDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ocdpDate";
            return @__ctrl;
        }
        
        [DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(datetimeui __ctrl) {
            ZenreNoResource __control2;
            IParserAccessor __parser;
            __parser = ((IParserAccessor)(__ctrl));
            __control2 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__control2);
            // These hidden inputs are plain markup, not server controls. Their values reach the
            // server only as posted form fields under the names shown, and their fixed ids would
            // repeat if two of these controls appeared on one page.
            __parser.AddParsedSubObject(new LiteralControl("\r\n<input type=\"hidden\" id=\"hdn_month\" name=\"hdn_month\" />\r\n<input type=\"hidden\" " +
                    "id=\"hdn_day\" name=\"hdn_day\" />\r\n<input type=\"hidden\" id=\"hdn_year\" name=\"hdn_year\" />\r\n" +
                    "<input type=\"hidden\" id=\"hdn_monthCrtl\" name=\"hdn_monthCrtl\" />\r\n<input type=\"hidden\" " +
                    "id=\"hdn_yearCrtl\" name=\"hdn_yearCrtl\" />\r\n<input type=\"hidden\" id=\"hdn_dayCrtl\" name=\"hdn_dayCrtl\" />\r\n" +
                    "<input type=\"hidden\" id=\"date_span\" name=\"date_span\" />\r\n"));
            HyperLink calHyperLink;
            calHyperLink = this.__BuildControlcalHyperLink();
            __parser.AddParsedSubObject(calHyperLink);
            __parser.AddParsedSubObject(new LiteralControl("\r\n"));
            DropDownList ddlMonth;
            ddlMonth = this.__BuildControlddlMonth();
            __parser.AddParsedSubObject(ddlMonth);
            __parser.AddParsedSubObject(new LiteralControl("\r\n"));
            DropDownList ddlDay;
            ddlDay = this.__BuildControlddlDay();
            __parser.AddParsedSubObject(ddlDay);
            __parser.AddParsedSubObject(new LiteralControl("\r\n"));
            DropDownList ddlYear;
            ddlYear = this.__BuildControlddlYear();
            __parser.AddParsedSubObject(ddlYear);
            __parser.AddParsedSubObject(new LiteralControl("\r\n"));
            Label valSpace;
            valSpace = this.__BuildControlvalSpace();
            __parser.AddParsedSubObject(valSpace);
            __parser.AddParsedSubObject(new LiteralControl("\r\n"));
            Panel splitLines;
            splitLines = this.__BuildControlsplitLines();
            __parser.AddParsedSubObject(splitLines);
            __parser.AddParsedSubObject(new LiteralControl("\r\n"));
            DropDownList ddlHour;
            ddlHour = this.__BuildControlddlHour();
            __parser.AddParsedSubObject(ddlHour);
            __parser.AddParsedSubObject(new LiteralControl("\r\n"));
            DropDownList ddlMinute;
            ddlMinute = this.__BuildControlddlMinute();
            __parser.AddParsedSubObject(ddlMinute);
            __parser.AddParsedSubObject(new LiteralControl("\r\n"));
            DropDownList ddlAMPM;
            ddlAMPM = this.__BuildControlddlAMPM();
            __parser.AddParsedSubObject(ddlAMPM);
            __parser.AddParsedSubObject(new LiteralControl("\r\n"));
            CustomValidator valLeapYearOnYearCustom;
            valLeapYearOnYearCustom = this.__BuildControlvalLeapYearOnYearCustom();
            __parser.AddParsedSubObject(valLeapYearOnYearCustom);
            __parser.AddParsedSubObject(new LiteralControl("\r\n"));
            CustomValidator valValidateDateCustom;
            valValidateDateCustom = this.__BuildControlvalValidateDateCustom();
            __parser.AddParsedSubObject(valValidateDateCustom);
            // Two line breaks separate the validators from the picker control.
            __parser.AddParsedSubObject(new LiteralControl("\r\n\r\n"));
            OCDateTimePicker ocdpDate;
            ocdpDate = this.__BuildControlocdpDate();
            __parser.AddParsedSubObject(ocdpDate);
            __parser.AddParsedSubObject(new LiteralControl("\r\n"));
        }
        
        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Runtime.CompilerServices;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    // <remarks>
    // FastObjectFactory class for ASP.datetimeui
    // </remarks>
    internal class FastObjectFactory_app_web_datetimeui_ascx_6be62623 {
        
        /// <summary>
        /// The constructor is private and the only other member is static, so no instances of this
        /// factory can be created.
        /// </summary>
        private FastObjectFactory_app_web_datetimeui_ascx_6be62623() {
        }
        
        // <remarks>
        // Method for creating a ASP.datetimeui.
        // </remarks>
        private static object Create_ASP_datetimeui() {
            // Each call returns a separate, newly constructed datetimeui, typed as object. Its
            // child controls are built later, when ASP.NET initializes it.
            ASP.datetimeui result;
            result = new ASP.datetimeui();
            return result;
        }
    }
}
