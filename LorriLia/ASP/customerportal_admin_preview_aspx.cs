/*
 * Builds and renders a preview page for the portal admin area. The first instance records the
 * page's file dependencies in static fields. FrameworkInitialize then assembles the tree: html and
 * head, then a form holding a script manager, header, welcome and footer divs, a notify user
 * control and three category labels. The form's render delegate writes those children by index
 * between fixed markup. In the browser, a script copies the inner HTML of three elements in the
 * window that opened this one into the header, welcome and footer divs; the query values hId, fId
 * and wId name those elements.
 */
#pragma warning disable 1591

namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Page handler type that marks itself as needing session state and runs through the base
    /// Preview page's request pipeline.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customerportal_admin_preview_aspx : LorriLia.Extranet.Admin.Preview, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag shared by every instance of this page type. It lets the constructor build
        /// the dependency list once instead of per request.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped dependency list built by the first constructor call and reused by every later
        /// FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Runs once per request instance. It sets the page's virtual path each time, but fills the
        /// shared dependency list only while the static flag is still false.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customerportal_admin_preview_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/CustomerPortal/Admin/Preview.aspx";
            // Only the first construction reaches this block; every later instance skips it and
            // reuses the list already stored in the static field.
            if ((ASP.customerportal_admin_preview_aspx.@__initialized == false)) {
                dependencies = new string[2];
                dependencies[0] = "~/CustomerPortal/Admin/Preview.aspx";
                // The notify user control is listed beside the page itself because the page embeds
                // that control in its form.
                dependencies[1] = "~/UserControl/Notify.ascx";
                ASP.customerportal_admin_preview_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // The flag is set only after the list is stored, so a true flag always comes with
                // a filled dependency field.
                ASP.customerportal_admin_preview_aspx.@__initialized = true;
            }
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Typed view of the request's profile. The cast throws if the context holds a profile of
        /// another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Typed view of the running application object, cast from the context in the same way as
        /// Profile.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            this.Head1 = @__ctrl;
            @__ctrl.ID = "Head1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivHeader() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divHeader = @__ctrl;
            @__ctrl.ID = "divHeader";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", " position:relative; top:0px;left:0px; width:100%;");
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivWelcome() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divWelcome = @__ctrl;
            @__ctrl.ID = "divWelcome";
            @__ctrl.Attributes["class"] = "welcome";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "left:10px; width:100%; position:relative;");
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControllblCategory() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCategory = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblCategory";
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Shared Documents"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel1() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label1";
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Issue Tracking"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlLabel2() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.Label2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "Label2";
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Knowledge Base"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivFooter() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divFooter = @__ctrl;
            @__ctrl.ID = "divFooter";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "bottom:0px;left:0px; position:absolute;");
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlfrmPreview() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.frmPreview = @__ctrl;
            @__ctrl.ID = "frmPreview";
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControldivHeader();
            @__parser.AddParsedSubObject(@__ctrl2);
            ASP.usercontrol_notify_ascx @__ctrl3 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4 = this.@__BuildControldivWelcome();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.WebControls.Label @__ctrl5 = this.@__BuildControllblCategory();
            @__parser.AddParsedSubObject(@__ctrl5);
            System.Web.UI.WebControls.Label @__ctrl6 = this.@__BuildControlLabel1();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.WebControls.Label @__ctrl7 = this.@__BuildControlLabel2();
            @__parser.AddParsedSubObject(@__ctrl7);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl8 = this.@__BuildControldivFooter();
            @__parser.AddParsedSubObject(@__ctrl8);
            // The delegate replaces default child rendering, so each child appears only where
            // __RenderfrmPreview calls RenderControl on it.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderfrmPreview));
            return @__ctrl;
        }
        
        /// <summary>
        /// Writes the form's content by walking its children by fixed index and writing literal
        /// markup between them. Rendering index 0 first puts the script manager ahead of the inline
        /// script, which needs the AJAX client library.
        /// </summary>
        private void @__RenderfrmPreview(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n");
            parameterContainer.Controls[0].RenderControl(@__w);
            // The script reads innerHTML from the opener window's document, so it works only when
            // this page was opened by another window whose elements carry the ids given in the
            // query.
            @__w.Write("\r\n    <script type=\"text/javascript\">\r\n        function LoadValues() {\r\n            var header" +
                    " = self.opener.$get(\'");
            // The query value is encoded for a JavaScript string before it goes between the single
            // quotes; a value containing a quote is escaped rather than ending the literal.
            @__w.Write(System.Web.HttpUtility.JavaScriptStringEncode(base.Request.QueryString["hId"]));
            @__w.Write("\').innerHTML;\r\n            var footer = self.opener.$get(\'");
            @__w.Write(System.Web.HttpUtility.JavaScriptStringEncode(base.Request.QueryString["fId"]));
            @__w.Write("\').innerHTML;\r\n            var welcome = self.opener.$get(\'");
            @__w.Write(System.Web.HttpUtility.JavaScriptStringEncode(base.Request.QueryString["wId"]));
            @__w.Write("\').innerHTML;\r\n\r\n            var divHead = $get(\"");
            // ClientID is written instead of the plain ID because the client id can carry
            // naming-container prefixes. It is the id the browser actually sees on the div.
            @__w.Write(divHeader.ClientID);
            @__w.Write("\");\r\n            var divFoot = $get(\"");
            @__w.Write(divFooter.ClientID);
            @__w.Write("\");\r\n            var divWelC = $get(\"");
            @__w.Write(divWelcome.ClientID);
            // Registering LoadValues with Sys.Application.add_load defers the copy until the
            // client application has loaded, after the target divs exist in the document.
            @__w.Write("\");\r\n\r\n            divHead.innerHTML = header;\r\n            divFoot.innerHTML = foot" +
                    "er;\r\n            divWelC.innerHTML = welcome;\r\n        }\r\n        Sys.Application" +
                    ".add_load(LoadValues);\r\n    </script>\r\n    ");
            // Index 1 is the header div, so the opener's header content appears above the notify
            // control and the account links.
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n    ");
            parameterContainer.Controls[2].RenderControl(@__w);
            @__w.Write("\r\n    <div style=\"width :100%; text-align:right;position:relative;\">\r\n            \r\n       " +
                    "    <span style=\"padding-right:10px;\" >  <a href=\"#\">Change Password</a> | <a href" +
                    "=\"#\">Log out</a></span>\r\n    </div>\r\n    ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n    <div style=\"left:10px; width :100%; position:relative;\">\r\n        <table>\r\n    " +
                    "        <tr>\r\n            <td class=\"category\">\r\n               ");
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n            <tr>\r\n            <td style=\"padding" +
                    ": 0px 10px 0px 10px;\">\r\n                    <a href=\"#\">Mice Research .doc + 2 ot" +
                    "her documents</a>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n   " +
                    "         <td style=\"padding: 0px 10px 0px 10px;\">\r\n                    <a href=\"#\">Ma" +
                    "rketing Research .doc</a>\r\n                </td>\r\n            </tr>\r\n          " +
                    "  <tr>\r\n            <td class=\"category\">\r\n               ");
            parameterContainer.Controls[5].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n            <tr>\r\n            <td style=\"padding" +
                    ": 0px 10px 0px 10px;\">\r\n                    <a href=\"#\">Report Software related " +
                    "bugs</a>\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n            " +
                    "<td style=\"padding: 0px 10px 0px 10px;\">\r\n                    <a href=\"#\">Report " +
                    "Issue with the marketing team</a>\r\n                </td>\r\n            </tr>\r\n      " +
                    "      <tr>\r\n            <td class=\"category\">\r\n               ");
            parameterContainer.Controls[6].RenderControl(@__w);
            @__w.Write("\r\n            </td>\r\n        </tr>\r\n            <tr>\r\n           <td style=\"padding" +
                    ": 0px 10px 0px 10px;\">\r\n                    <a href=\"#\">Solutions for OfficeCli" +
                    "p Installation</a>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n " +
                    "   </div>\r\n    ");
            // Index 7 is the footer div, written last so it closes the form's content.
            parameterContainer.Controls[7].RenderControl(@__w);
            @__w.Write("\r\n    ");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.customerportal_admin_preview_aspx @__ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<html>\r\n"));
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlHead1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n"));
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2 = this.@__BuildControlfrmPreview();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.customerportal_admin_preview_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1099631446;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    ///FastObjectFactory_app_web_preview_aspx_5be3c1b class.
    ///</summary>
    /// <internalonly/>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class FastObjectFactory_app_web_preview_aspx_5be3c1b {
        
        /// <summary>
        /// The private constructor keeps the factory from being instantiated, so the static method
        /// is its only way in.
        /// </summary>
        private FastObjectFactory_app_web_preview_aspx_5be3c1b() {
        }
        
        /// <summary>
        /// Returns a new page instance on each call; the constructor's static guard decides whether
        /// that call also builds the dependency list.
        /// </summary>
        private static object @Create_ASP_customerportal_admin_preview_aspx() {
            return new ASP.customerportal_admin_preview_aspx();
        }
    }
}
#pragma warning restore 1591
