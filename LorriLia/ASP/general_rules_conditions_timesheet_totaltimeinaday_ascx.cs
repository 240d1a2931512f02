namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/General/Rules/Conditions/Timesheet/TotalTimeInADay.ascx (the timesheet
    /// condition on the time worked in a day; its code-behind is TotalTimeInADay.aspx.cs, a rule
    /// control the rule wizard loads by path), which no part holds: the comparison list (its values
    /// those its code-behind compares by, with the texts of
    /// LorriLia/General/Rules/Conditions/Timesheet/TotalTime.ascx) and the hours box its code-behind reads.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_rules_conditions_timesheet_totaltimeinaday_ascx : global::LorriLia.General.Rules.Conditions.Timesheet.TotalTimeInADay
    {
        public general_rules_conditions_timesheet_totaltimeinaday_ascx()
        {
            AppRelativeVirtualPath = "~/General/Rules/Conditions/Timesheet/TotalTimeInADay.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            ddlTotalInDay = new DropDownList { ID = "ddlTotalInDay" };
            ddlTotalInDay.Items.Add(new ListItem("less than", "LT"));
            ddlTotalInDay.Items.Add(new ListItem("more than", "GT"));
            ddlTotalInDay.Items.Add(new ListItem("less than or equal", "LE"));
            ddlTotalInDay.Items.Add(new ListItem("more than or equal", "GE"));
            txtDayHour = new TextBox { ID = "txtDayHour" };
            Add(this, ddlTotalInDay, txtDayHour);
        }
    }
}
