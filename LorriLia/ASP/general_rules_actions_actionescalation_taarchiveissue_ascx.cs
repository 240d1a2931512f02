namespace ASP
{
    /// <summary>
    /// User control class for ~/General/Rules/Actions/ActionEscalation/TAArchiveIssue.ascx (the
    /// escalation action that archives the issues, a rule control the rule wizard loads by path), which
    /// no part holds; its code-behind reads no control.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_rules_actions_actionescalation_taarchiveissue_ascx : global::LorriLia.General.Rules.Actions.ActionEscalation.TAArchiveIssue
    {
        public general_rules_actions_actionescalation_taarchiveissue_ascx()
        {
            AppRelativeVirtualPath = "~/General/Rules/Actions/ActionEscalation/TAArchiveIssue.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }
    }
}
