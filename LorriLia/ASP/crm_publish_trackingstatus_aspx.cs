/*
 * Builds the server-side control tree for the tracking status page and passes each request to the
 * page pipeline inherited from LorriLia.CRM.Publish.TrackingStatus. FrameworkInitialize drives the
 * build. It points the page at its string resource, then __BuildControlTree nests the head, body,
 * form, script manager, email label and case grid in markup order, with literal HTML between them.
 * The static fields hold a file dependency list that the first constructed instance computes and
 * every later instance reuses. A small factory class in a second namespace creates page instances
 * on request.
 */
namespace ASP {
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_publish_trackingstatus_aspx : LorriLia.CRM.Publish.TrackingStatus, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// head control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        
        /// <summary>
        /// ScriptManager1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        
        /// <summary>
        /// ocform control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// To modify move field declaration from designer file to code-behind file.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        
        /// <summary>
        /// Set by the first constructor run, so the dependency list is built once per application
        /// domain and later instances skip that block.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handed to SetStringResourcePointer; the two resource-based literals in the form read
        /// their markup from it by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the page's own .aspx path, computed once in the constructor and attached
        /// to each instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public crm_publish_trackingstatus_aspx() {
            // Virtual path the page reports for itself; the same path is the single entry in the
            // dependency array below.
            this.AppRelativeVirtualPath = "~/CRM/Publish/trackingstatus.aspx";
            if ((global::ASP.crm_publish_trackingstatus_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[1];
                dependencies[0] = "~/CRM/Publish/trackingstatus.aspx";
                global::ASP.crm_publish_trackingstatus_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.crm_publish_trackingstatus_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        protected new virtual global::System.Web.Profile.DefaultProfile Profile {
            get {
                // Explicit cast of the context's profile; it throws InvalidCastException if the
                // context holds a profile of another type.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // False means handlers such as Page_Load are not bound to page events by their
                // names, so any handler has to be attached explicitly.
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        protected new virtual global::ASP.global_asax ApplicationInstance {
            get {
                // Explicit cast of the running application object; a different application type
                // makes this throw InvalidCastException.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// The title element gets no text from markup, so any page title has to be set at run time.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the head in its field so code can reach it, then nests the empty title as the
        /// head's only child.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// The page's stylesheet skin is applied before the ID is set. The label gets no text from
        /// markup, so the email it shows is assigned at run time.
        /// </summary>
        private global::System.Web.UI.WebControls.Label @__BuildControllblEmail() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEmail";
            return @__ctrl;
        }
        
        /// <summary>
        /// This CSS class is the only styling given to the grid's header row.
        /// </summary>
        private void @__BuildControl__control3(global::Telerik.Web.UI.GridTableItemStyle @__ctrl) {
            @__ctrl.CssClass = "gray11";
        }
        
        /// <summary>
        /// First column, kept in the grid's column set but not rendered.
        /// </summary>
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control6() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control7() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            return @__ctrl;
        }
        
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control8() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            // Gives the third column 20% of the table width; none of the other columns sets a
            // width.
            @__ctrl.ItemStyle.Width = System.Web.UI.WebControls.Unit.Percentage(20);
            return @__ctrl;
        }
        
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control9() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            return @__ctrl;
        }
        
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control10() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            // Keeps the fifth column's cell text on one line instead of wrapping.
            @__ctrl.ItemStyle.Wrap = false;
            return @__ctrl;
        }
        
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn @__BuildControl__control11() {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds six bound columns. The order of the Add calls is the left-to-right order of the
        /// grid, so reordering these calls reorders the columns.
        /// </summary>
        private void @__BuildControl__control5(global::Telerik.Web.UI.GridColumnCollection @__ctrl) {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl1 = this.@__BuildControl__control6();
            @__ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl2 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl2);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl3 = this.@__BuildControl__control8();
            @__ctrl.Add(@__ctrl3);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl4 = this.@__BuildControl__control9();
            @__ctrl.Add(@__ctrl4);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl5 = this.@__BuildControl__control10();
            @__ctrl.Add(@__ctrl5);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl6 = this.@__BuildControl__control11();
            @__ctrl.Add(@__ctrl6);
        }
        
        /// <summary>
        /// Only the master table's columns are configured here; no detail tables are added.
        /// </summary>
        private void @__BuildControl__control4(global::Telerik.Web.UI.GridTableView @__ctrl) {
            this.@__BuildControl__control5(@__ctrl.Columns);
        }
        
        /// <summary>
        /// The grid is built in this order: skin, then ID, then header style, then master table
        /// columns.
        /// </summary>
        private global::LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdCases() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdCases = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "grdCases";
            this.@__BuildControl__control3(@__ctrl.HeaderStyle);
            this.@__BuildControl__control4(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        /// <summary>
        /// Children are added in markup order: whitespace, the script manager, a resource slice,
        /// the email label, a literal that closes one table row and opens the next cell, the grid,
        /// and a second resource slice.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Takes 2250 characters starting at offset 0. The closing slice takes 689 characters
            // from offset 2250, so the two slices together cover characters 0 through 2938 of the
            // resource with no gap.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 2250, true));
            global::System.Web.UI.WebControls.Label @__ctrl2 = this.@__BuildControllblEmail();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </t" +
                        "r>\r\n                                <tr>\r\n                                    <td>\r\n            " +
                        "                            "));
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl3 = this.@__BuildControlgrdCases();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2250, 689, true));
            return @__ctrl;
        }
        
        /// <summary>
        /// Stores the body in the Body field. Its only server child is the form, so every server
        /// control on the page sits inside ocform.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// InitializeCulture runs before any control is created, so any culture it sets is in
        /// effect while the tree below is built. The root then gets the doctype and opening html
        /// literal, the head, the body and the closing html literal.
        /// </summary>
        private void @__BuildControlTree(crm_publish_trackingstatus_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xht" +
                        "ml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Must come before the tree build, because the form's resource-based literals read
            // from this resource pointer.
            this.SetStringResourcePointer(global::ASP.crm_publish_trackingstatus_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the shared dependency list that the first constructor built.
            this.AddWrappedFileDependencies(global::ASP.crm_publish_trackingstatus_aspx.@__fileDependencies);
            // Turns on request validation, so later reads of form, query string or cookie values
            // are checked for potentially dangerous input.
            this.Request.ValidateInput();
        }
        
        public override int GetTypeHashCode() {
            return 1212505275;
        }
        
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Adds no behavior of its own; the base page pipeline handles the whole request.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_trackingstatus_aspx_4a948370 class.
    ///</summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1812:AvoidUninstantiatedInternalClasses")]
    internal class FastObjectFactory_app_web_trackingstatus_aspx_4a948370 {
        
        /// <summary>
        /// Private constructor, so the class only serves as a holder for its static creation
        /// method.
        /// </summary>
        private FastObjectFactory_app_web_trackingstatus_aspx_4a948370() {
        }
        
        /// <summary>
        /// Returns a new page instance on each call. On the first call, the page constructor also
        /// runs its one-time dependency setup.
        /// </summary>
        private static object Create_ASP_crm_publish_trackingstatus_aspx() {
            return new ASP.crm_publish_trackingstatus_aspx();
        }
    }
}
