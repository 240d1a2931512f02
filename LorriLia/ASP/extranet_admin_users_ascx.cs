namespace ASP {
    public class extranet_admin_users_ascx : LorriLia.Extranet.Admin.Users {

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
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        private static bool __initialized;

        [System.Diagnostics.DebuggerNonUserCode()]
        public extranet_admin_users_ascx() {
            this.AppRelativeVirtualPath = "~/extranet/Admin/Users.ascx";
            if ((extranet_admin_users_ascx.__initialized == false)) {
                extranet_admin_users_ascx.__initialized = true;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc21() {
            System.Web.UI.WebControls.Localize __ctrl;
            #line 4 "users.ascx"
            __ctrl = new System.Web.UI.WebControls.Localize();
            #line 4 "users.ascx"
            this.loc21 = __ctrl;
            #line 4 "users.ascx"
            __ctrl.ID = "loc21";
            #line default
            #line 4 "users.ascx"
            __ctrl.Text = "Select Users";
            #line default
            #line 4 "users.ascx"
            return __ctrl;
            #line default
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control2(Telerik.Web.UI.GridPagerStyle __ctrl) {
            #line 6 "users.ascx"
            __ctrl.CssClass = "gridPager";
            #line default
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(Telerik.Web.UI.GridTableItemStyle __ctrl) {
            #line 7 "users.ascx"
            __ctrl.Wrap = false;
            #line default
            #line 7 "users.ascx"
            __ctrl.CssClass = "gray11";
            #line default
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control5(Telerik.Web.UI.GridScrolling __ctrl) {
            #line 11 "users.ascx"
            __ctrl.UseStaticHeaders = true;
            #line default
            #line 11 "users.ascx"
            __ctrl.AllowScroll = true;
            #line default
            #line 11 "users.ascx"
            __ctrl.ScrollHeight = new System.Web.UI.WebControls.Unit(200, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(Telerik.Web.UI.GridClientSettings __ctrl) {
            this.__BuildControl__control5(__ctrl.Scrolling);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control10() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            #line 17 "users.ascx"
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            #line 17 "users.ascx"
            __ctrl.TemplateControl = this;
            #line 17 "users.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 17 "users.ascx"
            __ctrl.ID = "cbSelectAll";
            #line 17 "users.ascx"
            __ctrl.AutoPostBack = true;
            #line default
            #line 17 "users.ascx"
            return __ctrl;
            #line default
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control9(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 16 "users.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line 17 "users.ascx"
            System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control10();
            
            #line default
            #line 17 "users.ascx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line 18 "users.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control12() {
            System.Web.UI.WebControls.CheckBox __ctrl;
            #line 21 "users.ascx"
            __ctrl = new System.Web.UI.WebControls.CheckBox();
            #line 21 "users.ascx"
            __ctrl.TemplateControl = this;
            #line 21 "users.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 21 "users.ascx"
            __ctrl.ID = "cbSelected";
            #line default
            #line 21 "users.ascx"
            return __ctrl;
            #line default
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control11(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 20 "users.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line 21 "users.ascx"
            System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control12();
            
            #line default
            #line 21 "users.ascx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line 22 "users.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control8() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            #line 13 "users.ascx"
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            #line 15 "users.ascx"
            __ctrl.HeaderTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control9), null);
            #line default
            #line 19 "users.ascx"
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control11), null);
            #line default
            #line 13 "users.ascx"
            __ctrl.ItemStyle.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line 13 "users.ascx"
            __ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(30, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line 13 "users.ascx"
            __ctrl.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            #line default
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.TextBox __BuildControl__control15() {
            System.Web.UI.WebControls.TextBox __ctrl;
            #line 26 "users.ascx"
            __ctrl = new System.Web.UI.WebControls.TextBox();
            #line 26 "users.ascx"
            __ctrl.TemplateControl = this;
            #line 26 "users.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line 26 "users.ascx"
            __ctrl.ID = "userId";
            #line 26 "users.ascx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control15);
            #line default
            #line 26 "users.ascx"
            return __ctrl;
            #line default
        }

        public void __DataBinding__control15(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox __ctrl = ((System.Web.UI.WebControls.TextBox)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(__ctrl.BindingContainer));
            #line 26 "users.ascx"
            __ctrl.Text = System.Convert.ToString(this.Eval("UserId"), System.Globalization.CultureInfo.CurrentCulture);
            #line default
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control14(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 25 "users.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    "));
            
            #line default
            #line 26 "users.ascx"
            System.Web.UI.WebControls.TextBox __ctrl1 = this.__BuildControl__control15();
            
            #line default
            #line 26 "users.ascx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line 27 "users.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            
            #line default
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control13() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            #line 24 "users.ascx"
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            #line 24 "users.ascx"
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control14), null);
            #line default
            #line 24 "users.ascx"
            __ctrl.Visible = false;
            #line default
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control18() {
            System.Web.UI.DataBoundLiteralControl __ctrl;
            #line 32 "users.ascx"
            __ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            #line 32 "users.ascx"
            __ctrl.TemplateControl = this;
            #line 32 "users.ascx"
            __ctrl.SetStaticString(0, "\r\n                    ");
            #line default
            #line 33 "users.ascx"
            __ctrl.SetStaticString(1, "\r\n                ");
            #line default
            #line 32 "users.ascx"
            __ctrl.DataBinding += new System.EventHandler(this.__DataBind__control18);
            #line default
            #line 32 "users.ascx"
            return __ctrl;
            #line default
        }

        public void __DataBind__control18(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl __ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(__ctrl.BindingContainer));
            #line 32 "users.ascx"
            __ctrl.SetDataBoundString(0, System.Convert.ToString(this.Eval("FullNameWithEmail"), System.Globalization.CultureInfo.CurrentCulture));
            #line default
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control18();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 32 "users.ascx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control16() {
            Telerik.Web.UI.GridTemplateColumn __ctrl;
            #line 29 "users.ascx"
            __ctrl = new Telerik.Web.UI.GridTemplateColumn();
            #line 29 "users.ascx"
            __ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17), null);
            #line default
            #line 29 "users.ascx"
            __ctrl.HeaderText = "Extranet User";
            #line default
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control7(Telerik.Web.UI.GridColumnCollection __ctrl) {
            Telerik.Web.UI.GridTemplateColumn __ctrl1 = this.__BuildControl__control8();
            
            #line 13 "users.ascx"
            __ctrl.Add(__ctrl1);
            
            #line default
            Telerik.Web.UI.GridTemplateColumn __ctrl2 = this.__BuildControl__control13();
            
            #line 24 "users.ascx"
            __ctrl.Add(__ctrl2);
            
            #line default
            Telerik.Web.UI.GridTemplateColumn __ctrl3 = this.__BuildControl__control16();
            
            #line 29 "users.ascx"
            __ctrl.Add(__ctrl3);
            
            #line default
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(Telerik.Web.UI.GridTableView __ctrl) {
            this.__BuildControl__control7(__ctrl.Columns);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGrid __BuildControldgUsers() {
            LorriLia.Component.Web.UI.OCGrid __ctrl;
            #line 1 "users.ascx"
            __ctrl = new LorriLia.Component.Web.UI.OCGrid();
            #line 4 "users.ascx"
            this.dgUsers = __ctrl;
            #line 1 "users.ascx"
            __ctrl.ApplyStyleSheetSkin(this.Page);
            #line default
            #line 1 "users.ascx"
            __ctrl.ID = "dgUsers";
            #line default
            #line 1 "users.ascx"
            __ctrl.CssClass = "clear-m1";
            #line default
            #line 1 "users.ascx"
            __ctrl.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            #line default
            #line 1 "users.ascx"
            __ctrl.Width = new System.Web.UI.WebControls.Unit(500, System.Web.UI.WebControls.UnitType.Pixel);
            #line default
            #line 4 "users.ascx"
            __ctrl.AutoGenerateColumns = false;
            #line default
            #line 4 "users.ascx"
            __ctrl.AllowPaging = false;
            #line default
            #line 6 "users.ascx"
            this.__BuildControl__control2(__ctrl.PagerStyle);
            #line default
            #line 7 "users.ascx"
            this.__BuildControl__control3(__ctrl.HeaderStyle);
            #line default
            #line 10 "users.ascx"
            this.__BuildControl__control4(__ctrl.ClientSettings);
            #line default
            #line 12 "users.ascx"
            this.__BuildControl__control6(__ctrl.MasterTableView);
            #line default
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(extranet_admin_users_ascx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 1 "users.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<div class=\"hdr1\" style=\"font-weight: bold; margin-top: 8px; font-size: 1.2" +
                        "em\">\r\n    "));
            
            #line default
            #line 4 "users.ascx"
            System.Web.UI.WebControls.Localize __ctrl1 = this.__BuildControlloc21();
            
            #line default
            #line 4 "users.ascx"
            __parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line 5 "users.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</div>\r\n"));
            
            #line default
            #line 5 "users.ascx"
            LorriLia.Component.Web.UI.OCGrid __ctrl2 = this.__BuildControldgUsers();
            
            #line default
            #line 5 "users.ascx"
            __parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line 43 "users.ascx"
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {

    internal class FastObjectFactory_app_web_users_ascx_e05f24d2 {

        private FastObjectFactory_app_web_users_ascx_e05f24d2() {
        }

        private static object Create_ASP_extranet_admin_users_ascx() {
            return new ASP.extranet_admin_users_ascx();
        }
    }
}
