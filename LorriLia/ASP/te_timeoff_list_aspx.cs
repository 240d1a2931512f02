/*
 * Builds, in code, the whole control tree of the time-off list page. The tree is a head with two
 * client script helpers, then a form holding the script and AJAX managers, a menu, a four-row
 * layout table and two modal windows. Each builder method creates one control, sets its
 * properties, stores it in the page member of the same name where there is one, and calls its
 * children's builders. That makes the FrameworkInitialize call into __BuildControlTree one
 * depth-first build of the page. A tab strip in the table switches three page views that host four
 * instances of the time-off list control.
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
    using LorriLia.TE;
    using LorriLia.TE.TimeOff;
    using LorriLia.Component.Web.UI;
    using LorriLia.General;
    using LorriLia.UserControl;
    using LorriLia.UserControl.Framework;
    using LorriLia.UserControl.TE;
    using LorriLia.Utils;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Serves the time-off list page. The members assigned in the builders below (ScriptManager1,
    /// rts, myRequests and the rest) are inherited from LorriLia.TE.TimeOff.List, so page code in
    /// that class reaches the controls built here. IRequiresSessionState is a marker that makes
    /// ASP.NET load session state read-write for each request to this handler.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timeoff_list_aspx : LorriLia.TE.TimeOff.List, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. It starts false and
        /// is set once the first constructor has filled __fileDependencies, after which later
        /// instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the eight virtual paths listed in the constructor.
        /// FrameworkInitialize attaches it to every instance, so an edit to the page file or to any
        /// listed user control file counts as a change the compiled page depends on.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Sets AppRelativeVirtualPath on every instance, because that value is per instance. The
        /// static dependency list is filled only while __initialized is still false, so its cost is
        /// paid by the first request that creates the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public te_timeoff_list_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/TE/TimeOff/List.aspx";
            if ((te_timeoff_list_aspx.@__initialized == false)) {
                // The array has eight slots: index 0 is the page's own file and indexes 1 to 7 are
                // user control files. Adding a user control to the page means growing the array
                // and adding its path here.
                dependencies = new string[8];
                dependencies[0] = "~/TE/TimeOff/List.aspx";
                dependencies[1] = "~/general/ActivitiesStream.ascx";
                dependencies[2] = "~/te/timeoff/Menus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                dependencies[5] = "~/general/QuickHelp.ascx";
                dependencies[6] = "~/general/NewImportButton.ascx";
                dependencies[7] = "~/TE/TimeOff/ListControl.ascx";
                te_timeoff_list_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set after the assignment above. If GetWrappedFileDependencies
                // throws, the flag stays false and the next instance tries again instead of
                // running with a null dependency list.
                te_timeoff_list_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Gives typed access to the request's profile. A null Context.Profile gives null. A
        /// profile of any other type makes the cast throw InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based wiring of page events. A method such as Page_Load
        /// is not hooked up just because of its name, so any handler needs to be attached
        /// explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gives typed access to the running application object. The cast throws
        /// InvalidCastException if the application instance is not a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates an empty title element. With it in the head, the page's Title property has an
        /// element to write into, and the title stays blank unless page code sets it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the head in render order: the title first, then a literal script block. The
        /// "head" argument is the tag name used when rendering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __title1;
            __title1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__title1);
            // ShowWindow looks up the window with client ID RadWindowManager1 and opens it.
            // openRadWindow sets the title and URL of CommentsWindow and then opens it. $find
            // comes from the ASP.NET AJAX client library emitted through ScriptManager1, so these
            // functions work only after that library has loaded. Renaming either window control
            // changes the ID this script looks for, and $find then returns null.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <script type=\"text/javascript\">\r\n        function ShowWindow() {\r\n            var oWnd = $find(\"RadWindowManager1\");\r\n            oWnd.show();\r\n        }\r\n        function openRadWindow(navUrl, title) {\r\n            var oWnd = $find(\"CommentsWindow\");\r\n            oWnd.SetTitle(title);\r\n            oWnd.setUrl(navUrl);\r\n            oWnd.show();\r\n        }\r\n    </script>\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// The script manager is placed first inside the form, because ASP.NET AJAX controls need
        /// one on the page ahead of them. EnablePageMethods lets browser script call static page
        /// methods marked as web methods through the PageMethods proxy.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            @__ctrl.EnablePageMethods = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the AJAX manager for the page and exposes it as ajaxManagerList. Any AJAX
        /// settings linking controls to each other are not set in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxManager @__BuildControlajaxManagerList() {
            LorriLia.Component.Web.UI.OCAjaxManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxManager();
            this.ajaxManagerList = @__ctrl;
            // The skin is applied before any property is assigned, so each value set afterwards
            // wins over the skin's value for that property. Every builder below that calls
            // ApplyStyleSheetSkin keeps this order.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ajaxManagerList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the loading panel and exposes it as loadingPanel. It is placed in the form right
        /// after the AJAX manager.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__BuildControlloadingPanel() {
            LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCAjaxLoadingPanel();
            this.loadingPanel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "loadingPanel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the time-off menu user control that renders above the layout table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private te_timeoff_menus_ascx @__BuildControlmenuup() {
            te_timeoff_menus_ascx @__ctrl;
            @__ctrl = new te_timeoff_menus_ascx();
            this.menuup = @__ctrl;
            // A user control created with new has not yet built its own contents.
            // InitializeAsUserControl attaches it to this page and runs its initialization, so its
            // children exist before it joins the tree. Every user control builder below calls it
            // before setting ID.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the notification user control and exposes it as notifyMsg.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            // Starts hidden. An invisible control renders nothing, so the notification appears
            // only after page code sets Visible to true on that request.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the only cell of row 1: the notification control, with whitespace literals on
        /// either side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            usercontrol_notify_ascx notifyMsg1;
            notifyMsg1 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(notifyMsg1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds row 1's single cell to the row's cell collection that is passed in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds row 1 of the layout table, the notification row, and fills its cells through the
        /// method above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the content of the balances button. The non-breaking spaces on each side pad
        /// the words inside the button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control11(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;My Balances&nbsp;"));
        }
        
        /// <summary>
        /// Builds the button that opens the balances window.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnMyTimeOff() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnMyTimeOff = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control11);
            @__ctrl.ID = "btnMyTimeOff";
            // View state is off, so nothing about this button is carried between requests. Its
            // settings come from this builder every time.
            @__ctrl.EnableViewState = false;
            // With AutoPostBack false, a click does not send the form to the server. NavigateUrl
            // runs ShowWindow in the browser instead, which opens RadWindowManager1 without a
            // round trip.
            @__ctrl.AutoPostBack = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "cursor: pointer;");
            @__ctrl.NavigateUrl = "javascript:ShowWindow();";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the left cell of row 2, which holds the balances button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            LorriLia.Component.Web.UI.OcButton btnMyTimeOff1;
            btnMyTimeOff1 = this.@__BuildControlbtnMyTimeOff();
            @__parser.AddParsedSubObject(btnMyTimeOff1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the new/import button user control and exposes it as btnList.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private general_newimportbutton_ascx @__BuildControlbtnList() {
            general_newimportbutton_ascx @__ctrl;
            @__ctrl = new general_newimportbutton_ascx();
            this.btnList = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "btnList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the activity stream user control and exposes it as activityStream.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private general_activitiesstream_ascx @__BuildControlactivityStream() {
            general_activitiesstream_ascx @__ctrl;
            @__ctrl = new general_activitiesstream_ascx();
            this.activityStream = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "activityStream";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the right cell of row 2. A right-floated wrapper with two left-floated children
        /// sets the import button and the activity stream side by side at the right edge. The
        /// trailing clear div makes the wrapper enclose its floats.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <div class=\"f-right\">\r\n                            <div class=\"f-left\">\r\n                                "));
            general_newimportbutton_ascx btnList1;
            btnList1 = this.@__BuildControlbtnList();
            @__parser.AddParsedSubObject(btnList1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                            <div class=\"f-left\">\r\n                                "));
            general_activitiesstream_ascx activityStream1;
            activityStream1 = this.@__BuildControlactivityStream();
            @__parser.AddParsedSubObject(activityStream1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                            <div class=\"clear\"></div>\r\n                        </div>\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills row 2 with two cells, left to right: the balances button, then the import and
        /// activity controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.@__BuildControl__control12();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Builds row 2 of the layout table from the two cells above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control9(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first tab. Its PageViewID ties it by ID to RadPageView0, the view holding the
        /// user's own requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadTab @__BuildControl__control17() {
            Telerik.Web.UI.RadTab @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadTab();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "My Requests";
            @__ctrl.PageViewID = "RadPageView0";
            @__ctrl.Value = "myRequests";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second tab, tied to RadPageView1, which holds the two approval lists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadTab @__BuildControl__control18() {
            Telerik.Web.UI.RadTab @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadTab();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Inbox";
            @__ctrl.Value = "inbox";
            @__ctrl.PageViewID = "RadPageView1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third tab, tied to RadPageView2, which holds the archived list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadTab @__BuildControl__control19() {
            Telerik.Web.UI.RadTab @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadTab();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Text = "Archived";
            @__ctrl.Value = "archived";
            @__ctrl.PageViewID = "RadPageView2";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// The tabs' indexes follow the order they are added: My Requests 0, Inbox 1, Archived 2.
        /// The strip's SelectedIndex of 0 therefore opens on My Requests.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control16(Telerik.Web.UI.RadTabCollection @__ctrl) {
            Telerik.Web.UI.RadTab __ctrl1;
            __ctrl1 = this.@__BuildControl__control17();
            @__ctrl.Add(__ctrl1);
            Telerik.Web.UI.RadTab __ctrl2;
            __ctrl2 = this.@__BuildControl__control18();
            @__ctrl.Add(__ctrl2);
            Telerik.Web.UI.RadTab __ctrl3;
            __ctrl3 = this.@__BuildControl__control19();
            @__ctrl.Add(__ctrl3);
        }
        
        /// <summary>
        /// Builds the tab strip and links it to RadMultiPage1 by ID through MultiPageID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadTabStrip @__BuildControlrts() {
            Telerik.Web.UI.RadTabStrip @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadTabStrip();
            this.rts = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "rts";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "line-height: 1;");
            // Each of the three tabs is 150 pixels wide, 450 in all. When the strip has less room
            // than that, ScrollChildren shows scroll buttons, which the next setting places at the
            // right.
            @__ctrl.ScrollChildren = true;
            @__ctrl.MultiPageID = "RadMultiPage1";
            // Both this strip and RadMultiPage1 start at index 0, and tab 0 names RadPageView0,
            // the first view. The selected tab and the shown view therefore agree on first render.
            @__ctrl.SelectedIndex = 0;
            @__ctrl.ScrollButtonsPosition = Telerik.Web.UI.TabStripScrollButtonsPosition.Right;
            this.@__BuildControl__control16(@__ctrl.Tabs);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first of four instances of the same list control type. Each instance has its
        /// own member and a distinct ID. A user control is a naming container, so the distinct IDs
        /// also keep the children of the four instances apart.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private te_timeoff_listcontrol_ascx @__BuildControlmyRequests() {
            te_timeoff_listcontrol_ascx @__ctrl;
            @__ctrl = new te_timeoff_listcontrol_ascx();
            this.myRequests = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "myRequests";
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the Archive button's content: an icon element followed by the label and a
        /// trailing non-breaking space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control20(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    <i class=\"icon-oc-archive buttonIcon\"></i>Archive&nbsp;\r\n                                                "));
        }
        
        /// <summary>
        /// Builds the Archive button. No click handler is attached in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnArchive() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnArchive = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control20);
            @__ctrl.ID = "btnArchive";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Archive");
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the Delete button's content: an icon element followed by the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control21(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    <i class=\"icon-oc-delete buttonIcon\"></i>Delete&nbsp;\r\n                                                "));
        }
        
        /// <summary>
        /// Builds the Delete button the same way as Archive: a link-style button with view state
        /// off and no handler attached here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnDelete() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnDelete = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control21);
            @__ctrl.ID = "btnDelete";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Delete");
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the My Requests view. The myRequests list comes first, then a table holding
        /// Archive and Delete, so the two buttons render below the list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadPageView @__BuildControlRadPageView0() {
            Telerik.Web.UI.RadPageView @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadPageView();
            this.RadPageView0 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadPageView0";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <div>\r\n                                    <div id=\"Contentgrid\" style=\"padding-top: 39px\">\r\n                                        "));
            te_timeoff_listcontrol_ascx myRequests1;
            myRequests1 = this.@__BuildControlmyRequests();
            @__parser.AddParsedSubObject(myRequests1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n                                <table class=\"m-t-16\">\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));
            LorriLia.Component.Web.UI.OcButton btnArchive1;
            btnArchive1 = this.@__BuildControlbtnArchive();
            @__parser.AddParsedSubObject(btnArchive1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            LorriLia.Component.Web.UI.OcButton btnDelete1;
            btnDelete1 = this.@__BuildControlbtnDelete();
            @__parser.AddParsedSubObject(btnDelete1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the list instance for requests waiting for this user's approval. It is the upper
        /// of the two lists in the Inbox view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private te_timeoff_listcontrol_ascx @__BuildControlapproveList() {
            te_timeoff_listcontrol_ascx @__ctrl;
            @__ctrl = new te_timeoff_listcontrol_ascx();
            this.approveList = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "approveList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the list instance for requests this user has already approved. It is the lower
        /// list in the Inbox view.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private te_timeoff_listcontrol_ascx @__BuildControlmyApprovalList() {
            te_timeoff_listcontrol_ascx @__ctrl;
            @__ctrl = new te_timeoff_listcontrol_ascx();
            this.myApprovalList = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "myApprovalList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Inbox view: a table with one heading row and one list row for requests to
        /// approve, then the same pair for requests already approved.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadPageView @__BuildControlRadPageView1() {
            Telerik.Web.UI.RadPageView @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadPageView();
            this.RadPageView1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadPageView1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <div>\r\n                                    <div id=\"Contentgrid\" class=\"clear\">\r\n                                        <table>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    <h3><i class=\"icon-oc-grant buttonIcon\"></i>&nbsp;Time offs to approve</h3>\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    "));
            te_timeoff_listcontrol_ascx approveList1;
            approveList1 = this.@__BuildControlapproveList();
            @__parser.AddParsedSubObject(approveList1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    <h3><i class=\"icon-oc-saveandclose buttonIcon\"></i>&nbsp;Time offs approved by me</h3>\r\n                                                </td>\r\n                                            </tr>\r\n                                            <tr>\r\n                                                <td>\r\n                                                    "));
            te_timeoff_listcontrol_ascx myApprovalList1;
            myApprovalList1 = this.@__BuildControlmyApprovalList();
            @__parser.AddParsedSubObject(myApprovalList1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n                                            </tr>\r\n                                        </table>\r\n                                    </div>\r\n                                </div>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the list instance shown in the Archived view. The member and ID keep the spelling
        /// archievedList, and page code refers to it by that name.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private te_timeoff_listcontrol_ascx @__BuildControlarchievedList() {
            te_timeoff_listcontrol_ascx @__ctrl;
            @__ctrl = new te_timeoff_listcontrol_ascx();
            this.archievedList = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "archievedList";
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the Restore button's content: an icon element followed by the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control22(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    <i class=\"icon-oc-accrual buttonIcon\"></i>Restore&nbsp;\r\n                                                "));
        }
        
        /// <summary>
        /// Builds the Restore button the same way as Archive and Delete, with no handler attached
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnRestore() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnRestore = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control22);
            @__ctrl.ID = "btnRestore";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Restore");
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.LinkButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the Archived view: the archievedList list, then a table holding the Restore
        /// button below it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadPageView @__BuildControlRadPageView2() {
            Telerik.Web.UI.RadPageView @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadPageView();
            this.RadPageView2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadPageView2";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <div>\r\n                                    <div id=\"Contentgrid\" style=\"padding-top: 39px\">\r\n                                        "));
            te_timeoff_listcontrol_ascx archievedList1;
            archievedList1 = this.@__BuildControlarchievedList();
            @__parser.AddParsedSubObject(archievedList1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </div>\r\n                                </div>\r\n                                <table class=\"m-t-16\">\r\n                                    <tr>\r\n                                        <td>\r\n                                            "));
            LorriLia.Component.Web.UI.OcButton btnRestore1;
            btnRestore1 = this.@__BuildControlbtnRestore();
            @__parser.AddParsedSubObject(btnRestore1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                    </tr>\r\n                                </table>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the container for the three views. Views are added in tab order, so view index 0,
        /// 1 and 2 line up with tab index 0, 1 and 2. SelectedIndex 0 shows My Requests first.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadMultiPage @__BuildControlRadMultiPage1() {
            Telerik.Web.UI.RadMultiPage @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadMultiPage();
            this.RadMultiPage1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadMultiPage1";
            @__ctrl.SelectedIndex = 0;
            @__ctrl.CssClass = "outerMultiPage";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Telerik.Web.UI.RadPageView RadPageView01;
            RadPageView01 = this.@__BuildControlRadPageView0();
            @__parser.AddParsedSubObject(RadPageView01);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            Telerik.Web.UI.RadPageView RadPageView11;
            RadPageView11 = this.@__BuildControlRadPageView1();
            @__parser.AddParsedSubObject(RadPageView11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                            "));
            Telerik.Web.UI.RadPageView RadPageView21;
            RadPageView21 = this.@__BuildControlRadPageView2();
            @__parser.AddParsedSubObject(RadPageView21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single cell of row 3. The tab strip sits in a left-floated div inside a
        /// clearing div, so the page views that follow start on a new line below the tabs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "p-t-12");
            @__ctrl.ColSpan = 3;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <div class=\"clear\">\r\n                            <div class=\"f-left\">\r\n                                "));
            Telerik.Web.UI.RadTabStrip rts1;
            rts1 = this.@__BuildControlrts();
            @__parser.AddParsedSubObject(rts1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </div>\r\n                        </div>\r\n                        "));
            Telerik.Web.UI.RadMultiPage RadMultiPage11;
            RadMultiPage11 = this.@__BuildControlRadMultiPage1();
            @__parser.AddParsedSubObject(RadMultiPage11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds row 3's single cell to the row's cell collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control14(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control15();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds row 3 of the layout table: the tab strip and its page views.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control14(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the quick help user control at a fixed width of 650 pixels.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private general_quickhelp_ascx @__BuildControlquickhelp1() {
            general_quickhelp_ascx @__ctrl;
            @__ctrl = new general_quickhelp_ascx();
            this.quickhelp1 = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "quickhelp1";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(650, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the quick help wrapper. It is hidden, so neither the div nor the quick help
        /// inside it renders until page code sets Visible to true. The quick help control is still
        /// built and initialized on every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlQHTimeoffList() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.QHTimeoffList = @__ctrl;
            @__ctrl.ID = "QHTimeoffList";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "clear f-right");
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            general_quickhelp_ascx quickhelp11;
            quickhelp11 = this.@__BuildControlquickhelp1();
            @__parser.AddParsedSubObject(quickhelp11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the single cell of row 4, which holds the hidden quick help wrapper.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control25() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            System.Web.UI.HtmlControls.HtmlGenericControl QHTimeoffList1;
            QHTimeoffList1 = this.@__BuildControlQHTimeoffList();
            @__parser.AddParsedSubObject(QHTimeoffList1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds row 4's single cell to the row's cell collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control24(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control25();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Builds row 4 of the layout table: the quick help row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control23() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control24(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four rows in render order: notification, buttons, tabs with views, and quick
        /// help. Moving a line here moves that row on the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.@__BuildControl__control5();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl2;
            __ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl3;
            __ctrl3 = this.@__BuildControl__control13();
            @__ctrl.Add(__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl4;
            __ctrl4 = this.@__BuildControl__control23();
            @__ctrl.Add(__ctrl4);
        }
        
        /// <summary>
        /// Builds the layout table that holds almost all visible content, and exposes it as
        /// timesheetList.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltimesheetList() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.timesheetList = @__ctrl;
            @__ctrl.ID = "timesheetList";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "w-100");
            this.@__BuildControl__control4(@__ctrl.Rows);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a literal with one static slot and one data-bound slot. The static slot is never
        /// set, so only the bound name renders. The handler attached here fills the bound slot each
        /// time the literal is data-bound.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control32() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control32);
            return @__ctrl;
        }

        /// <summary>
        /// Runs once for each grid row as it binds. sender is that row's literal, and this.Eval
        /// reads payroll_full_name from the data item currently being bound. Convert.ToString with
        /// the current culture turns the value into text, and a null field shows as no text.
        /// </summary>
        public void @__DataBind__control32(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("payroll_full_name"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Builds the hyperlink for one grid row. Its only child is the bound name literal, so the
        /// link's text is the payroll name. A new link with ID hypPayrollName is made for each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControl__control31() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypPayrollName";
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control32();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Serves as the Category column's item template. The grid calls it once for each row it
        /// creates, so every row gets fresh controls wrapped in whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control30(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                    "));
            System.Web.UI.WebControls.HyperLink hypPayrollName1;
            hypPayrollName1 = this.@__BuildControl__control31();
            @__parser.AddParsedSubObject(hypPayrollName1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
        }
        
        /// <summary>
        /// Builds the Category column. The null second argument means the template has no method
        /// for extracting values, so binding runs one way only, from data to display.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridTemplateColumn @__BuildControl__control29() {
            LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control30, null);
            @__ctrl.HeaderText = "Category";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a literal with two static slots and one bound slot. It renders static 0, then
        /// bound 0, then static 1. That is whitespace, then the balance text, then whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control35() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control35);
            return @__ctrl;
        }

        /// <summary>
        /// Runs once for each bound row. It passes that row's payroll_category_id, together with
        /// the user and group IDs from SessionSettings, to GetPayrollDetails and shows the result
        /// as text. With five category rows, GetPayrollDetails is called five times on each bind.
        /// </summary>
        public void @__DataBind__control35(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.GetPayrollDetails(this.Eval("payroll_category_id"), LorriLia.Utils.SessionSettings.UserId, LorriLia.Utils.SessionSettings.GroupId), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        /// <summary>
        /// Serves as the Balance column's item template: it adds one freshly built balance literal
        /// for each row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control34(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1;
            __ctrl1 = this.@__BuildControl__control35();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Builds the Balance column, one-way bound like Category.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridTemplateColumn @__BuildControl__control33() {
            LorriLia.Component.Web.UI.OCGridTemplateColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(this.@__BuildControl__control34, null);
            @__ctrl.HeaderText = "Balance";
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the columns left to right: Category, then Balance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control28(Telerik.Web.UI.GridColumnCollection @__ctrl) {
            LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl1;
            __ctrl1 = this.@__BuildControl__control29();
            @__ctrl.Add(__ctrl1);
            LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl2;
            __ctrl2 = this.@__BuildControl__control33();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Configures the grid's master table view: sorting is off, then the two columns are added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control27(Telerik.Web.UI.GridTableView @__ctrl) {
            @__ctrl.AllowSorting = false;
            this.@__BuildControl__control28(@__ctrl.Columns);
        }
        
        /// <summary>
        /// Builds the balances grid, 400 pixels wide.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGrid @__BuildControlgrdCategories() {
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            this.grdCategories = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdCategories";
            @__ctrl.CssClass = "ocGrid";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);
            // With view state disabled, the grid's rows are not saved between requests. After a
            // postback the grid has no rows unless it is bound again on that request.
            @__ctrl.ViewStateMode = System.Web.UI.ViewStateMode.Disabled;
            this.@__BuildControl__control27(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        /// <summary>
        /// Supplies the balances window's content: a table whose single cell holds grdCategories.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control26(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                    <table class=\"topgap\">\r\n                        <tr>\r\n                            <td>\r\n                                "));
            LorriLia.Component.Web.UI.OCGrid grdCategories1;
            grdCategories1 = this.@__BuildControlgrdCategories();
            @__parser.AddParsedSubObject(grdCategories1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                    </table>\r\n                "));
        }
        
        /// <summary>
        /// Builds the modal window that ShowWindow opens, titled My Balances. Its content comes
        /// from the template above rather than from a URL. At 490 by 400 pixels it holds the
        /// 400-pixel grid with 90 pixels of width to spare.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCWindow @__BuildControlRadWindowManager1() {
            LorriLia.Component.Web.UI.OCWindow @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCWindow();
            this.RadWindowManager1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control26);
            @__ctrl.ID = "RadWindowManager1";
            @__ctrl.Modal = true;
            // The flags are combined with a bitwise OR, so the window can only be closed and
            // moved. Every other behavior, such as resizing, is left out.
            @__ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            // Limits the window to the element with ID NavigateUrlZone.
            @__ctrl.RestrictionZoneID = "NavigateUrlZone";
            @__ctrl.VisibleStatusbar = false;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(490, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Title = "My Balances";
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second modal window, 500 by 350 pixels. It has no content template.
        /// openRadWindow gives it a URL and title in the browser, so what it shows is whatever page
        /// that URL loads.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCWindow @__BuildControlCommentsWindow() {
            LorriLia.Component.Web.UI.OCWindow @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCWindow();
            this.CommentsWindow = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "CommentsWindow";
            @__ctrl.Modal = true;
            @__ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(350, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.VisibleStatusbar = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form. The order of the children is the order they render: script manager,
        /// AJAX manager, loading panel, menu, layout table, then the two windows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCScriptManager ScriptManager11;
            ScriptManager11 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(ScriptManager11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCAjaxManager ajaxManagerList1;
            ajaxManagerList1 = this.@__BuildControlajaxManagerList();
            @__parser.AddParsedSubObject(ajaxManagerList1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCAjaxLoadingPanel loadingPanel1;
            loadingPanel1 = this.@__BuildControlloadingPanel();
            @__parser.AddParsedSubObject(loadingPanel1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            te_timeoff_menus_ascx menuup1;
            menuup1 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(menuup1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        <div class=\"topgap\">\r\n\r\n            "));
            System.Web.UI.HtmlControls.HtmlTable timesheetList1;
            timesheetList1 = this.@__BuildControltimesheetList();
            @__parser.AddParsedSubObject(timesheetList1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            LorriLia.Component.Web.UI.OCWindow RadWindowManager11;
            RadWindowManager11 = this.@__BuildControlRadWindowManager1();
            @__parser.AddParsedSubObject(RadWindowManager11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n            "));
            LorriLia.Component.Web.UI.OCWindow CommentsWindow1;
            CommentsWindow1 = this.@__BuildControlCommentsWindow();
            @__parser.AddParsedSubObject(CommentsWindow1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body element, exposed as Body, with the form as its only control between two
        /// whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm form11;
            form11 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(form11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's top level. InitializeCulture runs first, so the request's culture is
        /// in place before any control is created. Then come the doctype and opening html literal,
        /// the head, the body and the closing literal, in render order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(te_timeoff_list_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __control21;
            __control21 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(__control21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl Body1;
            Body1 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(Body1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Runs the base initialization first, then builds the whole control tree, then attaches
        /// the shared dependency list filled by the constructor.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(te_timeoff_list_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a fixed value, so every instance reports the same one. ASP.NET uses this value
        /// when checking posted view state, so changing it makes view state posted under the old
        /// value fail that check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -1784049091;
        }
        
        /// <summary>
        /// Hands the request to the page's base processing, which runs the page life cycle on this
        /// instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
