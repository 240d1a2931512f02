/*
 * Builds the control tree for the Locations setup page. On first use the constructor computes the
 * page's file dependency set and caches it in static fields. FrameworkInitialize builds the tree
 * and then attaches those dependencies to the instance. __BuildControlTree points the page at its
 * master page and registers one content template. When the master instantiates that template, it
 * creates the notification control and a grid of locations with a command bar and five columns.
 * DataBinding handlers on labels and text boxes fill each row from the Name and Address fields of
 * the current data item, and the base-class fields notifyMsg and grdLocation are assigned as those
 * controls are built.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using System.Configuration;
    using System.Diagnostics;
    using System.Web.DynamicData;
    using System.Web.ModelBinding;
    using Telerik.Web.UI;
    using LorriLia.Setup.Site;
    
    
    /// <summary>
    /// Handler class for ~/Setup/Site/Locations.aspx, built on LorriLia.Setup.Site.Locations.
    /// IRequiresSessionState gives it read-write session access for each request. The methods below
    /// build the control tree from the markup. Changes made here are replaced whenever the page is
    /// rebuilt, so edit the .aspx or the base class instead.
    /// </summary>
    public class setup_site_locations_aspx : LorriLia.Setup.Site.Locations, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance in the application domain. The first constructor sets it to
        /// true after storing the dependency set, so later constructors skip building the set
        /// again.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Holds the wrapped dependency set built from the four paths in the constructor: the page,
        /// the master page and two user controls. FrameworkInitialize adds it to each instance so
        /// the framework can track changes to any of those files.
        /// </summary>
        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public setup_site_locations_aspx() {
            string[] dependencies;
            // Set on every construction because it is instance state, unlike the static dependency
            // set below; it ties this instance to its markup file.
            base.AppRelativeVirtualPath = "~/Setup/Site/Locations.aspx";
            // The test and the assignment are not atomic, so two first requests arriving together
            // may each build an equal set, and the later assignment wins.
            if ((global::ASP.setup_site_locations_aspx.__initialized == false)) {
                // The array size has to match the number of entries; adding another file the page
                // depends on means growing the array and filling a new index.
                dependencies = new string[4];
                dependencies[0] = "~/Setup/Site/Locations.aspx";
                dependencies[1] = "~/Setup/master/Setting.master";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                global::ASP.setup_site_locations_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.setup_site_locations_aspx.__initialized = true;
            }
        }

        /// <summary>
        /// Casts Context.Profile to DefaultProfile. A null profile passes through as null, while a
        /// profile object of another type makes the cast throw InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false means handlers named by convention, such as Page_Load, are not wired up
        /// automatically; the base class has to attach its page events itself or override the On
        /// methods.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed shortcut to the running application object. The cast throws InvalidCastException
        /// if the request is served by an application class other than global_asax.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            global::System.Web.UI.UserControl @__parser = ((global::System.Web.UI.UserControl)(@__ctrl));
            @__parser.InitializeAsUserControl(this.Page);

            @__ctrl.ID = "notifyMsg";

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <i class=\"icon-oc-add buttonIcon\"></i>Add Location" +
                        "&nbsp;\r\n                                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton __BuildControl__control4() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.TemplateControl = @__parser;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);


            // The template is not run here; the builder calls __BuildControl__control5 later, when
            // the button instantiates ContentTemplate.
            System.Web.UI.ITemplate @__template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control5));
            @__ctrl.ContentTemplate = @__template;

            @__ctrl.ID = "btnLocation";
            @__ctrl.Primary = true;
            // "InitInsert" is the grid's command name for opening the insert form. A click bubbles
            // from the command item to the grid, which opens an empty row whose columns use their
            // EditItemTemplates (txtName, txtAddress).
            @__ctrl.CommandName = "InitInsert";
            // With view state off, the button keeps no state across postbacks, and its settings
            // come from this method on every request.
            @__ctrl.EnableViewState = false;
            @__ctrl.SetAttribute("alternatetext", "Add New Item");
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <div>\r\n                                <div class=\"f-left\"" +
                        ">\r\n                                    "));
            
            global::LorriLia.Component.Web.UI.OcButton __ctrl1 = this.__BuildControl__control4();

            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                            </div>\r\n                 " +
                        "           <div style=\"clear: both\"></div>\r\n                        "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridEditCommandColumn __BuildControl__control7() {
            global::LorriLia.Component.Web.UI.OCGridEditCommandColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridEditCommandColumn();

            @__ctrl.InsertText = "Save";
            @__ctrl.CancelText = "close";

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control10() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.TemplateControl = @__parser;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lbName";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control10);
            return @__ctrl;
        }

        /// <summary>
        /// Runs when the grid binds a row. Eval("Name") reads Name from the row's data item, and
        /// Convert.ToString turns null into an empty string. HtmlEncode makes the text display
        /// literally: a name A &amp; B is written as "A &amp;amp; B" and shows as A &amp; B. The
        /// cast of BindingContainer to GridItem throws InvalidCastException if the label is placed
        /// outside a grid item.
        /// </summary>
        public void __DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem @__At__Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("Name"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControl__control10();

            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control12() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.TemplateControl = @__parser;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtName";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(169D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control12);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the edit box from the same Name field without HtmlEncode, so the box holds the
        /// stored text itself; encoding it here would put "A &amp;amp; B" in the box for a name A
        /// &amp; B.
        /// </summary>
        public void __DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            global::Telerik.Web.UI.GridItem @__At__Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            @__ctrl.Text = System.Convert.ToString(Eval("Name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControl__control12();

            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control8() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();


            System.Web.UI.ITemplate @__template = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control9), null);
            @__ctrl.ItemTemplate = @__template;

            System.Web.UI.ITemplate @__template1 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control11), null);
            @__ctrl.EditItemTemplate = @__template1;

            @__ctrl.HeaderText = "Name";
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(170D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label __BuildControl__control15() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.TemplateControl = @__parser;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAddress";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(230D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control15);
            return @__ctrl;
        }

        /// <summary>
        /// Follows the same pattern as the Name label. Eval("Address") reads from the row's data
        /// item, null becomes empty, and the text is HTML-encoded, so an address containing "&lt;"
        /// shows as text rather than markup.
        /// </summary>
        public void __DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            global::Telerik.Web.UI.GridItem @__At__Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("Address"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.__BuildControl__control15();

            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.TextBox __BuildControl__control17() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.TemplateControl = @__parser;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtAddress";
            // MultiLine renders a textarea, so an address can span several lines. Columns 2
            // becomes its cols attribute, while Width adds a 230 px style width.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(230D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Columns = 2;
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control17);
            return @__ctrl;
        }

        /// <summary>
        /// Fills the address box unencoded, like txtName, so symbols in the stored address appear
        /// in the box as stored.
        /// </summary>
        public void __DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            global::Telerik.Web.UI.GridItem @__At__Container = ((global::Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

            @__ctrl.Text = System.Convert.ToString(Eval("Address"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControl__control17();

            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control13() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();


            System.Web.UI.ITemplate @__template = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control14), null);
            @__ctrl.ItemTemplate = @__template;

            System.Web.UI.ITemplate @__template1 = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control16), null);
            @__ctrl.EditItemTemplate = @__template1;

            @__ctrl.HeaderText = "Address";
            // The header cell is 65 px wide while lblAddress and txtAddress are 230 px. With the
            // view's Auto table layout, the column is sized by its content rather than by this
            // header width.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(65D, System.Web.UI.WebControls.UnitType.Pixel);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridButtonColumn __BuildControl__control18() {
            global::LorriLia.Component.Web.UI.OCGridButtonColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridButtonColumn();

            @__ctrl.ConfirmText = "Delete this Item?";
            @__ctrl.ConfirmDialogType = global::Telerik.Web.UI.GridConfirmDialogType.RadWindow;
            @__ctrl.ConfirmTitle = "Delete";
            @__ctrl.ButtonType = global::Telerik.Web.UI.GridButtonColumnType.FontIconButton;
            @__ctrl.CommandName = "Delete";

            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control22() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypEditUser";
            @__ctrl.ToolTip = "Set Users";
            @__ctrl.Text = "<i class=\'icon-oc-user HyperLinkIcon\'></i>";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Panel __BuildControl__control21() {
            global::System.Web.UI.WebControls.Panel @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Panel();
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.TemplateControl = @__parser;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "iconsPanel";
            @__ctrl.CssClass = "nowrap";
            global::System.Web.UI.IParserAccessor @__parser1 = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            
            global::System.Web.UI.WebControls.HyperLink @__ctrl1 = this.__BuildControl__control22();

            @__parser1.AddParsedSubObject(@__ctrl1);
            
            @__parser1.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            
            global::System.Web.UI.WebControls.Panel @__ctrl1 = this.__BuildControl__control21();

            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control19() {
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGridTemplateColumn();


            System.Web.UI.ITemplate @__template = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control20), null);
            @__ctrl.ItemTemplate = @__template;

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(global::Telerik.Web.UI.GridColumnCollection __ctrl) {
            global::LorriLia.Component.Web.UI.OCGridEditCommandColumn @__ctrl1;
            @__ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(@__ctrl1);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl2;
            @__ctrl2 = this.__BuildControl__control8();
            __ctrl.Add(@__ctrl2);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl3;
            @__ctrl3 = this.__BuildControl__control13();
            __ctrl.Add(@__ctrl3);
            global::LorriLia.Component.Web.UI.OCGridButtonColumn @__ctrl4;
            @__ctrl4 = this.__BuildControl__control18();
            __ctrl.Add(@__ctrl4);
            global::LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl5;
            @__ctrl5 = this.__BuildControl__control19();
            __ctrl.Add(@__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(global::Telerik.Web.UI.GridTableView __ctrl) {

            System.Web.UI.ITemplate @__template = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(__BuildControl__control3));
            __ctrl.CommandItemTemplate = @__template;


            __ctrl.TableLayout = global::Telerik.Web.UI.GridTableLayout.Auto;
            __ctrl.CommandItemDisplay = global::Telerik.Web.UI.GridCommandItemDisplay.Top;
            string[] @__keys;
            @__keys = new string[2];
            @__keys[0] = "LocationId";
            @__keys[1] = "Name";
            __ctrl.DataKeyNames = @__keys;
            __ctrl.NoMasterRecordsText = "No Locations are defined";
            __ctrl.CommandItemSettings.AddNewRecordText = "New Location";
            this.__BuildControl__control6(__ctrl.Columns);
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCGrid __BuildControlgrdLocation() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdLocation = @__ctrl;
            global::System.Web.UI.TemplateControl @__parser = this;
            @__ctrl.TemplateControl = @__parser;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdLocation";
            @__ctrl.CssClass = "ocGrid";
            this.__BuildControl__control2(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlContent1(global::System.Web.UI.Control __ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\">\r\n        \r\n    </script>\r\n    <table class=\"topgap" +
                        " w-auto\">\r\n        <tr>\r\n            <td>\r\n                "));
            
            global::ASP.usercontrol_notify_ascx __ctrl1 = this.__BuildControlnotifyMsg();

            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n    " +
                        "            "));
            
            global::LorriLia.Component.Web.UI.OCGrid __ctrl2 = this.__BuildControlgrdLocation();

            @__parser.AddParsedSubObject(__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    \r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.setup_site_locations_aspx __ctrl) {
            __ctrl.MasterPageFile = "~/Setup/master/Setting.master";
            this.InitializeCulture();
            base.AddContentTemplate("detailContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlContent1)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        override protected void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.setup_site_locations_aspx.__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1865759412;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
