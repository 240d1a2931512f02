namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/General/Rules/Actions/Tracker/SendEmailFrom.ascx (the tracker action
    /// that e-mails the user a field names, a rule control the rule wizard loads by path), which no
    /// part holds: the field its code-behind fills and reads.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_rules_actions_tracker_sendemailfrom_ascx : global::LorriLia.General.Rules.Actions.Tracker.SendEmailFrom
    {
        public general_rules_actions_tracker_sendemailfrom_ascx()
        {
            AppRelativeVirtualPath = "~/General/Rules/Actions/Tracker/SendEmailFrom.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            ddlEmailToField = new DropDownList { ID = "ddlEmailToField" };
            Add(this, ddlEmailToField);
        }
    }
}
