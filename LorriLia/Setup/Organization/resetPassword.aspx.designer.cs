namespace LorriLia.Setup.Organization
{
    public partial class ResetPassword
    {
        protected global::System.Web.UI.WebControls.Localize loc2;
        protected global::ASP.usercontrol_notify_ascx notifyMsg;
        protected global::System.Web.UI.WebControls.Localize loc4;
        protected global::System.Web.UI.WebControls.Label lblGroupName;
        protected global::System.Web.UI.WebControls.Localize loc5;
        protected global::System.Web.UI.WebControls.DropDownList ddlUsrList;
        protected global::System.Web.UI.WebControls.RadioButton radAuto;
        protected global::System.Web.UI.WebControls.Localize loc6;
        protected global::System.Web.UI.WebControls.RadioButton radManual;
        protected global::System.Web.UI.WebControls.Localize loc7;
        protected global::System.Web.UI.WebControls.Localize loc8;
        protected global::System.Web.UI.WebControls.TextBox txtPassword;
        protected global::System.Web.UI.WebControls.CheckBox chkPwEmail;
        protected global::System.Web.UI.WebControls.Localize loc9;
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnReset;
        protected global::LorriLia.Component.Web.UI.OcSmallButton btnCancel;
    }
}
