namespace LorriLia.Extranet.Users.Control
{
    public partial class ExternalAppointment
    {
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Body;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.Component.Web.UI.OCAjaxManager RadAjaxManager1;
        protected global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel RadAjaxLoadingPanel1;
        protected global::System.Web.UI.HtmlControls.HtmlTable mainTable;
        protected global::System.Web.UI.WebControls.Label lblName;
        protected global::System.Web.UI.WebControls.TextBox txtDuration;
        protected global::System.Web.UI.WebControls.Localize loc1;
        protected global::System.Web.UI.WebControls.RadioButton rbSelectedTime;
        protected global::System.Web.UI.HtmlControls.HtmlTableCell tdAlternateColumn;
        protected global::System.Web.UI.WebControls.RadioButton rbAltTime;
        protected global::System.Web.UI.WebControls.RadioButton rbCustomTime;
        protected global::LorriLia.Component.Web.UI.OCDatePicker ocdpStart;
        protected global::LorriLia.Component.Web.UI.OCTimePicker octpStart;
        protected global::System.Web.UI.WebControls.Label lblStartTimezone;
        protected global::System.Web.UI.WebControls.TextBox txtEventName;
        protected global::System.Web.UI.WebControls.Literal maxDescriptionCharacterString;
        protected global::LorriLia.Component.Web.UI.OCSpell speller;
        protected global::System.Web.UI.WebControls.TextBox txtDescription;
        protected global::System.Web.UI.WebControls.CustomValidator valEventDescCustom;
        protected global::System.Web.UI.WebControls.Label lblTo;
        protected global::System.Web.UI.WebControls.TextBox EmailCc;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator regexEmailValid;
        protected global::LorriLia.Component.Web.UI.OcButton btnSave;
        protected global::System.Web.UI.WebControls.Repeater rptrCalendarEvents;
    }
}
