/*
 * Builds the control tree of a setup page that shows two lists of links, one for site parameters
 * and one for site presentation, inside the "detailContent" region of the setup master page. The
 * first construction records the five markup files the page depends on. FrameworkInitialize then
 * points the page at its shared string resource, calls __BuildControlTree and attaches those
 * dependencies. __BuildControlTree sets the master page and registers __BuildControlcontHome as a
 * deferred template; that template calls one small builder per image, hyperlink, label and table
 * row, interleaved with literal HTML so each control renders in markup order. Each named-control
 * builder stores its control in a field inherited from LorriLia.Setup.Site.SiteParameters, and a
 * second class does nothing but return new page instances.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Compilation;
    using System.Web.Configuration;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    /// <summary>
    /// Inherits page logic and the control fields from LorriLia.Setup.Site.SiteParameters.
    /// IRequiresSessionState makes the runtime load read-write session state before the request
    /// runs. IHttpHandler lets the runtime pass the request straight to ProcessRequest.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_site_siteparameters_aspx : LorriLia.Setup.Site.SiteParameters, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Becomes true after the first constructor run, so the dependency list is built once and
        /// reused by later instances. Being static, it is shared by every request in the
        /// application domain.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Shared pointer to the block of static markup text that the resource-based literals in
        /// __BuildControlcontHome read by offset and length; it is handed to
        /// SetStringResourcePointer in FrameworkInitialize.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped form of the five paths listed in the constructor, built once and attached to
        /// every page instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Runs for every request, because a new page object is created each time; only the
        /// dependency setup inside the if block is limited to the first instance.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public setup_site_siteparameters_aspx() {
            // Per-instance state, so it is set on every construction, not just the first; ~ paths
            // used by this page resolve against this location.
            this.AppRelativeVirtualPath = "~/Setup/Site/SiteParameters.aspx";
            if ((global::ASP.setup_site_siteparameters_aspx.__initialized == false)) {
                // Lists the page itself, its settings menu control, the master page and two user
                // controls, so an edit to any of these files is covered by the page's dependency
                // set. A control added to the markup from another file would need its path here
                // and a larger array.
                string[] dependencies = new string[5];
                dependencies[0] = "~/Setup/Site/SiteParameters.aspx";
                dependencies[1] = "~/Setup/Settings/menus.ascx";
                dependencies[2] = "~/Setup/setup.master";
                dependencies[3] = "~/UserControl/FloMenu.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                // Wraps the paths once into the shared object that FrameworkInitialize passes to
                // AddWrappedFileDependencies on each instance.
                global::ASP.setup_site_siteparameters_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the wrapped list is stored, so if GetWrappedFileDependencies
                // throws, the flag stays false and a later construction tries again.
                global::ASP.setup_site_siteparameters_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile; if the configured profile is of another
        /// type, reading this property throws InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based wiring of page events such as Page_Load, so
        /// handlers in SiteParameters run only if they are attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax, the site's application class; any
        /// other application type makes the getter throw InvalidCastException.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the flo menu user control and stores it in the flo field before returning it.
        /// InitializeAsUserControl binds it to this page so it is set up as a user control once
        /// __BuildControlcontHome adds it to the tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_flomenu_ascx __BuildControlflo() {
            global::ASP.usercontrol_flomenu_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_flomenu_ascx();
            this.flo = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "flo";
            return @__ctrl;
        }
        
        /// <summary>
        /// No SkinID is set here, so ApplyStyleSheetSkin applies the theme's default Image skin, if
        /// the theme has one, rather than the t_bullet skin the list bullets use.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlimgGear() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgGear = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgGear";
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading of the parameters section. The line breaks and tabs around the words stay in
        /// Text and collapse to single spaces when the browser renders the HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "\r\n\t\t\tManage Site Parameters\r\n                            ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Description line under the parameters heading, rendered just after the resource literal
        /// that follows loc1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "\r\n\t\t\tThese functions allows you to manage site like classification, document space, and regional settings.\r\n                            ";
            return @__ctrl;
        }
        
        /// <summary>
        /// SkinID is set before ApplyStyleSheetSkin because that call looks up the stylesheet skin
        /// by the current SkinID; with the two lines swapped, the default Image skin would be
        /// applied instead of t_bullet.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlimg5() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.img5 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "t_bullet";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "img5";
            return @__ctrl;
        }
        
        /// <summary>
        /// Only the text is set here. NavigateUrl is not, so the link gets a target only if code
        /// holding the hypRegional field sets one; a HyperLink without NavigateUrl renders an
        /// anchor with no href.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypRegional() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypRegional = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypRegional";
            @__ctrl.Text = "Change Regional Settings";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bullet for the site labels row, skinned the same way as img5.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlimg3() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.img3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "t_bullet";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "img3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Link in the second row of the parameters list; like the other links on this page, it
        /// gets no target here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypSiteLabels() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypSiteLabels = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypSiteLabels";
            @__ctrl.Text = "Manage Site Labels";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bullet for the holidays row, the third row of the parameters list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlimg41() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.img41 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "t_bullet";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "img41";
            return @__ctrl;
        }
        
        /// <summary>
        /// Link in the holidays row; the row's markup around it comes from the literals in
        /// __BuildControlcontHome.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypSiteHolidays() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypSiteHolidays = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypSiteHolidays";
            @__ctrl.Text = "Manage Site Holidays";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bullet for the document-space row. It is built inside that row's first cell by
        /// __BuildControl__control3 rather than directly in the content template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlimg22() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.img22 = @__ctrl;
            @__ctrl.SkinID = "t_bullet";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "img22";
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of the document-space row: a whitespace literal, the img22 bullet, then
        /// another whitespace literal. They are added through IParserAccessor in that order, which
        /// is also the order they render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.Image __ctrl1;
            __ctrl1 = this.__BuildControlimg22();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Link for the document-space row. It is placed in the row's second cell by
        /// __BuildControl__control4, not directly in the template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypDocumentSpace() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypDocumentSpace = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypDocumentSpace";
            @__ctrl.Text = "Manage Site Document Space";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the document-space row, holding hypDocumentSpace between two whitespace
        /// literals, with the same layout as the bullet cell.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            global::System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControlhypDocumentSpace();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the row's Cells collection with the bullet cell first and the link cell second,
        /// matching the bullet-then-link column order of the rows written as plain HTML; swapping
        /// the two Add calls would swap the columns.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            @__ctrl.Add(__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.__BuildControl__control4();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// The other rows are literal markup, but this one is a server control held in
        /// trDocumentSpace, so code with the field can show, hide or change the whole row as one
        /// object.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrDocumentSpace() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trDocumentSpace = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "trDocumentSpace";
            // The cells are built straight into this row's own Cells collection, so they exist as
            // soon as the row is returned to the template.
            this.__BuildControl__control2(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Bullet for the login-id row, which follows the document-space row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlimg43() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.img43 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "t_bullet";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "img43";
            return @__ctrl;
        }
        
        /// <summary>
        /// Link in the login-id row, the last entry of the parameters list; after it, the resource
        /// literal at offset 716 closes that list and opens the presentation section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypSiteId() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypSiteId = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypSiteId";
            @__ctrl.Text = "Update Login Ids";
            return @__ctrl;
        }
        
        /// <summary>
        /// Section icon for the presentation section. Like imgGear, it has no SkinID, so the
        /// theme's default Image skin applies.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlimgMember() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgMember = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgMember";
            return @__ctrl;
        }
        
        /// <summary>
        /// Heading of the presentation section, set up the same way as loc1 in the first section.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "\r\n\t\t\tManage Site Presentation\r\n                            ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Description under the presentation heading, followed by the resource literal at offset
        /// 1569.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlLocalize2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.Localize2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "Localize2";
            @__ctrl.Text = "\r\n\t\t\tThese functions allows you to manage site information like site headers, letterheads and\r\n\t\t\ttemplates.\r\n                            ";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bullet for the site header row, the first row of the presentation list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlimg44() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.img44 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "t_bullet";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "img44";
            return @__ctrl;
        }
        
        /// <summary>
        /// Link in the site header row of the presentation list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypSiteHeader() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypSiteHeader = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypSiteHeader";
            @__ctrl.Text = "Setup Site Header";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bullet for the login screen row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlimg33() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.img33 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "t_bullet";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "img33";
            return @__ctrl;
        }
        
        /// <summary>
        /// Link in the login screen row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypLogin() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypLogin = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypLogin";
            @__ctrl.Text = "Login Screen Setup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bullet for the letterhead row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlimg4() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.img4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "t_bullet";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "img4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Link in the letterhead row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypLetterhead() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypLetterhead = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypLetterhead";
            @__ctrl.Text = "Manage Letterheads";
            return @__ctrl;
        }
        
        /// <summary>
        /// Bullet for the email template row, the last row of the presentation list.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlImage4() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.Image4 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.SkinID = "t_bullet";
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "Image4";
            return @__ctrl;
        }
        
        /// <summary>
        /// Link in the final row. The closing literal added after it in __BuildControlcontHome ends
        /// both tables.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypTemplate() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypTemplate = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypTemplate";
            @__ctrl.Text = "Manage Email Templates";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the contents of the detailContent region by appending literal HTML and built
        /// controls one after another. The append order is the render order, so moving a control
        /// here moves it on the page. Table tags opened in one literal are closed in later ones, so
        /// the literals and controls must be edited together to keep the HTML balanced.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlcontHome(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n     <tr>\r\n                        <td colspan=\"2\" align=\"left\">\r\n                            "));
            global::ASP.usercontrol_flomenu_ascx __ctrl1;
            // The flo menu comes first, above both link sections.
            __ctrl1 = this.__BuildControlflo();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n    <table class=\"topgap\">\r\n        \r\n                    <tr>\r\n                        <td width=\"24px\">\r\n                            "));
            global::System.Web.UI.WebControls.Image __ctrl2;
            __ctrl2 = this.__BuildControlimgGear();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\" bold\" style=\"vertical-align: bottom; padding-left: 5px\">\r\n                            "));
            global::System.Web.UI.WebControls.Localize __ctrl3;
            __ctrl3 = this.__BuildControlloc1();
            @__parser.AddParsedSubObject(__ctrl3);
            // Static markup too long for an inline literal is read from the shared string
            // resource, starting at offset 0 with a length of 412 characters; true marks the slice
            // as ASCII-only. The slices are contiguous: 0+412 gives the next offset 412, 412+304
            // gives 716, 716+441 gives 1157 and 1157+412 gives 1569, so changing one length shifts
            // every later offset.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 412, true));
            global::System.Web.UI.WebControls.Localize __ctrl4;
            __ctrl4 = this.__BuildControlloc2();
            @__parser.AddParsedSubObject(__ctrl4);
            // Resource slice from offset 412, 304 characters long; it ends where the slice at 716
            // begins.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(412, 304, true));
            global::System.Web.UI.WebControls.Image __ctrl5;
            __ctrl5 = this.__BuildControlimg5();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            global::System.Web.UI.WebControls.HyperLink __ctrl6;
            __ctrl6 = this.__BuildControlhypRegional();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            global::System.Web.UI.WebControls.Image __ctrl7;
            __ctrl7 = this.__BuildControlimg3();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            global::System.Web.UI.WebControls.HyperLink __ctrl8;
            __ctrl8 = this.__BuildControlhypSiteLabels();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            global::System.Web.UI.WebControls.Image __ctrl9;
            __ctrl9 = this.__BuildControlimg41();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            global::System.Web.UI.WebControls.HyperLink __ctrl10;
            __ctrl10 = this.__BuildControlhypSiteHolidays();
            @__parser.AddParsedSubObject(__ctrl10);
            // The document-space row is added as a whole control between the holidays row and the
            // login-id row, so this literal only leaves the holidays row's markup open for it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                "));
            global::System.Web.UI.HtmlControls.HtmlTableRow __ctrl11;
            __ctrl11 = this.__BuildControltrDocumentSpace();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            global::System.Web.UI.WebControls.Image __ctrl12;
            __ctrl12 = this.__BuildControlimg43();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            global::System.Web.UI.WebControls.HyperLink __ctrl13;
            __ctrl13 = this.__BuildControlhypSiteId();
            @__parser.AddParsedSubObject(__ctrl13);
            // Resource slice from offset 716, 441 characters long: the markup between the end of
            // the parameters list and the presentation section's icon cell.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(716, 441, true));
            global::System.Web.UI.WebControls.Image __ctrl14;
            __ctrl14 = this.__BuildControlimgMember();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\" bold\" style=\"vertical-align: bottom; padding-left: 5px\">\r\n                            "));
            global::System.Web.UI.WebControls.Localize __ctrl15;
            __ctrl15 = this.__BuildControlLocalize1();
            @__parser.AddParsedSubObject(__ctrl15);
            // Resource slice from offset 1157, 412 characters long, the same length as the slice
            // at offset 0 that follows the first heading.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1157, 412, true));
            global::System.Web.UI.WebControls.Localize __ctrl16;
            __ctrl16 = this.__BuildControlLocalize2();
            @__parser.AddParsedSubObject(__ctrl16);
            // Resource slice from offset 1569, 304 characters long, ending at offset 1873; it sits
            // between the second description and the first presentation bullet.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(1569, 304, true));
            global::System.Web.UI.WebControls.Image __ctrl17;
            __ctrl17 = this.__BuildControlimg44();
            @__parser.AddParsedSubObject(__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            global::System.Web.UI.WebControls.HyperLink __ctrl18;
            __ctrl18 = this.__BuildControlhypSiteHeader();
            @__parser.AddParsedSubObject(__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            global::System.Web.UI.WebControls.Image __ctrl19;
            __ctrl19 = this.__BuildControlimg33();
            @__parser.AddParsedSubObject(__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            global::System.Web.UI.WebControls.HyperLink __ctrl20;
            __ctrl20 = this.__BuildControlhypLogin();
            @__parser.AddParsedSubObject(__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            global::System.Web.UI.WebControls.Image __ctrl21;
            __ctrl21 = this.__BuildControlimg4();
            @__parser.AddParsedSubObject(__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            global::System.Web.UI.WebControls.HyperLink __ctrl22;
            __ctrl22 = this.__BuildControlhypLetterhead();
            @__parser.AddParsedSubObject(__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                                <tr>\r\n                                    <td>\r\n                                        "));
            global::System.Web.UI.WebControls.Image __ctrl23;
            __ctrl23 = this.__BuildControlImage4();
            @__parser.AddParsedSubObject(__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td>\r\n                                        "));
            global::System.Web.UI.WebControls.HyperLink __ctrl24;
            __ctrl24 = this.__BuildControlhypTemplate();
            @__parser.AddParsedSubObject(__ctrl24);
            // The closing literal ends the last row, the inner table and the outer table,
            // balancing the tags opened by earlier literals.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                </tr>\r\n                            </table>\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n           "));
        }
        
        /// <summary>
        /// Sets up the page itself. Only the master page, culture and one content template are
        /// registered here; the visible controls are created later, when the template is
        /// instantiated.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.setup_site_siteparameters_aspx @__ctrl) {
            // The master page has to be chosen before the page's PreInit stage ends. Assigning it
            // during FrameworkInitialize meets that, and the value matches the master page path in
            // the constructor's dependency list.
            @__ctrl.MasterPageFile = "~/Setup/setup.master";
            // Runs the page's culture setup, which SiteParameters may override, before any content
            // is built, so later culture-dependent work sees the request's culture.
            this.InitializeCulture();
            // Wraps __BuildControlcontHome in a template builder without calling it, so the link
            // controls are created only when the master page instantiates its detailContent
            // placeholder. The name must match a ContentPlaceHolder ID in setup.master.
            this.AddContentTemplate("detailContent", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlcontHome));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Only a line break is added as direct page content; with a master page, visible
            // content has to come through content templates such as detailContent.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// Called by the framework when the page begins processing, before any control exists; it
        /// is the single entry that builds the whole tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, before any of this page's own setup.
            base.FrameworkInitialize();
            // Must come before __BuildControlTree, because the resource-based literals built from
            // the content template read their text through this pointer.
            this.SetStringResourcePointer(global::ASP.setup_site_siteparameters_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Attaches the five files recorded on the first construction to this instance's
            // dependency set.
            this.AddWrappedFileDependencies(global::ASP.setup_site_siteparameters_aspx.__fileDependencies);
        }
        
        /// <summary>
        /// Returns a constant that is part of view-state validation, so changing it causes view
        /// state produced under the old value to fail its check.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -290342855;
        }
        
        /// <summary>
        /// Only delegates to the base Page processing, which runs the full page life cycle,
        /// including FrameworkInitialize, for the request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System.Web;
    
    
    /// <summary>
    /// Holds one static method that returns a new page instance through a plain constructor call;
    /// the private constructor keeps other code from creating a factory object.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_siteparameters_aspx_c26ec853 {
        
        private FastObjectFactory_app_web_siteparameters_aspx_c26ec853() {
        }
        
        /// <summary>
        /// Each call returns a fresh page object, so no page instance is shared between calls.
        /// </summary>
        private static object Create_ASP_setup_site_siteparameters_aspx() {
            return new ASP.setup_site_siteparameters_aspx();
        }
    }
}
