/*
 * Builds the server control tree for the expense-type administration page and hands it to the
 * request pipeline. FrameworkInitialize calls __BuildControlTree, which builds the head and then
 * the body. The body builder nests the form, and the form builder calls one builder per control in
 * the order the markup appears. Most named builders store their control in a field inherited from
 * the base page class before returning it. The repeater's item template builds one table row per
 * data item, and data-binding handlers fill each row from Eval on the current item through
 * base-class helper methods. Two static fields, filled by the first constructor call, let every
 * instance share one file-dependency list.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using System.Runtime.CompilerServices;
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
    /// Page class for expenseTypes.aspx, built on LorriLia.TE.Expense.Admin.ExpenseTypes.
    /// IRequiresSessionState gives it read-write session access.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_admin_expensetypes_aspx : LorriLia.TE.Expense.Admin.ExpenseTypes, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once the first instance has filled __fileDependencies, so later
        /// constructions skip rebuilding the list. Because it is static, one flag serves every
        /// instance of this page type in the application domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the four dependency paths. It is built once and then shared by
        /// every instance. FrameworkInitialize passes it to AddWrappedFileDependencies on each
        /// request, so it has to be set before any tree is built.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the page's app-relative path on every instance. Only on the first construction does
        /// it also build the dependency list from the page file and three user-control files.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_expense_admin_expensetypes_aspx() {
            string[] dependencies;
            // This is set per instance and sits outside the flag check, because each new page
            // object needs its own path even when the shared dependencies already exist.
            this.AppRelativeVirtualPath = "~/TE/Expense/Admin/expenseTypes.aspx";
            if ((ASP.te_expense_admin_expensetypes_aspx.@__initialized == false)) {
                // There are four slots: the page's own file first, then three .ascx files. Adding
                // or removing an entry means changing the array size and its indexes together, or
                // an index will fall outside the array.
                dependencies = new string[4];
                dependencies[0] = "~/TE/Expense/Admin/expenseTypes.aspx";
                dependencies[1] = "~/te/expense/admin/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                // GetWrappedFileDependencies converts the plain virtual paths into the form that
                // AddWrappedFileDependencies later accepts. The field stores whatever that call
                // returns, not the string array.
                ASP.te_expense_admin_expensetypes_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is raised only after the field has been assigned. A constructor running
                // after this point therefore sees true and also finds the dependency object
                // already in place.
                ASP.te_expense_admin_expensetypes_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives a typed view of the request's profile, so DefaultProfile members can be used
        /// without a cast at each use. The cast throws InvalidCastException if Context.Profile
        /// holds some other profile type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off the automatic wiring of Page_Load-style methods by their
        /// names. Any page event handler therefore has to be attached explicitly in code; a method
        /// that relies only on its name will not run.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Returns the running application object as global_asax, so its members can be reached
        /// without a cast at each use. The cast fails if the application object is of a different
        /// type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Builds the head's title element with no text. It renders empty unless its text is
        /// assigned later in the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side head element, stores it in the head field, and adds the empty
        /// title as its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // AddParsedSubObject attaches a child control. Every builder in this class uses the
            // same call, and the order of these calls is the order in which the children render.
            @__parser.AddParsedSubObject(@__ctrl2);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ZenreNoResource1 and sets IsBasicFunctions to true. The page's stylesheet skin is
        /// applied before the ID and property are set. Values set explicitly afterwards therefore
        /// win over any values the skin supplies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds ScriptManager1. The form builder adds it ahead of the code block, the menu and
        /// the buttons, so it comes before them in the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        /// <summary>
        /// Builds a code block whose content is written by __Render__control3 through a render
        /// delegate. The values it outputs are read when the page renders, not when the tree is
        /// built, so changes made to them during the request still show.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control3() {
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCodeBlock();
            ((System.Web.UI.Control)(@__ctrl)).SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes a script include for TimeExpense.js, resolved two folders above the page,
        /// followed by an inline script that declares three global JavaScript variables. hdPrefix
        /// and tbPrefix come from the base class members hdnPrefix and textBoxPrefix. ddlId is the
        /// drop-down's rendered client ID. Renaming a variable here changes the global name the
        /// browser sees.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n            <script src=\"../../TimeExpense.js\" language=\"javascript\" type=\"text/javascript\"></script>\r\n\r\n            <script language=\"javascript\" type=\"text/javascript\">\r\n                var hdPrefix = '");
            @__w.Write(this.hdnPrefix);
            @__w.Write("';\r\n                var tbPrefix = '");
            @__w.Write(this.textBoxPrefix);
            @__w.Write("';\r\n                var ddlId = '");
            // ClientID is read during rendering. It therefore carries the final naming-container
            // prefix of ddlItems rather than the bare ID "ddlItems".
            @__w.Write(this.ddlItems.ClientID);
            @__w.Write("';\r\n            </script>\r\n        ");
        }
        
        /// <summary>
        /// Builds the menus user control and stores it in menuup. The control is initialized
        /// against this page before its ID is assigned, which makes it ready to build its own
        /// children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private te_expense_admin_menus_ascx @__BuildControlmenuup() {
            te_expense_admin_menus_ascx @__ctrl;
            @__ctrl = new te_expense_admin_menus_ascx();
            this.menuup = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the notify user control and stores it in the field named error. It is initialized
        /// against this page in the same way as menuup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx @__BuildControlerror() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.error = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "error";
            return @__ctrl;
        }

        /// <summary>
        /// Content template for the back button. It holds only an icon element and no text, so the
        /// icon and the tooltip are the button's only label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n                        "));
        }
        
        /// <summary>
        /// Builds the back button as a standard, transparent-styled button whose content comes from
        /// __BuildControl__control4. Unlike the save buttons, it keeps view state enabled.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnBack() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnBack = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "btnBack";
            // ButtonType takes a Telerik RadButtonType value. StandardButton here, against
            // SkinnedButton on the three save buttons, is what makes their rendering differ.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).ToolTip = "Back to List";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "ocTransparentButton";
            return @__ctrl;
        }

        /// <summary>
        /// Content template for the Save &amp; Next button: a save-and-continue icon, the label,
        /// and a trailing non-breaking space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-saveandcontinue buttonIcon\"></i>Save & Next&nbsp;\r\n                        "));
        }
        
        /// <summary>
        /// Builds the Save &amp; Next button with view state off. Any property that code sets on it
        /// during a request is not kept across a postback and must be set again on each request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSaveContinue() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnSaveContinue = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "btnSaveContinue";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                        "));
        }
        
        /// <summary>
        /// Builds the top Save button and marks it as primary. Its template text matches the bottom
        /// btnSave, so the page has two save buttons with the same label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnTopSave() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnTopSave = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "btnTopSave";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            @__ctrl.Primary = true;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the drop-down of expense types. It sits in a div that starts hidden by inline
        /// style, and each change of selection calls the client function selectDDL with the list
        /// element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlItems() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlItems = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlItems";
            // The size is written as a raw HTML attribute rather than through the Width property.
            // Server code that reads Width therefore does not see 155px.
            @__ctrl.Attributes["Style"] = "width: 155px; font-size: 12.5px;";
            // This handler runs only in the browser. No AutoPostBack is set here, so changing the
            // selection does not post the form by itself.
            @__ctrl.Attributes["onchange"] = "javascript:selectDDL(this)";
            return @__ctrl;
        }

        /// <summary>
        /// Builds label1, an HTML label holding fixed help text for the Expense Type column.
        /// Because it is a server control, code can change or hide it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControllabel1() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.label1 = @__ctrl;
            @__ctrl.ID = "label1";
            @__ctrl.Attributes["class"] = "screen-description";
            @__ctrl.Attributes["style"] = "vertical-align: baseline";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("To be selected from the predefined types. Select other if type is not known."));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds label2, which holds the help text for the Expense Name column and uses the same
        /// class and style as label1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControllabel2() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.label2 = @__ctrl;
            @__ctrl.ID = "label2";
            @__ctrl.Attributes["class"] = "screen-description";
            @__ctrl.Attributes["style"] = "vertical-align: baseline";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("These names appear on the new Expense Report."));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds label3, which holds the help text for the Details Required column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControllabel3() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.label3 = @__ctrl;
            @__ctrl.ID = "label3";
            @__ctrl.Attributes["class"] = "screen-description";
            @__ctrl.Attributes["style"] = "vertical-align: baseline";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("If Yes, the user will be prompted to enter all the details of the expense type."));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds label4, the note on when the details option is disabled. Its text keeps the
        /// surrounding line breaks and an italic element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControllabel4() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.label4 = @__ctrl;
            @__ctrl.ID = "label4";
            @__ctrl.Attributes["class"] = "screen-description";
            @__ctrl.Attributes["style"] = "vertical-align: baseline";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            (It will be disabled if admin has selected <i> Show detailed link to No </i> in Profiles.)\r\n                                        "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the duplicate-name message label, red and hidden. With Visible set to false
        /// nothing is rendered for it until code sets Visible to true and gives it text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDuplicateErrorMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDuplicateErrorMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDuplicateErrorMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Expense Type column header with fixed text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc10() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc10 = @__ctrl;
            @__ctrl.ID = "loc10";
            @__ctrl.Text = "Expense Type";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Expense Name column header with fixed text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc11() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc11 = @__ctrl;
            @__ctrl.ID = "loc11";
            @__ctrl.Text = "Expense Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Details Required header. The &lt;br /&gt; in Text is written out as markup,
        /// so the header breaks onto two lines.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc12() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc12 = @__ctrl;
            @__ctrl.ID = "loc12";
            @__ctrl.Text = "Details<br />Required?";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Billable header, which also breaks onto two lines through its &lt;br /&gt;.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc13() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc13 = @__ctrl;
            @__ctrl.ID = "loc13";
            @__ctrl.Text = "Is<br />Billable?";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Billable Modify header, which also breaks onto two lines.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc14() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc14 = @__ctrl;
            @__ctrl.ID = "loc14";
            @__ctrl.Text = "Billable<br />Modify?";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Actions header, the column above each row's delete link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Actions";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first part of each row as one literal that interleaves 7 fixed strings with 6
        /// values set at bind time, in the order fixed 0, value 0, fixed 1, value 1, and so on up
        /// to fixed 6. Traced through, value 0 is the hidden input's name, value 1 is its value,
        /// value 2 is the text input's name, value 3 is extra style, value 4 is the text value and
        /// value 5 is extra attributes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control8() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(7, 6);
            // TemplateControl is set to the page, so the Eval calls in the binding handler resolve
            // through this page while the repeater binds.
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                                <tr>\r\n                                                    <td>\r\n                                                        <input type=\"hidden\" name='");
            @__ctrl.SetStaticString(1, "' value='");
            @__ctrl.SetStaticString(2, "' />\r\n                                                        <input type=\"text\" name='");
            @__ctrl.SetStaticString(3, "'\r\n                                                            style='width: 150px; size: 30px; ");
            @__ctrl.SetStaticString(4, "'\r\n                                                            value='");
            @__ctrl.SetStaticString(5, "'\r\n                                                            ");
            @__ctrl.SetStaticString(6, " />\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        ");
            // The handler runs when the repeater binds its items. Until DataBind reaches this row,
            // the literal's value slots are empty.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control8);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the six value slots of one row's literal, in the slot order traced above. The
        /// values come from the current data item and from base-class helper methods.
        /// </summary>
        public void @__DataBind__control8(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            // getHiddenId is called once for each row, and its result becomes the hidden input's
            // name. The posted hidden value of each row is keyed by whatever that call returns.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.getHiddenId(), System.Globalization.CultureInfo.CurrentCulture));
            // expenseTypeId is HTML-encoded before it goes into the value attribute, so markup
            // characters in it come out escaped.
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("expenseTypeId"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(2, System.Convert.ToString(this.getExpTypeTextId(), System.Globalization.CultureInfo.CurrentCulture));
            // A row whose ExpenseTypeUniqueId is -1 gets no extra style, and every other row gets
            // border:0px. Convert.ToInt32 turns a null item value into 0, so a null ID is styled
            // like any row that is not -1.
            @__ctrl.SetDataBoundString(3, System.Convert.ToString(((System.Convert.ToInt32(this.Eval("ExpenseTypeUniqueId")) == -1) 
                            ? "" : "border:0px;"), System.Globalization.CultureInfo.CurrentCulture));
            // SetExpTypeName receives the raw expenseTypeId. Its result, HTML-encoded, is the text
            // shown in the type box.
            @__ctrl.SetDataBoundString(4, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.SetExpTypeName(this.Eval("expenseTypeId")), System.Globalization.CultureInfo.CurrentCulture)));
            // The same -1 test chooses how the box behaves. For example, a row with
            // ExpenseTypeUniqueId 7 renders border:0px and readonly. A row with -1 renders an
            // editable box that calls showDropDown when it gets focus.
            @__ctrl.SetDataBoundString(5, System.Convert.ToString(((System.Convert.ToInt32(this.Eval("ExpenseTypeUniqueId")) == -1) 
                            ? "onfocus=\'showDropDown(this);\' " : "readonly=\'readonly\'"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds txtExpenseTypeId, a text box that is never rendered because Visible is false. Its
        /// Text is set from expenseTypeId when the row binds. It is not sent to the browser as an
        /// input, so browser edits cannot change it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control9() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtExpenseTypeId";
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the hidden box's Text from expenseTypeId, converted with the current culture. A
        /// null value gives an empty string.
        /// </summary>
        public void @__DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("expenseTypeId"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// Builds the expense name box with MaxLength 50 and a raw Size attribute of 30. MaxLength
        /// becomes the input's maxlength, which the browser enforces, while posted text is not cut
        /// by it on the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control10() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtExpenseName";
            @__ctrl.MaxLength = 50;
            @__ctrl.Attributes["Size"] = "30";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the name box from expenseName. Convert.ToString turns a null or DBNull value into
        /// an empty string, so such a row shows an empty box.
        /// </summary>
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("expenseName"), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Builds the Details Required check box for one row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control11() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsDetailMandatory";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control11);
            return @__ctrl;
        }
        
        /// <summary>
        /// IsDetailMandatory converts the raw isDetailMandatory value. Its result is assigned to
        /// Checked, so it must be a bool.
        /// </summary>
        public void @__DataBinding__control11(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Checked = this.IsDetailMandatory(this.Eval("isDetailMandatory"));
        }
        
        /// <summary>
        /// Builds the Billable check box for one row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control12() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkIsBillable";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            return @__ctrl;
        }
        
        /// <summary>
        /// IsTaskBillable turns the raw isBillable value into the box's checked state.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Checked = this.IsTaskBillable(this.Eval("isBillable"));
        }
        
        /// <summary>
        /// Builds the Billable Modify check box for one row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control13() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkAllowBillableModify";
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control13);
            return @__ctrl;
        }
        
        /// <summary>
        /// IsAllowBillableModify turns the raw allowBillableModify value into the box's checked
        /// state.
        /// </summary>
        public void @__DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.CheckBox @__ctrl = ((System.Web.UI.WebControls.CheckBox)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.Checked = this.IsAllowBillableModify(this.Eval("allowBillableModify"));
        }

        /// <summary>
        /// Builds the row's delete link. This method sets only its ID and tooltip; it gives the
        /// link no Text and attaches no click handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControl__control14() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnDelete";
            @__ctrl.ToolTip = "Delete";
            return @__ctrl;
        }

        /// <summary>
        /// Body of the item template. For each data item it builds a fresh set of row controls and
        /// adds them to the item in markup order. Every item reuses the same IDs, such as
        /// txtExpenseName. The repeater item is a naming container, so each row's client IDs still
        /// differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control7(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control8();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.TextBox @__ctrl3;
            // The hidden type-ID box comes right after the literal, inside the first cell,
            // followed by the name box.
            @__ctrl3 = this.@__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            System.Web.UI.WebControls.TextBox @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl4);
            // This literal closes the name cell and opens the next one. Each check box gets its
            // own cell, in the same order as the header columns.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td>\r\n                                                        "));
            System.Web.UI.WebControls.CheckBox @__ctrl7;
            @__ctrl7 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl7);
            // The Actions cell gets extra padding. The delete link goes inside it, and the final
            // literal closes the row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                    <td style=\"padding: 12px 0 0 16px !important\">\r\n                                                        "));
            System.Web.UI.WebControls.LinkButton @__ctrl8;
            @__ctrl8 = this.@__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </td>\r\n                                                </tr>\r\n                                            "));
        }
        
        /// <summary>
        /// Builds the repeater with only an item template. The header row above it and the
        /// add/remove row below it come from the form's static markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptExpenseTypes() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptExpenseTypes = @__ctrl;
            // CompiledTemplateBuilder wraps __BuildControl__control7, and the repeater calls that
            // method once for each data item it binds.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control7));
            @__ctrl.ID = "rptExpenseTypes";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Add One More Row link button. No click handler is attached in this method.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlbtnAddOneMoreRow() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnAddOneMoreRow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnAddOneMoreRow";
            @__ctrl.Text = "Add One More Row";
            @__ctrl.CssClass = "menu2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Remove Last Row link button, which is placed inside trRemoveLastRow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlbtnRemoveLastRow() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnRemoveLastRow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnRemoveLastRow";
            @__ctrl.Text = "Remove Last Row";
            @__ctrl.CssClass = "menu2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds trRemoveLastRow as a table cell rather than a row, with the remove link inside
        /// it. Hiding this cell also hides the link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControltrRemoveLastRow() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.trRemoveLastRow = @__ctrl;
            @__ctrl.ID = "trRemoveLastRow";
            @__ctrl.Attributes["class"] = "menu2";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                            "));
            System.Web.UI.WebControls.LinkButton @__ctrl2;
            @__ctrl2 = this.@__BuildControlbtnRemoveLastRow();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                                    "));
        }
        
        /// <summary>
        /// Builds the bottom Save button as primary, with view state off and the same template text
        /// as btnTopSave.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSave() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnSave = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15));
            @__ctrl.ID = "btnSave";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Cancel link with view state off. The AutoPostBack, OnClientClicking and
        /// UseSubmitBehavior values go into Attributes, so they are written as plain HTML
        /// attributes on the anchor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.EnableViewState = false;
            @__ctrl.Attributes["AutoPostBack"] = "false";
            @__ctrl.Attributes["OnClientClicking"] = "transferWindow";
            @__ctrl.Text = "Cancel";
            @__ctrl.Attributes["UseSubmitBehavior"] = "False";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and everything inside it. The order of the AddParsedSubObject calls is
        /// the order of the rendered page, so moving a call moves that control in the output.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.CustomControl.ZenreNoResource @__ctrl2;
            @__ctrl2 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl3;
            @__ctrl3 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The code block that writes the client variables comes after the script manager and
            // before the menu.
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            te_expense_admin_menus_ascx @__ctrl5;
            @__ctrl5 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            usercontrol_notify_ascx @__ctrl6;
            @__ctrl6 = this.@__BuildControlerror();
            @__parser.AddParsedSubObject(@__ctrl6);
            // The sticky bar holds the back button and the page title on the left, and Save & Next
            // and the top Save on the right.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                <div class=\"d-inline-block\">\r\n                    "));
            LorriLia.Component.Web.UI.OcButton @__ctrl7;
            @__ctrl7 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n                        Set Expense Type\r\n                    </div>\r\n                </div>\r\n                <div class=\"d-inline-block f-right\">\r\n                    "));
            LorriLia.Component.Web.UI.OcButton @__ctrl8;
            @__ctrl8 = this.@__BuildControlbtnSaveContinue();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            LorriLia.Component.Web.UI.OcButton @__ctrl9;
            @__ctrl9 = this.@__BuildControlbtnTopSave();
            @__parser.AddParsedSubObject(@__ctrl9);
            // The drop-down goes into ddlDiv, which starts hidden and absolutely positioned in the
            // first cell of the outer table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n        <table class=\"topgap\">\r\n            <tr>\r\n                <td>\r\n                    <div id=\"ddlDiv\" style=\"display: none; position: absolute;\">\r\n                        "));
            System.Web.UI.WebControls.DropDownList @__ctrl10;
            @__ctrl10 = this.@__BuildControlddlItems();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </td>\r\n                <td>\r\n                    <table>\r\n                        <tr>\r\n                            <td>\r\n                                <div class=\"screen-description\">\r\n                                    Use this screen to create a customized Expense Report Template for the specified Group/User.<br />\r\n                                </div>\r\n                                <div class=\"p-t-8 oc-subheader\">\r\n                                    Expense Type: \r\n                                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl11;
            @__ctrl11 = this.@__BuildControllabel1();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div class=\"p-t-8 oc-subheader\">\r\n                                    Expense Name: \r\n                                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl12;
            @__ctrl12 = this.@__BuildControllabel2();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                                <div class=\"p-t-8 oc-subheader\">\r\n                                    <div>\r\n                                        Details Required: \r\n                                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl13;
            @__ctrl13 = this.@__BuildControllabel3();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                    <div>\r\n                                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl14;
            @__ctrl14 = this.@__BuildControllabel4();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl15;
            @__ctrl15 = this.@__BuildControllblDuplicateErrorMsg();
            @__parser.AddParsedSubObject(@__ctrl15);
            // The duplicate message label sits directly above the editable table, so it shows over
            // the rows when made visible.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <fieldset class=\"editable-table\">\r\n                                    <table>\r\n                                        <tr>\r\n                                            <th>\r\n                                                "));
            System.Web.UI.WebControls.Localize @__ctrl16;
            @__ctrl16 = this.@__BuildControlloc10();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </th>\r\n                                            <th>\r\n                                                "));
            System.Web.UI.WebControls.Localize @__ctrl17;
            @__ctrl17 = this.@__BuildControlloc11();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </th>\r\n                                            <th>\r\n                                                "));
            System.Web.UI.WebControls.Localize @__ctrl18;
            @__ctrl18 = this.@__BuildControlloc12();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </th>\r\n                                            <th>\r\n                                                "));
            System.Web.UI.WebControls.Localize @__ctrl19;
            @__ctrl19 = this.@__BuildControlloc13();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </th>\r\n                                            <th>\r\n                                                "));
            System.Web.UI.WebControls.Localize @__ctrl20;
            @__ctrl20 = this.@__BuildControlloc14();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </th>\r\n                                            <th>\r\n                                                "));
            System.Web.UI.WebControls.Localize @__ctrl21;
            @__ctrl21 = this.@__BuildControlLocalize1();
            @__parser.AddParsedSubObject(@__ctrl21);
            // Repeater rows go straight after the header row in the same table, so each row's six
            // cells line up under the six headers.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </th>\r\n                                        </tr>\r\n                                        "));
            System.Web.UI.WebControls.Repeater @__ctrl22;
            @__ctrl22 = this.@__BuildControlrptExpenseTypes();
            @__parser.AddParsedSubObject(@__ctrl22);
            // The closing row spans all six columns and holds the add and remove links.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <tr>\r\n                                            <td colspan=\"6\">\r\n                                                <table style=\"width: 100%\" border=\"0\" cellspacing=\"2\" cellpadding=\"2\">\r\n                                                    <tr>\r\n                                                        <td class=\"menu2\">\r\n                                                            "));
            System.Web.UI.WebControls.LinkButton @__ctrl23;
            @__ctrl23 = this.@__BuildControlbtnAddOneMoreRow();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n                                                        "));
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl24;
            @__ctrl24 = this.@__BuildControltrRemoveLastRow();
            @__parser.AddParsedSubObject(@__ctrl24);
            // The bottom Save button and the Cancel link sit below the editable table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                </fieldset>\r\n                            </td>\r\n                        </tr>\r\n                        <tr>\r\n                            <td>\r\n                                "));
            LorriLia.Component.Web.UI.OcButton @__ctrl25;
            @__ctrl25 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.HyperLink @__ctrl26;
            @__ctrl26 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the body element with the form as its only server child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page tree. InitializeCulture runs first, so the culture is set before
        /// any control is created or given text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(te_expense_admin_expensetypes_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__ctrl2 = this.@__BuildControlhead();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and the opening html tag are literal text added before the head. The
            // closing tag is added after the body.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }

        /// <summary>
        /// Called by the framework to build the page. Base setup runs first, then the control tree
        /// is built, then the shared dependency object is attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // The static field is already filled here, because the constructor that sets it has
            // finished before this instance method can run.
            this.AddWrappedFileDependencies(ASP.te_expense_admin_expensetypes_aspx.@__fileDependencies);
        }

        /// <summary>
        /// Returns a fixed constant that is the same for every instance of this page type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1156506447;
        }

        /// <summary>
        /// Passes the request to the base page unchanged.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
