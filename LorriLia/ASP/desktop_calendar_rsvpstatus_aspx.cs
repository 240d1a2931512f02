/*
 * Builds and serves a popup page that shows a calendar item's RSVP status: the creator, a count of
 * alerts sent, lists of names for people joining, not joining and not yet responding, and a Cancel
 * button. The first constructor call records the five markup files the page depends on in static
 * fields, and FrameworkInitialize then builds the control tree and attaches those dependencies.
 * The content is not added to the page directly; it is registered as the popupContent template of
 * the popup master page. Each repeater adds one HTML-encoded name line per data item when it is
 * bound.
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
    
    
    /// <summary>
    /// Extends the RsvpStatus page class, whose fields (loc2, lblCreator, the three repeaters,
    /// hypClose and the rest) are assigned by the build methods below so that code in that class
    /// can reach the controls. IRequiresSessionState gives requests to this page read-write session
    /// state.
    /// </summary>
    public class desktop_calendar_rsvpstatus_aspx : LorriLia.Desktop.Calendar.RsvpStatus, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set after the first constructor call, so the dependency list is built once and every
        /// later instance reuses it.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the result of GetWrappedFileDependencies for the five files listed in the
        /// constructor, shared by all instances and passed back in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_calendar_rsvpstatus_aspx() {
            // Set on every instance, not just the first, because it is instance state that
            // relative paths on this page resolve against.
            base.AppRelativeVirtualPath = "~/Desktop/Calendar/rsvpStatus.aspx";
            // Only the first instance builds the dependency list. Later instances skip this block
            // and use the cached static value.
            if ((desktop_calendar_rsvpstatus_aspx.@__initialized == false)) {
                string[] dependencies;
                // The array size must match the number of entries filled below. Adding a user
                // control or changing the master page means adding an entry and growing the array.
                dependencies = new string[5];
                dependencies[0] = "~/Desktop/Calendar/rsvpStatus.aspx";
                dependencies[1] = "~/General/menus.ascx";
                dependencies[2] = "~/general/popup.master";
                dependencies[3] = "~/UserControl/FloMenu.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                desktop_calendar_rsvpstatus_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                desktop_calendar_rsvpstatus_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile, so this throws InvalidCastException if
        /// the site supplies a profile of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not wired up by method name. Any
        /// page event handler has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the request's application object to global_asax. Reading this throws
        /// InvalidCastException if the application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Creator: ";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCreator() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCreator = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCreator";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc3";
            // The caption reads "Total Alerts Sent:" although it sits beside
            // lblTotalInvitationsSent. Change the text here, not the label ID, if the wording
            // changes.
            @__ctrl.Text = "Total Alerts Sent:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblTotalInvitationsSent() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblTotalInvitationsSent = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblTotalInvitationsSent";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control3() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            // Two static strings and one data-bound slot are rendered interleaved as static 0,
            // bound 0, static 1. For a name "Ann", that is the whitespace, then Ann, then a line
            // break tag.
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t ");
            @__ctrl.SetStaticString(1, "\r\n\t\t\t\t <br />\r\n\t\t\t\t");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control3);
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs on each repeater item's DataBinding. Eval reads the "name" field of the current
        /// data item, Convert.ToString turns null into an empty string, and HtmlEncode keeps names
        /// such as "A&amp;B" from being read as markup (it renders as A&amp;amp;B).
        /// </summary>
        public void @__DataBind__control3(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("name"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control2(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptJoiningList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptJoiningList = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The template is stored as a builder, not built now. The repeater calls
            // __BuildControl__control2 for every item when it is data bound, and renders nothing
            // for an empty or unbound data source.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control2));
            @__ctrl.ID = "rptJoiningList";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "Not joining:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control5() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t ");
            @__ctrl.SetStaticString(1, "\r\n\t\t\t\t <br />\r\n\t\t\t\t");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control5);
            return @__ctrl;
        }
        
        /// <summary>
        /// Same per-item binding as the joining list, but attached to the declining repeater's
        /// template. Each repeater keeps its own copy, so changing one list's format does not
        /// change the others.
        /// </summary>
        public void @__DataBind__control5(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("name"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control5();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptDecliningList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptDecliningList = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Declining list items come from __BuildControl__control4, which in turn builds the
            // control5 literal for each item.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "rptDecliningList";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "Not yet responded:";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl @__BuildControl__control7() {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n\t\t\t\t ");
            @__ctrl.SetStaticString(1, "\r\n\t\t\t\t <br />\r\n\t\t\t\t");
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBind__control7);
            return @__ctrl;
        }
        
        /// <summary>
        /// Per-item binding for the pending list. Like the other two, it shows only the
        /// HTML-encoded "name" field.
        /// </summary>
        public void @__DataBind__control7(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            System.Web.UI.WebControls.RepeaterItem Container;
            Container = ((System.Web.UI.WebControls.RepeaterItem)(@__ctrl.BindingContainer));
            @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("name"), System.Globalization.CultureInfo.CurrentCulture)));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.Control @__ctrl) {
            System.Web.UI.DataBoundLiteralControl @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control7();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Repeater @__BuildControlrptPendingList() {
            System.Web.UI.WebControls.Repeater @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Repeater();
            this.rptPendingList = @__ctrl;
            @__ctrl.TemplateControl = this;
            // Pending list items come from __BuildControl__control6, which in turn builds the
            // control7 literal for each item.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control6));
            @__ctrl.ID = "rptPendingList";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t \t\t<i class=\"icon-oc-cancel buttonIcon\"></i>Cancel&nbsp;\r\n\t\t\t \t"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlhypClose() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.hypClose = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));
            @__ctrl.ID = "hypClose";
            @__ctrl.EnableViewState = false;
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            // Uses the Telerik standard button type, so the ContentTemplate above (icon plus text)
            // is what the button shows.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcont(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n <table border=\"0\" cellspacing=\"0\" cellpadding=\"12\" style=\"width: 100%\">\r\n\t<tr>\r\n\t <td>\r\n\t\t<table border=\"0\" cellspacing=\"2\" cellpadding=\"2\" style=\"width: 100%\">\r\n\t\t <tr>\r\n\t\t\t<td nowrap=\"nowrap\" colspan=\"2\">\r\n\t\t\t <b>"));
            System.Web.UI.WebControls.Localize @__ctrl1;
            @__ctrl1 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</b>\r\n\t\t\t "));
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControllblCreator();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t </tr>\r\n\t\t <tr>\r\n\t\t\t<td >\r\n\t\t\t "));
            System.Web.UI.WebControls.Localize @__ctrl3;
            @__ctrl3 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t<td >\r\n\t\t\t "));
            System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = this.@__BuildControllblTotalInvitationsSent();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Unlike the other row captions, "Joining:" is plain text inside this literal, not a
            // Localize control, so it has no control ID of its own.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t </tr>\r\n\t\t <tr>\r\n\t\t\t<td style=\"white-space: nowrap\">\r\n\t\t\t Joining:</td>\r\n\t\t\t<td >\r\n\t\t\t "));
            System.Web.UI.WebControls.Repeater @__ctrl5;
            @__ctrl5 = this.@__BuildControlrptJoiningList();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t </tr>\r\n\t\t <tr>\r\n\t\t\t<td style=\"white-space: nowrap\">\r\n\t\t\t "));
            System.Web.UI.WebControls.Localize @__ctrl6;
            @__ctrl6 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t<td  style=\"width: 70%\">\r\n\t\t\t "));
            System.Web.UI.WebControls.Repeater @__ctrl7;
            @__ctrl7 = this.@__BuildControlrptDecliningList();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t </tr>\r\n\t\t <tr>\r\n\t\t\t<td style=\"white-space: nowrap\">\r\n\t\t\t "));
            System.Web.UI.WebControls.Localize @__ctrl8;
            @__ctrl8 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</td>\r\n\t\t\t<td  style=\"width: 70%\">\r\n\t\t\t "));
            System.Web.UI.WebControls.Repeater @__ctrl9;
            @__ctrl9 = this.@__BuildControlrptPendingList();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t </tr>\r\n\t\t <tr>\r\n\t\t\t<td colspan=\"2\">\r\n\t\t\t "));
            LorriLia.Component.Web.UI.OcButton @__ctrl10;
            @__ctrl10 = this.@__BuildControlhypClose();
            @__parser.AddParsedSubObject(@__ctrl10);
            // Closes the inner table, its cell and row, and the outer table opened by the first
            // literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n\t\t </tr>\r\n\t\t</table>\r\n\t </td>\r\n\t</tr>\r\n </table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(desktop_calendar_rsvpstatus_aspx @__ctrl) {
            @__ctrl.MasterPageFile = "~/general/popup.master";
            this.InitializeCulture();
            // Registers __BuildControlcont under the name popupContent. The master page builds it
            // into its placeholder with that ID, so renaming either side leaves the content out.
            this.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcont)));
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The only control added directly to the page is a line break. Everything visible
            // comes through the master page's content template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(desktop_calendar_rsvpstatus_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -142614978;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
