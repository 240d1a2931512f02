/*
 * Builds the fixed control tree for an auto-approve settings panel and fills its user grid rows
 * from bound data. The panel holds a hidden notice, a resource control, Select All and Clear All
 * links, a grid of users, Save and Cancel buttons and an instruction label, all set inside literal
 * HTML table markup. FrameworkInitialize calls __BuildControlTree, which calls one builder per
 * control in page order and adds each result as a child. The grid's two columns use per-row
 * templates whose DataBinding handlers read UserId, FullName and EmailAddress from the row's data
 * item. A small factory class at the end returns new instances of the control.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    ///general_workflow_autoapprovetable_ascx 的预处理指令
    ///</summary>
    public class general_workflow_autoapprovetable_ascx : global::LorriLia.General.Workflow.AutoApproveTable {
        
        /// <summary>
        /// Static flag shared by all instances; the constructor sets it to true the first time an
        /// instance is made, and later constructions find it already true and skip the assignment.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        ///general_workflow_autoapprovetable_ascx 构造函数。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_workflow_autoapprovetable_ascx() {
            // The app-relative path of the markup is the base for resolving "~/" URLs, such as the
            // Save and Cancel icon paths set below.
            this.AppRelativeVirtualPath = "~/General/Workflow/autoApproveTable.ascx";
            if ((global::ASP.general_workflow_autoapprovetable_ascx.@__initialized == false)) {
                global::ASP.general_workflow_autoapprovetable_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        ///Profile 的自动属性。
        ///</summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The cast throws InvalidCastException if the current context's profile is not a
                // DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops ASP.NET from wiring handlers such as Page_Load by method name, so
        /// any event handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        ///ApplicationInstance 的自动属性。
        ///</summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        ///__BuildControlnotifyMsg 的生成控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            // Builds the notice control, stores it in notifyMsg, and initializes it as a nested
            // user control of this page before its properties are set.
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            @__ctrl.Text = "Select the users for whom AutoApprove has to be set";
            // The prompt text is set but the notice starts hidden, so it renders only if something
            // sets Visible to true later in the request.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlZenreNoResource1 的生成控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // The page's stylesheet skin is applied before the explicit property values, so the
            // values set on the following lines win over any skin setting.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlbtnSelectAll 的生成控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnSelectAll() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnSelectAll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSelectAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "menu2");
            @__ctrl.Text = "Select All";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlbtnClearAll 的生成控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.LinkButton __BuildControlbtnClearAll() {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.btnClearAll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClearAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "menu2");
            @__ctrl.Text = "Clear All";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control6 的生成控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CheckBox __BuildControl__control6() {
            // Makes the selection checkbox for one grid row; it is not stored in a member because
            // a new instance is created for every row, and the fixed ID "chkSelectUser" is how a
            // given row's box is found.
            global::System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSelectUser";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control7 的生成控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control7() {
            // Makes the per-row UserId holder that sits next to the checkbox, so the user a ticked
            // box belongs to can be read from the same row.
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserId";
            // Visible false keeps the text box out of the rendered HTML, while its Text stays on
            // the server-side control.
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control7);
            return @__ctrl;
        }
        
        /// <summary>
        ///__DataBinding__control7 方法。
        ///</summary>
        public void __DataBinding__control7(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.TextBox target;
            global::Telerik.Web.UI.GridItem Container;
            target = ((global::System.Web.UI.WebControls.TextBox)(sender));
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            // Eval reads UserId from the current row's data item; Convert.ToString turns a null
            // value into an empty string, and a number such as 42 becomes "42" formatted with the
            // current culture.
            target.Text = System.Convert.ToString(this.Eval("UserId"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        ///__BuildControl__control5 的生成控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl) {
            // Fills one row's template container with whitespace, the checkbox, whitespace, the
            // hidden UserId box and whitespace; the order of the AddParsedSubObject calls sets the
            // children's order and render order.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t "));
            System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control6();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t "));
            System.Web.UI.WebControls.TextBox __ctrl2 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t "));
        }
        
        /// <summary>
        ///__BuildControl__control4 的生成控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control4() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // The template builder calls __BuildControl__control5 once for every grid item; the
            // null second argument means no values are extracted from the row for two-way binding.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5), null);
            // The checkbox cells stay on one line, use the "gray11" class and are centred; this
            // column sets no header text.
            @__ctrl.ItemStyle.Wrap = false;
            @__ctrl.ItemStyle.CssClass = "gray11";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control10 的生成控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control10() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The literal has three static strings and two bound slots, rendered as static 0,
            // bound 0, static 1, bound 1, static 2; for a name N and an e-mail E a row's cell
            // shows N followed by "(E)" on the next line.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t ");
            @__ctrl.SetStaticString(1, "\r\n\t\t\t (");
            @__ctrl.SetStaticString(2, ")\r\n\t\t\t");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control10);
            return @__ctrl;
        }
        
        /// <summary>
        ///__DataBind__control10 方法。
        ///</summary>
        public void __DataBind__control10(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl target;
            global::Telerik.Web.UI.GridItem Container;
            target = ((System.Web.UI.DataBoundLiteralControl)(sender));
            // The cast of the binding container to GridItem throws InvalidCastException if this
            // template is used in anything other than a grid item.
            Container = ((global::Telerik.Web.UI.GridItem)(target.BindingContainer));
            // Index 0 is the name and index 1 is the e-mail. Both are HTML-encoded before they are
            // written into the cell.
            target.SetDataBoundString(0, global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("FullName"), System.Globalization.CultureInfo.CurrentCulture)));
            target.SetDataBoundString(1, global::System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("EmailAddress"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        /// <summary>
        ///__BuildControl__control9 的生成控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(System.Web.UI.Control __ctrl) {
            // The Users cell holds this single data-bound literal and no other child.
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control10();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        ///__BuildControl__control8 的生成控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control8() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            // The second column reuses the per-row template pattern, this time with
            // __BuildControl__control9, and adds the left-aligned "Users" header.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control9), null);
            @__ctrl.ItemStyle.Wrap = false;
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.ItemStyle.CssClass = "light1-m1";
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.HeaderText = "Users";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControl__control3 的生成控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::Telerik.Web.UI.GridColumnCollection __ctrl) {
            // Columns appear in the grid in the order they are added: the checkbox column first,
            // then the Users column.
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl1;
            @__ctrl1 = this.__BuildControl__control4();
            __ctrl.Add(@__ctrl1);
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl2;
            @__ctrl2 = this.__BuildControl__control8();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        ///__BuildControl__control2 的生成控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::Telerik.Web.UI.GridTableView __ctrl) {
            // The columns are added to the master table view's Columns collection.
            this.__BuildControl__control3(__ctrl.Columns);
        }
        
        /// <summary>
        ///__BuildControlgrdMembersList 的生成控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid __BuildControlgrdMembersList() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdMembersList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdMembersList";
            // The columns are set up on the grid's MasterTableView before the grid is returned, so
            // the grid is complete when __BuildControlTree adds it to the tree.
            this.__BuildControl__control2(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlbtnSave 的生成控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnSave() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSave";
            // View state is turned off for Save, so the text and icon given here come from this
            // builder on every request.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Save.gif";
            @__ctrl.Text = "Save";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Save");
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlhypCancel 的生成控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlhypCancel() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            // With AutoPostBack false, clicking Cancel does not post back to the server;
            // OnClientClicking names the client-side function "transferWindow" that runs on the
            // click.
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            @__ctrl.Text = "Cancel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Go back to Timesheet List");
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControllblInstruction 的生成控件。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblInstruction() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblInstruction = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblInstruction";
            // The Text holds "<b>" markup, which is written out as given, so "Note:" shows in
            // bold.
            @__ctrl.Text = "<b>Note: </b>Check on the relevant box and click on Save.";
            @__ctrl.CssClass = "clear-s1";
            return @__ctrl;
        }
        
        /// <summary>
        ///__BuildControlTree 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.general_workflow_autoapprovetable_ascx __ctrl) {
            // Builds the whole panel in render order: each control is added between literal
            // strings that together make up the layout table, so moving a control means moving its
            // add call between the matching literals.
            System.Web.UI.IParserAccessor __parser;
            global::ASP.usercontrol_notify_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlnotifyMsg();
            __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl2;
            @__ctrl2 = this.__BuildControlZenreNoResource1();
            __parser.AddParsedSubObject(@__ctrl2);
            // This literal opens the outer table and the header row that holds the Select All and
            // Clear All links in two half-width cells.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<table border=\"0\" cellspacing=\"2\" cellpadding=\"2\">\r\n <tr>\r\n\t<td class=\"light-m2\">\r\n\t <table cellpadding=\"1\" cellspacing=\"1\" border=\"0\" style=\"width: 100%\">\r\n\t\t<tr>\r\n\t\t <td colspan=\"2\" class=\"menu2\" style=\"width: 50%\">\r\n\t\t\t"));
            System.Web.UI.WebControls.LinkButton __ctrl3;
            __ctrl3 = this.__BuildControlbtnSelectAll();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t </td>\r\n\t\t <td colspan=\"2\" class=\"menu2\" style=\"width: 50%\">\r\n\t\t\t"));
            System.Web.UI.WebControls.LinkButton __ctrl4;
            __ctrl4 = this.__BuildControlbtnClearAll();
            __parser.AddParsedSubObject(__ctrl4);
            // Closes the link row and opens the table row whose cell holds the user grid.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t </td>\r\n\t\t</tr>\r\n\t </table>\r\n\t</td>\r\n </tr>\r\n <tr>\r\n\t<td class=\"light-m2\">\r\n\t "));
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl5;
            @__ctrl5 = this.__BuildControlgrdMembersList();
            __parser.AddParsedSubObject(@__ctrl5);
            // Closes the grid row and opens the row that holds the Save and Cancel buttons.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</td>\r\n </tr>\r\n <tr>\r\n\t<td>\r\n\t"));
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl6;
            @__ctrl6 = this.__BuildControlbtnSave();
            __parser.AddParsedSubObject(@__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl7;
            @__ctrl7 = this.__BuildControlhypCancel();
            __parser.AddParsedSubObject(@__ctrl7);
            // Closes the button row and opens the last row, which holds the instruction label
            // before the table is closed.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n\t</td>\r\n </tr>\r\n <tr>\r\n\t<td class=\"clear-s1\">\r\n\t "));
            System.Web.UI.WebControls.Label __ctrl8;
            __ctrl8 = this.__BuildControllblInstruction();
            __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t</td>\r\n </tr>\r\n</table>\r\n"));
        }
        
        /// <summary>
        ///FrameworkInitialize 方法。
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the whole child tree is built into this instance, so
            // every member the builders assign is set once this method returns.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    /// <summary>
    ///FastObjectFactory_app_web_autoapprovetable_ascx_f17bad69 类。
    ///</summary>
    internal class FastObjectFactory_app_web_autoapprovetable_ascx_f17bad69 {
        
        /// <summary>
        /// The private constructor means the class itself is never instantiated; only its static
        /// method is used.
        /// </summary>
        private FastObjectFactory_app_web_autoapprovetable_ascx_f17bad69() {
        }
        
        /// <summary>
        /// Returns a new instance through the public constructor, which also sets the markup path
        /// described above.
        /// </summary>
        private static object Create_ASP_general_workflow_autoapprovetable_ascx() {
            return new ASP.general_workflow_autoapprovetable_ascx();
        }
    }
}
#pragma warning restore 1591
