namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/General/Rules/Actions/ContactManager/ShowAWarning.ascx (the on-screen
    /// action that shows a warning, a rule control the rule wizard loads by path), which no part holds:
    /// the field its code-behind fills and reads.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_rules_actions_contactmanager_showawarning_ascx : global::LorriLia.General.Rules.Actions.ContactManager.ShowAWarning
    {
        public general_rules_actions_contactmanager_showawarning_ascx()
        {
            AppRelativeVirtualPath = "~/General/Rules/Actions/ContactManager/ShowAWarning.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            txtWarning = new TextBox { ID = "txtWarning" };
            Add(this, txtWarning);
        }
    }
}
