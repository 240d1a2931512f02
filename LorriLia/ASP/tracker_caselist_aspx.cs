/*
 * Builds the server-side control tree for the tracker case-list page and serves it as an HTTP
 * handler on top of LorriLia.Tracker.CaseList. On each request FrameworkInitialize calls
 * __BuildControlTree, which works down through one builder method per control. The tree is the
 * head, then a body holding a single form with the script manager, a sticky title bar, a four-row
 * search-and-filter table around the case grid, and a hidden not-found control. Each builder
 * creates its control, stores it in the page member of the same name where one exists, applies the
 * skin before setting explicit properties, and adds children and literal HTML in document order,
 * so the order of AddParsedSubObject calls is the order of the rendered markup. The only state
 * shared across requests is the static dependency list, which the first constructed instance
 * fills.
 */
namespace ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Drawing;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    /// <summary>
    /// The page class inherits the case-list behavior from CaseList. IRequiresSessionState gives it
    /// read/write session access, so the runtime loads the session before ProcessRequest runs.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_caselist_aspx : LorriLia.Tracker.CaseList, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every request in the application domain. Once the first
        /// instance has filled __fileDependencies this flag is true, and later constructors skip
        /// the setup block.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Wrapped form of the eight virtual paths listed in the constructor. FrameworkInitialize
        /// reads it on every request.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public tracker_caselist_aspx() {
            // Tells the framework which markup file this page instance represents; its folder,
            // ~/Tracker/, is the base for the page's relative paths.
            this.AppRelativeVirtualPath = "~/Tracker/caseList.aspx";
            // Runs only while __initialized is false. Two requests that arrive together can both
            // enter this block, but each builds the list from the same eight paths, so the stored
            // value comes out the same.
            if ((global::ASP.tracker_caselist_aspx.__initialized == false)) {
                string[] dependencies;
                // Eight entries: the page markup at index 0 followed by seven user-control files.
                // Resizing the array without adjusting the indices below would either leave null
                // slots or throw IndexOutOfRangeException.
                dependencies = new string[8];
                dependencies[0] = "~/Tracker/caseList.aspx";
                dependencies[1] = "~/tracker/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/general/ActivitiesStream.ascx";
                dependencies[4] = "~/tracker/legends.ascx";
                dependencies[5] = "~/general/NewImportButton.ascx";
                dependencies[6] = "~/UserControl/notfound.ascx";
                dependencies[7] = "~/UserControl/Notify.ascx";
                // Converts the path array into the form AddWrappedFileDependencies accepts and
                // keeps it in the static field for all later requests. The flag is set only after
                // this, so a throw here leaves __initialized false and the next constructor tries
                // again.
                global::ASP.tracker_caselist_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.tracker_caselist_aspx.__initialized = true;
            }
            // ScriptTimeout is in seconds. 30,000,000 seconds is about 347 days, so in practice
            // the script timeout never cuts off a case-list request. This is set on every
            // construction, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed access to the current user's profile. The cast throws InvalidCastException if the
        /// configured profile object is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers found by naming convention, such
        /// as Page_Load. Only handlers attached explicitly run during the page life cycle.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the application object. The cast depends on the running application
        /// instance being ASP.global_asax, and throws otherwise.
        /// </summary>
        protected ASP.global_asax ApplicationInstance {
            get {
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Creates the page title element with no text, so the document title stays empty unless
        /// page code sets it later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        /// <summary>
        /// Builds the head element, records it in the head member and fills it with the title and a
        /// style block. The constructor argument is the tag name; the ID is assigned separately
        /// just after.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            // CSS placed after the title. It removes the left border on grid header images and
            // pads grid item images by 3px on each side. The !important flags make these
            // declarations win over normal-priority rules for the same properties.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style>\r\n        .gridHeaderImageBorder {\r\n            border-left: none !important;" +
                    "\r\n        }\r\n\r\n        .gridItemImage {\r\n            padding-left: 3px !important;\r\n       " +
                    "     padding-right: 3px !important;\r\n        }\r\n\r\n    </style>\r\n"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds ZenreNoResource1 with IsBasicFunctions on. The theme skin is applied before the
        /// ID and properties are set, so the explicit values assigned here override any skin value
        /// for the same property; the other skinned controls below follow the same order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }

        /// <summary>
        /// Creates ScriptManager1 and records it in its page member. It is added to the form ahead
        /// of the script blocks and interactive controls that follow it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        /// <summary>
        /// Builds a script block whose content is written by __Render__control3 when the page
        /// renders, not by child controls. The script URL is therefore computed during each render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptBlock __BuildControl__control3() {
            LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptBlock();
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control3));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the StickyBar script include, then an inline script. The include must come first
        /// because the inline script constructs a StickyBar on window. It also points the global $
        /// at $telerik.$, the jQuery copy that Telerik exposes, so later $ calls on the page use
        /// it.
        /// </summary>
        private void __Render__control3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n            <script\r\n                type=\"text/javascript\"\r\n                src=\'");
            // The src value comes from OCHtmlControls.TimeProtectedUrl, given this page and the
            // app-relative path of the compiled StickyBar script.
            __w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/Compiled/StickyBar.js"));
            __w.Write("\'></script>\r\n            <script type=\"text/javascript\">\r\n                $ = $telerik.$;\r\n" +
                    "                var stickyBar = new StickyBar(window);\r\n            </script>\r\n        " +
                    "");
        }

        /// <summary>
        /// Builds the Menus user control and records it in menuup. InitializeAsUserControl ties it
        /// to this page and builds its own content before the ID is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.tracker_menus_ascx __BuildControlmenuup() {
            ASP.tracker_menus_ascx @__ctrl;
            @__ctrl = new ASP.tracker_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }

        /// <summary>
        /// Fixed label text for the title bar, shown just before the binder name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Binder:";
            return @__ctrl;
        }

        /// <summary>
        /// No Text is assigned here, so the binder name renders empty unless page code fills it in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControllocBinderName() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.locBinderName = @__ctrl;
            @__ctrl.ID = "locBinderName";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the NewImportButton user control that sits in the right part of the title bar.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.general_newimportbutton_ascx __BuildControlbtnList() {
            ASP.general_newimportbutton_ascx @__ctrl;
            @__ctrl = new ASP.general_newimportbutton_ascx();
            this.btnList = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "btnList";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the activity stream user control that sits in the title bar next to btnList.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.general_activitiesstream_ascx __BuildControlactivityStream() {
            ASP.general_activitiesstream_ascx @__ctrl;
            @__ctrl = new ASP.general_activitiesstream_ascx();
            this.activityStream = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "activityStream";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the title bar as a fieldset with classes stickyBar and h-32. The left part holds
        /// the 'Binder:' label and the binder name; the right part holds btnList and the activity
        /// stream, each wrapped in divs. The literals between the controls open and close those
        /// divs, so the adds must stay in this exact order or the HTML nesting breaks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlbarSticky() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("fieldset");
            this.barSticky = @__ctrl;
            @__ctrl.ID = "barSticky";
            @__ctrl.Attributes["class"] = "stickyBar h-32";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div>\r\n                <div class=\"leftPart\">\r\n                    <div class" +
                        "=\"d-inline-block oc-header p-t-2 p-l-24\">\r\n                        "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.__BuildControllocBinderName();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n                <div class" +
                        "=\"d-inline-block rightPart\" style=\"top: 4px !important\">\r\n                    "));
            ASP.general_newimportbutton_ascx __ctrl3;
            __ctrl3 = this.__BuildControlbtnList();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"d-inline-block\">\r\n                        "));
            ASP.general_activitiesstream_ascx __ctrl4;
            __ctrl4 = this.__BuildControlactivityStream();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n            </div>\r\n   " +
                        "     "));
            return @__ctrl;
        }

        /// <summary>
        /// Heading text over the search controls in the first table row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Search for:";
            return @__ctrl;
        }

        /// <summary>
        /// Text box for the search string, 12 characters wide, with class v-align-baseline so it
        /// lines up with the combo boxes beside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputText __BuildControlsearchText() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            this.searchText = @__ctrl;
            @__ctrl.Attributes["type"] = "text";
            @__ctrl.ID = "searchText";
            @__ctrl.Size = 12;
            @__ctrl.Name = "searchText";
            @__ctrl.Attributes["class"] = "v-align-baseline";
            return @__ctrl;
        }

        /// <summary>
        /// First comparison choice, 'Is', with value 0. It is preselected, so a search where the
        /// user leaves this selector alone posts the value 0.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control9() {
            LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Selected = true;
            @__ctrl.Value = "0";
            @__ctrl.Text = "Is";
            return @__ctrl;
        }

        /// <summary>
        /// Second comparison choice, 'Is Not', with value 1. Picking it changes the selected value
        /// from 0 to 1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control10() {
            LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Value = "1";
            @__ctrl.Text = "Is Not";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds 'Is' and then 'Is Not' to the combo box's item collection. This call order sets the
        /// display order of the two items.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(Telerik.Web.UI.RadComboBoxItemCollection __ctrl) {
            LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl1;
            @__ctrl1 = this.__BuildControl__control9();
            __ctrl.Add(@__ctrl1);
            LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl2;
            @__ctrl2 = this.__BuildControl__control10();
            __ctrl.Add(@__ctrl2);
        }

        /// <summary>
        /// Builds the 100px Is / Is Not selector and records it in ddlIsNot. The items are added
        /// last, after the skin and explicit properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControlddlIsNot() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlIsNot = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlIsNot";
            @__ctrl.CssClass = "v-align-baseline";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(100);
            this.__BuildControl__control8(@__ctrl.Items);
            return @__ctrl;
        }

        /// <summary>
        /// Short connecting word placed between the comparison selector and the field selector.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "in";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the 200px selector for the field to search. It gets no items here, so its list
        /// stays empty until page code fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControlddlSearchList() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlSearchList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSearchList";
            @__ctrl.CssClass = "v-align-baseline";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(200);
            return @__ctrl;
        }

        /// <summary>
        /// Content of the Go button: a search icon followed by the text Go and a non-breaking
        /// space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <i class=\"icon-oc-search buttonIcon\"></i>Go&nbsp;" +
                        "\r\n                                "));
        }

        /// <summary>
        /// Builds the primary Go button and records it in btnGo. Because view state is off, changes
        /// page code makes to the button in one request are not carried to the next; the values set
        /// here are applied again on every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnGo() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnGo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control11));
            @__ctrl.ID = "btnGo";
            @__ctrl.CssClass = "m-t-0 v-align-baseline m-l-8";
            @__ctrl.Primary = true;
            @__ctrl.Attributes["alternatetext"] = "Enter any string in the text box aside. Click here to submit the search.";
            // A command handler receiving this button's click sees CommandName 'Go', which is how
            // it can tell this button apart from Remove and Sort.
            @__ctrl.CommandName = "Go";
            @__ctrl.EnableViewState = false;
            // StandardButton makes it render as a regular push button rather than a link or toggle
            // button.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the single cell of the first row. Under the 'Search for:' heading, the text box,
        /// Is/Is Not selector, 'in' label, field selector and Go button each sit in their own span,
        /// so the row reads like a sentence, for example 'abc Is Not in' followed by the chosen
        /// field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "p-t-8 p-b-8";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"oc-subheader-small\">\r\n                        "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc2();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div>\r\n                        <span>" +
                        "\r\n                            "));
            System.Web.UI.HtmlControls.HtmlInputText __ctrl2;
            __ctrl2 = this.__BuildControlsearchText();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span>\r\n                        <span>\r\n                          " +
                        "  "));
            LorriLia.Component.Web.UI.OCCombobox __ctrl3;
            __ctrl3 = this.__BuildControlddlIsNot();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span>\r\n                        <span class=\"oc-subheade" +
                        "r-small\">\r\n                            &nbsp;"));
            System.Web.UI.WebControls.Localize __ctrl4;
            __ctrl4 = this.__BuildControlloc3();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                        </span>\r\n                        <span>\r\n              " +
                        "              "));
            LorriLia.Component.Web.UI.OCCombobox __ctrl5;
            __ctrl5 = this.__BuildControlddlSearchList();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span>\r\n                        <span>\r\n              " +
                        "              "));
            LorriLia.Component.Web.UI.OcButton __ctrl6;
            __ctrl6 = this.__BuildControlbtnGo();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span>\r\n                    </div>\r\n                " +
                        ""));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the search cell into the first row. This row has only one cell, so it fills just
        /// the first column of the table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// First row of tblSearchAndFilter, holding the search controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Heading text over the filter selector and its buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc5() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "Filter:";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the filter selector. With AutoPostBack on, the form posts back as soon as the
        /// choice changes. DropDownAutoWidth widens the drop-down list to fit its items. No items
        /// are added here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControlddlFilterBy() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlFilterBy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlFilterBy";
            @__ctrl.DropDownAutoWidth = Telerik.Web.UI.RadComboBoxDropDownAutoWidth.Enabled;
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }

        /// <summary>
        /// Content of the Detail button: a detail icon and the text Detail.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <i class=\"icon-oc-detail buttonIcon\"></i" +
                        ">Detail&nbsp;\r\n                                        "));
        }

        /// <summary>
        /// Builds the Detail button, which stays on the client: AutoPostBack is off, and a click
        /// calls the client function named transferWindow instead of posting to the server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlhypDetail() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.hypDetail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15));
            @__ctrl.ID = "hypDetail";
            @__ctrl.EnableViewState = false;
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Attributes["alternatetext"] = "Click to find the detail of the selected filter";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            @__ctrl.CssClass = "m-l-8 m-r-8 m-t-0";
            return @__ctrl;
        }

        /// <summary>
        /// Content of the Remove button: a delete icon and the text Remove.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control16(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <i class=\"icon-oc-delete buttonIcon\"></i>" +
                        "Remove&nbsp;\r\n                                        "));
        }

        /// <summary>
        /// Builds the Remove button with command name 'Remove'. Unlike Detail and New Filter, it
        /// sets no client click handler and does not turn AutoPostBack off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnRemove() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnRemove = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16));
            @__ctrl.ID = "btnRemove";
            @__ctrl.Attributes["alternatetext"] = "Select a filter name from the options provided in the list box and then Click here to remove the filter";
            @__ctrl.CommandName = "Remove";
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            @__ctrl.CssClass = "m-l-8 m-r-8 m-t-0";
            return @__ctrl;
        }

        /// <summary>
        /// Content of the New Filter button: an add icon and the text New Filter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            <i class=\"icon-oc-add buttonIcon\"></i>Ne" +
                        "w Filter&nbsp;\r\n                                        "));
        }

        /// <summary>
        /// Builds the New Filter button, wired like Detail: no postback, and a click goes to the
        /// client function transferWindow.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlhypCreateFilter() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.hypCreateFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17));
            @__ctrl.ID = "hypCreateFilter";
            @__ctrl.CssClass = "m-t-0 m-l-8 m-r-8";
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.EnableViewState = false;
            @__ctrl.Attributes["alternatetext"] = "Click to create a new filter";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }

        /// <summary>
        /// Left cell of the second row. The 'Filter:' heading sits above a nested one-row table
        /// that holds the filter selector and the Detail, Remove and New Filter buttons, one per
        /// cell, in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["class"] = "p-t-8 p-b-8";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"oc-subheader-small\">\r\n                        "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc5();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div>\r\n                        <tabl" +
                        "e>\r\n                            <tr>\r\n                                <td cl" +
                        "ass=\"v-align-baseline\">\r\n                                    "));
            LorriLia.Component.Web.UI.OCCombobox __ctrl2;
            __ctrl2 = this.__BuildControlddlFilterBy();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n       " +
                        "                             "));
            LorriLia.Component.Web.UI.OcButton __ctrl3;
            __ctrl3 = this.__BuildControlhypDetail();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n       " +
                        "                             "));
            LorriLia.Component.Web.UI.OcButton __ctrl4;
            __ctrl4 = this.__BuildControlbtnRemove();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n       " +
                        "                             "));
            LorriLia.Component.Web.UI.OcButton __ctrl5;
            __ctrl5 = this.__BuildControlhypCreateFilter();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n" +
                        "                        </table>\r\n                    </div>\r\n                " +
                        ""));
            return @__ctrl;
        }

        /// <summary>
        /// Heading text over the sort selector.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "Sort By:";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the 175px sort selector. AutoPostBack sends the form back as soon as a different
        /// sort option is picked.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControlddlSortList() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            this.ddlSortList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSortList";
            @__ctrl.AutoPostBack = true;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(175);
            return @__ctrl;
        }

        /// <summary>
        /// Builds a link button with command name 'Sort' and view state off. No Text is set, so it
        /// renders an empty link unless page code gives it content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnSort() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.btnSort = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSort";
            @__ctrl.CommandName = "Sort";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }

        /// <summary>
        /// Right cell of the second row. The 'Sort By:' heading sits above a nested table holding
        /// the sort selector and btnSort.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control18() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"oc-subheader-small\">\r\n                        "));
            System.Web.UI.WebControls.Localize __ctrl1;
            __ctrl1 = this.__BuildControlloc4();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div>\r\n                        <tabl" +
                        "e>\r\n                            <tr>\r\n                                <td>\r" +
                        "\n                                    "));
            LorriLia.Component.Web.UI.OCCombobox __ctrl2;
            __ctrl2 = this.__BuildControlddlSortList();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n     " +
                        "                               "));
            System.Web.UI.WebControls.LinkButton __ctrl3;
            __ctrl3 = this.__BuildControlbtnSort();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r" +
                        "\n                        </table>\r\n                    </div>\r\n               " +
                        " "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the filter cell and then the sort cell, which makes the second row the table's only
        /// two-column row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control14();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            @__ctrl2 = this.__BuildControl__control18();
            __ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Second row of tblSearchAndFilter, holding the filter and sort cells.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control13(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Receives the grid's master table view and changes nothing on it. The view keeps the
        /// grid's default settings plus anything page code sets.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control22(Telerik.Web.UI.GridTableView __ctrl) {
        }

        /// <summary>
        /// Builds the case grid with CSS class ocGrid and records it in grdCases. No columns or
        /// data source are set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGrid __BuildControlgrdCases() {
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.grdCases = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdCases";
            @__ctrl.CssClass = "ocGrid";
            this.__BuildControl__control22(@__ctrl.MasterTableView);
            return @__ctrl;
        }

        /// <summary>
        /// Hidden literal that renders nothing until code sets Visible to true, so it can hold
        /// error text without showing it by default.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControllitException() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litException = @__ctrl;
            @__ctrl.ID = "litException";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the Notify user control and records it in notifyMsg. It is hidden until code
        /// makes it visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Single cell of the third row. ColSpan 2 makes the grid, the error literal and the
        /// notification span both the filter column and the sort column of the row above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            @__ctrl.Attributes["class"] = "p-t-8 p-b-8";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            LorriLia.Component.Web.UI.OCGrid __ctrl1;
            __ctrl1 = this.__BuildControlgrdCases();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Literal __ctrl2;
            __ctrl2 = this.__BuildControllitException();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            ASP.usercontrol_notify_ascx __ctrl3;
            __ctrl3 = this.__BuildControlnotifyMsg();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the grid cell into the third row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control20(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control21();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Third row of tblSearchAndFilter, holding the case grid and its message controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control20(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the legends user control and records it in legend.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.tracker_legends_ascx __BuildControllegend() {
            ASP.tracker_legends_ascx @__ctrl;
            @__ctrl = new ASP.tracker_legends_ascx();
            this.legend = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "legend";
            return @__ctrl;
        }

        /// <summary>
        /// Single cell of the fourth row. It also spans two columns and holds the legend below the
        /// grid.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.ColSpan = 2;
            @__ctrl.Attributes["class"] = "p-t-8 p-b-8";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            ASP.tracker_legends_ascx __ctrl1;
            __ctrl1 = this.__BuildControllegend();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Puts the legend cell into the fourth row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control24(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            @__ctrl1 = this.__BuildControl__control25();
            __ctrl.Add(@__ctrl1);
        }
        
        /// <summary>
        /// Fourth row of tblSearchAndFilter, holding the legend.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.__BuildControl__control24(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four rows in display order: search, filter and sort, grid, legend. Changing the
        /// order of these calls changes the order of the rows on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableRowCollection __ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            @__ctrl1 = this.__BuildControl__control5();
            __ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            @__ctrl2 = this.__BuildControl__control12();
            __ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            @__ctrl3 = this.__BuildControl__control19();
            __ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            @__ctrl4 = this.__BuildControl__control23();
            __ctrl.Add(@__ctrl4);
        }

        /// <summary>
        /// Builds tblSearchAndFilter with class topgap, records it in its page member and fills its
        /// rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblSearchAndFilter() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblSearchAndFilter = @__ctrl;
            @__ctrl.ID = "tblSearchAndFilter";
            @__ctrl.Attributes["class"] = "topgap";
            this.__BuildControl__control4(@__ctrl.Rows);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the not-found user control, placed after the table. It is hidden until code sets
        /// it visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.usercontrol_notfound_ascx __BuildControlnotFound() {
            ASP.usercontrol_notfound_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_notfound_ascx();
            this.notFound = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notFound";
            @__ctrl.Visible = false;
            return @__ctrl;
        }

        /// <summary>
        /// Builds the page's single server form, ocform. Its children, top to bottom, are
        /// ZenreNoResource1, ScriptManager1, the popup helper script, the StickyBar script block,
        /// the menu, the title bar, the search-and-filter table and the not-found control. Controls
        /// that post back need to sit inside this form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.CustomControl.ZenreNoResource __ctrl1;
            __ctrl1 = this.__BuildControlZenreNoResource1();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCScriptManager __ctrl2;
            __ctrl2 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl2);
            // Popup helpers. displayFilterDetailPopup uses height 250 and width 600;
            // displayPrintPreviewPopUp uses height 500 and width 200. For the filter detail popup
            // the feature string comes out as
            // 'toolbar=0,location=0,scrollbars=1,height=250,width=600,left=200,top=200'. It is
            // passed to windowOpen with the name caseListWindow, and the returned window is
            // focused.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        <script type=\"text/javascript\">\r\n\r\n            // TODO: Write a contr" +
                        "ol for this part\r\n            function displayFilterDetailPopup(url) {\r\n      " +
                        "          displayCaseListPopUp(url, 250, 600);\r\n            }\r\n            fu" +
                        "nction displayPrintPreviewPopUp(url) {\r\n                displayCaseListPopUp(u" +
                        "rl, 500, 200);\r\n            }\r\n            function displayCaseListPopUp(url, hei" +
                        "ght, width) {\r\n                prop = \'toolbar=0,location=0,scrollbars=1,height" +
                        "=\' + height;\r\n                prop = prop + \',width=\' + width + \',left=200,top=" +
                        "200\';\r\n                windowOpen(url, \'caseListWindow\', prop).focus();\r\n      " +
                        "      }\r\n        </script>\r\n\r\n        "));
            LorriLia.Component.Web.UI.OCScriptBlock __ctrl3;
            __ctrl3 = this.__BuildControl__control3();
            __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        "));
            ASP.tracker_menus_ascx __ctrl4;
            __ctrl4 = this.__BuildControlmenuup();
            __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl5;
            __ctrl5 = this.__BuildControlbarSticky();
            __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl6;
            __ctrl6 = this.__BuildControltblSearchAndFilter();
            __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            ASP.usercontrol_notfound_ascx __ctrl7;
            __ctrl7 = this.__BuildControlnotFound();
            __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the body element, records it in Body and puts only the form inside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControlocform();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }

        /// <summary>
        /// Builds the page content. InitializeCulture runs first so culture settings are in place
        /// before any control is created. Then the doctype and opening html literal, the head, the
        /// body and the closing literal are added in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(tracker_caselist_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControlhead();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlBody();
            __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the control tree is built. The shared
            // dependency list is attached last; it is already filled, because a constructor always
            // runs before this method.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.tracker_caselist_aspx.__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a fixed value the framework uses to tell this page type apart, for example when
        /// it validates posted view state. Changing it changes which posted view state the page
        /// accepts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -877691031;
        }
        
        /// <summary>
        /// IHttpHandler entry point. It defers entirely to the base page, whose request processing
        /// runs the page life cycle, including FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
#pragma warning restore 1591
