/*
 * Builds the server-side control tree for an invoice profile admin page. The tree holds a head,
 * and a body with one form. The form holds a sticky header bar with back and save buttons, a
 * notification control, and a two-column table of labels and inputs: company name, invoice email,
 * currency, address lines, city, state, zip, country, phones and fax, a hidden invoice-number
 * prefix row, a logo table with a file input, notes, and a hidden key row. FrameworkInitialize
 * drives the build through __BuildControlTree, then __BuildControlBody, then __BuildControlocform,
 * which calls the per-control builders in markup order and appends each result between literal
 * HTML fragments. Each builder for a control with an ID stores the new control in a member
 * inherited from the base class, sets its ID and properties, and returns it. The constructor
 * records the page's virtual path and, on first construction, the files whose changes should
 * invalidate the page.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    
    
    /// <summary>
    /// Handler for ~/Invoice/Admin/Profile.aspx. IRequiresSessionState makes ASP.NET load
    /// read-write session state before the page runs, and IHttpHandler exposes ProcessRequest as
    /// the request entry point. All control members written by the builders below, and the
    /// IsEmailValid handler, come from the base class.
    /// </summary>
    public class invoice_admin_profile_aspx : global::LorriLia.Invoice.Admin.Profile, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance in the app domain. It stays false until the
        /// first constructor has stored the dependency list, and later constructions test it to
        /// skip rebuilding that list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Opaque wrapped list returned by GetWrappedFileDependencies. It is null until the first
        /// constructor fills it, and afterwards FrameworkInitialize hands the same object to
        /// AddWrappedFileDependencies on every request.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs once per page instance, which means once per request. Every instance gets its own
        /// virtual path, while the dependency list is built only once and kept in the static field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public invoice_admin_profile_aspx() {
            string[] dependencies;
            // Set per instance because it is an instance property. It lets "~/" paths on this page
            // resolve relative to the page's own location.
            this.AppRelativeVirtualPath = "~/Invoice/Admin/Profile.aspx";
            // Only the first construction takes this branch. After that, every instance reuses the
            // static list and skips the allocation and wrapping.
            if ((global::ASP.invoice_admin_profile_aspx.@__initialized == false)) {
                // Four slots: the page markup itself plus the three user-control files it depends
                // on. If another user control is added to the markup, the array size and the
                // indexes below must grow with it, or the assignment overflows the array.
                dependencies = new string[4];
                dependencies[0] = "~/Invoice/Admin/Profile.aspx";
                dependencies[1] = "~/Invoice/Admin/AdminMenus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                // The list is stored before the flag is set. This order means that once the flag
                // is true, the field already holds a value for FrameworkInitialize to pass on.
                global::ASP.invoice_admin_profile_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // From here on, later instances skip the whole block.
                global::ASP.invoice_admin_profile_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed access to the current request's ASP.NET user profile. It is a direct cast, so it
        /// throws InvalidCastException if the configured profile object is not a DefaultProfile; a
        /// null Context.Profile comes back as null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic binding of convention-named handlers such as
        /// Page_Load. Any lifecycle or control handler must be attached explicitly, as the email
        /// validator's ServerValidate handler is below.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed view of the HttpApplication serving this request. The direct cast throws if the
        /// application object is not the global_asax type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the &lt;title&gt; element placed inside the head. No text is set here, so it
        /// renders empty unless something assigns Page.Title or the title text later.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side &lt;head&gt; and adds the title as its only child. A server-side
        /// head gives the page a Header object that themes, styles and script registration can add
        /// to at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// First child of the form. The stylesheet skin is applied before IsAjaxClient and
        /// IsBasicFunctions are set, so these explicit values override anything the skin sets. The
        /// same order is kept for every skinned control below.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsAjaxClient = true;
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Stored in ScriptManager1 and placed in the form right after ZenreNoResource1, ahead of
        /// the buttons, tooltips and combo boxes. No skin is applied to it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the admin menu user control. InitializeAsUserControl(this.Page) attaches it to
        /// the page and runs its own initialization, so its child controls exist before it is added
        /// to the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private invoice_admin_adminmenus_ascx @__BuildControlmenuup() {
            invoice_admin_adminmenus_ascx @__ctrl;
            @__ctrl = new invoice_admin_adminmenus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for btnBack. It holds only an icon element with no text, so the
        /// button's ToolTip is the only readable label it carries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n                        "));
        }
        
        /// <summary>
        /// Back button rendered as a link-style button using the icon template above. No click
        /// handler or navigation target is set here, so what it does is decided outside this
        /// builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnBack() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control4);
            @__ctrl.ID = "btnBack";
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.LinkButton;
            @__ctrl.ToolTip = "Back to List";
            @__ctrl.CssClass = "ocTransparentButton";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for btnTopSave: a save icon followed by the word Save.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                        "));
        }
        
        /// <summary>
        /// Upper save button in the sticky bar, configured the same way as btnSave at the bottom.
        /// EnableViewState is false, so property changes made at run time are not carried across
        /// postbacks and must be reapplied on each request. The alternatetext attribute is written
        /// as a plain HTML attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnTopSave() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnTopSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control5);
            @__ctrl.ID = "btnTopSave";
            @__ctrl.EnableViewState = false;
            @__ctrl.Attributes["alternatetext"] = "Save";
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Notification user control placed in the first row of the layout table, above the input
        /// fieldset. Like the menu, it is initialized as a user control before it gets its ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label text for the required company name field. A Literal renders its Text with no
        /// wrapping element, so the red asterisk span before it in the markup stays a separate
        /// element.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltCompName() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltCompName = @__ctrl;
            @__ctrl.ID = "ltCompName";
            @__ctrl.Text = "Company Name";
            return @__ctrl;
        }
        
        /// <summary>
        /// Company name input. Every single-line TextBox on this page is parsed to a 335 pixel
        /// width, and none sets MaxLength, so no length limit is enforced in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbCompName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbCompName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbCompName";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("335px");
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the required invoice email field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltInvEmail() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltInvEmail = @__ctrl;
            @__ctrl.ID = "ltInvEmail";
            @__ctrl.Text = "Invoice Email";
            return @__ctrl;
        }
        
        /// <summary>
        /// Clickable info icon beside the email label. The inline-block style keeps it on the same
        /// line as the label text, and octtNotes uses this element's ID as its target.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlinfoImg1() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.infoImg1 = @__ctrl;
            @__ctrl.ID = "infoImg1";
            @__ctrl.Attributes["style"] = "cursor: pointer; display: inline-block;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Click-triggered tooltip explaining where the invoice email appears, attached to
        /// infoImg1. Its body is a fixed HTML fragment added as a literal child. Clicking the
        /// target shows it, after the client-side ShowToolTip function runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCToolTip @__BuildControlocttNotes() {
            LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCToolTip();
            this.octtNotes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "octtNotes";
            // IsClientID treats TargetControlID as a rendered element id. That id matches only
            // while infoImg1 sits outside any naming container on this page, so its client id
            // equals its server ID; moving it into a user control or data-bound container would
            // change its id and unlink the tooltip.
            @__ctrl.TargetControlID = "infoImg1";
            @__ctrl.IsClientID = true;
            @__ctrl.ShowEvent = global::Telerik.Web.UI.ToolTipShowEvent.OnClick;
            // Names a client-side function that must exist in the page's script. The same name is
            // used by all three tooltips on this page.
            @__ctrl.OnClientBeforeShow = "ShowToolTip";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <div>\r\n                                            This email address will show up on the LorriLia Invoice.\r\n                                        </div>\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Invoice email input, checked by emailAddrSyntaxVal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbInvEmail() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbInvEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbInvEmail";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("335px");
            return @__ctrl;
        }
        
        /// <summary>
        /// Server-only syntax check for the invoice email. ValidateEmptyText is left at its default
        /// of false, so an empty box never calls IsEmailValid and passes this validator. Postback
        /// handlers must check Page.IsValid for a failure to block saving.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CustomValidator @__BuildControlemailAddrSyntaxVal() {
            System.Web.UI.WebControls.CustomValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CustomValidator();
            this.emailAddrSyntaxVal = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "emailAddrSyntaxVal";
            @__ctrl.ErrorMessage = "* The email address you have entered is not valid";
            @__ctrl.ControlToValidate = "tbInvEmail";
            // Dynamic display takes no layout space until the error message is shown.
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            // With client script off, the check runs only after a postback. The red message
            // appears on the re-rendered page, not while the user types.
            @__ctrl.EnableClientScript = false;
            // Removing the handler before adding it leaves exactly one subscription, so
            // IsEmailValid runs once per validation pass.
            @__ctrl.ServerValidate -= new System.Web.UI.WebControls.ServerValidateEventHandler(this.IsEmailValid);
            @__ctrl.ServerValidate += new System.Web.UI.WebControls.ServerValidateEventHandler(this.IsEmailValid);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the currency combo box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltCurrency() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltCurrency = @__ctrl;
            @__ctrl.ID = "ltCurrency";
            @__ctrl.Text = "Currency";
            return @__ctrl;
        }
        
        /// <summary>
        /// Currency selector. The Contains filter matches typed text anywhere in an item's text,
        /// and MarkFirstMatch highlights the first match. No items are added here, so the list
        /// stays empty until it is filled elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlCurrency() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlCurrency = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlCurrency";
            @__ctrl.Filter = global::Telerik.Web.UI.RadComboBoxFilter.Contains;
            @__ctrl.HighlightTemplatedItems = true;
            @__ctrl.MarkFirstMatch = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the first address line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltStreet() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltStreet = @__ctrl;
            @__ctrl.ID = "ltStreet";
            @__ctrl.Text = "Address Line 1";
            return @__ctrl;
        }
        
        /// <summary>
        /// First address line input, same 335 pixel width as the other single-line boxes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbStreet1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbStreet1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbStreet1";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("335px");
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the second address line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltStreet2() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltStreet2 = @__ctrl;
            @__ctrl.ID = "ltStreet2";
            @__ctrl.Text = "Address Line 2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Second address line input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbStreet2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbStreet2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbStreet2";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("335px");
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the city input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltCity() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltCity = @__ctrl;
            @__ctrl.ID = "ltCity";
            @__ctrl.Text = "City";
            return @__ctrl;
        }
        
        /// <summary>
        /// City input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbCity() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbCity = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbCity";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("335px");
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the state input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltState() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltState = @__ctrl;
            @__ctrl.ID = "ltState";
            @__ctrl.Text = "State";
            return @__ctrl;
        }
        
        /// <summary>
        /// State input. It is a free-text box, not a list, so any text is accepted here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbState() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbState = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbState";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("335px");
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the zip input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltZip() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltZip = @__ctrl;
            @__ctrl.ID = "ltZip";
            @__ctrl.Text = "Zip";
            return @__ctrl;
        }
        
        /// <summary>
        /// Zip input. No format or length rule is attached to it on this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbZip() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbZip = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbZip";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("335px");
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the country combo box.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltCountry() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltCountry = @__ctrl;
            @__ctrl.ID = "ltCountry";
            @__ctrl.Text = "Country";
            return @__ctrl;
        }
        
        /// <summary>
        /// Country selector, configured exactly like ddlCurrency with a Contains filter and
        /// first-match highlighting. It also gets no items here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox @__BuildControlddlCountry() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCombobox();
            this.ddlCountry = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlCountry";
            @__ctrl.Filter = global::Telerik.Web.UI.RadComboBoxFilter.Contains;
            @__ctrl.HighlightTemplatedItems = true;
            @__ctrl.MarkFirstMatch = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the business phone input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltBusiPhone() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltBusiPhone = @__ctrl;
            @__ctrl.ID = "ltBusiPhone";
            @__ctrl.Text = "Business Phone";
            return @__ctrl;
        }
        
        /// <summary>
        /// Business phone input. Like the other phone and fax boxes, it has no validator.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbBusiPhone() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbBusiPhone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbBusiPhone";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("335px");
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the mobile input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltMobile() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltMobile = @__ctrl;
            @__ctrl.ID = "ltMobile";
            @__ctrl.Text = "Mobile";
            return @__ctrl;
        }
        
        /// <summary>
        /// Mobile input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbMobile() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbMobile = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbMobile";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("335px");
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the fax input.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltFax() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltFax = @__ctrl;
            @__ctrl.ID = "ltFax";
            @__ctrl.Text = "Fax";
            return @__ctrl;
        }
        
        /// <summary>
        /// Fax input, the last always-visible address or contact row before the hidden prefix row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbFax() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbFax = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbFax";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("335px");
            return @__ctrl;
        }
        
        /// <summary>
        /// Label inside the hidden prefix row, rendered only when trPrefix is made visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlltPrefix() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.ltPrefix = @__ctrl;
            @__ctrl.ID = "ltPrefix";
            @__ctrl.Text = "Invoice Number Prefix";
            return @__ctrl;
        }
        
        /// <summary>
        /// Info icon for the prefix row and target of ttInfo. It lacks the inline-block style that
        /// the other two icons have, so it lays out as a block under the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlinfoImg() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.infoImg = @__ctrl;
            @__ctrl.ID = "infoImg";
            @__ctrl.Attributes["style"] = "cursor: pointer;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Click-triggered tooltip for the prefix field, using the same ID-matching rule as
        /// octtNotes. Its text explains that a prefix such as INV plus an internal counter gives
        /// INV0001 for the first invoice. That numbering is described only in the tooltip text and
        /// is not computed by this class.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCToolTip @__BuildControlttInfo() {
            LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCToolTip();
            this.ttInfo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ttInfo";
            @__ctrl.TargetControlID = "infoImg";
            @__ctrl.IsClientID = true;
            @__ctrl.ShowEvent = global::Telerik.Web.UI.ToolTipShowEvent.OnClick;
            @__ctrl.OnClientBeforeShow = "ShowToolTip";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <div>\r\n                                            When a new invoice is created, the default invoice number will be this <b>Prefix</b><br />\r\n                                            and an internal counter. For example, if you specify <b>INV</b> here as prefix,<br />\r\n                                            the first invoice will have number <b>INV0001</b>.\r\n                                        </div>\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// First cell of the prefix row. It holds the label, the info icon and its tooltip, in that
        /// order, separated by whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.Literal __ctrl1;
            __ctrl1 = this.@__BuildControlltPrefix();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.@__BuildControlinfoImg();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            LorriLia.Component.Web.UI.OCToolTip __ctrl3;
            __ctrl3 = this.@__BuildControlttInfo();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Invoice number prefix input. Its values persist on the server even while its row is not
        /// rendered.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltbInvoicePrefix() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.tbInvoicePrefix = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "tbInvoicePrefix";
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("335px");
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the prefix row, holding only tbInvoicePrefix.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.TextBox __ctrl1;
            __ctrl1 = this.@__BuildControltbInvoicePrefix();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the prefix row's Cells collection. An HtmlTableRow accepts only cells as children,
        /// so the two cells are added through Cells instead of the parser interface used elsewhere.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control7();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.@__BuildControl__control8();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// Server-side table row placed between literal &lt;tr&gt; fragments in the form table.
        /// Because it is a real control, code can switch the whole prefix row on or off.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrPrefix() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.trPrefix = @__ctrl;
            @__ctrl.ID = "trPrefix";
            // Starts hidden. With Visible false, the row and its children are not rendered at all,
            // so the prefix input posts no value until code sets Visible to true.
            @__ctrl.Visible = false;
            this.@__BuildControl__control6(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the logo row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteral2() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal2 = @__ctrl;
            @__ctrl.ID = "Literal2";
            @__ctrl.Text = "Company Logo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the current logo. No ImageUrl is set here, so the image source has to be assigned
        /// at run time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image @__BuildControlimgOrgLogo() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgOrgLogo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "imgOrgLogo";
            return @__ctrl;
        }
        
        /// <summary>
        /// Left cell of the logo table, holding the logo image.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            System.Web.UI.WebControls.Image __ctrl1;
            __ctrl1 = this.@__BuildControlimgOrgLogo();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for btnRemoveLogo: a delete icon followed by the word Remove.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        <i class=\"icon-oc-delete buttonIcon\"></i>Remove&nbsp;\r\n                                                    "));
        }
        
        /// <summary>
        /// Button meant to clear the logo. View state is off, as on the save buttons, and no click
        /// handler is attached in this builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnRemoveLogo() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnRemoveLogo = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control14);
            @__ctrl.ID = "btnRemoveLogo";
            @__ctrl.EnableViewState = false;
            @__ctrl.Attributes["alternatetext"] = "Remove";
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        /// <summary>
        /// Right cell of the logo table. Bottom alignment puts the Remove button level with the
        /// bottom edge of the image beside it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control13() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes["style"] = "vertical-align: bottom";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                "));
            LorriLia.Component.Web.UI.OcButton __ctrl1;
            __ctrl1 = this.@__BuildControlbtnRemoveLogo();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the image cell and then the button cell, which sets their left-to-right order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
            __ctrl1 = this.@__BuildControl__control12();
            @__ctrl.Add(__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell __ctrl2;
            __ctrl2 = this.@__BuildControl__control13();
            @__ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// The logo table's only row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow @__BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            this.@__BuildControl__control11(@__ctrl.Cells);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the single row to tblLogo's Rows collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl1;
            __ctrl1 = this.@__BuildControl__control10();
            @__ctrl.Add(__ctrl1);
        }
        
        /// <summary>
        /// Nested server table holding the logo preview and its Remove button. It is stored in
        /// tblLogo, so code can hide the whole preview, for example when no logo exists.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable @__BuildControltblLogo() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            this.tblLogo = @__ctrl;
            @__ctrl.ID = "tblLogo";
            this.@__BuildControl__control9(@__ctrl.Rows);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputFile @__BuildControlinpPhotoName() {
            System.Web.UI.HtmlControls.HtmlInputFile @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputFile();
            this.inpPhotoName = @__ctrl;
            @__ctrl.Size = 32;
            @__ctrl.MaxLength = 100;
            @__ctrl.Attributes["type"] = "file";
            @__ctrl.Accept = "image/*";
            @__ctrl.ID = "inpPhotoName";
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the notes field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControlLiteral1() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal1 = @__ctrl;
            @__ctrl.ID = "Literal1";
            @__ctrl.Text = "Notes";
            return @__ctrl;
        }
        
        /// <summary>
        /// Info icon for the notes field and target of OCToolTip1. Inline-block keeps it on the
        /// label's line.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlimgNotes() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgNotes = @__ctrl;
            @__ctrl.ID = "imgNotes";
            @__ctrl.Attributes["style"] = "cursor: pointer; display: inline-block;";
            return @__ctrl;
        }
        
        /// <summary>
        /// Click-triggered tooltip stating that notes go at the bottom of new invoices. It relies
        /// on the same rendered-id match with imgNotes as the other tooltips.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCToolTip @__BuildControlOCToolTip1() {
            LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCToolTip();
            this.OCToolTip1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "OCToolTip1";
            @__ctrl.TargetControlID = "imgNotes";
            @__ctrl.IsClientID = true;
            @__ctrl.ShowEvent = global::Telerik.Web.UI.ToolTipShowEvent.OnClick;
            @__ctrl.OnClientBeforeShow = "ShowToolTip";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <div>\r\n                                            Notes will appear at the bottom of every new invoice.\r\n                                        </div>\r\n                                    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Multi-line notes box, rendered as a textarea. Columns 60 and Rows 3 set the textarea's
        /// size, but the explicit 338 pixel width takes precedence over the column count in
        /// browsers.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtNotes() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtNotes = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtNotes";
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Columns = 60;
            @__ctrl.Rows = 3;
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Parse("338px");
            return @__ctrl;
        }
        
        /// <summary>
        /// Label for the key row, which is hidden by CSS in the markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal @__BuildControllblGenerateKey() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.lblGenerateKey = @__ctrl;
            @__ctrl.ID = "lblGenerateKey";
            @__ctrl.Text = "External Invoice key";
            return @__ctrl;
        }
        
        /// <summary>
        /// Shows the external key. Label has no Columns or Rows properties, so these values only
        /// become raw attributes on the rendered span. It starts invisible and is not rendered
        /// until code sets Visible.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControltxtGenerateKey() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.txtGenerateKey = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtGenerateKey";
            @__ctrl.Visible = false;
            @__ctrl.Attributes["Columns"] = "45";
            @__ctrl.Attributes["Rows"] = "3";
            return @__ctrl;
        }
        
        /// <summary>
        /// Postback link labelled Generate Key, also starting invisible, with the same raw Columns
        /// and Rows attributes. No Click handler is attached here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlhypKey() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.hypKey = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypKey";
            @__ctrl.Visible = false;
            @__ctrl.Attributes["Columns"] = "45";
            @__ctrl.Attributes["Rows"] = "3";
            @__ctrl.Text = "Generate Key";
            return @__ctrl;
        }
        
        /// <summary>
        /// Content template for btnSave, identical to the top save button's.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control15(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                        "));
        }
        
        /// <summary>
        /// Lower save button under the form table. It has the same settings as btnTopSave, so the
        /// two look and behave alike unless code treats them differently.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSave() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.@__BuildControl__control15);
            @__ctrl.ID = "btnSave";
            @__ctrl.EnableViewState = false;
            @__ctrl.Attributes["alternatetext"] = "Save";
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel link. No NavigateUrl is set here, so it renders as an anchor without a
        /// destination until code assigns one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypCancel";
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the page's single server form. Children are appended in markup order, and that
        /// order is both the render order and the order of the form's Controls collection. All
        /// static layout (fieldsets, the outer table, rows and cells) lives in the literal
        /// fragments between server controls. Each tag opened in one literal is closed in a later
        /// one, so layout edits must keep these fragments matched.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals like this one keep the rendered HTML indented as in the markup.
            // They have no effect on behavior.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.CustomControl.ZenreNoResource __ctrl1;
            __ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OCScriptManager __ctrl2;
            __ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            invoice_admin_adminmenus_ascx __ctrl3;
            __ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(__ctrl3);
            // Opens the sticky header bar: the back button and page title sit on the left, and the
            // top save button sits in a right-floated block.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                <div class=\"d-inline-block\">\r\n                    "));
            LorriLia.Component.Web.UI.OcButton __ctrl4;
            __ctrl4 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n                        Invoice Profile\r\n                    </div>\r\n                </div>\r\n                <div class=\"d-inline-block f-right\">\r\n                    "));
            LorriLia.Component.Web.UI.OcButton __ctrl5;
            __ctrl5 = this.@__BuildControlbtnTopSave();
            @__parser.AddParsedSubObject(__ctrl5);
            // Closes the header bar and opens the outer layout table. Its first row holds the
            // notification control.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n        <table class=\"topgap\">\r\n            <tr>\r\n                <td>\r\n                    "));
            usercontrol_notify_ascx __ctrl6;
            __ctrl6 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(__ctrl6);
            // Opens the input fieldset and the two-column field table. The asterisk span marks
            // company name as required only visually, since no validator is attached to
            // tbCompName.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    <fieldset class=\"inputForm m-t-0 w-60\">\r\n                        <table>\r\n                            <tr>\r\n                                <td>\r\n                                    <span class=\"required\">*</span>"));
            System.Web.UI.WebControls.Literal __ctrl7;
            __ctrl7 = this.@__BuildControlltCompName();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.TextBox __ctrl8;
            __ctrl8 = this.@__BuildControltbCompName();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    <span class=\"required\">*</span>"));
            System.Web.UI.WebControls.Literal __ctrl9;
            __ctrl9 = this.@__BuildControlltInvEmail();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl10;
            __ctrl10 = this.@__BuildControlinfoImg1();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            LorriLia.Component.Web.UI.OCToolTip __ctrl11;
            __ctrl11 = this.@__BuildControlocttNotes();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.TextBox __ctrl12;
            __ctrl12 = this.@__BuildControltbInvEmail();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.CustomValidator __ctrl13;
            __ctrl13 = this.@__BuildControlemailAddrSyntaxVal();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Literal __ctrl14;
            __ctrl14 = this.@__BuildControlltCurrency();
            @__parser.AddParsedSubObject(__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    \r\n                                    "));
            LorriLia.Component.Web.UI.OCCombobox __ctrl15;
            __ctrl15 = this.@__BuildControlddlCurrency();
            @__parser.AddParsedSubObject(__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Literal __ctrl16;
            __ctrl16 = this.@__BuildControlltStreet();
            @__parser.AddParsedSubObject(__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.TextBox __ctrl17;
            __ctrl17 = this.@__BuildControltbStreet1();
            @__parser.AddParsedSubObject(__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Literal __ctrl18;
            __ctrl18 = this.@__BuildControlltStreet2();
            @__parser.AddParsedSubObject(__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.TextBox __ctrl19;
            __ctrl19 = this.@__BuildControltbStreet2();
            @__parser.AddParsedSubObject(__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Literal __ctrl20;
            __ctrl20 = this.@__BuildControlltCity();
            @__parser.AddParsedSubObject(__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.TextBox __ctrl21;
            __ctrl21 = this.@__BuildControltbCity();
            @__parser.AddParsedSubObject(__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Literal __ctrl22;
            __ctrl22 = this.@__BuildControlltState();
            @__parser.AddParsedSubObject(__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.TextBox __ctrl23;
            __ctrl23 = this.@__BuildControltbState();
            @__parser.AddParsedSubObject(__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Literal __ctrl24;
            __ctrl24 = this.@__BuildControlltZip();
            @__parser.AddParsedSubObject(__ctrl24);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.TextBox __ctrl25;
            __ctrl25 = this.@__BuildControltbZip();
            @__parser.AddParsedSubObject(__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Literal __ctrl26;
            __ctrl26 = this.@__BuildControlltCountry();
            @__parser.AddParsedSubObject(__ctrl26);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    \r\n                                    "));
            LorriLia.Component.Web.UI.OCCombobox __ctrl27;
            __ctrl27 = this.@__BuildControlddlCountry();
            @__parser.AddParsedSubObject(__ctrl27);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Literal __ctrl28;
            __ctrl28 = this.@__BuildControlltBusiPhone();
            @__parser.AddParsedSubObject(__ctrl28);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.TextBox __ctrl29;
            __ctrl29 = this.@__BuildControltbBusiPhone();
            @__parser.AddParsedSubObject(__ctrl29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Literal __ctrl30;
            __ctrl30 = this.@__BuildControlltMobile();
            @__parser.AddParsedSubObject(__ctrl30);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.TextBox __ctrl31;
            __ctrl31 = this.@__BuildControltbMobile();
            @__parser.AddParsedSubObject(__ctrl31);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Literal __ctrl32;
            __ctrl32 = this.@__BuildControlltFax();
            @__parser.AddParsedSubObject(__ctrl32);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.TextBox __ctrl33;
            __ctrl33 = this.@__BuildControltbFax();
            @__parser.AddParsedSubObject(__ctrl33);
            // Ends the fax row and inserts trPrefix as a server control, not literal text, so its
            // visibility can be switched without touching the surrounding rows.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            "));
            System.Web.UI.HtmlControls.HtmlTableRow __ctrl34;
            __ctrl34 = this.@__BuildControltrPrefix();
            @__parser.AddParsedSubObject(__ctrl34);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Literal __ctrl35;
            __ctrl35 = this.@__BuildControlLiteral2();
            @__parser.AddParsedSubObject(__ctrl35);
            // The logo cell holds both the nested tblLogo preview table and the file input below
            // it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlTable __ctrl36;
            __ctrl36 = this.@__BuildControltblLogo();
            @__parser.AddParsedSubObject(__ctrl36);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlInputFile __ctrl37;
            __ctrl37 = this.@__BuildControlinpPhotoName();
            @__parser.AddParsedSubObject(__ctrl37);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Literal __ctrl38;
            __ctrl38 = this.@__BuildControlLiteral1();
            @__parser.AddParsedSubObject(__ctrl38);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl39;
            __ctrl39 = this.@__BuildControlimgNotes();
            @__parser.AddParsedSubObject(__ctrl39);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            LorriLia.Component.Web.UI.OCToolTip __ctrl40;
            __ctrl40 = this.@__BuildControlOCToolTip1();
            @__parser.AddParsedSubObject(__ctrl40);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.TextBox __ctrl41;
            __ctrl41 = this.@__BuildControltxtNotes();
            @__parser.AddParsedSubObject(__ctrl41);
            // Opens the key row with an inline display:none. Even if lblGenerateKey,
            // txtGenerateKey or hypKey are rendered, the row stays hidden in the browser unless
            // this style is changed.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                            </tr>\r\n                            <tr style=\"display: none;\">\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Literal __ctrl42;
            __ctrl42 = this.@__BuildControllblGenerateKey();
            @__parser.AddParsedSubObject(__ctrl42);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </td>\r\n                                <td>\r\n                                    "));
            System.Web.UI.WebControls.Label __ctrl43;
            __ctrl43 = this.@__BuildControltxtGenerateKey();
            @__parser.AddParsedSubObject(__ctrl43);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.LinkButton __ctrl44;
            __ctrl44 = this.@__BuildControlhypKey();
            @__parser.AddParsedSubObject(__ctrl44);
            // Closes the field table and fieldset, then opens the last outer row, which holds the
            // bottom Save button and the Cancel link.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                                </td>\r\n                            </tr>\r\n                        </table>\r\n                    </fieldset>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
            LorriLia.Component.Web.UI.OcButton __ctrl45;
            __ctrl45 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(__ctrl45);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HyperLink __ctrl46;
            __ctrl46 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(__ctrl46);
            // Closes the outer layout table; the form's end tag is rendered by the HtmlForm
            // itself.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the server-side &lt;body&gt; and stores it in Body, so code can set its
        /// attributes or classes. Its only non-whitespace child is the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the page's own Controls collection: a DOCTYPE and &lt;html&gt; opening literal,
        /// the head, the body, and the closing &lt;/html&gt;. The page therefore renders as one
        /// document from these four pieces.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(invoice_admin_profile_aspx @__ctrl) {
            // Runs first so any culture chosen by InitializeCulture is in place before a single
            // child control is created or configured.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The DOCTYPE and <html> tag are plain text and not server controls, so code cannot
            // reach them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Runs on every request before the page lifecycle starts. The base setup comes first, then
        /// the full control tree is built, and then the shared dependency list is registered so
        /// changes to the page or its user controls invalidate it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.invoice_admin_profile_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Fixed value that ASP.NET mixes into view state checking for this page type. Changing it
        /// makes view state posted from pages rendered before the change fail to match.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 279885325;
        }
        
        /// <summary>
        /// Request entry point; it hands the request straight to the base Page, which runs the full
        /// page lifecycle against the control tree built above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
