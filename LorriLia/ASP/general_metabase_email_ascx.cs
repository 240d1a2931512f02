#pragma warning disable 1591

namespace ASP {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Web.UI.FileLevelControlBuilderAttribute(typeof(System.Web.UI.FileLevelUserControlBuilder))]
    public class general_metabase_email_ascx : LorriLia.General.Metabase.Email {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        public general_metabase_email_ascx() {
            this.AppRelativeVirtualPath = "~/General/Metabase/Email.ascx";
            if ((global::ASP.general_metabase_email_ascx.@__initialized == false)) {
                global::ASP.general_metabase_email_ascx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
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
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            System.Web.UI.UserControl @__parser = ((System.Web.UI.UserControl)(@__ctrl));
            @__parser.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgEmail() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgEmail = @__ctrl;
            @__ctrl.ID = "imgEmail";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: -2px; display: inline-block;");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypEmail() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypEmail";
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControlimgEmail();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        Compose Email\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlimgNewAccount() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.imgNewAccount = @__ctrl;
            @__ctrl.ID = "imgNewAccount";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "vertical-align: -2px; display: inline-block;");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypCreateEmailAccount() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypCreateEmailAccount = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCreateEmailAccount";
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl1;
            __ctrl1 = this.__BuildControlimgNewAccount();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        New Email Account\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private System.Web.UI.WebControls.LinkButton __BuildControllnkNewEmail() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.lnkNewEmail = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lnkNewEmail";
            @__ctrl.Text = "Check New Email";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivEmail() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.divEmail = @__ctrl;
            @__ctrl.ID = "divEmail";
            @__ctrl.Attributes["class"] = "m-t-24";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <h3 style=\"padding:0 !important; border-bottom: 0 !important; margin: 0px; d" +
                        "isplay: inline\">Emails</h3>\r\n<span style=\"padding: 0 10px 0 300px;\">\r\n    "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControlhypEmail();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</span>\r\n<span>\r\n    "));
            System.Web.UI.WebControls.HyperLink __ctrl2;
            __ctrl2 = this.__BuildControlhypCreateEmailAccount();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("&nbsp;&nbsp;\r\n    "));
            System.Web.UI.WebControls.LinkButton __ctrl3;
            __ctrl3 = this.__BuildControllnkNewEmail();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</span>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control6() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnId";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control6);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        public void __DataBinding__control6(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Telerik.Web.UI.GridItem container;
            container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Value = System.Convert.ToString(this.Eval("EmailId"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private System.Web.UI.WebControls.HiddenField __BuildControl__control7() {
            System.Web.UI.WebControls.HiddenField @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HiddenField();
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "hdnIsRead";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control7);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        public void __DataBinding__control7(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HiddenField target;
            target = ((System.Web.UI.WebControls.HiddenField)(sender));
            Telerik.Web.UI.GridItem container;
            container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Value = System.Convert.ToString(this.Eval("IsRead"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private System.Web.UI.WebControls.Label __BuildControl__control8() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblAttachment";
            @__ctrl.CssClass = "searchHeight";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control8);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        public void __DataBinding__control8(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem container;
            container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("IsAttachmentPresent"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private void __BuildControl__control5(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HiddenField __ctrl1;
            __ctrl1 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.HiddenField __ctrl2;
            __ctrl2 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl3;
            __ctrl3 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control4() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control5), null);
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(45, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control11() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypFrom";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control11);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        public void __DataBinding__control11(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.HyperLink target;
            target = ((System.Web.UI.WebControls.HyperLink)(sender));
            Telerik.Web.UI.GridItem container;
            container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.GetVisualName(this.Eval("ToEmailAddress"), this.Eval("FromEmailAddress"), this.Eval("EmailFolderTypeId")), System.Globalization.CultureInfo.CurrentCulture);
            target.NavigateUrl = System.Convert.ToString(this.GetdisplayLink(this.Eval("EmailId")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private void __BuildControl__control10(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div>\r\n                        "));
            System.Web.UI.WebControls.HyperLink __ctrl1;
            __ctrl1 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control9() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control10), null);
            @__ctrl.HeaderText = "From";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private System.Web.UI.WebControls.Label __BuildControl__control14() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFolder";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control14);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        public void __DataBinding__control14(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem container;
            container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.GetFolderName(this.Eval("UserName"), this.Eval("EmailAccountName"), this.Eval("FolderName")), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private void __BuildControl__control13(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control12() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13), null);
            @__ctrl.HeaderText = "User: Account: Folder";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private System.Web.UI.WebControls.Label __BuildControl__control17() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSubject";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control17);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        public void __DataBinding__control17(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem container;
            container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(this.Eval("Subject"), System.Globalization.CultureInfo.CurrentCulture));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private void __BuildControl__control16(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control17();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control15() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16), null);
            @__ctrl.HeaderText = "Subject";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(400, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private System.Web.UI.WebControls.Label __BuildControl__control20() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblDate";
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control20);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        public void __DataBinding__control20(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label target;
            target = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem container;
            container = ((Telerik.Web.UI.GridItem)(target.BindingContainer));
            target.Text = System.Convert.ToString(this.Eval("ReceivedTimestamp"), System.Globalization.CultureInfo.CurrentCulture);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private void __BuildControl__control19(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            System.Web.UI.WebControls.Label __ctrl1;
            __ctrl1 = this.__BuildControl__control20();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control18() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control19), null);
            @__ctrl.HeaderText = "Date";
            @__ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(185, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ItemStyle.Wrap = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private void __BuildControl__control3(Telerik.Web.UI.GridColumnCollection __ctrl) {
            Telerik.Web.UI.GridTemplateColumn __ctrl1;
            __ctrl1 = this.__BuildControl__control4();
            __ctrl.Add(__ctrl1);
            Telerik.Web.UI.GridTemplateColumn __ctrl2;
            __ctrl2 = this.__BuildControl__control9();
            __ctrl.Add(__ctrl2);
            Telerik.Web.UI.GridTemplateColumn __ctrl3;
            __ctrl3 = this.__BuildControl__control12();
            __ctrl.Add(__ctrl3);
            Telerik.Web.UI.GridTemplateColumn __ctrl4;
            __ctrl4 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl4);
            Telerik.Web.UI.GridTemplateColumn __ctrl5;
            __ctrl5 = this.__BuildControl__control18();
            __ctrl.Add(__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private void __BuildControl__control2(Telerik.Web.UI.GridTableView __ctrl) {
            __ctrl.AutoGenerateColumns = false;
            __ctrl.ShowHeader = true;
            this.__BuildControl__control3(__ctrl.Columns);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private Telerik.Web.UI.RadGrid __BuildControlRadGrid1() {
            Telerik.Web.UI.RadGrid @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadGrid();
            this.RadGrid1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "RadGrid1";
            @__ctrl.CssClass = "ocGrid";
            @__ctrl.AllowMultiRowSelection = true;
            @__ctrl.AutoGenerateColumns = false;
            @__ctrl.AllowPaging = true;
            @__ctrl.PageSize = 100;
            this.__BuildControl__control2(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        private void __BuildControlTree(global::ASP.general_metabase_email_ascx @__ctrl) {
            global::ASP.usercontrol_notify_ascx __ctrl1;
            __ctrl1 = this.__BuildControlnotifyMsg();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControldivEmail();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            Telerik.Web.UI.RadGrid __ctrl3;
            __ctrl3 = this.__BuildControlRadGrid1();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Compilation.TemplateControlCompiler", "15.0.0.0")]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_email_ascx_7b26d7d1 {
        private FastObjectFactory_app_web_email_ascx_7b26d7d1() {
        }
        private static object Create_ASP_general_metabase_email_ascx() {
            return new ASP.general_metabase_email_ascx();
        }
    }
}
#pragma warning restore 1591
