namespace ASP
{
    /// <summary>
    /// User control class for ~/General/Rules/Conditions/Timesheet/NegativeTime.ascx (the timesheet
    /// condition on a negative time; its code-behind is NegativeTime.aspx.cs, a rule control the rule
    /// wizard loads by path), which no part holds; its code-behind reads no control.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_rules_conditions_timesheet_negativetime_ascx : global::LorriLia.General.Rules.Conditions.Timesheet.NegativeTime
    {
        public general_rules_conditions_timesheet_negativetime_ascx()
        {
            AppRelativeVirtualPath = "~/General/Rules/Conditions/Timesheet/NegativeTime.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }
    }
}
