namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/General/Rules/Actions/ContactManager/SendCampaign.ascx (the contact
    /// workflow action that sends a campaign, a rule control the rule wizard loads by path), which no
    /// part holds: the fields its code-behind fills and reads.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_rules_actions_contactmanager_sendcampaign_ascx : global::LorriLia.General.Rules.Actions.ContactManager.SendCampaign
    {
        public general_rules_actions_contactmanager_sendcampaign_ascx()
        {
            AppRelativeVirtualPath = "~/General/Rules/Actions/ContactManager/SendCampaign.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            ddlCampaigns = new DropDownList { ID = "ddlCampaigns" };
            txtDays = new TextBox { ID = "txtDays" };
            ddlAccount = new DropDownList { ID = "ddlAccount" };
            Add(this, ddlCampaigns, txtDays, ddlAccount);
        }
    }
}
