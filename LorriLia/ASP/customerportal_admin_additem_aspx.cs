/*
 * Builds the server control tree for the admin "add item" page on top of the
 * LorriLia.CustomerPortal.Admin.AddItem base class, then serves requests through the standard page
 * pipeline. FrameworkInitialize calls __BuildControlTree, which adds a head and a body. The body
 * holds a form with a script manager, a client script block, a menu user control, a localized
 * prompt and three levels of nested repeaters: repApps, then repFeature, then lstCat/repCat and
 * repNoCat. Two static fields, shared by every instance, hold a file-dependency list that the
 * constructor computes once and FrameworkInitialize attaches to each instance. The __ASP factory
 * class creates new page instances.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Implementing IRequiresSessionState gives requests to this page read-write session state, and
    /// IHttpHandler lets the type serve a request directly through ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customerportal_admin_additem_aspx : LorriLia.CustomerPortal.Admin.AddItem, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance of this page type; once it is true, later
        /// constructors skip rebuilding the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list from GetWrappedFileDependencies, filled once by the constructor
        /// and handed to AddWrappedFileDependencies on every FrameworkInitialize call; it is null
        /// until the first constructor runs.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customerportal_admin_additem_aspx() {
            // Sets the path this instance reports as its own, so relative URLs resolved by the
            // page and its controls are taken from ~/CustomerPortal/Admin/.
            this.AppRelativeVirtualPath = "~/CustomerPortal/Admin/AddItem.aspx";
            if ((global::ASP.customerportal_admin_additem_aspx.@__initialized == false)) {
                string[] dependencies;
                // Holds three entries: the page markup and two user-control files; the array
                // length must match the number of slots filled below.
                dependencies = new string[3];
                dependencies[0] = "~/CustomerPortal/Admin/AddItem.aspx";
                dependencies[1] = "~/CustomerPortal/Admin/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                // The wrapped form is stored instead of the raw string array, because
                // FrameworkInitialize passes it straight to AddWrappedFileDependencies.
                global::ASP.customerportal_admin_additem_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the static field is assigned, so a finished flag always means the
                // list is in place.
                global::ASP.customerportal_admin_additem_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 allows about 347 days per request;
            // unlike the dependency setup, this runs on every construction.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts Context.Profile to DefaultProfile; if the configured profile object is of another
        /// type, the cast throws InvalidCastException when this property is read.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handler methods that follow the Page_Load
        /// naming convention, so the base class has to attach any page event handlers itself.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Exposes the current HttpApplication as the global_asax type; the cast throws if the
        /// application object is of another class.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds an empty title element; this code sets no text, so any title comes from elsewhere
        /// or stays blank.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            // Assigned to the head field before the title is added, so code in the base class can
            // reach the header through that field.
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The title is the only child of the head element.
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            // Kept in the ScriptManager1 field so the base class can reach it; the form adds it as
            // its first child.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control3() {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            // The block's contents come from a render delegate instead of parsed children, so
            // imgExpand and imgCollapse are read at render time, after page code has had a chance
            // to set them.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes a client script that stores the two image paths as CSS url(...) strings and
        /// defines Toggle(elm, elmId). Toggle looks up the target with $get and sets its display to
        /// 'none' when it is 'block' and to 'block' otherwise, so an element whose display starts
        /// empty shows on the first click. It also sets the clicked element's background to imgColl
        /// when it equals imgExp and to imgExp otherwise. Returning false lets an onclick handler
        /// cancel the default action, such as following a link.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // The two image values are written unencoded inside single-quoted JavaScript strings.
            @__w.Write("\r\n            <script type=\"text/javascript\">\r\n                var imgExp = \'url(");
            @__w.Write(this.imgExpand);
            @__w.Write(")\';\r\n                var imgColl = \'url(");
            @__w.Write(this.imgCollapse);
            @__w.Write(")\';\r\n\r\n                function Toggle(elm, elmId) {\r\n                    divCol = $g" +
                    "et(elmId);\r\n                    divCol.style.display = divCol.style.display == \'bl" +
                    "ock\' ? \'none\' : \'block\';\r\n                    elm.style.backgroundImage = elm.st" +
                    "yle.backgroundImage == imgExp ? imgColl : imgExp;\r\n                    return fals" +
                    "e;\r\n                }\r\n            </script>\r\n        ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.customerportal_admin_menus_ascx @__BuildControlmenuup() {
            global::ASP.customerportal_admin_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.customerportal_admin_menus_ascx();
            // Stored in the menuup field before initialization, so the base class can reach the
            // menu control through that field.
            this.menuup = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            // Fixed English prompt; nothing in this code changes it.
            @__ctrl.Text = "Click on one of the links below to create a new share";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template of repApps: opens the outer list, which is 60% wide and has no bullets;
        /// the footer in __BuildControl__control22 closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <ul style=\"padding: 2px 5px; list-style-type: none" +
                        "; width: 60%\">\r\n                "));
        }
        
        /// <summary>
        /// One literal is created for each repApps item, and no field is set. Code reaches it
        /// through that item, for example with FindControl("litAppName").
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control6() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litAppName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template of repFeature: opens a bulleted-free list nested inside each
        /// application's list item; __BuildControl__control21 closes it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                <ul style=\"padding: 2px 5px" +
                        "; list-style-type: none; margin: 2px 5px\">\r\n                            "));
        }
        
        /// <summary>
        /// The 20px left padding and the left-centred, non-repeating background leave room for an
        /// expand/collapse image. This code sets no image and no click handler on divCat.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.ID = "divCat";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "cursor: default; background-position: left center; background-repeat: no-" +
                    "repeat; padding-left: 20px;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Header template of repCat: opens a circle-bulleted list with the bullets placed inside
        /// the item box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                <ul style=\"list-style-t" +
                        "ype: circle; list-style-position: inside; padding: 4px 10px; margin: 2px 5px\">" +
                        "\r\n                                            "));
        }
        
        /// <summary>
        /// A new hyperlink is made for each repCat item. ApplyStyleSheetSkin applies the page
        /// theme's skin for HyperLink, if one exists, before the ID is set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control16() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypFeature";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of repCat: wraps one hypFeature link in a non-wrapping list item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                <li style=\"padding: 3px; " +
                        "white-space: nowrap;\">\r\n                                                    "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control16();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </li>\r\n                                " +
                        "            "));
        }
        
        /// <summary>
        /// Footer template of repCat: closes the list opened by __BuildControl__control14.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                                </ul>\r\n                       " +
                        "                     "));
        }
        
        /// <summary>
        /// Inner repeater created once for each lstCat block, so each feature row gets its own
        /// repCat with header, item and footer templates. Its items are built only when data is
        /// bound to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControl__control13() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            // Each CompiledTemplateBuilder calls its delegate each time the template is
            // instantiated, so every row gets fresh control instances.
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control14));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control15));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control17));
            @__ctrl.ID = "repCat";
            return @__ctrl;
        }
        
        /// <summary>
        /// Container div with the fixed ID divFeat that wraps repCat. The divCat, divFeat and
        /// lstCat elements are not stored in fields, so code reaches them through the enclosing
        /// repeater item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            @__ctrl.ID = "divFeat";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Repeater @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// List item holding divCat and then divFeat. It is created for every repFeature item,
        /// together with repNoCat below it; this code does not choose which one is shown.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("li");
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "lstCat";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "padding: 2px;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Uses the same hypFeature ID as the link in repCat. This is allowed because each
        /// RepeaterItem is a naming container, so each ID is unique only within its own row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control20() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypFeature";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of repNoCat: a single circle-bulleted list item holding that repeater's
        /// hypFeature link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        <li style=\"padding: 4px; lis" +
                        "t-style-type: circle; list-style-position: inside;\">\r\n                            " +
                        "                "));
            global::System.Web.UI.WebControls.HyperLink @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control20();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                        </li>\r\n                               " +
                        "     "));
        }
        
        /// <summary>
        /// Has only an ItemTemplate and no header or footer, so its items render as list items
        /// directly inside repFeature's list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControl__control18() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            @__ctrl.TemplateControl = this;
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control19));
            @__ctrl.ID = "repNoCat";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of repFeature: each row contains the lstCat block and then the repNoCat
        /// repeater, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                "));
            global::System.Web.UI.WebControls.Repeater @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control18();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            "));
        }
        
        /// <summary>
        /// Footer template of repFeature: closes the list opened by __BuildControl__control8.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                                </ul>\r\n                           " +
                        " "));
        }
        
        /// <summary>
        /// Middle repeater, created once for each repApps item. Its header, item and footer
        /// templates together produce one list of feature rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControl__control7() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            @__ctrl.TemplateControl = this;
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control21));
            @__ctrl.ID = "repFeature";
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template of repApps: a list item with the application name in bold, followed by
        /// that application's own repFeature repeater.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    <li style=\"padding: 2px;\"><strong>\r\n              " +
                        "          "));
            global::System.Web.UI.WebControls.Literal @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</strong>\r\n                        "));
            global::System.Web.UI.WebControls.Repeater @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </li>\r\n                "));
        }
        
        /// <summary>
        /// Footer template of repApps: closes the outer list opened by __BuildControl__control4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    </ul>\r\n                "));
        }
        
        /// <summary>
        /// The outermost repeater and the only one stored in a field (repApps). The nested
        /// repeaters exist only inside its items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Repeater @__BuildControlrepApps() {
            global::System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Repeater();
            this.repApps = @__ctrl;
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.FooterTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control22));
            @__ctrl.ID = "repApps";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            // Stored in the ocform field; the form's children render in the order they are added
            // below.
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            // Added as the form's first child, ahead of the script include and every other
            // control.
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            // Static markup: includes util.js from the parent folder and sets the font for buttons
            // and inputs.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n        <script type=\"text/javascript\" language=\"JavaScript\" src=\"../u" +
                        "til.js\"></script>\r\n\r\n        <style type=\"text/css\">\r\n            button," +
                        " input {\r\n                font-family: \"Sans-Serif\", \"Arial\";\r\n                " +
                        "font-size: 13px;\r\n            }\r\n        </style>\r\n        "));
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl2;
            // The script block comes before the menu and the repeaters in the render order.
            @__ctrl2 = this.@__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n\r\n        "));
            global::ASP.customerportal_admin_menus_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <div class=\"topgap\" style=\"vertical-align: top;\">\r\n         " +
                        "   <span>\r\n                "));
            global::System.Web.UI.WebControls.Localize @__ctrl4;
            @__ctrl4 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</span>\r\n            "));
            global::System.Web.UI.WebControls.Repeater @__ctrl5;
            // The repeater is added empty; its items appear only after data is bound to repApps.
            @__ctrl5 = this.@__BuildControlrepApps();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // Stored in the Body field so the base class can reach the body element.
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the whole page: it turns off event validation, runs InitializeCulture, then adds
        /// the doctype literal, the head, the body and the closing html tag, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.customerportal_admin_additem_aspx @__ctrl) {
            // Turning off event validation means posted event arguments and control values are not
            // checked against what the page rendered.
            @__ctrl.EnableEventValidation = false;
            // Runs before any child control is created, so the culture is set before any control
            // in the tree exists.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml" +
                        "\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// The page pipeline calls this after the constructor, so the static dependency list has
        /// already been set when it is attached here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the control tree is built, then the
            // dependencies are attached.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.customerportal_admin_additem_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Fixed value the framework uses to tell this page type apart, for example when checking
        /// posted view state. Changing it makes state posted from pages rendered with the old value
        /// fail the check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1827670049;
        }
        
        /// <summary>
        /// Hands the request straight to the base page pipeline, which drives initialization,
        /// loading and rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    /// <summary>
    /// Factory class with a private constructor, so it is never instantiated and exposes only its
    /// static creation method.
    /// </summary>
    internal class FastObjectFactory_app_web_additem_aspx_5be3c1b {
        
        private FastObjectFactory_app_web_additem_aspx_5be3c1b() {
        }
        
        /// <summary>
        /// Each call returns a new page instance; the constructor's static dependency setup runs
        /// only on the first one.
        /// </summary>
        private static object Create_ASP_customerportal_admin_additem_aspx() {
            return new global::ASP.customerportal_admin_additem_aspx();
        }
    }
}
