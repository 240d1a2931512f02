/*
 * Builds the control tree for a popup page that shows the security entries of one object. The page
 * shows a help text on assigned and inherited access, four caption/value pairs (application,
 * object type, owner, description), a grid of access rows, a footnote and a cancel link.
 * FrameworkInitialize calls __BuildControlTree, which sets the master page and registers
 * __BuildControlcont as the content for the "popupContent" placeholder. That template creates the
 * controls in markup order and stores the named ones in inherited fields. The grid's six template
 * columns fill each row's cells during data binding by reading fields of the row's DataItem
 * through DataBinder.Eval and passing them to base-class helpers. The only state shared across
 * instances is the static file-dependency list, built by the first constructor call.
 */
namespace ASP {
    using System;
    using System.Linq;
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Profile;
    using LorriLia.General.Security;
    using System.Globalization;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    
    
    /// <summary>
    /// Page handler for the request. IRequiresSessionState makes the ASP.NET pipeline give this
    /// page read/write session state, and IHttpHandler lets the pipeline call ProcessRequest on it
    /// directly. Layout comes from the build methods below, while behaviour such as ShowLevel,
    /// ShowEdit and GetEditLink comes from ShowObjectSecurity.
    /// </summary>
    public class general_security_showobjectsecurity_aspx : LorriLia.General.Security.ShowObjectSecurity, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so one flag serves every instance in the application domain. The first
        /// constructor sets it right after filling __fileDependencies, and later constructors use
        /// it to skip rebuilding the list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the five virtual paths listed in the constructor. It is built once and
        /// then handed to every instance in FrameworkInitialize, so all requests share the same
        /// object.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_security_showobjectsecurity_aspx() {
            #line default
            #line hidden
            // Ties the instance to its markup path before anything else. Relative URLs and
            // template lookups then resolve from the General/Security folder rather than from
            // wherever the request came in.
            this.AppRelativeVirtualPath = "~/General/Security/showobjectsecurity.aspx";
            // Only the first instance does this work; every later one finds the flag set and
            // reuses the stored dependencies.
            if ((general_security_showobjectsecurity_aspx.@__initialized == false)) {
                string[] dependencies;
                // The page, its master, and the user controls it depends on. When any of these
                // files changes, ASP.NET treats the compiled page as out of date. Adding a user
                // control to the markup means adding its path here and growing the array size to
                // match.
                dependencies = new string[5];
                dependencies[0] = "~/General/Security/showobjectsecurity.aspx";
                dependencies[1] = "~/General/menus.ascx";
                dependencies[2] = "~/general/popup.master";
                dependencies[3] = "~/UserControl/FloMenu.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                general_security_showobjectsecurity_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                general_security_showobjectsecurity_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed shortcut to the request's profile. The direct cast throws InvalidCastException if
        /// the configured profile object is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// False means handlers named like Page_Load are not wired up by name. Lifecycle work has
        /// to come from overrides or explicit event subscriptions, such as the base class's.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the application object. The direct cast fails if the context's
        /// application instance is not the global_asax type.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the help-text block shown at the top. Localize derives from Literal, and its
        /// default mode emits Text as is, so the list markup inside the string renders as real HTML
        /// rather than escaped text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            #line 12 "showobjectsecurity.aspx"
            // The field is assigned before the remaining properties are set, so the inherited
            // field and the control tree refer to the same instance.
            this.loc2 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 12 "showobjectsecurity.aspx"
            // Makes this page the control's template owner, so it resolves relative paths and
            // resources against this page.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 12 "showobjectsecurity.aspx"
            @__ctrl.ID = "loc2";
            
            #line default
            #line hidden
            
            #line 12 "showobjectsecurity.aspx"
            // The carriage returns, line feeds and tabs are kept in the string, so the rendered
            // HTML keeps this indentation. Changing the help wording means editing the HTML
            // string, including its tags.
            @__ctrl.Text = "\r\n\t\t                        <ul style=\"margin:0 0 24px 16px\">\r\n\t\t                         <li><b>As" +
                "signed Access</b> - Access is explicitly provided by the administrator or\r\n\t\t\t   " +
                "                     owner of the object.</li>\r\n\t\t                         <li><" +
                "b>Inherited Access</b> - The access permission is inherited from the previous\r\n" +
                "\t\t\t                        level. The user acquires access from the Role, Role" +
                " acquires access from the Group and Group\r\n\t\t\t                        acquir" +
                "es access from the System level.</li>\r\n\t\t                        </ul>\r\n      " +
                "                      ";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Static caption "Application:" that sits in the cell to the left of lblAppl in the first
        /// row of the details box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            #line 24 "showobjectsecurity.aspx"
            this.loc3 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 24 "showobjectsecurity.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 24 "showobjectsecurity.aspx"
            @__ctrl.ID = "loc3";
            
            #line default
            #line hidden
            
            #line 24 "showobjectsecurity.aspx"
            @__ctrl.Text = "Application:";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the application. No Text is set here, so it renders empty unless its
        /// text is assigned after the tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblAppl() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line 28 "showobjectsecurity.aspx"
            this.lblAppl = @__ctrl;
            
            #line default
            #line hidden
            
            #line 28 "showobjectsecurity.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 28 "showobjectsecurity.aspx"
            // Applies the page's style-sheet-theme skin for Label before the ID and any other
            // markup values are set. Properties set after this call therefore win over the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 28 "showobjectsecurity.aspx"
            @__ctrl.ID = "lblAppl";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Static caption "Object Type:" placed in the cell to the left of lblObjType.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc4() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            #line 30 "showobjectsecurity.aspx"
            this.loc4 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 30 "showobjectsecurity.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 30 "showobjectsecurity.aspx"
            @__ctrl.ID = "loc4";
            
            #line default
            #line hidden
            
            #line 30 "showobjectsecurity.aspx"
            @__ctrl.Text = "Object Type:";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the object type. Like the other value labels it starts with no text and
        /// takes the theme skin before its ID is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblObjType() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line 32 "showobjectsecurity.aspx"
            this.lblObjType = @__ctrl;
            
            #line default
            #line hidden
            
            #line 32 "showobjectsecurity.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 32 "showobjectsecurity.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 32 "showobjectsecurity.aspx"
            @__ctrl.ID = "lblObjType";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Static caption "Owner:" placed in the cell to the left of lblOwner.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc5() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            #line 34 "showobjectsecurity.aspx"
            this.loc5 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 34 "showobjectsecurity.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 34 "showobjectsecurity.aspx"
            @__ctrl.ID = "loc5";
            
            #line default
            #line hidden
            
            #line 34 "showobjectsecurity.aspx"
            @__ctrl.Text = "Owner:";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the owner. It stays empty unless its text is assigned after the tree is
        /// built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblOwner() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line 36 "showobjectsecurity.aspx"
            this.lblOwner = @__ctrl;
            
            #line default
            #line hidden
            
            #line 36 "showobjectsecurity.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 36 "showobjectsecurity.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 36 "showobjectsecurity.aspx"
            @__ctrl.ID = "lblOwner";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Static caption "Object Description:" placed in the cell to the left of lblDesc.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc6() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            #line 38 "showobjectsecurity.aspx"
            this.loc6 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 38 "showobjectsecurity.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 38 "showobjectsecurity.aspx"
            @__ctrl.ID = "loc6";
            
            #line default
            #line hidden
            
            #line 38 "showobjectsecurity.aspx"
            @__ctrl.Text = "Object Description:";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Value label for the object description. It is the last of the four caption/value pairs
        /// in the bordered details box.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblDesc() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line 40 "showobjectsecurity.aspx"
            this.lblDesc = @__ctrl;
            
            #line default
            #line hidden
            
            #line 40 "showobjectsecurity.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 40 "showobjectsecurity.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 40 "showobjectsecurity.aspx"
            @__ctrl.ID = "lblDesc";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label that goes into every row of the Level column. It has no ID, and its text is only
        /// set when the row is data-bound.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control6() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line 55 "showobjectsecurity.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 55 "showobjectsecurity.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 55 "showobjectsecurity.aspx"
            // Without this subscription the label would stay empty. The handler runs each time the
            // grid binds the row that holds this label.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control6);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Level cell of one row. BindingContainer is the GridItem for that row, and the
        /// cast assumes the label sits directly in a grid item's template. The Level and Type
        /// fields of the row's data item go to ShowLevel, and its result is converted with the
        /// current culture. A null result becomes an empty string, and an integer 3 becomes "3".
        /// Unlike the Name and Description cells, this text is not passed through HtmlEncode, so
        /// any markup ShowLevel returns renders as HTML.
        /// </summary>
        public void __DataBinding__control6(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            #line 55 "showobjectsecurity.aspx"
            @__ctrl.Text = System.Convert.ToString(this.ShowLevel(DataBinder.Eval(Container.DataItem, "Level"), DataBinder.Eval(Container.DataItem, "Type")), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Body of the Level column's item template. The grid calls it once per row with that row's
        /// cell container, adding leading whitespace, a fresh label and trailing whitespace in
        /// render order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 55 "showobjectsecurity.aspx"
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control6();
            
            #line default
            #line hidden
            
            #line 55 "showobjectsecurity.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Level column: header "Level", cells that do not wrap, and item content built by
        /// __BuildControl__control5. The null second argument to CompiledBindableTemplateBuilder
        /// means no two-way extraction method, so the column only displays values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control4() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 48 "showobjectsecurity.aspx"
            // A new label is created for each row the template is instantiated for, so no label
            // instance is shared between rows.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5), null);
            
            #line default
            #line hidden
            
            #line 47 "showobjectsecurity.aspx"
            @__ctrl.ItemStyle.Wrap = false;
            
            #line default
            #line hidden
            
            #line 47 "showobjectsecurity.aspx"
            @__ctrl.HeaderText = "Level";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Edit hyperlink created in every row. Each copy has the ID "hypEdit", and each GridItem
        /// acts as a naming container, so their client IDs still differ per row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control9() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            #line 60 "showobjectsecurity.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 60 "showobjectsecurity.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 60 "showobjectsecurity.aspx"
            @__ctrl.ID = "hypEdit";
            
            #line default
            #line hidden
            
            #line 58 "showobjectsecurity.aspx"
            // The tooltip is fixed. Visibility, enabled state and target URL are all decided per
            // row in __DataBinding__control9.
            @__ctrl.ToolTip = "Edit Security Settings";
            
            #line default
            #line hidden
            
            #line 60 "showobjectsecurity.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control9);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets three properties of one row's edit link from that row's data. Visible comes from
        /// ShowEdit with mode 1 and the IsLocked and Level fields. Enabled comes from EnabledEdit,
        /// which takes no row data, so it is the same for every row. NavigateUrl comes from
        /// GetEditLink with mode 1 and eleven fields of the row. The leading 1 is what separates
        /// this link from the Show Users link, which passes 2 to the same helpers.
        /// </summary>
        public void __DataBinding__control9(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            #line 60 "showobjectsecurity.aspx"
            @__ctrl.Visible = this.ShowEdit(1, DataBinder.Eval(Container.DataItem, "IsLocked"), DataBinder.Eval(Container.DataItem, "Level"));
            
            #line default
            #line hidden
            #line 62 "showobjectsecurity.aspx"
            @__ctrl.Enabled = this.EnabledEdit();
            
            #line default
            #line hidden
            #line 59 "showobjectsecurity.aspx"
            // The URL is computed even when the link was just hidden above. A row whose data item
            // lacks any of these eleven field names makes DataBinder.Eval throw during binding.
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetEditLink(1, DataBinder.Eval(Container.DataItem, "Level"), DataBinder.Eval(Container.DataItem, "ObjectId"), DataBinder.Eval(Container.DataItem, "RoleId"), DataBinder.Eval(Container.DataItem, "UserId"), DataBinder.Eval(Container.DataItem, "ObjectTypeId"), DataBinder.Eval(Container.DataItem, "Name"), DataBinder.Eval(Container.DataItem, "AccessRead"), DataBinder.Eval(Container.DataItem, "AccessWrite"), DataBinder.Eval(Container.DataItem, "AccessAppend"), DataBinder.Eval(Container.DataItem, "AccessDelete")), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Body of the edit column's item template: whitespace, a fresh hypEdit link and
        /// whitespace, added in that order to the row's cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 58 "showobjectsecurity.aspx"
            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control9();
            
            #line default
            #line hidden
            
            #line 58 "showobjectsecurity.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Edit-link column. It sets no HeaderText, so its header cell is empty, and it leaves the
        /// default wrap setting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control7() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 57 "showobjectsecurity.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8), null);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the Name column. Each row gets its own instance with the ID "name", kept
        /// distinct per row by the GridItem naming container.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control12() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            #line 80 "showobjectsecurity.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 80 "showobjectsecurity.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 69 "showobjectsecurity.aspx"
            @__ctrl.ID = "name";
            
            #line default
            #line hidden
            
            #line 80 "showobjectsecurity.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control12);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills one row's Name cell. The Name field is converted with the current culture and then
        /// HTML-encoded, so a name such as "A&lt;b&gt;" renders as the visible text
        /// "A&amp;lt;b&amp;gt;" rather than as markup. A null name becomes an empty string.
        /// </summary>
        public void __DataBinding__control12(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.Label)(sender));
            GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            #line 80 "showobjectsecurity.aspx"
            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(DataBinder.Eval(Container.DataItem, "Name"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Body of the Name column's template: whitespace, the name label, then a literal holding a
        /// non-breaking space. The non-breaking space keeps the cell from collapsing when the name
        /// is empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 80 "showobjectsecurity.aspx"
            System.Web.UI.WebControls.Label __ctrl1 = this.__BuildControl__control12();
            
            #line default
            #line hidden
            
            #line 80 "showobjectsecurity.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    &nbsp;\r\n                                     "));
        }
        
        /// <summary>
        /// Name column with the header "Name". Its cells come from __BuildControl__control11.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control10() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 79 "showobjectsecurity.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control11), null);
            
            #line default
            #line hidden
            
            #line 78 "showobjectsecurity.aspx"
            @__ctrl.HeaderText = "Name";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// "Show Users" link created in every row with the ID "hypDetail". Its text is fixed, while
        /// its visibility and URL are set per row during binding.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control15() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            #line 95 "showobjectsecurity.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 95 "showobjectsecurity.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 93 "showobjectsecurity.aspx"
            @__ctrl.ID = "hypDetail";
            
            #line default
            #line hidden
            
            #line 94 "showobjectsecurity.aspx"
            @__ctrl.Text = "Show Users";
            
            #line default
            #line hidden
            
            #line 95 "showobjectsecurity.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control15);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Binds one row's Show Users link. It calls the same helpers as the edit link but passes
        /// mode 2, so ShowEdit and GetEditLink can treat the two links differently. It never sets
        /// Enabled, so this link does not follow EnabledEdit the way hypEdit does.
        /// </summary>
        public void __DataBinding__control15(object sender, System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            #line 95 "showobjectsecurity.aspx"
            @__ctrl.Visible = this.ShowEdit(2, DataBinder.Eval(Container.DataItem, "IsLocked"), DataBinder.Eval(Container.DataItem, "Level"));
            
            #line default
            #line hidden
            #line 94 "showobjectsecurity.aspx"
            // Same eleven row fields as the edit link, in the same order. Any change to
            // GetEditLink's parameters has to be made in both handlers.
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetEditLink(2, DataBinder.Eval(Container.DataItem, "Level"), DataBinder.Eval(Container.DataItem, "ObjectId"), DataBinder.Eval(Container.DataItem, "RoleId"), DataBinder.Eval(Container.DataItem, "UserId"), DataBinder.Eval(Container.DataItem, "ObjectTypeId"), DataBinder.Eval(Container.DataItem, "Name"), DataBinder.Eval(Container.DataItem, "AccessRead"), DataBinder.Eval(Container.DataItem, "AccessWrite"), DataBinder.Eval(Container.DataItem, "AccessAppend"), DataBinder.Eval(Container.DataItem, "AccessDelete")), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Body of the Show Users column's template: whitespace, a fresh hypDetail link, then
        /// trailing whitespace.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control14(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            #line 93 "showobjectsecurity.aspx"
            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control15();
            
            #line default
            #line hidden
            
            #line 94 "showobjectsecurity.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("                                        \r\n                                "));
        }
        
        /// <summary>
        /// Show Users column. It has no header text, so its header cell is empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control13() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 92 "showobjectsecurity.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control14), null);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal for the Access cell, built from two fixed strings and one slot filled at bind
        /// time. When rendered it emits static string 0, the bound value, then static string 1. It
        /// carries no ID and no skin, so it costs less than a Label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control18() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // The constructor arguments are the number of static strings (2) and the number of
            // data-bound slots (1), matching the SetStaticString and SetDataBoundString indexes
            // used below and in the binding handler.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            #line 105 "showobjectsecurity.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1 "showobjectsecurity.aspx"
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            
            #line default
            #line hidden
            
            #line 1 "showobjectsecurity.aspx"
            @__ctrl.SetStaticString(1, "\r\n                                ");
            
            #line default
            #line hidden
            
            #line 105 "showobjectsecurity.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control18);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Access cell with the row's EffectiveAccess field, converted with the current
        /// culture. The value is not HTML-encoded. A null field yields an empty slot between the
        /// two whitespace strings.
        /// </summary>
        public void __DataBind__control18(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            #line 105 "showobjectsecurity.aspx"
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(DataBinder.Eval(Container.DataItem, "EffectiveAccess"), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Body of the Access column's template. The literal is created before the parser accessor
        /// is taken, and since the literal stands alone until it is added, that order has no
        /// effect.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control17(System.Web.UI.Control __ctrl) {
            
            #line 105 "showobjectsecurity.aspx"
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control18();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 105 "showobjectsecurity.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Access column: header "Access" and cells that do not wrap, so long access strings widen
        /// the column instead of breaking across lines.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control16() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 109 "showobjectsecurity.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17), null);
            
            #line default
            #line hidden
            
            #line 108 "showobjectsecurity.aspx"
            @__ctrl.HeaderText = "Access";
            
            #line default
            #line hidden
            
            #line 108 "showobjectsecurity.aspx"
            @__ctrl.ItemStyle.Wrap = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Literal for the Description cell, with the same two-static, one-bound layout as the
        /// Access literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.DataBoundLiteralControl __BuildControl__control21() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            #line 117 "showobjectsecurity.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 1 "showobjectsecurity.aspx"
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            
            #line default
            #line hidden
            
            #line 1 "showobjectsecurity.aspx"
            @__ctrl.SetStaticString(1, "\r\n                                ");
            
            #line default
            #line hidden
            
            #line 117 "showobjectsecurity.aspx"
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control21);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the Description cell with the row's Description field. Unlike Access, the value is
        /// HTML-encoded, so "x &amp; y" renders as "x &amp;amp; y" in the markup and shows as
        /// typed.
        /// </summary>
        public void __DataBind__control21(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            #line 117 "showobjectsecurity.aspx"
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(DataBinder.Eval(Container.DataItem, "Description"), System.Globalization.CultureInfo.CurrentCulture)));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Body of the Description column's template, adding the single bound literal to the row's
        /// cell.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            
            #line 117 "showobjectsecurity.aspx"
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control21();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 117 "showobjectsecurity.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Description column: header "Description". Its cells wrap, unlike the Level and Access
        /// columns, so long descriptions break onto several lines.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control19() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            
            #line 121 "showobjectsecurity.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20), null);
            
            #line default
            #line hidden
            
            #line 120 "showobjectsecurity.aspx"
            @__ctrl.HeaderText = "Description";
            
            #line default
            #line hidden
            
            #line 120 "showobjectsecurity.aspx"
            @__ctrl.ItemStyle.Wrap = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the grid's column collection. The order of the Add calls is the left-to-right
        /// display order: Level, edit link, Name, Show Users, Access, Description. Inserting or
        /// moving a column here shifts the index of every later column, and any code that reaches
        /// columns by position must follow that change.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(Telerik.Web.UI.GridColumnCollection __ctrl) {
            
            #line 47 "showobjectsecurity.aspx"
            Telerik.Web.UI.GridTemplateColumn __ctrl1 = this.__BuildControl__control4();
            
            #line default
            #line hidden
            
            #line 47 "showobjectsecurity.aspx"
            __ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 57 "showobjectsecurity.aspx"
            Telerik.Web.UI.GridTemplateColumn __ctrl2 = this.__BuildControl__control7();
            
            #line default
            #line hidden
            
            #line 57 "showobjectsecurity.aspx"
            __ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
            
            #line 79 "showobjectsecurity.aspx"
            Telerik.Web.UI.GridTemplateColumn __ctrl3 = this.__BuildControl__control10();
            
            #line default
            #line hidden
            
            #line 79 "showobjectsecurity.aspx"
            __ctrl.Add(__ctrl3);
            
            #line default
            #line hidden
            
            #line 92 "showobjectsecurity.aspx"
            Telerik.Web.UI.GridTemplateColumn __ctrl4 = this.__BuildControl__control13();
            
            #line default
            #line hidden
            
            #line 92 "showobjectsecurity.aspx"
            __ctrl.Add(__ctrl4);
            
            #line default
            #line hidden
            
            #line 108 "showobjectsecurity.aspx"
            Telerik.Web.UI.GridTemplateColumn __ctrl5 = this.__BuildControl__control16();
            
            #line default
            #line hidden
            
            #line 108 "showobjectsecurity.aspx"
            __ctrl.Add(__ctrl5);
            
            #line default
            #line hidden
            
            #line 120 "showobjectsecurity.aspx"
            Telerik.Web.UI.GridTemplateColumn __ctrl6 = this.__BuildControl__control19();
            
            #line default
            #line hidden
            
            #line 120 "showobjectsecurity.aspx"
            __ctrl.Add(__ctrl6);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Configures only the master table view's columns. No detail tables are defined, so the
        /// grid shows a single flat list.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(Telerik.Web.UI.GridTableView __ctrl) {
            
            #line 42 "showobjectsecurity.aspx"
            this.__BuildControl__control3(__ctrl.Columns);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Creates the access grid and stores it in the inherited grdSecurity field. No data source
        /// is set here, so rows, and with them the binding handlers above, appear only once a data
        /// source is supplied and the grid binds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid __BuildControlgrdSecurity() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            #line 42 "showobjectsecurity.aspx"
            this.grdSecurity = @__ctrl;
            
            #line default
            #line hidden
            
            #line 42 "showobjectsecurity.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 42 "showobjectsecurity.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 42 "showobjectsecurity.aspx"
            @__ctrl.ID = "grdSecurity";
            
            #line default
            #line hidden
            
            #line 42 "showobjectsecurity.aspx"
            // The CSS class is set after the skin is applied, so this value overrides any class
            // the theme's skin sets.
            @__ctrl.CssClass = "ocGrid";
            
            #line default
            #line hidden
            
            #line 42 "showobjectsecurity.aspx"
            // Columns are added after the ID and skin are in place, so the column templates attach
            // to a fully configured grid.
            this.__BuildControl__control2(@__ctrl.MasterTableView);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Footnote rendered as an HTML label element with the ID loc7. Its text is a child
        /// LiteralControl rather than an attribute, so it is emitted exactly as written.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlloc7() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            #line 130 "showobjectsecurity.aspx"
            this.loc7 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 130 "showobjectsecurity.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 130 "showobjectsecurity.aspx"
            @__ctrl.ID = "loc7";
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 130 "showobjectsecurity.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("** - Administrator or owner"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel link styled by the "cancel-link" class. No NavigateUrl is set here, so the anchor
        /// renders without an href unless one is assigned after the tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            #line 140 "showobjectsecurity.aspx"
            this.hypCancel = @__ctrl;
            
            #line default
            #line hidden
            
            #line 140 "showobjectsecurity.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 140 "showobjectsecurity.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 140 "showobjectsecurity.aspx"
            @__ctrl.ID = "hypCancel";
            
            #line default
            #line hidden
            
            #line 140 "showobjectsecurity.aspx"
            @__ctrl.CssClass = "cancel-link";
            
            #line default
            #line hidden
            
            #line 140 "showobjectsecurity.aspx"
            @__ctrl.Text = "Cancel";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds everything shown inside the master page's "popupContent" placeholder. Fixed HTML
        /// chunks alternate with controls, and each AddParsedSubObject appends, so rendering order
        /// equals call order. Moving a control therefore means moving its build-and-add pair
        /// together with the HTML fragments around it, or the table tags end up unbalanced.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlcont(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Opens the outer full-width table. Its first row holds a nested table whose cell
            // receives the help text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table style=\"width: 100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\" c" +
                        "lass=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                <table cl" +
                        "ass=\"\" width=\"98%\">\r\n                    <tr>\r\n                        <t" +
                        "d>\r\n                            "));
            
            #line 12 "showobjectsecurity.aspx"
            System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc2();
            
            #line default
            #line hidden
            
            #line 12 "showobjectsecurity.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            // Closes the help-text row and opens the bordered details box, whose first row starts
            // with the Application caption.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n " +
                        "           </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n       " +
                        "         <table cellspacing=\"2\" cellpadding=\"2\" class=\"boxBorder\" style=\"ma" +
                        "rgin-top: 5px;\">\r\n                    <tr>\r\n                        <td>\r\n" +
                        "                            "));
            
            #line 24 "showobjectsecurity.aspx"
            System.Web.UI.WebControls.Localize __ctrl2 = this.__BuildControlloc3();
            
            #line default
            #line hidden
            
            #line 24 "showobjectsecurity.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                 " +
                        "           "));
            
            #line 28 "showobjectsecurity.aspx"
            System.Web.UI.WebControls.Label __ctrl3 = this.__BuildControllblAppl();
            
            #line default
            #line hidden
            
            #line 28 "showobjectsecurity.aspx"
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            // Each caption/value pair gets its own table row, with the caption in the left cell
            // and the value label in the right.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <" +
                        "tr>\r\n                        <td>\r\n                            "));
            
            #line 30 "showobjectsecurity.aspx"
            System.Web.UI.WebControls.Localize __ctrl4 = this.__BuildControlloc4();
            
            #line default
            #line hidden
            
            #line 30 "showobjectsecurity.aspx"
            @__parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                  " +
                        "          "));
            
            #line 32 "showobjectsecurity.aspx"
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControllblObjType();
            
            #line default
            #line hidden
            
            #line 32 "showobjectsecurity.aspx"
            @__parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    " +
                        "<tr>\r\n                        <td>\r\n                            "));
            
            #line 34 "showobjectsecurity.aspx"
            System.Web.UI.WebControls.Localize __ctrl6 = this.__BuildControlloc5();
            
            #line default
            #line hidden
            
            #line 34 "showobjectsecurity.aspx"
            @__parser.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                  " +
                        "          "));
            
            #line 36 "showobjectsecurity.aspx"
            System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControllblOwner();
            
            #line default
            #line hidden
            
            #line 36 "showobjectsecurity.aspx"
            @__parser.AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    " +
                        "<tr>\r\n                        <td>\r\n                            "));
            
            #line 38 "showobjectsecurity.aspx"
            System.Web.UI.WebControls.Localize __ctrl8 = this.__BuildControlloc6();
            
            #line default
            #line hidden
            
            #line 38 "showobjectsecurity.aspx"
            @__parser.AddParsedSubObject(__ctrl8);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                  " +
                        "          "));
            
            #line 40 "showobjectsecurity.aspx"
            System.Web.UI.WebControls.Label __ctrl9 = this.__BuildControllblDesc();
            
            #line default
            #line hidden
            
            #line 40 "showobjectsecurity.aspx"
            @__parser.AddParsedSubObject(__ctrl9);
            
            #line default
            #line hidden
            // Ends the details box and opens the row that holds the grid between two line breaks.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </ta" +
                        "ble>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n" +
                        "                <br />\r\n                "));
            
            #line 42 "showobjectsecurity.aspx"
            global::LorriLia.Component.Web.UI.OCGrid __ctrl10 = this.__BuildControlgrdSecurity();
            
            #line default
            #line hidden
            
            #line 42 "showobjectsecurity.aspx"
            @__parser.AddParsedSubObject(__ctrl10);
            
            #line default
            #line hidden
            // The footnote gets its own row after the grid, followed by the final row with the
            // cancel link.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <br />\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <" +
                        "td>\r\n                "));
            
            #line 130 "showobjectsecurity.aspx"
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl11 = this.__BuildControlloc7();
            
            #line default
            #line hidden
            
            #line 130 "showobjectsecurity.aspx"
            @__parser.AddParsedSubObject(__ctrl11);
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <br />\r\n                <br />\r\n            </td>\r\n        </t" +
                        "r>\r\n        <tr>\r\n            <td>\r\n                "));
            
            #line 140 "showobjectsecurity.aspx"
            System.Web.UI.WebControls.HyperLink __ctrl12 = this.__BuildControlhypCancel();
            
            #line default
            #line hidden
            
            #line 140 "showobjectsecurity.aspx"
            @__parser.AddParsedSubObject(__ctrl12);
            
            #line default
            #line hidden
            // Closes the last row and the outer table that the first fragment opened.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        /// <summary>
        /// Sets up the page itself rather than its visible content. It assigns the master page,
        /// lets the culture be initialized, and registers the content template, leaving only a
        /// newline literal as a direct child of the page.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_security_showobjectsecurity_aspx __ctrl) {
            
            #line 1 "showobjectsecurity.aspx"
            // The master page file may only be assigned early in the page lifecycle, and this
            // method runs during FrameworkInitialize, before PreInit.
            __ctrl.MasterPageFile = "~/general/popup.master";
            
            #line default
            #line hidden
            // Runs before the content template is registered. Whatever culture it sets is what the
            // binding handlers later see through CultureInfo.CurrentCulture when they format cell
            // values.
            this.InitializeCulture();
            
            #line 9 "showobjectsecurity.aspx"
            // The key "popupContent" must match a ContentPlaceHolder ID in popup.master, otherwise
            // ASP.NET raises an error when it applies the master page. The template is only stored
            // here and runs when the master page instantiates its placeholders.
            this.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlcont)));
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // All visible content arrives through the content template. This whitespace literal is
            // the page's only direct child.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Runs once per page instance at the start of its lifecycle. The base call comes first so
        /// base setup finishes before the tree is built, and the dependencies are attached after
        /// the tree exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Attaches the shared dependency list built by the first constructor to this instance,
            // so changes to any of the listed files are noticed.
            this.AddWrappedFileDependencies(general_security_showobjectsecurity_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a fixed value. It is not derived at runtime, so it does not change when the tree
        /// built above changes.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 484853224;
        }

        /// <summary>
        /// Forwards to Page.ProcessRequest, which runs the whole page lifecycle for this request:
        /// FrameworkInitialize, events, data binding and rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Holds a static creation method for the page type. The private constructor means the class
    /// itself is never instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_showobjectsecurity_aspx_ecf3af5f {

        private FastObjectFactory_app_web_showobjectsecurity_aspx_ecf3af5f() {
        }

        /// <summary>
        /// Returns a new page object on each call, so every request gets its own instance and its
        /// own control fields, while the static dependency list stays shared.
        /// </summary>
        private static object Create_ASP_general_security_showobjectsecurity_aspx() {
            return new ASP.general_security_showobjectsecurity_aspx();
        }
    }
}
