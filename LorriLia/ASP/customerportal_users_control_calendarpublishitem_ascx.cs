/*
 * Builds a calendar-publishing user control out of six child controls and renders them inside a
 * fixed HTML layout. FrameworkInitialize calls __BuildControlTree, which creates each child,
 * stores it in an inherited field where one applies, adds it to this control, and installs
 * __Render__control1 as the render delegate. The render method writes literal markup and renders
 * children by position in Controls. The add order in __BuildControlTree and the indexes 0 to 5 in
 * __Render__control1 must stay in step, or a child lands in the wrong cell.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Configuration;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.CustomControl;
    using LorriLia.Extranet.Users.Control;
    using LorriLia.General;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// The base class CalendarPublishItem supplies the fields assigned below (navigateBar,
    /// monthlyCal, calTable and others) and the getTodaysDate method used while rendering.
    /// </summary>
    [CompilerGlobalScopeAttribute()]
    public class customerportal_users_control_calendarpublishitem_ascx : CalendarPublishItem {

        /// <summary>
        /// A static flag shared by all instances: the first constructor call sets it to true, and
        /// later constructions leave it unchanged.
        /// </summary>
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customerportal_users_control_calendarpublishitem_ascx() {
            // Ties every instance to its .ascx location, which relative paths inside the control
            // resolve against.
            this.AppRelativeVirtualPath = "~/CustomerPortal/Users/Control/CalendarPublishItem.ascx";
            if ((customerportal_users_control_calendarpublishitem_ascx.__initialized == false)) {
                customerportal_users_control_calendarpublishitem_ascx.__initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile, so the cast throws InvalidCastException
        /// if the configured profile object is of another type.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false turns off automatic event wiring, so handlers named like Page_Load are
        /// not hooked up by their name alone.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Casts the running application object to global_asax, so it only works when that class is
        /// the application type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// Builds the child at index 0. It gets no ID, so the render method reaches it only by
        /// position; IsBasicFunctions is set to true before the child is added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControl__control2() {
            ZenreNoResource @__ctrl;
            @__ctrl = new ZenreNoResource();
            ((ZenreNoResource)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private DateNavigateBar __BuildControlnavigateBar() {
            DateNavigateBar @__ctrl;
            // The concrete general_datenavigatebar_ascx is created but held as DateNavigateBar. It
            // is stored in navigateBar before it is initialized, so the field is set as soon as
            // the child exists.
            @__ctrl = new general_datenavigatebar_ascx();
            this.navigateBar = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "navigateBar";
            ((LorriLia.General.DateNavigateBar)(@__ctrl)).RightArrowNavigate = true;
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTimeZoneInfo() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // No text is set here. The label becomes index 2 and renders in the middle cell of the
            // header row.
            this.lblTimeZoneInfo = @__ctrl;
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTimeZoneInfo";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControltodayLink() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.todayLink = @__ctrl;
            ((System.Web.UI.WebControls.Label)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "todayLink";
            // This label becomes index 3. It renders in the right-hand header cell, followed by "
            // is " and getTodaysDate(), giving "Today is " plus whatever date string the base
            // class returns.
            @__ctrl.Text = "Today";
            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private MonthlyCalendar __BuildControlmonthlyCal() {
            // Initialized as a user control against this page, like the navigation bar, before the
            // cell that holds it is built.
            MonthlyCalendar @__ctrl;
            @__ctrl = new MonthlyCalendar();
            this.monthlyCal = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "monthlyCal";
            return @__ctrl;
        }

        /// <summary>
        /// Builds the only cell of calTable, stretched to 100% width, with monthlyCal as its single
        /// child. The style goes in through SetAttribute, so it is written as a raw attribute.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableCell __BuildControlTablecell5() {
            System.Web.UI.WebControls.TableCell @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableCell();
            this.Tablecell5 = @__ctrl;
            ((System.Web.UI.WebControls.TableCell)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 100%");
            @__ctrl.ID = "Tablecell5";
            MonthlyCalendar @__ctrl1;
            // Building the cell also builds the calendar, so monthlyCal is set whenever calTable
            // is built.
            @__ctrl1 = this.__BuildControlmonthlyCal();
            ((global::System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the one cell to the row's Cells collection, and the row owns it from then on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.WebControls.TableCellCollection __ctrl) {
            System.Web.UI.WebControls.TableCell @__ctrl1;
            @__ctrl1 = this.__BuildControlTablecell5();
            __ctrl.Add(@__ctrl1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TableRow __BuildControlTablerow2() {
            System.Web.UI.WebControls.TableRow @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TableRow();
            this.Tablerow2 = @__ctrl;
            ((System.Web.UI.WebControls.TableRow)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Tablerow2";
            this.__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }

        /// <summary>
        /// Adds the one row to the table's Rows collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.WebControls.TableRowCollection __ctrl) {
            System.Web.UI.WebControls.TableRow @__ctrl1;
            @__ctrl1 = this.__BuildControlTablerow2();
            __ctrl.Add(@__ctrl1);
        }

        /// <summary>
        /// Builds the nesting calTable, then Tablerow2, then Tablecell5, then monthlyCal. It also
        /// sets border, padding and spacing to 0, so the calendar fills the content column without
        /// gaps.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Table __BuildControlcalTable() {
            System.Web.UI.WebControls.Table @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Table();
            this.calTable = @__ctrl;
            ((System.Web.UI.WebControls.Table)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "calTable";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("border", "0");
            @__ctrl.CellPadding = 0;
            @__ctrl.CellSpacing = 0;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "width: 100%");
            this.__BuildControl__control3(@__ctrl.Rows);
            return @__ctrl;
        }

        /// <summary>
        /// The literal gets an ID but no text here. As index 5 it renders below the inner layout
        /// table, inside the content column.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlpoweredBy() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.poweredBy = @__ctrl;
            @__ctrl.ID = "poweredBy";
            return @__ctrl;
        }

        /// <summary>
        /// Each AddParsedSubObject call appends one child, so the order here fixes the indexes:
        /// ZenreNoResource 0, navigateBar 1, lblTimeZoneInfo 2, todayLink 3, calTable 4, poweredBy
        /// 5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(customerportal_users_control_calendarpublishitem_ascx __ctrl) {
            ZenreNoResource @__ctrl1;
            DateNavigateBar @__ctrl2;
            System.Web.UI.WebControls.Label @__ctrl3;
            System.Web.UI.WebControls.Label @__ctrl4;
            System.Web.UI.WebControls.Table @__ctrl5;
            System.Web.UI.WebControls.Literal @__ctrl6;
            @__ctrl1 = this.__BuildControl__control2();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.__BuildControlnavigateBar();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl2);
            @__ctrl3 = this.__BuildControllblTimeZoneInfo();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl3);
            @__ctrl4 = this.__BuildControltodayLink();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl4);
            @__ctrl5 = this.__BuildControlcalTable();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl5);
            @__ctrl6 = this.__BuildControlpoweredBy();
            ((global::System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl6);
            // Once a render delegate is set, children no longer render on their own. Each one
            // appears only where __Render__control1 calls RenderControl on it.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }

        /// <summary>
        /// Writes static markup between the child renders. parameterContainer is the control passed
        /// in by the render delegate, and its Controls are indexed as set by __BuildControlTree.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Defines two script functions that open a URL in a new window, at 600 by 450 and at
            // 500 by 250. Only the first function calls document.close on the new window before
            // focusing it.
            __w.Write("\r\n<script language=\"javascript\" type=\"text/javascript\">\r\n    function displayPub" +
                    "lishCalendarPopup(url) {\r\n        prop = \'toolbar=0,location=0,scrollbars=auto," +
                    "height=450,scrollbars=1,resizable=yes\';\r\n        prop += \',width=600,left=100," +
                    "top=100\';\r\n        popupHandle = window.open(url, \'_blank\', prop);\r\n        popu" +
                    "pHandle.document.close();\r\n        popupHandle.focus();\r\n    }\r\n    function dis" +
                    "playRsvpStatus(url) {\r\n        prop = \'toolbar=0,location=0,scrollbars=auto,heigh" +
                    "t=250,scrollbars=1,resizable=yes\';\r\n        prop += \',width=500,left=200,top=200" +
                    "\';\r\n        popupHandle = window.open(url, \'_blank\', prop);\r\n        popupHandle" +
                    ".focus();\r\n    }\r\n</script>\r\n");
            // Index 0 is the ZenreNoResource, written right after the popup script and before any
            // layout table.
            parameterContainer.Controls[0].RenderControl(__w);
            // Opens an outer three-column table (left spacer, content, 10px right spacer) and,
            // inside the content column, a header table whose left cell is 33% wide and does not
            // wrap.
            __w.Write("\r\n\r\n<table style=\"width: 100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\">\r\n" +
                    "    <tr>\r\n        <td style=\"height: 10px\"></td>\r\n        <td>\r\n            <" +
                    "table border=\"0\" cellpadding=\"0\" cellspacing=\"0\" style=\"width: 100%\">\r\n       " +
                    "         <tr>\r\n                    <td style=\"height: 10px\"></td>\r\n             " +
                    "   </tr>\r\n                <tr>\r\n                    <td>\r\n                     " +
                    "   <table style=\"width: 100%; margin-bottom: 10px; border: none\">\r\n                " +
                    "            <tr>\r\n                                <td\r\n                              " +
                    "      style=\"text-align: left; width: 33%; white-space: nowrap\">\r\n                " +
                    "                    ");
            // The date navigation bar sits in the left header cell.
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n                                </td>\r\n                                <td style=" +
                    "\"width: 100%;\">\r\n                                    ");
            // The time-zone label fills the stretched middle cell.
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n                                </td>\r\n                                <td\r\n         " +
                    "                           style=\"width: 33%; padding-right: 10px; text-align: rig" +
                    "ht; white-space: nowrap\">\r\n                                    ");
            // The "Today" label, the literal " is ", and the date are written in this order into
            // the right-aligned cell.
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n                                    is ");
            __w.Write(base.getTodaysDate());
            __w.Write("\r\n                                </td>\r\n                            </tr>\r\n    " +
                    "                    </table>\r\n                    </td>\r\n                </tr>" +
                    "\r\n                <tr>\r\n                    <td>\r\n                        ");
            // The calendar table goes in its own row under the header, followed by a 4px spacer
            // row.
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n          " +
                    "          <td style=\"height: 4px\"></td>\r\n                </tr>\r\n            </tab" +
                    "le>\r\n            ");
            // Written after the inner table closes, so this literal sits below the calendar, still
            // in the content column.
            parameterContainer.Controls[5].RenderControl(__w);
            // Closes the content row, then adds a second row of blank and non-breaking-space cells
            // before closing the outer table.
            __w.Write("\r\n        </td>\r\n        <td style=\"width: 10px\" nowrap=\"nowrap\">&nbsp;\r\n        </t" +
                    "d>\r\n    </tr>\r\n    <tr>\r\n        <td style=\"width: 10px\"></td>\r\n        <td align" +
                    "=\"right\">&nbsp;\r\n        </td>\r\n        <td style=\"width: 10px\" nowrap=\"nowrap\">&n" +
                    "bsp;\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
        }

        /// <summary>
        /// The base setup runs first, and then the child tree is built. The tree and the inherited
        /// fields are therefore in place before later page lifecycle stages touch them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using LorriLia.CustomControl;
    using LorriLia.Extranet.Users.Control;
    using LorriLia.General;
    
    
    /// <summary>
    /// Holds a static method that creates the control with a plain constructor call. The private
    /// constructor keeps this holder class itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_calendarpublishitem_ascx_8f5301f6 {
        private FastObjectFactory_app_web_calendarpublishitem_ascx_8f5301f6() {
        }

        /// <summary>
        /// Returns a new control instance on each call, typed as object.
        /// </summary>
        private static object Create_ASP_customerportal_users_control_calendarpublishitem_ascx() {
            return new ASP.customerportal_users_control_calendarpublishitem_ascx();
        }
    }
}
