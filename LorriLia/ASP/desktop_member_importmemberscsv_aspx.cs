namespace ASP {
    using System.Drawing;
    using System.Linq;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.SessionState;
    using LorriLia.Desktop.Member;
    using LorriLia.CustomControl;
    using LorriLia.Component.Web.UI;
    using System.Resources;
    
    
    /// <summary>
    /// Page class that builds the import-members-from-CSV screen. It derives from ImportMembersCSV,
    /// and the build methods below assign its inherited fields (head, ZenreNoResource1,
    /// ScriptManager1, menuup, labScreenTitle, grdResultList, memImport, btnImport, btnOk and
    /// others), so the base class can reach every control once FrameworkInitialize has run.
    /// IRequiresSessionState gives request handling read-write session access, and IHttpHandler
    /// makes the page itself the handler entered through ProcessRequest.
    /// </summary>
    public class desktop_member_importmemberscsv_aspx : LorriLia.Desktop.Member.ImportMembersCSV, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag, so the file dependency list is resolved by the first constructor call only.
        /// Every later instance skips that block and reuses __fileDependencies.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped form of the five dependency paths as returned by
        /// GetWrappedFileDependencies. It is typed object because that is what the method returns,
        /// and it is handed back unchanged to AddWrappedFileDependencies in every
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode]
        public desktop_member_importmemberscsv_aspx() {
            // Set on every instance, before any control is built, so path-based lookups made
            // during tree building resolve against the page's own markup location.
            this.AppRelativeVirtualPath = "~/Desktop/Member/importMembersCSV.aspx";
            if (!__initialized) {
                // The array has five slots, indices 0 to 4: the page markup plus the four user
                // controls it embeds. Adding a sixth dependency needs a larger array, or the new
                // index assignment throws IndexOutOfRangeException.
                string[] dependencies = new string[5];
                dependencies[0] = "~/Desktop/Member/importMembersCSV.aspx";
                dependencies[1] = "~/desktop/member/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                dependencies[4] = "~/desktop/member/memberImport.ascx";
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // Casts the request's profile to DefaultProfile. Any other profile type throws
                // InvalidCastException, while a null Context.Profile comes back as null because a
                // cast of null does not throw.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected override bool SupportAutoEvents 
        {
            get 
            { 
                // Returning false means handler methods are not bound to page events by their
                // names (as Page_Load would be). Any page event handling in the base class must
                // subscribe to the events explicitly.
                return false; 
            }

        }
        
        protected global_asax ApplicationInstance 
        {
            get 
            { 
                // Casts the running application object to global_asax, which throws
                // InvalidCastException if the application is of any other type.
                return (global_asax)this.Context.ApplicationInstance; 
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControlTitle() {
            // The title is created with no text, so any title text has to be set later in the page
            // lifecycle.
            System.Web.UI.HtmlControls.HtmlTitle title = new System.Web.UI.HtmlControls.HtmlTitle();
            return title;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead headControl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = headControl;
            headControl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle title = this.__BuildControlTitle();
            System.Web.UI.IParserAccessor parser = ((System.Web.UI.IParserAccessor)(headControl));
            parser.AddParsedSubObject(title);
            // Adds 8px of space below each list item, which spaces out the numbered instruction
            // steps built in __BuildControlocform.
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <style>
        ol li {
            padding-bottom: 8px;
        }
    </style>
"));
            return headControl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource webResource = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = webResource;
            webResource.ApplyStyleSheetSkin(this);
            webResource.ID = "ZenreNoResource1";
            webResource.IsBasicFunctions = true;
            return webResource;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager scriptManager = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = scriptManager;
            scriptManager.ID = "ScriptManager1";
            return scriptManager;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private desktop_member_menus_ascx __BuildControlmenuup() {
            desktop_member_menus_ascx menus = new desktop_member_menus_ascx();
            this.menuup = menus;
            menus.InitializeAsUserControl(this.Page);
            menus.ID = "menuup";
            return menus;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Label __BuildControllabScreenTitle() {
            // The screen title label is skinned and given an ID but no text, so its caption must
            // be supplied later in the page lifecycle.
            System.Web.UI.WebControls.Label label = new System.Web.UI.WebControls.Label();
            this.labScreenTitle = label;
            label.ApplyStyleSheetSkin(this);
            label.ID = "labScreenTitle";
            return label;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Localize __BuildControlloc2() {
            // The four Localize controls carry the English instruction text. In the form they
            // render as list items in the order loc2, loc3, loc31, loc4, giving steps 1 to 4.
            System.Web.UI.WebControls.Localize localize = new System.Web.UI.WebControls.Localize();
            this.loc2 = localize;
            localize.ID = "loc2";
            localize.Text = "Export Contact Data from your Personal Information Manager(e.g., MS Outlook) to CSV format.";
            return localize;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Localize __BuildControlloc3() {
            System.Web.UI.WebControls.Localize localize = new System.Web.UI.WebControls.Localize();
            this.loc3 = localize;
            localize.ID = "loc3";
            localize.Text = "Use the Browse button to select the CSV formatted file and select appropriate options.";
            return localize;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Localize __BuildControlloc31() {
            System.Web.UI.WebControls.Localize localize = new System.Web.UI.WebControls.Localize();
            this.loc31 = localize;
            localize.ID = "loc31";
            // This step tells the user that the CSV's first line must hold the column headings.
            localize.Text = "Make sure that the first line of the csv file should have the headings. ";
            return localize;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.Localize __BuildControlloc4() {
            System.Web.UI.WebControls.Localize localize = new System.Web.UI.WebControls.Localize();
            this.loc4 = localize;
            localize.ID = "loc4";
            localize.Text = "Click on the Import Button.";
            return localize;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private usercontrol_notify_ascx __BuildControlnotifyMsg() {
            usercontrol_notify_ascx notify = new usercontrol_notify_ascx();
            this.notifyMsg = notify;
            notify.InitializeAsUserControl(this.Page);
            notify.ID = "notifyMsg";
            return notify;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControlNameColumn() {
            // Bound columns show the value of their DataField. Whatever data is bound to
            // grdResultList must expose fields named "name", "EmailAddress" and "status" for these
            // three columns to fill.
            LorriLia.Component.Web.UI.OCGridBoundColumn column = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            column.HeaderText = "Name";
            column.DataField = "name";
            return column;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControlEmailColumn() {
            LorriLia.Component.Web.UI.OCGridBoundColumn column = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            column.HeaderText = "Email Address";
            column.DataField = "EmailAddress";
            return column;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControlStatusColumn() {
            LorriLia.Component.Web.UI.OCGridBoundColumn column = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            column.HeaderText = "Status";
            column.DataField = "status";
            // Only the Status column centres its header and its cells. Name and Email Address keep
            // the default alignment.
            column.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            column.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            return column;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlGridColumns(Telerik.Web.UI.GridColumnCollection columns) {
            LorriLia.Component.Web.UI.OCGridBoundColumn nameColumn = this.__BuildControlNameColumn();
            columns.Add(nameColumn);
            LorriLia.Component.Web.UI.OCGridBoundColumn emailColumn = this.__BuildControlEmailColumn();
            columns.Add(emailColumn);
            LorriLia.Component.Web.UI.OCGridBoundColumn statusColumn = this.__BuildControlStatusColumn();
            columns.Add(statusColumn);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlMasterTableView(Telerik.Web.UI.GridTableView tableView) {
            // Columns are added to the grid's master table view, which is its top-level table,
            // rather than to any nested view.
            this.__BuildControlGridColumns(tableView.Columns);
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OCGrid __BuildControlgrdResultList() {
            LorriLia.Component.Web.UI.OCGrid grid = new LorriLia.Component.Web.UI.OCGrid();
            this.grdResultList = grid;
            grid.ApplyStyleSheetSkin(this);
            grid.ID = "grdResultList";
            grid.AllowPaging = false;
            grid.CellPadding = 2;
            grid.CellSpacing = 0;
            grid.CssClass = "history1 ocGrid";
            grid.BorderStyle = System.Web.UI.WebControls.BorderStyle.None;
            grid.BorderColor = System.Drawing.Color.White;
            grid.HeaderStyle.Font.Bold = true;
            // Columns are attached after the grid's own properties are set, through the master
            // table view that this grid instance exposes.
            this.__BuildControlMasterTableView(grid.MasterTableView);
            return grid;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private general_memberimport_ascx __BuildControlmemImport() {
            // The member import user control is created and initialised like the other user
            // controls, with InitializeAsUserControl called before it is placed in the form.
            general_memberimport_ascx memberImport = new general_memberimport_ascx();
            this.memImport = memberImport;
            memberImport.InitializeAsUserControl(this.Page);
            memberImport.ID = "memImport";
            return memberImport;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlImportContent(System.Web.UI.Control container) {
            // Template body for the Import button, an icon element followed by the word Import and
            // a non-breaking space. The button calls it with its own content container as the
            // parent.
            System.Web.UI.IParserAccessor parser = ((System.Web.UI.IParserAccessor)(container));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-import buttonIcon\"></i>Import&nbsp;\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnImport() {
            // The import button is the only button marked Primary. Its CommandName "Import" is how
            // a command handler tells it apart from btnOk ("Ok").
            LorriLia.Component.Web.UI.OcButton button = new LorriLia.Component.Web.UI.OcButton();
            this.btnImport = button;
            button.ApplyStyleSheetSkin(this);
            // The content template wraps __BuildControlImportContent, so the button's inner markup
            // is built whenever the button creates its content.
            button.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlImportContent));
            button.ID = "btnImport";
            button.Primary = true;
            ((System.Web.UI.IAttributeAccessor)(button)).SetAttribute("alternatetext", "Import CSV File");
            button.CommandName = "Import";
            // With view state off, none of the button's property changes made during a request are
            // kept across postbacks. Each request starts again from the values set here.
            button.EnableViewState = false;
            button.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return button;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypCancel() {
            // The cancel link gets a CSS class and the text Cancel, but no NavigateUrl here, so
            // its target must be assigned elsewhere before it can go anywhere.
            System.Web.UI.WebControls.HyperLink link = new System.Web.UI.WebControls.HyperLink();
            this.hypCancel = link;
            link.ApplyStyleSheetSkin(this);
            link.ID = "hypCancel";
            link.CssClass = "cancel-link";
            link.Text = "Cancel";
            return link;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlOkContent(System.Web.UI.Control container) {
            // Template body for the Ok button, a tick icon followed by the word Ok and a
            // non-breaking space.
            System.Web.UI.IParserAccessor parser = ((System.Web.UI.IParserAccessor)(container));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-tick buttonIcon\"></i>Ok&nbsp;\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnOk() {
            // Built like btnImport but without Primary, using CommandName "Ok" and the template
            // from __BuildControlOkContent. View state is also off, so its properties are rebuilt
            // on every request.
            LorriLia.Component.Web.UI.OcButton button = new LorriLia.Component.Web.UI.OcButton();
            this.btnOk = button;
            button.ApplyStyleSheetSkin(this);
            button.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlOkContent));
            button.ID = "btnOk";
            ((System.Web.UI.IAttributeAccessor)(button)).SetAttribute("alternatetext", "Ok");
            button.CommandName = "Ok";
            button.EnableViewState = false;
            button.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return button;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            // The form's children are added in render order, with LiteralControls carrying the
            // static table markup in between. Moving a build call changes where that control lands
            // inside the table.
            System.Web.UI.HtmlControls.HtmlForm form = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = form;
            form.ID = "ocform";
            System.Web.UI.IParserAccessor parser = ((System.Web.UI.IParserAccessor)(form));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.CustomControl.ZenreNoResource webResource = this.__BuildControlZenreNoResource1();
            parser.AddParsedSubObject(webResource);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCScriptManager scriptManager = this.__BuildControlScriptManager1();
            parser.AddParsedSubObject(scriptManager);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            desktop_member_menus_ascx menus = this.__BuildControlmenuup();
            parser.AddParsedSubObject(menus);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
        <table class=""topgap "">
            <tr>
                <td class=""oc-header"">
                        "));
            // The title label sits in the first table row, in the header cell.
            System.Web.UI.WebControls.Label screenTitle = this.__BuildControllabScreenTitle();
            parser.AddParsedSubObject(screenTitle);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
            <tr>
                <td class=""screen-description"">
                    <ol>
                        <li>
                            "));
            // The second row holds the ordered instruction list. Each Localize control is wrapped
            // by literals that open and close its li element.
            System.Web.UI.WebControls.Localize exportStep = this.__BuildControlloc2();
            parser.AddParsedSubObject(exportStep);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </li>
                        <li>
                            "));
            System.Web.UI.WebControls.Localize browseStep = this.__BuildControlloc3();
            parser.AddParsedSubObject(browseStep);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </li>
                        <li>
                            "));
            System.Web.UI.WebControls.Localize headingStep = this.__BuildControlloc31();
            parser.AddParsedSubObject(headingStep);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </li>
                        <li>
                            "));
            System.Web.UI.WebControls.Localize importStep = this.__BuildControlloc4();
            parser.AddParsedSubObject(importStep);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </li>
                    </ol>
                </td>
            </tr>
            <tr>
                <td class=""p-t-16"">
                    "));
            // The third row holds the notify control, followed by a nested table whose first row
            // contains the result grid.
            usercontrol_notify_ascx notify = this.__BuildControlnotifyMsg();
            parser.AddParsedSubObject(notify);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    <table >
                        <tr>
                            <td>
                                "));
            LorriLia.Component.Web.UI.OCGrid resultGrid = this.__BuildControlgrdResultList();
            parser.AddParsedSubObject(resultGrid);
            // This literal closes the grid's row but not the nested table. memImport is added
            // next, so whatever it renders lands inside that table, after the grid row.
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                        "));
            general_memberimport_ascx memberImport = this.__BuildControlmemImport();
            parser.AddParsedSubObject(memberImport);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                    </table>
                </td>
            </tr>
            <tr>
                <td class=""p-t-24"">
                    "));
            // The last row holds the Import button, the Cancel link and the Ok button, in that
            // order.
            LorriLia.Component.Web.UI.OcButton importButton = this.__BuildControlbtnImport();
            parser.AddParsedSubObject(importButton);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HyperLink cancelLink = this.__BuildControlhypCancel();
            parser.AddParsedSubObject(cancelLink);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            LorriLia.Component.Web.UI.OcButton okButton = this.__BuildControlbtnOk();
            parser.AddParsedSubObject(okButton);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                </td>
            </tr>
        </table>
    "));
            return form;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            // The body element is stored in the inherited Body field and given the ID "Body". Its
            // only control child is the form, padded by whitespace literals.
            System.Web.UI.HtmlControls.HtmlGenericControl body = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = body;
            body.ID = "Body";
            System.Web.UI.IParserAccessor parser = ((System.Web.UI.IParserAccessor)(body));
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm form = this.__BuildControlocform();
            parser.AddParsedSubObject(form);
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return body;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(desktop_member_importmemberscsv_aspx __ctrl) {
            // InitializeCulture runs before any control is created, so the request culture is
            // already in place while the tree is built.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Doctype and html open tag are plain literal text. The head and body follow as server
            // controls, then a literal closes the html element.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<!DOCTYPE html>
<html xmlns=""http://www.w3.org/1999/xhtml"">
"));
            System.Web.UI.HtmlControls.HtmlHead headControl = this.__BuildControlhead();
            __parser.AddParsedSubObject(headControl);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl body = this.__BuildControlBody();
            __parser.AddParsedSubObject(body);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize() {
            // The base call comes first, then the control tree is built on this same instance, and
            // then the dependency list that the constructor stored is attached to the page.
            base.FrameworkInitialize();
            __BuildControlTree(this);
            AddWrappedFileDependencies(__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode() {
            return -752290556;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System.Resources;
    
    
    /// <summary>
    /// Holds a static method that builds the page with new. The private constructor keeps the class
    /// itself from being instantiated.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_importmemberscsv_aspx_f0f4654 {
        private FastObjectFactory_app_web_importmemberscsv_aspx_f0f4654() {
        }
        private static object Create_ASP_desktop_member_importmemberscsv_aspx() {
            return new ASP.desktop_member_importmemberscsv_aspx();
        }
    }
}
