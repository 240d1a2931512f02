namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/General/Rules/Conditions/ContactManager/FieldValueHas.ascx (the contact
    /// condition on a field's value holding a text, a rule control the rule wizard loads by path),
    /// which no part holds: the fields its code-behind fills and reads.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_rules_conditions_contactmanager_fieldvaluehas_ascx : global::LorriLia.General.Rules.Conditions.ContactManager.FieldValueHas
    {
        public general_rules_conditions_contactmanager_fieldvaluehas_ascx()
        {
            AppRelativeVirtualPath = "~/General/Rules/Conditions/ContactManager/FieldValueHas.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            ddlField = new DropDownList { ID = "ddlField" };
            txtValue = new TextBox { ID = "txtValue" };
            Add(this, ddlField, txtValue);
        }
    }
}
