namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/General/Rules/Actions/ContactManager/GrantAccess.ascx (the contact
    /// workflow action that grants a role access, a rule control the rule wizard loads by path), which
    /// no part holds: the fields its code-behind fills and reads.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_rules_actions_contactmanager_grantaccess_ascx : global::LorriLia.General.Rules.Actions.ContactManager.GrantAccess
    {
        public general_rules_actions_contactmanager_grantaccess_ascx()
        {
            AppRelativeVirtualPath = "~/General/Rules/Actions/ContactManager/GrantAccess.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            cbRead = new CheckBox { ID = "cbRead" };
            cbWrite = new CheckBox { ID = "cbWrite" };
            cbAppend = new CheckBox { ID = "cbAppend" };
            cbDelete = new CheckBox { ID = "cbDelete" };
            ddlRole = new DropDownList { ID = "ddlRole" };
            ddlRoleError = new Label { ID = "ddlRoleError" };
            Add(this, cbRead, cbWrite, cbAppend, cbDelete, ddlRole, ddlRoleError);
        }
    }
}
