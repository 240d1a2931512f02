/*
 * Serves a popup page that shows a title, a read-only multiline text box holding login content, a
 * Cancel link and a button that copies the text box contents to the clipboard through ClipboardJS.
 * The first constructed instance records the page's file dependencies in static fields. Each
 * instance's FrameworkInitialize then builds the control tree: it selects popup.master and
 * registers a builder for the popupContent placeholder. That builder creates five child controls
 * in a fixed order and installs a render method that interleaves literal markup, the inherited
 * loginURL value and those children by index. A small factory class returns new instances of the
 * page.
 */
namespace ASP {
    using System;
    using System.Drawing.Imaging;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.DataAccess;
    using System.Web.Hosting;
    using System.Web.Mail;
    using System.Web.Management;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.Util;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    
    
    /// <summary>
    /// Implementing IRequiresSessionState makes ASP.NET load session state for each request to this
    /// page, so the inherited page code can read the session.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class customerportal_admin_getloginhtml_aspx : LorriLia.Extranet.Admin.GetLoginHTML, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {

        /// <summary>
        /// Static flag shared by every instance of the page; it is set only after the dependency
        /// list has been stored, so the list is built on first construction and reused afterwards.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Wrapped dependency list kept from first construction and reapplied to each new instance
        /// in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public customerportal_admin_getloginhtml_aspx() {
            string[] dependencies;
            ((global::System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/CustomerPortal/Admin/GetLoginHTML.aspx";
            // Only the first instance enters this block; later instances reuse the stored list.
            if ((global::ASP.customerportal_admin_getloginhtml_aspx.@__initialized == false)) {
                // Five entries: the page itself, its master page and three user controls.
                dependencies = new string[5];
                dependencies[0] = "~/CustomerPortal/Admin/GetLoginHTML.aspx";
                dependencies[1] = "~/General/menus.ascx";
                dependencies[2] = "~/general/popup.master";
                dependencies[3] = "~/UserControl/FloMenu.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                global::ASP.customerportal_admin_getloginhtml_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.customerportal_admin_getloginhtml_aspx.@__initialized = true;
            }
            // ScriptTimeout is in seconds, so 30,000,000 is about 347 days. The assignment runs on
            // every construction, not only the first.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Explicit cast of the context profile; it throws InvalidCastException if the configured
        /// profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Explicit cast of the running application object to the global_asax type, with the same
        /// cast rule as Profile.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// The field is assigned before the skin and ID are applied, so the field and the tree hold
        /// the same object. IsBasicFunctions is set to true with no other configuration.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }

        /// <summary>
        /// Only creates litTitle and stores it in its field. No text is set here, so whatever it
        /// shows must be assigned elsewhere before rendering.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControllitTitle() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            this.litTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litTitle";
            return @__ctrl;
        }

        /// <summary>
        /// ClientIDMode.Static keeps the rendered id exactly "txtLoginCode", which the copy
        /// button's data-clipboard-target selector "#txtLoginCode" depends on. Changing the ID or
        /// the ClientIDMode stops the copy button from finding its source. ReadOnly lets the user
        /// select and copy the text but not edit it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtLoginCode() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtLoginCode = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtLoginCode";
            @__ctrl.BorderWidth = new global::System.Web.UI.WebControls.Unit(1D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ReadOnly = true;
            @__ctrl.TextMode = global::System.Web.UI.WebControls.TextBoxMode.MultiLine;
            @__ctrl.Width = new global::System.Web.UI.WebControls.Unit(400D, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ClientIDMode = global::System.Web.UI.ClientIDMode.Static;
            @__ctrl.Columns = 2;
            return @__ctrl;
        }

        /// <summary>
        /// The link's href is "#", so clicking it stays on the page while the onclick attribute
        /// calls CloseMe() in the browser.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            ((global::System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypCancel";
            @__ctrl.Text = "Cancel";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("onclick", "CloseMe()");
            @__ctrl.NavigateUrl = "#";
            return @__ctrl;
        }

        /// <summary>
        /// The script block gets no ID and no field; it is reached only by its position among the
        /// container's children.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control2() {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            @__ctrl.TemplateControl = this;
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control2));
            return @__ctrl;
        }

        /// <summary>
        /// Writes a script tag for clipboard.min.js, with the src built by TimeProtectedUrl from
        /// the page and the app-relative path, followed by inline handlers. emptyfunction always
        /// returns false and is called from the copy button's onclick.
        /// </summary>
        private void @__Render__control2(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("         \r\n        <script type=\"text/javascript\" src=\'");
            @__w.Write(global::LorriLia.Utils.OCHtmlControls.TimeProtectedUrl(this.Page, "~/Javascript/clipboard.min.js"));
            // ClipboardJS binds to elements with class 'btn'. The copy button rendered in
            // __Rendercont carries 'btn' in its markup, so it is picked up by that binding.
            // The success message chooses between code and link
            // wording by checking for '?type=code' in the address, which matches only when type is
            // the first query parameter.
            @__w.Write("\'></script>\r\n    <script type=\"text/javascript\">\r\n\r\n        //To copy the" +
                    " url to clipboard\r\n\r\n        var clipboard = new ClipboardJS(\'.btn\');\r\n\r\n        clip" +
                    "board.on(\'success\', function (e) {\r\n            if (window.location.href.indexOf(\'?" +
                    "type=code\') > -1) {\r\n                alert(\"The Code is now copied to the clipboard!" +
                    "\");\r\n            }\r\n            else {\r\n                alert(\"The Url is now copied t" +
                    "o the clipboard!\");\r\n            }\r\n            console.log(e);\r\n        });\r\n\r\n    " +
                    "    clipboard.on(\'error\', function (e) {\r\n            alert(\"Unable to copy the url to" +
                    " the Clipboard\");\r\n            console.log(e);\r\n        });\r\n\r\n        function empty" +
                    "function() {\r\n            return false;\r\n        }\r\n    </script>\r\n\r\n");
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcont(System.Web.UI.Control @__ctrl) {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.@__BuildControlZenreNoResource1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.WebControls.Literal @__ctrl2 = this.@__BuildControllitTitle();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.TextBox @__ctrl3 = this.@__BuildControltxtLoginCode();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.HyperLink @__ctrl4 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl5 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Rendercont));
        }

        /// <summary>
        /// Renders the popupContent container: literal markup is written between the children,
        /// which are taken from parameterContainer.
        /// </summary>
        private void @__Rendercont(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n    ");
            // Controls are rendered by position, in the order they were added in
            // __BuildControlcont: 0 is ZenreNoResource1, 1 litTitle, 2 txtLoginCode, 3 hypCancel, 4
            // the clipboard script block. Reordering the adds without matching these indexes
            // renders the wrong control in each slot.
            parameterContainer.Controls[0].RenderControl(@__w);
            // The testUrl script embeds the inherited loginURL value exactly as written into a
            // single-quoted string. testUrl then opens that URL in a 725 by 550 window at position
            // 50,50 named ExtranetHome and focuses it. A later call with the same window name
            // reuses that window.
            @__w.Write("\r\n\r\n    <script type=\"text/javascript\" language=\"javascript\">\r\n        function tes" +
                    "tUrl() {\r\n            var url = \'");
            @__w.Write(this.loginURL);
            @__w.Write("\';\r\n            prop = \'toolbar=0,resizable=yes,location=0,scrollbars=1,height=" +
                    "550,width=725,left=50,top=50\';\r\n            popupHandle = windowOpen(url, \'ExtranetH" +
                    "ome\', prop);\r\n            popupHandle.focus();\r\n        }\r\n    </script>\r\n\r\n    <div>\r" +
                    "\n        <table class=\"topgap\" style=\"margin-top: 0 !important\">\r\n            <tr>\r\n    " +
                    "            <td class=\"oc-subheader\">\r\n                    ");
            parameterContainer.Controls[1].RenderControl(@__w);
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r" +
                    "\n                    ");
            parameterContainer.Controls[2].RenderControl(@__w);
            // The button's onclick returns false so that, inside a form, its default submit action
            // does not post the page back. ClipboardJS performs the copy from the '.btn' class
            // binding.
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td cla" +
                    "ss=\"p-t-16\">\r\n                    <button class=\"btn m-r-12\"\r\n                        data-c" +
                    "lipboard-action=\"copy\"\r\n                        data-clipboard-target=\"#txtLoginCode" +
                    "\"\r\n                        onclick=\"emptyfunction(); return false;\">\r\n                " +
                    "        Copy to clipboard\r\n                    </button>\r\n                    ");
            parameterContainer.Controls[3].RenderControl(@__w);
            @__w.Write("\r\n\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n    ");
            // The clipboard script block is written after the button and table markup.
            parameterContainer.Controls[4].RenderControl(@__w);
            @__w.Write("\r\n");
        }

        /// <summary>
        /// MasterPageFile may only be assigned before PreInit completes; doing it here, during
        /// FrameworkInitialize, is within that window. The popupContent template is registered so
        /// the master page can instantiate it into its placeholder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(customerportal_admin_getloginhtml_aspx @__ctrl) {
            this.MasterPageFile = "~/general/popup.master";
            this.InitializeCulture();
            this.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcont)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // With a master page, only whitespace literals and content templates may sit at the
            // page's top level. This line break is the only direct child added.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        /// <summary>
        /// Runs for every instance before the page lifecycle begins.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The control tree has to exist before the file dependencies are applied to this
            // instance.
            this.@__BuildControlTree(this);
            // Attaches the dependency list stored by the first constructor to this instance.
            this.AddWrappedFileDependencies(global::ASP.customerportal_admin_getloginhtml_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }

        /// <summary>
        /// Every instance returns the same fixed value, so the page type always reports one
        /// constant hash.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 1564102407;
        }

        /// <summary>
        /// Passes the request unchanged to the inherited page pipeline, which runs the full page
        /// lifecycle.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    using System.Drawing.Imaging;
    using System.Security.Principal;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Compilation;
    using System.Web.DataAccess;
    using System.Web.Hosting;
    using System.Web.Mail;
    using System.Web.Management;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.Util;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.MobileControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    ///Support class used to provide type-safe and efficient late-bound access to
    ///ASP.customerportal_admin_getloginhtml_aspx.
    ///</summary>
    internal class FastObjectFactory_app_web_getloginhtml_aspx_5be3c1b {

        /// <summary>
        /// The private constructor means this factory is never instantiated; only its static method
        /// is used.
        /// </summary>
        private FastObjectFactory_app_web_getloginhtml_aspx_5be3c1b() {
        }

        /// <summary>
        ///Type-safe method used to provide efficient late-bound access to a new instance
        ///of the ASP.customerportal_admin_getloginhtml_aspx class.
        ///</summary>
        private static object Create_ASP_customerportal_admin_getloginhtml_aspx() {
            // Each call returns a new page instance, so the constructor, including the
            // ScriptTimeout assignment, runs once per created page.
            return new ASP.customerportal_admin_getloginhtml_aspx();
        }
    }
}
