namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/General/Rules/Actions/ContactManager/CreateEvent.ascx (the contact
    /// workflow action that creates an event, a rule control the rule wizard loads by path), which no
    /// part holds: the fields its code-behind fills and reads.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_rules_actions_contactmanager_createevent_ascx : global::LorriLia.General.Rules.Actions.ContactManager.CreateEvent
    {
        public general_rules_actions_contactmanager_createevent_ascx()
        {
            AppRelativeVirtualPath = "~/General/Rules/Actions/ContactManager/CreateEvent.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            txtTitle = new TextBox { ID = "txtTitle" };
            txtDays = new TextBox { ID = "txtDays" };
            txtDuration = new TextBox { ID = "txtDuration" };
            Add(this, txtTitle, txtDays, txtDuration);
        }
    }
}
