/*
 * Defines an ASP.NET page for searching e-mail. The page holds a form with a free-text box, a
 * scope list, from and to address boxes, date, read-state, attachment, priority and size filters,
 * and Search and Cancel buttons. When ASP.NET initializes the page, FrameworkInitialize calls
 * __BuildControlTree, which builds the head and the body; the body builds the form, and the form
 * calls one small builder per control in rendering order, with literal HTML between them. Each
 * builder stores its control in a page field so that code in this class or its base type can reach
 * it. The first instance built fills a static file-dependency list that later instances reuse, and
 * a small factory class at the end creates page instances with a plain constructor call.
 */
namespace ASP {
    using System.Drawing;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Profile;
    
    
    /// <summary>
    /// desktop_email_search_aspx 的ASP.NET 应用程序核心代码
    /// </summary>
    public class desktop_email_search_aspx : LorriLia.Desktop.Email.search, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Only these two control fields are declared in this class. The other fields the builders
        /// assign, such as txtSearchFor or btnSearch, are not declared here, so they are inherited
        /// from LorriLia.Desktop.Email.search.
        /// </summary>
        protected System.Web.UI.WebControls.DropDownList ddlSearchIn;
        protected System.Web.UI.WebControls.Localize loc3;
        
        /// <summary>
        /// Static flag shared by every instance of this page type. It stays false until the first
        /// constructor call has built the dependency list, so the list-building block runs once,
        /// not once per request.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds the wrapped dependency list returned by GetWrappedFileDependencies. The
        /// constructor writes it once, and FrameworkInitialize reads it for each page instance,
        /// passing it back to AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the page's app-relative path on every instance. On the first call for this type it
        /// also builds the list of files the page is made from and caches it in the static fields
        /// above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public desktop_email_search_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/Desktop/Email/search.aspx";
            // After the first instance, __initialized is true and this block is skipped, so later
            // instances reuse the cached dependency object rather than building it again.
            if ((ASP.desktop_email_search_aspx.@__initialized == false)) {
                // The array size has to match the entries written below: four slots for the .aspx
                // file itself plus the Notify, Menus and Buttonbar user controls. Adding a fifth
                // file without growing the array would throw IndexOutOfRangeException.
                dependencies = new string[4];
                dependencies[0] = "~/Desktop/Email/search.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/desktop/email/Menus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                // The wrapped result, not the raw string array, is what gets stored, because
                // FrameworkInitialize passes this same object to AddWrappedFileDependencies.
                ASP.desktop_email_search_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.desktop_email_search_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile. A null Context.Profile yields null here, while a
        /// profile object of another type would make the cast throw InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means ASP.NET does not bind handlers such as Page_Load by their method
        /// names. Any page event handling has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to the global_asax type so that its members can be
        /// reached in a typed way. An application object of any other type would make the cast
        /// throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #region 生成的表示代码
        /// <summary>
        /// Creates an empty title element with no text. The head builder adds it as a child so that
        /// the page title can be set at run time through the server-side header.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side head element and stores it in the head field. The head needs the
        /// title child added here so that header features, such as setting the page title, have an
        /// element to work with.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// ApplyStyleSheetSkin is called before ID and the other properties are set. This lets any
        /// stylesheet-theme skin supply defaults first, which the values assigned afterward then
        /// override.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Unlike most builders here, this one does not call ApplyStyleSheetSkin, so no skin values
        /// are applied to the script manager.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// InitializeAsUserControl ties the user control to this page before it joins the tree, so
        /// its own markup-defined children are created.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private desktop_email_menus_ascx @__BuildControlmenuup() {
            desktop_email_menus_ascx @__ctrl;
            @__ctrl = new desktop_email_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// The notify user control is initialized like the menu control and given its message text
        /// up front.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            // This is only the initial text. Code that runs later in the page's life can replace
            // it before rendering.
            @__ctrl.Text = "No emails found matching the search criteria";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Search For";
            return @__ctrl;
        }
        
        /// <summary>
        /// The free-text search box is skinned first, and then its size and length limits are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSearchFor() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSearchFor = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSearchFor";
            // Columns only sets the visible width, here 50 characters. MaxLength becomes the
            // browser's maxlength attribute, so typing stops at 100 characters, but the server
            // does not enforce that limit on posted values.
            @__ctrl.Columns = 50;
            @__ctrl.MaxLength = 100;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "In";
            return @__ctrl;
        }
        
        /// <summary>
        /// No list items are added here, so this list renders with no options unless items are
        /// added to it at run time. The same holds for ddlTimeAction, ddlTimeValues,
        /// ddlReadOrUnread, ddlAttachments, ddlPriority and ddlSizeCriteria.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlSearchIn() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSearchIn = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSearchIn";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc4 = @__ctrl;
            @__ctrl.ID = "loc4";
            @__ctrl.Text = "From Email Address";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtFromAddress() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtFromAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtFromAddress";
            return @__ctrl;
        }
        
        /// <summary>
        /// Neither NavigateUrl nor Text is set here, so this link renders with no target or text
        /// unless they are assigned at run time. hypToAddressList below is built the same way.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypFromAddressList() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypFromAddressList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypFromAddressList";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc5() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc5 = @__ctrl;
            @__ctrl.ID = "loc5";
            @__ctrl.Text = "To Email Address";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtToAddress() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtToAddress = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtToAddress";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypToAddressList() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypToAddressList = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypToAddressList";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc6() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc6 = @__ctrl;
            @__ctrl.ID = "loc6";
            @__ctrl.Text = "Date and Time";
            return @__ctrl;
        }
        
        /// <summary>
        /// Date filter is split across two lists, ddlTimeAction and ddlTimeValues, which the form
        /// places side by side in one row, separated by a non-breaking space.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlTimeAction() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlTimeAction = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlTimeAction";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlTimeValues() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlTimeValues = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlTimeValues";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc7() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc7 = @__ctrl;
            @__ctrl.ID = "loc7";
            @__ctrl.Text = "Read or Unread";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlReadOrUnread() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlReadOrUnread = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlReadOrUnread";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc8() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc8 = @__ctrl;
            @__ctrl.ID = "loc8";
            @__ctrl.Text = "Attachments";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlAttachments() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlAttachments = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlAttachments";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc9() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc9 = @__ctrl;
            @__ctrl.ID = "loc9";
            @__ctrl.Text = "Priority";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlPriority() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlPriority = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPriority";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc10() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc10 = @__ctrl;
            @__ctrl.ID = "loc10";
            @__ctrl.Text = "Size";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc11() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc11 = @__ctrl;
            @__ctrl.ID = "loc11";
            @__ctrl.Text = "In KB";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.DropDownList @__BuildControlddlSizeCriteria() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlSizeCriteria = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSizeCriteria";
            return @__ctrl;
        }
        
        /// <summary>
        /// First size box. It shows 6 characters and limits browser input to 10, so a value like
        /// 1234567890 fits but an eleventh digit cannot be typed in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSize1() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSize1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSize1";
            @__ctrl.Columns = 6;
            @__ctrl.MaxLength = 10;
            return @__ctrl;
        }
        
        /// <summary>
        /// Second size box, with the same width and length limits as txtSize1. The form places it
        /// right after txtSize1 in the size row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtSize2() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtSize2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtSize2";
            @__ctrl.Columns = 6;
            @__ctrl.MaxLength = 10;
            return @__ctrl;
        }
        
        /// <summary>
        /// Error label for the first size box. Visible is false, so the label emits no markup at
        /// all until code sets Visible to true, and then it shows in bold red.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblSize1ErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSize1ErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSize1ErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Same hidden bold red label as lblSize1ErrMsg, but paired with txtSize2.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label @__BuildControllblSize2ErrMsg() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblSize2ErrMsg = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSize2ErrMsg";
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Font.Bold = true;
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Regex validator for txtSize1. No ValidationExpression is set in this builder, and a
        /// RegularExpressionValidator treats an empty input box as valid, so leaving txtSize1 blank
        /// never triggers this message.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalSize1Regex() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.valSize1Regex = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valSize1Regex";
            // The leading <br /> makes the message start on a new line below the size inputs when
            // it is shown. With Display set to Dynamic, the message takes no space while the value
            // is valid.
            @__ctrl.ErrorMessage = "<br />Please enter a numeric value.";
            // This must equal the ID given to the first size box. If that ID were renamed without
            // updating this string, ASP.NET would throw when it looks up the control to validate.
            @__ctrl.ControlToValidate = "txtSize1";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            // With client script off, this check runs only on the server during validation after a
            // postback. Code handling the postback has to consult Page.IsValid or the validator's
            // IsValid to act on it.
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Validator for txtSize2, set up the same way as valSize1Regex: dynamic display, bold red
        /// text, and server-side checking only.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlvalSize2Regex() {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();
            this.valSize2Regex = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valSize2Regex";
            @__ctrl.ErrorMessage = "<br />Please enter a numeric value.";
            @__ctrl.ControlToValidate = "txtSize2";
            @__ctrl.Font.Bold = true;
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Search button. EnableViewState is false, so any property changed in code during one
        /// request is not carried to the next through view state and must be set again on each
        /// request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSearch() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSearch = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnSearch";
            @__ctrl.EnableViewState = false;
            // The leading ~ in the icon path is resolved relative to the application root, so the
            // icon path does not depend on how deep this page sits.
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Search.gif";
            @__ctrl.Text = "Search";
            return @__ctrl;
        }
        
        /// <summary>
        /// Cancel button. AutoPostBack is false, so clicking it does not post the form back to the
        /// server.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            @__ctrl.AutoPostBack = false;
            // On click, the browser calls the client function named transferWindow. That name has
            // to match a script function available to the rendered page, or the click does nothing
            // useful.
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and its whole subtree. The order of AddParsedSubObject calls is the
        /// rendering order, so moving a call moves that control in the output HTML, and the literal
        /// strings supply the markup between controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Literal whitespace and HTML fragments are added as LiteralControl children. Removing
            // or splitting them changes the emitted table markup, even though no server-side
            // behavior depends on them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            desktop_email_menus_ascx @__ctrl3 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"topgap\">\r\n        "));
            usercontrol_notify_ascx @__ctrl4 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl4);
            // Opens a 700-pixel-wide table with nine rows. Each row pairs a label cell (class
            // gray11) with an input cell (class light1-m1): Search For, In, From, To, Date and
            // Time, Read or Unread, Attachments, Priority, and Size.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table border=\"0\" cellspacing=\"2\" cellpadding=\"2\" style=\"width: 700px\" class=\"boxBorder" +
                    "\">\r\n            <tr>\r\n                <td class=\"gray11\">\r\n                    "));
            System.Web.UI.WebControls.Localize @__ctrl5 = this.@__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                </td>\r\n                <td class=\"light1-m1\">\r\n                    "));
            System.Web.UI.WebControls.TextBox @__ctrl6 = this.@__BuildControltxtSearchFor();
            @__parser.AddParsedSubObject(@__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n              " +
                    "  <td class=\"gray11\">\r\n                    "));
            System.Web.UI.WebControls.Localize @__ctrl7 = this.@__BuildControlloc3();
            @__parser.AddParsedSubObject(@__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                </td>\r\n                <td class=\"light1-m1\">\r\n                " +
                    "    "));
            System.Web.UI.WebControls.DropDownList @__ctrl8 = this.@__BuildControlddlSearchIn();
            @__parser.AddParsedSubObject(@__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <t" +
                    "d class=\"gray11\">\r\n                    "));
            System.Web.UI.WebControls.Localize @__ctrl9 = this.@__BuildControlloc4();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                </td>\r\n                <td class=\"light1-m1\">\r\n                " +
                    "    "));
            System.Web.UI.WebControls.TextBox @__ctrl10 = this.@__BuildControltxtFromAddress();
            @__parser.AddParsedSubObject(@__ctrl10);
            // The address box and its address-list link share one cell, separated by a
            // non-breaking space, and the To row below repeats this layout.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl11 = this.@__BuildControlhypFromAddressList();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <t" +
                    "d class=\"gray11\">\r\n                    "));
            System.Web.UI.WebControls.Localize @__ctrl12 = this.@__BuildControlloc5();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                </td>\r\n                <td class=\"light1-m1\">\r\n                " +
                    "    "));
            System.Web.UI.WebControls.TextBox @__ctrl13 = this.@__BuildControltxtToAddress();
            @__parser.AddParsedSubObject(@__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;\r\n                    "));
            System.Web.UI.WebControls.HyperLink @__ctrl14 = this.@__BuildControlhypToAddressList();
            @__parser.AddParsedSubObject(@__ctrl14);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <t" +
                    "d class=\"gray11\">\r\n                    "));
            System.Web.UI.WebControls.Localize @__ctrl15 = this.@__BuildControlloc6();
            @__parser.AddParsedSubObject(@__ctrl15);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                </td>\r\n                <td class=\"light1-m1\">\r\n                " +
                    "    "));
            System.Web.UI.WebControls.DropDownList @__ctrl16 = this.@__BuildControlddlTimeAction();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;\r\n                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl17 = this.@__BuildControlddlTimeValues();
            @__parser.AddParsedSubObject(@__ctrl17);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <t" +
                    "d class=\"gray11\">\r\n                    "));
            System.Web.UI.WebControls.Localize @__ctrl18 = this.@__BuildControlloc7();
            @__parser.AddParsedSubObject(@__ctrl18);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                </td>\r\n                <td class=\"light1-m1\">\r\n                " +
                    "    "));
            System.Web.UI.WebControls.DropDownList @__ctrl19 = this.@__BuildControlddlReadOrUnread();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <t" +
                    "d class=\"gray11\">\r\n                    "));
            System.Web.UI.WebControls.Localize @__ctrl20 = this.@__BuildControlloc8();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                </td>\r\n                <td class=\"light1-m1\">\r\n                " +
                    "    "));
            System.Web.UI.WebControls.DropDownList @__ctrl21 = this.@__BuildControlddlAttachments();
            @__parser.AddParsedSubObject(@__ctrl21);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <t" +
                    "d class=\"gray11\">\r\n                    "));
            System.Web.UI.WebControls.Localize @__ctrl22 = this.@__BuildControlloc9();
            @__parser.AddParsedSubObject(@__ctrl22);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(":\r\n                </td>\r\n                <td class=\"light1-m1\">\r\n                " +
                    "    "));
            System.Web.UI.WebControls.DropDownList @__ctrl23 = this.@__BuildControlddlPriority();
            @__parser.AddParsedSubObject(@__ctrl23);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <t" +
                    "d class=\"gray11\">\r\n                    "));
            System.Web.UI.WebControls.Localize @__ctrl24 = this.@__BuildControlloc10();
            @__parser.AddParsedSubObject(@__ctrl24);
            // The Size row's label is built from two controls and literals. loc10, then " (", then
            // loc11, then "):" renders as "Size (In KB):", so localizing either part keeps the
            // parentheses.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    ("));
            System.Web.UI.WebControls.Localize @__ctrl25 = this.@__BuildControlloc11();
            @__parser.AddParsedSubObject(@__ctrl25);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("):\r\n                </td>\r\n                <td class=\"light1-m1\">\r\n  " +
                    "                  "));
            System.Web.UI.WebControls.DropDownList @__ctrl26 = this.@__BuildControlddlSizeCriteria();
            @__parser.AddParsedSubObject(@__ctrl26);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;\r\n                    "));
            System.Web.UI.WebControls.TextBox @__ctrl27 = this.@__BuildControltxtSize1();
            @__parser.AddParsedSubObject(@__ctrl27);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;\r\n                    "));
            System.Web.UI.WebControls.TextBox @__ctrl28 = this.@__BuildControltxtSize2();
            @__parser.AddParsedSubObject(@__ctrl28);
            // The size row ends with the two hidden error labels and both validators in the same
            // cell as the two boxes, so any error text appears right under the size inputs.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl29 = this.@__BuildControllblSize1ErrMsg();
            @__parser.AddParsedSubObject(@__ctrl29);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label @__ctrl30 = this.@__BuildControllblSize2ErrMsg();
            @__parser.AddParsedSubObject(@__ctrl30);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl31 = this.@__BuildControlvalSize1Regex();
            @__parser.AddParsedSubObject(@__ctrl31);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl32 = this.@__BuildControlvalSize2Regex();
            @__parser.AddParsedSubObject(@__ctrl32);
            // Closes the table and adds a line break. The Search and Cancel buttons that follow
            // sit below the table, inside the topgap div.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n     " +
                    "   <br />\r\n        "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl33 = this.@__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(@__ctrl33);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl34 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl34);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a server-side body element and stores it in the Body field, so that code can
        /// change body attributes at run time. Its only server child is the form, wrapped in
        /// line-break literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the top-level tree of the page: the doctype and opening html literal, then the
        /// head, then the body, then the closing html literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(desktop_email_search_aspx @__ctrl) {
            // InitializeCulture runs before any control is created, so the culture it sets is
            // already in place for everything this tree builds.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and html element are plain text, not server controls, so they cannot be
            // changed from code at run time.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DT" +
                    "D/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        #endregion
        
        /// <summary>
        /// Called once per page instance while ASP.NET sets up the page. The base call runs first,
        /// the control tree is built next, and then the dependencies and request validation are
        /// applied.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Building the tree here means every control field is assigned before any later page
            // events run. Code in those events can therefore use the fields without null checks.
            this.@__BuildControlTree(this);
            // Registers the cached dependency object prepared in the constructor. This relies on
            // the constructor having run first, which holds because FrameworkInitialize is an
            // instance method called on an already constructed page.
            this.AddWrappedFileDependencies(ASP.desktop_email_search_aspx.@__fileDependencies);
            // ValidateInput turns on request validation. Later reads of form, query string and
            // cookie values are checked, and ASP.NET throws HttpRequestValidationException for
            // input it treats as potentially dangerous.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed integer as this page type's hash code for the base Page class. It does
        /// not depend on any instance data.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 334096896;
        }
        
        /// <summary>
        /// Passes the request straight to the base page, which runs the full page life cycle,
        /// including FrameworkInitialize above.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    
    /// <summary>
    /// 缓存存储的工厂，可让页条目不用反射便可快速构造。
    /// </summary>
    /// <remarks>
    /// 不要修改此类。
    /// </remarks>
    internal class FastObjectFactory_app_web_search_aspx_e950fcf3 {
        
        /// <summary>
        /// The private constructor keeps this class from being instantiated; its only other member
        /// is static.
        /// </summary>
        private FastObjectFactory_app_web_search_aspx_e950fcf3() {
        }
        
        /// <summary>
        /// 使用新的运算符快速创建对象
        /// </summary>
        /// <remarks>
        /// Do not modify this method.
        /// </remarks>
        private static object Create_ASP_desktop_email_search_aspx() {
            // Each call returns a fresh page instance through the public parameterless
            // constructor. The first such call for the type also fills the static dependency list.
            return new ASP.desktop_email_search_aspx();
        }
    }
}
