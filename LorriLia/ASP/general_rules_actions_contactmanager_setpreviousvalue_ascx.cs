namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/General/Rules/Actions/ContactManager/SetPreviousValue.ascx, which the
    /// first commit does not hold compiled: the field list its code-behind fills, between its two texts.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_rules_actions_contactmanager_setpreviousvalue_ascx : global::LorriLia.General.Rules.Actions.ContactManager.SetPreviousValue
    {
        public general_rules_actions_contactmanager_setpreviousvalue_ascx()
        {
            AppRelativeVirtualPath = "~/General/Rules/Actions/ContactManager/SetPreviousValue.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            loc22 = new Localize { ID = "loc22", Text = "Set the field " };
            ddlField = new DropDownList { ID = "ddlField", Width = Unit.Pixel(230) };
            Localize1 = new Localize { ID = "Localize1", Text = " back to its previous value" };
            Add(this, loc22, "\r\n", ddlField, "\r\n", Localize1, "\r\n");
        }
    }
}
