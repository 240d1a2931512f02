namespace LorriLia.Extranet.Users.Control
{
    public partial class RequestEvent
    {
        protected global::LorriLia.UserControl.Notify ErrorMsg;
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
        protected global::System.Web.UI.WebControls.Localize loc21;
        protected global::System.Web.UI.HtmlControls.HtmlGenericControl Body;
        protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.HiddenField hdnNonWorkingDays;
        protected global::System.Web.UI.HtmlControls.HtmlTable tblHeader;
        protected global::System.Web.UI.WebControls.Label lblError;
        protected global::System.Web.UI.WebControls.Literal litDescription;
        protected global::System.Web.UI.HtmlControls.HtmlTable tblMain;
        protected global::System.Web.UI.WebControls.Localize loc6;
        protected global::System.Web.UI.WebControls.TextBox txtFromName;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvTxtFromName;
        protected global::System.Web.UI.WebControls.Localize loc4;
        protected global::System.Web.UI.WebControls.TextBox txtFromEmail;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator rfvTxtFromEmail;
        protected global::System.Web.UI.WebControls.RegularExpressionValidator revTxtFromEmail;
        protected global::System.Web.UI.WebControls.Localize loc9;
        protected global::System.Web.UI.WebControls.TextBox txtTelephone;
        protected global::System.Web.UI.WebControls.Localize loc12;
        protected global::System.Web.UI.WebControls.Label lblDuration;
        protected global::System.Web.UI.WebControls.Localize loc11;
        protected global::LorriLia.Component.Web.UI.OCDatePicker ocdpStart;
        protected global::LorriLia.Component.Web.UI.OCTimePicker octpStart;
        protected global::System.Web.UI.WebControls.Label lblStartTimezone;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
        protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
        protected global::System.Web.UI.WebControls.Localize locAlternateTime;
        protected global::LorriLia.Component.Web.UI.OCDatePicker OCDateAlternateDate;
        protected global::LorriLia.Component.Web.UI.OCTimePicker OCTimeAlternateTime;
        protected global::System.Web.UI.WebControls.Label lblTimeZoneAlternate;
        protected global::System.Web.UI.WebControls.Localize loc10;
        protected global::System.Web.UI.WebControls.Localize Localize1;
        protected global::System.Web.UI.WebControls.Localize Localize2;
        protected global::LorriLia.Component.Web.UI.OCSpell speller;
        protected global::System.Web.UI.WebControls.TextBox txtDescription;
        protected global::System.Web.UI.WebControls.CustomValidator valEventDescCustom;
        protected global::System.Web.UI.WebControls.Literal litCaptcha;
        protected global::System.Web.UI.WebControls.TextBox txtCaptcha;
        protected global::System.Web.UI.WebControls.Label lblErrmsg;
        protected global::LorriLia.Component.Web.UI.OCCaptcha OcCaptcha1;
        protected global::System.Web.UI.HtmlControls.HtmlTable tblButtons;
        protected global::LorriLia.Component.Web.UI.OcButton btnSend;
        protected global::LorriLia.Component.Web.UI.OcButton btnClose;
        protected global::System.Web.UI.HtmlControls.HtmlTable tblMsg;
        protected global::System.Web.UI.WebControls.Localize loc13;
        protected global::LorriLia.Component.Web.UI.OcButton btnOk;
        protected global::System.Web.UI.WebControls.Literal poweredBy;
    }
}
