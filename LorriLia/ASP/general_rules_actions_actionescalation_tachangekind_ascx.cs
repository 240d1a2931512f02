namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/General/Rules/Actions/ActionEscalation/TAChangeKind.ascx (the
    /// escalation action that changes the issues' kind, a rule control the rule wizard loads by path),
    /// which no part holds: the field its code-behind fills and reads.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_rules_actions_actionescalation_tachangekind_ascx : global::LorriLia.General.Rules.Actions.ActionEscalation.TAChangeKind
    {
        public general_rules_actions_actionescalation_tachangekind_ascx()
        {
            AppRelativeVirtualPath = "~/General/Rules/Actions/ActionEscalation/TAChangeKind.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            ddlValue = new DropDownList { ID = "ddlValue" };
            Add(this, ddlValue);
        }
    }
}
