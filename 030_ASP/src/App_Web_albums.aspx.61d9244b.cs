namespace ASP {
    using System.Web.UI.WebControls;
    using Telerik.Web.UI;
    using System.Web.UI;
    using LorriLia.General;
    using System.Diagnostics;
    using LorriLia.Component.Web.UI;
    using System.Web.SessionState;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI.WebControls.WebParts;
    using System.Globalization;
    
    
    /// <summary>
    /// Page class that lists photo albums in a grid. IRequiresSessionState gives each request read
    /// and write access to session state, so requests in the same session that share this handler
    /// are run one after another.
    /// </summary>
    public class officeportal_photo_albums_aspx : LorriLia.OfficePortal.Photo.Albums, System.Web.SessionState.IRequiresSessionState, IHttpHandler {
        
        protected System.Web.UI.HtmlControls.HtmlHead head;
        
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        
        private static bool __initialized;
        
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public officeportal_photo_albums_aspx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/Photo/albums.aspx";
            // The dependency list is built once per application domain and then shared by every
            // instance. The flag is only set after the shared field is assigned, so a later
            // instance never sees the flag set while the field is still empty.
            if ((officeportal_photo_albums_aspx.__initialized == false)) {
                // The array size must match the number of paths below. Adding a user control to
                // the markup needs both a new slot and a new entry.
                string[] fileDependencies = new string[3];
                fileDependencies[0] = "~/OfficePortal/Photo/albums.aspx";
                fileDependencies[1] = "~/officeportal/photo/Menus.ascx";
                fileDependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                // These are the page itself plus the two user controls it uses. They are wrapped
                // once here so that each request can attach them cheaply in FrameworkInitialize.
                officeportal_photo_albums_aspx.__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                officeportal_photo_albums_aspx.__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Automatic wiring of Page_Load-style methods is off. Any page event handling in the base
        /// class has to be attached explicitly, or it will not run.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            // The head control keeps a reference in the field so that code can change the title
            // and head contents at run time.
            System.Web.UI.HtmlControls.HtmlHead __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = __ctrl;
            __ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager __ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = __ctrl;
            __ctrl.ID = "ScriptManager1";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.officeportal_photo_menus_ascx __BuildControlmenuup() {
            ASP.officeportal_photo_menus_ascx __ctrl = new ASP.officeportal_photo_menus_ascx();
            this.menuup = __ctrl;
            // The user control is attached to this page before its ID is set, so its own children
            // are built in the page's context.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "menuup";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control7() {
            System.Web.UI.WebControls.HyperLink __ctrl = new System.Web.UI.WebControls.HyperLink();
            // Setting TemplateControl makes relative URLs and resources on the control resolve
            // against this page rather than against the grid.
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control7);
            return __ctrl;
        }
        
        public void __DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink __ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem BindingContainer = ((Telerik.Web.UI.GridItem)(__ctrl.BindingContainer));
            // Eval reads from the data item of the row currently being bound. The link target
            // comes from the folder id and name, and the link text repeats the name. A null name
            // gives empty text.
            __ctrl.NavigateUrl = System.Convert.ToString(base.getNavigator(base.Eval("folderId"), base.Eval("folderName")), System.Globalization.CultureInfo.CurrentCulture);
            __ctrl.Text = System.Convert.ToString(base.Eval("folderName"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control7();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control5() {
            Telerik.Web.UI.GridTemplateColumn __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // The template is instantiated once for each grid row. Each row gets its own
            // hyperlink, and its own DataBinding handler fires with that row's data item.
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6), null);
            __ctrl.HeaderText = "Album";
            __ctrl.ItemStyle.Wrap = false;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control8() {
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            // DataField names must match the column names in the grid's data source, or binding
            // fails for that column.
            __ctrl.DataField = "numPhotos";
            __ctrl.HeaderText = "Photos";
            __ctrl.ItemStyle.Wrap = false;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control9() {
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            __ctrl.DataField = "name";
            __ctrl.HeaderText = "Creator";
            __ctrl.ItemStyle.Wrap = false;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control10() {
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            __ctrl.DataField = "createdDate";
            __ctrl.HeaderText = "Created Date";
            __ctrl.ItemStyle.Wrap = false;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control13() {
            System.Web.UI.WebControls.HyperLink __ctrl = new System.Web.UI.WebControls.HyperLink();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // The ID only has to be unique within one row. Each grid item is a naming container,
            // so the client IDs still differ from row to row.
            __ctrl.ID = "hypAdd";
            __ctrl.Text = "Save";
            __ctrl.ToolTip = "Add A Photo";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control13);
            return __ctrl;
        }
        
        public void __DataBinding__control13(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink __ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem BindingContainer = ((Telerik.Web.UI.GridItem)(__ctrl.BindingContainer));
            // Every row's add link points at a target built from that row's folder id.
            __ctrl.NavigateUrl = System.Convert.ToString(base.getNewPhotoNavigate(base.Eval("folderId")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.ImageButton __BuildControl__control14() {
            System.Web.UI.WebControls.ImageButton __ctrl = new System.Web.UI.WebControls.ImageButton();
            __ctrl.TemplateControl = this;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "lnkDelete";
            __ctrl.ToolTip = "Delete this Album";
            // The grid raises this command name on postback, together with the folder id stored in
            // CommandArgument for that row.
            __ctrl.CommandName = "DeleteRow";
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control14);
            return __ctrl;
        }
        
        public void __DataBinding__control14(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.ImageButton __ctrl = ((System.Web.UI.WebControls.ImageButton)(sender));
            Telerik.Web.UI.GridItem BindingContainer = ((Telerik.Web.UI.GridItem)(__ctrl.BindingContainer));
            // ToString is called on the raw Eval result. A null folderId therefore throws here
            // instead of giving an empty argument. A DBNull value becomes an empty string.
            __ctrl.CommandArgument = System.Convert.ToString(base.Eval("folderId").ToString(), System.Globalization.CultureInfo.CurrentCulture);
            // The delete button is enabled or disabled for each row from the album's creator id.
            // When it is disabled, the browser cannot raise the row's delete command.
            __ctrl.Enabled = base.getDeleteEnabled(base.Eval("creatorUserId"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control12(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // This inner table places the add link and the delete button side by side in one cell.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <table>\r\n                                        <tr>\r\n                                            <td>\r\n                                                "));
            System.Web.UI.WebControls.HyperLink __ctrl1 = this.__BuildControl__control13();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                            <td>\r\n                                                "));
            System.Web.UI.WebControls.ImageButton __ctrl2 = this.__BuildControl__control14();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control11() {
            Telerik.Web.UI.GridTemplateColumn __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control12), null);
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.HeaderStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.HeaderText = "Actions";
            __ctrl.ItemStyle.Wrap = false;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(Telerik.Web.UI.GridColumnCollection __ctrl) {
            Telerik.Web.UI.GridTemplateColumn __ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(__ctrl1);
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl2 = this.__BuildControl__control8();
            __ctrl.Add(__ctrl2);
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl3 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl3);
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl4 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl4);
            Telerik.Web.UI.GridTemplateColumn __ctrl5 = this.__BuildControl__control11();
            __ctrl.Add(__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(Telerik.Web.UI.GridTableView __ctrl) {
            this.__BuildControl__control4(__ctrl.Columns);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGrid __BuildControlalbumGrid() {
            LorriLia.Component.Web.UI.OCGrid __ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.albumGrid = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "albumGrid";
            // Columns are placed on the master table view, which is the grid's top-level table.
            this.__BuildControl__control3(__ctrl.MasterTableView);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc31() {
            System.Web.UI.WebControls.Localize __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc31 = __ctrl;
            __ctrl.ID = "loc31";
            // This fixed text is shown whenever the notice is visible.
            __ctrl.Text = "There are no albums to view.";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableCell __BuildControl__control18() {
            System.Web.UI.WebControls.TableCell __ctrl = new System.Web.UI.WebControls.TableCell();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            __ctrl.CssClass = "light-m2";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            <b>\r\n                                "));
            System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc31();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</b><br />\r\n                            <br />\r\n                        "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(System.Web.UI.WebControls.TableCellCollection __ctrl) {
            System.Web.UI.WebControls.TableCell __ctrl1 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TableRow __BuildControl__control16() {
            System.Web.UI.WebControls.TableRow __ctrl = new System.Web.UI.WebControls.TableRow();
            __ctrl.ApplyStyleSheetSkin(this.Page);
            this.__BuildControl__control17(__ctrl.Cells);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(System.Web.UI.WebControls.TableRowCollection __ctrl) {
            System.Web.UI.WebControls.TableRow __ctrl1 = this.__BuildControl__control16();
            __ctrl.Add(__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Table __BuildControlnoList() {
            System.Web.UI.WebControls.Table __ctrl = new System.Web.UI.WebControls.Table();
            this.noList = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            // The no-albums notice starts hidden. It only shows once something sets Visible to
            // true, while the grid is always part of the form.
            __ctrl.Visible = false;
            __ctrl.ID = "noList";
            this.__BuildControl__control15(__ctrl.Rows);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = __ctrl;
            __ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // The script manager comes first inside the form. Controls that register scripts or
            // partial updates expect it to exist before they do.
            LorriLia.Component.Web.UI.OCScriptManager __ctrl1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            ASP.officeportal_photo_menus_ascx __ctrl2 = this.__BuildControlmenuup();
            __parser.AddParsedSubObject(__ctrl2);
            // The grid and the notice sit in two rows of the same outer table, so the notice
            // appears directly below the grid.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\" class=\"topgap\">\r\n        <" +
                    "tr>\r\n            <td>\r\n                "));
            LorriLia.Component.Web.UI.OCGrid __ctrl3 = this.__BuildControlalbumGrid();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"light-" +
                    "m2\" align=\"center\">\r\n                "));
            System.Web.UI.WebControls.Table __ctrl4 = this.__BuildControlnoList();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // The body is exposed as a server control so its attributes can be set from code.
            this.Body = __ctrl;
            __ctrl.ID = "Body";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlocform();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(officeportal_photo_albums_aspx __ctrl) {
            // The culture is set before any control is created. The CurrentCulture used by the
            // Convert.ToString calls in the binding handlers then already reflects it.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DT" +
                    "D/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControlhead();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // The shared dependencies are attached to every request. An edit to any of the three
            // files then invalidates what was built or cached from them.
            this.AddWrappedFileDependencies(officeportal_photo_albums_aspx.__fileDependencies);
            // Request validation is switched on here, but it runs lazily. Form, query string and
            // cookie values are checked only when they are first read, so reading input before
            // this point would skip the check.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // View state and postbacks use this value to confirm they belong to this page type. It
            // has to stay the same for as long as the page's markup stays the same.
            return 896536125;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System.Web.UI.WebControls;
    using Telerik.Web.UI;
    using System.Web.UI;
    using LorriLia.General;
    using System.Diagnostics;
    using LorriLia.Component.Web.UI;
    using System.Web.SessionState;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web;
    using System.Web.Security;
    using System.Web.UI.WebControls.WebParts;
    using System.Globalization;
    
    
    internal class FastObjectFactory_app_web_albums_aspx_61d9244b {
        
        private FastObjectFactory_app_web_albums_aspx_61d9244b() {
        }
        
        /// <summary>
        /// Creates page instances directly with new, so each request avoids a reflection-based
        /// constructor call.
        /// </summary>
        private static object Create_ASP_officeportal_photo_albums_aspx() {
            return new ASP.officeportal_photo_albums_aspx();
        }
    }
}
