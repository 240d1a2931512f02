namespace LorriLia.General.task {
    
    
    public partial class Clockcontrol {

        protected global::Telerik.Web.UI.RadWindow radTrackTime;

        protected global::Telerik.Web.UI.RadWindow radSpentTime;
    }
}
