/*
 * Builds the server-side control tree for the document-search page and serves it as an HTTP
 * handler that has session access. The constructor records the page file and four user-control
 * files it depends on, once for the type. FrameworkInitialize then points the page at its shared
 * string resource, builds the tree, registers those dependencies and turns on request validation.
 * The tree nests head, body and form; the form builder creates every label, field, validator, date
 * picker and button in page order, with literal HTML between them, so the render order follows the
 * order of the AddParsedSubObject calls. A small factory class at the end creates page instances
 * through the parameterless constructor.
 */
namespace ASP {
    using System;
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
    
    
    public class desktop_docmgmt_search_aspx : LorriLia.Desktop.DocMgmt.search, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Filled by __BuildControlloc2 while the form is built, so it is null until
        /// FrameworkInitialize has run.
        /// </summary>
        protected global::System.Web.UI.WebControls.Localize loc2;
        /// <summary>
        /// Filled by __BuildControlloc8 during the same form build; it holds the label placed in
        /// front of the date-type drop-down.
        /// </summary>
        protected global::System.Web.UI.WebControls.Localize loc8;
        
        /// <summary>
        /// Static, so it is shared by every instance of the page type: the first constructed
        /// instance sets it, and later instances skip the dependency setup in the constructor.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize; every
        /// CreateResourceBasedLiteralControl call in the form builder reads its literal HTML from
        /// this resource.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Set once by the constructor and read by FrameworkInitialize for each request, which
        /// works because a page's constructor always runs before its FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_docmgmt_search_aspx() {
            // Gives the page its app-relative location, which ASP.NET uses to resolve "~" paths
            // such as the button icon URLs.
            this.AppRelativeVirtualPath = "~/Desktop/DocMgmt/search.aspx";
            // Only the first instance builds the dependency list; the array is wrapped and cached
            // in a static field so later requests reuse it.
            if ((ASP.desktop_docmgmt_search_aspx.__initialized == false)) {
                string[] dependencies;
                // Five entries: the page file itself plus the four user-control files it includes.
                // If a file is added to or removed from the page, this size and the indexes below
                // must change together.
                dependencies = new string[5];
                dependencies[0] = "~/Desktop/DocMgmt/search.aspx";
                dependencies[1] = "~/UserControl/datetimeui.ascx";
                dependencies[2] = "~/Desktop/DocMgmt/Menus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                // GetWrappedFileDependencies turns the virtual paths into the form
                // AddWrappedFileDependencies expects; the flag is set only after this succeeds, so
                // a failure here leaves the next constructor to try again.
                ASP.desktop_docmgmt_search_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.desktop_docmgmt_search_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Hides the inherited Profile with a typed view; the cast throws InvalidCastException if
        /// the configured profile object is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers by method name, such as
        /// Page_Load, so every event handler has to be attached explicitly, as the validators below
        /// do.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the running application object; the cast fails if the application class
        /// is not global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// The title element gets no ID and no field; it exists only as a child of head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the head element, stores it in the page's head field, and adds the title as its
        /// only child.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser;
            // Children are added through IParserAccessor, the same path the parser uses, so they
            // join the control tree in this order.
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// The script manager is the first child of the form, ahead of every control that might
        /// register scripts with it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.desktop_docmgmt_menus_ascx @__BuildControlmenuup() {
            ASP.desktop_docmgmt_menus_ascx @__ctrl;
            @__ctrl = new ASP.desktop_docmgmt_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlvalTxtSearchStr() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.valTxtSearchStr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valTxtSearchStr";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ControlToValidate = "txtSearchStr";
            @__ctrl.EnableClientScript = false;
            // Removing the handler before adding it keeps validateText attached exactly once, even
            // if this builder runs twice on the same instance.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.validateText);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.validateText);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CustomValidator @__BuildControlvaltxtFileSize() {
            global::System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.CustomValidator();
            this.valtxtFileSize = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valtxtFileSize";
            @__ctrl.Display = global::System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ControlToValidate = "txtFileSize";
            @__ctrl.EnableClientScript = false;
            // Same remove-then-add pattern as the text validator, so validateSize is not invoked
            // twice for one validation pass.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.validateSize);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.validateSize);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Search for Files";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = @"Enter Search data in one or more fields.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Text";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtSearchStr() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSearchStr = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSearchStr";
            @__ctrl.Columns = 30;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "in";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlSearchOpt() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlSearchOpt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSearchOpt";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = @"Type a word or a part of word";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc6() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc6 = @__ctrl;
            @__ctrl.ID = "loc6";
            @__ctrl.Text = "File Size";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlSizeOpt() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlSizeOpt = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSizeOpt";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtFileSize() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtFileSize = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtFileSize";
            // Columns and MaxLength differ on purpose of layout only: a six-character value still
            // fits, with the box showing about five characters at a time.
            @__ctrl.Columns = 5;
            @__ctrl.MaxLength = 6;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc7() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.ID = "loc7";
            @__ctrl.Text = "File Size Kb";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc8() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc8 = @__ctrl;
            @__ctrl.ID = "loc8";
            @__ctrl.Text = "Date";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc9() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc9 = @__ctrl;
            @__ctrl.ID = "loc9";
            @__ctrl.Text = "Type";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlLstDate() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlLstDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlLstDate";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc10() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc10 = @__ctrl;
            @__ctrl.ID = "loc10";
            @__ctrl.Text = "From";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCDatePicker @__BuildControlocdpFromDate() {
            global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCDatePicker();
            this.ocdpFromDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ocdpFromDate";
            @__ctrl.MinDate = new global::System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("160px");
            @__ctrl.Skin = "Outlook";
            @__ctrl.MaxDate = new global::System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            // A TabIndex of -1 takes the calendar popup button out of keyboard tab order, so Tab
            // moves from the date box to the next field.
            @__ctrl.DatePopupButton.TabIndex = ((short)(-1));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc11() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc11 = @__ctrl;
            @__ctrl.ID = "loc11";
            @__ctrl.Text = "To";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCDatePicker @__BuildControlocdpToDate() {
            global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCDatePicker();
            this.ocdpToDate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ocdpToDate";
            @__ctrl.MinDate = new global::System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("160px");
            @__ctrl.Skin = "Outlook";
            @__ctrl.MaxDate = new global::System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            @__ctrl.DatePopupButton.TabIndex = ((short)(-1));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSearch() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSearch";
            @__ctrl.CommandName = "Search";
            // View state is off, so the button's text and icon come from these settings on every
            // request rather than from the posted state.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Search.gif";
            @__ctrl.Text = "Search";
            @__ctrl.SetAttribute("AlternateText", "Search");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnCancel() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnCancel";
            @__ctrl.CommandName = "Cancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            @__ctrl.Text = "Cancel";
            @__ctrl.SetAttribute("AlternateText", "Return to the Previous Screen");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            ASP.desktop_docmgmt_menus_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                "));
            ASP.usercontrol_notify_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            global::System.Web.UI.WebControls.CustomValidator @__ctrl4;
            @__ctrl4 = this.@__BuildControlvalTxtSearchStr();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            global::System.Web.UI.WebControls.CustomValidator @__ctrl5;
            @__ctrl5 = this.@__BuildControlvaltxtFileSize();
            @__parser.AddParsedSubObject(@__ctrl5);
            // CreateResourceBasedLiteralControl reads a slice of the shared string resource; the
            // first argument of each call equals the previous call's first plus second, for
            // example 0+276=276 and 276+386=662, so the slices follow each other back to back.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 276, true));
            global::System.Web.UI.WebControls.Localize @__ctrl6;
            @__ctrl6 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            <span class=\"clear-s1\">\r\n                                "));
            global::System.Web.UI.WebControls.Localize @__ctrl7;
            @__ctrl7 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(276, 386, true));
            global::System.Web.UI.WebControls.Localize @__ctrl8;
            @__ctrl8 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl8);
            // Continues the slices: 662+396=1058, which is where the slice after the search-option
            // drop-down begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(662, 396, true));
            global::System.Web.UI.WebControls.TextBox @__ctrl9;
            @__ctrl9 = this.@__BuildControltxtSearchStr();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td>\r\n                                                    &nbsp;"));
            global::System.Web.UI.WebControls.Localize @__ctrl10;
            @__ctrl10 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl11;
            @__ctrl11 = this.@__BuildControlddlSearchOpt();
            @__parser.AddParsedSubObject(@__ctrl11);
            // 1058+298=1356 starts the next slice, keeping the resource slices contiguous across
            // the form.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1058, 298, true));
            global::System.Web.UI.WebControls.Localize @__ctrl12;
            @__ctrl12 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1356, 610, true));
            global::System.Web.UI.WebControls.Localize @__ctrl13;
            @__ctrl13 = this.@__BuildControlloc6();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1966, 396, true));
            global::System.Web.UI.WebControls.DropDownList @__ctrl14;
            @__ctrl14 = this.@__BuildControlddlSizeOpt();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                                <td class=\"light1-m1\">\r\n                                                    &nbsp;"));
            global::System.Web.UI.WebControls.TextBox @__ctrl15;
            @__ctrl15 = this.@__BuildControltxtFileSize();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    &nbsp;("));
            global::System.Web.UI.WebControls.Localize @__ctrl16;
            @__ctrl16 = this.@__BuildControlloc7();
            @__parser.AddParsedSubObject(@__ctrl16);
            // 2362+376=2738, the start of the slice after the date label; changing the surrounding
            // HTML would shift every later pair.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2362, 376, true));
            global::System.Web.UI.WebControls.Localize @__ctrl17;
            @__ctrl17 = this.@__BuildControlloc8();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(2738, 417, true));
            global::System.Web.UI.WebControls.Localize @__ctrl18;
            @__ctrl18 = this.@__BuildControlloc9();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":&nbsp;\r\n                                                </td>\r\n                                                <td>\r\n                                                    "));
            global::System.Web.UI.WebControls.DropDownList @__ctrl19;
            @__ctrl19 = this.@__BuildControlddlLstDate();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3155, 285, true));
            global::System.Web.UI.WebControls.Localize @__ctrl20;
            @__ctrl20 = this.@__BuildControlloc10();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":&nbsp;\r\n                                                </td>\r\n                                                <td>\r\n                                                    \r\n                                                    "));
            global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl21;
            @__ctrl21 = this.@__BuildControlocdpFromDate();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3440, 285, true));
            global::System.Web.UI.WebControls.Localize @__ctrl22;
            @__ctrl22 = this.@__BuildControlloc11();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":&nbsp;\r\n                                                </td>\r\n                                                <td>\r\n                                                    \r\n                                                    "));
            global::LorriLia.Component.Web.UI.OCDatePicker @__ctrl23;
            @__ctrl23 = this.@__BuildControlocdpToDate();
            @__parser.AddParsedSubObject(@__ctrl23);
            // 3725+456=4181 ends the last resource slice; the HTML after the buttons is kept as
            // plain literals.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(3725, 456, true));
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl24;
            @__ctrl24 = this.@__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(@__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl25;
            @__ctrl25 = this.@__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.desktop_docmgmt_search_aspx @__ctrl) {
            // Culture is set before any control is created, so Localize and date-picker controls
            // built below already run under the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.desktop_docmgmt_search_aspx.__stringResource, 0);
            this.@__BuildControlTree(this);
            // Registers the cached dependency list, which the constructor always sets before this
            // method runs.
            this.AddWrappedFileDependencies(ASP.desktop_docmgmt_search_aspx.__fileDependencies);
            // Turns on request validation, so posted form values, query strings and cookies are
            // checked for dangerous markup when they are read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -471006376;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    
    
    /// <summary>
    /// The private constructor means the class is never instantiated; it only exposes a static
    /// creation method.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class FastObjectFactory_app_web_search_aspx_5a06ee80 {
        
        private FastObjectFactory_app_web_search_aspx_5a06ee80() {
        }
        
        /// <summary>
        /// Creates the page through its parameterless constructor, so the first call also runs the
        /// one-time dependency setup.
        /// </summary>
        private static object Create_ASP_desktop_docmgmt_search_aspx() {
            ASP.desktop_docmgmt_search_aspx @__o = new ASP.desktop_docmgmt_search_aspx();
            return @__o;
        }
    }
}
#pragma warning restore 1591
