namespace LorriLia.General.Rules.Actions.ActionEscalation
{
    public partial class TimeActionEmail
    {
        protected global::System.Web.UI.WebControls.Localize loc22;
        protected global::System.Web.UI.WebControls.TextBox txtEmail;
    }
}
