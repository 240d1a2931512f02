namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/General/Rules/Conditions/ContactManager/FieldValueIs.ascx, which the
    /// first commit does not hold compiled: the field list (it posts back to fill the values) and the
    /// value list its code-behind fills.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_rules_conditions_contactmanager_fieldvalueis_ascx : global::LorriLia.General.Rules.Conditions.ContactManager.FieldValueIs
    {
        public general_rules_conditions_contactmanager_fieldvalueis_ascx()
        {
            AppRelativeVirtualPath = "~/General/Rules/Conditions/ContactManager/FieldValueIs.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            loc22 = new Label { ID = "loc22", Text = "If the field " };
            ddlField = new DropDownList { ID = "ddlField", Width = Unit.Pixel(230), AutoPostBack = true };
            Localize1 = new Label { ID = "Localize1", Text = " is " };
            ddlValue = new DropDownList { ID = "ddlValue" };
            Add(this, loc22, "\r\n", ddlField, "\r\n", Localize1, "\r\n", ddlValue, "\r\n");
        }
    }
}
