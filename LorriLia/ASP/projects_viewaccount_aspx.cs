/*
 * Builds the server control tree for the page at "~/Projects/viewAccount.aspx", extending
 * LorriLia.Projects.ViewAccount and filling the control fields head, Body, ocform, btnBack,
 * btnDelete, btnExport, btnEdit, lblAccountName, main, rowWidget and the rest. FrameworkInitialize
 * calls __BuildControlTree, which adds the doctype literal, the head and the body. The body
 * builder nests the form. The form builder adds a resource control, a script manager, an inline
 * script, the menu user control, a sticky button bar with the account-name label, and a table row
 * holding the widgets user control and two loading panels. Each builder creates one control,
 * stores it in its field, sets its properties and returns it, and the parent attaches it through
 * IParserAccessor.AddParsedSubObject. The five file dependencies are wrapped once into static
 * state and attached again to every page instance.
 */
namespace ASP
{
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// Acts as the HTTP handler for the page. IRequiresSessionState gives each request read/write
    /// session state.
    /// </summary>
    public class projects_viewaccount_aspx : LorriLia.Projects.ViewAccount, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Guards the one-time setup in the constructor. Because it is static, every instance of
        /// the page shares it, and only the first construction builds the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the five virtual paths listed in the constructor.
        /// GetWrappedFileDependencies builds it once, and FrameworkInitialize adds it to every
        /// instance.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public projects_viewaccount_aspx() {
            string[] dependencies;
            // Set on every instance, outside the one-time block, so each page object carries its
            // own virtual path.
            this.AppRelativeVirtualPath = "~/Projects/viewAccount.aspx";
            // True only for the first construction. Later instances skip the block and reuse the
            // stored dependency object.
            if ((projects_viewaccount_aspx.@__initialized == false)) {
                // The page file itself followed by four .ascx paths. The array length must match
                // the entries assigned below, or an index will be out of range.
                dependencies = new string[5];
                dependencies[0] = "~/Projects/viewAccount.aspx";
                dependencies[1] = "~/Projects/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/general/metabase/widgets.ascx";
                dependencies[4] = "~/UserControl/datetimeui1.ascx";
                projects_viewaccount_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                projects_viewaccount_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts the context profile to DefaultProfile. If the configured profile is of another
        /// type, the cast throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off name-based event wiring, so methods such as Page_Load run only
        /// if they are attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Typed access to the running application object. The cast throws if the application
        /// instance is not global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            @__ctrl.IsAjaxClient = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            @__ctrl.EnablePageMethods = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private projects_menus_ascx @__BuildControlmenuup() {
            projects_menus_ascx @__ctrl;
            projects_menus_ascx @__ctrl1;
            @__ctrl = new projects_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl1 = @__ctrl;
            @__ctrl1.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control3(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.LiteralControl @__ctrl1;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-arrow-back\"></i>\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnBack() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control3));
            @__ctrl.ID = "btnBack";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            @__ctrl.ToolTip = "Back to List";
            @__ctrl.CssClass = "ocTransparentButton";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblAccountName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblAccountName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAccountName";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.LiteralControl @__ctrl1;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                            \t\t<i class=\"icon-oc-delete buttonIcon\"></i>Delete&nbsp;\r\n                            \t");
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnDelete() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnDelete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "btnDelete";
            @__ctrl.Attributes.Add("alternatetext", "Delete this Account");
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.LiteralControl @__ctrl1;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                            \t\t<i class=\"icon-oc-export buttonIcon\"></i>Export&nbsp;\r\n                            \t");
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnExport() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnExport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "btnExport";
            @__ctrl.Attributes.Add("alternatetext", "Export to vCard");
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.LiteralControl @__ctrl1;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                            \t\t<i class=\"icon-oc-edit buttonIcon\"></i>Modify&nbsp;\r\n                            \t");
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnEdit() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnEdit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "btnEdit";
            @__ctrl.Primary = true;
            @__ctrl.Attributes.Add("alternatetext", "Modify");
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private general_metabase_widgets_ascx @__BuildControlmain() {
            general_metabase_widgets_ascx @__ctrl;
            general_metabase_widgets_ascx @__ctrl1;
            @__ctrl = new general_metabase_widgets_ascx();
            this.main = @__ctrl;
            @__ctrl1 = @__ctrl;
            @__ctrl1.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "main";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__BuildControlLoadingPanel1() {
            LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxLoadingPanel();
            this.LoadingPanel1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LoadingPanel1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__BuildControlLoadingPanel2() {
            LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxLoadingPanel();
            this.LoadingPanel2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "LoadingPanel2";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.LiteralControl @__ctrl1;
            general_metabase_widgets_ascx @__ctrl2;
            LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl3;
            LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl4;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControlmain();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl3 = this.@__BuildControlLoadingPanel1();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl4 = this.@__BuildControlLoadingPanel2();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowWidget() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.rowWidget = @__ctrl;
            @__ctrl.ID = "rowWidget";
            this.@__BuildControl__control7(@__ctrl.Cells);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.LiteralControl @__ctrl1;
            LorriLia.CustomControl.ZenreNoResource @__ctrl2;
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl3;
            projects_menus_ascx @__ctrl4;
            LorriLia.Component.Web.UI.OcButton @__ctrl5;
            System.Web.UI.WebControls.Label @__ctrl6;
            LorriLia.Component.Web.UI.OcButton @__ctrl7;
            LorriLia.Component.Web.UI.OcButton @__ctrl8;
            LorriLia.Component.Web.UI.OcButton @__ctrl9;
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl10;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n        ");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n        ");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl3 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl3);
            // displayPermissionPopup calls windowOpen, which is defined outside this literal. It
            // opens the URL in a window named 'tasks', 700 by 560 pixels at offset 200,200, with
            // scrollbars and resizing, and then focuses it.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n\r\n        <script language=\"javascript\">\r\n            function displayPermissionPopup(url) {\r\n                prop = \'toolbar=0,location=0,scrollbars=1,height=560,width=700,left=200,top=200,resizable=yes\';\r\n                windowOpen(url, \'tasks\', prop).focus();\r\n            }\r\n        </script>\r\n\r\n        ");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl4 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Opens the sticky bar and its left-hand block, which holds btnBack and the header
            // text.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                <div class=\"d-inline-block\">\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl5 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n                        View ");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl6 = this.@__BuildControllblAccountName();
            @__parser.AddParsedSubObject(@__ctrl6);
            // Closes the header and opens the right-floated block that holds the Delete, Export
            // and Modify buttons.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n                <div class=\"d-inline-block f-right\">\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl7 = this.@__BuildControlbtnDelete();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl8 = this.@__BuildControlbtnExport();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl9 = this.@__BuildControlbtnEdit();
            @__parser.AddParsedSubObject(@__ctrl9);
            // The buttons' block and the sticky bar close here, before the table that holds
            // rowWidget opens.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n        <table class=\"topgap\">\r\n            ");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl10 = this.@__BuildControlrowWidget();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n        </table>\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(projects_viewaccount_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            System.Web.UI.LiteralControl @__ctrl1;
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl3 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n</html>\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(projects_viewaccount_aspx.@__fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -906695930;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
