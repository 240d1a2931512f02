/*
 * Builds the two-step verification setup control as a subclass of TwoFaSetup and provides a static
 * factory that creates instances of it. FrameworkInitialize calls __BuildControlTree, which adds
 * two fieldsets to the control: an intro panel (fsIntro) and a setup panel (fsSetup) that starts
 * hidden. Each fieldset is filled by small builder methods, each of which creates one child
 * control, stores it in the matching base class field, applies the page skin, sets its ID and
 * properties, and returns it to be appended in markup order between static HTML literals. A render
 * delegate writes a client script block and then renders the two fieldsets by child index 0 and 1,
 * so the order in which they are added matters. On the client, the "Get Started" button swaps the
 * panels without a postback, and the second button shows an alert explaining where the feature can
 * be re-enabled.
 */
namespace __ASP {
    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Web;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.General;
    using LorriLia.General.Login;
    using System.Web.Configuration;
    using Microsoft.VisualBasic.CompilerServices;
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;
    
    
    /// <summary>
    ///FastObjectFactory_app_web_twofasetup_ascx_79273e00 class
    /// </summary>
    internal class FastObjectFactory_app_web_twofasetup_ascx_79273e00
    {
        
        /// <summary>
        /// The private constructor stops instances of this holder class, so the static factory
        /// method is its only member.
        /// </summary>
        private FastObjectFactory_app_web_twofasetup_ascx_79273e00()
        {
        }
        
        /// <summary>
        ///Create_ASP_general_login_twofasetup_ascx method
        /// </summary>
        private static System.Object Create_ASP_general_login_twofasetup_ascx()
        {
            // Each call returns a new control instance typed as object, so a caller has to cast it
            // back to general_login_twofasetup_ascx or Control before using it.
            return new ASP.general_login_twofasetup_ascx();
        }
    }
}
namespace ASP {

    using System;
    using System.Diagnostics;
    using System.Diagnostics.CodeAnalysis;
    using System.Web;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.General;
    using LorriLia.General.Login;
    using System.Web.Configuration;
    using Microsoft.VisualBasic.CompilerServices;
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;
    
    
    /// <summary>
    ///general_login_twofasetup_ascx class
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_login_twofasetup_ascx : LorriLia.General.Login.TwoFaSetup
    {
        
        /// <summary>
        /// The static flag is shared by every instance in the application domain; the first
        /// constructor sets it to true and later constructors skip the assignment.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        ///Control Initializer
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public general_login_twofasetup_ascx()
        {
            // The app-relative path ties each instance to its markup location, which the framework
            // uses to resolve relative URLs inside the control.
            this.AppRelativeVirtualPath = "~/General/Login/TwoFaSetup.ascx";
            // The check and the assignment are not locked, but concurrent constructors can only
            // write the same value, true.
            if ((global::ASP.general_login_twofasetup_ascx.@__initialized == false))
            {
                global::ASP.general_login_twofasetup_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        ///Profile property
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // Context.Profile is cast to DefaultProfile, so reading this property throws
                // InvalidCastException if the configured profile object is of another type.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers by method name, such as
        /// Page_Load, for this control, so any handlers in TwoFaSetup must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        ///ApplicationInstance property
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance
        {
            get
            {
                // The cast assumes the running HttpApplication is the global_asax type; another
                // application type makes this getter throw InvalidCastException.
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        ///BuildControlimgHeading method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControlimgHeading()
        {
            // Every Image builder follows the same steps: create the control, store it in the base
            // class field so TwoFaSetup code can reach it, apply the page skin, then set the ID.
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgHeading = @__ctrl;
            // The skin is applied before any explicit property is set, so values assigned
            // afterwards take precedence over skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgHeading";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlimg2Fa method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControlimg2Fa()
        {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.img2Fa = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "img2Fa";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControllitPart1 method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControllitPart1()
        {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litPart1 = @__ctrl;
            @__ctrl.ID = "litPart1";
            // The literal text keeps the line breaks and indentation from the markup and renders
            // them unchanged; only the words are visible in the browser.
            @__ctrl.Text = "\r\n                                    Additional security\r\n                                ";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControllitPart2 method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControllitPart2()
        {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litPart2 = @__ctrl;
            @__ctrl.ID = "litPart2";
            // The two concatenated constants form one string, so the literal renders as a single
            // sentence.
            @__ctrl.Text = "\r\n                                        Enter the unique verification code from your authenticator ap" +
                "p in addition to your password.\r\n                                    ";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlimgSpy method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControlimgSpy()
        {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgSpy = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgSpy";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControllitPart3 method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControllitPart3()
        {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litPart3 = @__ctrl;
            @__ctrl.ID = "litPart3";
            @__ctrl.Text = "\r\n                                    Additional protection from hackers\r\n                                ";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControllitPart4 method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControllitPart4()
        {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litPart4 = @__ctrl;
            @__ctrl.ID = "litPart4";
            // As with litPart2, the text is split across concatenated constants but stays one
            // value.
            @__ctrl.Text = "\r\n                                        Unique code is sent to your mobile device to improve security" +
                "\r\n                                    ";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlbtnContinue method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadButton __BuildControlbtnContinue()
        {
            Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadButton();
            this.btnContinue = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "btnContinue";
            // Turning off AutoPostBack makes a click run only the client handler, with no round
            // trip to the server; the panel swap happens entirely in the browser.
            @__ctrl.AutoPostBack = false;
            // The name must match the JavaScript function written by __Render__control1; renaming
            // either side breaks the "Get Started" action.
            @__ctrl.OnClientClicked = "OnClientClicked";
            @__ctrl.Text = "Get Started";
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControllnkRemindLater method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadButton __BuildControllnkRemindLater()
        {
            Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadButton();
            this.lnkRemindLater = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "lnkRemindLater";
            // remindMeAlert is the script function written by __Render__control1, which shows an
            // alert pointing to the settings page and returns false; AutoPostBack is not set here,
            // so RadButton's own default applies.
            @__ctrl.OnClientClicking = "remindMeAlert";
            @__ctrl.Text = "Don\'t ask again";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlfsIntro method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlfsIntro()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The intro panel is a plain HTML fieldset whose children are built below in rendering
            // order.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("fieldset");
            this.fsIntro = @__ctrl;
            @__ctrl.ID = "fsIntro";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "w500");
            // AddParsedSubObject appends each child in turn, so static HTML pieces and server
            // controls alternate exactly as they appear in the markup.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                    "));
            System.Web.UI.WebControls.Image __ctrl0;
            // Each builder both stores the control in its field and returns it, so it can be
            // appended here and also reached later through the field.
            __ctrl0 = this.__BuildControlimgHeading();
            @__parser.AddParsedSubObject(__ctrl0);
            // This literal holds the intro sentence and opens the nested table that pairs an icon
            // with a heading and a description.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td" +
                    " class=\"p-t-32\">\r\n                    Each time you sign in to your LorriLia " +
                    "account, you will need a verification code in addition to your password.\r\n     " +
                    "           </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n" +
                    "                    <table>\r\n                        <tr>\r\n                 " +
                    "           <td>\r\n                                "));
            System.Web.UI.WebControls.Image __ctrl1;
            __ctrl1 = this.__BuildControlimg2Fa();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"p-t-16 p-l-1" +
                    "6\">\r\n                                "));
            System.Web.UI.WebControls.Literal __ctrl2;
            // The heading literal and the smaller description literal sit in the same table cell,
            // separated by a line break and a faded span.
            __ctrl2 = this.__BuildControllitPart1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <br />\r\n                                <span class=\"" +
                    "o-60 p-t-16  f-smaller\">\r\n                                    "));
            System.Web.UI.WebControls.Literal __ctrl3;
            __ctrl3 = this.__BuildControllitPart2();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </span>\r\n                            </td>\r\n" +
                    "                        </tr>\r\n                    </table>\r\n                </" +
                    "td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n            " +
                    "        <table>\r\n                        <tr>\r\n                            <td" +
                    ">\r\n                                "));
            System.Web.UI.WebControls.Image __ctrl4;
            // The second row repeats the icon, heading and description layout with imgSpy,
            // litPart3 and litPart4.
            __ctrl4 = this.__BuildControlimgSpy();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                            <td class=\"p-t-16 p-l-16\">" +
                    "\r\n                                "));
            System.Web.UI.WebControls.Literal __ctrl5;
            __ctrl5 = this.__BuildControllitPart3();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <br />\r\n                                <span class=\"" +
                    "o-60 p-t-16  f-smaller\">\r\n                                    "));
            System.Web.UI.WebControls.Literal __ctrl6;
            __ctrl6 = this.__BuildControllitPart4();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </span>\r\n                            </td>\r\n" +
                    "                        </tr>\r\n                    </table>\r\n                </" +
                    "td>\r\n            </tr>\r\n\r\n            <tr>\r\n                <td class=\"t-cent" +
                    "er p-t-32\">\r\n                    "));
            Telerik.Web.UI.RadButton __ctrl7;
            // The two buttons share one centered cell at the bottom of the intro panel, separated
            // by a non-breaking space.
            __ctrl7 = this.__BuildControlbtnContinue();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    &nbsp;\r\n                    "));
            Telerik.Web.UI.RadButton __ctrl8;
            __ctrl8 = this.__BuildControllnkRemindLater();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            // The fieldset is returned with every child already attached, ready to be added to the
            // user control.
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlimgHeading1 method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControlimgHeading1()
        {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            // imgHeading1 is the setup panel's heading image, kept apart from the intro panel's
            // imgHeading because every control needs its own instance and ID.
            this.imgHeading1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgHeading1";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlimgDownload method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControlimgDownload()
        {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgDownload = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgDownload";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlLiteral1 method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral1()
        {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal1 = @__ctrl;
            @__ctrl.ID = "Literal1";
            // The step text keeps the markup's surrounding whitespace, which the browser collapses
            // on render.
            @__ctrl.Text = "\r\n                                Step 1: Install the authenticator app\r\n           " +
                "                 ";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlappsLink method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlappsLink()
        {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            // The anchor ID must stay "appsLink" because the tooltip finds its target by that ID.
            this.appsLink = @__ctrl;
            @__ctrl.ID = "appsLink";
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("list of authenticator app"));
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlOCTTStep2 method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCToolTip __BuildControlOCTTStep2()
        {
            LorriLia.Component.Web.UI.OCToolTip @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCToolTip();
            // The tooltip targets the anchor by the string "appsLink", opens on mouse over with a
            // callout at top center, and its list of apps is static HTML content.
            this.OCTTStep2 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "OCTTStep2";
            ((Telerik.Web.UI.RadToolTip)(@__ctrl)).TargetControlID = "appsLink";
            ((Telerik.Web.UI.RadToolTipBase)(@__ctrl)).ShowEvent = Telerik.Web.UI.ToolTipShowEvent.OnMouseOver;
            ((Telerik.Web.UI.RadToolTipBase)(@__ctrl)).ShowCallout = true;
            ((Telerik.Web.UI.RadToolTipBase)(@__ctrl)).Position = Telerik.Web.UI.ToolTipPosition.TopCenter;
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <ul>\r\n                                    <li>Google " +
                    "Authenticator</li>\r\n                                    <li>Microsoft Authent" +
                    "icator</li>\r\n                                    <li>LastPass Authenticator</li>" +
                    "\r\n                                </ul>\r\n                            "));
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlimgQRScan method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControlimgQRScan()
        {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            this.imgQRScan = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgQRScan";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlLiteral3 method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral3()
        {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal3 = @__ctrl;
            @__ctrl.ID = "Literal3";
            // As with Literal1, the step heading keeps the markup's whitespace around its text.
            @__ctrl.Text = "\r\n                                Step 2: Configure the app\r\n                " +
                "            ";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlLiteral4 method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControlLiteral4()
        {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.Literal4 = @__ctrl;
            @__ctrl.ID = "Literal4";
            @__ctrl.Text = "\r\n                                    Open the two-factor authentication appli" +
                "cation and add your LorriLia account by scanning the QR Code.\r\n                 " +
                "               ";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlimgQrCode method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControlimgQrCode()
        {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            // The QR code image is created with no ImageUrl in this file, so it shows nothing
            // until a URL is set on imgQrCode before rendering.
            this.imgQrCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "imgQrCode";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControllblSecurityKey method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblSecurityKey()
        {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            // The label is created with no Text here, so it renders empty unless
            // lblSecurityKey.Text is set before rendering.
            this.lblSecurityKey = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSecurityKey";
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControltxtCode method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtCode()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtCode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtCode";
            // MaxLength renders as the HTML maxlength attribute, which the browser applies while
            // typing; it does not shorten the Text value received on the server.
            @__ctrl.MaxLength = 6;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "line-height: 22px !important; width:130px");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("placeholder", "123456");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("inputmode", "numeric");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("autocomplete", "one-time-code");
            // The attributes added above set the box size, show an example code, request a numeric
            // keyboard on mobile devices and let browsers offer one-time-code autofill.
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlbtnVerify method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadButton __BuildControlbtnVerify()
        {
            Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadButton();
            this.btnVerify = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "btnVerify";
            @__ctrl.Text = "Verify";
            // Value is a fixed string attached to the button, separate from its visible Text
            // "Verify".
            @__ctrl.Value = "TwoFAVerify";
            ((System.Web.UI.WebControls.WebControl)(@__ctrl)).CssClass = "m-t-0";
            // Unlike btnContinue, AutoPostBack is not turned off here, so this button follows
            // RadButton's default click behavior.
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlfsSetup method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlfsSetup()
        {
            // The setup panel follows the same pattern as fsIntro: a fieldset whose children are
            // appended in markup order.
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("fieldset");
            this.fsSetup = @__ctrl;
            @__ctrl.ID = "fsSetup";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 500px; display:none");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table>\r\n        <tr>\r\n            <td>\r\n                "));
            System.Web.UI.WebControls.Image __ctrl0;
            __ctrl0 = this.__BuildControlimgHeading1();
            @__parser.AddParsedSubObject(__ctrl0);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n     " +
                    "   <tr>\r\n            <td>\r\n                <table>\r\n                    <t" +
                    "r>\r\n                        <td>\r\n                            "));
            System.Web.UI.WebControls.Image __ctrl1;
            __ctrl1 = this.__BuildControlimgDownload();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\"p-t-16 p" +
                    "-l-16\">\r\n                            "));
            System.Web.UI.WebControls.Literal __ctrl2;
            __ctrl2 = this.__BuildControlLiteral1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            <span class=\"" +
                    "o-60 p-t-16 f-smaller\">\r\n                                    Install any approve" +
                    "d 2-fa authenticator app to your mobile device/smartphone. See "));
            // The anchor is placed inside the sentence so it reads as part of the "See …" text,
            // and the tooltip built next attaches to it.
            System.Web.UI.HtmlControls.HtmlAnchor __ctrl3;
            __ctrl3 = this.__BuildControlappsLink();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </span>\r\n                            "));
            LorriLia.Component.Web.UI.OCToolTip __ctrl4;
            // The tooltip is a sibling of the anchor in the same fieldset, so its TargetControlID
            // lookup by "appsLink" finds the anchor there.
            __ctrl4 = this.__BuildControlOCTTStep2();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n          " +
                    "      </table>\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <" +
                    "td>\r\n                <table>\r\n                    <tr>\r\n                   " +
                    "     <td>\r\n                            "));
            System.Web.UI.WebControls.Image __ctrl5;
            __ctrl5 = this.__BuildControlimgQRScan();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\"p-t-16 " +
                    "p-l-16\">\r\n                            "));
            System.Web.UI.WebControls.Literal __ctrl6;
            __ctrl6 = this.__BuildControlLiteral3();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <br />\r\n                            <span class=\"" +
                    "o-60 p-t-16  f-smaller\">\r\n                                "));
            System.Web.UI.WebControls.Literal __ctrl7;
            __ctrl7 = this.__BuildControlLiteral4();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </span>\r\n                        </td>\r\n                   " +
                    " </tr>\r\n                </table>\r\n            </td>\r\n        </tr>\r\n        <t" +
                    "r>\r\n            <td class=\"t-center p-t-12\">\r\n                    <div class=\"o" +
                    "-60 f-smaller p-b-8\">Scan this QR in your authenticator app</div>\r\n               " +
                    "     "));
            System.Web.UI.WebControls.Image __ctrl8;
            // The QR image sits below a short caption in its own centered row.
            __ctrl8 = this.__BuildControlimgQrCode();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("  \r\n            </td>\r\n        </tr>\r\n     \r\n" +
                    "        <tr>\r\n            <td class=\"t-center p-t-8\">\r\n                <div>\r\n " +
                    "                   <span class=\"fw-medium\">Setup key (manual)</span>\r\n        " +
                    "            <span class=\"o-60 f-smaller\">&nbsp;(only if you can’t scan)</span>\r" +
                    "\n                </div>\r\n                <div class=\"p-t-4\">\r\n              " +
                    "      "));
            System.Web.UI.WebControls.Label __ctrl9;
            // The setup key label follows the QR code as the manual fallback for users who cannot
            // scan.
            __ctrl9 = this.__BuildControllblSecurityKey();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            </td>\r\n        </tr>" +
                    "\r\n\r\n        <tr>\r\n            <td class=\"t-center p-t-32\">\r\n                <di" +
                    "v class=\"fw-medium p-b-8\">Enter the 6-digit code from your app</div>\r\n          " +
                    "      "));
            System.Web.UI.WebControls.TextBox __ctrl10;
            // The code box and the Verify button share one centered cell, under the instruction to
            // enter the 6-digit code.
            __ctrl10 = this.__BuildControltxtCode();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            Telerik.Web.UI.RadButton __ctrl11;
            __ctrl11 = this.__BuildControlbtnVerify();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n\r\n" +
                    ""));
            // The setup panel is returned with every child attached; it stays hidden on the client
            // until the intro panel is dismissed.
            return @__ctrl;
        }
        
        /// <summary>
        ///BuildControlTree method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(global::ASP.general_login_twofasetup_ascx __ctrl)
        {
            // fsIntro is added first and fsSetup second; __Render__control1 renders them as
            // Controls[0] and Controls[1], so swapping these calls swaps the panels on the page.
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControlfsIntro();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlfsSetup();
            ((System.Web.UI.IParserAccessor)(__ctrl)).AddParsedSubObject(__ctrl2);
            // The render delegate replaces the default rendering of children, so the output comes
            // only from __Render__control1, with this control passed in as parameterContainer.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        /// <summary>
        ///__Render__control1 method
        /// </summary>
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            // The script is written ahead of both fieldsets so the handler functions exist before
            // the user can click either button.
            __w.Write("\r\n\r\n<script type=\"text/javascript\">\r\n    function OnClientClicked(sender, args) {\r\n"+
                    "        var fsIntro = document.getElementById(\"");
            // ClientID is read at render time because it includes the prefixes of the parent
            // naming containers; for example, inside a container with ID ctl00 the rendered ID may
            // be ctl00_fsIntro rather than fsIntro.
            __w.Write(this.fsIntro.ClientID);
            __w.Write("\");\r\n        var fsSetup = document.getElementById(\"");
            __w.Write(this.fsSetup.ClientID);
            // OnClientClicked hides the intro panel and shows the setup panel; remindMeAlert shows
            // the settings path in an alert and returns false.
            __w.Write("\");\r\n        fsIntro.style.display = \"none\";\r\n        fsSetup.style.display = " +
                    "\"block\";\r\n    }\r\n\r\n    function remindMeAlert(sender, args) {\r\n       " +
                    " alert(\"You can re-enable the verification process by going to Settings > My" +
                    " Account > 2-Step Verification Setup.\");\r\n        return false;\r\n    }\r\n</sc" +
                    "ript>\r\n    ");
            // Rendering by index relies on the two fieldsets still being the first two children
            // when rendering happens; inserting another child earlier in the collection would
            // render the wrong control here.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n\r\n");
            parameterContainer.Controls[1].RenderControl(__w);
        }
        
        /// <summary>
        ///BuildControlTree complete method
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            // The base initialization runs first, then the tree is built, so the base class fields
            // point to live controls before the later stages of the page lifecycle reach
            // TwoFaSetup code.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
