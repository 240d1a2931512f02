/*
 * Builds the server-side control tree for the bulk operation admin page at
 * ~/CRM/Admin/bulkOperation.aspx. FrameworkInitialize calls __BuildControlTree, which adds the
 * XHTML prologue, the head and the body; the body builder adds the form, and the form builder
 * calls one small builder per control in page order, with LiteralControl markup between them. Each
 * builder stores its control in a field, so the logic in LorriLia.CRM.Admin.BulkOperation can read
 * the filter and reassign lists, the result label and the two link buttons. The file dependency
 * list is built once into static fields by the first constructor and attached to every page
 * instance. The __ASP factory class holds a static method that returns a new page.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Security.Permissions;
    using System.ComponentModel;
    using System.Drawing;
    using LorriLia.CRM;
    using LorriLia.CRM.Admin;
    using LorriLia.Component;
    using LorriLia.Component.Web;
    using LorriLia.Component.Web.UI;
    using LorriLia.General;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;


    /// <summary>
    /// Page class that handles the request itself as an IHttpHandler. IRequiresSessionState makes
    /// ASP.NET load read-write session state before the page runs. Most members are inherited from
    /// BulkOperation, including menuup, lblResult, ddlFilters, ddlBulkReassign, lnkBulkReassign,
    /// lnkBulkDelete, loc1 to loc3 and Body, because this class declares none of them.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
public class crm_admin_bulkoperation_aspx : LorriLia.CRM.Admin.BulkOperation, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by __BuildControlhead and filled with an empty title.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlHead head;
        
        /// <summary>
        /// Set by __BuildControlScriptManager1, which places it as the first server control inside
        /// the form.
        /// </summary>
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        
        /// <summary>
        /// Set by __BuildControlocform; it is the only form on the page and holds every input
        /// control.
        /// </summary>
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        
        /// <summary>
        /// Shared by all instances. The constructor checks it so that the dependency array is
        /// wrapped only once, not once per request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Opaque result of GetWrappedFileDependencies, shared by all instances and handed to
        /// AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs for each request. Only the first constructor that finds __initialized false builds
        /// the list of the page and its two user control files.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        public crm_admin_bulkoperation_aspx() {
            AppRelativeVirtualPath = "~/CRM/Admin/bulkOperation.aspx";
            if ((global::ASP.crm_admin_bulkoperation_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[3];
                dependencies[0] = "~/CRM/Admin/bulkOperation.aspx";
                dependencies[1] = "~/crm/admin/metaFieldmenus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                // The dependency object is stored before the flag is set, so a later instance that
                // sees true always finds it filled in.
                global::ASP.crm_admin_bulkoperation_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.crm_admin_bulkoperation_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context profile to DefaultProfile. If a different profile type is configured,
        /// the cast throws InvalidCastException on first access.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers by name, such as Page_Load. Event
        /// handlers must be attached in code or by overriding methods.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to global_asax. If the application object is of
        /// another type, the cast throws.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

/// <summary>
/// Creates an empty title element. The head adds it as a child so that the page title can be set at
/// run time.
/// </summary>
[DebuggerNonUserCodeAttribute()]
private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
        System.Web.UI.HtmlControls.HtmlTitle @__ctrl;

        @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();

        return @__ctrl;
    }
    
    [DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
        System.Web.UI.HtmlControls.HtmlHead @__ctrl;
        
        // The "head" argument is the tag name the element renders with.
        @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
        this.head = @__ctrl;
        @__ctrl.ID = "head";
        
        System.Web.UI.HtmlControls.HtmlTitle @__ctrl3;
        @__ctrl3 = this.@__BuildControl__control2();
        System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
        // AddParsedSubObject on the head adds the title as its child, in the same way children are
        // added throughout this class.
        @__parser1.AddParsedSubObject(@__ctrl3);
        
        return @__ctrl;
    }
    
    /// <summary>
    /// The ID is set after construction so the script manager is registered under "ScriptManager1"
    /// when it joins the form.
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
        LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
        
        @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
        this.ScriptManager1 = @__ctrl;
        @__ctrl.ID = "ScriptManager1";
        
        return @__ctrl;
    }
    
    [DebuggerNonUserCodeAttribute()]
    private crm_admin_metafieldmenus_ascx @__BuildControlmenuup() {
        crm_admin_metafieldmenus_ascx @__ctrl;
        
        @__ctrl = new crm_admin_metafieldmenus_ascx();
        this.menuup = @__ctrl;
        // InitializeAsUserControl links the menu user control to this page before it gets its ID
        // and is added to the form. Without it, the control would not run its own initialization
        // within this page.
        @__ctrl.InitializeAsUserControl(Page);
        @__ctrl.ID = "menuup";
        
        return @__ctrl;
    }
    
    /// <summary>
    /// ApplyStyleSheetSkin applies the style sheet theme skin first, so the Bold setting that
    /// follows overrides any font weight from the skin.
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Label @__BuildControllblResult() {
        System.Web.UI.WebControls.Label @__ctrl;
        
        @__ctrl = new System.Web.UI.WebControls.Label();
        this.lblResult = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(Page);
        @__ctrl.ID = "lblResult";
        @__ctrl.Font.Bold = true;
        
        return @__ctrl;
    }
    
    /// <summary>
    /// Localize caption for the filter row. Its text already ends in a colon, unlike loc2.
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
        System.Web.UI.WebControls.Localize @__ctrl;
        
        @__ctrl = new System.Web.UI.WebControls.Localize();
        this.loc1 = @__ctrl;
        @__ctrl.ID = "loc1";
        
        // Captions are fixed strings set directly on the control.
        @__ctrl.Text = "Filter:";
        
        return @__ctrl;
    }
    
    /// <summary>
    /// Created empty. The list of filters has to be filled by BulkOperation's code.
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.DropDownList @__BuildControlddlFilters() {
        System.Web.UI.WebControls.DropDownList @__ctrl;
        
        @__ctrl = new System.Web.UI.WebControls.DropDownList();
        this.ddlFilters = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(Page);
        @__ctrl.ID = "ddlFilters";
        
        return @__ctrl;
    }
    
    [DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
        System.Web.UI.WebControls.Localize @__ctrl;
        
        @__ctrl = new System.Web.UI.WebControls.Localize();
        this.loc2 = @__ctrl;
        @__ctrl.ID = "loc2";
        
        @__ctrl.Text = "Reassign";
        
        return @__ctrl;
    }
    
    /// <summary>
    /// Created empty. It is filled by BulkOperation and read when lnkBulkReassign posts back.
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.DropDownList @__BuildControlddlBulkReassign() {
        System.Web.UI.WebControls.DropDownList @__ctrl;
        
        @__ctrl = new System.Web.UI.WebControls.DropDownList();
        this.ddlBulkReassign = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(Page);
        @__ctrl.ID = "ddlBulkReassign";
        
        return @__ctrl;
    }
    
    /// <summary>
    /// A link button whose postback triggers the reassign action. The skin is applied before Text
    /// and Bold, so these two values win.
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.LinkButton @__BuildControllnkBulkReassign() {
        System.Web.UI.WebControls.LinkButton @__ctrl;
        
        @__ctrl = new System.Web.UI.WebControls.LinkButton();
        this.lnkBulkReassign = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(Page);
        @__ctrl.ID = "lnkBulkReassign";
        
        @__ctrl.Text = "Go";
        
        @__ctrl.Font.Bold = true;
        
        return @__ctrl;
    }
    
    /// <summary>
    /// Caption for the delete row, which has no drop-down of its own.
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
        System.Web.UI.WebControls.Localize @__ctrl;
        
        @__ctrl = new System.Web.UI.WebControls.Localize();
        this.loc3 = @__ctrl;
        @__ctrl.ID = "loc3";
        
        @__ctrl.Text = "Delete:";
        
        return @__ctrl;
    }
    
    /// <summary>
    /// Posts back to run the bulk delete. It is built the same way as the reassign link, with its
    /// own text.
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    private System.Web.UI.WebControls.LinkButton @__BuildControllnkBulkDelete() {
        System.Web.UI.WebControls.LinkButton @__ctrl;
        
        @__ctrl = new System.Web.UI.WebControls.LinkButton();
        this.lnkBulkDelete = @__ctrl;
        @__ctrl.ApplyStyleSheetSkin(Page);
        @__ctrl.ID = "lnkBulkDelete";
        
        @__ctrl.Text = "Click to Delete";
        
        @__ctrl.Font.Bold = true;
        
        return @__ctrl;
    }
    
    /// <summary>
    /// Adds children in the order they render: the script manager, the menu, then a table with the
    /// result label and the filter, reassign and delete rows. Reordering the AddParsedSubObject
    /// calls changes both the HTML and the control order, which affects generated client IDs.
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
        System.Web.UI.HtmlControls.HtmlForm @__ctrl;
        
        @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
        this.ocform = @__ctrl;
        @__ctrl.ID = "ocform";
        
        string @__parsed6 = @"
    ";
        
        // The form is cast to IParserAccessor so each child is added as if read from markup.
        // Literal whitespace and table HTML become LiteralControl children between the server
        // controls.
        System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl(@__parsed6));

        LorriLia.Component.Web.UI.OCScriptManager @__ctrl7;
        @__ctrl7 = this.@__BuildControlScriptManager1();
        @__parser1.AddParsedSubObject(@__ctrl7);
        
        string @__parsed8 = @"
    ";
        
        @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl(@__parsed8));

        crm_admin_metafieldmenus_ascx @__ctrl9;
        @__ctrl9 = this.@__BuildControlmenuup();
        @__parser1.AddParsedSubObject(@__ctrl9);
        
        // Opens the layout table. The label cell is left open here and closed by the next literal,
        // so these strings only form valid HTML when taken together in sequence.
        string @__parsed10 = @"
    <table style=""width: 100%"" cellpadding=""0"" cellspacing=""0"" border=""0"" class=""topgap"">
        <tr>
            <td>
                ";
        
        @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl(@__parsed10));

        System.Web.UI.WebControls.Label @__ctrl11;
        @__ctrl11 = this.@__BuildControllblResult();
        @__parser1.AddParsedSubObject(@__ctrl11);
        
        string @__parsed12 = @"
            </td>
        </tr>
        <tr>
            <td>
                <table cellspacing=""2"" cellpadding=""2"">
                    <tr>
                        <td class=""gray11"">
                            ";
        
        @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl(@__parsed12));

        System.Web.UI.WebControls.Localize @__ctrl13;
        @__ctrl13 = this.@__BuildControlloc1();
        @__parser1.AddParsedSubObject(@__ctrl13);
        
        string @__parsed14 = @"
                        </td>
                        <td class=""light1-m1"">
                            ";
        
        @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl(@__parsed14));

        System.Web.UI.WebControls.DropDownList @__ctrl15;
        @__ctrl15 = this.@__BuildControlddlFilters();
        @__parser1.AddParsedSubObject(@__ctrl15);
        
        string @__parsed16 = @"
                        </td>
                    </tr>
                    <tr>
                        <td class=""gray11"">
                            ";
        
        @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl(@__parsed16));

        System.Web.UI.WebControls.Localize @__ctrl17;
        @__ctrl17 = this.@__BuildControlloc2();
        @__parser1.AddParsedSubObject(@__ctrl17);
        
        // The leading colon completes the "Reassign" caption from loc2 as "Reassign:", matching
        // the other captions, which carry their colon in Text.
        string @__parsed18 = @":
                        </td>
                        <td class=""light1-m1"">
                            ";
        
        @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl(@__parsed18));

        System.Web.UI.WebControls.DropDownList @__ctrl19;
        @__ctrl19 = this.@__BuildControlddlBulkReassign();
        @__parser1.AddParsedSubObject(@__ctrl19);
        
        // A non-breaking space separates the reassign drop-down from its Go link in the same cell.
        string @__parsed20 = @"
                            &nbsp;
                            ";
        
        @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl(@__parsed20));

        System.Web.UI.WebControls.LinkButton @__ctrl21;
        @__ctrl21 = this.@__BuildControllnkBulkReassign();
        @__parser1.AddParsedSubObject(@__ctrl21);
        
        string @__parsed22 = @"
                        </td>
                    </tr>
                    <tr>
                        <td class=""gray11"">
                            ";
        
        @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl(@__parsed22));

        System.Web.UI.WebControls.Localize @__ctrl23;
        @__ctrl23 = this.@__BuildControlloc3();
        @__parser1.AddParsedSubObject(@__ctrl23);
        
        string @__parsed24 = @"
                        </td>
                        <td class=""light1-m1"">
                            ";
        
        @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl(@__parsed24));

        System.Web.UI.WebControls.LinkButton @__ctrl25;
        @__ctrl25 = this.@__BuildControllnkBulkDelete();
        @__parser1.AddParsedSubObject(@__ctrl25);
        
        string @__parsed26 = @"
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
    ";
        
        @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl(@__parsed26));

        return @__ctrl;
    }
    
    /// <summary>
    /// Builds the body as a generic server control with ID "Body". This lets BulkOperation reach
    /// it, and the form is its only server child.
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
        System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
        
        @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
        this.Body = @__ctrl;
        @__ctrl.ID = "Body";
        
        string @__parsed28 = @"
    ";
        
        System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
        @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl(@__parsed28));

        System.Web.UI.HtmlControls.HtmlForm @__ctrl29;
        @__ctrl29 = this.@__BuildControlocform();
        @__parser1.AddParsedSubObject(@__ctrl29);
        
        string @__parsed30 = @"
";
        
        @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl(@__parsed30));

        return @__ctrl;
    }
    
    /// <summary>
    /// Root builder. It receives the page itself as __ctrl and appends the prologue, head, body and
    /// closing tag in order.
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    private void @__BuildControlTree(global::ASP.crm_admin_bulkoperation_aspx @__ctrl) {
        // The culture is set before any control is created, so culture-dependent work during
        // building uses it.
        this.InitializeCulture();
        System.Web.UI.IParserAccessor @__parser1 = ((System.Web.UI.IParserAccessor)(@__ctrl));
        
        string @__parsed500 = @"
<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.1//EN"" ""http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd"">
<html xmlns=""http://www.w3.org/1999/xhtml"">
";
        
        // The doctype and opening html tag are plain literals, not server controls.
        @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl(@__parsed500));

        System.Web.UI.HtmlControls.HtmlHead @__ctrl1031;
        @__ctrl1031 = this.@__BuildControlhead();
        @__parser1.AddParsedSubObject(@__ctrl1031);
        
        string @__parsed1032 = @"
";
        
        @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl(@__parsed1032));

        System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1033;
        @__ctrl1033 = this.@__BuildControlBody();
        @__parser1.AddParsedSubObject(@__ctrl1033);
        
        string @__parsed1034 = @"
</html>
";
        
        @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl(@__parsed1034));
    }
    
    /// <summary>
    /// Called early in the page lifecycle. The tree must exist before later stages such as view
    /// state loading and events, which find controls by ID.
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    protected override void FrameworkInitialize() {
        base.FrameworkInitialize();
        this.@__BuildControlTree(this);
        // Attaches the shared dependencies so that a change to the page or either user control
        // file makes cached output for this page stale.
        this.AddWrappedFileDependencies(global::ASP.crm_admin_bulkoperation_aspx.@__fileDependencies);
        // Turns on request validation. Form, query string and cookie values are then checked for
        // markup-like content when first read, and an exception is thrown if it is found.
        this.Request.ValidateInput();
    }
    
    /// <summary>
    /// Returns a fixed value that identifies this page type. ASP.NET uses it in view state checks,
    /// so view state created under a different value will not match.
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    public override int GetTypeHashCode() {
        return -1635159862;
    }
    
    /// <summary>
    /// Passes the request straight to the base page lifecycle, which calls FrameworkInitialize and
    /// then runs BulkOperation's handlers.
    /// </summary>
    [DebuggerNonUserCodeAttribute()]
    public override void ProcessRequest(HttpContext context) {
        base.ProcessRequest(context);
    }
}
}

namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using LorriLia.CRM;
    using LorriLia.CRM.Admin;
    using LorriLia.Component;
    using LorriLia.Component.Web;
    using LorriLia.Component.Web.UI;
    using LorriLia.General;
    using System.Web.SessionState;
    using System.Web.Caching;
    using System.Security.Permissions;
    using System.Drawing;
    
    /// <summary>
    /// The demands require callers and subclasses to have at least Minimal hosting permission and
    /// an unrestricted permission set.
    /// </summary>
    [AspNetHostingPermission(SecurityAction.Demand, Level=AspNetHostingPermissionLevel.Minimal)]
    [AspNetHostingPermission(SecurityAction.InheritanceDemand, Level=AspNetHostingPermissionLevel.Minimal)]
    [PermissionSet(SecurityAction.Demand, Unrestricted=true)]
    [PermissionSet(SecurityAction.InheritanceDemand, Unrestricted=true)]
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_bulkoperation_aspx_6cb1ec86 {
        
        /// <summary>
        /// The private constructor means no instance can be made from outside the class, so only
        /// the static member is used.
        /// </summary>
        private FastObjectFactory_app_web_bulkoperation_aspx_6cb1ec86() {
        }
        
        /// <summary>
        /// Returns a new page for each call. It uses the parameterless constructor, so the first
        /// call also sets up the static dependency fields.
        /// </summary>
        private static object Create_ASP_crm_admin_bulkoperation_aspx() {
            return new ASP.crm_admin_bulkoperation_aspx();
        }
    }
}
