namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/General/Rules/Actions/ActionEscalation/TimeActionEmail.ascx (the
    /// escalation action that e-mails an address, a rule control the rule wizard loads by path), which
    /// no part holds: the field its code-behind fills and reads.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_rules_actions_actionescalation_timeactionemail_ascx : global::LorriLia.General.Rules.Actions.ActionEscalation.TimeActionEmail
    {
        public general_rules_actions_actionescalation_timeactionemail_ascx()
        {
            AppRelativeVirtualPath = "~/General/Rules/Actions/ActionEscalation/TimeActionEmail.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            txtEmail = new TextBox { ID = "txtEmail" };
            Add(this, txtEmail);
        }
    }
}
