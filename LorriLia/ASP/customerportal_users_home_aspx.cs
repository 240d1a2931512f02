/*
 * Builds the control tree for the customer portal home page on top of
 * LorriLia.CustomerPortal.Users.Home. The head holds a title, meta tags, stylesheets and script
 * tags, and the form holds a script manager, header, hidden notification control, welcome div,
 * secured links control and footer. An inline dropdown-menu script closes the body. The
 * constructor records the page's file dependencies once per type in static fields.
 * FrameworkInitialize then builds the tree and attaches those dependencies, so the constructor
 * must run before it. Each builder that creates a named control stores it in the matching
 * base-class field, so the base class can reach it.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// customerportal_users_home_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customerportal_users_home_aspx : LorriLia.CustomerPortal.Users.Home, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        /// <summary>
        /// Shared by every instance; flips to true after the first constructor fills
        /// __fileDependencies, so the dependency list is built only once per type.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// Wrapped form of the five dependency paths, set in the constructor and handed to
        /// AddWrappedFileDependencies in FrameworkInitialize on every request.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customerportal_users_home_aspx() {
            // Set on every construction, unlike the dependencies below, which are guarded by the
            // static flag.
            this.AppRelativeVirtualPath = "~/CustomerPortal/Users/Home.aspx";
            // Only the first instance enters this block; later instances reuse the stored
            // dependency object.
            if ((global::ASP.customerportal_users_home_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[5];
                dependencies[0] = "~/CustomerPortal/Users/Home.aspx";
                dependencies[1] = "~/CustomerPortal/Users/Control/SecuredLinks.ascx";
                dependencies[2] = "~/CustomerPortal/users/Header.ascx";
                dependencies[3] = "~/CustomerPortal/users/Footer.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                // Covers the page itself plus the four user controls it embeds, so each of those
                // files is tied to this page through its dependencies.
                global::ASP.customerportal_users_home_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.customerportal_users_home_aspx.@__initialized = true;
            }
            // ScriptTimeout is measured in seconds, so 30000000 is about 347 days. It is assigned
            // on every construction, not just the first.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the context's profile to DefaultProfile; if the configured profile is of another
        /// type, the cast throws InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based hookup of handlers such as Page_Load, so the base
        /// class must attach its own event handlers.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax; any other application type makes
        /// the cast throw.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the title element whose only child is a literal holding the portal name.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();

            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("LorriLia Customer Portal"));

            return @__ctrl;
        }
        
        /// <summary>
        /// Produces a meta tag carrying only a charset attribute, set through IAttributeAccessor
        /// because HtmlMeta has no Charset property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();

            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("charset", "utf-8");

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta @__BuildControl__control5() {
            // Viewport meta tag, so mobile browsers lay the page out at device width with no
            // initial zoom.
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();

            @__ctrl.Name = "viewport";

            @__ctrl.Content = "width=device-width, initial-scale=1";

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();

            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");

            @__ctrl.Href = "https://maxcdn.bootstrapcdn.com/bootstrap/4.5.2/css/bootstrap.min.css";

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();

            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");

            // A relative href, so the browser resolves it against the page's own folder, not the
            // application root.
            @__ctrl.Href = "style.css";

            return @__ctrl;
        }
        
        /// <summary>
        /// Font Awesome stylesheet; it is added to the head only after the script literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink @__BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();

            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");

            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");

            @__ctrl.Href = "https://cdnjs.cloudflare.com/ajax/libs/font-awesome/4.7.0/css/font-awesome.min.css";

            return @__ctrl;
        }
        
        /// <summary>
        /// Assembles the head in this order: title, charset meta, viewport meta, Bootstrap CSS,
        /// local style.css, the script block, then Font Awesome. The ordering matters for the
        /// scripts and lets style.css override the Bootstrap rules it follows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // Creates the head control with the tag name "head".
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");

            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();

            @__parser.AddParsedSubObject(@__ctrl1);

            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control4();

            @__parser.AddParsedSubObject(@__ctrl2);

            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control5();

            @__parser.AddParsedSubObject(@__ctrl3);

            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control6();

            @__parser.AddParsedSubObject(@__ctrl4);

            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control7();

            @__parser.AddParsedSubObject(@__ctrl5);

            // Loads jQuery, then Popper, then Bootstrap's script, because Bootstrap's dropdowns
            // need the two before it. This block must also precede the body script, which calls $
            // at once.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <script src=\"https://ajax.googleapis.com/ajax/libs/jquery/3.5.1/jquery.min.js\"><" +
                        "/script>\r\n    <script src=\"https://cdnjs.cloudflare.com/ajax/libs/popper.js/1.16.0/umd/popper" +
                        ".min.js\"><" +
                        "/script>\r\n    <script src=\"https://maxcdn.bootstrapcdn.com/bootstrap/4.5.2/js/bootstrap.min.js\"><" +
                        "/script>\r\n    "));

            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control8();

            @__parser.AddParsedSubObject(@__ctrl6);

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the script manager and publishes it through the ScriptManager1 field before it
        /// is added to the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();

            this.ScriptManager1 = @__ctrl;

            @__ctrl.ID = "ScriptManager1";

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the header user control and stores it in the header field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.customerportal_users_header_ascx @__BuildControlheader() {
            global::ASP.customerportal_users_header_ascx @__ctrl;
            @__ctrl = new global::ASP.customerportal_users_header_ascx();

            this.header = @__ctrl;

            global::System.Web.UI.UserControl @__ctrl1;
            @__ctrl1 = @__ctrl;

            // Links the user control to the owning page before it gets its ID and joins the tree.
            @__ctrl1.InitializeAsUserControl(this.Page);

            @__ctrl.ID = "header";

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the notification control and stores it in ErrorMsg.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlErrorMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();

            this.ErrorMsg = @__ctrl;

            global::System.Web.UI.UserControl @__ctrl1;
            @__ctrl1 = @__ctrl;

            @__ctrl1.InitializeAsUserControl(this.Page);

            @__ctrl.ID = "ErrorMsg";

            // Starts hidden, so nothing from it renders unless code sets Visible to true at run
            // time.
            @__ctrl.Visible = false;

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates a server-side div stored in divWelcome, styled as centered grey heading text;
        /// its only child is a whitespace literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivWelcome() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("div");

            this.divWelcome = @__ctrl;

            @__ctrl.ID = "divWelcome";

            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "text-center py-5 h2 text-secondary");

            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the secured links user control and stores it in shareLinks.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.customerportal_users_control_securedlinks_ascx @__BuildControlshareLinks() {
            global::ASP.customerportal_users_control_securedlinks_ascx @__ctrl;
            @__ctrl = new global::ASP.customerportal_users_control_securedlinks_ascx();

            this.shareLinks = @__ctrl;

            global::System.Web.UI.UserControl @__ctrl1;
            @__ctrl1 = @__ctrl;

            @__ctrl1.InitializeAsUserControl(this.Page);

            @__ctrl.ID = "shareLinks";

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the footer with no field and no ID assigned, so the base class cannot reach it
        /// through a field and it gets an automatic ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.customerportal_users_footer_ascx @__BuildControl__control9() {
            global::ASP.customerportal_users_footer_ascx @__ctrl;
            @__ctrl = new global::ASP.customerportal_users_footer_ascx();

            global::System.Web.UI.UserControl @__ctrl1;
            @__ctrl1 = @__ctrl;

            @__ctrl1.InitializeAsUserControl(this.Page);

            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the form and fills it in markup order: script manager first, then header,
        /// ErrorMsg, welcome div, the links inside a container, and the footer. Each child is
        /// created through its builder and stored in its field before it is attached.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();

            this.form1 = @__ctrl;

            @__ctrl.ID = "form1";

            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));

            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlScriptManager1();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n        "));

            global::ASP.customerportal_users_header_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlheader();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        "));

            global::ASP.usercontrol_notify_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlErrorMsg();

            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n        "));

            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            @__ctrl4 = this.@__BuildControldivWelcome();

            @__parser.AddParsedSubObject(@__ctrl4);

            // Opens the container and row divs that wrap shareLinks; the literal after shareLinks
            // closes both, so the two literals must stay paired.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        <div class=\"container py-3\">\r\n            <div class=\"row mx-0 inner-row\">\r\n   " +
                        "             "));

            global::ASP.customerportal_users_control_securedlinks_ascx @__ctrl5;
            @__ctrl5 = this.@__BuildControlshareLinks();

            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n\r\n        "));

            global::ASP.customerportal_users_footer_ascx @__ctrl6;
            @__ctrl6 = this.@__BuildControl__control9();

            @__parser.AddParsedSubObject(@__ctrl6);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Top-level builder that writes the doctype and html opening, the head, the body with the
        /// form, and finally the closing script and tags as literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.customerportal_users_home_aspx @__ctrl) {
            // Runs culture setup before any child control is created.
            this.InitializeCulture();

            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html lang=\"en\">\r\n"));

            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<body>\r\n    "));

            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlform1();

            @__parser.AddParsedSubObject(@__ctrl2);

            // Placed after the form so the dropdown elements already exist when it binds. A click
            // on a nested dropdown toggle closes other open submenus in the same menu, then
            // toggles its own. It returns false so the click neither follows the link nor bubbles
            // up. Hovering a button group or dropdown fades its direct menu in and adds the open
            // class; leaving fades it out and removes the class.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl(@"

    <script type=""text/javascript"">
        $('.dropdown-menu a.dropdown-toggle').on('click', function (e) {
            if (!$(this).next().hasClass('show')) {
                $(this).parents('.dropdown-menu').first().find('.show').removeClass('show');
            }
            var $subMenu = $(this).next('.dropdown-menu');
            $subMenu.toggleClass('show');


            $(this).parents('li.nav-item.dropdown.show').on('hidden.bs.dropdown', function (e) {
                $('.dropdown-submenu .show').removeClass('show');
            });


            return false;
        });

        $("".btn-group, .dropdown"").hover(
            function () {
                $('>.dropdown-menu', this).stop(true, true).fadeIn(""fast"");
                $(this).addClass('open');
            },
            function () {
                $('>.dropdown-menu', this).stop(true, true).fadeOut(""fast"");
                $(this).removeClass('open');
            });
    </script>
</body>
</html>
"));
        }
        
        /// <summary>
        /// Runs the base setup, builds the whole tree, then attaches the static dependencies the
        /// constructor filled in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.customerportal_users_home_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed constant instead of a computed hash, so every instance of this page type
        /// reports the same value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -234367513;
        }
        
        /// <summary>
        /// Passes the request straight to the base implementation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }



#pragma warning restore 1591
}

namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory_app_web_home_aspx_aa413edb class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_home_aspx_aa413edb {
        
        /// <summary>
        /// Private constructor, so this type is never instantiated; it serves only through its
        /// static method.
        /// </summary>
        private FastObjectFactory_app_web_home_aspx_aa413edb() {
        }
        
        /// <summary>
        /// Returns a new page on each call, using the public constructor so the dependency setup
        /// and timeout assignment run.
        /// </summary>
        private static object Create_ASP_customerportal_users_home_aspx() {
            return new ASP.customerportal_users_home_aspx();
        }
    }
}
