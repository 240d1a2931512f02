namespace ASP {
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class invoice_admin_adminmenus_ascx : LorriLia.Invoice.Admin.AdminMenus {

        public invoice_admin_adminmenus_ascx() {
            this.AppRelativeVirtualPath = "~/Invoice/Admin/AdminMenus.ascx";
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
        }

        protected global::ASP.global_asax ApplicationInstance {
            get { return ((global::ASP.global_asax)(this.Context.ApplicationInstance)); }
        }

        private void __BuildControlTree(invoice_admin_adminmenus_ascx __ctrl) {
            global::ASP.usercontrol_framework_buttonbar_ascx @__ctrl1 = new global::ASP.usercontrol_framework_buttonbar_ascx();
            this.buttonBar = @__ctrl1;
            @__ctrl1.InitializeAsUserControl(this.Page);
            @__ctrl1.ID = "buttonBar";
            ((IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
