namespace ASP {
    /// <remarks>The compiled markup of /te/expense/Menus.ascx: the button bar its code behind fills.</remarks>
    public class te_expense_menus_ascx : global::LorriLia.TE.Expense.Menus {

        public te_expense_menus_ascx() {
            this.AppRelativeVirtualPath = "~/te/expense/Menus.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.buttonBar = global::ASP.usercontrol_framework_buttonbar_ascx.AddTo(this);
        }
    }
}
