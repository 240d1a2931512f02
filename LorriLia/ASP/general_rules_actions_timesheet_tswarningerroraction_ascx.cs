/*
 * Builds a user control that offers two mutually exclusive timesheet rule actions: block entry
 * with an error message, or allow entry with a warning message. FrameworkInitialize creates six
 * child controls in a fixed order and installs a render delegate that lays them out by their index
 * in Controls. Two radio buttons share one group, and inline script wired to their onclick
 * switches which multiline text box is enabled, so only the chosen action's message can be edited.
 * The error action starts selected and the warning box starts disabled, which matches the state
 * that script produces.
 */
namespace ASP {
    using System.Data.Common;
    using System.Data.OleDb;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Configuration;
    using System.Web.Hosting;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.Caching;
    using System.Web.Management;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.MobileControls;
    
    public class general_rules_actions_timesheet_tswarningerroraction_ascx : LorriLia.General.Rules.Actions.Timesheet.TSWarningErrorAction {
        /// <summary>
        /// Static, so all instances share it; the first constructor call sets it to true.
        /// </summary>
        private static bool __initialized;

        [System.Diagnostics.DebuggerNonUserCode()]
        public general_rules_actions_timesheet_tswarningerroraction_ascx() {
            // Records the app-relative path of the control's markup, set before
            // FrameworkInitialize builds the children.
            this.AppRelativeVirtualPath = "~/General/Rules/Actions/Timesheet/TSWarningErrorAction.ascx";
            if ((ASP.general_rules_actions_timesheet_tswarningerroraction_ascx.__initialized == false)) {
                ASP.general_rules_actions_timesheet_tswarningerroraction_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// The hard cast throws InvalidCastException if the current profile is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers such as Page_Load by method name,
        /// so any handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton __BuildControlradAction1() {
            System.Web.UI.WebControls.RadioButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radAction1 = __ctrl;
            // The page's stylesheet theme skin is applied before the properties below, so the
            // explicit settings here win over the skin.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "radAction1";
            __ctrl.GroupName = "action";
            __ctrl.Checked = true;
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onclick", "setFocusError()");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc25() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc25 = __ctrl;
            __ctrl.ID = "loc25";
            __ctrl.Text = "Show the following error message to the user and do not allow timesheet entry";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtError() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtError = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtError";
            // Three-row box for the error text, editable at first because the error action is
            // preselected.
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.Rows = 3;
            __ctrl.Columns = 30;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton __BuildControlradAction2() {
            System.Web.UI.WebControls.RadioButton __ctrl;
            __ctrl = new System.Web.UI.WebControls.RadioButton();
            this.radAction2 = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "radAction2";
            __ctrl.GroupName = "action";
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("onclick", "setFocusWarning()");
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc26() {
            System.Web.UI.WebControls.Localize __ctrl;
            __ctrl = new System.Web.UI.WebControls.Localize();
            this.loc26 = __ctrl;
            __ctrl.ID = "loc26";
            __ctrl.Text = "Show the following warning message to the user but allow timesheet entry";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtWarning() {
            System.Web.UI.WebControls.TextBox __ctrl;
            __ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtWarning = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "txtWarning";
            __ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            __ctrl.Rows = 3;
            __ctrl.Columns = 30;
            __ctrl.Width = new System.Web.UI.WebControls.Unit(400D, System.Web.UI.WebControls.UnitType.Pixel);
            // Starts disabled to match radAction1 being checked; a disabled input's value is not
            // posted with the form, so warning text reaches the server only after setFocusWarning
            // re-enables the box.
            __ctrl.Enabled = false;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(general_rules_actions_timesheet_tswarningerroraction_ascx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.WebControls.RadioButton __ctrl1 = this.__BuildControlradAction1();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Localize __ctrl2 = this.__BuildControlloc25();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.WebControls.TextBox __ctrl3 = this.__BuildControltxtError();
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.WebControls.RadioButton __ctrl4 = this.__BuildControlradAction2();
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.WebControls.Localize __ctrl5 = this.__BuildControlloc26();
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.WebControls.TextBox __ctrl6 = this.__BuildControltxtWarning();
            __parser.AddParsedSubObject(__ctrl6);
            // Replaces default child rendering with __Render__control1, which writes the
            // surrounding script and table around the children.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        /// Writes the two toggle functions first, then a two-row table: row one holds radAction1,
        /// its label and the error box, and row two holds the warning counterparts.
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n<script type=\"text/javascript\">\r\nfunction setFocusWarning()\r\n  {\r\n  var tbW =docum" +
                    "ent.getElementById(\'");
            // ClientID is used instead of ID so the script finds the rendered elements even when a
            // naming container prefixes their IDs.
            __w.Write(this.txtWarning.ClientID);
            // setFocusWarning enables and focuses the warning box and disables the error box;
            // setFocusError below does the reverse.
            __w.Write("\');\r\n  tbW.disabled = \'\';\r\n  tbW.focus();\r\n  document.getElementById(\'");
            __w.Write(this.txtError.ClientID);
            __w.Write("\').disabled = \'disabled\';\r\n  }\r\n  function setFocusError()\r\n  {\r\n  var tbE =document" +
                    ".getElementById(\'");
            __w.Write(this.txtError.ClientID);
            __w.Write("\');\r\n  document.getElementById(\'");
            __w.Write(this.txtWarning.ClientID);
            __w.Write("\').disabled = \'disabled\'\r\n  tbE.disabled = \'\';\r\n  tbE.focus();\r\n  }\r\n</script><ta" +
                    "ble><tr>\r\n<td class=\"light1-m1\" nowrap=\"nowrap\">\r\n");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n");
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("<br />\r\n&nbsp;&nbsp;&nbsp;&nbsp;");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n </td>\r\n </tr>\r\n <tr>\r\n<td class=\"light1-m1\" nowrap=\"nowrap\">\r\n");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("<br />\r\n&nbsp;&nbsp;&nbsp;&nbsp;");
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("\r\n </td>\r\n</tr></table>");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, then the child tree is built, so the controls exist
            // before later lifecycle stages use them.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
