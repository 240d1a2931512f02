/*
 * Builds the "Track Time" user control: a small clock, an Admin link, labelled values for time
 * spent, estimate and time left, a Details link, a work-notes child control and a modal Telerik
 * popup window. FrameworkInitialize calls __BuildControlTree, which calls each __BuildControl
 * method in page order and adds each returned control as a child. The children are interleaved
 * with literal HTML fragments that supply the fieldset, table and div markup around them. Each
 * builder also stores its control in the matching inherited member, so the TrackTimeDetailsControl
 * base class can fill in labels and URLs later. At render time the script block reads
 * radtrackTime's ClientID and PopUpUrl, so both must be ready by then.
 */
namespace ASP {
    using System.Runtime.CompilerServices;
    using System.Security.Principal;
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
    using System.Web.Util;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using System.Xml.XPath;
    using Telerik.Web.UI;
    using LorriLia.General;
    using LorriLia.General.TrackTime;
    using LorriLia.General.task;
    
    
    public class general_tracktime_tracktimedetailscontrol_ascx : LorriLia.General.TrackTime.TrackTimeDetailsControl {
        
        /// <summary>
        /// Static flag that the constructor sets to true the first time any instance is built;
        /// nothing else in this file reads it.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_tracktime_tracktimedetailscontrol_ascx() {
            // Ties the instance to the .ascx path it was parsed from; ASP.NET resolves relative
            // URLs and the theme against this path.
            this.AppRelativeVirtualPath = "~/general/tracktime/TrackTimeDetailsControl.ascx";
            if ((global::ASP.general_tracktime_tracktimedetailscontrol_ascx.@__initialized == false)) {
                global::ASP.general_tracktime_tracktimedetailscontrol_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile, so an InvalidCastException is thrown if
        /// the profile is configured to be another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of Page_Load-style methods by name, so any
        /// lifecycle handlers in the base class must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to this site's global_asax type so members of the
        /// application class can be reached with the right type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadScriptBlock __BuildControlradScriptBlock() {
            Telerik.Web.UI.RadScriptBlock @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadScriptBlock();
            this.radScriptBlock = @__ctrl;
            @__ctrl.ID = "radScriptBlock";
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__RenderradScriptBlock));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the inline JavaScript in pieces so that server values can be spliced in between
        /// the pieces. It aliases $ to Telerik's bundled jQuery, calls onClockInit once the DOM is
        /// ready, and defines displayPopUp and showRadWindow. Both functions find the popup window
        /// by client id, set its URL and show it.
        /// </summary>
        private void __RenderradScriptBlock(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    <script type=\"text/javascript\">                 \r\n        $ = $telerik.$;\r\n        " +
                    "$(document).ready(function () {\r\n            onClockInit();\r\n        });\r\n\r\n     " +
                    "   function displayPopUp(url, height, width, title) {\r\n            var oWnd = $" +
                    "find(\'");
            // ClientID is read here during rendering, after naming containers are known, so $find
            // receives the id the window actually has in the browser.
            __w.Write(this.radtrackTime.ClientID);
            __w.Write("\');\r\n            oWnd.setUrl(url);\r\n            oWnd.show();\r\n        }\r\n\r\n      " +
                    "  function showRadWindow() {\r\n            var oWnd = $find(\'");
            __w.Write(this.radtrackTime.ClientID);
            __w.Write("\');\r\n            var popUpURL = \'");
            // PopUpUrl is written as the URL for showRadWindow, inside a single-quoted script
            // string, and it is read only when this method runs. It must therefore be set before
            // the render phase, or the function opens whatever value it holds at that moment.
            __w.Write(this.PopUpUrl);
            __w.Write("\';\r\n            oWnd.setUrl(popUpURL);\r\n            oWnd.show();\r\n            return " +
                    "false;\r\n        }\r\n    </script>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private general_task_clockchildframe_ascx __BuildControlclkCtrl() {
            general_task_clockchildframe_ascx @__ctrl;
            @__ctrl = new general_task_clockchildframe_ascx();
            this.clkCtrl = @__ctrl;
            // Hooks the child user control to the current page so its own framework initialization
            // and lifecycle run like a declared control's would.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "clkCtrl";
            // Asks the clock child control for its compact form, which fits the narrow left-hand
            // cell.
            @__ctrl.IsSmallClock = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControllnkAdmin() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.lnkAdmin = @__ctrl;
            // Applies the page's stylesheet theme skin first; property values set afterwards in
            // this method take precedence over the skin.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkAdmin";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The link's visible content is an admin icon followed by the word Admin; no
            // NavigateUrl is set here.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("          \r\n                        <i class=\"icon-oc-admin\">  \r\n " +
                        "                       </i>\r\n                        Admin\r\n                    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControllocTrackTime() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.locTrackTime = @__ctrl;
            @__ctrl.ID = "locTrackTime";
            // Fixed caption placed before the time-spent value; it is not read from a resource
            // here.
            @__ctrl.Text = "Spent:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblTrackTime() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Value label for the time spent; its Text is left empty here, so it renders blank
            // unless something assigns it later.
            this.lblTrackTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblTrackTime";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControllocEstimate() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.locEstimate = @__ctrl;
            @__ctrl.ID = "locEstimate";
            @__ctrl.Text = "Estimate:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblEstimate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Value label for the estimate; like the other value labels, it starts with no Text.
            this.lblEstimate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblEstimate";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControllocLeft() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.locLeft = @__ctrl;
            @__ctrl.ID = "locLeft";
            @__ctrl.Text = "Left:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblLeft() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // Value label for the time left, the third of the three right-aligned caption and
            // value rows.
            this.lblLeft = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblLeft";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypDetails() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypDetails = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypDetails";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Link text is the word Details; its target is not set in this method.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            Details\r\n                        "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private general_tracktime_tracktimeworknotes_ascx __BuildControltrakTimeWorkNotes() {
            general_tracktime_tracktimeworknotes_ascx @__ctrl;
            @__ctrl = new general_tracktime_tracktimeworknotes_ascx();
            this.trakTimeWorkNotes = @__ctrl;
            // Child control for the work notes, initialized against the same page so its lifecycle
            // runs with this control's.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "trakTimeWorkNotes";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadWindow __BuildControlradtrackTime() {
            Telerik.Web.UI.RadWindow @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadWindow();
            this.radtrackTime = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "radtrackTime";
            // Only the Close and Move behaviors are combined, so the window offers no resize,
            // minimize or maximize.
            @__ctrl.Behaviors = Telerik.Web.UI.WindowBehaviors.Close | Telerik.Web.UI.WindowBehaviors.Move;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(655, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(500, System.Web.UI.WebControls.UnitType.Pixel);
            // Modal means the page behind the 655 by 500 pixel window is blocked while the window
            // is open.
            @__ctrl.Modal = true;
            @__ctrl.Title = "Track time";
            @__ctrl.VisibleStatusbar = false;
            @__ctrl.BorderWidth = new System.Web.UI.WebControls.Unit(2, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.EnableShadow = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.general_tracktime_tracktimedetailscontrol_ascx @__ctrl) {
            // The script block is added first, ahead of the markup, so its functions are already
            // defined when the rest of the control renders.
            Telerik.Web.UI.RadScriptBlock __ctrl1 = this.__BuildControlradScriptBlock();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            // The order of the AddParsedSubObject calls is the order of the rendered HTML. Moving
            // a call moves that control to another table cell, or splits the literal fragments
            // that open and close the tags around it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<fieldset class=\"meta p-0 m-0\">\r\n    <legend class=\"m-l-16\">Track Time</legend>\r\n    <table " +
                        "class=\"p-0 w-100\">\r\n        <tr>\r\n            <td class=\"v-align-top p-l-8 p-t-8 t-left" +
                        "\">\r\n                <div>\r\n                    "));
            // The clock and the Admin link fill the left cell, which is top-aligned and
            // left-aligned.
            general_task_clockchildframe_ascx __ctrl2 = this.__BuildControlclkCtrl();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n                <div class=\"p-t-12 p-l-8\">\r\n               " +
                        "     "));
            System.Web.UI.WebControls.HyperLink __ctrl3 = this.__BuildControllnkAdmin();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </td>\r\n            <td class=\"p-12 f-small v-align-t" +
                        "op t-right\">\r\n                <div>\r\n                    <div>\r\n                 " +
                        "       <span class=\"o-80\">\r\n                            "));
            // Captions and values alternate inside spans and divs in the right cell, in the order
            // spent, estimate, left, then the Details link.
            System.Web.UI.WebControls.Localize __ctrl4 = this.__BuildControllocTrackTime();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span>\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl5 = this.__BuildControllblTrackTime();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div>\r\n                  " +
                        "      <span class=\"o-80\">\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl6 = this.__BuildControllocEstimate();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span>\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl7 = this.__BuildControllblEstimate();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div>\r\n                  " +
                        "      <span class=\"o-80\">\r\n                            "));
            System.Web.UI.WebControls.Localize __ctrl8 = this.__BuildControllocLeft();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </span>\r\n                        "));
            System.Web.UI.WebControls.Label __ctrl9 = this.__BuildControllblLeft();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div>\r\n                  " +
                        "      "));
            System.Web.UI.WebControls.HyperLink __ctrl10 = this.__BuildControlhypDetails();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                </div>\r\n\r\n            </td>\r\n        </" +
                        "tr>\r\n        <tr>\r\n            <td colspan=\"2\">\r\n                <div>\r\n                  " +
                        "  "));
            // The work notes span both columns in a second table row.
            general_tracktime_tracktimeworknotes_ascx __ctrl11 = this.__BuildControltrakTimeWorkNotes();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            // The popup window sits inside the fieldset after the table. The script finds it only
            // by its client id, so its position in the markup does not affect the JavaScript.
            Telerik.Web.UI.RadWindow __ctrl12 = this.__BuildControlradtrackTime();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</fieldset>\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the tree is built, so every child control
            // exists before the Init phase and before the base class touches the inherited
            // members.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    /// <summary>
    /// Holds a private static factory method that returns a new instance through the parameterless
    /// constructor; the private constructor keeps the class itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_tracktimedetailscontrol_ascx_eb8e1f72 {
        
        private FastObjectFactory_app_web_tracktimedetailscontrol_ascx_eb8e1f72() {
        }
        
        private static object Create_ASP_general_tracktime_tracktimedetailscontrol_ascx() {
            return new global::ASP.general_tracktime_tracktimedetailscontrol_ascx();
        }
    }
}
