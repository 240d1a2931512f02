namespace ASP
{
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using global::Telerik.Web.UI;

    /// <summary>
    /// User control class for ~/General/Metabase/AddingAccount.ascx (the account picker that the field
    /// widgets load), which no part holds: the account list and the new account's number, name and
    /// save button its code-behind reads and wires by name.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_addingaccount_ascx : global::LorriLia.General.Metabase.AddingAccount
    {
        public general_metabase_addingaccount_ascx()
        {
            AppRelativeVirtualPath = "~/General/Metabase/AddingAccount.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            cmdAccounts = new RadComboBox { ID = "cmdAccounts" };
            txtAccountNumber = new TextBox { ID = "txtAccountNumber" };
            txtAccountName = new TextBox { ID = "txtAccountName" };
            btnSaveAccount = new Button { ID = "btnSaveAccount" };
            btnSaveAccount.Click += BtnSaveAccountClick;
            Add(this, cmdAccounts, txtAccountNumber, txtAccountName, btnSaveAccount);
        }
    }
}
