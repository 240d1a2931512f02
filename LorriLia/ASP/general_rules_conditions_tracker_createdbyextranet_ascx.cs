namespace ASP
{
    /// <summary>
    /// User control class for ~/General/Rules/Conditions/Tracker/CreatedByExtranet.ascx (the tracker
    /// condition on an issue created on the extranet, a rule control the rule wizard loads by path),
    /// which no part holds; its code-behind reads no control.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_rules_conditions_tracker_createdbyextranet_ascx : global::LorriLia.General.Rules.Conditions.Tracker.CreatedByExtranet
    {
        public general_rules_conditions_tracker_createdbyextranet_ascx()
        {
            AppRelativeVirtualPath = "~/General/Rules/Conditions/Tracker/CreatedByExtranet.ascx";
        }
    }
}
