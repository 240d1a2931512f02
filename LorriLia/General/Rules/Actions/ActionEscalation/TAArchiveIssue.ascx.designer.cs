namespace LorriLia.General.Rules.Actions.ActionEscalation
{
    public partial class TAArchiveIssue
    {
        protected global::System.Web.UI.WebControls.Localize Localize1;
    }
}
