/*
 * Builds and renders the control tree of a new-expense page on top of the NewExpense base page.
 * FrameworkInitialize calls __BuildControlTree, which nests the head, body, form, panel, tables, a
 * repeater grid and seven modal popup windows by calling one builder method per control; each
 * builder stores its control in a field and adds it to its parent in the order the markup appears.
 * Two render delegates write inline script, copying server values such as window client ids, line
 * counts and per-mile cost into JavaScript globals. Those delegates read fields that are assigned
 * later in the build, so they rely on rendering starting only after the whole tree exists. The
 * constructor fills a static dependency list once per type, and FrameworkInitialize registers it
 * after the tree is built.
 */
using System.Web;
using System.Web.UI;

namespace ASP
{
    /// <summary>
    /// Holds only layout and wiring. The fields it assigns, such as radATWindow, rpt and
    /// txtComments, and the members it reads, such as js_num_lines, NumDays, CostPerMile,
    /// expenseGroupProfileInfo and sLenDescription, are declared on the NewExpense base page.
    /// IRequiresSessionState gives each request read-write access to session state, and
    /// IHttpHandler lets the page be served directly as the request handler.
    /// </summary>
    public class te_expense_newexpense_aspx : global::LorriLia.TE.Expense.NewExpense, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Casts the current context's profile to DefaultProfile on every read; nothing is cached,
        /// so each access goes back to Context.Profile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)Context.Profile; }
        }

        /// <summary>
        /// Returning false turns off name-based wiring of page event methods such as Page_Load, so
        /// a handler on the base page runs only if it is attached explicitly, the way
        /// sLenDescription is attached to the comments validator below.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Casts the running HttpApplication to global_asax on every read; if the application
        /// object is of another type the cast throws InvalidCastException rather than returning
        /// null.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return (global_asax)(this.Context.ApplicationInstance);
            }
        }
        /// <summary>
        /// define render method for radcodeblock
        /// </summary>
        private void __RenderradCodeBlock2(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer)
        {
            // Installed as the head code block's render method, so this output replaces the
            // block's normal child rendering. It declares one JavaScript global per popup window
            // holding that window's ClientID, so client script can find each window by the id it
            // actually receives in the HTML and not by its server ID.
            __w.Write("\r\n        <script type=\"text/javascript\">\r\n            var radATWindowId = '");
            // radATWindow is assigned in __BuildControlradATWindow, which runs after the head has
            // been built; reading ClientID here works only because rendering begins after
            // FrameworkInitialize has built the whole tree, and would fail with a null reference
            // if this ran during the build.
            __w.Write(radATWindow.ClientID);
            __w.Write("';\r\n            var radARWindowId = '");
            __w.Write(radARWindow.ClientID);
            __w.Write("';\r\n            var radTaxiWindowId = '");
            __w.Write(radTaxiWindow.ClientID);
            __w.Write("';\r\n            var radHotelWindowId = '");
            __w.Write(radHotelWindow.ClientID);
            __w.Write("';\r\n            var radPhoneWindowId = '");
            __w.Write(radPhoneWindow.ClientID);
            __w.Write("';\r\n            var radMileageWindowId = '");
            __w.Write(radMileageWindow.ClientID);
            __w.Write("';\r\n            var radOtherWindowId = '");
            __w.Write(radOtherWindow.ClientID);
            // Closes the script element. Each id is written between single quotes, so the client
            // always receives the seven ids as strings.
            __w.Write("';\r\n        </script>\r\n    ");
        }
        /// <summary>
        /// define render method for occodeblock
        /// </summary>
        private void __Render__control4(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer)
        {
            // Renders the form's inline script: the line count, totals flag, day count, a
            // localized validation message and the per-mile cost become JavaScript globals,
            // followed by creation of a TimeCalculation object and a keydown hook on all input
            // elements.
            __w.Write("\r\n            <script language=\"javascript\" type=\"text/javascript\">\r\n                var v_num_lines = '");
            __w.Write(js_num_lines);
            __w.Write("';\r\n                var v_show_totals = '");
            // IsShowTotals is mapped to 1 or 0 and then quoted, so the client value is a string.
            // For example, a profile with totals shown yields var v_show_totals = '1';, and script
            // comparing it with the number 1 has to rely on loose equality or convert it first.
            __w.Write(expenseGroupProfileInfo.IsShowTotals? 1 : 0);
            __w.Write("';\r\n                var numDays = '");
            // NumDays is called once per render, and its result is written as text inside quotes
            // like the other values.
            __w.Write(NumDays());
            __w.Write("';\r\n                //# Alex #\r\n                var durationNotValidMessage = '");
            // Controls[0] is the Localize control loc1, which __BuildControl__control4 added as
            // the code block's only child, so its text is rendered inside the
            // durationNotValidMessage string. With the text set in markup the line becomes var
            // durationNotValidMessage = 'Enter a valid Amount in the box above this link.';.
            // Adding another child ahead of loc1 would change what is written here.
            parameterContainer.Controls[0].RenderControl(__w);
            // isEdit and isColon are fixed for this page. isColon is the string "false" and not a
            // boolean, and it is passed in that form to TimeCalculation below.
            __w.Write("';\r\n                var isEdit = \"N\";\r\n                var isColon = \"false\";\r\n                var costPerMile = '");
            // CostPerMile is written as text between quotes, so the client receives the per-mile
            // cost as a string.
            __w.Write(CostPerMile);
            // TimeCalculation is built from numDays, v_num_lines and isColon, so those must be
            // declared earlier in the same block. $ is taken from the jQuery instance bundled with
            // Telerik, and once the document is ready every input element gets a keydown handler
            // that calls onKeyDownEvent. Neither TimeCalculation nor onKeyDownEvent is defined in
            // this class.
            __w.Write("';\r\n                var isTime = false;\r\n                var timeCalculation = new TimeCalculation(numDays, v_num_lines, isColon);\r\n                //# Alex #\r\n                var $ = $telerik.$;\r\n                $(document).ready(function () {\r\n                    $('input').keydown(function (event) { onKeyDownEvent(this, event); });\r\n                });\r\n            </script>\r\n        ");
        }

        #region Generated Local Controls
        /// <summary>
        /// Creates an empty title element with no ID and no field; it is reachable only as the
        /// head's first child, and the page's Title property is what fills it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return __ctrl;
        }
        
        /// <summary>
        /// Creates the head's code block and installs __RenderradCodeBlock2 as its render method.
        /// The block has no children, so its whole output is the window-id script.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadCodeBlock __BuildControlradCodeBlock2() {
            global::Telerik.Web.UI.RadCodeBlock __ctrl;
            __ctrl = new global::Telerik.Web.UI.RadCodeBlock();
            this.radCodeBlock2 = __ctrl;
            __ctrl.ID = "radCodeBlock2";
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderradCodeBlock2));
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the server-side head with the title first and the window-id script second, the
        /// order they appear in the output. A server-side head is what lets the page set its title
        /// and add theme style sheet links.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            this.head = __ctrl;
            __ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            global::Telerik.Web.UI.RadCodeBlock __ctrl2 = this.__BuildControlradCodeBlock2();
            __parser.AddParsedSubObject(__ctrl2);
            return __ctrl;
        }

        /// <summary>
        /// Creates the script manager. It is added as the form's first control, because controls
        /// that use client script services, such as the Telerik controls below, need it to come
        /// before them in the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = __ctrl;
            __ctrl.ID = "ScriptManager1";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::ASP.te_expense_menus_ascx __BuildControlmenuup() {
            // Creates the menu user control. InitializeAsUserControl has to run before the control
            // is used, so that the user control builds its own child tree for this page.
            global::ASP.te_expense_menus_ascx __ctrl;
            __ctrl = new global::ASP.te_expense_menus_ascx();
            ((global::System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            this.menuup = __ctrl;
            __ctrl.ID = "menuup";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n                        " +
                        ""));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnBack() {
            global::LorriLia.Component.Web.UI.OcButton __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnBack = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            __ctrl.ID = "btnBack";
            __ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            __ctrl.ToolTip = "Back to List";
            __ctrl.CssClass = "ocTransparentButton";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::LorriLia.General.Workflow.WorkflowRoutingControl __BuildControlworkflowRoute() {
            global::LorriLia.General.Workflow.WorkflowRoutingControl __ctrl;
            __ctrl = new global::LorriLia.General.Workflow.WorkflowRoutingControl();
            this.workflowRoute = __ctrl;
            __ctrl.ID = "workflowRoute";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnOcCssDetails() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnOcCssDetails = __ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("type", "hidden");
            __ctrl.ID = "hdnOcCssDetails";
            // The empty initial value is re-applied on every request, before any posted value is
            // loaded into the control.
            __ctrl.Value = "";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc1 = __ctrl;
            __ctrl.ID = "loc1";
            __ctrl.Text = "Enter a valid Amount in the box above this link.";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock __BuildControl__control4() {
            global::LorriLia.Component.Web.UI.OCCodeBlock __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc1();
            __parser.AddParsedSubObject(__ctrl1);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control4));
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource __BuildControl__control5() {
            global::LorriLia.CustomControl.ZenreNoResource __ctrl;
            __ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.IsExpense = true;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_notify_ascx();
            ((global::System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            this.notifyMsg = __ctrl;
            __ctrl.ID = "notifyMsg";
            __ctrl.Visible = false;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblHeaderText() {
            global::System.Web.UI.WebControls.Label __ctrl;

            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHeaderText = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblHeaderText";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "oc-header p-b-16";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblHeaderText();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrHeaderText() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trHeaderText = __ctrl;
            __ctrl.ID = "trHeaderText";
            this.__BuildControl__control6(__ctrl.Cells);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblUserName() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblUserName = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "f-large";
            __ctrl.ID = "lblUserName";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblCurrency() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblCurrency = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.CssClass = "oc-subheader";
            __ctrl.ID = "lblCurrency";
            __ctrl.Text = "Currency";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlCurrency() {
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlCurrency = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlCurrency";
            __ctrl.AutoPostBack = true;
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc4() {
            global::System.Web.UI.WebControls.Localize __ctrl;

            __ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc4 = __ctrl;
            __ctrl.ID = "loc4";
            __ctrl.Text = "Week Starting";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCCombobox __BuildControlddlWeekStarting() {
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlWeekStarting = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "ddlWeekStarting";
            __ctrl.AutoPostBack = true;
            ((global::System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("IsEditable", "false");
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.teheader __BuildControl__control9() {
            global::ASP.teheader __ctrl;
            __ctrl = new global::ASP.teheader();
            ((global::System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "expheader";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    <table class=\"ts-details\">\r\n                                                        <tr>\r\n                                                            "));
            global::ASP.teheader __ctrl1 = this.__BuildControl__control9();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </tr>\r\n                                                "));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.te_expense_expenseitem_ascx __BuildControl__control11() {
            global::ASP.te_expense_expenseitem_ascx __ctrl;
            __ctrl = new global::ASP.te_expense_expenseitem_ascx();
            ((global::System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "itm";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    <tr>\r\n                                                        "));
            global::ASP.te_expense_expenseitem_ascx __ctrl1 = this.__BuildControl__control11();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </tr>\r\n                                                "));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.tefooter __BuildControl__control13() {
            global::ASP.tefooter __ctrl;
            __ctrl = new global::ASP.tefooter();
            ((global::System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            __ctrl.ID = "expfooter";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    <tr>\r\n                                                        "));
            global::ASP.tefooter __ctrl1 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </tr>\r\n                                                    </table>\r\n                                                "));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Repeater __BuildControlrpt() {
            global::System.Web.UI.WebControls.Repeater __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.rpt = __ctrl;
            __ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8));
            __ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10));
            __ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12));
            __ctrl.ID = "rpt";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnAddOneMoreRow() {
            global::System.Web.UI.WebControls.LinkButton __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnAddOneMoreRow = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "btnAddOneMoreRow";
            __ctrl.Text = "Add 5 more rows";
            __ctrl.CssClass = "semi-bold";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc5() {
            global::System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc5 = __ctrl;
            __ctrl.ID = "loc5";
            __ctrl.Text = "Comments";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCSpell __BuildControlspeller() {
            global::LorriLia.Component.Web.UI.OCSpell __ctrl;
            __ctrl = new global::LorriLia.Component.Web.UI.OCSpell();
            this.speller = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "speller";
            __ctrl.ControlToCheck = "txtComments";
            __ctrl.ButtonType = Telerik.Web.UI.ButtonType.LinkButton;
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control17() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;

            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <label>\r\n                                            "));
            global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc5();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </label>\r\n                                        <br />\r\n                                        "));
            global::LorriLia.Component.Web.UI.OCSpell __ctrl2 = this.__BuildControlspeller();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtComments() {
            global::System.Web.UI.WebControls.TextBox __ctrl;

            __ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtComments = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "txtComments";
            __ctrl.Rows = 2;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(499D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Wrap = true;
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_textboxlimit_ascx __BuildControllimitLabel() {
            global::ASP.usercontrol_textboxlimit_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_textboxlimit_ascx();
            ((global::System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            this.limitLabel = __ctrl;
            __ctrl.ID = "limitLabel";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.CustomValidator __BuildControlvalCommentsCustom() {
            global::System.Web.UI.WebControls.CustomValidator __ctrl;

            __ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.valCommentsCustom = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "valCommentsCustom";
            __ctrl.ControlToValidate = "txtComments";
            __ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            __ctrl.EnableClientScript = false;
            // The message names a 255-character maximum, but the check itself lives in
            // sLenDescription, so the two have to be kept in step.
            __ctrl.ErrorMessage = "Error: Message is too long! Maximum allowed is 255 characters";
            __ctrl.BackColor = System.Drawing.Color.Yellow;
            __ctrl.ForeColor = System.Drawing.Color.Red;
            // Removing before adding leaves sLenDescription subscribed exactly once, so the check
            // runs once per validation; on this newly created validator the removal finds nothing
            // to remove.
            __ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            __ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.sLenDescription);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    "));
            global::System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControltxtComments();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    <div>\r\n                                                        "));
            global::ASP.usercontrol_textboxlimit_ascx __ctrl2 = this.__BuildControllimitLabel();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </div>\r\n                                                    "));
            global::System.Web.UI.WebControls.CustomValidator __ctrl3 = this.__BuildControlvalCommentsCustom();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    "));
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control17();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control15() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control16(__ctrl.Cells);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc6() {
            global::System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc6 = __ctrl;
            __ctrl.ID = "loc6";
            __ctrl.Text = "Attachments";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control20() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <label>\r\n                                            "));
            global::System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc6();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </label>\r\n                                    "));
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.general_document_documentattach_ascx __BuildControldocumentAttachment() {
            global::ASP.general_document_documentattach_ascx __ctrl;
            __ctrl = new global::ASP.general_document_documentattach_ascx();
            ((global::System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            this.documentAttachment = __ctrl;
            __ctrl.ID = "documentAttachment";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::ASP.general_document_documentattach_ascx __ctrl1 = this.__BuildControldocumentAttachment();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control20();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2 = this.__BuildControl__control21();
            __ctrl.Add(__ctrl2);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrDocuments() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trDocuments = __ctrl;
            __ctrl.ID = "trDocuments";
            this.__BuildControl__control19(__ctrl.Cells);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl2 = this.__BuildControltrDocuments();
            __ctrl.Add(__ctrl2);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblAdditionalInfo() {
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblAdditionalInfo = __ctrl;
            __ctrl.ID = "tblAdditionalInfo";
            this.__BuildControl__control14(__ctrl.Rows);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.General.Workflow.WorkflowRoutingControl __BuildControlworkflowRoute1() {
            global::LorriLia.General.Workflow.WorkflowRoutingControl __ctrl;
            __ctrl = new global::LorriLia.General.Workflow.WorkflowRoutingControl();
            this.workflowRoute1 = __ctrl;
            __ctrl.ID = "workflowRoute1";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypCancel() {
            global::System.Web.UI.WebControls.HyperLink __ctrl;

            __ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "hypCancel";
            __ctrl.CssClass = "cancel-link";
            __ctrl.EnableViewState = false;
            __ctrl.Text = "Cancel";
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblFooterText() {
            global::System.Web.UI.WebControls.Label __ctrl;


            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblFooterText = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblFooterText";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control24() {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            __ctrl.Attributes["class"] = "oc-header";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControllblFooterText();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control23(global::System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1 = this.__BuildControl__control24();
            __ctrl.Add(__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrFooterText() {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trFooterText = __ctrl;
            __ctrl.ID = "trFooterText";
            this.__BuildControl__control23(__ctrl.Cells);
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(global::System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = this.__BuildControltrFooterText();
            __ctrl.Add(__ctrl1);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTable __BuildControltblFooterText() {
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.tblFooterText = __ctrl;
            __ctrl.Attributes["class"] = "m-t-16";
            __ctrl.ID = "tblFooterText";
            this.__BuildControl__control22(__ctrl.Rows);
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControlpnlExpense() {
            global::System.Web.UI.WebControls.Panel __ctrl;


            __ctrl = new global::System.Web.UI.WebControls.Panel();
            this.pnlExpense = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "pnlExpense";
            __ctrl.Visible = true;
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <table>\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl1 = this.__BuildControltrHeaderText();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <tr>\r\n                                <td class=\"v-align-bottom\">\r\n                                    <div>\r\n                                        "));
            global::System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControllblUserName();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </td>\r\n                                <td class=\"p-l-32\">\r\n                                    <div>\r\n                                        "));
            global::System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControllblCurrency();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div>\r\n                                        "));
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl4 = this.__BuildControlddlCurrency();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </td>\r\n                                <td class=\"p-l-32\">\r\n                                    <div class=\"oc-subheader\">\r\n                                        "));
            global::System.Web.UI.WebControls.Localize __ctrl5 = this.__BuildControlloc4();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div>\r\n                                        "));
            global::LorriLia.Component.Web.UI.OCCombobox __ctrl6 = this.__BuildControlddlWeekStarting();
            __parser.AddParsedSubObject(__ctrl6);
            // The repeater sits in a table cell inside a fieldset; the literals on either side
            // open and close that structure, so a control inserted here must keep them balanced.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                        <div>\r\n                            <fieldset>\r\n                                <table>\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));
            global::System.Web.UI.WebControls.Repeater __ctrl7 = this.__BuildControlrpt();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                    <tr>\r\n                                        <td class=\"menu2 p-t-16\">\r\n                                            "));
            global::System.Web.UI.WebControls.LinkButton __ctrl8 = this.__BuildControlbtnAddOneMoreRow();
            __parser.AddParsedSubObject(__ctrl8);
            // The literal after the add-rows link closes the grid and carries the fixed Additional
            // Information heading; that heading is plain text and cannot be localized or hidden
            // from code.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            </fieldset>\r\n                        </div>\r\n                        <div class=\"oc-subheader m-t-32\">Additional Information</div>\r\n                        <fieldset class=\"inputForm m-0\">\r\n                            "));
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl9 = this.__BuildControltblAdditionalInfo();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </fieldset>\r\n                        <div class=\"oc-subheader m-t-32\">Actions</div>\r\n                        <fieldset class=\"m-0\" style=\"width:fit-content\">\r\n                            <table>\r\n                                <tr>\r\n                                    <td class=\"lower-workflow-control\">\r\n                                        "));
            global::LorriLia.General.Workflow.WorkflowRoutingControl __ctrl10 = this.__BuildControlworkflowRoute1();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            global::System.Web.UI.WebControls.HyperLink __ctrl11 = this.__BuildControlhypCancel();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </fieldset>\r\n                        "));
            global::System.Web.UI.HtmlControls.HtmlTable __ctrl12 = this.__BuildControltblFooterText();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControllblExpenseMsg() {
            global::System.Web.UI.WebControls.Label __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblExpenseMsg = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "lblExpenseMsg";
            __ctrl.Visible = false;
            __ctrl.Font.Bold = true;
            __ctrl.ForeColor = System.Drawing.Color.Red;
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypQuickSetup() {
            global::System.Web.UI.WebControls.HyperLink __ctrl;
            __ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypQuickSetup = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ID = "hypQuickSetup";
            __ctrl.Font.Bold = true;
            __ctrl.Text = "Quick Setup Expense Types";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_te_popupexpenseairtravel_ascx __BuildControldetailsAirTravel() {
            global::ASP.usercontrol_te_popupexpenseairtravel_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_te_popupexpenseairtravel_ascx();
            ((global::System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            this.detailsAirTravel = __ctrl;
            __ctrl.ID = "detailsAirTravel";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control25(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::ASP.usercontrol_te_popupexpenseairtravel_ascx __ctrl1 = this.__BuildControldetailsAirTravel();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadWindow __BuildControlradATWindow() {
            global::Telerik.Web.UI.RadWindow __ctrl;
            __ctrl = new global::Telerik.Web.UI.RadWindow();
            this.radATWindow = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control25));
            __ctrl.ID = "radATWindow";
            __ctrl.KeepInScreenBounds = true;
            __ctrl.AutoSize = true;
            __ctrl.Modal = true;
            __ctrl.MinHeight = new System.Web.UI.WebControls.Unit(460D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.MinWidth = new System.Web.UI.WebControls.Unit(365D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Title = "Air Travel Details";
            __ctrl.OnClientShow = "loadPopupExpDataAT";
            __ctrl.VisibleStatusbar = false;
            __ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_te_popupexpenseautorental_ascx __BuildControldetailsAutoRental() {
            global::ASP.usercontrol_te_popupexpenseautorental_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_te_popupexpenseautorental_ascx();
            ((global::System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            this.detailsAutoRental = __ctrl;
            __ctrl.ID = "detailsAutoRental";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::ASP.usercontrol_te_popupexpenseautorental_ascx __ctrl1 = this.__BuildControldetailsAutoRental();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadWindow __BuildControlradARWindow() {
            global::Telerik.Web.UI.RadWindow __ctrl;
            __ctrl = new global::Telerik.Web.UI.RadWindow();
            this.radARWindow = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control26));
            __ctrl.ID = "radARWindow";
            __ctrl.KeepInScreenBounds = true;
            __ctrl.AutoSize = true;
            __ctrl.Modal = true;
            __ctrl.MinHeight = new System.Web.UI.WebControls.Unit(365D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.MinWidth = new System.Web.UI.WebControls.Unit(352D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Title = "Auto Rental Details";
            __ctrl.OnClientShow = "loadPopupExpDataAR";
            __ctrl.VisibleStatusbar = false;
            __ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_te_popupexpensehotel_ascx __BuildControldetailsHotel() {
            global::ASP.usercontrol_te_popupexpensehotel_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_te_popupexpensehotel_ascx();
            ((global::System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            this.detailsHotel = __ctrl;
            __ctrl.ID = "detailsHotel";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control27(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::ASP.usercontrol_te_popupexpensehotel_ascx __ctrl1 = this.__BuildControldetailsHotel();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadWindow __BuildControlradHotelWindow() {
            global::Telerik.Web.UI.RadWindow __ctrl;
            __ctrl = new global::Telerik.Web.UI.RadWindow();
            this.radHotelWindow = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control27));
            __ctrl.ID = "radHotelWindow";
            __ctrl.KeepInScreenBounds = true;
            __ctrl.AutoSize = true;
            __ctrl.Modal = true;
            __ctrl.MinHeight = new System.Web.UI.WebControls.Unit(365D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.MinWidth = new System.Web.UI.WebControls.Unit(352D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Title = "Hotel Detail";
            __ctrl.OnClientShow = "loadPopupExpDataHotel";
            __ctrl.VisibleStatusbar = false;
            __ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_te_popupexpensetaxi_ascx __BuildControldetailsTaxi() {
            global::ASP.usercontrol_te_popupexpensetaxi_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_te_popupexpensetaxi_ascx();
            ((global::System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            this.detailsTaxi = __ctrl;
            __ctrl.ID = "detailsTaxi";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control28(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::ASP.usercontrol_te_popupexpensetaxi_ascx __ctrl1 = this.__BuildControldetailsTaxi();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadWindow __BuildControlradTaxiWindow() {
            global::Telerik.Web.UI.RadWindow __ctrl;
            __ctrl = new global::Telerik.Web.UI.RadWindow();
            this.radTaxiWindow = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control28));
            __ctrl.ID = "radTaxiWindow";
            __ctrl.KeepInScreenBounds = true;
            __ctrl.AutoSize = true;
            __ctrl.Modal = true;
            __ctrl.MinHeight = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.MinWidth = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Title = "Taxi Detail";
            __ctrl.OnClientShow = "loadPopupExpDataTaxi";
            __ctrl.VisibleStatusbar = false;
            __ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_te_popupexpensetelephone_ascx __BuildControldetailsPhone() {
            global::ASP.usercontrol_te_popupexpensetelephone_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_te_popupexpensetelephone_ascx();
            ((global::System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            this.detailsPhone = __ctrl;
            __ctrl.ID = "detailsPhone";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control29(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::ASP.usercontrol_te_popupexpensetelephone_ascx __ctrl1 = this.__BuildControldetailsPhone();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadWindow __BuildControlradPhoneWindow() {
            global::Telerik.Web.UI.RadWindow __ctrl;
            __ctrl = new global::Telerik.Web.UI.RadWindow();
            this.radPhoneWindow = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control29));
            __ctrl.ID = "radPhoneWindow";
            __ctrl.KeepInScreenBounds = true;
            __ctrl.AutoSize = true;
            __ctrl.Modal = true;
            __ctrl.MinHeight = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.MinWidth = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Title = "Telephone Detail";
            __ctrl.OnClientShow = "loadPopupExpDataPhone";
            __ctrl.VisibleStatusbar = false;
            __ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_te_popupexpensemileage_ascx __BuildControldetailsMileage() {
            global::ASP.usercontrol_te_popupexpensemileage_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_te_popupexpensemileage_ascx();
            ((global::System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            this.detailsMileage = __ctrl;
            __ctrl.ID = "detailsMileage";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control30(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::ASP.usercontrol_te_popupexpensemileage_ascx __ctrl1 = this.__BuildControldetailsMileage();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadWindow __BuildControlradMileageWindow() {
            global::Telerik.Web.UI.RadWindow __ctrl;
            __ctrl = new global::Telerik.Web.UI.RadWindow();
            this.radMileageWindow = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control30));
            __ctrl.ID = "radMileageWindow";
            __ctrl.KeepInScreenBounds = true;
            __ctrl.AutoSize = true;
            __ctrl.Modal = true;
            __ctrl.MinHeight = new System.Web.UI.WebControls.Unit(300D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.MinWidth = new System.Web.UI.WebControls.Unit(336D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Title = "Mileage Detail";
            __ctrl.OnClientShow = "loadPopupExpDataMileage";
            __ctrl.VisibleStatusbar = false;
            __ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_te_popupexpenseother_ascx __BuildControldetailsOthers() {
            global::ASP.usercontrol_te_popupexpenseother_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_te_popupexpenseother_ascx();
            ((global::System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            this.detailsOthers = __ctrl;
            __ctrl.ID = "detailsOthers";
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control31(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::ASP.usercontrol_te_popupexpenseother_ascx __ctrl1 = this.__BuildControldetailsOthers();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadWindow __BuildControlradOtherWindow() {
            global::Telerik.Web.UI.RadWindow __ctrl;
            __ctrl = new global::Telerik.Web.UI.RadWindow();
            this.radOtherWindow = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this);
            __ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control31));
            __ctrl.ID = "radOtherWindow";
            __ctrl.KeepInScreenBounds = true;
            __ctrl.AutoSize = true;
            __ctrl.Modal = true;
            __ctrl.MinHeight = new System.Web.UI.WebControls.Unit(310D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.MinWidth = new System.Web.UI.WebControls.Unit(340D, System.Web.UI.WebControls.UnitType.Pixel);
            __ctrl.Title = "Other Expense Detail";
            __ctrl.OnClientShow = "loadPopupExpDataOther";
            __ctrl.VisibleStatusbar = false;
            __ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = __ctrl;
            __ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.te_expense_menus_ascx __ctrl2 = this.__BuildControlmenuup();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                <div class=\"d-inline-block\">\r\n                    "));
            global::LorriLia.Component.Web.UI.OcButton __ctrl3 = this.__BuildControlbtnBack();
            __parser.AddParsedSubObject(__ctrl3);
            // The sticky bar's New Expense title is fixed text in this literal, not a control, so
            // code cannot change it.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n                        New Expense\r\n                    </div>\r\n                </div>\r\n                <div class=\"d-inline-block f-right\">\r\n                    "));
            global::LorriLia.General.Workflow.WorkflowRoutingControl __ctrl4 = this.__BuildControlworkflowRoute();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n        "));
            global::System.Web.UI.HtmlControls.HtmlInputHidden __ctrl5 = this.__BuildControlhdnOcCssDetails();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The script block comes after the hidden field and before the panel, so its globals
            // exist in the page before the grid markup that follows.
            global::LorriLia.Component.Web.UI.OCCodeBlock __ctrl6 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.CustomControl.ZenreNoResource __ctrl7 = this.__BuildControl__control5();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table class=\"topgap w-auto\">\r\n            <tr>\r\n                <td>\r\n                    "));
            global::ASP.usercontrol_notify_ascx __ctrl8 = this.__BuildControlnotifyMsg();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Panel __ctrl9 = this.__BuildControlpnlExpense();
            __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.Label __ctrl10 = this.__BuildControllblExpenseMsg();
            __parser.AddParsedSubObject(__ctrl10);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            global::System.Web.UI.WebControls.HyperLink __ctrl11 = this.__BuildControlhypQuickSetup();
            __parser.AddParsedSubObject(__ctrl11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n        "));
            // The windows are added after the main table and outside the panel, so they stay in
            // the page even when pnlExpense is hidden; their client ids are the ones written into
            // the head script.
            global::Telerik.Web.UI.RadWindow __ctrl12 = this.__BuildControlradATWindow();
            __parser.AddParsedSubObject(__ctrl12);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            global::Telerik.Web.UI.RadWindow __ctrl13 = this.__BuildControlradARWindow();
            __parser.AddParsedSubObject(__ctrl13);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            global::Telerik.Web.UI.RadWindow __ctrl14 = this.__BuildControlradHotelWindow();
            __parser.AddParsedSubObject(__ctrl14);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Telerik.Web.UI.RadWindow __ctrl15 = this.__BuildControlradTaxiWindow();
            __parser.AddParsedSubObject(__ctrl15);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Telerik.Web.UI.RadWindow __ctrl16 = this.__BuildControlradPhoneWindow();
            __parser.AddParsedSubObject(__ctrl16);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Telerik.Web.UI.RadWindow __ctrl17 = this.__BuildControlradMileageWindow();
            __parser.AddParsedSubObject(__ctrl17);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::Telerik.Web.UI.RadWindow __ctrl18 = this.__BuildControlradOtherWindow();
            __parser.AddParsedSubObject(__ctrl18);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return __ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            __ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = __ctrl;
            __ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The rule removes the top margin of RadButtons only inside elements with the
            // lower-workflow-control class, which here is the cell that holds workflowRoute1.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style>\r\n        .lower-workflow-control .RadButton{\r\n            margin" +
                        "-top: 0px !important;\r\n        }\r\n    </style>\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlocform();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(te_expense_newexpense_aspx __ctrl) {
            // With event validation off, posted values and postback events are not checked against
            // what the page rendered.
            __ctrl.EnableEventValidation = false;
            // InitializeCulture runs here, before any control of the tree is created, so culture
            // settings are in place for the whole build.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor __parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControlhead();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        #endregion
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            __BuildControlTree(this);
            base.AddWrappedFileDependencies(__fileDependencies);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 69699651;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
        
        /// <summary>
        /// Static flag shared by every instance; once true, later constructors skip building the
        /// dependency list.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Wrapped dependency list, built by the first constructor to run and reused by every later
        /// instance.
        /// </summary>
        private static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public te_expense_newexpense_aspx() {
            string[] dependencies;
            ((global::System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/TE/Expense/newExpense.aspx";
            if ((global::ASP.te_expense_newexpense_aspx.__initialized == false)) {
                // Eighteen entries, indexed 0 to 17; adding a dependency means raising this size
                // as well.
                dependencies = new string[18];
                dependencies[0] = "~/general/Document/UploadAttachment.ascx";
                dependencies[1] = "~/UserControl/TE/PopupExpenseTaxi.ascx";
                dependencies[2] = "~/UserControl/TE/PopupExpenseAirTravel.ascx";
                dependencies[3] = "~/UserControl/TE/PopupExpenseTelephone.ascx";
                dependencies[4] = "~/te/teheader.ascx";
                dependencies[5] = "~/UserControl/TE/PopupExpenseAutoRental.ascx";
                dependencies[6] = "~/UserControl/TextBoxLimit.ascx";
                dependencies[7] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[8] = "~/UserControl/Notify.ascx";
                dependencies[9] = "~/te/expense/Menus.ascx";
                dependencies[10] = "~/te/expense/expenseitem.ascx";
                dependencies[11] = "~/TE/Expense/newExpense.aspx";
                dependencies[12] = "~/UserControl/TE/PopupExpenseMileage.ascx";
                dependencies[13] = "~/te/tefooter.ascx";
                dependencies[14] = "~/UserControl/TE/cssDetailsPanel.ascx";
                dependencies[15] = "~/UserControl/TE/PopupExpenseOther.ascx";
                dependencies[16] = "~/UserControl/TE/PopupExpenseHotel.ascx";
                dependencies[17] = "~/general/Document/DocumentAttach.ascx";
                // Only the wrapped list is kept, and the flag is set after it is stored, so the
                // list is in place before __initialized reads true.
                global::ASP.te_expense_newexpense_aspx.__fileDependencies = ((object)(this.GetWrappedFileDependencies(dependencies)));
                global::ASP.te_expense_newexpense_aspx.__initialized = true;
            }
        }
    }
}
