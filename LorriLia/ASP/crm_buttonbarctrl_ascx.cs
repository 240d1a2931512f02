namespace ASP {
    
    
    public class crm_buttonbarctrl_ascx : LorriLia.CRM.ButtonBarCtrl {
        
        public crm_buttonbarctrl_ascx() {
            this.AppRelativeVirtualPath = "~/CRM/ButtonBarCtrl.ascx";
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        private global::System.Web.UI.WebControls.PlaceHolder BuildMenuPlaceHolder() {
            global::System.Web.UI.WebControls.PlaceHolder menuPlaceHolder = new global::System.Web.UI.WebControls.PlaceHolder();
            this.phMenu = menuPlaceHolder;
            menuPlaceHolder.ID = "phMenu";
            return menuPlaceHolder;
        }
        
        private void BuildControlTree(crm_buttonbarctrl_ascx control) {
            global::System.Web.UI.WebControls.PlaceHolder menuPlaceHolder = this.BuildMenuPlaceHolder();
            global::System.Web.UI.IParserAccessor parser = control;
            parser.AddParsedSubObject(menuPlaceHolder);
            parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.BuildControlTree(this);
        }
    }
}
