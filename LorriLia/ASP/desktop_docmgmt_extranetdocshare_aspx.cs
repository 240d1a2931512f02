/*
 * Builds the server control tree for the DropSite sharing page and hands its requests to the
 * asynchronous page pipeline. FrameworkInitialize calls __BuildControlTree, which nests head and
 * body; body nests form1, and form1 nests the script manager, two script blocks, the menu, a
 * hidden notifier, the enable checkbox and sharePanel. Each build method creates one control,
 * stores it in a field that extranetDocShare declares, sets its properties and returns it, and the
 * caller adds it to its parent in markup order. A static flag and a static dependency object are
 * filled once by the first constructor and reused by every later instance. In the browser, the
 * password box posts its value as JSON to the UpdatePassword page-method URL, and the copy buttons
 * copy the link and signature boxes through clipboard scripts.
 */
namespace ASP
{
    using System;
    using System.Web;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Diagnostics;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.Profile;
    using LorriLia.Desktop;
    
    /// <summary>
    /// Extends extranetDocShare with the page's markup, so every control field assigned below
    /// belongs to the base class. IRequiresSessionState gives the request read/write session
    /// access, and the two handler interfaces let the runtime run the page asynchronously.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class desktop_docmgmt_extranetdocshare_aspx : LorriLia.Desktop.DocMgmt.extranetDocShare, global::System.Web.SessionState.IRequiresSessionState, System.Web.IHttpAsyncHandler, System.Web.IHttpHandler
    {
        /// <summary>
        /// Static flag shared by all instances and requests; the constructor sets it after it
        /// stores __fileDependencies, so the dependency list is built at most once in the normal
        /// case.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Wrapped form of the six virtual paths listed in the constructor. FrameworkInitialize
        /// attaches it to each instance, so each page object carries the same dependency set
        /// without rebuilding it.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCode()]
        public desktop_docmgmt_extranetdocshare_aspx()
        {
            string[] dependencies;
            ((global::System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/Desktop/DocMgmt/extranetDocShare.aspx";
            // Only the first instance built in this application domain does this work; later
            // constructors skip straight to AsyncMode.
            if ((global::ASP.desktop_docmgmt_extranetdocshare_aspx.@__initialized == false))
            {
                // Six entries: the page's own markup and the five user controls it registers.
                // GetWrappedFileDependencies turns the string array into the object form that
                // AddWrappedFileDependencies accepts later.
                dependencies = new string[6];
                dependencies[0] = "~/Desktop/DocMgmt/extranetDocShare.aspx";
                dependencies[1] = "~/Desktop/DocMgmt/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/ToolTip.ascx";
                dependencies[4] = "~/general/email/simpleemail.ascx";
                dependencies[5] = "~/UserControl/Notify.ascx";
                global::ASP.desktop_docmgmt_extranetdocshare_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.desktop_docmgmt_extranetdocshare_aspx.@__initialized = true;
            }
            // Needed for BeginProcessRequest/EndProcessRequest to take the asynchronous page path
            // rather than the plain synchronous one.
            this.AsyncMode = true;
        }
        
        /// <summary>
        /// Casts the context's profile to DefaultProfile. A profile of another type throws
        /// InvalidCastException, and a null profile returns null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off the by-name binding of handlers such as Page_Load, so page
        /// events fire only for handlers that are subscribed explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Gives typed access to the running application object; the cast throws if the context's
        /// application instance is not a global_asax.
        /// </summary>
        protected global::global_asax ApplicationInstance
        {
            get
            {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Empty title element; it is built as a server control so that code can set the page title
        /// at run time.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3()
        {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();

            return @__ctrl;
        }
        
        /// <summary>
        /// Head holds the title first, then a literal style block. The block sizes .btnStyle
        /// buttons, clips long text with an ellipsis in the elements with ids txtSignature and
        /// txtUrl, and pads list items by 16px.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2()
        {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;

            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");

            System.Web.UI.HtmlControls.HtmlTitle @__ctrl2 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser3 = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser3.AddParsedSubObject(@__ctrl2);
            @__parser3.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        .btnStyle {\r\n            border-radiu" +
                        "s: 4px;\r\n            w" +
                        "idth: 110px;\r\n            height: 30px;\r\n        }\r\n\r\n        /*ul li {*/\r\n     " +
                        "   /*    margin-top: 10px !important;*/\r\n        /*}*/\r\n\r\n        #txtSignature," +
                        " #txtUrl {\r\n            text-overflow: ellipsis;\r\n            overflow: hidde" +
                        "n\r\n        }\r\n        ul li{\r\n            padding-bottom: 16px !important;\r\n    " +
                        "    }\r\n    </style>\r\n"));

            return @__ctrl;
        }
        
        /// <summary>
        /// Script manager for form1. EnablePageMethods lets client script call the page's methods
        /// by URL, which is the form the ajax call in __Render__control4 uses.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1()
        {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();

            this.ScriptManager1 = @__ctrl;

            @__ctrl.ID = "ScriptManager1";

            @__ctrl.EnablePageMethods = true;

            return @__ctrl;
        }
        
        /// <summary>
        /// RadCodeBlock whose content is written by a render delegate, so the server expressions
        /// inside it (TimeProtectedUrl, vDirPath) are evaluated during rendering and not while the
        /// tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadCodeBlock @__BuildControl__control4()
        {
            global::Telerik.Web.UI.RadCodeBlock @__ctrl;

            @__ctrl = new global::Telerik.Web.UI.RadCodeBlock();

            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control4));

            return @__ctrl;
        }
        
        /// <summary>
        /// Writes a clipboard script reference and the updatePassword function. The function POSTs
        /// {"password": value} as JSON to the UpdatePassword page-method URL; both its success and
        /// error callbacks are empty, so the browser shows nothing either way.
        /// </summary>
        private void @__Render__control4(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            @__w.Write("\r\n            <script type=\"text/javascript\" src=\'");
            // The app-relative path is passed through TimeProtectedUrl with this page before it
            // becomes the script's src.
            @__w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard.min.js"));
            @__w.Write("\'></script>\r\n            <script type=\"text/javascript\">\r\n                var $ = $telerik.$;\r\n   " +
                    "             function updatePassword(ctrl) {\r\n                    $.ajax({\r\n           " +
                    "             type: \"POST\",\r\n                        url: \'");
            // vDirPath is placed directly before 'desktop/docmgmt/...', so it has to end with a
            // slash: for example "/app/" gives
            // "/app/desktop/docmgmt/extranetDocShare.aspx/UpdatePassword".
            @__w.Write(vDirPath);
            @__w.Write("\' + \'desktop/docmgmt/extranetDocShare.aspx/UpdatePassword\',\r\n                        data: JSON.stringify({ " +
                    "password: ctrl.value }),\r\n                        contentType: \"application/js" +
                    "on; charset=utf-8\",\r\n                        dataType: \"json\",\r\n                        su" +
                    "ccess: function (response) {\r\n                        },\r\n                        erro" +
                    "r: function () {\r\n                        }\r\n                    });\r\n               " +
                    " }\r\n            </script>\r\n        ");
        }
        
        /// <summary>
        /// Second script block, also rendered through a delegate, with the text-box load handlers
        /// and the clipboard setup scripts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptBlock @__BuildControl__control5()
        {
            global::LorriLia.Component.Web.UI.OCScriptBlock @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptBlock();

            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control5));

            return @__ctrl;
        }
        
        /// <summary>
        /// Writes a reference to clipboard.min.js, defines OnTxtUrlLoad and OnTxtKeyLoad (each
        /// selects all text in the sender), then references clipboard-config.js. The load handlers
        /// must exist before the Telerik text boxes fire their client OnLoad events.
        /// </summary>
        private void @__Render__control5(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            @__w.Write("\r\n            <script type=\"text/javascript\"\r\n                src=\'");
            @__w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard.min.js"));
            @__w.Write("\'>\r\n            </script>\r\n            <script type=\"text/javascript\">\r\n                $ " +
                    "= $telerik.$;\r\n\r\n                function OnTxtUrlLoad(sender, args) {\r\n              " +
                    "      sender.selectAllText();\r\n                }\r\n\r\n                function OnTxtKey" +
                    "Load(sender, args) {\r\n                    sender.selectAllText();\r\n                }\r" +
                    "\n            </script>\r\n            <script type=\"text/javascript\"\r\n                " +
                    "src=\'");
            @__w.Write(LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard-config.js"));
            @__w.Write("\'>\r\n            </script>\r\n        ");
        }
        
        /// <summary>
        /// Menu user control. InitializeAsUserControl ties it to the page before its ID is set and
        /// before it joins the tree.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private ASP.desktop_docmgmt_menus_ascx @__BuildControlmenuup()
        {
            ASP.desktop_docmgmt_menus_ascx @__ctrl;

            @__ctrl = new ASP.desktop_docmgmt_menus_ascx();

            this.menuup = @__ctrl;

            @__ctrl.InitializeAsUserControl(base.Page);

            @__ctrl.ID = "menuup";

            return @__ctrl;
        }
        
        /// <summary>
        /// Notification control built with Visible false, so it renders nothing until code makes it
        /// visible.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private ASP.usercontrol_notify_ascx @__BuildControlnotify1()
        {
            ASP.usercontrol_notify_ascx @__ctrl;

            @__ctrl = new ASP.usercontrol_notify_ascx();

            this.notify1 = @__ctrl;

            @__ctrl.InitializeAsUserControl(base.Page);

            @__ctrl.ID = "notify1";

            @__ctrl.Visible = false;

            return @__ctrl;
        }
        
        /// <summary>
        /// AutoPostBack makes each check or uncheck submit the form at once, so the server sees the
        /// new state without a separate button.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCheckBox @__BuildControlchkShare()
        {
            global::LorriLia.Component.Web.UI.OCCheckBox @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCCheckBox();

            this.chkShare = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));

            @__ctrl.ID = "chkShare";

            @__ctrl.Text = "Enable DropSite";

            @__ctrl.AutoPostBack = true;

            return @__ctrl;
        }
        
        /// <summary>
        /// Tooltip user control placed next to the "Password" label inside sharePanel.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private ASP.usercontrol_tooltip_ascx @__BuildControltoolTipPassword()
        {
            ASP.usercontrol_tooltip_ascx @__ctrl;

            @__ctrl = new ASP.usercontrol_tooltip_ascx();

            this.toolTipPassword = @__ctrl;

            @__ctrl.InitializeAsUserControl(base.Page);

            @__ctrl.ID = "toolTipPassword";

            return @__ctrl;
        }
        
        /// <summary>
        /// Password box sized to 150px. Static ClientIDMode keeps its rendered id exactly "txtPwd",
        /// whatever container it sits in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtPwd()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.txtPwd = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));

            @__ctrl.ID = "txtPwd";

            @__ctrl.Columns = 10;

            @__ctrl.EnableViewState = true;

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(150D, System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.ClientIDMode = System.Web.UI.ClientIDMode.Static;

            // Each time focus leaves the box, updatePassword sends the box's current value to the
            // server, even if the value has not changed.
            @__ctrl.Attributes["Onblur"] = "javascript:updatePassword(this)";

            return @__ctrl;
        }
        
        /// <summary>
        /// Sets the client-side OnLoad of the link box to OnTxtUrlLoad, which the script in
        /// __Render__control5 defines.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control6(Telerik.Web.UI.InputClientEvents @__ctrl)
        {
            @__ctrl.OnLoad = "OnTxtUrlLoad";
        }
        
        /// <summary>
        /// Read-only-purpose link box, 500px wide. Its text is what the first Copy button targets.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtUrl()
        {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();

            this.txtUrl = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));

            @__ctrl.ID = "txtUrl";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);

            // Selects the whole link on focus. Together with the OnLoad handler this keeps the
            // full value selected, ready to copy.
            @__ctrl.SelectionOnFocus = Telerik.Web.UI.SelectionOnFocus.SelectAll;

            this.@__BuildControl__control6(@__ctrl.ClientEvents);

            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private ASP.usercontrol_tooltip_ascx @__BuildControltooltipHelp()
        {
            ASP.usercontrol_tooltip_ascx @__ctrl;

            @__ctrl = new ASP.usercontrol_tooltip_ascx();

            this.tooltipHelp = @__ctrl;

            @__ctrl.InitializeAsUserControl(base.Page);

            @__ctrl.ID = "tooltipHelp";

            return @__ctrl;
        }
        
        /// <summary>
        /// The signature box reuses OnTxtUrlLoad; OnTxtKeyLoad is not wired to any box here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control7(Telerik.Web.UI.InputClientEvents @__ctrl)
        {
            @__ctrl.OnLoad = "OnTxtUrlLoad";
        }
        
        /// <summary>
        /// Signature code box, 500px wide, with the same select-all behaviour as the link box. The
        /// second Copy button targets it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCTextBox @__BuildControltxtSignature()
        {
            global::LorriLia.Component.Web.UI.OCTextBox @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OCTextBox();

            this.txtSignature = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));

            @__ctrl.ID = "txtSignature";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.SelectionOnFocus = Telerik.Web.UI.SelectionOnFocus.SelectAll;

            this.@__BuildControl__control7(@__ctrl.ClientEvents);

            return @__ctrl;
        }
        
        /// <summary>
        /// Tooltip placed next to the "Email Notification to" label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private ASP.usercontrol_tooltip_ascx @__BuildControltooltipSendEmail()
        {
            ASP.usercontrol_tooltip_ascx @__ctrl;

            @__ctrl = new ASP.usercontrol_tooltip_ascx();

            this.tooltipSendEmail = @__ctrl;

            @__ctrl.InitializeAsUserControl(base.Page);

            @__ctrl.ID = "tooltipSendEmail";

            return @__ctrl;
        }
        
        /// <summary>
        /// Address box for the notification email. regexEmailValid validates it by ID.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox @__BuildControltxtEmail()
        {
            System.Web.UI.WebControls.TextBox @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.TextBox();

            this.txtEmail = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));

            @__ctrl.ID = "txtEmail";

            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);

            @__ctrl.ValidationGroup = "emailcheck";

            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for btnSendEmail: a send icon followed by the "Send Email" label.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(System.Web.UI.Control @__ctrl)
        {
            System.Web.UI.IParserAccessor @__parser9 = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        <i class=\"icon-oc-sen" +
                        "d buttonIcon\"></i>Send Email&nbsp;\r\n                                    "));
        }
        
        /// <summary>
        /// Send button whose content comes from the template above. CompiledTemplateBuilder only
        /// creates that content when the button instantiates its template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSendEmail()
        {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;

            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();

            this.btnSendEmail = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));

            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control8));

            @__ctrl.ID = "btnSendEmail";

            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;

            // The validation group decides which validators run when this button is clicked: only
            // those whose group matches this exact string.
            @__ctrl.ValidationGroup = "emailCheck";

            @__ctrl.DisabledButtonCssClass = "btnDisable";

            // With UseSubmitBehavior false the button posts back through script instead of acting
            // as a native submit button.
            @__ctrl.UseSubmitBehavior = false;

            @__ctrl.Primary = true;

            @__ctrl.CssClass = "m-t-0 m-l-0";

            return @__ctrl;
        }
        
        /// <summary>
        /// Checks the format of txtEmail's text and shows "Invalid Email Format" in red. A
        /// RegularExpressionValidator reports an empty box as valid, so only entered text is
        /// checked.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RegularExpressionValidator @__BuildControlregexEmailValid()
        {
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl;

            @__ctrl = new System.Web.UI.WebControls.RegularExpressionValidator();

            this.regexEmailValid = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(((global::System.Web.UI.Page)(this)));

            @__ctrl.ID = "regexEmailValid";

            @__ctrl.ControlToValidate = "txtEmail";

            @__ctrl.ValidationGroup = "emailCheck";

            @__ctrl.ErrorMessage = "Invalid Email Format";

            @__ctrl.ForeColor = System.Drawing.Color.Red;

            return @__ctrl;
        }
        
        /// <summary>
        /// Server-side div, so the whole sharing section (password, link, signature, email) can be
        /// shown or hidden as one unit. Its children are added in display order, with literal table
        /// markup between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlsharePanel()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");

            this.sharePanel = @__ctrl;

            @__ctrl.ID = "sharePanel";

            System.Web.UI.IParserAccessor @__parser9 = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"p-t-16 screen-description\">\r\n            " +
                        "            Password\r\n                    "));

            ASP.usercontrol_tooltip_ascx @__ctrl2 = this.@__BuildControltoolTipPassword();

            @__parser9.AddParsedSubObject(@__ctrl2);

            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <div class=\"p-t-4\">\r\n                           " +
                        " "));

            System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltxtPwd();

            @__parser9.AddParsedSubObject(@__ctrl3);

            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    </div>\r\n\r\n          " +
                        "          <table>\r\n                        <tr>\r\n                            <td cla" +
                        "ss=\"p-t-16 screen-description\">Send this link to your customers</td>\r\n             " +
                        "           </tr>\r\n                        <tr>\r\n                            <td c" +
                        "lass=\"p-t-4\">\r\n                                "));

            LorriLia.Component.Web.UI.OCTextBox @__ctrl4 = this.@__BuildControltxtUrl();

            @__parser9.AddParsedSubObject(@__ctrl4);

            // The Copy buttons sit inside the form, so onclick returns false to keep them from
            // submitting it. data-clipboard-target selects the source by element id, for example
            // #txtUrl.
            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <button id=\"btn1\"\r\n                        " +
                        "            class=\"clipboard\"\r\n                                    style=\"border-" +
                        "radius: 4px; width: 70px; height: 30px;\"\r\n                                    dat" +
                        "a-clipboard-action=\"copy\"\r\n                                    data-clipboard-ta" +
                        "rget=\"#txtUrl\"\r\n                                    onclick=\'return false;\'>\r\n         " +
                        "                           Copy\r\n                                </button>\r\n     " +
                        "                       </td>\r\n                        </tr>\r\n                   " +
                        "     <tr>\r\n                            <td class=\"p-t-16 screen-description\">Add th" +
                        "is code to your Email Signature\r\n                            "));

            // Help tooltip next to the email-signature label.
            ASP.usercontrol_tooltip_ascx @__ctrl5 = this.@__BuildControltooltipHelp();

            @__parser9.AddParsedSubObject(@__ctrl5);

            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                   " +
                        "     <tr>\r\n                            <td class=\"p-t-4\">\r\n                           " +
                        "     "));

            LorriLia.Component.Web.UI.OCTextBox @__ctrl6 = this.@__BuildControltxtSignature();

            @__parser9.AddParsedSubObject(@__ctrl6);

            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <button id=\"btn2\"\r\n                        " +
                        "            class=\"clipboard\"\r\n                                    style=\"border-" +
                        "radius: 4px; width: 70px; height: 30px;\"\r\n                                    dat" +
                        "a-clipboard-action=\"copy\"\r\n                                    data-clipboard-ta" +
                        "rget=\"#txtSignature\"\r\n                                    onclick=\'return false;" +
                        "\'>\r\n                                    Copy\r\n                                </but" +
                        "ton>\r\n                            </td>\r\n                        </tr>\r\n            " +
                        "            <tr>\r\n                            <td class=\"p-t-16 screen-descripti" +
                        "on\">Email Notification to\r\n                            "));

            // Tooltip next to the email-notification label, added before the address box.
            ASP.usercontrol_tooltip_ascx @__ctrl7 = this.@__BuildControltooltipSendEmail();

            @__parser9.AddParsedSubObject(@__ctrl7);

            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n                   " +
                        "     <tr>\r\n                            <td class=\"p-t-4\">\r\n                           " +
                        "     "));

            System.Web.UI.WebControls.TextBox @__ctrl8 = this.@__BuildControltxtEmail();

            @__parser9.AddParsedSubObject(@__ctrl8);

            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));

            LorriLia.Component.Web.UI.OcButton @__ctrl9 = this.@__BuildControlbtnSendEmail();

            @__parser9.AddParsedSubObject(@__ctrl9);

            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>\r\n      " +
                        "                  <tr>\r\n                            <td>\r\n                       " +
                        "         "));

            // The validator is added in its own row after the send button, so its error message
            // appears below the address box.
            System.Web.UI.WebControls.RegularExpressionValidator @__ctrl10 = this.@__BuildControlregexEmailValid();

            @__parser9.AddParsedSubObject(@__ctrl10);

            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            </td>\r\n                        </tr>" +
                        "\r\n                    </table>\r\n\r\n                "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Form holding the page's interactive content. ScriptManager1 is added first, ahead of the
        /// two script blocks whose code uses $telerik, and the menu follows the scripts.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1()
        {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();

            this.form1 = @__ctrl;

            @__ctrl.ID = "form1";

            System.Web.UI.IParserAccessor @__parser9 = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.@__BuildControlScriptManager1();

            @__parser9.AddParsedSubObject(@__ctrl2);

            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            Telerik.Web.UI.RadCodeBlock @__ctrl3 = this.@__BuildControl__control4();

            @__parser9.AddParsedSubObject(@__ctrl3);

            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            LorriLia.Component.Web.UI.OCScriptBlock @__ctrl4 = this.@__BuildControl__control5();

            @__parser9.AddParsedSubObject(@__ctrl4);

            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));

            ASP.desktop_docmgmt_menus_ascx @__ctrl5 = this.@__BuildControlmenuup();

            @__parser9.AddParsedSubObject(@__ctrl5);

            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div class=\"topgap\" style=\"width: 70%;\">\r\n            "));

            // Notifier added inside the 70%-wide container, above the description list.
            ASP.usercontrol_notify_ascx @__ctrl6 = this.@__BuildControlnotify1();

            @__parser9.AddParsedSubObject(@__ctrl6);

            // Static description of DropSite, including where uploaded files appear and the list
            // of accepted file extensions.
            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div class=\"f-small\">\r\n                <ul style=\"padding-left:" +
                        " 20px; list-style-type: circle\">\r\n                    <li class=\"screen-descript" +
                        "ion\">DropSite allows your Customers and Service Provides to upload their documents" +
                        " to LorriLia.</li>\r\n                    <li class=\"screen-description\">You can" +
                        " send them a link via email (or add it to your email signature).</li>\r\n            " +
                        "        <li class=\"screen-description\">When documents are uploaded, they will appear" +
                        " in the folder <i>DropSite Share</i> within the root folder of your document list" +
                        ".</li>\r\n                    <li class=\"screen-description\">Accepted file types are: " +
                        "<i>jpg, jpeg, pdf, png, doc, docx, gif, xls, xlsx, csv, html, txt</i></li>\r\n       " +
                        "         </ul>\r\n            </div>\r\n            <fieldset>\r\n                <table" +
                        ">\r\n                    <tr>\r\n                        <td>\r\n                        " +
                        "    "));

            // The enable checkbox is placed in its own table, ahead of sharePanel, within the
            // fieldset.
            LorriLia.Component.Web.UI.OCCheckBox @__ctrl7 = this.@__BuildControlchkShare();

            @__parser9.AddParsedSubObject(@__ctrl7);

            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n        " +
                        "        </table>\r\n\r\n                "));

            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8 = this.@__BuildControlsharePanel();

            @__parser9.AddParsedSubObject(@__ctrl8);

            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </fieldset>\r\n        </div>\r\n    "));

            return @__ctrl;
        }
        
        /// <summary>
        /// Body element kept as a server control in the Body field; its only server child is form1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody()
        {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");

            this.Body = @__ctrl;

            @__ctrl.ID = "Body";

            System.Web.UI.IParserAccessor @__parser9 = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlform1();

            @__parser9.AddParsedSubObject(@__ctrl2);

            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the page object itself. InitializeCulture runs first so that culture settings
        /// apply before any control is created. The page then adds the doctype/html literal, the
        /// head, the body and the closing tag, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.desktop_docmgmt_extranetdocshare_aspx @__ctrl)
        {
            this.InitializeCulture();

            System.Web.UI.IParserAccessor @__parser9 = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));

            System.Web.UI.HtmlControls.HtmlHead @__ctrl2 = this.@__BuildControl__control2();

            @__parser9.AddParsedSubObject(@__ctrl2);

            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.@__BuildControlBody();

            @__parser9.AddParsedSubObject(@__ctrl3);

            @__parser9.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }

        /// <summary>
        /// The base initialization must run before the tree is built. The dependency object cached
        /// by the constructor is attached after the tree is built.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();

            this.@__BuildControlTree(this);

            this.AddWrappedFileDependencies(global::ASP.desktop_docmgmt_extranetdocshare_aspx.@__fileDependencies);

            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        /// <summary>
        /// A constant hash that identifies this page type; it stays the same for every instance.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return -1703734589;
        }

        /// <summary>
        /// Asynchronous entry point. Because the constructor set AsyncMode,
        /// AsyncPageBeginProcessRequest runs the page lifecycle and completes through cb.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public virtual global::System.IAsyncResult BeginProcessRequest(global::System.Web.HttpContext context, global::System.AsyncCallback cb, object data)
        {
            return this.AsyncPageBeginProcessRequest(context, cb, data);
        }

        /// <summary>
        /// Finishes the asynchronous request started by BeginProcessRequest and must receive the
        /// IAsyncResult that call returned.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public virtual void EndProcessRequest(global::System.IAsyncResult ar)
        {
            this.AsyncPageEndProcessRequest(ar);
        }

        /// <summary>
        /// Synchronous entry point; it defers entirely to the Page implementation.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
