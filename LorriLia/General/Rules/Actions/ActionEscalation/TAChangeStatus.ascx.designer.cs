namespace LorriLia.General.Rules.Actions.ActionEscalation
{
    public partial class TAChangeStatus
    {
        protected global::System.Web.UI.WebControls.Localize loc22;
        protected global::System.Web.UI.WebControls.DropDownList ddlValue;
    }
}
