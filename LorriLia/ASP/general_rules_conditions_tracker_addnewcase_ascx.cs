namespace ASP
{
    /// <summary>
    /// User control class for ~/General/Rules/Conditions/Tracker/AddNewCase.ascx (the tracker condition
    /// on a new issue, a rule control the rule wizard loads by path), which no part holds; its
    /// code-behind reads no control.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_rules_conditions_tracker_addnewcase_ascx : global::LorriLia.General.Rules.Conditions.Tracker.AddNewCase
    {
        public general_rules_conditions_tracker_addnewcase_ascx()
        {
            AppRelativeVirtualPath = "~/General/Rules/Conditions/Tracker/AddNewCase.ascx";
        }
    }
}
