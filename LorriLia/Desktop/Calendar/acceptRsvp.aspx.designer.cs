namespace LorriLia.Desktop.Calendar
{
    public partial class AcceptRsvp
    {
        protected global::LorriLia.General.Calendar.FreeBusy freeBusy;
        protected global::LorriLia.UserControl.Notify notifyMsg;
        protected global::System.Web.UI.HtmlControls.HtmlTable tblMain;
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.Localize loc1;
        protected global::System.Web.UI.WebControls.Localize loc2;
        protected global::System.Web.UI.WebControls.Localize loc3;
        protected global::System.Web.UI.WebControls.Label lblEventName;
        protected global::System.Web.UI.WebControls.Localize loc4;
        protected global::System.Web.UI.WebControls.Label lblDescription;
        protected global::System.Web.UI.WebControls.Localize loc5;
        protected global::System.Web.UI.WebControls.Label lblStartDatetime;
        protected global::System.Web.UI.WebControls.Label lblEndDatetime;
        protected global::System.Web.UI.WebControls.Localize loc6;
        protected global::System.Web.UI.WebControls.Label lblRecur;
        protected global::System.Web.UI.WebControls.RadioButtonList radLstRecur;
        protected global::System.Web.UI.WebControls.Localize loc7;
        protected global::System.Web.UI.WebControls.Localize loc8;
        protected global::LorriLia.Component.Web.UI.OcButton btnSet;
        protected global::LorriLia.Component.Web.UI.OcSmallButton hypCancel;
    }
}
