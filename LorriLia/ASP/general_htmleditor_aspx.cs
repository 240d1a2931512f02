namespace ASP {
    
    
    /// <summary>
    /// general_htmleditor_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class general_htmleditor_aspx : LorriLia.General.HTMLEditor, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_htmleditor_aspx() {
            this.AppRelativeVirtualPath = "~/General/HTMLEditor.aspx";
            if ((global::ASP.general_htmleditor_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[3];
                dependencies[0] = "~/General/HTMLEditor.aspx";
                dependencies[1] = "~/general/popup.master";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                global::ASP.general_htmleditor_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.general_htmleditor_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitTitle() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            this.litTitle = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "litTitle";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.DropDownList __BuildControlddlTemplate() {
            System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.DropDownList();
            this.ddlTemplate = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ddlTemplate";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControltemplateRow() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            this.templateRow = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "templateRow";
            @__ctrl.Align = "right";
            @__ctrl.Visible = false;
            System.Web.UI.IParserAccessor @__parser7 = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser7.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.DropDownList @__ctrl1;
            @__ctrl1 = this.__BuildControlddlTemplate();
            @__parser7.AddParsedSubObject(@__ctrl1);
            @__parser7.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCEditor __BuildControlocEditor() {
            LorriLia.Component.Web.UI.OCEditor @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCEditor();
            this.ocEditor = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "ocEditor";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnSave() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnSave";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Save.gif";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.ID = "btnCancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            @__ctrl.Text = "Cancel";
            @__ctrl.NavigateUrl = "javascript:CloseMe();";
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.AutoPostBack = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlcont(System.Web.UI.Control __ctrl) {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            @__ctrl1 = this.__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor @__parser7 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser7.AddParsedSubObject(@__ctrl1);
            System.Web.UI.WebControls.Literal @__ctrl2;
            @__ctrl2 = this.__BuildControllitTitle();
            @__parser7.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl3;
            @__ctrl3 = this.__BuildControltemplateRow();
            @__parser7.AddParsedSubObject(@__ctrl3);
            LorriLia.Component.Web.UI.OCEditor @__ctrl4;
            @__ctrl4 = this.__BuildControlocEditor();
            @__parser7.AddParsedSubObject(@__ctrl4);
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl5;
            @__ctrl5 = this.__BuildControlbtnSave();
            @__parser7.AddParsedSubObject(@__ctrl5);
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl6;
            @__ctrl6 = this.__BuildControlbtnCancel();
            @__parser7.AddParsedSubObject(@__ctrl6);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Rendercont));
        }
        
        private void __Rendercont(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    ");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n    <script type=\"text/javascript\">\r\n        function setOpenerValues(id) {\r\n            " +
                    "if (self.opener != null) {\r\n                var val = $find(\"");
            __w.Write(this.ocEditor.ClientID);
            __w.Write("\").get_html();\r\n                self.opener.setValue(id, val);\r\n            }\r\n   " +
                    "         CloseMe();\r\n        }\r\n\r\n        function setInitialContent() {\r\n          " +
                    "  var val = self.opener.$get(\'");
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(((string)(this.Request.QueryString["cId"]))));
            __w.Write("\').value;\r\n            if (val)\r\n            {\r\n                if (typeof (val) =" +
                    "= \'string\')\r\n                {\r\n                    if (val.toString().trim() != \'" +
                    "\')\r\n                    {\r\n                        $find(\"");
            __w.Write(this.ocEditor.ClientID);
            this.WriteUTF8ResourceString(__w, 0, 278, true);
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n                </td>\r\n                ");
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n            </tr>\r\n            <tr>\r\n                <td colspan=\"2\">\r\n       " +
                    "             ");
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <" +
                    "td colspan=\"2\">\r\n                    ");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n                    ");
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_htmleditor_aspx __ctrl) {
            __ctrl.MasterPageFile = "~/general/popup.master";
            this.InitializeCulture();
            this.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlcont)));
            System.Web.UI.IParserAccessor @__parser7 = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser7.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.general_htmleditor_aspx.@__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.general_htmleditor_aspx.@__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 14753312;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    /// FastObjectFactory_app_web_htmleditor_aspx_2ec53b15 class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_htmleditor_aspx_2ec53b15 {
        
        private FastObjectFactory_app_web_htmleditor_aspx_2ec53b15() {
        }
        
        /// <summary>
        /// Create_ASP_general_htmleditor_aspx method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_general_htmleditor_aspx() {
            return new ASP.general_htmleditor_aspx();
        }
    }
}
