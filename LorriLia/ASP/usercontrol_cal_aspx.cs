namespace ASP {
    /// <summary>
    /// Builds the calendar page's control tree on top of the members it inherits from
    /// LorriLia.UserControl.Cal, and serves requests as an HTTP handler. IRequiresSessionState
    /// gives it read-write session access, so ASP.NET handles requests from the same session one at
    /// a time.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class usercontrol_cal_aspx : global::LorriLia.UserControl.Cal, global::System.Web.IHttpHandler, global::System.Web.SessionState.IRequiresSessionState {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. Once true, later
        /// constructions skip building the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the result of GetWrappedFileDependencies as an opaque object. FrameworkInitialize
        /// passes it back unchanged to AddWrappedFileDependencies, so the constructor must have set
        /// it before that method runs.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrol_cal_aspx() {
            global::System.Collections.Generic.List<string> dependencies;
            // The page's own markup path, set on every instance. The same path is the single entry
            // in the dependency list below.
            this.AppRelativeVirtualPath = "~/UserControl/cal.aspx";
            // Only the first construction builds and stores the dependency object; every later
            // instance reuses the static result.
            if ((global::ASP.usercontrol_cal_aspx.@__initialized == false)) {
                dependencies = new global::System.Collections.Generic.List<string>();
                dependencies.Add("~/UserControl/cal.aspx");
                global::ASP.usercontrol_cal_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies.ToArray());
                global::ASP.usercontrol_cal_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30000000 allows about 347 days (30000000 / 86400).
            // It is set again on every construction.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Casts the context's profile to DefaultProfile. A null profile comes back as null; a
        /// profile of any other type makes the cast throw InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers named by convention, such as Page_Load, are not wired up
        /// automatically. Any lifecycle handler has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the running application object. It throws InvalidCastException if the
        /// application instance is not global_asax.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlbtnPrevious() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnPrevious = @__ctrl;
            // The page's stylesheet skin is applied before the properties below are set. Values
            // written afterwards, such as ID and CommandName, take precedence over anything the
            // skin sets.
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnPrevious";
            // CommandName travels in the CommandEventArgs of the button's Command event. btnNext
            // uses "Next", so one shared handler can tell the two buttons apart by this value.
            @__ctrl.CommandName = "Previous";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlMonth() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlMonth = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlMonth";
            // AutoPostBack submits the form as soon as the selection changes, which raises
            // SelectedIndexChanged on the server. No items are added here, so the list starts
            // empty.
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlYear() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlYear = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlYear";
            // Behaves the same as ddlMonth: a change to the selected year posts the form back at
            // once, and the list starts empty.
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControlbtnNext() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnNext = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnNext";
            @__ctrl.CommandName = "Next";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Calendar @__BuildControlcal1() {
            global::System.Web.UI.WebControls.Calendar @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Calendar();
            this.cal1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));
            @__ctrl.ID = "cal1";
            @__ctrl.CellPadding = 2;
            @__ctrl.CellSpacing = 2;
            @__ctrl.DayNameFormat = global::System.Web.UI.WebControls.DayNameFormat.Short;
            // With Default, the first weekday comes from the thread culture at render time. For
            // example, en-US starts weeks on Sunday and de-DE on Monday.
            @__ctrl.FirstDayOfWeek = global::System.Web.UI.WebControls.FirstDayOfWeek.Default;
            @__ctrl.NextPrevFormat = global::System.Web.UI.WebControls.NextPrevFormat.ShortMonth;
            @__ctrl.ShowDayHeader = true;
            @__ctrl.ShowGridLines = false;
            @__ctrl.ShowNextPrevMonth = true;
            // With ShowTitle false the calendar draws no title row, so TitleFormat has nothing to
            // format. The month and year lists and the two link buttons in the surrounding table
            // sit above the grid in that row's place.
            @__ctrl.ShowTitle = false;
            @__ctrl.TitleFormat = global::System.Web.UI.WebControls.TitleFormat.MonthYear;
            // Bold applies to the cell matching the calendar's TodaysDate, which defaults to the
            // server's current date.
            @__ctrl.TodayDayStyle.Font.Bold = true;
            @__ctrl.DayHeaderStyle.Font.Bold = true;
            @__ctrl.BorderStyle = global::System.Web.UI.WebControls.BorderStyle.Solid;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControldate_span() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            this.date_span = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "date_span";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlform_name() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            this.form_name = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "form_name";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlmonth_name() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            this.month_name = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "month_name";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlday_name() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            this.day_name = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "day_name";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden @__BuildControlyear_name() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            this.year_name = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "year_name";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            // The literal is added before its Text is assigned. This is harmless because Text is
            // only read at render time.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = @"
        ";
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2;
            // ScriptManager1 is the first child of the form, ahead of every other control inside
            // it.
            @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl3.Text = @"

        <table border=""0"" cellspacing=""0"" cellpadding=""0"">
            <tr>
                <td>
                    ";
            global::System.Web.UI.WebControls.LinkButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlbtnPrevious();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl5.Text = @"
                </td>
                <td style=""white-space: nowrap"">
                    ";
            global::System.Web.UI.WebControls.DropDownList @__ctrl6;
            @__ctrl6 = this.@__BuildControlddlMonth();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl7.Text = @"
                    ";
            global::System.Web.UI.WebControls.DropDownList @__ctrl8;
            @__ctrl8 = this.@__BuildControlddlYear();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__ctrl9.Text = @"
                </td>
                <td>
                    ";
            global::System.Web.UI.WebControls.LinkButton @__ctrl10;
            @__ctrl10 = this.@__BuildControlbtnNext();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__ctrl11.Text = @"
                </td>
            </tr>
            <tr>
                <td colspan=""3"">
                    ";
            global::System.Web.UI.WebControls.Calendar @__ctrl12;
            // The calendar sits in a single cell spanning all three columns, so it lines up under
            // the previous button, the month and year lists, and the next button.
            @__ctrl12 = this.@__BuildControlcal1();
            @__parser.AddParsedSubObject(@__ctrl12);
            global::System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__ctrl13.Text = @"
                </td>
            </tr>
        </table>
        ";
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl14;
            // The five hidden inputs follow the table but stay inside the form, so their values
            // are included in every postback the buttons, lists or calendar trigger.
            @__ctrl14 = this.@__BuildControldate_span();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__ctrl15.Text = @"
        ";
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl16;
            @__ctrl16 = this.@__BuildControlform_name();
            @__parser.AddParsedSubObject(@__ctrl16);
            global::System.Web.UI.LiteralControl @__ctrl17;
            @__ctrl17 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__ctrl17.Text = @"
        ";
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl18;
            @__ctrl18 = this.@__BuildControlmonth_name();
            @__parser.AddParsedSubObject(@__ctrl18);
            global::System.Web.UI.LiteralControl @__ctrl19;
            @__ctrl19 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__ctrl19.Text = @"
        ";
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl20;
            @__ctrl20 = this.@__BuildControlday_name();
            @__parser.AddParsedSubObject(@__ctrl20);
            global::System.Web.UI.LiteralControl @__ctrl21;
            @__ctrl21 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__ctrl21.Text = @"
        ";
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl22;
            @__ctrl22 = this.@__BuildControlyear_name();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::System.Web.UI.LiteralControl @__ctrl23;
            @__ctrl23 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__ctrl23.Text = @"
    ";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // Assigning the inherited Body field lets the class change the body tag, such as its
            // attributes, at run time.
            this.Body = @__ctrl;
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl.ID = "Body";
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl5.Text = @"

    ";
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl6;
            // The form is built here, so it nests inside the body.
            @__ctrl6 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl7.Text = "\r\n";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.usercontrol_cal_aspx @__ctrl) {
            // Culture is set up before any control exists, so culture-sensitive setup in the
            // builders sees the request culture.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            global::System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl1.Text = @"
<html>
";
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl3.Text = "\r\n";
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl();
            @__parser.AddParsedSubObject(@__ctrl5);
            // The closing tag is the last child, so it renders after the body.
            @__ctrl5.Text = "\r\n</html>\r\n";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The tree is built before the dependencies are set, and before any later lifecycle
            // stage can look up a control by ID.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.usercontrol_cal_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 457648007;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// The private constructor means this class itself is never instantiated; its static Create
    /// method is what produces pages.
    /// </summary>
    internal class FastObjectFactory_app_web_cal_aspx_6be62623 {
        
        private FastObjectFactory_app_web_cal_aspx_6be62623() {
        }
        
        /// <summary>
        /// Each call returns a new page. The first call in an application domain also runs the
        /// constructor's one-time dependency setup.
        /// </summary>
        private static object Create_ASP_usercontrol_cal_aspx() {
            global::ASP.usercontrol_cal_aspx @__obj;
            @__obj = new global::ASP.usercontrol_cal_aspx();
            return @__obj;
        }
    }
}
