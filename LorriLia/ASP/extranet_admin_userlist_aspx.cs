/*
 * Builds the server control tree for a page that lists users and offers delete and activate
 * commands. The constructor records the page file and the three user-control files it embeds as
 * dependencies, doing so once per application domain through static fields. FrameworkInitialize
 * then sets the string resource pointer and calls __BuildControlTree, which works down through
 * head, body, form, command cell and grid. Each builder creates a control, stores most of them in
 * fields of the UserList base class, and hands the control to its parent, whose AddParsedSubObject
 * calls fix the render order. The grid's template columns are filled per row when the grid binds:
 * two DataBinding handlers read the FullName, UserId and active fields and turn them into a link
 * URL through GetEditUrl and an icon URL through GetActiveIcon. A small factory in the second
 * namespace creates page instances.
 */
namespace ASP {
    using System;
    using System.Drawing;
    using System.Globalization;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Hosting;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.CustomControl;
    
    
    /// <summary>
    /// Page class served for UserList.aspx. It derives from UserList and fills that class's control
    /// fields (head, grdItems, btnActivateUser and the rest) as it builds controls. Implementing
    /// IRequiresSessionState makes ASP.NET load read-write session state before the request runs.
    /// </summary>
    public class extranet_admin_userlist_aspx : global::LorriLia.Extranet.Admin.UserList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance. It is set once the first constructor call has computed the
        /// dependency list, so later instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize. The two resource-based
        /// literals in the form read their text from that pointer by offset and length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped form of the four dependency paths. The constructor computes it, and
        /// FrameworkInitialize hands it to AddWrappedFileDependencies on every request.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets the app-relative path on each instance. On the first instance only, it also builds
        /// the list of files the markup depends on: the page itself plus the menu, button bar and
        /// not-found user controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public extranet_admin_userlist_aspx() {
            this.AppRelativeVirtualPath = "~/Extranet/Admin/UserList.aspx";
            if ((global::ASP.extranet_admin_userlist_aspx.@__initialized == false)) {
                System.String[] dependencies;
                dependencies = new System.String[4];
                dependencies[0] = "~/Extranet/Admin/UserList.aspx";
                dependencies[1] = "~/Extranet/Admin/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/notfound.ascx";
                // GetWrappedFileDependencies turns the virtual paths into the object form that
                // AddWrappedFileDependencies accepts. Keeping the result in a static field means
                // the conversion is normally done only once.
                global::ASP.extranet_admin_userlist_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.extranet_admin_userlist_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Strongly typed view of Context.Profile. The cast throws InvalidCastException if the
        /// configured profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not wired up by method name. The
        /// lifecycle only raises page events to handlers that are attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Context.ApplicationInstance cast to this application's global_asax class, so its members
        /// can be reached directly. A different HttpApplication type would make the cast throw.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates an HtmlTitle with no text. It is used only as the single child of the head built
        /// below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2 () {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;

            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return __ctrl;
        }

        /// <summary>
        /// Builds the server-side head and stores it in the inherited head field so the code-behind
        /// can reach it. The empty title becomes its only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead () {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;

            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.@head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl3;

            __ctrl3 = this.__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl3);
            return __ctrl;
        }

        /// <summary>
        /// ApplyStyleSheetSkin runs before any property is set, so the theme's stylesheet skin
        /// supplies defaults and the explicit ID and IsBasicFunctions values assigned afterwards
        /// take precedence. The later builders use the same order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1 () {
            global::LorriLia.CustomControl.ZenreNoResource __ctrl;

            __ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.@ZenreNoResource1 = @__ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return __ctrl;
        }

        /// <summary>
        /// Stored in ScriptManager1 and given only an ID, with no skin applied. It is added to the
        /// form second, right after ZenreNoResource1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1 () {
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl;

            __ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.@ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return __ctrl;
        }

        /// <summary>
        /// User controls are set up with InitializeAsUserControl(this.Page) instead of a skin call.
        /// That attaches the control to the page before its ID is set, and notFound further down
        /// follows the same order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.extranet_admin_menus_ascx __BuildControlmenuup () {
            global::ASP.extranet_admin_menus_ascx __ctrl;

            __ctrl = new global::ASP.extranet_admin_menus_ascx();
            this.@menuup = @__ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return __ctrl;
        }

        /// <summary>
        /// First command control in the Td1 row. Its Command event carries CommandName
        /// deleteChecked, which is how a command handler tells it apart from deleteAll and
        /// changeUserStatus, so renaming the string breaks that match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnTxtDeleteChecked () {
            System.Web.UI.WebControls.LinkButton __ctrl;

            __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.@btnTxtDeleteChecked = @__ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnTxtDeleteChecked";
            @__ctrl.Text = "Delete Checked User(s)";
            @__ctrl.ToolTip = "Delete all checked Users";
            @__ctrl.CommandName = "deleteChecked";
            return __ctrl;
        }

        /// <summary>
        /// Same pattern as the link above; only the text, the tooltip and the CommandName deleteAll
        /// differ.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnTxtDeleteAll () {
            System.Web.UI.WebControls.LinkButton __ctrl;

            __ctrl = new System.Web.UI.WebControls.LinkButton();
            this.@btnTxtDeleteAll = @__ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnTxtDeleteAll";
            @__ctrl.ToolTip = "Delete all Users";
            @__ctrl.Text = "Delete All Users";
            @__ctrl.CommandName = "deleteAll";
            return __ctrl;
        }

        /// <summary>
        /// No items are added here, so the drop-down starts empty on each request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlActivateUser () {
            System.Web.UI.WebControls.DropDownList __ctrl;

            __ctrl = new System.Web.UI.WebControls.DropDownList();
            this.@ddlActivateUser = @__ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlActivateUser";
            return __ctrl;
        }

        /// <summary>
        /// Button paired with ddlActivateUser, using CommandName changeUserStatus. With
        /// EnableViewState false, its properties are not carried across postbacks; that needs no
        /// saved state because this method sets the text, icon and command again on every request.
        /// The ~ icon path is resolved against the application root when rendered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnActivateUser () {
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl;

            __ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.@btnActivateUser = @__ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnActivateUser";
            __ctrl.CommandName = "changeUserStatus";
            @__ctrl.EnableViewState = false;
            __ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/search.gif";
            __ctrl.Text = "Go";
            return __ctrl;
        }

        /// <summary>
        /// Builds the top cell: an inner table whose first cell holds, in render order, the
        /// delete-checked link, a separator, the delete-all link, spacing and the drop-down, with
        /// the Go button in a second cell. AddParsedSubObject appends children, so the order of
        /// calls is the order of the output. The class light1-m1 is added as a raw HTML attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControlTd1 () {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl;

            __ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.@Td1 = @__ctrl;
            __ctrl.Attributes.Add("class", "light1-m1");
            @__ctrl.ID = "Td1";
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <table>\r\n                    <tr>\r\n                        <td>\r\n                            "));
            System.Web.UI.WebControls.LinkButton __ctrl3;

            __ctrl3 = this.__BuildControlbtnTxtDeleteChecked();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;|&nbsp;\r\n                            "));
            System.Web.UI.WebControls.LinkButton __ctrl5;

            __ctrl5 = this.__BuildControlbtnTxtDeleteAll();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;&nbsp;&nbsp;\r\n                            "));
            System.Web.UI.WebControls.DropDownList __ctrl7;

            __ctrl7 = this.__BuildControlddlActivateUser();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                            "));
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl9;

            __ctrl9 = this.__BuildControlbtnActivateUser();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            "));
            return __ctrl;
        }

        /// <summary>
        /// Applied to the grid's HeaderStyle: Wrap false keeps header text on one line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3 (global::Telerik.Web.UI.GridTableItemStyle __ctrl) {
            __ctrl.Wrap = false;
        }

        /// <summary>
        /// First grid column. It is bound to UserId but hidden, so each row carries the id without
        /// displaying it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control6 () {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl;

            __ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "UserId";
            __ctrl.Visible = false;
            return __ctrl;
        }

        /// <summary>
        /// Built once per data row by the checkbox template. Every row's box gets the ID cbDelete,
        /// and the grid item acts as naming container, which keeps the rendered client IDs
        /// distinct.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control9 () {
            System.Web.UI.WebControls.CheckBox __ctrl;

            __ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "cbDelete";
            @__ctrl.EnableViewState = true;
            return __ctrl;
        }

        /// <summary>
        /// Template body for the checkbox column: a whitespace literal, the checkbox, then another
        /// literal. The template builder calls this method once per row, passing that row's
        /// container as __ctrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8 (System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.CheckBox __ctrl3;

            __ctrl3 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }

        /// <summary>
        /// Centers the checkbox column header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control10 (System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        /// <summary>
        /// Second column. It wraps the checkbox template in a CompiledBindableTemplateBuilder; the
        /// null second argument means no values are extracted back out of the template, so binding
        /// is one-way. Cells are centered and fixed at 25 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control7 () {
            global::Telerik.Web.UI.GridTemplateColumn __ctrl;

            __ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8), null);
            __ctrl.ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(25, global::System.Web.UI.WebControls.UnitType.Pixel);
            this.__BuildControl__control10(__ctrl.HeaderStyle);
            return __ctrl;
        }

        /// <summary>
        /// Name link in each row. Its DataBinding event is wired to __DataBinding__control13, so
        /// the text and URL are filled in when the row binds, not here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control13 () {
            System.Web.UI.WebControls.HyperLink __ctrl;

            __ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypName";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control13);
            return __ctrl;
        }

        /// <summary>
        /// Runs while a row binds, which matters because Eval only works during a data-binding
        /// call. FullName from the row's data item becomes the link text, and GetEditUrl, given the
        /// raw UserId and active values, supplies the URL. Convert.ToString with the current
        /// culture turns a null or DBNull into an empty string, so a row with no name gets an empty
        /// link.
        /// </summary>
        public void __DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Text = System.Convert.ToString(this.Eval("FullName"), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetEditUrl(this.Eval("UserId"), this.Eval("active")), System.Globalization.CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Template body for the name column, with the same literal, control, literal shape as the
        /// checkbox template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control12 (System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.HyperLink __ctrl3;

            __ctrl3 = this.__BuildControl__control13();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }

        /// <summary>
        /// Third column: the name-link template, with default styles.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control11 () {
            global::Telerik.Web.UI.GridTemplateColumn __ctrl;

            __ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12), null);
            return __ctrl;
        }

        /// <summary>
        /// Fourth column: shows the emailAddress field as plain bound text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control14 () {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl;

            __ctrl = new global::LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.DataField = "emailAddress";
            return __ctrl;
        }

        /// <summary>
        /// Status image in each row. Its ImageUrl is set by __DataBinding__control17 at bind time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControl__control17 () {
            System.Web.UI.WebControls.Image __ctrl;

            __ctrl = new System.Web.UI.WebControls.Image();
            @__ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image1";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control17);
            return __ctrl;
        }

        /// <summary>
        /// Passes the row's Active value, unconverted, to GetActiveIcon and uses the string form of
        /// the result as ImageUrl. A null result gives an empty URL.
        /// </summary>
        public void __DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Image)(sender));
            global::Telerik.Web.UI.GridItem Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.ImageUrl = System.Convert.ToString(this.GetActiveIcon(this.Eval("Active")), System.Globalization.CultureInfo.CurrentCulture);
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16 (System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Image __ctrl3;

            __ctrl3 = this.__BuildControl__control17();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }

        /// <summary>
        /// Centers the status column header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control18 (System.Web.UI.WebControls.TableItemStyle __ctrl) {
            __ctrl.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
        }

        /// <summary>
        /// Fifth column: the status image template, centered in both the item cells and the header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control15 () {
            global::Telerik.Web.UI.GridTemplateColumn __ctrl;

            __ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16), null);
            __ctrl.ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            this.__BuildControl__control18(__ctrl.HeaderStyle);
            return __ctrl;
        }

        /// <summary>
        /// Edit link in the last column. Only its ID and tooltip are set here; it gets no URL or
        /// text and has no DataBinding handler. The permission link below is set up the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control21 () {
            System.Web.UI.WebControls.HyperLink __ctrl;

            __ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlEdit";
            @__ctrl.ToolTip = "Edit User";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control22 () {
            System.Web.UI.WebControls.HyperLink __ctrl;

            __ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hlPermission";
            @__ctrl.ToolTip = "Permissions";
            return __ctrl;
        }

        /// <summary>
        /// Template for the last column: a non-breaking space, then the edit and permission links
        /// side by side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20 (System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    &nbsp;"));
            System.Web.UI.WebControls.HyperLink __ctrl3;

            __ctrl3 = this.__BuildControl__control21();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.HyperLink __ctrl5;

            __ctrl5 = this.__BuildControl__control22();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }

        /// <summary>
        /// Sixth column: the action links, centered. Its header alignment is set directly here
        /// rather than through a helper method as in the checkbox and status columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.GridTemplateColumn __BuildControl__control19 () {
            global::Telerik.Web.UI.GridTemplateColumn __ctrl;

            __ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20), null);
            __ctrl.ItemStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.HeaderStyle.HorizontalAlign = global::System.Web.UI.WebControls.HorizontalAlign.Center;
            return __ctrl;
        }

        /// <summary>
        /// Adds the six columns to the master table view in display order: hidden UserId, checkbox,
        /// name, email, status, actions. The order of these Add calls is each column's position in
        /// Columns, so reordering the calls reorders the grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5 (global::Telerik.Web.UI.GridColumnCollection __ctrl) {
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__keygiven;

            @__keygiven = this.__BuildControl__control6();
            @__ctrl.Add(@__keygiven);
            global::Telerik.Web.UI.GridTemplateColumn @__keygiven4;

            @__keygiven4 = this.__BuildControl__control7();
            @__ctrl.Add(@__keygiven4);
            global::Telerik.Web.UI.GridTemplateColumn @__keygiven6;

            @__keygiven6 = this.__BuildControl__control11();
            @__ctrl.Add(@__keygiven6);
            global::LorriLia.Component.Web.UI.OCGridBoundColumn @__keygiven8;

            @__keygiven8 = this.__BuildControl__control14();
            @__ctrl.Add(@__keygiven8);
            global::Telerik.Web.UI.GridTemplateColumn @__keygiven10;

            @__keygiven10 = this.__BuildControl__control15();
            @__ctrl.Add(@__keygiven10);
            global::Telerik.Web.UI.GridTemplateColumn @__keygiven12;

            @__keygiven12 = this.__BuildControl__control19();
            @__ctrl.Add(@__keygiven12);
        }

        /// <summary>
        /// Passes the master table view's column collection to the method above. Columns are set
        /// only on this top-level view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4 (global::Telerik.Web.UI.GridTableView __ctrl) {
            this.__BuildControl__control5(@__ctrl.Columns);
        }

        /// <summary>
        /// Builds the user grid. AutoGenerateColumns is false, so only the six declared columns
        /// appear even if the data source has more fields. The header style is applied before the
        /// columns are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid __BuildControlgrdItems () {
            global::LorriLia.Component.Web.UI.OCGrid __ctrl;

            __ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.@grdItems = @__ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdItems";
            @__ctrl.AutoGenerateColumns = false;
            this.__BuildControl__control3(@__ctrl.HeaderStyle);
            this.__BuildControl__control4(@__ctrl.MasterTableView);
            return __ctrl;
        }

        /// <summary>
        /// Not-found user control, placed right after the grid. It is created on every request, and
        /// its visibility is not set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notfound_ascx __BuildControlnotFound () {
            global::ASP.usercontrol_notfound_ascx __ctrl;

            __ctrl = new global::ASP.usercontrol_notfound_ascx();
            this.@notFound = @__ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notFound";
            return __ctrl;
        }

        /// <summary>
        /// Fixed help note about activated and deactivated users, rendered from the Text set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc21 () {
            System.Web.UI.WebControls.Localize __ctrl;

            __ctrl = new System.Web.UI.WebControls.Localize();
            this.@loc21 = @__ctrl;
            @__ctrl.ID = "loc21";
            @__ctrl.Text = "Activated users will be able to access public and secure Extranet items, while Deactivat" +
                "ed\r\n\t\t\t users will have only have access to public items.";
            return __ctrl;
        }

        /// <summary>
        /// Builds the form and its contents in render order: ZenreNoResource1, ScriptManager1, a
        /// resource-based block, the menu, the command cell Td1, the grid, notFound, a second
        /// resource-based block, loc21, then the closing markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform () {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;

            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.@ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.CustomControl.ZenreNoResource __ctrl3;

            __ctrl3 = this.__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl5;

            __ctrl5 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl5);
            // Markup taken from the string resource rather than from a literal: 333 characters
            // starting at offset 0. The true argument marks that text as ASCII only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 333, true));
            global::ASP.extranet_admin_menus_ascx __ctrl7;

            __ctrl7 = this.__BuildControlmenuup();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            "));
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl9;

            __ctrl9 = this.__BuildControlTd1();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </tr>\r\n        <tr>\r\n            <td class=\"light1-m1\">\r\n                "));
            global::LorriLia.Component.Web.UI.OCGrid __ctrl11;

            __ctrl11 = this.__BuildControlgrdItems();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            global::ASP.usercontrol_notfound_ascx __ctrl13;

            __ctrl13 = this.__BuildControlnotFound();
            @__parser.AddParsedSubObject(__ctrl13);
            // The second resource block starts at offset 333, exactly where the first one ended,
            // and runs 634 characters, covering offsets 333 up to 967.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(333, 634, true));
            System.Web.UI.WebControls.Localize __ctrl15;

            __ctrl15 = this.__BuildControlloc21();
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return __ctrl;
        }

        /// <summary>
        /// Server-side body element whose only server child is the form; it is stored in the Body
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody () {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;

            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.@Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl3;

            __ctrl3 = this.__BuildControlocform();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }
        
        /// <summary>
        /// Root of the build. InitializeCulture runs first so the request culture is in place
        /// before any control is created. The page then receives, as direct children, the doctype
        /// and html opening literal, the head, the body and the closing tag.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(extranet_admin_userlist_aspx __ctrl) {
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl3;

            __ctrl3 = this.__BuildControlhead();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl5;

            __ctrl5 = this.__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Order matters here. The string resource pointer must be set before __BuildControlTree,
        /// because its resource-based literals read from it. The dependencies registered afterwards
        /// make an edit to any of the four files invalidate this page. ValidateInput turns on
        /// request validation, so later reads of form, query string or cookie values throw
        /// HttpRequestValidationException when the input looks like markup or script.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.extranet_admin_userlist_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.extranet_admin_userlist_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed constant rather than a computed hash, so every instance of this class
        /// reports the same value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -491341501;
        }
        
        /// <summary>
        /// Adds nothing to the base handling; the request runs through the normal page lifecycle,
        /// which calls FrameworkInitialize above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    ///Class used to facilitate fast object instantiation
    ///</summary>
    internal class FastObjectFactory_app_web_userlist_aspx_e05f24d2 {
        
        /// <summary>
        /// Private and empty, so the factory itself is never instantiated; only its static method
        /// is used.
        /// </summary>
        private FastObjectFactory_app_web_userlist_aspx_e05f24d2() {
        }
        
        /// <summary>
        /// Returns a new page instance on each call, which runs the constructor and its one-time
        /// dependency setup.
        /// </summary>
        private static object Create_ASP_extranet_admin_userlist_aspx() {
            return new global::ASP.extranet_admin_userlist_aspx();
        }
    }
}
