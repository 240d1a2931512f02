/*
 * Builds a calendar view for the customer portal as a user control. During initialization it
 * creates seven child controls in a fixed order and attaches them to itself. A render callback
 * then writes static HTML and script around those children. The callback reaches each child only
 * by its position in the Controls collection, so the build order and the render order must stay in
 * step. The request URL and today's date come from the CalendarPublishItem base class.
 */
namespace ASP {
    using LorriLia.Extranet.Users.Control;
    using LorriLia.CustomControl;
    using LorriLia.General;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Profile;
    using LorriLia.Desktop;
    using System.Data.SqlTypes;
    
    
    /// <summary>
    /// Connects the CalendarPublish.ascx markup to CalendarPublishItem. The fields it assigns, such
    /// as newEvntMnu, navigateBar and calTable, are not declared in this class, so they come from
    /// the base class.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customerportal_users_control_calendarpublish_ascx : CalendarPublishItem {
        
        #line hidden
        /// <summary>
        /// Shared by all instances. The first construction sets it to true, and later constructions
        /// find it already set and leave it alone.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customerportal_users_control_calendarpublish_ascx() {
            // Gives the control's markup location relative to the application root. The framework
            // resolves this control's relative URLs against it.
            this.AppRelativeVirtualPath = "~/CustomerPortal/Users/Control/CalendarPublish.ascx";
            if ((global::ASP.customerportal_users_control_calendarpublish_ascx.@__initialized == false)) {
                global::ASP.customerportal_users_control_calendarpublish_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. The cast throws InvalidCastException if a
        /// different profile type is configured, and it yields null when Context.Profile is null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops the framework from wiring handlers by naming convention, such as
        /// Page_Load, so any handler this control needs must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Casts the running HttpApplication to the application's global_asax class so its members
        /// can be used with static typing. The cast throws InvalidCastException if the application
        /// object is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// The skin is applied before IsBasicFunctions is set, so the value set here wins over
        /// anything the stylesheet theme supplies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ZenreNoResource @__BuildControl__control2() {
            ZenreNoResource @__ctrl;
            @__ctrl = new ZenreNoResource();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the td for the request-appointment menu. Its content is not child controls but
        /// markup written by __RendernewEvntMnu, which is hooked in through
        /// SetRenderMethodDelegate. The cell still emits its own td tag with the id and style given
        /// here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControlnewEvntMnu() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.newEvntMnu = @__ctrl;
            @__ctrl.ID = "newEvntMnu";
            @__ctrl.Attributes["style"] = "width: 33%; vertical-align: middle; white-space: nowrap";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RendernewEvntMnu));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes a hover-styled div: mouseover and mouseout swap its class between exMnuOvr and
        /// exMnuOut. The string from getRequestEventUrl is written as-is into the double-quoted
        /// onclick attribute. That string must therefore be valid JavaScript and must not contain
        /// an unescaped double quote.
        /// </summary>
        private void @__RendernewEvntMnu(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n                                    <div class=\"exMnuOut\"\r\n                                        style=\"padding: 5px; width: 200px\"\r\n                                        onmouseover=\"this.className=\'exMnuOvr\'\"\r\n                                        onmouseout=\"this.className=\'exMnuOut\'\"\r\n                                        onclick=\"");
            
            #line 17 "CustomerPortal/Users/Control/CalendarPublish.ascx"
            @__w.Write(base.getRequestEventUrl());
            
            #line default
            #line hidden
            @__w.Write("\"\r\n                                        title=\"Request a new event\">\r\n                                        <div style=\"vertical-align: bottom\">\r\n                                            <i class=\"icon-oc-add buttonIcon\"></i>\r\n                                            Request New Appointment\r\n                                        </div>\r\n                                    </div>\r\n                                ");
        }
        
        /// <summary>
        /// The bar is created as the concrete general_datenavigatebar_ascx but stored under its
        /// DateNavigateBar type. It is created with new rather than loaded from its markup path, so
        /// InitializeAsUserControl must run to tie it to this page and let it build its own
        /// children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DateNavigateBar @__BuildControlnavigateBar() {
            DateNavigateBar @__ctrl;
            @__ctrl = new general_datenavigatebar_ascx();
            this.navigateBar = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "navigateBar";
            @__ctrl.RightArrowNavigate = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTimeZoneInfo() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTimeZoneInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTimeZoneInfo";
            return @__ctrl;
        }
        
        /// <summary>
        /// The text is fixed at Today. The render step writes " is " and then getTodaysDate() right
        /// after this label, so the page reads "Today is" followed by the date.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControltodayLink() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.todayLink = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "todayLink";
            @__ctrl.Text = "Today";
            return @__ctrl;
        }
        
        /// <summary>
        /// Like the navigation bar, the calendar is a user control created with new.
        /// InitializeAsUserControl must run before the calendar joins the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private MonthlyCalendar @__BuildControlmonthlyCal() {
            MonthlyCalendar @__ctrl;
            @__ctrl = new MonthlyCalendar();
            this.monthlyCal = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "monthlyCal";
            return @__ctrl;
        }
        
        /// <summary>
        /// A single full-width cell that hosts the monthly calendar. The calendar is built and
        /// added as the cell's only child before the cell is returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableCell @__BuildControlTablecell5() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.Tablecell5 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.Attributes["Style"] = "width: 100%";
            @__ctrl.ID = "Tablecell5";
            
            #line 128 "CustomerPortal/Users/Control/CalendarPublish.ascx"
            System.Web.UI.Control @__parser1 = this.@__BuildControlmonthlyCal();
            
            #line default
            #line hidden
            @__ctrl.Controls.Add(@__parser1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's cell collection with the one calendar cell, so the row holds exactly one
        /// cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.WebControls.TableCellCollection @__ctrl) {
            
            #line 127 "CustomerPortal/Users/Control/CalendarPublish.ascx"
            System.Web.UI.WebControls.TableCell @__parser1 = this.@__BuildControlTablecell5();
            
            #line default
            #line hidden
            @__ctrl.Add(@__parser1);
        }
        
        /// <summary>
        /// The row is skinned and given its id before its cell is built and added.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableRow @__BuildControlTablerow2() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            this.Tablerow2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Tablerow2";
            
            #line 126 "CustomerPortal/Users/Control/CalendarPublish.ascx"
            this.@__BuildControl__control4(@__ctrl.Cells);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single row to the table's row collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(System.Web.UI.WebControls.TableRowCollection @__ctrl) {
            
            #line 125 "CustomerPortal/Users/Control/CalendarPublish.ascx"
            System.Web.UI.WebControls.TableRow @__parser1 = this.@__BuildControlTablerow2();
            
            #line default
            #line hidden
            @__ctrl.Add(@__parser1);
        }
        
        /// <summary>
        /// Builds the outer level of the nesting calTable, Tablerow2, Tablecell5, monthlyCal. The
        /// table's own attributes are set first and the rows last. Each level is stored in its
        /// field as it is created.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Table @__BuildControlcalTable() {
            System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Table();
            this.calTable = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "calTable";
            @__ctrl.Attributes["border"] = "0";
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            @__ctrl.Attributes["Style"] = "width: 100%";
            
            #line 121 "CustomerPortal/Users/Control/CalendarPublish.ascx"
            this.@__BuildControl__control3(@__ctrl.Rows);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// The literal starts with no text and is rendered last, below the calendar table.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlpoweredBy() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.poweredBy = @__ctrl;
            @__ctrl.ID = "poweredBy";
            return @__ctrl;
        }
        
        /// <summary>
        /// Attaches the children in order, so their positions 0 to 6 are exactly the indexes
        /// __Render__control1 uses. Inserting, removing or reordering a child here needs the same
        /// change in the render method, or the wrong control lands in a slot. The render delegate
        /// is set last and replaces default child rendering with the layout below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(customerportal_users_control_calendarpublish_ascx @__ctrl) {
            
            #line 1 "CustomerPortal/Users/Control/CalendarPublish.ascx"
            // Position 0, rendered ahead of the layout table.
            ZenreNoResource @__parser1 = this.@__BuildControl__control2();
            
            #line default
            #line hidden
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__parser1);
            
            #line 17 "CustomerPortal/Users/Control/CalendarPublish.ascx"
            // Position 1, the menu cell that opens the header row.
            System.Web.UI.HtmlControls.HtmlTableCell @__parser2 = this.@__BuildControlnewEvntMnu();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__parser2);
            
            #line 19 "CustomerPortal/Users/Control/CalendarPublish.ascx"
            // Position 2, placed in the left header cell.
            DateNavigateBar @__parser3 = this.@__BuildControlnavigateBar();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__parser3);
            
            #line 50 "CustomerPortal/Users/Control/CalendarPublish.ascx"
            // Position 3, placed in the middle, full-width header cell.
            System.Web.UI.WebControls.Label @__parser4 = this.@__BuildControllblTimeZoneInfo();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__parser4);
            
            #line 56 "CustomerPortal/Users/Control/CalendarPublish.ascx"
            // Position 4, placed in the right header cell just before the date text.
            System.Web.UI.WebControls.Label @__parser5 = this.@__BuildControltodayLink();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__parser5);
            
            #line 74 "CustomerPortal/Users/Control/CalendarPublish.ascx"
            // Position 5, the calendar table in the main row.
            System.Web.UI.WebControls.Table @__parser6 = this.@__BuildControlcalTable();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__parser6);
            
            #line 137 "CustomerPortal/Users/Control/CalendarPublish.ascx"
            // Position 6, written after the inner table closes.
            System.Web.UI.WebControls.Literal @__parser7 = this.@__BuildControlpoweredBy();
            
            #line default
            #line hidden
            @__parser.AddParsedSubObject(@__parser7);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Writes the fixed markup and renders each child at its slot. parameterContainer is this
        /// control, so Controls[n] is the nth child added by __BuildControlTree. A missing child
        /// makes the indexer throw ArgumentOutOfRangeException.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            // Defines two popup helpers. displayPublishCalendarPopup opens a 600 by 450 window at
            // 100,100, closes its document stream and focuses it. displayRsvpStatus opens a 500 by
            // 250 window at 200,200. Both assign the global popupHandle, so each call replaces the
            // previous reference.
            @__w.Write("\r\n<script language=\"javascript\" type=\"text/javascript\">\r\n    function displayPublishCalendarPopup(url) {\r\n        prop = \'toolbar=0,location=0,scrollbars=auto,height=450,scrollbars=1,resizable=yes\';\r\n        prop += \',width=600,left=100,top=100\';\r\n        popupHandle = window.open(url, \'_blank\', prop);\r\n        popupHandle.document.close();\r\n        popupHandle.focus();\r\n    }\r\n    function displayRsvpStatus(url) {\r\n        prop = \'toolbar=0,location=0,scrollbars=auto,height=250,scrollbars=1,resizable=yes\';\r\n        prop += \',width=500,left=200,top=200\';\r\n        popupHandle = window.open(url, \'_blank\', prop);\r\n        popupHandle.focus();\r\n    }\r\n</script>\r\n");
            
            #line 17 "CustomerPortal/Users/Control/CalendarPublish.ascx"
            parameterContainer.Controls[0].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n\r\n<table style=\"width: 100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n    <tr>\r\n        <td style=\"height: 10px\"></td>\r\n        <td>\r\n            <table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" style=\"width: 100%\">\r\n                <tr>\r\n                    <td style=\"height: 10px\"></td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        <table style=\"width: 100%; margin-bottom: 10px; border: none\">\r\n                            <tr>\r\n                                ");
            
            #line 22 "CustomerPortal/Users/Control/CalendarPublish.ascx"
            // The menu cell renders its own td, so it becomes the first cell of the header row,
            // ahead of the three cells written here.
            parameterContainer.Controls[1].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n                                <td\r\n                                    style=\"text-align: left; width: 33%; white-space: nowrap\">\r\n                                    ");
            
            #line 33 "CustomerPortal/Users/Control/CalendarPublish.ascx"
            parameterContainer.Controls[2].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n                                </td>\r\n                                <td style=\"width: 100%;\">\r\n                                    ");
            
            #line 36 "CustomerPortal/Users/Control/CalendarPublish.ascx"
            parameterContainer.Controls[3].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n                                </td>\r\n                                <td \r\n                                    style=\"width: 33%; padding-right: 10px; text-align: right; white-space:nowrap\">\r\n                                    ");
            
            #line 39 "CustomerPortal/Users/Control/CalendarPublish.ascx"
            // The Today label goes in the right-aligned cell, and the date text follows it in the
            // same cell.
            parameterContainer.Controls[4].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n                                    is ");
            
            #line 40 "CustomerPortal/Users/Control/CalendarPublish.ascx"
            // The date is written as plain text directly after " is ", with no surrounding
            // element.
            @__w.Write(base.getTodaysDate());
            
            #line default
            #line hidden
            @__w.Write("\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td>\r\n                        ");
            
            #line 57 "CustomerPortal/Users/Control/CalendarPublish.ascx"
            // The calendar table fills the single cell of the main content row.
            parameterContainer.Controls[5].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n                    <td style=\"height: 4px\"></td>\r\n                </tr>\r\n            </table>\r\n            ");
            
            #line 73 "CustomerPortal/Users/Control/CalendarPublish.ascx"
            // poweredBy sits below the inner table but still inside the outer middle cell, between
            // the 10px side columns.
            parameterContainer.Controls[6].RenderControl(@__w);
            
            #line default
            #line hidden
            @__w.Write("\r\n        </td>\r\n        <td style=\"width: 10px\" nowrap=\"nowrap\">&nbsp;\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td style=\"width: 10px\"></td>\r\n        <td align=\"right\">&nbsp;\r\n        </td>\r\n        <td style=\"width: 10px\" nowrap=\"nowrap\">&nbsp;\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
        }

        /// <summary>
        /// Base initialization runs first and the child tree is built after it. This makes the
        /// children exist before later lifecycle steps, such as Init or view state loading, reach
        /// them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using LorriLia.Extranet.Users.Control;
    using System.Web.UI;
    using System.Web;
    using System.Web.Profile;
    using LorriLia.CustomerPortal;
    using LorriLia.General;
    using System.Web.UI.HtmlControls;
    using LorriLia.Desktop;
    using System.Web.UI.WebControls;
    using System.Data.SqlTypes;
    using LorriLia.CustomControl;
    
    
    /// <summary>
    /// Creates the calendar control through a direct constructor call. The private constructor
    /// means the class is used only through its static member.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal class FastObjectFactory_app_web_calendarpublish_ascx_8f5301f6 {
        
        private FastObjectFactory_app_web_calendarpublish_ascx_8f5301f6() { 
        }
        
        /// <summary>
        /// Returns a new control on each call, and that control's constructor sets its markup path.
        /// </summary>
        private static object @Create_ASP_customerportal_users_control_calendarpublish_ascx() {
            return new global::ASP.customerportal_users_control_calendarpublish_ascx();
        }
    }
}
