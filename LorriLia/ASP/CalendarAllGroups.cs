/*
 * Builds the control tree for a calendar user control: a ZenreNoResource control, a
 * proxied-calendars drop-down that posts back when its selection changes, and a right-floated
 * block that holds a "Show Events:" label and two toggle buttons. FrameworkInitialize points the
 * control at its string resource and then calls __BuildControlTree. That method gets each child
 * from its builder method and appends them in render order between literal markup fragments, which
 * together form a table. Each builder stores the control it creates in a field, and the builders
 * share no other state.
 */
namespace ASP {
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Profile;
    
    
    public class CalendarAllGroups : LorriLia.Desktop.Calendar.CalendarAllGroups {
        /// <summary>
        /// Holds the label element built by __BuildControlloc2, so code in the base class can reach
        /// it once the tree exists.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl loc2;
        
        private static bool @__initialized;

        private static object @__stringResource;

        [System.Diagnostics.DebuggerNonUserCode()]
        public CalendarAllGroups() {
            // Records the markup path this control comes from; ASP.NET resolves relative URLs
            // inside the control against AppRelativeVirtualPath.
            this.AppRelativeVirtualPath = "~/Desktop/Calendar/calendarAllGroups.ascx";
            if ((ASP.CalendarAllGroups.@__initialized == false)) {
                ASP.CalendarAllGroups.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile, so the cast throws InvalidCastException
        /// if a different profile class is configured.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false stops ASP.NET from wiring handlers such as Page_Load by name, so any
        /// handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Gives typed access to the running application object as global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            // The field is assigned before the control is returned, so the base class can use
            // ZenreNoResource1 once the tree has been built.
            this.ZenreNoResource1 = @__ctrl;
            // The skin is applied before ID and the other properties are set, so values set
            // afterwards win over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlProxiedCalendars() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlProxiedCalendars = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlProxiedCalendars";
            // AutoPostBack makes each change of selection submit the page at once instead of
            // waiting for another control to post.
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlloc2() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // Renders as a label element whose only child is the literal text added below.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("label");
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Show Events: "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCRadButton @__BuildControlbtnAllGroupEvents() {
            global::LorriLia.Component.Web.UI.OCRadButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCRadButton();
            this.btnAllGroupEvents = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).ButtonType = global::Telerik.Web.UI.RadButtonType.ToggleButton;
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).ToggleType = global::Telerik.Web.UI.ButtonToggleType.Radio;
            @__ctrl.ID = "btnAllGroupEvents";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Text = "All Orgs";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).GroupName = "Groups";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Checked = true;
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCRadButton @__BuildControlbtnCurrentGroupEvents() {
            global::LorriLia.Component.Web.UI.OCRadButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCRadButton();
            this.btnCurrentGroupEvents = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).ButtonType = global::Telerik.Web.UI.RadButtonType.ToggleButton;
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).ToggleType = global::Telerik.Web.UI.ButtonToggleType.Radio;
            @__ctrl.ID = "btnCurrentGroupEvents";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).Text = "This Org";
            ((global::Telerik.Web.UI.RadButton)(@__ctrl)).GroupName = "Groups";
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControltblCellActive() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.tblCellActive = @__ctrl;
            @__ctrl.ID = "tblCellActive";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "float:right;padding:2px;");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Children render in the order they are added here: whitespace, the label, "All Orgs",
            // then "This Org", with whitespace literals in between that keep the markup
            // formatting.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n \t        "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t "));
            global::LorriLia.Component.Web.UI.OCRadButton @__ctrl3;
            @__ctrl3 = this.@__BuildControlbtnAllGroupEvents();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t "));
            global::LorriLia.Component.Web.UI.OCRadButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlbtnCurrentGroupEvents();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n         "));
            return @__ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.CalendarAllGroups @__ctrl) {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl2;
            @__ctrl2 = this.@__BuildControlZenreNoResource1();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            // Adds a markup fragment read from the string resource registered in
            // FrameworkInitialize, so it works only after SetStringResourcePointer has run.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 376, true));
            global::System.Web.UI.WebControls.DropDownList @__ctrl3;
            @__ctrl3 = this.@__BuildControlddlProxiedCalendars();
            @__parser.AddParsedSubObject(@__ctrl3);
            // Closes the cell holding the drop-down and opens the right-aligned nested table that
            // contains the toggle block; the literal after tblCellActive closes these tags again
            // so the markup balances.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t</td>\r\n\t\t<td style=\"text-align:right;\">\r\n\t\t <table >\r\n\t\t\t<tr>" +
                    "\r\n\t\t\t \r\n                \r\n                <td>\r\n            "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            @__ctrl4 = this.@__BuildControltblCellActive();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n\t\t\t</tr>\t\t\t\r\n\t\t </table>\r\n\t\t</td>\r\n\t</tr>\r\n</table>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // This must come before __BuildControlTree, because CreateResourceBasedLiteralControl
            // reads from the resource set here.
            this.SetStringResourcePointer(ASP.CalendarAllGroups.@__stringResource, 0);
            this.@__BuildControlTree(this);
        }
    }
}
