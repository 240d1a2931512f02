namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/General/Rules/Actions/ActionEscalation/TAChangeStatus.ascx (the
    /// escalation action that changes the issues' status, a rule control the rule wizard loads by
    /// path), which no part holds: the field its code-behind fills and reads.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_rules_actions_actionescalation_tachangestatus_ascx : global::LorriLia.General.Rules.Actions.ActionEscalation.TAChangeStatus
    {
        public general_rules_actions_actionescalation_tachangestatus_ascx()
        {
            AppRelativeVirtualPath = "~/General/Rules/Actions/ActionEscalation/TAChangeStatus.ascx";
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
