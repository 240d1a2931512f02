namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Instrumentation;
    using System.Web.Mobile;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using static System.Web.SiteMap;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data.SqlClient;
    using LorriLia.QuickHelp;
    using Telerik.Web.UI;
    using LorriLia.Component;
    using LorriLia.Component.Web.UI;
    using LorriLia.General;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class quickhelp_issues_aspx : LorriLia.QuickHelp.Issues, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        private static bool __initialized;

        private static object __stringResource;

        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode()]
        public quickhelp_issues_aspx() {
            this.AppRelativeVirtualPath = "~/QuickHelp/Issues.aspx";
            if ((ASP.quickhelp_issues_aspx.__initialized == false)) {
                string[] dependencies;
                dependencies = new string[2];
                dependencies[0] = "~/QuickHelp/Issues.aspx";
                dependencies[1] = "~/UserControl/PopupTutorial.ascx";
                ASP.quickhelp_issues_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.quickhelp_issues_aspx.__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            #line 1 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");

            #line default
            #line hidden
            #line 1 "C:\WebPortal\QuickHelp\Issues.aspx"
            this.head = __ctrl;

            #line default
            #line hidden
            #line 1 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.ID = "head";

            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 1 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager __ctrl;
            #line 31 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OCScriptManager();

            #line default
            #line hidden
            #line 31 "C:\WebPortal\QuickHelp\Issues.aspx"
            this.ScriptManager1 = __ctrl;

            #line default
            #line hidden
            #line 31 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.ID = "ScriptManager1";

            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc21() {
            System.Web.UI.WebControls.Localize __ctrl;
            #line 295 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl = new System.Web.UI.WebControls.Localize();

            #line default
            #line hidden
            #line 295 "C:\WebPortal\QuickHelp\Issues.aspx"
            this.loc21 = __ctrl;

            #line default
            #line hidden
            #line 295 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.ID = "loc21";

            #line default
            #line hidden
            #line 295 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.Text = "Using LorriLia Issue Tracker:";

            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc22() {
            System.Web.UI.WebControls.Localize __ctrl;
            #line 300 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl = new System.Web.UI.WebControls.Localize();

            #line default
            #line hidden
            #line 300 "C:\WebPortal\QuickHelp\Issues.aspx"
            this.loc22 = __ctrl;

            #line default
            #line hidden
            #line 300 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.ID = "loc22";

            #line default
            #line hidden
            #line 300 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.Text = "<b>Setup New Account/Project:</b> - Click on the <b>Projects</b> button on the ma" +
                "in toolbar.";

            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc23() {
            System.Web.UI.WebControls.Localize __ctrl;
            #line 305 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl = new System.Web.UI.WebControls.Localize();

            #line default
            #line hidden
            #line 305 "C:\WebPortal\QuickHelp\Issues.aspx"
            this.loc23 = __ctrl;

            #line default
            #line hidden
            #line 305 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.ID = "loc23";

            #line default
            #line hidden
            #line 305 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.Text = "<b>Setup Service Items:</b> - Click on the <b>Admin</b> button in <b>T&amp;E</b> and" +
                " then click on <b>Service Items</b>.";

            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc44() {
            System.Web.UI.WebControls.Localize __ctrl;
            #line 310 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl = new System.Web.UI.WebControls.Localize();

            #line default
            #line hidden
            #line 310 "C:\WebPortal\QuickHelp\Issues.aspx"
            this.loc44 = __ctrl;

            #line default
            #line hidden
            #line 310 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.ID = "loc44";

            #line default
            #line hidden
            #line 310 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.Text = "<b>Setup Extranet:</b> - Create <b>Help Desk</b> and allow Partners to report issu" +
                "es.";

            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Image __BuildControlimgQuickStart() {
            System.Web.UI.WebControls.Image __ctrl;
            #line 323 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl = new System.Web.UI.WebControls.Image();

            #line default
            #line hidden
            #line 323 "C:\WebPortal\QuickHelp\Issues.aspx"
            this.imgQuickStart = __ctrl;

            #line default
            #line hidden
            #line 323 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            #line 323 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.ID = "imgQuickStart";

            #line default
            #line hidden
            #line 323 "C:\WebPortal\QuickHelp\Issues.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("style", "vertical-align:bottom");

            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypQuickStart() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            #line 325 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl = new System.Web.UI.WebControls.HyperLink();

            #line default
            #line hidden
            #line 325 "C:\WebPortal\QuickHelp\Issues.aspx"
            this.hypQuickStart = __ctrl;

            #line default
            #line hidden
            #line 325 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            #line 325 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.ID = "hypQuickStart";

            #line default
            #line hidden
            #line 325 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.Target = "_blank";

            #line default
            #line hidden
            #line 325 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.CssClass = "heading";

            #line default
            #line hidden
            #line 325 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.Text = "Issue Tracker Setup (Quick Start Guide)";

            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControlHyperLink1() {
            System.Web.UI.WebControls.HyperLink __ctrl;
            #line 332 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl = new System.Web.UI.WebControls.HyperLink();

            #line default
            #line hidden
            #line 332 "C:\WebPortal\QuickHelp\Issues.aspx"
            this.HyperLink1 = __ctrl;

            #line default
            #line hidden
            #line 332 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            #line 332 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.ID = "HyperLink1";

            #line default
            #line hidden
            #line 332 "C:\WebPortal\QuickHelp\Issues.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "padding:10px");

            #line default
            #line hidden
            #line 332 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.Target = "_blank";

            #line default
            #line hidden
            #line 332 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.CssClass = "heading";

            #line default
            #line hidden
            #line 332 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.Text = "Video Tours";

            #line default
            #line hidden
            #line 332 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.NavigateUrl = "http://www.producthelp.example/web/help/home.html";

            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcMediumButton __BuildControllnk() {
            LorriLia.Component.Web.UI.OcMediumButton __ctrl;
            #line 343 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OcMediumButton();

            #line default
            #line hidden
            #line 343 "C:\WebPortal\QuickHelp\Issues.aspx"
            this.lnk = __ctrl;

            #line default
            #line hidden
            #line 343 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.ApplyStyleSheetSkin(this);

            #line default
            #line hidden
            #line 343 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.ID = "lnk";

            #line default
            #line hidden
            #line 343 "C:\WebPortal\QuickHelp\Issues.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("AlternateText", "Go to the Office Issue Tracker");

            #line default
            #line hidden
            #line 343 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.EnableViewState = false;

            #line default
            #line hidden
            #line 343 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/next.gif";

            #line default
            #line hidden
            #line 343 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.Text = "Next";

            #line default
            #line hidden
            #line 343 "C:\WebPortal\QuickHelp\Issues.aspx"
            ((System.Web.UI.IAttributeAccessor)(__ctrl)).SetAttribute("Style", "font-weight: bold");

            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Literal __BuildControllit31() {
            System.Web.UI.WebControls.Literal __ctrl;
            #line 351 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl = new System.Web.UI.WebControls.Literal();

            #line default
            #line hidden
            #line 351 "C:\WebPortal\QuickHelp\Issues.aspx"
            this.lit31 = __ctrl;

            #line default
            #line hidden
            #line 351 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.ID = "lit31";

            #line default
            #line hidden
            #line 351 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.Text = "(To see this screen again click on Support - Quick Help - Issue Tracker)";

            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            #line 25 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();

            #line default
            #line hidden
            #line 25 "C:\WebPortal\QuickHelp\Issues.aspx"
            this.ocform = __ctrl;

            #line default
            #line hidden
            #line 25 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.ID = "ocform";

            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 29 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            #line default
            #line hidden
            LorriLia.Component.Web.UI.OCScriptManager __ctrl1;
            __ctrl1 = this.__BuildControlScriptManager1();

            #line 31 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden

            #line 291 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 305, true));

            #line default
            #line hidden
            System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.__BuildControlloc21();

            #line 291 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(__ctrl2);

            #line default
            #line hidden

            #line 295 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n                        </td>\r\n                    </tr>\r\n            " +
                        "        <tr>\r\n                        <td>\r\n                            <ol>\r" +
                        "\n                                <li>\r\n                                    "));

            #line default
            #line hidden
            System.Web.UI.WebControls.Localize __ctrl3;
            __ctrl3 = this.__BuildControlloc22();

            #line 299 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(__ctrl3);

            #line default
            #line hidden

            #line 300 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </li>\r\n                                <li>\r\n      " +
                        "                              "));

            #line default
            #line hidden
            System.Web.UI.WebControls.Localize __ctrl4;
            __ctrl4 = this.__BuildControlloc23();

            #line 304 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(__ctrl4);

            #line default
            #line hidden

            #line 305 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n                                 <li>\r\n                             " +
                        "       "));

            #line default
            #line hidden
            System.Web.UI.WebControls.Localize __ctrl5;
            __ctrl5 = this.__BuildControlloc44();

            #line 309 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(__ctrl5);

            #line default
            #line hidden

            #line 310 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</li>\r\n                           </ol>\r\n                        </td>\r\n       " +
                        "             </tr>\r\n                    <tr>\r\n                        <td>" +
                        "\r\n                            <p>\r\n                                "));

            #line default
            #line hidden
            System.Web.UI.WebControls.Image __ctrl6;
            __ctrl6 = this.__BuildControlimgQuickStart();

            #line 323 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(__ctrl6);

            #line default
            #line hidden

            #line 323 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;\r\n                                "));

            #line default
            #line hidden
            System.Web.UI.WebControls.HyperLink __ctrl7;
            __ctrl7 = this.__BuildControlhypQuickStart();

            #line 325 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(__ctrl7);

            #line default
            #line hidden

            #line 331 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(305, 281, true));

            #line default
            #line hidden
            System.Web.UI.WebControls.HyperLink __ctrl8;
            __ctrl8 = this.__BuildControlHyperLink1();

            #line 331 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(__ctrl8);

            #line default
            #line hidden

            #line 338 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(586, 268, true));

            #line default
            #line hidden
            LorriLia.Component.Web.UI.OcMediumButton __ctrl9;
            __ctrl9 = this.__BuildControllnk();

            #line 338 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(__ctrl9);

            #line default
            #line hidden

            #line 346 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                <br /><br />\r\n                                <span " +
                        "class=\"clear-m1\">\r\n                                    "));

            #line default
            #line hidden
            System.Web.UI.WebControls.Literal __ctrl10;
            __ctrl10 = this.__BuildControllit31();

            #line 350 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(__ctrl10);

            #line default
            #line hidden

            #line 352 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</span>\r\n                            </div>\r\n                        </td>\r\n" +
                        "                    </tr>\r\n                </table>\r\n            </t" +
                        "d>\r\n        </tr>\r\n    </table>\r\n    "));

            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            #line 21 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");

            #line default
            #line hidden
            #line 21 "C:\WebPortal\QuickHelp\Issues.aspx"
            this.Body = __ctrl;

            #line default
            #line hidden
            #line 21 "C:\WebPortal\QuickHelp\Issues.aspx"
            __ctrl.ID = "Body";

            #line default
            #line hidden
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 24 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));

            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControlocform();

            #line 25 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden

            #line 353 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(quickhelp_issues_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            #line 1 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xh" +
                        "tml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));

            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControlhead();

            #line 6 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(__ctrl1);

            #line default
            #line hidden

            #line 18 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));

            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlBody();

            #line 21 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(__ctrl2);

            #line default
            #line hidden

            #line 353 "C:\WebPortal\QuickHelp\Issues.aspx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));

            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.quickhelp_issues_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.quickhelp_issues_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 1723979620;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Instrumentation;
    using System.Web.Mobile;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using static System.Web.SiteMap;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data.SqlClient;
    using LorriLia.QuickHelp;
    using Telerik.Web.UI;
    using LorriLia.Component;
    using LorriLia.Component.Web.UI;
    using LorriLia.General;
    
    
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_issues_aspx_fe89fa50
    {
        private FastObjectFactory_app_web_issues_aspx_fe89fa50()
        {
        }
        private static object Create_ASP_quickhelp_issues_aspx()
        {
            return new ASP.quickhelp_issues_aspx();
        }
    }
}
