namespace LorriLia.General.Rules.Actions.ActionEscalation
{
    public partial class TimeActionEmailFrom
    {
        protected global::System.Web.UI.WebControls.Localize loc22;
        protected global::System.Web.UI.WebControls.DropDownList ddlEmailToField;
    }
}
