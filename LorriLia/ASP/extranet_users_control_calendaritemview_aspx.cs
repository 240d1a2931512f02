/*
 * Builds the control tree for a read-only view of one calendar event and serves it as a page that
 * inherits CalendarItemView, with session state available. The constructor records the page's own
 * markup file as a dependency on first use. FrameworkInitialize then registers the string resource
 * and calls __BuildControlTree, which assembles head and body from the __BuildControl helpers.
 * Each helper stores the control it creates in an inherited field such as labName or butClose. A
 * separate factory class creates page instances with a direct constructor call instead of
 * reflection.
 */
namespace ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScope()]
    public class extranet_users_control_calendaritemview_aspx : LorriLia.Extranet.Users.CalendarItemView, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true after the first constructor call has filled __fileDependencies, so later
        /// instances skip that work; it is shared by all instances of this page type.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handed to SetStringResourcePointer in FrameworkInitialize; the head's resource-based
        /// literal reads its text from this resource.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list built once in the constructor and attached to every
        /// instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public extranet_users_control_calendaritemview_aspx() {
            // Gives the instance its app-relative path before any dependency work, so the path is
            // set even when the static setup is skipped.
            this.AppRelativeVirtualPath = "~/Extranet/Users/Control/calendarItemView.aspx";
            // Only the first instance builds the list; it holds a single entry, the page's own
            // markup file.
            if ((global::ASP.extranet_users_control_calendaritemview_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[1];
                dependencies[0] = "~/Extranet/Users/Control/calendarItemView.aspx";
                // Wraps the path array into the form AddWrappedFileDependencies expects later in
                // FrameworkInitialize.
                global::ASP.extranet_users_control_calendaritemview_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.extranet_users_control_calendaritemview_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds and is set again by every constructed instance,
            // not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; if the profile is of another type, the
        /// cast throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops handlers such as Page_Load from being wired up by method name, so
        /// only handlers attached explicitly will run.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the current application instance to the global_asax type, giving typed access to
        /// it; a different instance type would make the cast throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates the Localize control that holds the title text and stores it in the inherited
        /// loc21 field before returning it for the title element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc21() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc21 = @__ctrl;
            @__ctrl.ID = "loc21";
            @__ctrl.Text = "Calendar Event";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            // Children are added through IParserAccessor so they are placed in the same order as
            // in the markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlloc21();
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The head is created with the tag name "head" and stored in Head1, so the page's
            // Header refers to this element.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            // Appends 301 characters of the string resource, starting at offset 0, as a literal
            // after the title. This only works because FrameworkInitialize sets the resource
            // pointer before building the tree.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 301, true));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            // A ColSpan of 2 makes the heading cell span both columns of the detail table below
            // it.
            @__ctrl.ColSpan = 2;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The heading is plain literal HTML, so its text cannot be changed through a control
            // property at runtime.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <h4 class=\"telerikHeader metaSection\">Calendar Event View<" +
                        "/h4>\r\n                "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            // Fills the cell collection of the new row before returning it, so the row reaches the
            // table complete.
            this.@__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblHeader() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblHeader = @__ctrl;
            // The inline style is set through Attributes, so it is rendered as given rather than
            // parsed into a style object.
            @__ctrl.Attributes["style"] = "width: 100%;";
            @__ctrl.ID = "tblHeader";
            // Rows are added after the ID is set; the nested helpers build exactly one row holding
            // one cell.
            this.@__BuildControl__control4(@__ctrl.Rows);
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Event Name";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllabName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.labName = @__ctrl;
            // The stylesheet skin is applied before the ID and other properties are set, so
            // explicit settings win over skin values.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "labName";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Location";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllabLocation() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.labLocation = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "labLocation";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "Description";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblDescription() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblDescription = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblDescription";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "From";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllabStartDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.labStartDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "labStartDate";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc6() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc6 = @__ctrl;
            @__ctrl.ID = "loc6";
            @__ctrl.Text = "To";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllabEndDate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.labEndDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "labEndDate";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc7() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.ID = "loc7";
            @__ctrl.Text = "Resources";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllabResource() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.labResource = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "labResource";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbutClose() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.butClose = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "butClose";
            // The command name travels with the button's command event; a handler can use "Cancel"
            // to tell this button apart.
            @__ctrl.CommandName = "Cancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.png";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n         "));
            System.Web.UI.HtmlControls.HtmlTable @__ctrl2 = this.@__BuildControltblHeader();
            @__parser.AddParsedSubObject(@__ctrl2);
            // The detail table's start tags are static HTML; only the captions, value labels and
            // button inside it are server controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table border=\"0\" cellspacing=\"2\" cellpadding=\"2\" border=\"0\" class=\"" +
                        "topgap\">\r\n        <tr>\r\n            <td  style=\"width: 25%\">\r\n                " +
                        ""));
            System.Web.UI.WebControls.Localize @__ctrl3 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Each caption is followed by a colon literal and a cell change, so a row renders as
            // "Caption:" in one cell and the value label in the next.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n            </td>\r\n            <td  style=\"width: 75%\">\r\n         " +
                        "       "));
            System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllabName();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td >\r\n        " +
                        "        "));
            System.Web.UI.WebControls.Localize @__ctrl5 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n            </td>\r\n            <td >\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControllabLocation();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td >\r\n     " +
                        "           "));
            System.Web.UI.WebControls.Localize @__ctrl7 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n            </td>\r\n            <td >\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl8 = this.@__BuildControllblDescription();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td >\r\n     " +
                        "           "));
            System.Web.UI.WebControls.Localize @__ctrl9 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n            </td>\r\n            <td >\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl10 = this.@__BuildControllabStartDate();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td >\r\n     " +
                        "           "));
            System.Web.UI.WebControls.Localize @__ctrl11 = this.@__BuildControlloc6();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n            </td>\r\n            <td >\r\n                "));
            System.Web.UI.WebControls.Label @__ctrl12 = this.@__BuildControllabEndDate();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td  style=\"w" +
                        "idth: 25%\">\r\n                "));
            System.Web.UI.WebControls.Localize @__ctrl13 = this.@__BuildControlloc7();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n            </td>\r\n            <td  style=\"width: 75%\">\r\n         " +
                        "       "));
            System.Web.UI.WebControls.Label @__ctrl14 = this.@__BuildControllabResource();
            @__parser.AddParsedSubObject(@__ctrl14);
            // The last row spans both columns and carries a 10px top padding so the button stands
            // apart from the data rows.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr style=\"padding-top: 1" +
                        "0px\">\r\n            <td colspan=\"2\">\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl15 = this.@__BuildControlbutClose();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The body is a generic control with an ID, stored in the inherited Body field, so its
            // attributes can be changed from code.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            // The font is set inline on the body, so every text element inherits Tahoma at 12px
            // unless it sets its own font.
            @__ctrl.Attributes["style"] = "font: 12px Tahoma,Verdana,Arial,sans-serif";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.extranet_users_control_calendaritemview_aspx @__ctrl) {
            // Culture is set up before any child control is created, so controls built afterwards
            // see the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xh" +
                        "tml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.extranet_users_control_calendaritemview_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.extranet_users_control_calendaritemview_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1123227165;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    ///Helper class to create instance of ASP.extranet_users_control_calendaritemview_aspx without reflection.
    ///</summary>
    internal class FastObjectFactory_app_web_calendaritemview_aspx_ba6cb89 {
        
        /// <summary>
        /// The constructor is private and the type exposes only a static method, so no instance of
        /// the factory is ever needed.
        /// </summary>
        private FastObjectFactory_app_web_calendaritemview_aspx_ba6cb89() {
        }
        
        /// <summary>
        ///Helper method used to create instance of ASP.extranet_users_control_calendaritemview_aspx without reflection.
        ///</summary>
        private static object Create_ASP_extranet_users_control_calendaritemview_aspx() {
            // Each call returns a new page instance; the first one also runs the one-time
            // dependency setup in the page constructor.
            return new global::ASP.extranet_users_control_calendaritemview_aspx();
        }
    }
}
