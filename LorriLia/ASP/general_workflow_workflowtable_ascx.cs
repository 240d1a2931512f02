/*
 * Builds a workflow member table control: a hidden notification, Select All and Clear All links, a
 * grid with a checkbox column and three per-member columns, Setup, Next and Cancel buttons, and an
 * instruction note. FrameworkInitialize sets the shared string resource and then builds the tree,
 * which adds eight children in a fixed order and installs a render delegate. That delegate writes
 * fixed markup and a script around the children, reaching each child by its position. The grid's
 * item templates create per-row controls, and their DataBinding handlers fill in UserId, FullName
 * and EmailAddress from the current data item.
 */
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.UserControl;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    using LorriLia.General.Workflow;
    
    
    /// <summary>
    /// notifyMsg, btnSelectAll, btnClearAll, grdMembersList, btnSetup and hypContinue are assigned
    /// here but not declared in this class, so they are inherited from WorkflowTable, where that
    /// code can reach the built controls.
    /// </summary>
    public class general_workflow_workflowtable_ascx : LorriLia.General.Workflow.WorkflowTable {
        
        /// <summary>
        /// Assigned by the hypCancel builder while the tree is built in FrameworkInitialize, so it
        /// stays null before then.
        /// </summary>
        protected LorriLia.Component.Web.UI.OcSmallButton hypCancel;
        
        protected System.Web.UI.WebControls.Label lblInstruction;
        
        /// <summary>
        /// Static, so it is shared by every instance; the first construction sets it to true and
        /// later constructions leave it unchanged.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Static and shared by all instances; FrameworkInitialize hands it to
        /// SetStringResourcePointer, and the render method reads byte slices from that resource.
        /// </summary>
        private static object @__stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_workflow_workflowtable_ascx() {
            // Ties the control to its markup path; ASP.NET resolves relative URLs from this path,
            // such as the "~/images/icons/..." icon paths set below.
            this.AppRelativeVirtualPath = "~/General/Workflow/workflowTable.ascx";
            if ((@__initialized == false)) {
                @__initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the request's profile is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// With false, handlers such as Page_Load are not wired up by method name, so any handler
        /// must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// A direct cast of the running application object, which throws if the application is not
        /// a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            @__ctrl.Text = "Select the users for which the workflow route has to be defined";
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlbtnSelectAll() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnSelectAll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSelectAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "menu2");
            @__ctrl.Text = "Select All";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlbtnClearAll() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnClearAll = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnClearAll";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "menu2");
            @__ctrl.Text = "Clear All";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox @__BuildControl__control6() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkSelectUser";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControl__control7() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "UserId";
            @__ctrl.Visible = false;
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Eval reads UserId from the current row's data item. Convert.ToString turns null into an
        /// empty string, and the current culture formats the value, so a UserId of 42 becomes "42".
        /// </summary>
        public void @__DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            Telerik.Web.UI.GridItem @__container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("UserId"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.CheckBox @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.TextBox @__ctrl2 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control4() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5), null);
            @__ctrl.ItemStyle.Wrap = false;
            @__ctrl.ItemStyle.CssClass = "gray11";
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control10() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(3, 2);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                ");
            @__ctrl.SetStaticString(1, "\r\n                                (");
            @__ctrl.SetStaticString(2, ")\r\n                            ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control10);
            return @__ctrl;
        }
        
        /// <summary>
        /// Both values are HTML-encoded before they fill slots 0 and 1, so markup characters show
        /// as text; a FullName of "A &amp; B" is written as "A &amp;amp; B".
        /// </summary>
        public void @__DataBind__control10(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem @__container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("FullName"), System.Globalization.CultureInfo.CurrentCulture)));
            @__ctrl.SetDataBoundString(1, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("EmailAddress"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1 = this.@__BuildControl__control10();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control8() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9), null);
            @__ctrl.ItemStyle.Wrap = false;
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.ItemStyle.CssClass = "light1-m1";
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.HeaderText = "Member";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control13() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblWorkflowRoute";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control12(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control11() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control12), null);
            @__ctrl.ItemStyle.Wrap = false;
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.ItemStyle.CssClass = "light1-m1";
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.HeaderText = "Workflow Route";
            @__ctrl.HeaderStyle.Wrap = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControl__control16() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblNotify";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn @__BuildControl__control14() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15), null);
            @__ctrl.ItemStyle.Wrap = false;
            @__ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.ItemStyle.CssClass = "light1-m1";
            @__ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
            @__ctrl.HeaderText = "Notify";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            Telerik.Web.UI.GridTemplateColumn @__ctrl1 = this.@__BuildControl__control4();
            @__ctrl.Add(@__ctrl1);
            Telerik.Web.UI.GridTemplateColumn @__ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl2);
            Telerik.Web.UI.GridTemplateColumn @__ctrl3 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl3);
            Telerik.Web.UI.GridTemplateColumn @__ctrl4 = this.@__BuildControl__control14();
            @__ctrl.Add(@__ctrl4);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(Telerik.Web.UI.GridTableView @__ctrl) {
            this.@__BuildControl__control3(@__ctrl.Columns);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdMembersList() {
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.grdMembersList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdMembersList";
            this.@__BuildControl__control2(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSetup() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSetup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSetup";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Setup.gif";
            @__ctrl.Text = "Setup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Setup Workflow");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypContinue() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypContinue = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypContinue";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/next.gif";
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Next";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Continue to the Next Screen");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Go back to Timesheet List");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblInstruction() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblInstruction = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblInstruction";
            @__ctrl.Text = "<b>Note: </b>Check on the relevant box and click on Setup. If a new screen does not come" +
                " up, press the Ctrl button on your keyboard and click on Setup";
            @__ctrl.CssClass = "clear-s1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(general_workflow_workflowtable_ascx @__ctrl) {
            usercontrol_notify_ascx @__ctrl1 = this.@__BuildControlnotifyMsg();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControlbtnSelectAll();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.WebControls.LinkButton @__ctrl3 = this.@__BuildControlbtnClearAll();
            @__parser.AddParsedSubObject(@__ctrl3);
            LorriLia.Component.Web.UI.OCGrid @__ctrl4 = this.@__BuildControlgrdMembersList();
            @__parser.AddParsedSubObject(@__ctrl4);
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl5 = this.@__BuildControlbtnSetup();
            @__parser.AddParsedSubObject(@__ctrl5);
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl6 = this.@__BuildControlhypContinue();
            @__parser.AddParsedSubObject(@__ctrl6);
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl7 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControllblInstruction();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Once a render delegate is set, the children appear only where __Render__control1
            // writes them, in place of the default in-order child rendering.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the control's HTML by hand, interleaving fixed text and stored resource blocks
        /// with the children looked up by index in parameterContainer, which is this control.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n\r\n<script language=\"javascript\" type=\"text/javascript\">\r\n    function refreshWorkflowList() {\r\n        location.href = \'");
            // LocationUrl is written into the single-quoted location.href string of
            // refreshWorkflowList.
            @__w.Write(LocationUrl);
            // Writes a 285-byte block of stored markup from offset 0 of the string resource, and
            // that block continues the script and table.
            this.WriteUTF8ResourceString(@__w, 0, 285, true);
            // Child 0 is the notification control.
            parameterContainer.Controls[0].RenderControl(@__w);
            // Writes the next 296 bytes of the resource, starting at offset 285, directly after
            // the first block.
            this.WriteUTF8ResourceString(@__w, 285, 296, true);
            // Child 1 is Select All; Clear All follows in its own half-width menu2 cell.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                    </td>\r\n                    <td colspan=\"2\" class=\"menu2\" style=\"width: 50%\">\r\n    " +
                    "                    ");
            // Child 2 is Clear All, after which the header table is closed.
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </td>\r\n   " +
                    " </tr>\r\n    <tr>\r\n        <td class=\"light-m2\">\r\n            ");
            // Child 3 is the member grid, placed in its own row.
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td style=\"height: 5px;\">\r\n   " +
                    "         &nbsp;\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n          " +
                    "  ");
            // Children 4, 5 and 6 are Setup, Next and Cancel, written into one cell with only
            // whitespace between them.
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n            ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n            ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td style=\"height: 5px;\">\r\n   " +
                    "         &nbsp;\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"clear-s1" +
                    "\">\r\n            ");
            // Child 7 is the instruction label, in the last row of the outer table.
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    
    
    /// <summary>
    /// Its private constructor means the class is not instantiated, and its only other member is
    /// the static creation method.
    /// </summary>
    internal class FastObjectFactory_app_web_workflowtable_ascx_f17bad69 {
        
        private FastObjectFactory_app_web_workflowtable_ascx_f17bad69() {
        }
        
        /// <summary>
        /// Returns a new instance of the workflow table control on each call, without going through
        /// reflection.
        /// </summary>
        private static object Create_ASP_general_workflow_workflowtable_ascx() {
            return new ASP.general_workflow_workflowtable_ascx();
        }
    }
}
