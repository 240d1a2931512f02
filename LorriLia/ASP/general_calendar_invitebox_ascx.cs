/*
 * Builds the fixed child controls of a user control derived from Invitebox: a hidden field for
 * names, a disabled multi-line text box and a hidden field for ids, joined by line-break literals.
 * FrameworkInitialize runs the base setup first and then __BuildControlTree. That method calls one
 * builder per control, and each builder stores its control in the matching field before returning
 * it, so the base class can reach all three. A small factory class in the second namespace creates
 * instances through a private static method.
 */
namespace ASP {
    using LorriLia.General.Calendar;
    using System.Web;
    using LorriLia.General;
    using System.Web.SessionState;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;

    public class general_calendar_invitebox_ascx : LorriLia.General.Calendar.Invitebox {

        /// <summary>
        /// Static flag that the constructor sets once on first construction; no other shown code
        /// reads it.
        /// </summary>
        private static bool __initialized;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_calendar_invitebox_ascx() {
            // Ties every instance to its markup path, so path-relative resolution works from the
            // control's own folder.
            this.AppRelativeVirtualPath = "~/general/calendar/invitebox.ascx";
            if ((global::ASP.general_calendar_invitebox_ascx.__initialized == false)) {
                global::ASP.general_calendar_invitebox_ascx.__initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile; if the profile is another type, the cast
        /// throws InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false stops the framework from binding handlers such as Page_Load by name, so
        /// events must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Casts the running application object to global_asax, so members of that class can be
        /// reached without a cast.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnNames() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnNames = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnNames";

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtInvite() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtInvite = @__ctrl;
            // The skin is applied before the settings below, so those explicit values take
            // precedence over any skin values.
            @__ctrl.ApplyStyleSheetSkin(Page);
            @__ctrl.ID = "txtInvite";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Rows = 4;
            @__ctrl.Columns = 72;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(389D, System.Web.UI.WebControls.UnitType.Pixel);
            // Browsers do not post the value of a disabled input, so the text survives postbacks
            // only through view state.
            @__ctrl.Enabled = false;
            @__ctrl.EnableViewState = true;

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnIds() {
            global::System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnIds = @__ctrl;
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnIds";

            return @__ctrl;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.general_calendar_invitebox_ascx @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlInputHidden hdnNames1;
            hdnNames1 = this.__BuildControlhdnNames();
            // The order of AddParsedSubObject calls fixes the render order: hdnNames, " \r\n",
            // txtInvite, "\r\n", hdnIds.
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(hdnNames1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(" \r\n"));
            global::System.Web.UI.WebControls.TextBox txtInvite1;
            txtInvite1 = this.__BuildControltxtInvite();
            @__parser.AddParsedSubObject(txtInvite1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlInputHidden hdnIds1;
            hdnIds1 = this.__BuildControlhdnIds();
            @__parser.AddParsedSubObject(hdnIds1);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first so the control is set up before any children are
            // added to it.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_invitebox_ascx_69784b59 {

        private FastObjectFactory_app_web_invitebox_ascx_69784b59() {
        }

        /// <summary>
        /// Returns a new instance without reflection; no shown code calls this private method.
        /// </summary>
        private static object Create_ASP_general_calendar_invitebox_ascx() {
            return new global::ASP.general_calendar_invitebox_ascx();
        }
    }
}
