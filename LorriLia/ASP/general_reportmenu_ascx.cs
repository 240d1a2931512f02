namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /General/ReportMenu.ascx: the notice, and a repeater of report
    /// subcategories whose items hold the subcategory label and the repeater of report links.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_reportmenu_ascx : LorriLia.General.ReportMenu {

        public general_reportmenu_ascx() {
            this.AppRelativeVirtualPath = "~/General/ReportMenu.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private void __BuildControlTree(general_reportmenu_ascx __ctrl) {
            IParserAccessor p = __ctrl;
            var notify = new global::ASP.usercontrol_notify_ascx();
            notify.InitializeAsUserControl(this.Page);
            notify.ID = "notifyMsg";
            this.notifyMsg = notify;
            p.AddParsedSubObject(notify);
            this.imgBullet = new Image() { ID = "imgBullet", Visible = false };
            p.AddParsedSubObject(this.imgBullet);
            this.repParent = new Repeater() { ID = "repParent", ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control1)) };
            p.AddParsedSubObject(this.repParent);
        }

        private void __BuildControl__control1(Control __ctrl) {
            var subcategory = new Label() { ID = "subcategory", CssClass = "reportSubCategory" };
            subcategory.DataBinding += (s, e) => subcategory.Text = System.Convert.ToString(DataBinder.Eval(((RepeaterItem)subcategory.NamingContainer).DataItem, "subcategory"));
            __ctrl.Controls.Add(new LiteralControl("<div class=\"reportMenu\"><h3>"));
            __ctrl.Controls.Add(subcategory);
            __ctrl.Controls.Add(new LiteralControl("</h3>"));
            __ctrl.Controls.Add(new Repeater() { ID = "repNames", ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildControl__control2)) });
            __ctrl.Controls.Add(new LiteralControl("</div>"));
        }

        private void __BuildControl__control2(Control __ctrl) {
            var hyp = new HyperLink();
            hyp.DataBinding += (s, e) => {
                object item = ((RepeaterItem)hyp.NamingContainer).DataItem;
                hyp.Text = System.Convert.ToString(DataBinder.Eval(item, "title"));
                hyp.NavigateUrl = this.getNavigateUrl(DataBinder.Eval(item, "id"), DataBinder.Eval(item, "title"), DataBinder.Eval(item, "program"));
            };
            __ctrl.Controls.Add(hyp);
            __ctrl.Controls.Add(new LiteralControl("<br />"));
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
