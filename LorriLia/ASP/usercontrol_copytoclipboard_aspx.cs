/*
 * Serves ~/UserControl/copytoclipboard.aspx as a complete HTML page: a form with a script manager,
 * a ZenreNoResource control, a URL label, a three-row text box, a copy button and a Cancel link,
 * followed by an inline script. FrameworkInitialize starts the build. __BuildControlTree calls the
 * head and body builders, the body builder calls the form builder, and the form builder calls one
 * builder per child in document order, storing each named control in its field. Those fields let
 * __Render__control4 write the button's and text box's client IDs into the script at render time.
 * The static fields are shared by all instances, so the dependency list is built on the first
 * construction and reused afterwards.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// IRequiresSessionState makes ASP.NET load session state for read and write before the request
    /// reaches this handler, and IHttpHandler lets it serve requests itself through ProcessRequest.
    /// </summary>
    public class usercontrol_copytoclipboard_aspx : LorriLia.UserControl.Copytoclipboard, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true once the shared dependency list is built, so later constructors skip
        /// rebuilding it.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize; the byte spans that
        /// __Render__control4 writes by offset are read through that pointer.
        /// </summary>
        private static object __stringResource;

        /// <summary>
        /// The wrapped dependency list for the page's own markup file; the constructor builds it
        /// and FrameworkInitialize attaches it to each instance.
        /// </summary>
        private static object __fileDependencies;

        public usercontrol_copytoclipboard_aspx() {
            // Set before the static check so that every instance carries its virtual path, not
            // only the first one.
            this.AppRelativeVirtualPath = "~/UserControl/copytoclipboard.aspx";
            if ((usercontrol_copytoclipboard_aspx.__initialized == false)) {
                string[] dependencies = new string[1];
                dependencies[0] = "~/UserControl/copytoclipboard.aspx";
                // The only dependency is the page's own .aspx file; its wrapped form is cached in
                // the static field for all later instances.
                usercontrol_copytoclipboard_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                usercontrol_copytoclipboard_aspx.__initialized = true;
            }
        }

        /// <summary>
        /// Profile 属性。
        /// </summary>
        /// <remarks>
        /// 这是一个强类型配置文件属性。
        /// </remarks>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // This is a direct cast, so a profile of another type throws InvalidCastException
                // rather than yielding null.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// ApplicationInstance 属性。
        /// </summary>
        /// <remarks>
        /// 这是一个强类型 HttpApplication。应用程序中的全局.asax 文件为以下类型:“ASP.global_asax”
        /// </remarks>
        protected global_asax ApplicationInstance {
            get {
                // This is a direct cast: if the running application object is not global_asax, it
                // throws instead of returning null.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        #region Build 控件树

        /// <summary>
        /// BuildControl__control3 方法。
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();

            return @__ctrl;
        }
        
        /// <summary>
        /// BuildControl__control2 方法。
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;

            // The title is added first and the style block second, so they render in that order;
            // .align is used by txtLink and .hover by hypCancel.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.__BuildControl__control3();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        .align {\r\n            vertical" +
                    "-align: middle;\r\n        }\r\n\r\n        .hover {\r\n            cursor: pointer;" +
                    "\r\n        }\r\n    </style>\r\n\r\n\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlradScriptManager 方法。
        /// </summary>
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlradScriptManager() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            
            // Assigning the field gives the rest of the class this instance; unlike the other
            // named controls, it gets no ApplyStyleSheetSkin call.
            this.radScriptManager = new LorriLia.Component.Web.UI.OCScriptManager();

            @__ctrl = this.radScriptManager;
            
            ((System.Web.UI.Control)(@__ctrl)).ID = "radScriptManager";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlZenreNoResource1 方法。
        /// </summary>
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            
            // ApplyStyleSheetSkin runs before any property is assigned, so the values set below
            // override anything the style sheet theme supplies.
            this.ZenreNoResource1 = new LorriLia.CustomControl.ZenreNoResource();

            @__ctrl = this.ZenreNoResource1;
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            ((System.Web.UI.Control)(@__ctrl)).ID = "ZenreNoResource1";

            @__ctrl.IsBasicFunctions = true;

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblUrl 方法。
        /// </summary>
        private System.Web.UI.WebControls.Label __BuildControllblUrl() {
            System.Web.UI.WebControls.Label @__ctrl;
            
            this.lblUrl = new System.Web.UI.WebControls.Label();

            @__ctrl = this.lblUrl;
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            ((System.Web.UI.Control)(@__ctrl)).ID = "lblUrl";

            @__ctrl.Text = "Url : ";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtLink 方法。
        /// </summary>
        private System.Web.UI.WebControls.TextBox __BuildControltxtLink() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            
            this.txtLink = new System.Web.UI.WebControls.TextBox();

            @__ctrl = this.txtLink;
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            ((System.Web.UI.Control)(@__ctrl)).ID = "txtLink";

            // MultiLine renders a textarea, so Rows 3 and Columns 75 give a box three lines high
            // and 75 characters wide; the "align" class applies vertical-align: middle from the
            // head.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;

            @__ctrl.Rows = 3;

            @__ctrl.Columns = 75;

            @__ctrl.CssClass = "align";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlbtnCopyLink 方法。
        /// </summary>
        private LorriLia.Component.Web.UI.OcMediumButton __BuildControlbtnCopyLink() {
            LorriLia.Component.Web.UI.OcMediumButton @__ctrl;
            
            // Text is set through a cast to Telerik's RadButton, so this line depends on
            // OcMediumButton deriving from RadButton and throws at run time otherwise.
            this.btnCopyLink = new LorriLia.Component.Web.UI.OcMediumButton();

            @__ctrl = this.btnCopyLink;
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            ((System.Web.UI.Control)(@__ctrl)).ID = "btnCopyLink";

            ((Telerik.Web.UI.RadButton)(@__ctrl)).Text = "Copy to Clipboard";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypCancel 方法。
        /// </summary>
        private System.Web.UI.WebControls.HyperLink __BuildControlhypCancel() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            
            this.hypCancel = new System.Web.UI.WebControls.HyperLink();

            @__ctrl = this.hypCancel;
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);

            ((System.Web.UI.Control)(@__ctrl)).ID = "hypCancel";

            // This builder sets no NavigateUrl; the "hover" class gives the link a pointer cursor.
            @__ctrl.Text = "Cancel";

            @__ctrl.CssClass = "hover";

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control4 方法。
        /// </summary>
        private LorriLia.Component.Web.UI.OCCodeBlock __BuildControl__control4() {
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            
            // The block gets no child controls; all of its output comes from the render delegate,
            // which runs only at render time, when the client IDs it writes are final.
            @__ctrl = new LorriLia.Component.Web.UI.OCCodeBlock();

            ((System.Web.UI.Control)(@__ctrl)).SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control4));

            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlocform 方法。
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            
            // Children are added in document order, and the code block comes last so that its
            // script appears after the button and text box whose IDs it uses.
            this.ocform = new System.Web.UI.HtmlControls.HtmlForm();

            @__ctrl = this.ocform;
            
            @__ctrl.ID = "ocform";

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.__BuildControlradScriptManager();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            LorriLia.CustomControl.ZenreNoResource @__ctrl2 = this.__BuildControlZenreNoResource1();

            @__parser.AddParsedSubObject(@__ctrl2);

            // This literal opens a table, row, cell and padded div that the literal after
            // hypCancel closes, so the controls between them must keep this order.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <table class=\"rfdTable\" style=\"width: 100%\">\r\n            <tr>\r\n     " +
                        "           <td>\r\n                    <div style=\"padding: 10px 0 0 10px; wid" +
                        "th: 100%;\">\r\n                        "));
            
            System.Web.UI.WebControls.Label @__ctrl3 = this.__BuildControllblUrl();

            @__parser.AddParsedSubObject(@__ctrl3);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            System.Web.UI.WebControls.TextBox @__ctrl4 = this.__BuildControltxtLink();

            @__parser.AddParsedSubObject(@__ctrl4);

            // Opens the inner div that holds the button and the Cancel link, set 15px below the
            // text box and indented 30px.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <div style=\"padding: 15px 0 0 30px;\">\r\n             " +
                        "               "));
            
            LorriLia.Component.Web.UI.OcMediumButton @__ctrl5 = this.__BuildControlbtnCopyLink();

            @__parser.AddParsedSubObject(@__ctrl5);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            System.Web.UI.WebControls.HyperLink @__ctrl6 = this.__BuildControlhypCancel();

            @__parser.AddParsedSubObject(@__ctrl6);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </div>\r\n                    </div>\r\n                </td>\r\n " +
                        "           </tr>\r\n        </table>\r\n        "));
            
            LorriLia.Component.Web.UI.OCCodeBlock @__ctrl7 = this.__BuildControl__control4();

            @__parser.AddParsedSubObject(@__ctrl7);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlBody 方法。
        /// </summary>
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            this.Body = new System.Web.UI.HtmlControls.HtmlGenericControl("body");

            @__ctrl = this.Body;
            
            @__ctrl.ID = "Body";

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.__BuildControlocform();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlTree 方法。
        /// </summary>
        private void __BuildControlTree(usercontrol_copytoclipboard_aspx __ctrl) {
            // Culture is initialized before any control is created, so everything built below runs
            // under the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.__BuildControl__control2();

            @__parser.AddParsedSubObject(@__ctrl1);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.__BuildControlBody();

            @__parser.AddParsedSubObject(@__ctrl2);

            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        #endregion

        /// <summary>
        /// FrameworkInitialize 方法。
        /// </summary>
        protected override void FrameworkInitialize() {
            // The order matters: base setup runs first, the resource pointer is set before the
            // tree that renders from it is built, and file dependencies are attached last.
            base.FrameworkInitialize();
            base.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }
        
        /// <summary>
        /// GetTypeHashCode 方法。
        /// </summary>
        public override int GetTypeHashCode() {
            // Returns a fixed constant that never depends on instance state.
            return 2080213775;
        }
        
        /// <summary>
        /// __Render__control4 方法。
        /// </summary>
        private void __Render__control4(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // Writes the resource span at offset 0 with length 326, which is bytes 0 to 325. Next
            // comes the button's client ID, which the following literal closes with "'))".
            this.WriteUTF8ResourceString(@__w, 0, 326, true);
            @__w.Write(((System.Web.UI.Control)(btnCopyLink)).ClientID);
            // The copy handler is registered only inside the 'ready' handler. It sets the event's
            // text/plain clipboard data from the element selected by '#' plus the text box's
            // client ID.
            @__w.Write("\'));\r\n\r\n                client.on(\'ready\', function (event) {\r\n              " +
                    "      client.on(\'copy\', function (event) {\r\n                        event.clipbo" +
                    "ardData.setData(\'text/plain\', $(\'#");
            @__w.Write(txtLink.ClientID);
            // Continues at offset 326 with length 435, which is bytes 326 to 760, directly after
            // the first span. The text box ID is then written a second time, just before the
            // literal that focuses and selects the box and closes the script.
            this.WriteUTF8ResourceString(@__w, 326, 435, true);
            @__w.Write(txtLink.ClientID);
            @__w.Write("\").focus().select();\r\n                });\r\n               \r\n            </script>\r\n\r\n        ");
        }
        
        /// <summary>
        /// ProcessRequest 方法。
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands the request to the base page handler, which runs the page life cycle,
            // including FrameworkInitialize and rendering.
            base.ProcessRequest(context);
        }
    }
}

#pragma warning restore 1591
