namespace ASP
{
    using System.Drawing;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;

    /// <summary>
    /// User control class for ~/General/Rules/Actions/ContactManager/SetFixedValue.ascx, which the
    /// first commit does not hold compiled: the field list (it posts back to show the value input of
    /// the field's type) and the value inputs and checks its code-behind shows or hides.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_rules_actions_contactmanager_setfixedvalue_ascx : global::LorriLia.General.Rules.Actions.ContactManager.SetFixedValue
    {
        public general_rules_actions_contactmanager_setfixedvalue_ascx()
        {
            AppRelativeVirtualPath = "~/General/Rules/Actions/ContactManager/SetFixedValue.ascx";
        }

        private static RequiredFieldValidator Required(string id, string control)
        {
            return new RequiredFieldValidator { ID = id, ControlToValidate = control, Display = ValidatorDisplay.Dynamic, ForeColor = Color.Red, Text = "<br/>Error: Value should not be empty." };
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            loc22 = new Localize { ID = "loc22", Text = "Set the field " };
            ddlField = new DropDownList { ID = "ddlField", Width = Unit.Pixel(230), AutoPostBack = true };
            Localize1 = new Localize { ID = "Localize1", Text = " to " };
            txtValue = new TextBox { ID = "txtValue" };
            ddlValue = new DropDownList { ID = "ddlValue" };
            lstValue = new ListBox { ID = "lstValue", SelectionMode = ListSelectionMode.Multiple };
            txtDate = new global::LorriLia.Component.Web.UI.OCDatePicker { ID = "txtDate" };
            ocChkbox = new CheckBox { ID = "ocChkbox" };
            txtreqVal = Required("txtreqVal", "txtValue");
            datereqVal = Required("datereqVal", "txtDate");
            Add(this, loc22, "\r\n", ddlField, "\r\n", Localize1, "\r\n", txtValue, ddlValue, lstValue, txtDate, ocChkbox, txtreqVal, datereqVal, "\r\n");
        }
    }
}
