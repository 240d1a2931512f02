namespace ASP {
    
    
    /// <summary>
    /// general_metabase_lookup_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class general_metabase_lookup_aspx : global::LorriLia.General.Metabase.Lookup, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        private static bool @__initialized;
        
        private static object @__stringResource;
        
        private static object @__fileDependencies;
        
        /// <summary>
        /// general_metabase_lookup_aspx constructor.
        /// </summary>
        /// <remarks>
        /// Auto-generated constructor.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_metabase_lookup_aspx() {
            this.AppRelativeVirtualPath = "~/General/Metabase/lookup.aspx";
            if ((global::ASP.general_metabase_lookup_aspx.@__initialized == false)) {
                string[] dependencies;
                dependencies = new string[3];
                dependencies[0] = "~/General/Metabase/lookup.aspx";
                dependencies[1] = "~/general/popup.master";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                global::ASP.general_metabase_lookup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.general_metabase_lookup_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// SupportAutoEvents property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// __BuildControlScriptManager1 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlloc1 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Click on an item to select from the pick list.";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlloc2 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Add New:";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtAddNew method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtAddNew() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtAddNew = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtAddNew";
            @__ctrl.Columns = 30;
            @__ctrl.MaxLength = 255;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlbtnSave method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnSave() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Save");
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Save.gif";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlloc3 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Search:";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControltxtSearch method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtSearch() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtSearch = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "txtSearch";
            @__ctrl.Columns = 20;
            @__ctrl.MaxLength = 255;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlbtnGo method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnGo() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnGo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnGo";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Search");
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Go.gif";
            @__ctrl.Text = "Go";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlbtnCancel method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcMediumButton __BuildControlbtnCancel() {
            global::LorriLia.Component.Web.UI.OcMediumButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcMediumButton();
            this.btnCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancel";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Cancel Search");
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            @__ctrl.Text = "Cancel Search";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlhypClose method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlhypClose() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.hypClose = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypClose";
            @__ctrl.Text = "Cancel";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Close Window");
            @__ctrl.Visible = false;
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Close.gif";
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            @__ctrl.NavigateUrl = "javascript:self.close();";
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControllblMessage method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label __BuildControllblMessage() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMessage = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblMessage";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control6 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControl__control6() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypName";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control6);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control6 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control6(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.NavigateUrl = System.Convert.ToString(this.GetNavigateUrl(Eval("name"), Eval("id")), System.Globalization.CultureInfo.CurrentCulture);
            @__ctrl.Text = System.Convert.ToString(Eval("name"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// __BuildControl__control5 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// __BuildControl__control4 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control4() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control9 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.ImageButton __BuildControl__control9() {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.ImageButton();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnRemove";
            @__ctrl.ToolTip = "Removes this item from the list";
            @__ctrl.CommandName = "Remove";
            @__ctrl.DataBinding += new global::System.EventHandler(this.__DataBinding__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// __DataBinding__control9 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        public void __DataBinding__control9(object sender, global::System.EventArgs e) {
            global::System.Web.UI.WebControls.ImageButton @__ctrl;
            @__ctrl = ((global::System.Web.UI.WebControls.ImageButton)(sender));
            Telerik.Web.UI.GridItem Container;
            Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            @__ctrl.Visible = this.GetVisibility(Eval("id"));
            @__ctrl.CommandArgument = System.Convert.ToString(Eval("id"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        /// <summary>
        /// __BuildControl__control8 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(global::System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            global::System.Web.UI.WebControls.ImageButton __ctrl1;
            __ctrl1 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// __BuildControl__control7 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control7() {
            global::Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControl__control3 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(global::Telerik.Web.UI.GridColumnCollection __ctrl) {
            global::Telerik.Web.UI.GridTemplateColumn __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            __ctrl.Add(__ctrl1);
            global::Telerik.Web.UI.GridTemplateColumn __ctrl2;
            __ctrl2 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl2);
        }
        
        /// <summary>
        /// __BuildControl__control2 method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(global::Telerik.Web.UI.GridTableView __ctrl) {
            this.__BuildControl__control3(__ctrl.Columns);
        }
        
        /// <summary>
        /// __BuildControlgrdLookup method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCGrid __BuildControlgrdLookup() {
            global::LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCGrid();
            this.grdLookup = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "grdLookup";
            this.__BuildControl__control2(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        /// <summary>
        /// __BuildControlcont method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlcont(global::System.Web.UI.Control __ctrl) {
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl1;
            __ctrl1 = this.__BuildControlScriptManager1();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            global::System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.__BuildControlloc1();
            @__parser.AddParsedSubObject(__ctrl2);
            global::System.Web.UI.WebControls.Localize __ctrl3;
            __ctrl3 = this.__BuildControlloc2();
            @__parser.AddParsedSubObject(__ctrl3);
            global::System.Web.UI.WebControls.TextBox __ctrl4;
            __ctrl4 = this.__BuildControltxtAddNew();
            @__parser.AddParsedSubObject(__ctrl4);
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl5;
            __ctrl5 = this.__BuildControlbtnSave();
            @__parser.AddParsedSubObject(__ctrl5);
            global::System.Web.UI.WebControls.Localize __ctrl6;
            __ctrl6 = this.__BuildControlloc3();
            @__parser.AddParsedSubObject(__ctrl6);
            global::System.Web.UI.WebControls.TextBox __ctrl7;
            __ctrl7 = this.__BuildControltxtSearch();
            @__parser.AddParsedSubObject(__ctrl7);
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl8;
            __ctrl8 = this.__BuildControlbtnGo();
            @__parser.AddParsedSubObject(__ctrl8);
            global::LorriLia.Component.Web.UI.OcMediumButton __ctrl9;
            __ctrl9 = this.__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(__ctrl9);
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl10;
            __ctrl10 = this.__BuildControlhypClose();
            @__parser.AddParsedSubObject(__ctrl10);
            global::System.Web.UI.WebControls.Label __ctrl11;
            __ctrl11 = this.__BuildControllblMessage();
            @__parser.AddParsedSubObject(__ctrl11);
            global::LorriLia.Component.Web.UI.OCGrid __ctrl12;
            __ctrl12 = this.__BuildControlgrdLookup();
            @__parser.AddParsedSubObject(__ctrl12);
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Rendercont));
        }
        
        /// <summary>
        /// __Rendercont method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private void __Rendercont(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n    ");
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n\r\n    <script language=\"javascript\">\r\n        function TransferValue(str) {\r\n            var" +
                    " oElement;\r\n            if (top.opener)\r\n                oElement = top.opene" +
                    "r.document.getElementById(\"");
            __w.Write(System.Web.HttpUtility.JavaScriptStringEncode(System.Convert.ToString(textBoxId, System.Globalization.CultureInfo.CurrentCulture)));
            __w.Write("\");\r\n            if (oElement)\r\n                oElement.value = str;\r\n            se" +
                    "lf.close();\r\n        }\r\n    </script>\r\n\r\n    <table class=\"topgap\">\r\n        <tr>\r\n  " +
                    "          <td class=\"clear-s1\">\r\n                ");
            parameterContainer.Controls[1].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 0, 270, true);
            parameterContainer.Controls[2].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 270, 272, true);
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n                                    </td>\r\n                                    <td" +
                    " class=\"light1-m1\">\r\n                                        ");
            parameterContainer.Controls[4].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 542, 295, true);
            parameterContainer.Controls[5].RenderControl(__w);
            __w.Write("\r\n                        </td>\r\n                        <td class=\"light1-m1\"" +
                    " nowrap=\"nowrap\">\r\n                            <table>\r\n                             " +
                    "   <tr>\r\n                                    <td>\r\n                               " +
                    "         ");
            parameterContainer.Controls[6].RenderControl(__w);
            __w.Write("\r\n                                    </td>\r\n                                  " +
                    "  <td>\r\n                                        ");
            parameterContainer.Controls[7].RenderControl(__w);
            __w.Write("\r\n                                    </td>\r\n                                  " +
                    "  <td>\r\n                                        ");
            parameterContainer.Controls[8].RenderControl(__w);
            this.WriteUTF8ResourceString(__w, 837, 288, true);
            parameterContainer.Controls[9].RenderControl(__w);
            __w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"clear-m1\"" +
                    ">\r\n                <br />\r\n                ");
            parameterContainer.Controls[10].RenderControl(__w);
            __w.Write("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n             " +
                    "   ");
            parameterContainer.Controls[11].RenderControl(__w);
            __w.Write("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n");
        }
        
        /// <summary>
        /// __BuildControlTree method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.general_metabase_lookup_aspx __ctrl) {
            __ctrl.MasterPageFile = "~/general/popup.master";
            this.InitializeCulture();
            this.AddContentTemplate("popupContent", new global::System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlcont)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// FrameworkInitialize method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            base.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            base.AddWrappedFileDependencies(__fileDependencies);
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// GetTypeHashCode method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 249165611;
        }
        
        /// <summary>
        /// ProcessRequest method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
