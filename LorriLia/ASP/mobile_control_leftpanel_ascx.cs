/*
 * Builds a mobile side panel as a user control: a profile header with a photo, a user name label,
 * an email label and a logout control, followed by a list of ten navigation anchors.
 * FrameworkInitialize calls __BuildControlTree, which adds literal HTML fragments and child
 * controls in document order. Each child control comes from its own __BuildControl method, which
 * also stores the control in a field of the base class. Inline CSS in the first fragment styles
 * the photo by a rendered client ID built from headPart, leftPanel and photoAttachment, so it
 * matches only while the naming containers keep those IDs. The factory class in the second
 * namespace adds a parameterless method that creates a new panel.
 */
namespace ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Profile;
    
    
    /// <summary>
    /// Inherits its control fields (photoAttachment, labelUser, labelEmail, logout and the anchors)
    /// from LorriLia.Mobile.control.leftPanel. The builder methods below assign these fields, so
    /// base-class code can read them only after FrameworkInitialize has run.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_control_leftpanel_ascx : LorriLia.Mobile.control.leftPanel {
        
        /// <summary>
        /// Shared by every instance in the application domain; it starts false and stays true after
        /// the first construction.
        /// </summary>
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mobile_control_leftpanel_ascx() {
            // Sets the path that the control uses to resolve app-relative (~/) URLs. It must match
            // the control's actual location, or relative resolution inside the control points to
            // the wrong folder.
            this.AppRelativeVirtualPath = "~/mobile/control/leftPanel.ascx";
            // Only the first construction sets the flag; later constructions find it already true
            // and skip the assignment.
            if ((ASP.mobile_control_leftpanel_ascx.@__initialized == false)) {
                ASP.mobile_control_leftpanel_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. The cast throws InvalidCastException if
        /// the configured profile is of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to global_asax, so members defined there can be
        /// reached with typed access.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the photo child control and assigns it to the photoAttachment field before
        /// giving it an ID. The ID must stay "photoAttachment", because the CSS selectors in
        /// __BuildControlTree contain it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private mobile_control_photoattach_ascx __BuildControlphotoAttachment() {
            mobile_control_photoattach_ascx @__ctrl;
            @__ctrl = new mobile_control_photoattach_ascx();
            this.photoAttachment = @__ctrl;
            // Runs the child user control's own initialization against this page, so its inner
            // controls exist before it joins the tree.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "photoAttachment";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the name label and applies the theme skin. No text is set in this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllabelUser() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.labelUser = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The Style attribute set next renders the name at 18px bold; labelEmail gets no such
            // attribute.
            @__ctrl.ID = "labelUser";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("Style", "font-size: 18px; font-weight: bold;");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the email label with the theme skin but without inline style, so it renders in
        /// the inherited font. No text is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllabelEmail() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.labelEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "labelEmail";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the logout child user control and assigns it to the logout field. Like the photo
        /// control, it is initialized against this page before its ID is set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private mobile_control_logout_ascx __BuildControllogout() {
            mobile_control_logout_ascx @__ctrl;
            @__ctrl = new mobile_control_logout_ascx();
            this.logout = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "logout";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Home anchor. Its only navigation is a client-side onclick that changes
        /// location.href.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlhomepage() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.homepage = @__ctrl;
            // The onclick path is relative to the URL of the page in the browser, not to this
            // control. For example, from /mobile/x.aspx it goes to /portal.aspx.
            @__ctrl.ID = "homepage";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "location.href=\'../portal.aspx\'");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The anchor's content is an icon element followed by two non-breaking spaces and the
            // visible text "Home".
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <i class=\"zmdi zmdi-home zmd-1x\"></i>&nbsp &nbsp Home"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Contact Manager anchor. Unlike homepage, this method sets no onclick or
        /// href, only the ID and the icon-and-text content.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlContact() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.Contact = @__ctrl;
            @__ctrl.ID = "Contact";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The text is split across a line break, so "Contact" and "Manager" render on one line
            // separated by whitespace.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <i class=\"zmdi zmdi-account-box-phone zmd-1x\"></i>&nbsp &nbsp Contact\r" +
                        "\n            Manager"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Calendar anchor, with only its ID and its icon-and-text content set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlCalendar() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.Calendar = @__ctrl;
            @__ctrl.ID = "Calendar";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <i class=\"zmdi zmdi-calendar-alt zmd-1x\"></i>&nbsp &nbsp Calendar"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Accounts anchor; the string concatenation below only splits the label text,
        /// and "Accounts" renders whole.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlAccounts() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.Accounts = @__ctrl;
            @__ctrl.ID = "Accounts";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <i class=\"zmdi zmdi-account-box-mail zmd-1x\"></i>&nbsp &nbsp Accoun" +
                        "ts"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Opportunities anchor, with only its ID and content set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlOpportunities() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.Opportunities = @__ctrl;
            @__ctrl.ID = "Opportunities";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <i class=\"zmdi zmdi-accounts-add zmd-1x\"></i>&nbsp &nbsp Opportun" +
                        "ities"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Campaign anchor, with only its ID and content set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlCampaign() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.Campaign = @__ctrl;
            @__ctrl.ID = "Campaign";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <i class=\"zmdi zmdi-accounts-list-alt zmd-1x\"></i>&nbsp &nbsp Campai" +
                        "gn"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the anchor with ID Timesheet; note that its visible text is the plural
        /// "Timesheets".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlTimesheet() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.Timesheet = @__ctrl;
            @__ctrl.ID = "Timesheet";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <i class=\"zmdi zmdi-alarm-check zmd-1x\"></i>&nbsp &nbsp Timeshe" +
                        "ets"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Expenses anchor, with only its ID and content set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlExpenses() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.Expenses = @__ctrl;
            @__ctrl.ID = "Expenses";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <i class=\"zmdi zmdi-money zmd-1x\"></i>&nbsp &nbsp Expenses"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Tasks anchor, with only its ID and content set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlTasks() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.Tasks = @__ctrl;
            @__ctrl.ID = "Tasks";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <i class=\"zmdi zmdi-group-work zmd-1x\"></i>&nbsp &nbsp Tasks"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Notes anchor; its text has an extra space before "Notes" compared with the
        /// other items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlNotes() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.Notes = @__ctrl;
            @__ctrl.ID = "Notes";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <i class=\"zmdi zmdi-file-text zmd-1x\"></i>&nbsp &nbsp  Notes"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the anchor with ID Tracker, whose visible text is "Issue Tracker".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlTracker() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.Tracker = @__ctrl;
            @__ctrl.ID = "Tracker";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <i class=\"zmdi zmdi-alert-polygon zmd-1x\"></i>&nbsp &nbsp Issue Tr" +
                        "acker"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds children to the given control in exactly the order they render. The literal
        /// fragments open and close HTML tags around the child controls, so reordering, removing or
        /// inserting one call can leave tags unbalanced. For example, the fragment before homepage
        /// ends with "&lt;li&gt;" and the fragment after it begins with "&lt;/li&gt;".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(ASP.mobile_control_leftpanel_ascx __ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // This fragment holds the style block, which rounds the photo to a 60px circle and
            // hides empty static list items. It also opens the panel div, whose data-role,
            // data-display and data-position-fixed attributes configure it as an overlay panel,
            // and opens the blue profile header row.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<style>\r\n    #headPart_leftPanel_photoAttachment_imgFrm, #headPart_leftP" +
                        "anel_photoAttachment_imgFrmNoImage {\r\n        border-radius: 60px !important;\r\n  " +
                        "      height: 60px !important;\r\n    }\r\n\r\n    li.ui-li-static.ui-body-inherit:em" +
                        "pty {\r\n        display: none;\r\n    }\r\n\r\n    .zmd-1x {\r\n        width: 13px;\r\n " +
                        "   }\r\n</style>\r\n\r\n<!-- panel left -->\r\n<div id=\"leftpanel\" \r\n    data-role=\"pan" +
                        "el\" \r\n    data-display=\"overlay\"\r\n    data-position-fixed=\"true\"\r\n    style=\"borde" +
                        "r: 1px solid lightgray\">\r\n    <div \r\n        class=\'nd2-sidepanel-profile wow fad" +
                        "eInDown\' \r\n        style=\"padding: initial; background: #2196f3; max-height: 100p" +
                        "x; margin-bottom: 0px;\">\r\n        <div class=\"row\">\r\n            <div \r\n          " +
                        "      class=\'col-xs-2 center-xs\'>\r\n                <div \r\n                    " +
                        "class=\'box\'>\r\n                    "));
            // The photo sits in the first, narrow column (col-xs-2) of the header row.
            mobile_control_photoattach_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlphotoAttachment();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n            <div \r\n              " +
                        "  class=\'col-xs-8 center-xs\' \r\n                style=\"padding-left: 20px; padding" +
                        "-top: 20px;\">\r\n                <div \r\n                    class=\'box profile-text" +
                        "\' \r\n                    style=\"padding-left: 10px;\">\r\n                    "));
            // The name label goes into the wide middle column, and the email label follows after a
            // line break.
            System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.__BuildControllabelUser();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl3;
            @__ctrl3 = this.__BuildControllabelEmail();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n            <div class=\'col-xs-2 center-x" +
                        "s\'>\r\n                <div class=\'box\'>\r\n                    "));
            // The logout control fills the third, narrow column, which completes the two-eight-two
            // column split.
            mobile_control_logout_ascx @__ctrl4;
            @__ctrl4 = this.__BuildControllogout();
            @__parser.AddParsedSubObject(@__ctrl4);
            // This fragment closes the header row and divs, then opens the listview that holds one
            // list item per navigation anchor.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n        </div>\r\n    </div>\r\n\r\n   " +
                        " <ul data-role=\"listview\" data-inset=\"false\" data-icon=\"false\">\r\n        <li>"));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl5;
            @__ctrl5 = this.__BuildControlhomepage();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Each separating fragment closes the previous list item and opens the next, so every
            // anchor gets its own li.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n        <li>"));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl6;
            @__ctrl6 = this.__BuildControlContact();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n        <li>"));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl7;
            @__ctrl7 = this.__BuildControlCalendar();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </li>\r\n        <li>"));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl8;
            @__ctrl8 = this.__BuildControlAccounts();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </li>\r\n        <li>"));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl9;
            @__ctrl9 = this.__BuildControlOpportunities();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </li>\r\n        <li>"));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl10;
            @__ctrl10 = this.__BuildControlCampaign();
            @__parser.AddParsedSubObject(@__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </li>\r\n        <li>"));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl11;
            @__ctrl11 = this.__BuildControlTimesheet();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </li>\r\n        <li>"));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl12;
            @__ctrl12 = this.__BuildControlExpenses();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </li>\r\n        <li>"));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl13;
            @__ctrl13 = this.__BuildControlTasks();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </li>\r\n        <li>"));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl14;
            @__ctrl14 = this.__BuildControlNotes();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </li>\r\n        <li>"));
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl15;
            @__ctrl15 = this.__BuildControlTracker();
            @__parser.AddParsedSubObject(@__ctrl15);
            // Closes the last list item, the list and the panel div, which ends the markup that
            // the first fragment opened.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </li>\r\n    </ul>\r\n</div>\r\n<!-- /panel left -->\r\n"));
        }
        
        /// <summary>
        /// Builds the child tree before the control's Init and Load stages, so the fields are
        /// non-null when base-class event handlers run.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, and then this control's children are added to
            // it.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}


namespace __ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Profile;
    
    
    /// <summary>
    /// Holds a single static method that creates the panel. Because its constructor is private, the
    /// factory itself cannot be instantiated from outside the class.
    /// </summary>
    internal class FastObjectFactory_app_web_leftpanel_ascx_a5acbdff {
        
        private FastObjectFactory_app_web_leftpanel_ascx_a5acbdff() {
        }
        
        /// <summary>
        /// Returns a new panel through its public constructor, which sets the virtual path and the
        /// static flag described above.
        /// </summary>
        private static object Create_ASP_mobile_control_leftpanel_ascx() {
            return new ASP.mobile_control_leftpanel_ascx();
        }
    }
}
